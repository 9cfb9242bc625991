using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// One person of the tree: the data, the links to a partner and an ancestor, and the panels
    /// that show the person on the drawing panel. Static.Kopiruj copies people, so what belongs
    /// to the window is kept in NonSerialized fields.
    /// </summary>
    [Serializable]
    public class Clovek
    {
        /// <summary>
        /// The panels of one person on the drawing panel.
        /// </summary>
        public class Panely
        {
            public Panel panelZnak = new Panel(), panelPopis = new Panel(), panelRovn = new Panel(), panelHorni = new Panel(),
                panelDolni = new Panel(), panelVztah = new Panel(), panelKPredkum = new Panel();
        }

        public Pohlavi pohlavi;
        public int x, y;
        public int predek, partner;
        public int cislo;

        [NonSerialized]
        public Panel panel;
        [NonSerialized]
        public Datab databaze;
        [NonSerialized]
        public Panely panely;
        public Prepocty prep;

        bool oznaceno;
        public int[] partneri = new int[0];
        public int pocetPartneru;
        public int[] potomci = new int[0];

        /// <summary>
        /// The fields of Popisky.vlastOsoby, then the dates of Popisky.vlastDatumu.
        /// </summary>
        public string[] hodnotyStr = new string[Popisky.pocetVlastOsoby + Popisky.pocetVlastDatumu];
        public ArrayList obrazky = new ArrayList();

        public string popisKPredkum = "", poznamkyKPredkum = "";
        public bool zobrazitPopisKpredkum, zobrazitPoznamkyKPredkum;
        public Color barvaKPredkum = Color.Black;
        public ZarovnaniSvisle zarovnaniKPredkum = ZarovnaniSvisle.naStred;

        public bool panelRovnNakreslen;
        public bool PrekryvajiciSePanelRovn;

        public Clovek(Pohlavi pohlavi, int x, int y, int predek, int partner, Panel panel, Nastav nastaveni, Datab databaze, int cislo)
        {
            this.pohlavi = pohlavi;
            this.x = x;
            this.y = y;
            this.predek = predek;
            this.partner = partner;
            this.panel = panel;
            this.databaze = databaze;
            this.cislo = cislo;
            this.prep = new Prepocty(nastaveni);
            this.panely = new Panely();
            for (int i = 0; i < hodnotyStr.Length; i++) hodnotyStr[i] = "";
        }

        public bool Oznaceno
        {
            get { return oznaceno; }
            set { oznaceno = value; }
        }

        public void KrZnak(Graphics g, bool jenZmeny, bool zPrekresleni) { }
        public void KrPopis(Graphics g, bool jenZmeny, bool zPrekresleni) { }
        public void KrRovn(Graphics g, bool zPrekresleni) { }
        public void KrHorni(Graphics g, bool zPrekresleni) { }
        public void NastavitPriznakyNenakresleno() { }
        public void ZneplatniSpojCaru() { }
        public void SmazPanely() { }
        public void ZneviditelniCary() { }
        public bool JsemVeVzdKonfliktu() { return false; }
        public void PrepisUdaje(Clovek zdroj, bool vcetneVztahuKPredkum) { }
    }
}
