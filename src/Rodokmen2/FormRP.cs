/*
 * Runs the window for one family tree: FormRP owns the drawing panel and turns menu, key and mouse
 * actions into calls on databaze, Nastav holds zoom, panel size and title settings, and Krok
 * records undo steps. Edits such as ZapisVlastnostiOsoby and DokonciVztah follow one order: store
 * the old state in a Krok.DilciKrok, change people or relations, pass the Krok to
 * databaze.PridejAkci, call DataZmenena, redraw, then call ZmenaOznaceni. Zoom levels are whole
 * exponents of Nastav.krok, and the panel size, scroll range and drawn sizes are all derived from
 * the current level.
 */
using System.Windows.Forms;
using System;
using System.Collections;
using System.Linq;
using System.Drawing;

namespace Rodokmen2
{
    /// <summary>
    /// A named undo step whose parts sit in dilciKroky; the name, such as "Přesun osob", is
    /// whatever text the caller passes.
    /// </summary>
    public class Krok
    {
        /// <summary>
        /// One part of an undo step: a stored person, stored relations in vztahy, or a saved
        /// position and font state, plus two handlers that receive the part itself. zpet and vpred
        /// are the handlers for the two directions; for a newly inserted person, DokonciVlozeni
        /// uses databaze.OdstranKrok as zpet and VlozKrokBezPosunuVztahu as vpred.
        /// </summary>
        public class DilciKrok
        {
            public delegate void Delegat(DilciKrok krok);

            public Delegat zpet;
            public Delegat vpred;

            Clovek clovekInterni;
            /// <summary>
            /// Every way of storing a person, this setter included, passes it through
            /// Static.Kopiruj first. Unlike the constructor and SetClovekBezObrazku, the setter
            /// leaves obrazky alone, which is why ZapisVlastnostiOsoby uses it when the pictures
            /// changed.
            /// </summary>
            public Clovek clovek {
                get { return clovekInterni; }
                set { clovekInterni = (Clovek)Static.Kopiruj(value); }
            }
            /// <summary>
            /// Stays -1 until UlozPoziciBoldVelik copies the person's number in.
            /// </summary>
            public int cislo = -1;
            public int x;
            public int y;
            public int velikIndex;
            public bool tučne;
            /// <summary>
            /// Holds whatever PridejVztah appended; UpravVlastnostiVztahu puts every relation row
            /// of its dialog into one sub-step this way.
            /// </summary>
            public ArrayList vztahy = new ArrayList();
            /// <summary>
            /// Stores the person with obrazky set to null, the same as SetClovekBezObrazku, and
            /// sets both handlers.
            /// </summary>
            public DilciKrok(Clovek clovek, Delegat zpet, Delegat vpred)
            {
                this.clovekInterni = (Clovek)Static.Kopiruj(clovek);
                this.clovekInterni.obrazky = null;
                this.vpred = vpred;
                this.zpet = zpet;
            }

            /// <summary>
            /// Shifts both the stored person, when there is one, and the saved x and y by the same
            /// offset, so a sub-step made by either the constructor or UlozPoziciBoldVelik moves
            /// correctly; x = 10 moved by 5 becomes 15 in both places.
            /// </summary>
            public void PosunCloveka(int x, int y)
            {
                if (clovek != null)
                {
                    clovek.x += x;
                    clovek.y += y;
                }
                this.x += x;
                this.y += y;
            }

            /// <summary>
            /// Saves only the number, position, font size index and bold state, not a copy of the
            /// person; clovek keeps whatever it held before.
            /// </summary>
            public void UlozPoziciBoldVelik(Clovek clovek, Delegat zpet, Delegat vpred)
            {
                this.cislo = clovek.cislo;
                this.x = clovek.x;
                this.y = clovek.y;
                this.velikIndex = clovek.prep.VelikostIndex;
                this.tučne = clovek.prep.tucne;
                this.vpred = vpred;
                this.zpet = zpet;
            }

            /// <summary>
            /// Leaves clovek null and cislo at -1; callers such as KrokVztahu and
            /// ZapisVlastnostiOsoby fill it in afterwards.
            /// </summary>
            public DilciKrok() {}

            public void SetClovekBezObrazku(Clovek clovek)
            {
                this.clovekInterni = (Clovek)Static.Kopiruj(clovek);
                this.clovekInterni.obrazky = null;
            }

            /// <summary>
            /// Keeps each Obr entry of the stored person but sets its obr to null, so the picture
            /// texts stay in the step while their obr values do not; ZapisVlastnostiOsoby pairs
            /// this with databaze.UpravKrokJenPopiskyObrazku.
            /// </summary>
            public void SetClovekJenPopiskyObrazku(Clovek clovek)
            {
                this.clovekInterni = (Clovek)Static.Kopiruj(clovek);
                foreach (Obr obrazek in clovekInterni.obrazky) {
                    obrazek.obr = null;
                }
            }

            /// <summary>
            /// Appends what Static.Kopiruj returns for the relation, so one sub-step can hold any
            /// number of relations.
            /// </summary>
            public void PridejVztah(Vztah vztah) {
                this.vztahy.Add(Static.Kopiruj(vztah));
            }


        }

        public string nazev = "";
        public ArrayList dilciKroky = new ArrayList();

        public Krok(string nazev)
        {
            this.nazev = nazev;
        }

        /// <summary>
        /// Moves every sub-step by the same offset through PosunCloveka. Each entry of dilciKroky
        /// must be a DilciKrok, or the cast throws InvalidCastException.
        /// </summary>
        public void PosunLidi(int x, int y)
        {
            for (int i = 0; i < dilciKroky.Count; i++)
            {
                ((DilciKrok)dilciKroky[i]).PosunCloveka(x, y);
            }
        }
    }

    /// <summary>
    /// Per-tree settings held in FormRP.nastaveni: the zoom level mocnitel, the scale derived from
    /// it, the panel size at each level, grid and display options, and the tree name shown in the
    /// window title. FormRP.NovyRodokmen makes a new instance for each new tree.
    /// </summary>
    public class Nastav
    {
        public bool kontrolovatDatumy = false;

        /// <summary>
        /// The zoom level at which the scale is 1 and the panel has its base size. The constructor
        /// divides minZvetseni by krok this many times, so with krok 1.16, level 0 gives about 0.41
        /// and level 6 gives 1.
        /// </summary>
        public static int zaklMocnitel = 6;
        // je to vlastně konst.
        public static Size VelikostPaneluMinimalni = new Size(3000, 1500);

