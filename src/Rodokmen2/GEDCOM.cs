using System;
using System.Text;

namespace Rodokmen2
{
    /// <summary>
    /// Imports a GEDCOM file into the tree of a window.
    /// </summary>
    public class GEDCOM
    {
        string soubor;
        FormRP cil;
        Encoding kodovani;
        GEDCOM_ZastreseniNacteni zastreseni;

        /// <param name="kodovani">Null takes the encoding the file's header names.</param>
        public GEDCOM(string soubor, FormRP cil, Encoding kodovani, GEDCOM_ZastreseniNacteni zastreseni)
        {
            this.soubor = soubor;
            this.cil = cil;
            this.kodovani = kodovani;
            this.zastreseni = zastreseni;
        }

        public void Nacti()
        {
        }
    }
}
