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
        [NonSerialized]
        bool prekryvajiciSePanelRovn;

        /// <summary>
        /// Set by the overlap check; a change queues the person, so the next pass draws the colour.
        /// </summary>
        public bool PrekryvajiciSePanelRovn
        {
            get { return prekryvajiciSePanelRovn; }
            set
            {
                if (prekryvajiciSePanelRovn == value) return;
                prekryvajiciSePanelRovn = value;
                databaze.PridatKPrekresleni(cislo);
            }
        }

        /// <summary>
        /// Side of the symbol in tree units.
        /// </summary>
        public const int velikostZnaku = 30;
        /// <summary>
        /// Caption font sizes at zoom 1 for VelikostIndex 0 to 4.
        /// </summary>
        static readonly float[] velikostiPisma = new float[] { 6f, 7f, 8.25f, 10f, 12f };
        static readonly Color barvaOznaceni = Color.LightSkyBlue;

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
            for (int i = 0; i < hodnotyStr.Length; i++) hodnotyStr[i] = "";

            // The line panels go in first, so the symbol and the caption stay above them.
            panely = new Panely();
            foreach (Panel cara in new Panel[] { panely.panelRovn, panely.panelHorni, panely.panelDolni })
            {
                cara.BackColor = Color.Black;
                cara.Size = Size.Empty;
                panel.Controls.Add(cara);
            }
            panely.panelVztah.Size = Size.Empty;
            panely.panelKPredkum.Size = Size.Empty;
            panel.Controls.Add(panely.panelVztah);
            panel.Controls.Add(panely.panelKPredkum);
            foreach (Panel p in new Panel[] { panely.panelZnak, panely.panelPopis })
            {
                p.BackColor = Color.White;
                p.MouseDown += delegate(object o, MouseEventArgs e) { this.databaze.formRP.OsobaMouseDown(this, e); };
                p.MouseMove += delegate(object o, MouseEventArgs e) { this.databaze.formRP.OsobaMouseMove(this, e); };
                p.MouseUp += delegate(object o, MouseEventArgs e) { this.databaze.formRP.OsobaMouseUp(this, e); };
                p.DoubleClick += delegate { this.databaze.formRP.UpravVlastnostiOsoby(); };
                panel.Controls.Add(p);
                p.BringToFront();
            }
            panely.panelVztah.Paint += delegate(object o, PaintEventArgs e) { KresliText(e.Graphics, panely.panelVztah, TextVztahu()); };
            panely.panelKPredkum.Paint += delegate(object o, PaintEventArgs e) { KresliText(e.Graphics, panely.panelKPredkum, TextKPredkum()); };
            panely.panelZnak.Paint += delegate(object o, PaintEventArgs e) { KresliZnak(e.Graphics); };
            panely.panelPopis.Paint += delegate(object o, PaintEventArgs e) { KresliPopis(e.Graphics); };
            Umisti();
        }

        public bool Oznaceno
        {
            get { return oznaceno; }
            set
            {
                if (oznaceno == value) return;
                oznaceno = value;
                if (panely != null)
                {
                    panely.panelZnak.Invalidate();
                    panely.panelPopis.Invalidate();
                }
            }
        }

        #region Údaje

        /// <summary>
        /// The caption: the names, the surname with the birth surname, and the two dates.
        /// </summary>
        public string[] RadkyPopisu()
        {
            ArrayList radky = new ArrayList();
            string prijmeni = hodnotyStr[4];
            if (hodnotyStr[3].Trim() != "" && hodnotyStr[3].Trim() != hodnotyStr[4].Trim())
                prijmeni = Spoj(prijmeni, "roz. " + hodnotyStr[3]);
            foreach (string radek in new string[] { Spoj(Spoj(hodnotyStr[0], hodnotyStr[1]), hodnotyStr[2]), prijmeni.Trim(),
                Datum(0) == "" ? "" : "* " + Datum(0), Datum(1) == "" ? "" : "† " + Datum(1) })
            {
                if (radek != "") radky.Add(radek.Replace('\r', ' ').Replace('\n', ' '));
            }
            return (string[])radky.ToArray(typeof(string));
        }

        static string Spoj(string a, string b)
        {
            return (a.Trim() + " " + b.Trim()).Trim();
        }

        /// <summary>
        /// Date i of Popisky.vlastDatumu: 0 birth, 1 death.
        /// </summary>
        public string Datum(int i)
        {
            return hodnotyStr[Popisky.pocetVlastOsoby + i].Trim();
        }

        public bool Mrtvy { get { return Datum(1) != ""; } }

        /// <summary>
        /// A date as the user wrote it, or at least its four-digit year; false when there is none.
        /// </summary>
        public static bool ZjistiDatum(string text, out DateTime datum)
        {
            if (DateTime.TryParse(text, System.Globalization.CultureInfo.GetCultureInfo("cs-CZ"), System.Globalization.DateTimeStyles.None, out datum))
                return true;
            System.Text.RegularExpressions.Match rok = System.Text.RegularExpressions.Regex.Match(text, @"\b\d{4}\b");
            if (rok.Success && int.Parse(rok.Value) > 0)
            {
                datum = new DateTime(int.Parse(rok.Value), 1, 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whole years from birth to death or to today; -1 when the birth date is not known.
        /// </summary>
        public int Vek()
        {
            DateTime narozeni, konec;
            if (!ZjistiDatum(Datum(0), out narozeni)) return -1;
            if (!Mrtvy || !ZjistiDatum(Datum(1), out konec)) konec = DateTime.Today;
            int vek = konec.Year - narozeni.Year;
            if (konec < narozeni.AddYears(vek)) vek--;
            return vek;
        }

        /// <summary>
        /// Takes over the data of zdroj, and its place when vcetnePozice; the number, the links
        /// computed from the tree and the selection stay.
        /// </summary>
        public void PrepisUdaje(Clovek zdroj, bool vcetnePozice)
        {
            pohlavi = zdroj.pohlavi;
            if (vcetnePozice)
            {
                x = zdroj.x;
                y = zdroj.y;
            }
            predek = zdroj.predek;
            partner = zdroj.partner;
            hodnotyStr = (string[])zdroj.hodnotyStr.Clone();
            if (zdroj.obrazky != null)
                obrazky = zdroj.obrazky;
            popisKPredkum = zdroj.popisKPredkum;
            poznamkyKPredkum = zdroj.poznamkyKPredkum;
            zobrazitPopisKpredkum = zdroj.zobrazitPopisKpredkum;
            zobrazitPoznamkyKPredkum = zdroj.zobrazitPoznamkyKPredkum;
            barvaKPredkum = zdroj.barvaKPredkum;
            zarovnaniKPredkum = zdroj.zarovnaniKPredkum;
            prep.VelikostIndex = zdroj.prep.VelikostIndex;
            prep.tucne = zdroj.prep.tucne;
        }

        /// <summary>
        /// True when another person's symbol lies closer than two symbols in both directions.
        /// </summary>
        public bool JsemVeVzdKonfliktu()
        {
            for (int i = 0; i < databaze.pocetLidi; i++)
            {
                Clovek jiny = databaze[i];
                if (jiny != this && Math.Abs(jiny.x - x) < 2 * velikostZnaku && Math.Abs(jiny.y - y) < 2 * velikostZnaku)
                    return true;
            }
            return false;
        }

        #endregion

        #region Kreslení

        Font Pismo(float nasobek)
        {
            float velikost = (float)(velikostiPisma[prep.VelikostIndex] * prep.nastaveni.zvetseni * nasobek);
            return new Font(prep.nastaveni.font, Math.Max(1f, velikost), prep.tucne ? FontStyle.Bold : FontStyle.Regular);
        }

        /// <summary>
        /// Places the symbol at x, y of the tree at the current zoom, and the caption centred
        /// under it.
        /// </summary>
        void Umisti()
        {
            int strana = prep.pozice(velikostZnaku);
            panely.panelZnak.Bounds = new Rectangle(prep.pozice(x), prep.pozice(y), strana, strana);
            string[] radky = RadkyPopisu();
            Size velikost = Size.Empty;
            if (radky.Length > 0)
            {
                using (Font pismo = Pismo(1f))
                {
                    velikost = TextRenderer.MeasureText(string.Join("\n", radky), pismo, Size.Empty, TextFormatFlags.NoPrefix);
                }
            }
            panely.panelPopis.Bounds = new Rectangle(panely.panelZnak.Left + (strana - velikost.Width) / 2,
                panely.panelZnak.Bottom + prep.pozice(2), velikost.Width, velikost.Height);
            panely.panelPopis.Visible = radky.Length > 0;
        }

        static void Podklad(Graphics g, Panel kde, Color barva)
        {
            using (SolidBrush stetec = new SolidBrush(barva))
                g.FillRectangle(stetec, 0, 0, kde.Width, kde.Height);
        }

        void KresliZnak(Graphics g)
        {
            int s = panely.panelZnak.Width - 1;
            Podklad(g, panely.panelZnak, oznaceno ? barvaOznaceni : Color.White);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pero = new Pen(Color.Black, Math.Max(1, prep.pozice(2))))
            {
                int o = (int)pero.Width / 2;
                switch (pohlavi)
                {
                    case Pohlavi.muž:
                        g.DrawRectangle(pero, o, o, s - 2 * o, s - 2 * o);
                        break;
                    case Pohlavi.žena:
                        g.DrawEllipse(pero, o, o, s - 2 * o, s - 2 * o);
                        break;
                    case Pohlavi.neznámé:
                        g.DrawPolygon(pero, new Point[] { new Point(s / 2, o), new Point(s - o, s / 2), new Point(s / 2, s - o), new Point(o, s / 2) });
                        break;
                    default:
                        g.DrawPolygon(pero, new Point[] { new Point(s / 2, o), new Point(s - o, s - o), new Point(o, s - o) });
                        break;
                }
                if (prep.nastaveni.skrtatMrtve && Mrtvy)
                {
                    g.DrawLine(pero, 0, 0, s, s);
                    g.DrawLine(pero, s, 0, 0, s);
                }
            }
            int vek = prep.nastaveni.vekVeZnaku ? Vek() : -1;
            if (vek >= 0)
            {
                using (Font pismo = Pismo(0.9f))
                {
                    TextRenderer.DrawText(g, vek.ToString(), pismo, new Rectangle(0, 0, s + 1, s + 1), Color.Black,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                }
            }
        }

        void KresliPopis(Graphics g)
        {
            Podklad(g, panely.panelPopis, oznaceno ? barvaOznaceni : Color.White);
            using (Font pismo = Pismo(1f))
            {
                TextRenderer.DrawText(g, string.Join("\n", RadkyPopisu()), pismo, new Rectangle(Point.Empty, panely.panelPopis.Size),
                    Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>
        /// Places and draws the symbol; g is disposed.
        /// </summary>
        public void KrZnak(Graphics g, bool castecne, bool zPrekresleni)
        {
            Umisti();
            KresliZnak(g);
            g.Dispose();
        }

        /// <summary>
        /// Places and draws the caption; g is disposed.
        /// </summary>
        public void KrPopis(Graphics g, bool castecne, bool zPrekresleni)
        {
            Umisti();
            KresliPopis(g);
            g.Dispose();
        }

        int TloustkaCary { get { return Math.Max(1, prep.pozice(2)); } }
        int StredX { get { return panely.panelZnak.Left + panely.panelZnak.Width / 2; } }

        /// <summary>
        /// The member of the partner group with the lowest number draws the group's line.
        /// </summary>
        Clovek KresliciSkupiny()
        {
            Clovek kreslici = this;
            for (int i = 0; i < pocetPartneru; i++)
                if (partneri[i] < kreslici.cislo) kreslici = databaze[partneri[i]];
            return kreslici;
        }

        /// <summary>
        /// The partner group's line runs under the captions of the partners, across the partners'
        /// and the children's symbols; each partner has a line down to it from the caption. g is
        /// disposed.
        /// </summary>
        public void KrRovn(Graphics g, bool zPrekresleni)
        {
            g.Dispose();
            Clovek kreslici = KresliciSkupiny();
            if (kreslici != this)
            {
                panely.panelRovn.Size = Size.Empty;
                if (!kreslici.panelRovnNakreslen)
                    kreslici.KrRovn(kreslici.panely.panelRovn.CreateGraphics(), zPrekresleni);
                return;
            }
            int t = TloustkaCary;
            int yCary = 0, xMin = StredX, xMax = StredX;
            for (int i = 0; i < pocetPartneru; i++)
            {
                Clovek clen = databaze[partneri[i]];
                yCary = Math.Max(yCary, (clen.panely.panelPopis.Visible ? clen.panely.panelPopis.Bottom : clen.panely.panelZnak.Bottom) + prep.pozice(10));
                xMin = Math.Min(xMin, clen.StredX);
                xMax = Math.Max(xMax, clen.StredX);
            }
            foreach (int potomek in potomci)
            {
                xMin = Math.Min(xMin, databaze[potomek].StredX);
                xMax = Math.Max(xMax, databaze[potomek].StredX);
            }
            bool cara = pocetPartneru > 1 || potomci.Length > 0;
            panely.panelRovn.Bounds = cara ? new Rectangle(xMin - t / 2, yCary, xMax - xMin + t, t) : Rectangle.Empty;
            Vztah vztah = VztahSkupiny();
            panely.panelRovn.BackColor = PrekryvajiciSePanelRovn ? Color.Red : vztah == null ? Color.Black : vztah.barva;
            for (int i = 0; i < pocetPartneru; i++)
            {
                Clovek clen = databaze[partneri[i]];
                int odkud = clen.panely.panelPopis.Visible ? clen.panely.panelPopis.Bottom : clen.panely.panelZnak.Bottom;
                clen.panely.panelDolni.Bounds = cara ? new Rectangle(clen.StredX - t / 2, odkud, t, yCary - odkud) : Rectangle.Empty;
                clen.panelRovnNakreslen = true;
                // The caption of the relation stands on the line between the two partners.
                Size velikost = clen.VelikostTextu(clen.TextVztahu());
                int stred = clen.partner == -1 ? 0 : (clen.StredX + databaze[clen.partner].StredX) / 2;
                clen.panely.panelVztah.Bounds = velikost.IsEmpty ? Rectangle.Empty : new Rectangle(stred - velikost.Width / 2, yCary - velikost.Height, velikost.Width, velikost.Height);
                clen.panely.panelVztah.Invalidate();
            }
            foreach (int potomek in potomci)
                databaze[potomek].UmistiHorni();
        }

        /// <summary>
        /// The first partner relation of the group, whose colour the group's line takes.
        /// </summary>
        public Vztah VztahSkupiny()
        {
            Vztah vztah = null;
            for (int i = 0; i < pocetPartneru && vztah == null; i++)
            {
                Clovek clen = databaze[partneri[i]];
                if (clen.partner != -1) vztah = databaze.najdiVztah(clen.cislo, clen.partner, false);
            }
            return vztah;
        }

        /// <summary>
        /// The line from the symbol up to the parents' line.
        /// </summary>
        void UmistiHorni()
        {
            if (predek == -1)
            {
                panely.panelHorni.Size = Size.Empty;
                return;
            }
            Rectangle cara = databaze[predek].KresliciSkupiny().panely.panelRovn.Bounds;
            int t = TloustkaCary;
            int horni = Math.Min(cara.Top, panely.panelZnak.Top);
            int dolni = Math.Max(cara.Bottom, panely.panelZnak.Top);
            panely.panelHorni.Bounds = new Rectangle(StredX - t / 2, horni, t, dolni - horni);
            panely.panelHorni.BackColor = barvaKPredkum;
            Size velikost = VelikostTextu(TextKPredkum());
            int yPopisu = zarovnaniKPredkum == ZarovnaniSvisle.nahoru ? horni
                : zarovnaniKPredkum == ZarovnaniSvisle.dolu ? dolni - velikost.Height : (horni + dolni - velikost.Height) / 2;
            panely.panelKPredkum.Bounds = velikost.IsEmpty ? Rectangle.Empty : new Rectangle(StredX + t + prep.pozice(2), yPopisu, velikost.Width, velikost.Height);
            panely.panelKPredkum.Invalidate();
        }

        /// <summary>
        /// The shown values of the relation with the partner this person links to: the dates and
        /// the note whose zobrazit flag is set.
        /// </summary>
        public string TextVztahu()
        {
            Vztah vztah = partner == -1 ? null : databaze.najdiVztah(cislo, partner, false);
            if (vztah == null) return "";
            string text = "";
            for (int i = 0; i < 3; i++)
                if (vztah.zobrazit[i] && vztah.hodnotyStr[i].Trim() != "") text += vztah.hodnotyStr[i].Trim() + "\n";
            return text.TrimEnd();
        }

        /// <summary>
        /// The shown texts of the link to the parents.
        /// </summary>
        public string TextKPredkum()
        {
            if (predek == -1) return "";
            string text = (zobrazitPopisKpredkum ? popisKPredkum.Trim() + "\n" : "") + (zobrazitPoznamkyKPredkum ? poznamkyKPredkum.Trim() : "");
            return text.Trim();
        }

        Size VelikostTextu(string text)
        {
            if (text == "") return Size.Empty;
            using (Font pismo = Pismo(0.9f))
            {
                return TextRenderer.MeasureText(text, pismo, Size.Empty, TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>
        /// A caption of a relation in its colour and alignment, or of the link to the parents.
        /// </summary>
        void KresliText(Graphics g, Panel kde, string text)
        {
            Podklad(g, kde, Color.White);
            Color barva = barvaKPredkum;
            TextFormatFlags zarovnani = TextFormatFlags.Left;
            if (kde == panely.panelVztah)
            {
                Vztah vztah = databaze.najdiVztah(cislo, partner, false);
                if (vztah == null) return;
                barva = vztah.barva;
                zarovnani = vztah.zarovnani == Zarovnani.vpravo ? TextFormatFlags.Right
                    : vztah.zarovnani == Zarovnani.naStred ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            }
            using (Font pismo = Pismo(0.9f))
            {
                TextRenderer.DrawText(g, text, pismo, new Rectangle(Point.Empty, kde.Size), barva, zarovnani | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>
        /// Places the line up to the parents' line; g is disposed.
        /// </summary>
        public void KrHorni(Graphics g, bool zPrekresleni)
        {
            g.Dispose();
            UmistiHorni();
        }

        /// <summary>
        /// Draws the person's panels as they lie on the drawing panel, moved by dx, dy: the
        /// lines, the captions, the symbol and the caption, e.g. into the exported picture.
        /// </summary>
        public void KresliDo(Graphics g, int dx, int dy)
        {
            foreach (Panel cara in new Panel[] { panely.panelRovn, panely.panelHorni, panely.panelDolni })
            {
                if (cara.Width > 0 && cara.Height > 0)
                    using (SolidBrush stetec = new SolidBrush(cara.BackColor))
                        g.FillRectangle(stetec, cara.Left + dx, cara.Top + dy, cara.Width, cara.Height);
            }
            System.Drawing.Drawing2D.GraphicsState stav = g.Save();
            foreach (Panel p in new Panel[] { panely.panelVztah, panely.panelKPredkum, panely.panelZnak, panely.panelPopis })
            {
                if (p.Width == 0 || p.Height == 0 || !p.Visible) continue;
                g.Restore(stav);
                stav = g.Save();
                g.TranslateTransform(p.Left + dx, p.Top + dy);
                g.SetClip(new Rectangle(Point.Empty, p.Size));
                if (p == panely.panelZnak) KresliZnak(g);
                else if (p == panely.panelPopis) KresliPopis(g);
                else KresliText(g, p, p == panely.panelVztah ? TextVztahu() : TextKPredkum());
            }
            g.Restore(stav);
        }

        public void NastavitPriznakyNenakresleno()
        {
            panelRovnNakreslen = false;
        }

        /// <summary>
        /// The group's line has to be laid out again.
        /// </summary>
        public void ZneplatniSpojCaru()
        {
            panelRovnNakreslen = false;
        }

        /// <summary>
        /// Takes the lines away until the next redraw, e.g. while the person is being dragged.
        /// </summary>
        public void ZneviditelniCary()
        {
            panely.panelRovn.Size = Size.Empty;
            panely.panelHorni.Size = Size.Empty;
            panely.panelDolni.Size = Size.Empty;
        }

        /// <summary>
        /// Empties all panels before they are laid out anew, e.g. at another zoom.
        /// </summary>
        public void SmazPanely()
        {
            ZneviditelniCary();
            panely.panelVztah.Size = Size.Empty;
            panely.panelKPredkum.Size = Size.Empty;
        }

        #endregion
    }
}