        FormRP formRP;
        /// <summary>
        /// The current zoom level. After the constructor it changes only through Mocnitel, which
        /// keeps it between minMocnitel and maxMocnitel and updates Zvetseni.
        /// </summary>
        int mocnitel;
        public int minMocnitel = 0;
        public int mocnitelTisk = 16;
        Size VelikostPaneluZakladni;
        string Jmeno;
        /// <summary>
        /// Scale factor between neighbouring zoom levels. minZvetseni is derived from it only in
        /// the constructor, so changing krok later would move the level at which the scale is 1.
        /// </summary>
        public float krok = (float)1.16;
        public bool dotazUlozPriZmene = true;

        public int minMocnitelExport = 3;
        /// <summary>
        /// minZvetseni is the scale at level 0. Zvetseni caches the scale of the current level, is
        /// recalculated only by the Mocnitel setter, and starts at 1 to match the level
        /// zaklMocnitel that the constructor sets directly.
        /// </summary>
        double minZvetseni = 1, Zvetseni = 1;
        /// <summary>
        /// Recomputed from panel.MaximumSize whenever velikostPaneluZakladni is set, which the
        /// constructor does.
        /// </summary>
        int MaxMocnitel = 19;

        /// <summary>
        /// Grid step in tree units for dragging and placing people; FormRP treats values below 1 as
        /// 1.
        /// </summary>
        public int mriz = 15;
        public bool skrtatMrtve = true;
        public bool vekVeZnaku = true;
        public string font = "Microsoft Sans Serif";
        public string defaultJmeno = "Nový projekt";
        public string autor = "";
        public string klicSlova = "";
        public string komentar = "";
        public string UploadNazevRodokmenu = "";


        /// <summary>
        /// Order matters here: formRP must be assigned before jmeno, whose setter writes
        /// formRP.Text, and before velikostPaneluZakladni, whose setter reads
        /// formRP.panel.MaximumSize and may call formRP.Zoom.
        /// </summary>
        public Nastav(FormRP formRP)
        {

            for (int i = 0; i < zaklMocnitel; i++) { minZvetseni /= krok; }
            mocnitel = zaklMocnitel;
            mocnitelTisk = 16;
            this.formRP = formRP;
            jmeno = defaultJmeno;
            this.velikostPaneluZakladni = Nastav.VelikostPaneluMinimalni;
        }


        /// <summary>
        /// Clamps the new level to the range minMocnitel to maxMocnitel and recalculates the scale;
        /// with maxMocnitel 19, a value of 25 becomes 19. It does not resize the panel, so callers
        /// such as FormRP.Zoom set panel.Size afterwards.
        /// </summary>
        public int Mocnitel
        {
            get { return mocnitel; }
            set
            {
                mocnitel = value;
                if (mocnitel < minMocnitel) mocnitel = minMocnitel;
                if (mocnitel > maxMocnitel) mocnitel = maxMocnitel;
                Zvetseni = VypocetZvetseni(mocnitel);
            }
        }

        /// <summary>
        /// Multiplies minZvetseni by krok once per level; with krok 1.16, level 7 gives about 1.16
        /// and level 8 about 1.35.
        /// </summary>
        public double VypocetZvetseni(int mocnitel)
        {
            double zVetseni = minZvetseni;
            for (int j = 0; j < mocnitel; j++)
            {
                zVetseni *= krok;
            }
            return zVetseni;
        }

        public double zvetseni { get { return Zvetseni; } }

        /// <summary>
        /// Lowering the limit below the current level pulls Mocnitel down to it and calls
        /// formRP.Zoom(2), which resizes and redraws at that level without changing it again.
        /// </summary>
        public int maxMocnitel {
            get { return MaxMocnitel; }
            set { MaxMocnitel = value;
                  if (mocnitel > MaxMocnitel) { Mocnitel = MaxMocnitel;
                                                formRP.Zoom(2);
                  }
            }
        }

        /// <summary>
        /// Multiplies the base size by krok once per level above zaklMocnitel, or divides once per
        /// level below it, then rounds. A 3000 x 1500 base becomes 3480 x 1740 at level 7 and 2586
        /// x 1293 at level 5.
        /// </summary>
        public Size VelikostPaneluPrepoctena {
            get { SizeF pom = velikostPaneluZakladni;
                  if (mocnitel > zaklMocnitel)
                      for (int i = zaklMocnitel; i < mocnitel; i++) { pom.Height *= krok; pom.Width *= krok; }
                  if (mocnitel < zaklMocnitel)
                      for (int i = mocnitel; i < zaklMocnitel; i++) { pom.Height /= krok; pom.Width /= krok; }
                  return Size.Round(pom);
            }
        }

        /// <summary>
        /// Setting the base size derives maxMocnitel. It counts how many krok steps the base can
        /// grow before passing panel.MaximumSize, takes the tighter of width and height, truncates,
        /// and adds zaklMocnitel. For a maximum of 30000 x 15000 and a base of 3000 x 1500 the
        /// ratio is 10, log 10 / log 1.16 is about 15.5, and maxMocnitel becomes 21.
        /// </summary>
        public Size velikostPaneluZakladni {
            get { return VelikostPaneluZakladni; }
            set {
                VelikostPaneluZakladni = value;
                int pomMocnitelX, pomMocnitelY;

                Size size = formRP.panel.MaximumSize;
                pomMocnitelX = (int)(Math.Log((double)size.Width / value.Width) / Math.Log(krok));
                pomMocnitelY = (int)(Math.Log((double)formRP.panel.MaximumSize.Height / value.Height) / Math.Log(krok));
                maxMocnitel = zaklMocnitel + Math.Min(pomMocnitelX, pomMocnitelY);
            }
        }

        /// <summary>
        /// Setting the name at once rewrites the window title with the shortened form.
        /// </summary>
        public string jmeno { get { return Jmeno; } set { Jmeno = value; formRP.Text = jmenoOriznute; } }
        /// <summary>
        /// Turns carriage returns and line feeds into spaces, so A, CR, LF, B becomes A and B with
        /// two spaces between. It adds the read-only note when soubory reports the file opened
        /// read-only, and leaves the note out if reading soubory throws.
        /// </summary>
        public string jmenoOriznute
        {
            get
            {
                string a = "";
                try {a = formRP.soubory.otevrenoJenKeCteni ? " (Jen ke čtení)" : "";
                } catch { /*doběhne clear a je problém*/ }
                return Jmeno.Replace('\r', ' ').Replace('\n', ' ') + a;
            }
        }
    }
}

