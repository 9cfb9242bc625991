using System.Windows.Forms;
using System;
using System.Collections;
using System.Drawing;

namespace Rodokmen2
{
    /// <summary>
    /// One undoable edit step shown under nazev. It is made of sub-steps, and each sub-step carries
    /// its own undo and redo delegates.
    /// </summary>
    public class Krok
    {
        /// <summary>
        /// Snapshot for one part of a step. zpet undoes it and vpred redoes it, and both receive
        /// this sub-step.
        /// </summary>
        public class DilciKrok
        {
            public delegate void Delegat(DilciKrok krok);

            public Delegat zpet;
            public Delegat vpred;

            Clovek clovekInterni;
            public Clovek clovek {
                get { return clovekInterni; }
                // The setter stores what Static.Kopiruj returns, not the object that was passed
                // in.
                set { clovekInterni = (Clovek)Static.Kopiruj(value); }
            }
            /// <summary>
            /// Stays -1 until UlozPoziciBoldVelik copies a person's number in.
            /// </summary>
            public int cislo = -1;
            public int x;
            public int y;
            public int velikIndex;
            public bool tučne;
            public ArrayList vztahy = new ArrayList();
            public DilciKrok(Clovek clovek, Delegat zpet, Delegat vpred)
            {
                this.clovekInterni = (Clovek)Static.Kopiruj(clovek);
                // The stored snapshot keeps no image list.
                this.clovekInterni.obrazky = null;
                this.vpred = vpred;
                this.zpet = zpet;
            }

            /// <summary>
            /// Moves the saved x,y and the stored person's position by the same offset so the two
            /// stay in step. Sub-steps made by the parameterless constructor or used only for
            /// position have no person, so the null check is needed.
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
            /// Records only position, size index and bold state. The stored person is left as it
            /// was.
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

            public DilciKrok() {}

            public void SetClovekBezObrazku(Clovek clovek)
            {
                this.clovekInterni = (Clovek)Static.Kopiruj(clovek);
                this.clovekInterni.obrazky = null;
            }

            /// <summary>
            /// Keeps the image entries but drops their picture data. clovekInterni.obrazky must not
            /// be null here, or foreach throws.
            /// </summary>
            public void SetClovekJenPopiskyObrazku(Clovek clovek)
            {
                this.clovekInterni = (Clovek)Static.Kopiruj(clovek);
                foreach (Obr obrazek in clovekInterni.obrazky) {
                    obrazek.obr = null;
                }
            }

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
        /// Shifts every sub-step by the same offset. Each entry in dilciKroky must be a DilciKrok,
        /// or the cast throws.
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
    /// Zoom is held as an integer level mocnitel, and zoom = krok^(mocnitel - zaklMocnitel). Level
    /// 6 gives 1.0, level 7 gives 1.16 and level 5 gives about 0.862.
    /// </summary>
    public class Nastav
    {
        public bool kontrolovatDatumy = false;

        public static int zaklMocnitel = 6;
        // je to vlastně konst.
        public static Size VelikostPaneluMinimalni = new Size(3000, 1500);

        FormRP formRP;
        int mocnitel;
        public int minMocnitel = 0;
        public int mocnitelTisk = 16;
        Size VelikostPaneluZakladni;
        string Jmeno;
        public float krok = (float)1.16;
        public bool dotazUlozPriZmene = true;

        public int minMocnitelExport = 3;
        double minZvetseni = 1, Zvetseni = 1;
        int MaxMocnitel = 19;

        public int mriz = 15;
        public bool skrtatMrtve = true;
        public bool vekVeZnaku = true;
        public string font = "Microsoft Sans Serif";
        public string defaultJmeno = "Nový projekt";
        public string autor = "";
        public string klicSlova = "";
        public string komentar = "";
        public string UploadNazevRodokmenu = "";


        public Nastav(FormRP formRP)
        {

            // Field initializers have already set krok. minZvetseni becomes 1/1.16^6, about 0.410,
            // the zoom at level 0.
            for (int i = 0; i < zaklMocnitel; i++) { minZvetseni /= krok; }
            mocnitel = zaklMocnitel;
            mocnitelTisk = 16;
            this.formRP = formRP;
            // formRP must be assigned first, because the jmeno and velikostPaneluZakladni setters
            // both use it.
            jmeno = defaultJmeno;
            this.velikostPaneluZakladni = Nastav.VelikostPaneluMinimalni;
        }


        /// <summary>
        /// Clamps the level to [minMocnitel, maxMocnitel] and recomputes Zvetseni. Writing the
        /// field directly would leave zvetseni stale.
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
        /// Returns minZvetseni * krok^mocnitel. For example, 6 gives about 0.410 * 2.436 = 1.0.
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

