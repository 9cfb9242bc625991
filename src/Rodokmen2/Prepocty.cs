using System;

namespace Rodokmen2
{
    /// <summary>
    /// A person's text size and weight, and the conversion of its tree coordinates to panel
    /// pixels at the current zoom.
    /// </summary>
    [Serializable]
    public class Prepocty
    {
        [NonSerialized]
        public Nastav nastaveni;

        /// <summary>
        /// 0 smallest to 4 largest; 2 is normal.
        /// </summary>
        public int VelikostIndex = 2;
        public bool tucne = false;

        public Prepocty(Nastav nastaveni)
        {
            this.nastaveni = nastaveni;
        }

        /// <summary>
        /// A length or coordinate of the tree in panel pixels, e.g. 100 gives 116 at zoom level 7.
        /// </summary>
        public int pozice(int hodnota)
        {
            return (int)Math.Round(hodnota * nastaveni.zvetseni);
        }
    }
}