namespace Rodokmen2
{
    /// <summary>
    /// A program window with one tree: menus, toolbar, the drawing panel in a scrolled area, and
    /// the status bar.
    /// </summary>
    public partial class FormRP : Form
    {
        /// <summary>
        /// databaze, nastaveni and panelPrepisPolozku are replaced by NovyRodokmen for each new
        /// tree, while vlast and soubory are made once in the constructor.
        /// </summary>
        public Datab databaze;
        public Nastav nastaveni;
        public Vlastnosti vlast;
        public Soubory soubory;
        public PanelPrepisPolozku panelPrepisPolozku;

        /// <summary>
        /// InitializeComponent runs first so the panel exists. soubory and vlast are made before
        /// NovyRodokmen, which hands vlast to Datab and makes a Nastav whose title reads soubory.
        /// </summary>
        public FormRP()
        {
            InitializeComponent();
            soubory = new Soubory(this);
            vlast = new Vlastnosti(this);
            NovyRodokmen();
        }

        /// <summary>
        /// An empty tree with its settings in place of the one shown.
        /// </summary>
        public void NovyRodokmen()
        {
            // The controls are copied to an array first, because disposing a control removes it
            // from panel.Controls and would change the collection being looped over.
            foreach (Control stary in panel.Controls.Cast<Control>().ToArray())
                stary.Dispose();
            // Nastav reads panel.MaximumSize, which InitializeComponent has set.
            nastaveni = new Nastav(this);
            databaze = new Datab(this, vlast);
            panelPrepisPolozku = new PanelPrepisPolozku(this);
            panel.Controls.Add(panelPrepisPolozku);
            // The panel is sized before NastavPoziciPanelu copies that size to the scrolled area
            // and before scrolling back to the top left corner.
            panel.Size = nastaveni.VelikostPaneluPrepoctena;
            NastavPoziciPanelu();
            PanelPozice = Point.Empty;
            ZmenaOznaceni();
            databaze.NastavDostupnostTlacitekVpredZpet();
            panel.Invalidate();
        }

        /// <summary>
        /// The drawing panel's place in the visible area; it is negative as far as the area is
        /// scrolled.
        /// </summary>
        public Point PanelPozice
        {
            get { return panel.Location; }
            // AutoScrollPosition is set with positive offsets but reported as negative ones, so
            // the setter negates. Setting (-200, 0) scrolls 200 pixels right, and the panel then
            // sits at (-200, 0).
            set { panelPlocha.AutoScrollPosition = new Point(-value.X, -value.Y); }
        }

        /// <summary>
        /// Brings the scrolled area in step with the drawing panel's size.
        /// </summary>
        public void NastavPoziciPanelu()
        {
            // Must follow every change of panel.Size, as in NovyRodokmen and Zoom, or the scroll
            // range stops matching the panel.
            panelPlocha.AutoScrollMinSize = panel.Size;
        }

        /// <summary>
        /// The top left corner of the visible area in the tree's coordinates.
        /// </summary>
        public Point LevyHorniRohPlochy()
        {
            // Divides the scroll offset by the scale: with the panel at (-400, -200) and a scale
            // of 2, the corner is tree point (200, 100).
            return new Point((int)(-PanelPozice.X / nastaveni.zvetseni), (int)(-PanelPozice.Y / nastaveni.zvetseni));
        }

        /// <summary>
        /// Draws what lies on the drawing panel itself rather than on the people's panels.
        /// </summary>
        public void KrPanel(Graphics g, int x, int y)
        {
            // Without a Graphics it only invalidates the panel, so the drawing happens later
            // through panel_Paint with offsets 0, 0.
            if (g == null)
            {
                panel.Invalidate();
                return;
            }
            foreach (Vztah vztah in databaze.vztahy)
            {
                // Only special relations are drawn here, and only when both partner numbers are
                // below pocetLidi.
                if (vztah.typ != TypVztahu.specialni || vztah.partner1 >= databaze.pocetLidi || vztah.partner2 >= databaze.pocetLidi) continue;
                Rectangle z1 = databaze[vztah.partner1].panely.panelZnak.Bounds, z2 = databaze[vztah.partner2].panely.panelZnak.Bounds;
                // Each end is the centre of that partner's panelZnak bounds shifted by x and y;
                // the icon and text are placed around the midpoint of the two ends.
                Point a = new Point(x + z1.Left + z1.Width / 2, y + z1.Top + z1.Height / 2);
                Point b = new Point(x + z2.Left + z2.Width / 2, y + z2.Top + z2.Height / 2);
                Point stred = new Point((a.X + b.X) / 2, (a.Y + b.Y) / 2);
                if (vztah.zobrazit[0])
                {
                    // The pen width is twice the scale but at least 1, so at a scale of 0.41 it is
                    // 1 rather than 0.
                    using (Pen pero = new Pen(vztah.barva, Math.Max(1, (int)(2 * nastaveni.zvetseni))))
                    {
                        pero.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        g.DrawLine(pero, a, b);
                    }
                }
                // The icon box is 32 x 16 at scale 1. It is computed even when no icon is drawn,
                // because the text is placed below it.
                Size ikona = new Size((int)(32 * nastaveni.zvetseni), (int)(16 * nastaveni.zvetseni));
                if (vztah.zobrazit[1] && vztah.ikona != null)
                {
                    using (Image obr = vztah.ikona.GetObrPodleVelikosti(ikona))
                    {
                        g.DrawImage(obr, new Rectangle(stred.X - ikona.Width / 2, stred.Y - ikona.Height / 2, ikona.Width, ikona.Height));
                    }
                }
                string text = "";
                // Value i is shown when flag 2 + i of zobrazit is set and the trimmed value is not
                // blank; flags 0 and 1 control the line and the icon.
                for (int i = 0; i < vztah.hodnotyStr.Length; i++)
                    if (vztah.zobrazit[2 + i] && vztah.hodnotyStr[i].Trim() != "") text += vztah.hodnotyStr[i].Trim() + "\n";
                using (Font pismo = new Font(nastaveni.font, Math.Max(1f, (float)(7 * nastaveni.zvetseni))))
                {
                    // The text is centred horizontally on the midpoint by its measured width and
                    // starts at the lower edge of the icon box; NoPrefix keeps ampersands as
                    // written.
                    TextRenderer.DrawText(g, text.TrimEnd(), pismo, new Point(stred.X - TextRenderer.MeasureText(text.TrimEnd(), pismo, Size.Empty, TextFormatFlags.NoPrefix).Width / 2,
                        stred.Y + ikona.Height / 2), vztah.barva, TextFormatFlags.NoPrefix);
                }
            }
        }

