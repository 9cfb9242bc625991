using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Modal dialog that renders the whole tree into exportovanaBitmapa at the chosen zoom level,
    /// with the margin and the title, and records where each person lies in it. Storno stops it.
    /// </summary>
    public class ExportVlastni : System.Windows.Forms.Form
    {
        public bool uspesneExportovano;
        public bool ukoncenoUzivatelem;
        public Exception exc;
        public Bitmap exportovanaBitmapa;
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

        private void ExportVlastni_Shown(object sender, EventArgs e)
        {
            Datab databaze = formRP.databaze;
            Nastav nastaveni = formRP.nastaveni;
            int puvodniMocnitel = nastaveni.Mocnitel;
            try
            {
                databaze.Odznacit();
                nastaveni.Mocnitel = mocnitelZvetseni;
                databaze.PrekresliZoom();
                Vykresli();
                uspesneExportovano = !ukoncenoUzivatelem;
            }
            catch (Exception chyba)
            {
                exc = chyba;
            }
            finally
            {
                nastaveni.Mocnitel = puvodniMocnitel;
                formRP.Zoom(2);
                formRP.ZmenaOznaceni();
            }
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
            Datab databaze = formRP.databaze;
            Nastav nastaveni = formRP.nastaveni;
            Rectangle rodokmen = Rectangle.Empty;
            for (int i = 0; i < databaze.pocetLidi; i++)
            {
                Clovek.Panely panely = databaze[i].panely;
                foreach (Panel p in new Panel[] { panely.panelZnak, panely.panelPopis, panely.panelRovn, panely.panelHorni, panely.panelDolni, panely.panelVztah, panely.panelKPredkum })
                    if (p.Width > 0 && p.Height > 0 && p.Visible)
                        rodokmen = rodokmen.IsEmpty ? p.Bounds : Rectangle.Union(rodokmen, p.Bounds);
            }
            Font pismoNadpisu = new Font(nastaveni.font, Math.Max(1f, (float)(16 * nastaveni.zvetseni)), FontStyle.Bold);
            Size nadpis = doplnitNadpis ? TextRenderer.MeasureText(nastaveni.jmenoOriznute, pismoNadpisu, Size.Empty, TextFormatFlags.NoPrefix) : Size.Empty;
            int vyskaNadpisu = doplnitNadpis ? nadpis.Height + okraj : 0;
            Size velikost = new Size(Math.Max(rodokmen.Width, nadpis.Width) + 2 * okraj, rodokmen.Height + vyskaNadpisu + 2 * okraj);
            Point posun = new Point(okraj - rodokmen.X + (velikost.Width - 2 * okraj - rodokmen.Width) / 2, okraj + vyskaNadpisu - rodokmen.Y);

            Bitmap bitmapa = new Bitmap(velikost.Width, velikost.Height);
            plochyOsobDetail = new Export.PlochaOsoby[databaze.pocetLidi];
            using (Graphics g = Graphics.FromImage(bitmapa))
            {
                g.Clear(Color.White);
                if (doplnitNadpis)
                    TextRenderer.DrawText(g, nastaveni.jmenoOriznute, pismoNadpisu, new Point((velikost.Width - nadpis.Width) / 2, okraj), Color.Black, TextFormatFlags.NoPrefix);
                formRP.KrPanel(g, posun.X, posun.Y);
                for (int i = 0; i < databaze.pocetLidi && !ukoncenoUzivatelem; i++)
                {
                    Clovek clovek = databaze[i];
                    clovek.KresliDo(g, posun.X, posun.Y);
                    Export.PlochaOsoby plocha = new Export.PlochaOsoby();
                    plocha.znakZobrazen = true;
                    plocha.znak = clovek.panely.panelZnak.Bounds;
                    plocha.znak.Offset(posun);
                    plocha.popis = clovek.panely.panelPopis.Visible ? clovek.panely.panelPopis.Bounds
                        : new Rectangle(plocha.znak.Left + plocha.znak.Width / 2 - posun.X, plocha.znak.Bottom - posun.Y, 0, 0);
                    plocha.popis.Offset(posun);
                    plochyOsobDetail[i] = plocha;
                    progressBar.Value = (i + 1) * 100 / databaze.pocetLidi;
                    Application.DoEvents();
                }
            }
            pismoNadpisu.Dispose();
            exportovanaBitmapa = Zmensit(bitmapa);
        }

        /// <summary>
        /// Scales the picture and the people's places down to velikostHTML where it is larger.
        /// </summary>
        Bitmap Zmensit(Bitmap bitmapa)
        {
            int delsi = Math.Max(bitmapa.Width, bitmapa.Height);
            if (velikostHTML <= 0 || delsi <= velikostHTML) return bitmapa;
            double pomer = (double)velikostHTML / delsi;
            Bitmap mensi = new Bitmap(bitmapa, (int)(bitmapa.Width * pomer), (int)(bitmapa.Height * pomer));
            bitmapa.Dispose();
            foreach (Export.PlochaOsoby plocha in plochyOsobDetail)
            {
                plocha.znak = Zmensit(plocha.znak, pomer);
                plocha.popis = Zmensit(plocha.popis, pomer);
            }
            return mensi;
        }

        static Rectangle Zmensit(Rectangle r, double pomer)
        {
            return new Rectangle((int)(r.X * pomer), (int)(r.Y * pomer), (int)(r.Width * pomer), (int)(r.Height * pomer));
        }

        private void buttonStorno_Click(object sender, EventArgs e)
        {
            ukoncenoUzivatelem = true;
        }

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