        public int maxMocnitel {
            get { return MaxMocnitel; }
            set { MaxMocnitel = value;
                  // If the new maximum is below the current level, the zoom is pulled down through
                  // Mocnitel and the form is told via Zoom(2).
                  if (mocnitel > MaxMocnitel) { Mocnitel = MaxMocnitel;
                                                formRP.Zoom(2);
                  }
            }
        }

        /// <summary>
        /// Scales the base panel size by krok once per level away from zaklMocnitel. 3000x1500
        /// becomes 3480x1740 at level 7 and 2586x1293 at level 5.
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

        public Size velikostPaneluZakladni {
            get { return VelikostPaneluZakladni; }
            set {
                VelikostPaneluZakladni = value;
                int pomMocnitelX, pomMocnitelY;

                Size size = formRP.panel.MaximumSize;
                // The maximum level is zaklMocnitel plus the number of whole krok steps that fit
                // between the base size and the panel's MaximumSize, using the tighter axis. A
                // ratio of 10 gives log 10 / log 1.16 = 15.5, so 15, and the maximum is 21.
                pomMocnitelX = (int)(Math.Log((double)(size.Width / value.Width)) / Math.Log(krok));
                pomMocnitelY = (int)(Math.Log((double)(formRP.panel.MaximumSize.Height / value.Height)) / Math.Log(krok));
                // Goes through the maxMocnitel setter, so the current zoom may be clamped as well.
                maxMocnitel = zaklMocnitel + Math.Min(pomMocnitelX, pomMocnitelY);
            }
        }