        private void panel_Paint(object sender, PaintEventArgs e)
        {
            KrPanel(e.Graphics, 0, 0);
        }

        /// <summary>
        /// 0 zooms in, 1 zooms out, 2 shows the tree again at the current level. The point of the
        /// tree in the middle of the visible area stays there.
        /// </summary>
        public void Zoom(int smer)
        {
            // databaze is still null while the first Nastav is being built, so a Zoom(2) coming
            // from its maxMocnitel setter returns here.
            if (databaze == null) return;
            double stareZvetseni = nastaveni.zvetseni;
            Size pulka = new Size(panelPlocha.ClientSize.Width / 2, panelPlocha.ClientSize.Height / 2);
            // stred is the tree point under the centre of the visible area, taken with the old
            // scale before the level changes.
            PointF stred = new PointF((float)((pulka.Width - PanelPozice.X) / stareZvetseni), (float)((pulka.Height - PanelPozice.Y) / stareZvetseni));
            // Mocnitel clamps, so at either end of the range only the resize and redraw below
            // happen; smer 2 changes no level at all.
            if (smer == 0) nastaveni.Mocnitel++;
            if (smer == 1) nastaveni.Mocnitel--;
            // The panel is resized and the scroll range updated before the new position is set, so
            // that the scroll area can reach it.
            panel.Size = nastaveni.VelikostPaneluPrepoctena;
            NastavPoziciPanelu();
            databaze.PrekresliZoom();
            // Puts stred back under the centre. With an 800 x 600 view, the panel at (-400, -300)
            // and scale 1, stred is (800, 600); after zooming in to 1.16 the panel moves to (400 -
            // 928, 300 - 696) = (-528, -396).
            PanelPozice = new Point(pulka.Width - (int)(stred.X * nastaveni.zvetseni), pulka.Height - (int)(stred.Y * nastaveni.zvetseni));
        }

        #region Myš

        /// <summary>
        /// tahnuti is true from a left press on a selected person until release. tahnutiOdkud is
        /// the screen position at the press, tahnutiPosunuto is the grid-rounded offset already
        /// applied in tree units, and krokPresunu is the undo step captured at the press.
        /// </summary>
        bool tahnuti;
        Point tahnutiOdkud;
        Size tahnutiPosunuto;
        Krok krokPresunu;

        /// <summary>
        /// A click selects the person (Ctrl adds or takes it away) and starts dragging the selected
        /// people.
        /// </summary>
        public void OsobaMouseDown(Clovek clovek, MouseEventArgs e)
        {
            // Only the left button acts, and nothing happens while the quick-change panel cannot
            // close because of a wrong date.
            if (e.Button != MouseButtons.Left || !ZavriRychlouZmenu()) return;
            // While a relation is being picked, the click only completes the pick.
            if (databaze.urcovatVztah.Urcovat)
            {
                DokonciVztah(clovek);
                return;
            }
            // Ctrl toggles this person. A plain click on an unselected person selects only that
            // person, while a plain click on a selected one keeps the whole selection so it can be
            // dragged together.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
                clovek.Oznaceno = !clovek.Oznaceno;
            else if (!clovek.Oznaceno)
                databaze.OdznacitKrome(clovek.cislo);
            ZmenaOznaceni();
            // A Ctrl-click that deselected the person starts no drag.
            if (!clovek.Oznaceno) return;
            tahnuti = true;
            tahnutiOdkud = Control.MousePosition;
            tahnutiPosunuto = Size.Empty;
            // The undo step is taken now, before any movement, so undoing restores the positions
            // held at the press.
            krokPresunu = databaze.KrokZOznacenych("Přesun osob");
        }

        /// <summary>
        /// Moves the selected people by whole steps of the grid nastaveni.mriz.
        /// </summary>
        public void OsobaMouseMove(Clovek clovek, MouseEventArgs e)
        {
            if (!tahnuti) return;
            Point mys = Control.MousePosition;
            // Screen movement is divided by the scale and rounded to whole grid steps. At scale 2
            // with grid 15, a 47-pixel move is 23.5 units or 1.57 steps, rounded to 2, so 30.
            int mriz = Math.Max(1, nastaveni.mriz);
            Size posun = new Size(
                (int)Math.Round((mys.X - tahnutiOdkud.X) / nastaveni.zvetseni / mriz) * mriz,
                (int)Math.Round((mys.Y - tahnutiOdkud.Y) / nastaveni.zvetseni / mriz) * mriz);
            // Movement within the same grid step changes nothing and causes no redraw.
            if (posun == tahnutiPosunuto) return;
            // The first real step sets databaze.presun and hides the lines of the selected people;
            // OsobaMouseUp relies on presun to know whether anything moved.
            if (!databaze.presun)
            {
                databaze.presun = true;
                databaze.OznacenymZneviditelniCary();
            }
            // Only the difference from the offset already applied is passed on, so the people end
            // up moved by the total rounded offset.
            databaze.PosunOznacene(posun.Width - tahnutiPosunuto.Width, posun.Height - tahnutiPosunuto.Height);
            tahnutiPosunuto = posun;
            databaze.PrekresliOznacene();
        }

        /// <summary>
        /// Ends dragging: one undo step, and the lines of the moved people and their families.
        /// </summary>
        public void OsobaMouseUp(Clovek clovek, MouseEventArgs e)
        {
            if (!tahnuti) return;
            tahnuti = false;
            // A press and release without a full grid step adds no undo step.
            if (!databaze.presun) return;
            databaze.presun = false;
            databaze.PridejAkci(krokPresunu);
            // Redraws every selected person together with their predek, partners and potomci after
            // the move.
            PrekresliOsobu(Enumerable.Range(0, databaze.pocetLidi).Select(a => databaze[a]).Where(c => c.Oznaceno).ToArray());
            databaze.KontrolaPozice(true);
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the empty panel first closes the quick-change panel, then either cancels
            // relation picking or, if no pick is running, clears the selection.
            if (!ZavriRychlouZmenu()) return;
            if (databaze.urcovatVztah.Urcovat)
            {
                databaze.urcovatVztah.Urcovat = false;
                return;
            }
            databaze.Odznacit();
            ZmenaOznaceni();
        }

