using System;

namespace Rodokmen2
{
    /// <summary>
    /// One picture of a person with its texts, indexed as Popisky.vlastObrazku.
    /// </summary>
    [Serializable]
    public class Obr
    {
        public Obrazek obr;
        public string[] hodnotyStr = new string[Popisky.pocetVlastObrazku];

        public Obr(Obrazek obr)
        {
            this.obr = obr;
            for (int i = 0; i < hodnotyStr.Length; i++) hodnotyStr[i] = "";
        }

        /// <summary>
        /// The name of the picture, or a placeholder while it has none.
        /// </summary>
        public override string ToString()
        {
            return hodnotyStr[0].Trim() == "" ? "Obrázek bez názvu" : hodnotyStr[0];
        }
    }
}
