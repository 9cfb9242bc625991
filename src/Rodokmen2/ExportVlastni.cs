/*
 * Shows a small progress dialog that, once displayed, redraws the tree at the export zoom and
 * paints it into one bitmap, either as the screen draws it or by the graphic scheme. The Shown
 * handler switches the shared zoom setting, picks a drawing method, and always restores the zoom
 * and the screen afterwards. Both drawing methods measure the people's panels, size the picture
 * with the margin and the title, and draw people one by one. After each person they pump messages
 * so Storno can set the stop flag. The result is scaled down to velikostHTML together with each
 * person's recorded places.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Modal dialog that renders the whole tree into exportovanaBitmapa at the chosen zoom level,
    /// with the margin and the title, and records where each person lies in it. Storno stops it.
    /// </summary>
    public class ExportVlastni : System.Windows.Forms.Form
    {
        /// <summary>
        /// True only when drawing finished with no exception and without Storno; the caller should
        /// read exportovanaBitmapa only then.
        /// </summary>
        public bool uspesneExportovano;
        public bool ukoncenoUzivatelem;
        /// <summary>
        /// The exception caught during drawing, left null when none was thrown.
        /// </summary>
        public Exception exc;
        /// <summary>
        /// Set to null again and its bitmap disposed whenever the export did not succeed.
        /// </summary>
        public Bitmap exportovanaBitmapa;
        /// <summary>
        /// One entry per person, in the same order as the database, holding the symbol and caption
        /// rectangles in the pixels of the final, possibly scaled, bitmap.
        /// </summary>
        public Export.PlochaOsoby[] plochyOsobDetail;

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonStorno;

        bool podleSchematu;
        FormRP formRP;
        NastaveniGrafickehoVystupu schema;
        int okraj;
        bool doplnitNadpis;
        int velikostHTML;
        /// <summary>
        /// Written into nastaveni.Mocnitel only for the time of the drawing; the user's own value
        /// is put back afterwards.
        /// </summary>
        int mocnitelZvetseni;

        /// <param name="velikostHTML">The longest side of the picture in pixels, 0 for no limit.</param>
        public ExportVlastni(bool podleSchematu, FormRP formRP, NastaveniGrafickehoVystupu schema, int okraj,
            bool doplnitNadpis, string nadpis, string text, Export.TypExportu typExportu, int velikostHTML, int mocnitelZvetseni)
        {
            InitializeComponent();
            this.podleSchematu = podleSchematu;
            this.formRP = formRP;
            this.schema = schema;
            this.okraj = okraj;
            this.doplnitNadpis = doplnitNadpis;
            this.velikostHTML = velikostHTML;
            this.mocnitelZvetseni = mocnitelZvetseni;
            this.Text = nadpis;
            this.labelText.Text = text;
        }

        /// <summary>
        /// Runs the whole export inside the Shown event, so the dialog is visible and its progress
        /// bar can repaint before the long drawing starts.
        /// </summary>
        private void ExportVlastni_Shown(object sender, EventArgs e)
        {
            Datab databaze = formRP.databaze;
            Nastav nastaveni = formRP.nastaveni;
            int puvodniMocnitel = nastaveni.Mocnitel;
            try
            {
                // Marks are cleared first so that no selection highlight ends up in the exported
                // picture.
                databaze.Odznacit();
                nastaveni.Mocnitel = mocnitelZvetseni;
                // The panels are laid out again at the export zoom, and both drawing methods read
                // their Bounds as positions.
                databaze.PrekresliZoom();
                if (podleSchematu && schema != null) VykresliPodleSchematu();
                else Vykresli();
                // A Storno press still leaves the drawing method returning normally, so the flag
                // is what marks a stopped export as unsuccessful.
                uspesneExportovano = !ukoncenoUzivatelem;
            }
            catch (Exception chyba)
            {
                exc = chyba;
            }
            finally
            {
                // Runs even after an exception, so the screen always returns to the user's zoom
                // and marks whatever happened during drawing.
                nastaveni.Mocnitel = puvodniMocnitel;
                formRP.Zoom(2);
                formRP.ZmenaOznaceni();
            }
            // A partly drawn or cancelled picture is not handed to the caller; only a successful
            // run keeps its bitmap.
            if (!uspesneExportovano && exportovanaBitmapa != null)
            {
                exportovanaBitmapa.Dispose();
                exportovanaBitmapa = null;
            }
            Close();
        }

        /// <summary>
        /// The tree as the screen shows it at the export's zoom, cut to the people with the
        /// margin around them, the title above.
        /// </summary>
        void Vykresli()
        {
            // Draws with the same routines the screen uses (KrPanel, KresliDo), shifted by posun
            // so the tree lands inside the margin.
            Datab databaze = formRP.databaze;
            Nastav nastaveni = formRP.nastaveni;
            Rectangle rodokmen = PlochaRodokmenu();
            // The title size follows the zoom, 16 points at zoom 1, and never falls below 1 point.
            Font pismoNadpisu = new Font(nastaveni.font, Math.Max(1f, (float)(16 * nastaveni.zvetseni)), FontStyle.Bold);
            Size nadpis = doplnitNadpis ? TextRenderer.MeasureText(nastaveni.jmenoOriznute, pismoNadpisu, Size.Empty, TextFormatFlags.NoPrefix) : Size.Empty;
            int vyskaNadpisu = doplnitNadpis ? nadpis.Height + okraj : 0;
            // Example: tree at X=100, Y=50, size 400×300, title 600×30, okraj 10 gives
            // vyskaNadpisu 40 and a picture of 620×360.
            Size velikost = new Size(Math.Max(rodokmen.Width, nadpis.Width) + 2 * okraj, rodokmen.Height + vyskaNadpisu + 2 * okraj);
            // With those numbers posun is (10, 0). The tree spans 110..510, centred in the
            // 620-wide picture, and its top sits at 50 = okraj + vyskaNadpisu, just under the
            // title.
            Point posun = new Point(okraj - rodokmen.X + (velikost.Width - 2 * okraj - rodokmen.Width) / 2, okraj + vyskaNadpisu - rodokmen.Y);

            Bitmap bitmapa = new Bitmap(velikost.Width, velikost.Height);
            plochyOsobDetail = new Export.PlochaOsoby[databaze.pocetLidi];
            using (Graphics g = Graphics.FromImage(bitmapa))
            {
                g.Clear(Color.White);
                if (doplnitNadpis)
                    TextRenderer.DrawText(g, nastaveni.jmenoOriznute, pismoNadpisu, new Point((velikost.Width - nadpis.Width) / 2, okraj), Color.Black, TextFormatFlags.NoPrefix);
                formRP.KrPanel(g, posun.X, posun.Y);
                // Stops early once Storno has set ukoncenoUzivatelem. People not reached keep no
                // entry in plochyOsobDetail.
                for (int i = 0; i < databaze.pocetLidi && !ukoncenoUzivatelem; i++)
                {
                    Clovek clovek = databaze[i];
                    clovek.KresliDo(g, posun.X, posun.Y);
                    Export.PlochaOsoby plocha = new Export.PlochaOsoby();
                    plocha.znakZobrazen = true;
                    plocha.znak = clovek.panely.panelZnak.Bounds;
                    plocha.znak.Offset(posun);
                    // A hidden caption gets an empty rectangle at the bottom centre of the symbol.
                    // posun is subtracted first because the Offset below adds it back.
                    plocha.popis = clovek.panely.panelPopis.Visible ? clovek.panely.panelPopis.Bounds
                        : new Rectangle(plocha.znak.Left + plocha.znak.Width / 2 - posun.X, plocha.znak.Bottom - posun.Y, 0, 0);
                    plocha.popis.Offset(posun);
                    plochyOsobDetail[i] = plocha;
                    // Whole percent of people done. For example, after the 3rd of 8 people the bar
                    // shows 300/8 = 37.
                    progressBar.Value = (i + 1) * 100 / databaze.pocetLidi;
                    // Lets the dialog repaint and handle the Storno click, which is the only way
                    // ukoncenoUzivatelem changes during the loop.
                    Application.DoEvents();
                }
            }
            pismoNadpisu.Dispose();
            exportovanaBitmapa = Zmensit(bitmapa);
        }

        /// <summary>
        /// The tree drawn by the graphic scheme on the places the screen gives at the export's
        /// zoom: background and frame, title, lines from the scheme's images, special relations,
        /// captions, and the people's symbol images.
        /// </summary>
        void VykresliPodleSchematu()
        {
            // Positions still come from the screen layout at the export zoom, but every stroke,
            // image and text is drawn from the scheme's settings.
            Datab databaze = formRP.databaze;
            Nastav nastaveni = formRP.nastaveni;
            double z = nastaveni.zvetseni;
            NastaveniGrafickehoVystupu.Pozadi pozadi = schema.pozadi;
            Rectangle rodokmen = PlochaRodokmenu();
            // Adds a zoomed 20-unit band around the tree, so thicker scheme lines and wider
            // captions near the edge still fit.
            rodokmen.Inflate(Mira(20), Mira(20));
            // The scheme's own spare gap is added to the user's margin on every side.
            int okrajCelkem = okraj + pozadi.mezeryZbyle;
            // The title is drawn when either the dialog asks for it or the scheme's background
            // does.
            bool sNadpisem = doplnitNadpis || pozadi.kreslitNadpis;
            Font pismoNadpisu = NastaveniGrafickehoVystupu.Zvetsene(pozadi.pismoNadpisu, z);
            Size nadpis = sNadpisem ? NastaveniGrafickehoVystupu.VelikostTextu(nastaveni.jmenoOriznute, pismoNadpisu, pozadi.mezeraOkoloNadpisu) : Size.Empty;
            // Space above and below the title comes from the scheme, so the tree starts under
            // mezeraPodNadpisem.
            int vyskaNadpisu = sNadpisem ? pozadi.mezeraNadNadpisem + nadpis.Height + pozadi.mezeraPodNadpisem : 0;
            Size velikost = new Size(Math.Max(rodokmen.Width, nadpis.Width) + 2 * okrajCelkem, rodokmen.Height + vyskaNadpisu + 2 * okrajCelkem);
            Point posun = new Point(okrajCelkem - rodokmen.X + (velikost.Width - 2 * okrajCelkem - rodokmen.Width) / 2, okrajCelkem + vyskaNadpisu - rodokmen.Y);

            Bitmap bitmapa = new Bitmap(velikost.Width, velikost.Height);
            plochyOsobDetail = new Export.PlochaOsoby[databaze.pocetLidi];
            using (Graphics g = Graphics.FromImage(bitmapa))
            {
                g.Clear(Color.White);
                // Drawn before everything else so it lies beneath the tree. The white clear above
                // remains when there is no image.
                if (pozadi.kreslitPodklad && pozadi.podklad != null && pozadi.podklad.obrObrazek != null)
                {
                    using (Image podklad = pozadi.podklad.obrObrazek.GetObr())
                    {
                        // As tiles the image keeps its own scale times podklad.zoom; otherwise it
                        // is stretched over the whole picture.
                        if (pozadi.podklad.dlazdice)
                            using (TextureBrush stetec = new TextureBrush(podklad))
                            {
                                stetec.ScaleTransform(pozadi.podklad.zoom, pozadi.podklad.zoom);
                                g.FillRectangle(stetec, 0, 0, velikost.Width, velikost.Height);
                            }
                        else
                            g.DrawImage(podklad, 0, 0, velikost.Width, velikost.Height);
                    }
                }
                if (pozadi.kreslitRam)
                    using (Pen pero = new Pen(pozadi.barvaRamu, Math.Max(1, Mira(2))))
                        g.DrawRectangle(pero, 0, 0, velikost.Width - 1, velikost.Height - 1);
                if (sNadpisem)
                    NastaveniGrafickehoVystupu.KresliText(g, nastaveni.jmenoOriznute, pismoNadpisu, pozadi.barvaNadpisu,
                        new Rectangle((velikost.Width - nadpis.Width) / 2, okrajCelkem + pozadi.mezeraNadNadpisem, nadpis.Width, nadpis.Height),
                        pozadi.podkladNadpisu, pozadi.barvaPodkladuNadpisu, pozadi.ramNadpisu, pozadi.barvaRamuNadpisu);

                // All lines are drawn before any symbol or caption, so the later symbols and texts
                // cover line ends. These passes ignore Storno.
                for (int i = 0; i < databaze.pocetLidi; i++)
                    KresliCary(g, databaze[i], posun);
                foreach (Vztah vztah in databaze.vztahy)
                    if (vztah.typ == TypVztahu.specialni && vztah.partner1 < databaze.pocetLidi && vztah.partner2 < databaze.pocetLidi)
                        KresliSpecialni(g, vztah, posun);
                for (int i = 0; i < databaze.pocetLidi && !ukoncenoUzivatelem; i++)
                {
                    Clovek clovek = databaze[i];
                    KresliPopisky(g, clovek, posun);
                    Export.PlochaOsoby plocha = new Export.PlochaOsoby();
                    plocha.znakZobrazen = true;
                    plocha.znak = clovek.panely.panelZnak.Bounds;
                    plocha.znak.Offset(posun);
                    // The symbol image is chosen by the scheme from sex, variant, age, death and
                    // zoom, and fills the symbol panel's place.
                    schema.KresliZnak(g, plocha.znak, clovek.pohlavi, NastaveniGrafickehoVystupu.Varianta(clovek), clovek.Vek(), clovek.Mrtvy, z);
                    string text = string.Join("\n", clovek.RadkyPopisu());
                    NastaveniGrafickehoVystupu.Popisky popisky = schema.popisky;
                    using (Font pismo = NastaveniGrafickehoVystupu.Zvetsene(popisky.pismo, z))
                    {
                        Size popis = NastaveniGrafickehoVystupu.VelikostTextu(text, pismo, Mira(popisky.mezeraText));
                        // The caption box is centred under the symbol and moved down by the zoomed
                        // posunuti. It is recorded even when the text is empty.
                        plocha.popis = new Rectangle(plocha.znak.Left + (plocha.znak.Width - popis.Width) / 2, plocha.znak.Bottom + Mira(popisky.posunuti), popis.Width, popis.Height);
                        if (text != "")
                            NastaveniGrafickehoVystupu.KresliText(g, text, pismo, popisky.barvaPisma, plocha.popis, popisky.podklad, popisky.barvaPodkladu, popisky.ram, popisky.barvaRamu);
                    }
                    plochyOsobDetail[i] = plocha;
                    progressBar.Value = (i + 1) * 100 / databaze.pocetLidi;
                    Application.DoEvents();
                }
            }
            pismoNadpisu.Dispose();
            exportovanaBitmapa = Zmensit(bitmapa);
        }

        /// <summary>
        /// A length of the scheme in pixels at the export's zoom.
        /// </summary>
        int Mira(float delka)
        {
            // Example: at zoom 1.5 a length of 20 gives 30 pixels, and 0.3 gives 0 after rounding.
            // That is why callers that need a visible stroke wrap it in Math.Max(1, …).
            return (int)Math.Round(delka * formRP.nastaveni.zvetseni);
        }

        /// <summary>
        /// The person's lines: the partners' line it draws for its group, the line down from its
        /// caption and the line up to its parents, each a strip of the scheme's images.
        /// </summary>
        void KresliCary(Graphics g, Clovek clovek, Point posun)
        {
            NastaveniGrafickehoVystupu.SpojCary cary = schema.spojCary;
            Rectangle rovn = clovek.panely.panelRovn.Bounds, dolni = clovek.panely.panelDolni.Bounds, horni = clovek.panely.panelHorni.Bounds;
            // The zoomN values are half-thicknesses, hence the doubling. A down line at zoomPod 3
            // and zoom 1 is 6 pixels wide.
            int pod = Math.Max(1, Mira(2 * cary.zoomPod));
            if (rovn.Width > 0)
            {
                int t = Math.Max(1, Mira(2 * cary.zoomRovn));
                // The line reaches the outer edges of the lines down, which may be thicker than on the screen.
                int vlevo = Math.Max(0, pod / 2 - rovn.Height / 2), vpravo = Math.Max(0, pod - pod / 2 - (rovn.Height - rovn.Height / 2));
                Vztah vztah = clovek.VztahSkupiny();
                // Centred vertically in the partners' panel. The relation's colour replaces the
                // scheme's only when nahraditBarvuRovn is set and the person has a group relation.
                NastaveniGrafickehoVystupu.KresliCaru(g, cary.caryRovn, new Rectangle(rovn.X + posun.X - vlevo, rovn.Y + posun.Y + rovn.Height / 2 - t / 2, rovn.Width + vlevo + vpravo, t),
                    false, cary.kreslitTranspRovn, cary.barvaRovn, cary.nahraditBarvuRovn && vztah != null, vztah == null ? Color.Black : vztah.barva);
            }
            if (dolni.Height > 0)
            {
                int mezera = Mira(cary.mezeraPod);
                // Centred in the down panel and starting mezera pixels below its top, so a gap is
                // left under the caption.
                NastaveniGrafickehoVystupu.KresliCaru(g, cary.caryPod, new Rectangle(dolni.X + posun.X + dolni.Width / 2 - pod / 2, dolni.Y + posun.Y + mezera, pod, dolni.Height - mezera),
                    true, cary.kreslitTranspPod, cary.barvaPod, false, Color.Empty);
            }
            if (horni.Height > 0)
            {
                int t = Math.Max(1, Mira(2 * cary.zoomNad)), mezera = Mira(cary.mezeraNad);
                // Shortened by mezera at its bottom end and coloured by the person's link to the
                // parents when nahraditBarvuNad is set.
                NastaveniGrafickehoVystupu.KresliCaru(g, cary.caryNad, new Rectangle(horni.X + posun.X + horni.Width / 2 - t / 2, horni.Y + posun.Y, t, horni.Height - mezera),
                    true, cary.kreslitTranspNad, cary.barvaNad, cary.nahraditBarvuNad, clovek.barvaKPredkum);
            }
        }

        /// <summary>
        /// The captions of the person's partner relation (dates above the line, the note below)
        /// and of its link to the parents, beside the line up.
        /// </summary>
        void KresliPopisky(Graphics g, Clovek clovek, Point posun)
        {
            double z = formRP.nastaveni.zvetseni;
            // A partner of −1 means no partner, so no relation is looked up.
            Vztah vztah = clovek.partner == -1 ? null : formRP.databaze.najdiVztah(clovek.cislo, clovek.partner, false);
            Rectangle popis = clovek.panely.panelVztah.Bounds;
            if (vztah != null && popis.Width > 0)
            {
                NastaveniGrafickehoVystupu.PopisVztahu nastaveni = schema.popisVztahu;
                Color barva = nastaveni.nahraditBarvuPisma ? vztah.barva : nastaveni.barvaPisma;
                // The first two values form the text above, one per line. Values that are hidden
                // or blank after trimming are dropped, so no empty line is left.
                string nad = string.Join("\n", new string[] { vztah.zobrazit[0] ? vztah.hodnotyStr[0].Trim() : "", vztah.zobrazit[1] ? vztah.hodnotyStr[1].Trim() : "" }.Where(t => t != "").ToArray());
                string pod = vztah.zobrazit[2] ? vztah.hodnotyStr[2].Trim() : "";
                // stred is the horizontal middle of the relation panel, and cara is its bottom
                // edge in picture coordinates.
                int stred = popis.X + posun.X + popis.Width / 2, cara = popis.Bottom + posun.Y;
                using (Font pismo = NastaveniGrafickehoVystupu.Zvetsene(nastaveni.pismo, z))
                {
                    Size vNad = NastaveniGrafickehoVystupu.VelikostTextu(nad, pismo, 0), vPod = NastaveniGrafickehoVystupu.VelikostTextu(pod, pismo, 0);
                    if (nad != "")
                        NastaveniGrafickehoVystupu.KresliText(g, nad, pismo, barva, new Rectangle(stred - vNad.Width / 2, cara - Mira(nastaveni.mezeraCaraRovnText) - vNad.Height, vNad.Width, vNad.Height), false, Color.Empty, false, Color.Empty);
                    if (pod != "")
                        NastaveniGrafickehoVystupu.KresliText(g, pod, pismo, barva, new Rectangle(stred - vPod.Width / 2, cara + Mira(2 * schema.spojCary.zoomRovn) + Mira(nastaveni.mezeraCaraPodText), vPod.Width, vPod.Height), false, Color.Empty, false, Color.Empty);
                }
            }
            string kPredkum = clovek.TextKPredkum();
            Rectangle horni = clovek.panely.panelHorni.Bounds;
            if (kPredkum != "" && horni.Height > 0)
            {
                NastaveniGrafickehoVystupu.VztahKPredkum nastaveni = schema.vztahyKPredkum;
                using (Font pismo = NastaveniGrafickehoVystupu.Zvetsene(nastaveni.pismo, z))
                {
                    Size v = NastaveniGrafickehoVystupu.VelikostTextu(kPredkum, pismo, Mira(nastaveni.mezeraOkolo));
                    // The person's vertical alignment places the text at the top or bottom of the
                    // up panel with the scheme's gap, or centres it when neither applies.
                    int y = clovek.zarovnaniKPredkum == ZarovnaniSvisle.nahoru ? horni.Top + Mira(nastaveni.mezeraNahore)
                        : clovek.zarovnaniKPredkum == ZarovnaniSvisle.dolu ? horni.Bottom - Mira(nastaveni.mezeraDole) - v.Height : (horni.Top + horni.Bottom - v.Height) / 2;
                    // Placed 2 zoomed units right of the up panel, beside the line to the parents.
                    NastaveniGrafickehoVystupu.KresliText(g, kPredkum, pismo, nastaveni.nahraditBarvuPisma ? clovek.barvaKPredkum : nastaveni.barvaPisma,
                        new Rectangle(horni.Right + posun.X + Mira(2), y + posun.Y, v.Width, v.Height), nastaveni.podklad, nastaveni.barvaPodkladu, nastaveni.ram, nastaveni.barvaRamu);
                }
            }
        }

        /// <summary>
        /// A special relation: the line of the scheme's images between the two symbols, kept
        /// clear of them, the icon in the middle and the caption under it.
        /// </summary>
        void KresliSpecialni(Graphics g, Vztah vztah, Point posun)
        {
            NastaveniGrafickehoVystupu.SpecVztahy spec = schema.specVztahy;
            Rectangle z1 = formRP.databaze[vztah.partner1].panely.panelZnak.Bounds, z2 = formRP.databaze[vztah.partner2].panely.panelZnak.Bounds;
            PointF a = new PointF(z1.X + posun.X + z1.Width / 2f, z1.Y + posun.Y + z1.Height / 2f), b = new PointF(z2.X + posun.X + z2.Width / 2f, z2.Y + posun.Y + z2.Height / 2f);
            float delka = (float)Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
            PointF stred = new PointF((a.X + b.X) / 2, (a.Y + b.Y) / 2);
            if (vztah.zobrazit[0])
            {
                // Uses the first symbol's half-width for both ends, plus the scheme's gap, so the
                // strip stops short of each symbol by the same distance.
                float odstup = z1.Width / 2f + Mira(spec.mezeraCaraOsoba);
                int t = Math.Max(1, Mira(2 * spec.zoom));
                // The translate and rotate apply only to this strip; restoring the state keeps the
                // icon and caption upright and unshifted.
                System.Drawing.Drawing2D.GraphicsState stav = g.Save();
                g.TranslateTransform(a.X, a.Y);
                g.RotateTransform((float)(Math.Atan2(b.Y - a.Y, b.X - a.X) * 180 / Math.PI));
                NastaveniGrafickehoVystupu.KresliCaru(g, spec.cary, new Rectangle((int)odstup, -t / 2, (int)(delka - 2 * odstup), t), false,
                    spec.kreslitTransparentne, spec.barva, spec.nahraditBarvu, vztah.barva);
                g.Restore(stav);
            }
            Rectangle ikona = Rectangle.Empty;
            if (vztah.zobrazit[1] && vztah.ikona != null)
            {
                ikona = new Rectangle((int)stred.X - Mira(spec.sirkaIkony) / 2, (int)stred.Y - Mira(spec.vyskaIkony) / 2, Mira(spec.sirkaIkony), Mira(spec.vyskaIkony));
                using (Image obr = vztah.ikona.GetObr())
                    g.DrawImage(obr, ikona);
            }
            // Value i is shown when zobrazit[2+i] is set. The first two flags belong to the line
            // and the icon.
            string text = string.Join("\n", Enumerable.Range(0, vztah.hodnotyStr.Length).Where(i => vztah.zobrazit[2 + i] && vztah.hodnotyStr[i].Trim() != "").Select(i => vztah.hodnotyStr[i].Trim()).ToArray());
            if (text == "") return;
            using (Font pismo = NastaveniGrafickehoVystupu.Zvetsene(spec.pismo, formRP.nastaveni.zvetseni))
            {
                Size v = NastaveniGrafickehoVystupu.VelikostTextu(text, pismo, Mira(spec.mezeraOkolo));
                // Below the icon when one was drawn, otherwise below the midpoint between the
                // symbols.
                Rectangle popis = new Rectangle((int)stred.X - v.Width / 2, (ikona.IsEmpty ? (int)stred.Y : ikona.Bottom) + Mira(spec.mezeraIkonaText), v.Width, v.Height);
                // The background and frame cover the icon too, unless jenPodText is set or no icon
                // was drawn.
                Rectangle podklad = spec.jenPodText || ikona.IsEmpty ? popis : Rectangle.Union(popis, ikona);
                if (spec.podklad)
                    using (SolidBrush stetec = new SolidBrush(spec.barvaPodkladu)) g.FillRectangle(stetec, podklad);
                if (spec.ram)
                    using (Pen pero = new Pen(spec.barvaRamu)) g.DrawRectangle(pero, podklad.X, podklad.Y, podklad.Width - 1, podklad.Height - 1);
                NastaveniGrafickehoVystupu.KresliText(g, text, pismo, spec.nahraditBarvuPisma ? vztah.barva : spec.barvaPisma, popis, false, Color.Empty, false, Color.Empty);
            }
        }

        /// <summary>
        /// Where the people's panels lie on the drawing panel, all together.
        /// </summary>
        Rectangle PlochaRodokmenu()
        {
            // Starting from Empty and taking the first panel's Bounds as they are keeps the point
            // (0,0) out of the union. With no visible, non-empty panel the result stays Empty.
            Rectangle rodokmen = Rectangle.Empty;
            for (int i = 0; i < formRP.databaze.pocetLidi; i++)
            {
                Clovek.Panely panely = formRP.databaze[i].panely;
                foreach (Panel p in new Panel[] { panely.panelZnak, panely.panelPopis, panely.panelRovn, panely.panelHorni, panely.panelDolni, panely.panelVztah, panely.panelKPredkum })
                    if (p.Width > 0 && p.Height > 0 && p.Visible)
                        rodokmen = rodokmen.IsEmpty ? p.Bounds : Rectangle.Union(rodokmen, p.Bounds);
            }
            return rodokmen;
        }

        /// <summary>
        /// Scales the picture and the people's places down to velikostHTML where it is larger.
        /// </summary>
        Bitmap Zmensit(Bitmap bitmapa)
        {
            int delsi = Math.Max(bitmapa.Width, bitmapa.Height);
            // A limit of 0 or less, or a picture already within it, returns the same bitmap
            // unchanged.
            if (velikostHTML <= 0 || delsi <= velikostHTML) return bitmapa;
            // Example: a 3000×1500 picture with velikostHTML 1000 gives pomer 1/3 and a 1000×500
            // result.
            double pomer = (double)velikostHTML / delsi;
            Bitmap mensi = new Bitmap(bitmapa, (int)(bitmapa.Width * pomer), (int)(bitmapa.Height * pomer));
            // The full-size bitmap is released here; only the scaled copy survives.
            bitmapa.Dispose();
            // The recorded places are scaled by the same ratio so they keep matching the smaller
            // picture.
            foreach (Export.PlochaOsoby plocha in plochyOsobDetail)
            {
                plocha.znak = Zmensit(plocha.znak, pomer);
                plocha.popis = Zmensit(plocha.popis, pomer);
            }
            return mensi;
        }

        /// <summary>
        /// Truncates each value toward zero, so at pomer 1/3 a width of 20 becomes 6.
        /// </summary>
        static Rectangle Zmensit(Rectangle r, double pomer)
        {
            return new Rectangle((int)(r.X * pomer), (int)(r.Y * pomer), (int)(r.Width * pomer), (int)(r.Height * pomer));
        }

        private void buttonStorno_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the drawing loop sees it on its next step, after
            // Application.DoEvents has delivered this click.
            ukoncenoUzivatelem = true;
        }

        /// <summary>
        /// Besides the layout, this wires Shown to start the export at once and connects the Storno
        /// button's click.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelText = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(11, 9);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(330, 17);
            this.labelText.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 30);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(330, 23);
            this.progressBar.TabIndex = 1;
            // 
            // buttonStorno
            // 
            this.buttonStorno.Location = new System.Drawing.Point(263, 62);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(79, 23);
            this.buttonStorno.TabIndex = 2;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            this.buttonStorno.Click += new System.EventHandler(this.buttonStorno_Click);
            // 
            // ExportVlastni
            // 
            this.ClientSize = new System.Drawing.Size(354, 95);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportVlastni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.ExportVlastni_Shown);
            this.ResumeLayout(false);
        }
    }
}