        private void FormRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && databaze.urcovatVztah.Urcovat)
                databaze.urcovatVztah.Urcovat = false;
            // Enter opens the person properties dialog only when the quick-change panel is not
            // shown and the menu item is enabled; SuppressKeyPress keeps the key from reaching the
            // focused control.
            if (e.KeyCode == Keys.Enter && !databaze.zobrazenPanelRychlaZmena && vlastnostiToolStripMenuItem1.Enabled)
            {
                e.SuppressKeyPress = true;
                UpravVlastnostiOsoby();
            }
        }

        #endregion

        #region Údaje osoby

        /// <summary>
        /// Draws the people again with the lines of their families.
        /// </summary>
        public void PrekresliOsobu(params Clovek[] lide)
        {
            // Each person is queued with its predek, the first pocetPartneru entries of partneri
            // and every potomek, and a single Prekresli call then redraws the whole queue.
            foreach (Clovek clovek in lide)
            {
                databaze.PridatKPrekresleni(clovek.cislo);
                databaze.PridatKPrekresleni(clovek.predek);
                for (int i = 0; i < clovek.pocetPartneru; i++) databaze.PridatKPrekresleni(clovek.partneri[i]);
                foreach (int potomek in clovek.potomci) databaze.PridatKPrekresleni(potomek);
            }
            databaze.Prekresli(true);
            vlast.Prepis();
        }

        /// <summary>
        /// The person properties dialog for the selected person.
        /// </summary>
        public void UpravVlastnostiOsoby()
        {
            Clovek clovek = databaze.GetCloveka(true);
            // The quick-change panel is closed first so its values are kept before the dialog
            // reads the person; a wrong date there stops the method here.
            if (clovek == null || !ZavriRychlouZmenu()) return;
            VlastnostiOsoby dialog = new VlastnostiOsoby(clovek);
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ZapisVlastnostiOsoby(clovek, dialog);
        }

        /// <summary>
        /// Writes what the dialog holds to the person as one undo step, with the pictures where
        /// they changed, or only their texts.
        /// </summary>
        public void ZapisVlastnostiOsoby(Clovek clovek, VlastnostiOsoby dialog)
        {
            // The sub-step is built before the dialog values are written, so it holds the person
            // as it was.
            Krok.DilciKrok dilciKrok = new Krok.DilciKrok();
            // Changed pictures need a full copy with pictures, changed picture texts need only the
            // texts, and otherwise a copy without pictures is enough. Each choice has its own
            // databaze handler, used for both directions.
            if (dialog.ObrazkyZmeneny)
            {
                dilciKrok.clovek = clovek;
                dilciKrok.zpet = dilciKrok.vpred = databaze.UpravKrokSObrazky;
            }
            else if (dialog.PopiskyObrazkuZmeneny)
            {
                dilciKrok.SetClovekJenPopiskyObrazku(clovek);
                dilciKrok.zpet = dilciKrok.vpred = databaze.UpravKrokJenPopiskyObrazku;
            }
            else
            {
                dilciKrok = new Krok.DilciKrok(clovek, databaze.UpravKrokBezObrazku, databaze.UpravKrokBezObrazku);
            }
            // hodnotyStr holds the pocetVlastOsoby person fields first and the date fields after
            // them, so date i goes to index pocetVlastOsoby + i.
            for (int i = 0; i < Popisky.pocetVlastOsoby; i++)
                clovek.hodnotyStr[i] = dialog.poleOsoby[i].Text;
            for (int i = 0; i < Popisky.pocetVlastDatumu; i++)
                clovek.hodnotyStr[Popisky.pocetVlastOsoby + i] = dialog.poleDatumu[i].Text;
            // The picture list is replaced from the dialog every time, even when the step chose to
            // store no pictures.
            clovek.obrazky = dialog.Obrazky();
            Krok krok = new Krok("Vlastnosti osoby");
            krok.dilciKroky.Add(dilciKrok);
            databaze.PridejAkci(krok);
            databaze.DataZmenena();
            PrekresliOsobu(clovek);
        }

        /// <summary>
        /// Opens the quick-change panel over the selected person.
        /// </summary>
        public void RychlaZmena()
        {
            Clovek clovek = databaze.GetCloveka(true);
            if (clovek != null)
                panelPrepisPolozku.Zobraz(clovek);
        }

        /// <summary>
        /// Keeps the values of the quick-change panel and closes it; false while a date in it is
        /// wrong.
        /// </summary>
        public bool ZavriRychlouZmenu()
        {
            // Only a FormatException from a wrong date becomes false, and callers then do nothing,
            // leaving the panel open; any other exception passes through.
            try
            {
                panelPrepisPolozku.Zrusit(true);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private void vlastnostiOsoby_Click(object sender, EventArgs e) { UpravVlastnostiOsoby(); }
        private void jednoducháZměnaÚdajů_Click(object sender, EventArgs e) { RychlaZmena(); }

        #endregion

        #region Vztahy

        /// <summary>
        /// Starts picking, with the mouse, the person a new link or relation of the selected
        /// person leads to.
        /// </summary>
        public void UrcujVztah(UrcovatVztah.UrcovatVztahTyp typ)
        {
            // Records the kind of pick and the selected person as source, clears any relation left
            // from a move, and only then switches picking on. The next click on a person goes
            // through OsobaMouseDown to DokonciVztah, while Escape or a click on the empty panel
            // cancels.
            Clovek clovek = databaze.GetCloveka(true);
            if (clovek == null) return;
            databaze.urcovatVztah.typ = typ;
            databaze.urcovatVztah.zdroj = clovek.cislo;
            databaze.urcovatVztah.premistovanyVztah = null;
            databaze.urcovatVztah.Urcovat = true;
        }

        /// <summary>
        /// Completes the pick started by UrcujVztah with the clicked person, as one undo step.
        /// </summary>
        public void DokonciVztah(Clovek cil)
        {
            UrcovatVztah urcovani = databaze.urcovatVztah;
            Clovek zdroj = databaze[urcovani.zdroj];
            // Clicking the source itself does nothing and keeps picking on.
            if (cil == zdroj) return;
            Krok krok = null;
            switch (urcovani.typ)
            {
                case UrcovatVztah.UrcovatVztahTyp.partner:
                    krok = new Krok("Určení partnera");
                    // The link is made on whichever of the two has none yet, so neither leaves
                    // the partners it has.
                    Clovek meni = zdroj.partner != -1 && cil.partner == -1 ? cil : zdroj;
                    // meni is stored before its partner changes. If the source already has a
                    // partner and the clicked person has -1, the clicked person gets the source as
                    // partner; in every other case the source gets the clicked person.
                    krok.dilciKroky.Add(new Krok.DilciKrok(meni, databaze.UpravKrokBezObrazku, databaze.UpravKrokBezObrazku));
                    meni.partner = meni == zdroj ? cil.cislo : zdroj.cislo;
                    break;
                case UrcovatVztah.UrcovatVztahTyp.predek:
                    krok = new Krok("Určení předka");
                    krok.dilciKroky.Add(new Krok.DilciKrok(zdroj, databaze.UpravKrokBezObrazku, databaze.UpravKrokBezObrazku));
                    // Only the source changes, so one sub-step with that person is enough.
                    zdroj.predek = cil.cislo;
                    break;
                case UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahCarou:
                case UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahNekonecnem:
                    krok = new Krok("Přidání speciálního vztahu");
                    Vztah vztah = new Vztah(zdroj.cislo, cil.cislo, TypVztahu.specialni, Zarovnani.naStred);
                    // The line kind shows its dashed line through flag 0, and the other kind shows
                    // its icon through flag 1.
                    vztah.zobrazit[urcovani.typ == UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahCarou ? 0 : 1] = true;
                    databaze.pridejVztah(vztah);
                    // Going back removes the new relation and going forward inserts it again; the
                    // removal case below passes the same two handlers the other way round.
                    krok.dilciKroky.Add(KrokVztahu(vztah, databaze.OdstranKrok, databaze.VlozKrokBezPosunuVztahu));
                    break;
                case UrcovatVztah.UrcovatVztahTyp.odebratSpecVztah:
                    Vztah odebirany = databaze.existujeVztah(zdroj.cislo, cil.cislo, true);
                    // When there is no special relation between the two, nothing happens and
                    // picking stays on.
                    if (odebirany == null) return;
                    krok = new Krok("Odebrání speciálního vztahu");
                    krok.dilciKroky.Add(KrokVztahu(odebirany, databaze.VlozKrokBezPosunuVztahu, databaze.OdstranKrok));
                    databaze.odeberVztah(zdroj.cislo, cil.cislo, true);
                    break;
                case UrcovatVztah.UrcovatVztahTyp.premisteniSpecOdkud:
                    // The first click of a move takes the relation off the two people without an
                    // undo step and switches to premisteniSpecKam with picking still on. The
                    // second click records the step.
                    Vztah premistovany = databaze.existujeVztah(zdroj.cislo, cil.cislo, true);
                    if (premistovany == null) return;
                    databaze.odeberVztah(zdroj.cislo, cil.cislo, true);
                    urcovani.premistovanyVztah = premistovany;
                    urcovani.typ = UrcovatVztah.UrcovatVztahTyp.premisteniSpecKam;
                    urcovani.UrcovatZmeneno();
                    databaze.PrekresliVsechnyOsoby();
                    return;
                case UrcovatVztah.UrcovatVztahTyp.premisteniSpecKam:
                    Vztah puvodni = urcovani.premistovanyVztah;
                    Vztah novy = databaze.KopirujVztah(puvodni);
                    // The end at the source stays and the other end moves to the clicked person.
                    if (novy.partner1 == zdroj.cislo) novy.partner2 = cil.cislo;
                    else novy.partner1 = cil.cislo;
                    krok = new Krok("Přemístění speciálního vztahu");
                    // Going back re-inserts the original and removes the copy; going forward does
                    // the reverse.
                    krok.dilciKroky.Add(KrokVztahu(puvodni, databaze.VlozKrokBezPosunuVztahu, databaze.OdstranKrok));
                    krok.dilciKroky.Add(KrokVztahu(novy, databaze.OdstranKrok, databaze.VlozKrokBezPosunuVztahu));
                    databaze.pridejVztah(novy);
                    urcovani.premistovanyVztah = null;
                    break;
            }
            urcovani.Urcovat = false;
            // The hints about relation properties come after picking has cleared the status bar.
            if (urcovani.typ == UrcovatVztah.UrcovatVztahTyp.partner) databaze.VyblikejNapoveduPartnerskyVztah();
            if (urcovani.typ == UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahCarou || urcovani.typ == UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahNekonecnem)
                databaze.VyblikejNapoveduSpecialniVztah();
            databaze.PridejAkci(krok);
            databaze.DataZmenena();
            databaze.SeznamyPartneru();
            databaze.PrekresliVsechnyOsoby();
            ZmenaOznaceni();
        }

        /// <summary>
        /// Builds a sub-step holding one relation with the given handlers. Adding a relation passes
        /// OdstranKrok as zpet and VlozKrokBezPosunuVztahu as vpred, and removing one passes them
        /// the other way round.
        /// </summary>
        static Krok.DilciKrok KrokVztahu(Vztah vztah, Krok.DilciKrok.Delegat zpet, Krok.DilciKrok.Delegat vpred)
        {
            Krok.DilciKrok dilciKrok = new Krok.DilciKrok();
            dilciKrok.PridejVztah(vztah);
            dilciKrok.zpet = zpet;
            dilciKrok.vpred = vpred;
            return dilciKrok;
        }

        /// <summary>
        /// A new partner beside the selected person or a new child below it, linked to it, as one
        /// undo step.
        /// </summary>
        public void PridejPribuzneho(bool partnera)
        {
            Clovek clovek = databaze.GetCloveka(true);
            if (clovek == null) return;
            // A partner of a muž or žena gets the other of the two; every other partner, and every
            // child, gets neznámé.
            Pohlavi pohlavi = Pohlavi.neznámé;
            if (partnera && clovek.pohlavi == Pohlavi.muž) pohlavi = Pohlavi.žena;
            if (partnera && clovek.pohlavi == Pohlavi.žena) pohlavi = Pohlavi.muž;
            // A partner is placed 4 velikostZnaku to the right and a child 5 below. The selected
            // person's number goes in the first of the two link arguments for a child and in the
            // second for a partner, with -1 in the other.
            int cislo = databaze.NovyClovek(pohlavi, clovek.x + (partnera ? 4 * Clovek.velikostZnaku : 0), clovek.y + (partnera ? 0 : 5 * Clovek.velikostZnaku),
                partnera ? -1 : clovek.cislo, partnera ? clovek.cislo : -1, panel, nastaveni, false);
            // With Registry.DoplnovatPrijmeni on, hodnotyStr[4] is copied from the selected
            // person.
            if (Registry.DoplnovatPrijmeni)
                databaze[cislo].hodnotyStr[4] = clovek.hodnotyStr[4];
            DokonciVlozeni(databaze[cislo], partnera ? "Přidání partnera" : "Přidání potomka");
        }

        /// <summary>
        /// VlastnostiVztahu for the selected person; OK writes its rows and the ancestor-link
        /// fields back as one undo step.
        /// </summary>
        public void UpravVlastnostiVztahu()
        {
            Clovek clovek = databaze.GetCloveka(true);
            if (clovek == null) return;
            VlastnostiVztahu dialog = new VlastnostiVztahu(clovek);
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            Krok krok = new Krok("Vlastnosti vztahů");
            // The person is stored before the ancestor-link fields below are overwritten.
            krok.dilciKroky.Add(new Krok.DilciKrok(clovek, databaze.UpravKrokBezObrazku, databaze.UpravKrokBezObrazku));
            clovek.popisKPredkum = dialog.textBox5.Text;
            clovek.poznamkyKPredkum = dialog.textBox4.Text;
            clovek.zobrazitPopisKpredkum = dialog.checkBox7.Checked;
            clovek.zobrazitPoznamkyKPredkum = dialog.checkBox1.Checked;
            clovek.barvaKPredkum = dialog.barvaVztahuKPredkum;
            // The combo box's item order must match the ZarovnaniSvisle values, because its index
            // is cast directly.
            clovek.zarovnaniKPredkum = (ZarovnaniSvisle)dialog.comboBoxZarovnaniKPredkum.SelectedIndex;
            // Each sub-step keeps the relation as it was; a placeholder of type neni stands for
            // a partner relation that did not exist.
            Krok.DilciKrok vztahy = new Krok.DilciKrok();
            vztahy.zpet = vztahy.vpred = databaze.UpravKrokBezObrazku;
            // listBox2 holds the partner relations and listBox1 the special ones, which sets the
            // specialni flag used for lookups.
            foreach (ListBox seznam in new ListBox[] { dialog.listBox2, dialog.listBox1 })
            {
                bool specialni = seznam == dialog.listBox1;
                foreach (VztahListBox radek in seznam.Items)
                {
                    Vztah vztah = radek.vztah;
                    Vztah stary = databaze.existujeVztah(vztah.partner1, vztah.partner2, specialni);
                    vztahy.PridejVztah(stary != null ? stary : new Vztah(vztah.partner1, vztah.partner2, TypVztahu.neni, Zarovnani.naStred));
                    // A row of type neni removes the relation, a row matching an existing relation
                    // updates it, and any other row adds it.
                    if (vztah.typ == TypVztahu.neni) databaze.odeberVztah(vztah.partner1, vztah.partner2, false);
                    else if (stary != null) databaze.upravVztah(vztah.partner1, vztah.partner2, vztah, specialni);
                    else databaze.pridejVztah(vztah);
                }
            }
            krok.dilciKroky.Add(vztahy);
            databaze.PridejAkci(krok);
            databaze.DataZmenena();
            databaze.PrekresliVsechnyOsoby();
            ZmenaOznaceni();
        }

        private void partnera_Click(object sender, EventArgs e) { PridejPribuzneho(true); }
        private void potomka_Click(object sender, EventArgs e) { PridejPribuzneho(false); }
        private void určitPartnera_Click(object sender, EventArgs e) { UrcujVztah(UrcovatVztah.UrcovatVztahTyp.partner); }
        private void určitPředka_Click(object sender, EventArgs e) { UrcujVztah(UrcovatVztah.UrcovatVztahTyp.predek); }
        private void speciálníČarou_Click(object sender, EventArgs e) { UrcujVztah(UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahCarou); }
        private void speciálníNekonečnem_Click(object sender, EventArgs e) { UrcujVztah(UrcovatVztah.UrcovatVztahTyp.pridatSpecVztahNekonecnem); }
        private void odebratVztah_Click(object sender, EventArgs e) { UrcujVztah(UrcovatVztah.UrcovatVztahTyp.odebratSpecVztah); }
        private void přemístitSpeciálníVztah_Click(object sender, EventArgs e) { UrcujVztah(UrcovatVztah.UrcovatVztahTyp.premisteniSpecOdkud); }
        private void vlastnostiVztahů_Click(object sender, EventArgs e) { UpravVlastnostiVztahu(); }

        #endregion

        /// <summary>
        /// Shows the selection and brings the menus in step with it.
        /// </summary>
        public void ZmenaOznaceni()
        {
            databaze.NastavDostupnostTlacitekVlozitAtdCloveci();
            vlast.Prepis();
        }

        /// <summary>
        /// A new person at the visible area, selected, as one undo step.
        /// </summary>
        public void PridejOsobu(Pohlavi pohlavi)
        {
            // The new person goes 100 units right of and below the visible corner, rounded down to
            // the grid: corner (203, 47) with grid 15 gives (300, 135).
            Point roh = LevyHorniRohPlochy();
            int mriz = Math.Max(1, nastaveni.mriz);
            int cislo = databaze.NovyClovek(pohlavi, (roh.X + 100) / mriz * mriz, (roh.Y + 100) / mriz * mriz, -1, -1, panel, nastaveni, false);
            DokonciVlozeni(databaze[cislo], "Vložení osoby");
        }

        /// <summary>
        /// A person just inserted: moved clear of the others, one undo step, selected, drawn with
        /// its family, and the quick-change panel where the settings want it.
        /// </summary>
        void DokonciVlozeni(Clovek clovek, string nazevKroku)
        {
            // Moves right by 2 velikostZnaku while JsemVeVzdKonfliktu reports a conflict, at most
            // 300 times, and carries on even if the conflict remains.
            for (int i = 0; i < 300 && clovek.JsemVeVzdKonfliktu(); i++)
                clovek.x += 2 * Clovek.velikostZnaku;
            Krok krok = new Krok(nazevKroku);
            // Recorded after the shift, so going forward inserts the person at the cleared place
            // and going back removes it.
            krok.dilciKroky.Add(new Krok.DilciKrok(clovek, databaze.OdstranKrok, databaze.VlozKrokBezPosunuVztahu));
            databaze.PridejAkci(krok);
            databaze.OdznacitKrome(clovek.cislo);
            databaze.KontrolaPozice(true);
            PrekresliOsobu(clovek);
            ZmenaOznaceni();
            // Opens the quick-change panel only when Registry.poVlozeniRychlaZmena is on.
            if (Registry.poVlozeniRychlaZmena)
                RychlaZmena();
        }

        /// <summary>
        /// Text size 0 to 4 (-1 keeps it) and bold (null keeps it) for the selected people, as one undo
        /// step.
        /// </summary>
        void NastavPismoOznacenych(int velikostIndex, bool? tucne)
        {
            // The step is taken from the selected people before any change, so it holds their old
            // size and bold state.
            databaze.PridejAkci(databaze.KrokZOznacenych("Změna písma"));
            for (int a = 0; a < databaze.pocetLidi; a++)
            {
                if (!databaze[a].Oznaceno) continue;
                if (velikostIndex >= 0) databaze[a].prep.VelikostIndex = velikostIndex;
                if (tucne.HasValue) databaze[a].prep.tucne = tucne.Value;
                databaze.PridatKPrekresleni(a);
                // Each changed person's predek is queued for redrawing too.
                databaze.PridatKPrekresleni(databaze[a].predek);
            }
            databaze.DataZmenena();
            databaze.Prekresli(true);
            ZmenaOznaceni();
        }

        private void velikostPisma_Click(object sender, EventArgs e)
        {
            // Two parallel sets of five items. The clicked item's position within its set is the
            // size index 0 to 4, and an item found in neither set changes nothing.
            ToolStripItem[][] sady = new ToolStripItem[][] {
                new ToolStripItem[] { nejmenšíToolStripMenuItem, menšíToolStripMenuItem, normálníToolStripMenuItem2, většíToolStripMenuItem, největšíToolStripMenuItem },
                new ToolStripItem[] { nejmenšíToolStripMenuItem1, menšíToolStripMenuItem1, normálníToolStripMenuItem3, většíToolStripMenuItem2, největšíToolStripMenuItem1 } };
            foreach (ToolStripItem[] sada in sady)
            {
                int index = Array.IndexOf(sada, sender);
                if (index >= 0) NastavPismoOznacenych(index, null);
            }
        }

        private void tučně_Click(object sender, EventArgs e)
        {
            // Every selected person gets the opposite of the bold state of the person
            // GetCloveka(false) returns, so a mixed selection ends up uniform.
            NastavPismoOznacenych(-1, !databaze.GetCloveka(false).prep.tucne);
        }

        private void muž_Click(object sender, EventArgs e) { PridejOsobu(Pohlavi.muž); }
        private void žena_Click(object sender, EventArgs e) { PridejOsobu(Pohlavi.žena); }
        private void neznámé_Click(object sender, EventArgs e) { PridejOsobu(Pohlavi.neznámé); }
        private void zvíře_Click(object sender, EventArgs e) { PridejOsobu(Pohlavi.zvíře); }
        private void přiblížit_Click(object sender, EventArgs e) { Zoom(0); }
        private void oddálit_Click(object sender, EventArgs e) { Zoom(1); }

        private void zpět_Click(object sender, EventArgs e)
        {
            // The menus are brought in step after the undo, since the selection may have changed.
            databaze.ProvedAkciZpet();
            ZmenaOznaceni();
        }

        private void vpřed_Click(object sender, EventArgs e)
        {
            databaze.ProvedAkciVpred();
            ZmenaOznaceni();
        }

        private void odstranit_Click(object sender, EventArgs e)
        {
            databaze.OdstranOznacene(true);
            ZmenaOznaceni();
        }

        /// <summary>
        /// The selection is put on the clipboard before it is removed.
        /// </summary>
        private void vyjmout_Click(object sender, EventArgs e)
        {
            databaze.UlozDoClipBoardu();
            databaze.OdstranOznacene(false);
            ZmenaOznaceni();
        }

        private void kopírovat_Click(object sender, EventArgs e)
        {
            databaze.UlozDoClipBoardu();
        }

        private void vložit_Click(object sender, EventArgs e)
        {
            databaze.VlozZClipBoarduBezPozice();
            ZmenaOznaceni();
        }

        private void vybratVše_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < databaze.pocetLidi; a++)
                databaze[a].Oznaceno = true;
            // Every person is selected first, and the menus are updated once at the end.
            ZmenaOznaceni();
        }

        private void nový_Click(object sender, EventArgs e) { soubory.Novy(); }
        private void otevřít_Click(object sender, EventArgs e) { soubory.OtevritDialog(); }
        private void uložit_Click(object sender, EventArgs e) { soubory.Uloz(); }
        private void uložitJako_Click(object sender, EventArgs e) { soubory.UlozJako(); }

        private void vlastnostiRodokmenu_Click(object sender, EventArgs e)
        {
            if (new VlastnostiRodokmenu(nastaveni).ShowDialog(this) != DialogResult.OK) return;
            // The name may have rewritten the title, so the asterisk is put back as after a
            // first change.
            databaze.dataZmenena = false;
            databaze.DataZmenena();
            databaze.PrekresliVsechnyOsoby();
        }

        private void exportDoObrázku_Click(object sender, EventArgs e)
        {
            new Export(this).UlozObr(Export.TypExportu.obrazekTisk, null);
        }

        private void exportDoHTML_Click(object sender, EventArgs e)
        {
            new Export(this).UlozHTML(Export.TypExportu.HTML, null, "");
        }

        private void zpřístupnitNaInternetu_Click(object sender, EventArgs e)
        {
            new UploadRizeni(this).Uploaduj();
        }

        private void importGEDCOM_Click(object sender, EventArgs e)
        {
            new GEDCOM_ZastreseniNacteni(this).Nacti();
        }

        private void FormRP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when soubory.DotazUlozit returns false.
            if (!soubory.DotazUlozit())
                e.Cancel = true;
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void nastaveníProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new NastaveniProgramu().ShowDialog(this);
        }
    }
}