        /// <summary>
        /// Setting the name also rewrites the window title.
        /// </summary>
        public string jmeno { get { return Jmeno; } set { Jmeno = value; formRP.Text = jmenoOriznute; } }
        public string jmenoOriznute
        {
            get
            {
                string a = "";
                try {a = formRP.soubory.otevrenoJenKeCteni ? " (Jen ke čtení)" : "";
                } catch { /*doběhne clear a je problém*/ }
                // Line breaks become spaces so the title stays on one line. Any exception while
                // reading the read-only flag leaves the suffix empty.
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
        public Datab databaze;
        public Nastav nastaveni;
        public Vlastnosti vlast;
        public Soubory soubory;
        public PanelPrepisPolozku panelPrepisPolozku;

        public FormRP()
        {
            InitializeComponent();
            soubory = new Soubory(this);
            // Nastav reads panel.MaximumSize, which InitializeComponent has set.
            nastaveni = new Nastav(this);
            vlast = new Vlastnosti(this);
            databaze = new Datab(this, vlast);
            panelPrepisPolozku = new PanelPrepisPolozku(this);
            panel.Controls.Add(panelPrepisPolozku);
            panel.Size = nastaveni.VelikostPaneluPrepoctena;
            ZmenaOznaceni();
            databaze.NastavDostupnostTlacitekVpredZpet();
        }

        /// <summary>
        /// The drawing panel's place in the visible area; it is negative as far as the area is
        /// scrolled.
        /// </summary>
        public Point PanelPozice
        {
            get { return panel.Location; }
            set { panelPlocha.AutoScrollPosition = new Point(-value.X, -value.Y); }
        }

        /// <summary>
        /// Brings the scrolled area in step with the drawing panel's size.
        /// </summary>
        public void NastavPoziciPanelu()
        {
            panelPlocha.AutoScrollMinSize = panel.Size;
        }

        /// <summary>
        /// The top left corner of the visible area in the tree's coordinates.
        /// </summary>
        public Point LevyHorniRohPlochy()
        {
            return new Point((int)(-PanelPozice.X / nastaveni.zvetseni), (int)(-PanelPozice.Y / nastaveni.zvetseni));
        }

        /// <summary>
        /// Draws what lies on the drawing panel itself rather than on the people's panels.
        /// </summary>
        public void KrPanel(Graphics g, int x, int y)
        {
        }

        /// <summary>
        /// 0 zooms in, 1 zooms out, 2 shows the tree again at the current level. The point of the
        /// tree in the middle of the visible area stays there.
        /// </summary>
        public void Zoom(int smer)
        {
            if (databaze == null) return;
            double stareZvetseni = nastaveni.zvetseni;
            Size pulka = new Size(panelPlocha.ClientSize.Width / 2, panelPlocha.ClientSize.Height / 2);
            PointF stred = new PointF((float)((pulka.Width - PanelPozice.X) / stareZvetseni), (float)((pulka.Height - PanelPozice.Y) / stareZvetseni));
            if (smer == 0) nastaveni.Mocnitel++;
            if (smer == 1) nastaveni.Mocnitel--;
            panel.Size = nastaveni.VelikostPaneluPrepoctena;
            NastavPoziciPanelu();
            databaze.PrekresliZoom();
            PanelPozice = new Point(pulka.Width - (int)(stred.X * nastaveni.zvetseni), pulka.Height - (int)(stred.Y * nastaveni.zvetseni));
        }

        #region Myš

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
            if (e.Button != MouseButtons.Left) return;
            if ((ModifierKeys & Keys.Control) == Keys.Control)
                clovek.Oznaceno = !clovek.Oznaceno;
            else if (!clovek.Oznaceno)
                databaze.OdznacitKrome(clovek.cislo);
            ZmenaOznaceni();
            if (!clovek.Oznaceno) return;
            tahnuti = true;
            tahnutiOdkud = Control.MousePosition;
            tahnutiPosunuto = Size.Empty;
            krokPresunu = databaze.KrokZOznacenych("Přesun osob");
        }

        /// <summary>
        /// Moves the selected people by whole steps of the grid nastaveni.mriz.
        /// </summary>
        public void OsobaMouseMove(Clovek clovek, MouseEventArgs e)
        {
            if (!tahnuti) return;
            Point mys = Control.MousePosition;
            int mriz = Math.Max(1, nastaveni.mriz);
            Size posun = new Size(
                (int)Math.Round((mys.X - tahnutiOdkud.X) / nastaveni.zvetseni / mriz) * mriz,
                (int)Math.Round((mys.Y - tahnutiOdkud.Y) / nastaveni.zvetseni / mriz) * mriz);
            if (posun == tahnutiPosunuto) return;
            if (!databaze.presun)
            {
                databaze.presun = true;
                databaze.OznacenymZneviditelniCary();
            }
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
            if (!databaze.presun) return;
            databaze.presun = false;
            databaze.PridejAkci(krokPresunu);
            for (int a = 0; a < databaze.pocetLidi; a++)
            {
                Clovek c = databaze[a];
                if (!c.Oznaceno) continue;
                databaze.PridatKPrekresleni(a);
                databaze.PridatKPrekresleni(c.predek);
                for (int i = 0; i < c.pocetPartneru; i++) databaze.PridatKPrekresleni(c.partneri[i]);
                foreach (int potomek in c.potomci) databaze.PridatKPrekresleni(potomek);
            }
            databaze.Prekresli(true);
            databaze.KontrolaPozice(true);
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            databaze.Odznacit();
            ZmenaOznaceni();
        }

        #endregion

        /// <summary>
        /// Shows the selection and brings the menus in step with it.
        /// </summary>
        public void ZmenaOznaceni()
        {
            databaze.NastavDostupnostTlacitekVlozitAtdCloveci();
            toolStripButton24.Enabled = odstranitToolStripMenuItem.Enabled;
            vlast.Prepis();
        }

        /// <summary>
        /// A new person at the visible area, selected, as one undo step.
        /// </summary>
        public void PridejOsobu(Pohlavi pohlavi)
        {
            Point roh = LevyHorniRohPlochy();
            int mriz = Math.Max(1, nastaveni.mriz);
            int cislo = databaze.NovyClovek(pohlavi, (roh.X + 100) / mriz * mriz, (roh.Y + 100) / mriz * mriz, -1, -1, panel, nastaveni, false);
            Clovek clovek = databaze[cislo];
            for (int i = 0; i < 300 && clovek.JsemVeVzdKonfliktu(); i++)
                clovek.x += 2 * Clovek.velikostZnaku;
            Krok krok = new Krok("Vložení osoby");
            krok.dilciKroky.Add(new Krok.DilciKrok(clovek, databaze.OdstranKrok, databaze.VlozKrokBezPosunuVztahu));
            databaze.PridejAkci(krok);
            databaze.OdznacitKrome(cislo);
            databaze.KontrolaPozice(true);
            databaze.PridatKPrekresleni(cislo);
            databaze.Prekresli(true);
            ZmenaOznaceni();
        }

        /// <summary>
        /// Text size 0 to 4 (-1 keeps it) and bold (null keeps it) for the selected people, as one undo
        /// step.
        /// </summary>
        void NastavPismoOznacenych(int velikostIndex, bool? tucne)
        {
            databaze.PridejAkci(databaze.KrokZOznacenych("Změna písma"));
            for (int a = 0; a < databaze.pocetLidi; a++)
            {
                if (!databaze[a].Oznaceno) continue;
                if (velikostIndex >= 0) databaze[a].prep.VelikostIndex = velikostIndex;
                if (tucne.HasValue) databaze[a].prep.tucne = tucne.Value;
                databaze.PridatKPrekresleni(a);
                databaze.PridatKPrekresleni(databaze[a].predek);
            }
            databaze.DataZmenena();
            databaze.Prekresli(true);
            ZmenaOznaceni();
        }

        private void velikostPisma_Click(object sender, EventArgs e)
        {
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
            ZmenaOznaceni();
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
