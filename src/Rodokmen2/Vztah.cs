using System;
using System.Drawing;

namespace Rodokmen2
{
    /// <summary>
    /// Vztah mezi osobami.
    /// </summary>
    [Serializable]
    public class Vztah
    {
        /// <summary>
        /// Identifikátor partnera 1.
        /// </summary>
        public Int32 partner1;

        /// <summary>
        /// Identifikátor partnera 2.
        /// </summary>
        public Int32 partner2;

        /// <summary>
        /// Typ vztahu.
        /// </summary>
        public TypVztahu typ;

        /// <summary>
        /// Zarovnání vztahu.
        /// </summary>
        public Zarovnani zarovnani;

        /// <summary>
        /// Barva vztahu.
        /// </summary>
        public Color barva = Color.Black;

        /// <summary>
        /// Dodatečné hodnoty vztahu.
        /// </summary>
        public string[] hodnotyStr = new string[4];

        /// <summary>
        /// Zobrazení dodatečných hodnot.
        /// </summary>
        public bool[] zobrazit = new bool[6];

        /// <summary>
        /// Ikona vztahu.
        /// </summary>
        public Obrazek ikona = Static.nekonecno;
        
        /// <summary>
        /// Vytvoří nový vztah mezi dvěma zadanými lidmi.
        /// </summary>
        /// <param name="partner1">Identifikátor partnera 1.</param>
        /// <param name="partner2">Identifikátor partnera 2.</param>
        /// <param name="typ">Typ vztahu.</param>
        /// <param name="zarovnani">Zarovnání vztahu.</param>
        public Vztah(Int32 partner1, Int32 partner2, TypVztahu typ, Zarovnani zarovnani)
        {
            this.partner1 = partner1;
            this.partner2 = partner2;
            this.typ = typ;
            this.zarovnani = zarovnani;
            // All 4 values start as empty strings rather than null, so callers can read them
            // without null checks.
            for (int i = 0; i < 4; i++) hodnotyStr[i] = "";
            // All 6 display flags start off, so no additional value is shown until one is enabled.
            for (int i = 0; i < 6; i++) zobrazit[i] = false;
        }

        /// <summary>
        /// Vytvoří nový vztah která je podobná tomu zadanému.
        /// </summary>
        /// <param name="vztah">Vztah, podle něhož se má tento nový vytvořit.</param>
        public Vztah(Vztah vztah)
        {
            partner1 = vztah.partner1;
            partner2 = vztah.partner2;
            typ = vztah.typ;
            zarovnani = vztah.zarovnani;
            barva = vztah.barva;
            // The arrays are copied, so an edit of the copy leaves the original relation as it was.
            hodnotyStr = (string[])vztah.hodnotyStr.Clone();
            zobrazit = (bool[])vztah.zobrazit.Clone();
            // The icon gets its own Obrazek instance as well.
            ikona = new Obrazek(vztah.ikona);
        }
    }
}
