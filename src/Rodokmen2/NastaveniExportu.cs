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
        /// The longest side of the HTML page's picture in pixels, 0 for no limit.
        /// </summary>
        public int velikostHTML = 0;
        public int mocnitelZvetseni = Nastav.zaklMocnitel;
        /// <summary>
        /// Frame colour of the HTML page: 0 orange, 1 purple, 2 green, 3 blue, 4 brown.
        /// </summary>
        public int barvaRameckuHTML = 0;
    }
}
