using System;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The export settings dialog; OK leaves the choice in nastaveni.
    /// </summary>
    public class ExportProtacovanyNastavHlavni : System.Windows.Forms.Form
    {
        public enum TypExportu { Order, HTML }

        public NastaveniExportu nastaveni = new NastaveniExportu();
        TypExportu typExportu;
        Nastav nastaveniRodokmenu;

        public ExportProtacovanyNastavHlavni(TypExportu typExportu, Nastav nastaveniRodokmenu)
        {
            this.typExportu = typExportu;
            this.nastaveniRodokmenu = nastaveniRodokmenu;
        }
    }
}
