using System;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The data of the selected people: shown beside the tree, copied to the clipboard, and
    /// written as HTML pages for the export.
    /// </summary>
    public class Vlastnosti
    {
        FormRP formRP;

        public Vlastnosti(FormRP formRP)
        {
            this.formRP = formRP;
        }

        public void Prepis()
        {
        }

        public void KopirovatDoSchranky(TypKopirovani typ)
        {
        }

        public void OsobaHTML(Clovek clovek, string cesta)
        {
        }

        public void VlastRodokHTML(Datab databaze, string cesta)
        {
        }
    }
}
