using System;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The quick-change panel over a person with the fields of Popisky.vlastOsobyRychlaZmena and
    /// vlastDatumuRychlaZmena.
    /// </summary>
    public class PanelPrepisPolozku : Panel
    {
        FormRP formRP;

        public PanelPrepisPolozku(FormRP formRP)
        {
            this.formRP = formRP;
            this.Visible = false;
        }

        /// <summary>
        /// Closes the panel; zachovatUdaje writes its values to the person first.
        /// </summary>
        public void Zrusit(bool zachovatUdaje)
        {
        }
    }
}
