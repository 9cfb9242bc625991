using System;

namespace Rodokmen2
{
    /// <summary>
    /// What the export settings dialog chose for one export.
    /// </summary>
    public class NastaveniExportu
    {
        /// <summary>
        /// True draws the tree as the screen does; false draws it by nastavGrafSchematu.
        /// </summary>
        public bool normalne = true;
        public NastaveniGrafickehoVystupu nastavGrafSchematu;
        /// <summary>
        /// Margin around the tree in pixels.
        /// </summary>
        public int okraj = 20;
        public bool doplnitNadpis = false;
        /// <summary>
        /// Size of the HTML page's picture, as an index of the sizes the dialog offers.
        /// </summary>
        public int velikostHTML = 0;
        public int mocnitelZvetseni = Nastav.zaklMocnitel;
        /// <summary>
        /// Frame colour of the HTML page: 0 orange, 1 purple, 2 green, 3 blue, 4 brown.
        /// </summary>
        public int barvaRameckuHTML = 0;
    }
}
