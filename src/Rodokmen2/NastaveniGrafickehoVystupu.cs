/*
 * Holds one graphic scheme for exporting the tree: serializable setting groups, the helpers that
 * draw symbols, lines and text by them, and the dialog handlers that edit them. Schemes are read
 * from and written to .sch files as a nine-item object array through BinaryFormatter. The system
 * scheme is built in code and is never written or deleted. Drawing fills any empty image slot with
 * a plain default, so a scheme with gaps still draws. The dialog copies the groups into its
 * controls on Load; OK and Preview first run PrevezmiOvladace, which checks every number before it
 * writes anything back, and OK then saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// A graphic scheme of the export and the dialog that edits it (controls in
    /// NastaveniGrafickehoVystupu3.cs, laid out in NastaveniGrafickehoVystupu2.cs). The settings
    /// live in the groups below; schemes are kept in the application data folder, and the
    /// system scheme, made in code, can be used but not changed.
    /// </summary>
    public partial class NastaveniGrafickehoVystupu
    {
        /// <summary>
        /// Symbols: an image for each sex (Pohlavi) and variant 0-3.
        /// </summary>
        [Serializable]
        public class ZnakOsoby
        {
            /// <summary>
            /// Indexed [(int)Pohlavi, variant], with rows in the same order as the picture-box rows
            /// in ObrazkyZnaku. ObrazekZnaku draws a null slot with the plain shape from
            /// ZakladniZnak.
            /// </summary>
            public Obrazek[,] obrazky = new Obrazek[4, 4];
            /// <summary>
            /// Scale of the image against the symbol's rectangle, applied around its centre in
            /// KresliZnak. For example, 1.5 on a 40 by 40 symbol gives a 60 by 60 image shifted 10
            /// pixels up and left.
            /// </summary>
            public float zoom = 1;
            public bool kreslitTransparentne = true;
            /// <summary>
            /// Colour key left out of the symbol image when kreslitTransparentne is set; KresliZnak
            /// never asks for colour replacement.
            /// </summary>
            public Color barvaTransparentni = Color.White;
            public bool ramObrazek, ramZnak;
            public Color barvaRamu = Color.Black;
            /// <summary>
            /// Font of the age written in the symbol, scaled by the export zoom through Zvetsene;
            /// its colour barvaPisma also draws the cross over dead people.
            /// </summary>
            public Font pismo = new Font(FontFamily.GenericSansSerif, 7f);
            public Color barvaPisma = Color.Black;
            /// <summary>
            /// skrtatMrtve draws the diagonal cross for a dead person. vekVeZnaku writes the age,
            /// and only when the age given to KresliZnak is not negative.
            /// </summary>
            public bool skrtatMrtve = true, vekVeZnaku = true;
        }

        /// <summary>
        /// The caption under a person's symbol.
        /// </summary>
        [Serializable]
        public class Popisky
        {
            /// <summary>
            /// Font of the caption; the preview measures the text with it through VelikostTextu and
            /// centres the box under the symbol.
            /// </summary>
            public Font pismo = new Font(FontFamily.GenericSansSerif, 8f);
            public Color barvaPisma = Color.Black;
            public bool podklad;
            public Color barvaPodkladu = Color.LightYellow;
            public bool ram;
            public Color barvaRamu = Color.Gray;
            /// <summary>
            /// posunuti is the gap in pixels between the symbol's bottom and the caption box;
            /// mezeraText is the padding added on every side of the measured text.
            /// </summary>
            public int posunuti = 2, mezeraText = 1;
        }

        /// <summary>
        /// Line images: above a person up to its parents (nad), below a person down to its
        /// children (pod), and between partners (rovn); each is start, middle (repeated), end.
        /// </summary>
        [Serializable]
        public class SpojCary
        {
            /// <summary>
            /// Each array holds the start, middle and end images in that order, as KresliCaru reads
            /// them. A null part is drawn as a plain black 2 by 2 image from CastCary.
            /// </summary>
            public Obrazek[] caryNad = new Obrazek[3], caryPod = new Obrazek[3], caryRovn = new Obrazek[3];
            /// <summary>
            /// The preview multiplies a base thickness of 2 pixels by these and keeps at least 1
            /// pixel, so zoom 1.5 gives 3 and zoom 0.3 gives 1.
            /// </summary>
            public float zoomNad = 1, zoomPod = 1, zoomRovn = 1;
            /// <summary>
            /// In the preview, mezeraNad shortens the line above the child and leaves that many
            /// pixels free above the child's symbol.
            /// </summary>
            public int mezeraNad, mezeraPod;
            public bool nahraditBarvuNad = true, kreslitTranspNad, kreslitTranspPod, nahraditBarvuRovn = true, kreslitTranspRovn;
            /// <summary>
            /// In the preview each colour is the key colour of its line images. For nad and rovn
            /// lines the key is replaced by black when their nahradit flag is set; pod lines are
            /// never recoloured and use the key only for transparency.
            /// </summary>
            public Color barvaNad = Color.Black, barvaPod = Color.White, barvaRovn = Color.Black;
        }

        /// <summary>
        /// The captions of partner relations: dates above the partners' line, the note below.
        /// </summary>
        [Serializable]
        public class PopisVztahu
        {
            public Font pismo = new Font(FontFamily.GenericSansSerif, 7f);
            public Color barvaPisma = Color.Black;
            public int mezeraCaraRovnText = 2, mezeraCaraPodText = 2;
            public bool nahraditBarvuPisma = true;
        }

        /// <summary>
        /// Special relations: the line between the two people, the icon and the caption.
        /// </summary>
        [Serializable]
        public class SpecVztahy
        {
            /// <summary>
            /// Start, middle and end images of the special-relation line, with the same null
            /// fallback to CastCary as the other lines.
            /// </summary>
            public Obrazek[] cary = new Obrazek[3];
            public float zoom = 1;
            public int mezeraCaraOsoba = 4;
            public bool nahraditBarvu = true, kreslitTransparentne;
            public Color barva = Color.Black;
            public int sirkaIkony = 32, vyskaIkony = 16, mezeraIkonaText = 2, mezeraOkolo = 2;
            public Font pismo = new Font(FontFamily.GenericSansSerif, 7f);
            public Color barvaPisma = Color.Black;
            public bool nahraditBarvuPisma = true, podklad, ram, jenPodText;
            public Color barvaPodkladu = Color.White, barvaRamu = Color.Gray;
        }

        /// <summary>
        /// The caption of the link to the parents.
        /// </summary>
        [Serializable]
        public class VztahKPredkum
        {
            public Font pismo = new Font(FontFamily.GenericSansSerif, 7f);
            public Color barvaPisma = Color.Black;
            public bool nahraditBarvuPisma = true, podklad, ram;
            public Color barvaPodkladu = Color.White, barvaRamu = Color.Gray;
            public int mezeraNahore = 2, mezeraDole = 2, mezeraOkolo = 1;
        }

        /// <summary>
        /// The background of the picture and the title.
        /// </summary>
        [Serializable]
        public class Pozadi
        {
            public bool kreslitPodklad;
            /// <summary>
            /// Replaced as a whole by buttonPodkladPozadi_Click, which also turns kreslitPodklad
            /// on; its dlazdice flag records whether the user chose tiling over stretching.
            /// </summary>
            public PodkladSer podklad = new PodkladSer();
            public bool kreslitRam;
            public Color barvaRamu = Color.Black;
            public int mezeryZbyle = 10;
            public bool kreslitNadpis;
            public Font pismoNadpisu = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
            public Color barvaNadpisu = Color.Black;
            public bool podkladNadpisu, ramNadpisu;
            public Color barvaPodkladuNadpisu = Color.White, barvaRamuNadpisu = Color.Black;
            public int mezeraOkoloNadpisu = 4, mezeraNadNadpisem = 0, mezeraPodNadpisem = 10;
        }

        /// <summary>
        /// The file of the scheme in the schemes folder; null for the system scheme.
        /// </summary>
        string soubor;

        #region Schémata

        /// <summary>
        /// Path of the schemes folder, asked from Static.GetApplicationDataPath on each access.
        /// </summary>
        static string Slozka { get { return Static.GetApplicationDataPath("schemata"); } }

        /// <summary>
        /// The system scheme first, then the user's schemes from the schemes folder.
        /// </summary>
        public static List<NastaveniGrafickehoVystupu> NactiSchemata()
        {
            List<NastaveniGrafickehoVystupu> schemata = new List<NastaveniGrafickehoVystupu>();
            // The system scheme always comes first, so the list is never empty, even when the
            // folder holds no scheme.
            schemata.Add(Systemove());
            // Files are read in sorted order of their paths. Nove names files by a random GUID, so
            // this order follows neither creation time nor scheme name.
            foreach (string cesta in Directory.GetFiles(Slozka, "*.sch").OrderBy(c => c))
            {
                try
                {
                    // A file that fails to load in any way is reported through Static.Varovani and
                    // left out, so one damaged file does not stop the others.
                    schemata.Add(Nacti(cesta));
                }
                catch (Exception exc)
                {
                    Static.Varovani("Schéma " + cesta + " nelze načíst.", exc);
                }
            }
            return schemata;
        }

        /// <summary>
        /// The plain scheme made in code: black shapes for the symbols and plain lines.
        /// </summary>
        public static NastaveniGrafickehoVystupu Systemove()
        {
            NastaveniGrafickehoVystupu schema = new NastaveniGrafickehoVystupu();
            schema.nazev = "Základní";
            schema.popis = "Jednoduché černobílé schéma.";
            // systemovy makes Uloz and Odstran do nothing and disables OK in the dialog, so this
            // scheme can be used but not stored.
            schema.systemovy = true;
            schema.checkBoxSystemovy.Checked = true;
            return schema;
        }

        /// <summary>
        /// A new scheme with the settings of the system scheme.
        /// </summary>
        public static NastaveniGrafickehoVystupu Nove()
        {
            NastaveniGrafickehoVystupu schema = new NastaveniGrafickehoVystupu();
            // Only the file name is chosen here: 32 hexadecimal digits of a new GUID plus .sch.
            // Nothing is written until Uloz, and the settings are those of any new instance, as in
            // Systemove.
            schema.soubor = Path.Combine(Slozka, Guid.NewGuid().ToString("N") + ".sch");
            return schema;
        }

        public static NastaveniGrafickehoVystupu Nacti(string cesta)
        {
            object[] data;
            // The file holds one object array written by Uloz; the index of each item below must
            // match its position in that array.
            using (FileStream fs = new FileStream(cesta, FileMode.Open, FileAccess.Read))
                data = (object[])new BinaryFormatter().Deserialize(fs);
            // Every group of the new instance is replaced by the stored one. An item of the wrong
            // type raises InvalidCastException, which NactiSchemata catches like any other
            // failure.
            NastaveniGrafickehoVystupu schema = new NastaveniGrafickehoVystupu();
            schema.soubor = cesta;
            schema.nazev = (string)data[0];
            schema.popis = (string)data[1];
            schema.znakOsoby = (ZnakOsoby)data[2];
            schema.popisky = (Popisky)data[3];
            schema.spojCary = (SpojCary)data[4];
            schema.popisVztahu = (PopisVztahu)data[5];
            schema.specVztahy = (SpecVztahy)data[6];
            schema.vztahyKPredkum = (VztahKPredkum)data[7];
            schema.pozadi = (Pozadi)data[8];
            return schema;
        }

        public void Uloz()
        {
            // The system scheme has no file and is never written.
            if (systemovy) return;
            // FileMode.Create truncates an existing file, so saving replaces the scheme's previous
            // contents completely.
            using (FileStream fs = new FileStream(soubor, FileMode.Create, FileAccess.Write))
                new BinaryFormatter().Serialize(fs, new object[] { nazev, popis, znakOsoby, popisky, spojCary, popisVztahu, specVztahy, vztahyKPredkum, pozadi });
        }

        public void Odstran()
        {
            // Nothing happens for the system scheme or when the file does not exist.
            if (!systemovy && File.Exists(soubor)) File.Delete(soubor);
        }

        /// <summary>
        /// The image in the scheme, or the one of the system scheme where it has none.
        /// </summary>
        public Obrazek ObrazekZnaku(Pohlavi pohlavi, int varianta)
        {
            // The fallback is built anew on each call and not stored, so an empty slot stays empty
            // in the scheme itself.
            return znakOsoby.obrazky[(int)pohlavi, varianta] ?? ZakladniZnak(pohlavi, varianta);
        }

        /// <summary>
        /// A plain black shape on white of the symbol set for the sex, crossed for variants 1 and 3.
        /// </summary>
        static Obrazek ZakladniZnak(Pohlavi pohlavi, int varianta)
        {
            // Shapes are drawn on a 60 by 60 white bitmap with a 4 pixel pen. They are inset by 2
            // pixels so the stroke reaches the edge without being clipped.
            using (Bitmap bitmapa = new Bitmap(60, 60))
            using (Graphics g = Graphics.FromImage(bitmapa))
            using (Pen pero = new Pen(Color.Black, 4))
            {
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // muž gets a square, žena a circle, neznámé a diamond, and any other value a
                // triangle.
                if (pohlavi == Pohlavi.muž) g.DrawRectangle(pero, 2, 2, 56, 56);
                else if (pohlavi == Pohlavi.žena) g.DrawEllipse(pero, 2, 2, 56, 56);
                else if (pohlavi == Pohlavi.neznámé) g.DrawPolygon(pero, new Point[] { new Point(30, 2), new Point(58, 30), new Point(30, 58), new Point(2, 30) });
                else g.DrawPolygon(pero, new Point[] { new Point(30, 2), new Point(58, 58), new Point(2, 58) });
                // Odd variants are the dead ones (see Varianta), so variants 1 and 3 get a stroke
                // from bottom left to top right.
                if (varianta % 2 == 1) g.DrawLine(pero, 2, 58, 58, 2);
                return new Obrazek(bitmapa, false);
            }
        }

        /// <summary>
        /// The line part in the scheme, or a plain black one.
        /// </summary>
        public static Obrazek CastCary(Obrazek[] casti, int i)
        {
            // A missing part is a fresh 2 by 2 black bitmap. Because it is square, KresliCaru
            // makes its start, end and middle pieces exactly as long as the line is thick.
            if (casti[i] != null) return casti[i];
            using (Bitmap bitmapa = new Bitmap(2, 2))
            using (Graphics g = Graphics.FromImage(bitmapa))
            {
                g.Clear(Color.Black);
                return new Obrazek(bitmapa, false);
            }
        }

        #endregion

        #region Kreslení

        /// <summary>
        /// An image into the rectangle; the key colour is left out, or replaced by nova.
        /// </summary>
        public static void KresliObrazek(Graphics g, Image obr, Rectangle kam, bool transparentne, Color klic, bool nahradit, Color nova)
        {
            using (ImageAttributes atributy = new ImageAttributes())
            {
                // Replacement wins over transparency: when nahradit is set and the colours differ,
                // pixels of the key colour are recoloured to nova and none become transparent.
                // When the two colours are equal there is nothing to replace, so the key is made
                // transparent if transparentne is set.
                if (nahradit && nova.ToArgb() != klic.ToArgb())
                    atributy.SetRemapTable(new ColorMap[] { new ColorMap { OldColor = klic, NewColor = nova } });
                else if (transparentne)
                    atributy.SetColorKey(klic, klic);
                // The whole source image is stretched into kam.
                g.DrawImage(obr, kam, 0, 0, obr.Width, obr.Height, GraphicsUnit.Pixel, atributy);
            }
        }

        /// <summary>
        /// A line along the rectangle from three images: the start and end keep their
        /// proportions to the line's thickness, the middle is repeated between them.
        /// </summary>
        public static void KresliCaru(Graphics g, Obrazek[] casti, Rectangle kam, bool svisle, bool transparentne, Color klic, bool nahradit, Color nova)
        {
            if (kam.Width <= 0 || kam.Height <= 0) return;
            // Each image obtained here is disposed at the end of this method.
            Image zacatek = CastCary(casti, 0).GetObr(), stred = CastCary(casti, 1).GetObr(), konec = CastCary(casti, 2).GetObr();
            // Thickness runs across the line and length along it, so the same code serves vertical
            // and horizontal lines.
            int tloustka = svisle ? kam.Width : kam.Height, delka = svisle ? kam.Height : kam.Width;
            int dZac = Math.Min(delka / 2, Math.Max(1, (svisle ? zacatek.Height * tloustka / Math.Max(1, zacatek.Width) : zacatek.Width * tloustka / Math.Max(1, zacatek.Height))));
            int dKon = Math.Min(delka - dZac, Math.Max(1, (svisle ? konec.Height * tloustka / Math.Max(1, konec.Width) : konec.Width * tloustka / Math.Max(1, konec.Height))));
            int dStr = Math.Max(1, svisle ? stred.Height * tloustka / Math.Max(1, stred.Width) : stred.Width * tloustka / Math.Max(1, stred.Height));
            // Maps an offset and a length along the line onto a rectangle that spans the full
            // thickness.
            Func<int, int, Rectangle> usek = (od, d) => svisle ? new Rectangle(kam.X, kam.Y + od, kam.Width, d) : new Rectangle(kam.X + od, kam.Y, d, kam.Height);
            KresliCastCary(g, zacatek, usek(0, dZac), transparentne, klic, nahradit, nova);
            // Middle pieces fill the span between start and end, and the last one is cut short to
            // stop exactly where the end begins. In the example above, the span from 4 to 36 takes
            // eight pieces.
            for (int od = dZac; od < delka - dKon; od += dStr)
                KresliCastCary(g, stred, usek(od, Math.Min(dStr, delka - dKon - od)), transparentne, klic, nahradit, nova);
            KresliCastCary(g, konec, usek(delka - dKon, dKon), transparentne, klic, nahradit, nova);
            zacatek.Dispose();
            stred.Dispose();
            konec.Dispose();
        }

        /// <summary>
        /// A part of a line enlarged pixel by pixel to the rectangle and drawn unscaled, so that a
        /// thick line stays solid where a scaled image would fade at its edges.
        /// </summary>
        static void KresliCastCary(Graphics g, Image cast, Rectangle kam, bool transparentne, Color klic, bool nahradit, Color nova)
        {
            if (kam.Width <= 0 || kam.Height <= 0) return;
            using (Bitmap zdroj = new Bitmap(cast))
            using (Bitmap zvetsena = new Bitmap(kam.Width, kam.Height))
            {
                // Nearest-neighbour enlargement: target column x takes source column x * source
                // width / target width. A 2 pixel wide source in a 5 pixel target maps columns 0,
                // 0, 0, 1, 1, so no pixels are blended and the key colour stays exact for
                // KresliObrazek.
                for (int x = 0; x < kam.Width; x++)
                    for (int y = 0; y < kam.Height; y++)
                        zvetsena.SetPixel(x, y, zdroj.GetPixel(x * zdroj.Width / kam.Width, y * zdroj.Height / kam.Height));
                // The enlarged bitmap already has the size of kam, so KresliObrazek draws it at
                // 1:1.
                KresliObrazek(g, zvetsena, kam, transparentne, klic, nahradit, nova);
            }
        }

        /// <summary>
        /// Text centred in the rectangle with its background and frame.
        /// </summary>
        public static void KresliText(Graphics g, string text, Font pismo, Color barva, Rectangle kam, bool podklad, Color barvaPodkladu, bool ram, Color barvaRamu)
        {
            if (podklad)
                using (SolidBrush stetec = new SolidBrush(barvaPodkladu)) g.FillRectangle(stetec, kam);
            // The frame stops one pixel short of the right and bottom edges, because DrawRectangle
            // covers Width + 1 by Height + 1 pixels.
            if (ram)
                using (Pen pero = new Pen(barvaRamu)) g.DrawRectangle(pero, kam.X, kam.Y, kam.Width - 1, kam.Height - 1);
            // NoPrefix keeps an ampersand as a literal character instead of an underline marker;
            // line breaks in the text give several lines.
            TextRenderer.DrawText(g, text, pismo, kam, barva, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }

        public static Size VelikostTextu(string text, Font pismo, int mezera)
        {
            // Empty text takes no space at all, not even the padding.
            if (text == "") return Size.Empty;
            Size velikost = TextRenderer.MeasureText(text, pismo, Size.Empty, TextFormatFlags.NoPrefix);
            // The padding mezera is added on each side: text measuring 50 by 14 with mezera 1
            // gives 52 by 16.
            return new Size(velikost.Width + 2 * mezera, velikost.Height + 2 * mezera);
        }

        /// <summary>
        /// The font scaled by the zoom of the export.
        /// </summary>
        public static Font Zvetsene(Font pismo, double zvetseni)
        {
            // The size has a floor of 1 point, so a tiny zoom cannot give a zero size: 7 points at
            // zoom 0.1 gives 1 point instead of 0.7. The caller owns the new font and disposes it.
            return new Font(pismo.FontFamily, Math.Max(1f, (float)(pismo.Size * zvetseni)), pismo.Style);
        }

        /// <summary>
        /// A person's symbol by the scheme: the image of the sex and variant scaled by the zoom
        /// around the symbol's place, its frames, the age and the cross.
        /// </summary>
        public void KresliZnak(Graphics g, Rectangle znak, Pohlavi pohlavi, int varianta, int vek, bool mrtvy, double zvetseni)
        {
            // The image size follows znakOsoby.zoom. Its rectangle is centred on the symbol's
            // rectangle and may be larger or smaller than it.
            Size velikost = new Size((int)(znak.Width * znakOsoby.zoom), (int)(znak.Height * znakOsoby.zoom));
            Rectangle obr = new Rectangle(znak.X + (znak.Width - velikost.Width) / 2, znak.Y + (znak.Height - velikost.Height) / 2, velikost.Width, velikost.Height);
            using (Image obrazek = ObrazekZnaku(pohlavi, varianta).GetObr())
                KresliObrazek(g, obrazek, obr, znakOsoby.kreslitTransparentne, znakOsoby.barvaTransparentni, false, Color.Empty);
            using (Pen pero = new Pen(znakOsoby.barvaRamu))
            {
                // ramObrazek frames the scaled image and ramZnak the symbol's own rectangle; at
                // zoom 1 the two frames coincide.
                if (znakOsoby.ramObrazek) g.DrawRectangle(pero, obr.X, obr.Y, obr.Width - 1, obr.Height - 1);
                if (znakOsoby.ramZnak) g.DrawRectangle(pero, znak.X, znak.Y, znak.Width - 1, znak.Height - 1);
            }
            // The cross runs over the scaled image from bottom left to top right. Its pen is at
            // least 1 pixel and grows with the export zoom.
            if (znakOsoby.skrtatMrtve && mrtvy)
                using (Pen pero = new Pen(znakOsoby.barvaPisma, Math.Max(1, (float)zvetseni)))
                    g.DrawLine(pero, obr.Left, obr.Bottom, obr.Right, obr.Top);
            // The age is centred in the image rectangle; a negative vek means no age is written.
            if (znakOsoby.vekVeZnaku && vek >= 0)
                using (Font pismo = Zvetsene(znakOsoby.pismo, zvetseni))
                    KresliText(g, vek.ToString(), pismo, znakOsoby.barvaPisma, obr, false, Color.Empty, false, Color.Empty);
        }

        /// <summary>
        /// The variant of a person's symbol: 0 living, 1 dead, 2 living with pictures, 3 dead
        /// with pictures.
        /// </summary>
        public static int Varianta(Clovek clovek)
        {
            // Two independent parts: being dead adds 1 and having at least one picture adds 2, so
            // a dead person with pictures gets 3. A null picture list counts as none.
            return (clovek.Mrtvy ? 1 : 0) + (clovek.obrazky != null && clovek.obrazky.Count > 0 ? 2 : 0);
        }

        #endregion

        #region Dialog

        /// <summary>
        /// Fills every control from the scheme's groups; OK is disabled for the system scheme, so
        /// it cannot be saved from here.
        /// </summary>
        private void NastaveniGrafickehoVystupu_Load(object sender, EventArgs e)
        {
            textBoxNazev.Text = nazev;
            richTextBoxPopis.Text = popis;
            buttonOK.Enabled = !systemovy;
            // Empty slots are shown with ObrazekZnaku's fallback. PrevezmiOvladace copies whatever
            // the boxes hold back into the scheme, so the fallback images shown here become the
            // scheme's own once the dialog is taken over.
            PictureBoxExport[,] znaky = ObrazkyZnaku();
            for (int p = 0; p < 4; p++)
                for (int v = 0; v < 4; v++)
                    znaky[p, v].obr = ObrazekZnaku((Pohlavi)p, v);
            PictureBoxExport[][] cary = ObrazkyCar();
            // The order of these arrays must match the rows of ObrazkyCar: nad, pod, rovn, then
            // the special relations.
            Obrazek[][] casti = new Obrazek[][] { spojCary.caryNad, spojCary.caryPod, spojCary.caryRovn, specVztahy.cary };
            for (int c = 0; c < cary.Length; c++)
                for (int i = 0; i < 3; i++)
                    cary[c][i].obr = CastCary(casti[c], i);
            NastavCislo(textBoxZoomZnak, znakOsoby.zoom);
            checkBoxKrTranspZnak.Checked = znakOsoby.kreslitTransparentne;
            buttonTrBarvyZnak.BackColor = znakOsoby.barvaTransparentni;
            checkBoxRamObrazek.Checked = znakOsoby.ramObrazek;
            checkBoxRamZnak.Checked = znakOsoby.ramZnak;
            buttonRamZnak.BackColor = znakOsoby.barvaRamu;
            NastavPismo(buttonPismoZnak, znakOsoby.pismo, znakOsoby.barvaPisma);
            checkBoxSkrtatMrtve.Checked = znakOsoby.skrtatMrtve;
            checkBoxVekVeZnaku.Checked = znakOsoby.vekVeZnaku;
            NastavPismo(buttonPismoPopis, popisky.pismo, popisky.barvaPisma);
            checkBoxPodkladPopis.Checked = popisky.podklad;
            buttonPodkladPopis.BackColor = popisky.barvaPodkladu;
            checkBoxRamPopis.Checked = popisky.ram;
            buttonRamPopis.BackColor = popisky.barvaRamu;
            NastavCislo(textBoxPosunutiPopis, popisky.posunuti);
            NastavCislo(textBoxMezeraTextPopis, popisky.mezeraText);
            NastavCislo(textBoxZoomCaryNad, spojCary.zoomNad);
            NastavCislo(textBoxMezeraCaryNad, spojCary.mezeraNad);
            checkBoxNahraditBarvuNad.Checked = spojCary.nahraditBarvuNad;
            checkBoxKrTranspNad.Checked = spojCary.kreslitTranspNad;
            buttonBarvyNad.BackColor = spojCary.barvaNad;
            NastavCislo(textBoxZoomCaryPod, spojCary.zoomPod);
            NastavCislo(textBoxMezeraCaryPod, spojCary.mezeraPod);
            checkBoxTrBarvyCaryPod.Checked = spojCary.kreslitTranspPod;
            buttonTrBarvyCaryPod.BackColor = spojCary.barvaPod;
            NastavCislo(textBoxZoomCara, spojCary.zoomRovn);
            checkBoxNahrBarvuRovn.Checked = spojCary.nahraditBarvuRovn;
            checkBoxKrTranspRovn.Checked = spojCary.kreslitTranspRovn;
            buttonBarvyRovn.BackColor = spojCary.barvaRovn;
            NastavPismo(buttonPismoNormalni, popisVztahu.pismo, popisVztahu.barvaPisma);
            NastavCislo(textBoxMezeraCaraRovnText, popisVztahu.mezeraCaraRovnText);
            NastavCislo(textBoxMezeraCaraPodText, popisVztahu.mezeraCaraPodText);
            checkBoxNahraditBarvuPismaPartneru.Checked = popisVztahu.nahraditBarvuPisma;
            NastavCislo(textBoxZoomSpec, specVztahy.zoom);
            NastavCislo(textBoxMezeraCaraSpecOsoba, specVztahy.mezeraCaraOsoba);
            checkBoxNahrBarvuSpec.Checked = specVztahy.nahraditBarvu;
            checkBoxKrTranspSpec.Checked = specVztahy.kreslitTransparentne;
            buttonBarvySpec.BackColor = specVztahy.barva;
            NastavCislo(textBoxWIkonaSpec, specVztahy.sirkaIkony);
            NastavCislo(textBoxHIkonaSpec, specVztahy.vyskaIkony);
            NastavCislo(textBoxMezeraIkonaTextSpec, specVztahy.mezeraIkonaText);
            // Setting Value throws ArgumentOutOfRangeException when the stored number lies outside
            // the control's Minimum and Maximum.
            numericUpDownMezeraOkoloSpec.Value = specVztahy.mezeraOkolo;
            NastavPismo(buttonPismoSpec, specVztahy.pismo, specVztahy.barvaPisma);
            checkBoxNahraditBarvuPismaSpec.Checked = specVztahy.nahraditBarvuPisma;
            checkBoxKrPodkladSpec.Checked = specVztahy.podklad;
            buttonPodkladSpec.BackColor = specVztahy.barvaPodkladu;
            checkBoxKrRamSpec.Checked = specVztahy.ram;
            buttonRamSpec.BackColor = specVztahy.barvaRamu;
            checkBoxKrJenPodTextSpec.Checked = specVztahy.jenPodText;
            NastavPismo(buttonPismoKPredkum, vztahyKPredkum.pismo, vztahyKPredkum.barvaPisma);
            checkBoxNahraditBarvuPismaKPredkum.Checked = vztahyKPredkum.nahraditBarvuPisma;
            NastavCislo(textBoxmezeraNahoreKPredkum, vztahyKPredkum.mezeraNahore);
            NastavCislo(textBoxMezeraDoleKPredkum, vztahyKPredkum.mezeraDole);
            numericUpDownMezeraOkoloKPredkum.Value = vztahyKPredkum.mezeraOkolo;
            checkBoxKrPodkladKPredkum.Checked = vztahyKPredkum.podklad;
            buttonPodkladKPredkum.BackColor = vztahyKPredkum.barvaPodkladu;
            checkBoxKrRamKPredkum.Checked = vztahyKPredkum.ram;
            buttonRamKPredkum.BackColor = vztahyKPredkum.barvaRamu;
            checkBoxKrPodkladPozadi.Checked = pozadi.kreslitPodklad;
            // The background travels in the button's Tag, which PrevezmiOvladace reads back as
            // PodkladSer.
            buttonPodkladPozadi.Tag = pozadi.podklad;
            checkBoxKrRamPozadi.Checked = pozadi.kreslitRam;
            buttonRamPozadi.BackColor = pozadi.barvaRamu;
            numericUpDownMezeryZbyle.Value = pozadi.mezeryZbyle;
            checkBoxKreslitNadpis.Checked = pozadi.kreslitNadpis;
            NastavPismo(buttonPismoNadpisu, pozadi.pismoNadpisu, pozadi.barvaNadpisu);
            checkBoxKrPodkladNadpisu.Checked = pozadi.podkladNadpisu;
            buttonPodkladNadpisu.BackColor = pozadi.barvaPodkladuNadpisu;
            checkBoxKrRamNadpisu.Checked = pozadi.ramNadpisu;
            buttonRamNadpisu.BackColor = pozadi.barvaRamuNadpisu;
            numericUpDownMezeraOkoloNadpisu.Value = pozadi.mezeraOkoloNadpisu;
            numericUpDownMezeraNadNadpisem.Value = pozadi.mezeraNadNadpisem;
            numericUpDownMezeraPodNadpisem.Value = pozadi.mezeraPodNadpisem;
        }

        PictureBoxExport[,] ObrazkyZnaku()
        {
            // Rows follow the int values of Pohlavi and columns the variants 0 to 3, the same
            // indexing as znakOsoby.obrazky.
            return new PictureBoxExport[,] {
                { pictureBoxExportMuz0, pictureBoxExportMuz1, pictureBoxExportMuz2, pictureBoxExportMuz3 },
                { pictureBoxExportZena0, pictureBoxExportZena1, pictureBoxExportZena2, pictureBoxExportZena3 },
                { pictureBoxExportNezname0, pictureBoxExportNezname1, pictureBoxExportNezname2, pictureBoxExportNezname3 },
                { pictureBoxExportZvire0, pictureBoxExportZvire1, pictureBoxExportZvire2, pictureBoxExportZvire3 } };
        }

        PictureBoxExport[][] ObrazkyCar()
        {
            // Each row lists start, middle and end; the row order matches the casti arrays in Load
            // and PrevezmiOvladace.
            return new PictureBoxExport[][] {
                new PictureBoxExport[] { pictureBoxExportCaryNadHorni, pictureBoxExportCaryNadProst, pictureBoxExportCaryNadDolni },
                new PictureBoxExport[] { pictureBoxExportCaryPodHorni, pictureBoxExportCaryPodProst, pictureBoxExportCaryPodDolni },
                new PictureBoxExport[] { pictureBoxExportCaraLeva, pictureBoxExportCaraProst, pictureBoxExportCaraPrava },
                new PictureBoxExport[] { pictureBoxExportCaraLevaSpec, pictureBoxExportCaraProstSpec, pictureBoxExportCaraPravSpec } };
        }

        static void NastavCislo(TextBox pole, float hodnota)
        {
            // Invariant culture writes a dot as the decimal mark, which Cislo reads back; whole
            // numbers pass through the float parameter unchanged.
            pole.Text = hodnota.ToString(CultureInfo.InvariantCulture);
        }

        static void NastavPismo(Button tlacitko, Font pismo, Color barva)
        {
            // The Tag keeps the Font object itself, which PrevezmiOvladace and buttonPismo_Click
            // read back. The colour is kept in ForeColor, and the caption shows the name and point
            // size, so a 7.5 point font ends in ", 7.5 b".
            tlacitko.Tag = pismo;
            tlacitko.ForeColor = barva;
            tlacitko.Text = pismo.Name + ", " + pismo.Size.ToString(CultureInfo.InvariantCulture) + " b";
        }

        /// <summary>
        /// A number of the box, with a dot or a comma; the box is shown and an error raised where
        /// it holds none.
        /// </summary>
        float Cislo(TextBox pole, bool celeCislo)
        {
            float hodnota;
            // A comma is turned into a dot, so both decimal marks are accepted and "1,5" gives
            // 1.5. Negative values fail. With celeCislo any fraction also fails, so "2.5" is
            // rejected for a whole number while "2.0" passes as 2.
            if (!float.TryParse(pole.Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out hodnota) || hodnota < 0
                || (celeCislo && hodnota != (int)hodnota))
            {
                // Walks up from the box and selects each enclosing TabPage, so the failing box is
                // on screen before it takes focus.
                for (Control rodic = pole.Parent; rodic != null; rodic = rodic.Parent)
                    if (rodic is TabPage) tabControl1.SelectedTab = (TabPage)rodic;
                pole.Focus();
                throw new FormatException("Hodnota \"" + pole.Text + "\" není " + (celeCislo ? "celé " : "") + "nezáporné číslo.");
            }
            return hodnota;
        }

        /// <summary>
        /// Copies the controls into the setting groups; a wrong number raises FormatException and
        /// changes nothing.
        /// </summary>
        public void PrevezmiOvladace()
        {
            // Every number is parsed before any field changes, so Cislo throwing at the first bad
            // box leaves the scheme untouched.
            float zoomZnak = Cislo(textBoxZoomZnak, false), zoomNad = Cislo(textBoxZoomCaryNad, false), zoomPod = Cislo(textBoxZoomCaryPod, false),
                zoomRovn = Cislo(textBoxZoomCara, false), zoomSpec = Cislo(textBoxZoomSpec, false);
            // The cast is exact, because Cislo has already refused fractions for these boxes.
            int posunuti = (int)Cislo(textBoxPosunutiPopis, true), mezeraText = (int)Cislo(textBoxMezeraTextPopis, true),
                mezeraNad = (int)Cislo(textBoxMezeraCaryNad, true), mezeraPod = (int)Cislo(textBoxMezeraCaryPod, true),
                mezeraRovnText = (int)Cislo(textBoxMezeraCaraRovnText, true), mezeraPodText = (int)Cislo(textBoxMezeraCaraPodText, true),
                mezeraSpec = (int)Cislo(textBoxMezeraCaraSpecOsoba, true), sirkaIkony = (int)Cislo(textBoxWIkonaSpec, true),
                vyskaIkony = (int)Cislo(textBoxHIkonaSpec, true), mezeraIkona = (int)Cislo(textBoxMezeraIkonaTextSpec, true),
                mezeraNahore = (int)Cislo(textBoxmezeraNahoreKPredkum, true), mezeraDole = (int)Cislo(textBoxMezeraDoleKPredkum, true);

            // A blank name becomes a default one; any other name is stored trimmed.
            nazev = textBoxNazev.Text.Trim() == "" ? "Nové schéma" : textBoxNazev.Text.Trim();
            popis = richTextBoxPopis.Text;
            PictureBoxExport[,] znaky = ObrazkyZnaku();
            for (int p = 0; p < 4; p++)
                for (int v = 0; v < 4; v++)
                    znakOsoby.obrazky[p, v] = znaky[p, v].obr;
            PictureBoxExport[][] cary = ObrazkyCar();
            // casti holds the scheme's own arrays, so writing casti[c][i] stores the picture
            // straight into spojCary and specVztahy.
            Obrazek[][] casti = new Obrazek[][] { spojCary.caryNad, spojCary.caryPod, spojCary.caryRovn, specVztahy.cary };
            for (int c = 0; c < cary.Length; c++)
                for (int i = 0; i < 3; i++)
                    casti[c][i] = cary[c][i].obr;
            znakOsoby.zoom = zoomZnak;
            znakOsoby.kreslitTransparentne = checkBoxKrTranspZnak.Checked;
            znakOsoby.barvaTransparentni = buttonTrBarvyZnak.BackColor;
            znakOsoby.ramObrazek = checkBoxRamObrazek.Checked;
            znakOsoby.ramZnak = checkBoxRamZnak.Checked;
            znakOsoby.barvaRamu = buttonRamZnak.BackColor;
            // Fonts come from the button Tags set by NastavPismo, so the scheme holds the same
            // Font objects as the dialog.
            znakOsoby.pismo = (Font)buttonPismoZnak.Tag;
            znakOsoby.barvaPisma = buttonPismoZnak.ForeColor;
            znakOsoby.skrtatMrtve = checkBoxSkrtatMrtve.Checked;
            znakOsoby.vekVeZnaku = checkBoxVekVeZnaku.Checked;
            popisky.pismo = (Font)buttonPismoPopis.Tag;
            popisky.barvaPisma = buttonPismoPopis.ForeColor;
            popisky.podklad = checkBoxPodkladPopis.Checked;
            popisky.barvaPodkladu = buttonPodkladPopis.BackColor;
            popisky.ram = checkBoxRamPopis.Checked;
            popisky.barvaRamu = buttonRamPopis.BackColor;
            popisky.posunuti = posunuti;
            popisky.mezeraText = mezeraText;
            spojCary.zoomNad = zoomNad;
            spojCary.mezeraNad = mezeraNad;
            spojCary.nahraditBarvuNad = checkBoxNahraditBarvuNad.Checked;
            spojCary.kreslitTranspNad = checkBoxKrTranspNad.Checked;
            spojCary.barvaNad = buttonBarvyNad.BackColor;
            spojCary.zoomPod = zoomPod;
            spojCary.mezeraPod = mezeraPod;
            spojCary.kreslitTranspPod = checkBoxTrBarvyCaryPod.Checked;
            spojCary.barvaPod = buttonTrBarvyCaryPod.BackColor;
            spojCary.zoomRovn = zoomRovn;
            spojCary.nahraditBarvuRovn = checkBoxNahrBarvuRovn.Checked;
            spojCary.kreslitTranspRovn = checkBoxKrTranspRovn.Checked;
            spojCary.barvaRovn = buttonBarvyRovn.BackColor;
            popisVztahu.pismo = (Font)buttonPismoNormalni.Tag;
            popisVztahu.barvaPisma = buttonPismoNormalni.ForeColor;
            popisVztahu.mezeraCaraRovnText = mezeraRovnText;
            popisVztahu.mezeraCaraPodText = mezeraPodText;
            popisVztahu.nahraditBarvuPisma = checkBoxNahraditBarvuPismaPartneru.Checked;
            specVztahy.zoom = zoomSpec;
            specVztahy.mezeraCaraOsoba = mezeraSpec;
            specVztahy.nahraditBarvu = checkBoxNahrBarvuSpec.Checked;
            specVztahy.kreslitTransparentne = checkBoxKrTranspSpec.Checked;
            specVztahy.barva = buttonBarvySpec.BackColor;
            specVztahy.sirkaIkony = sirkaIkony;
            specVztahy.vyskaIkony = vyskaIkony;
            specVztahy.mezeraIkonaText = mezeraIkona;
            // These come from NumericUpDown controls, which keep their values within range, so
            // they skip Cislo; the cast drops any decimal part.
            specVztahy.mezeraOkolo = (int)numericUpDownMezeraOkoloSpec.Value;
            specVztahy.pismo = (Font)buttonPismoSpec.Tag;
            specVztahy.barvaPisma = buttonPismoSpec.ForeColor;
            specVztahy.nahraditBarvuPisma = checkBoxNahraditBarvuPismaSpec.Checked;
            specVztahy.podklad = checkBoxKrPodkladSpec.Checked;
            specVztahy.barvaPodkladu = buttonPodkladSpec.BackColor;
            specVztahy.ram = checkBoxKrRamSpec.Checked;
            specVztahy.barvaRamu = buttonRamSpec.BackColor;
            specVztahy.jenPodText = checkBoxKrJenPodTextSpec.Checked;
            vztahyKPredkum.pismo = (Font)buttonPismoKPredkum.Tag;
            vztahyKPredkum.barvaPisma = buttonPismoKPredkum.ForeColor;
            vztahyKPredkum.nahraditBarvuPisma = checkBoxNahraditBarvuPismaKPredkum.Checked;
            vztahyKPredkum.mezeraNahore = mezeraNahore;
            vztahyKPredkum.mezeraDole = mezeraDole;
            vztahyKPredkum.mezeraOkolo = (int)numericUpDownMezeraOkoloKPredkum.Value;
            vztahyKPredkum.podklad = checkBoxKrPodkladKPredkum.Checked;
            vztahyKPredkum.barvaPodkladu = buttonPodkladKPredkum.BackColor;
            vztahyKPredkum.ram = checkBoxKrRamKPredkum.Checked;
            vztahyKPredkum.barvaRamu = buttonRamKPredkum.BackColor;
            pozadi.kreslitPodklad = checkBoxKrPodkladPozadi.Checked;
            // The Tag holds the PodkladSer set in Load or by buttonPodkladPozadi_Click.
            pozadi.podklad = (PodkladSer)buttonPodkladPozadi.Tag;
            pozadi.kreslitRam = checkBoxKrRamPozadi.Checked;
            pozadi.barvaRamu = buttonRamPozadi.BackColor;
            pozadi.mezeryZbyle = (int)numericUpDownMezeryZbyle.Value;
            pozadi.kreslitNadpis = checkBoxKreslitNadpis.Checked;
            pozadi.pismoNadpisu = (Font)buttonPismoNadpisu.Tag;
            pozadi.barvaNadpisu = buttonPismoNadpisu.ForeColor;
            pozadi.podkladNadpisu = checkBoxKrPodkladNadpisu.Checked;
            pozadi.barvaPodkladuNadpisu = buttonPodkladNadpisu.BackColor;
            pozadi.ramNadpisu = checkBoxKrRamNadpisu.Checked;
            pozadi.barvaRamuNadpisu = buttonRamNadpisu.BackColor;
            pozadi.mezeraOkoloNadpisu = (int)numericUpDownMezeraOkoloNadpisu.Value;
            pozadi.mezeraNadNadpisem = (int)numericUpDownMezeraNadNadpisem.Value;
            pozadi.mezeraPodNadpisem = (int)numericUpDownMezeraPodNadpisem.Value;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When a number is wrong, nothing is saved: the message shows and the dialog stays
                // open with the bad box focused by Cislo.
                PrevezmiOvladace();
            }
            catch (FormatException exc)
            {
                MessageBox.Show(this, exc.Message, "Chybná hodnota", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Uloz returns at once for the system scheme, for which OK is disabled anyway.
            Uloz();
            // Setting DialogResult closes the dialog when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each image button shares its group box with the picture it sets.
        /// </summary>
        private void buttonObrazek_Click(object sender, EventArgs e)
        {
            ((Control)sender).Parent.Controls.OfType<PictureBoxExport>().First().PridejObr();
        }

        private void buttonBarva_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // Custom colours are shared through Registry.vlastniBarvy and are stored back even
            // when the dialog is cancelled.
            cd.CustomColors = Registry.vlastniBarvy;
            cd.Color = ((Button)sender).BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK)
                ((Button)sender).BackColor = cd.Color;
            Registry.vlastniBarvy = cd.CustomColors;
        }

        private void buttonPismo_Click(object sender, EventArgs e)
        {
            Button tlacitko = (Button)sender;
            FontDialog fd = new FontDialog();
            fd.ShowColor = true;
            // The font dialog starts from the button's font and colour; only OK changes them.
            fd.Font = (Font)tlacitko.Tag;
            fd.Color = tlacitko.ForeColor;
            if (fd.ShowDialog(this) == DialogResult.OK)
                NastavPismo(tlacitko, fd.Font, fd.Color);
        }

        private void buttonPodkladPozadi_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Všechny obrázky (*.bmp, *.gif, *.jpeg, *.jpg, *.png, *.tif, *.tiff) |*.bmp;*.gif;*.jpeg;*.jpg;*.png;*.tif;*.tiff";
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            PodkladSer podklad = new PodkladSer();
            try
            {
                // A file that cannot be loaded leaves the previous background as it was.
                podklad.obrObrazek = new Obrazek(ofd.FileName, false);
            }
            catch
            {
                MessageBox.Show("Tento soubor není obrázkem, který by byl program chopen přečíst.");
                return;
            }
            // Yes tiles the image and No stretches it. The zoom starts at 1, and the draw checkbox
            // is turned on so the new background is used.
            podklad.dlazdice = MessageBox.Show(this, "Opakovat obrázek jako dlaždice?\n\nNe: obrázek se roztáhne přes celý rodokmen.",
                "Podklad", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            podklad.zoom = 1;
            buttonPodkladPozadi.Tag = podklad;
            checkBoxKrPodkladPozadi.Checked = true;
        }

        /// <summary>
        /// Draws a couple with a child by the settings in the controls into nahledCislo.
        /// </summary>
        private void buttonNahled_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview draws from the scheme's groups, so it takes the controls over first;
                // the groups keep the new values even if OK is never pressed.
                PrevezmiOvladace();
            }
            catch (FormatException exc)
            {
                MessageBox.Show(this, exc.Message, "Chybná hodnota", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A 340 by 300 white canvas with a man and a woman at the top and a child below, each
            // symbol 40 by 40.
            using (Bitmap bitmapa = new Bitmap(340, 300))
            {
                using (Graphics g = Graphics.FromImage(bitmapa))
                {
                    g.Clear(Color.White);
                    Rectangle muz = new Rectangle(60, 30, 40, 40), zena = new Rectangle(240, 30, 40, 40), dite = new Rectangle(150, 200, 40, 40);
                    // Lines are drawn before symbols so the symbols cover their ends. The vertical
                    // lines below the parents sit at x 79 and 259, one pixel left of each symbol's
                    // centre (80 and 260), so a 2 pixel line is centred.
                    KresliCaru(g, spojCary.caryPod, new Rectangle(79, 100, (int)Math.Max(1, 2 * spojCary.zoomPod), 40), true, spojCary.kreslitTranspPod, spojCary.barvaPod, false, Color.Empty);
                    KresliCaru(g, spojCary.caryPod, new Rectangle(259, 100, (int)Math.Max(1, 2 * spojCary.zoomPod), 40), true, spojCary.kreslitTranspPod, spojCary.barvaPod, false, Color.Empty);
                    // The partners' line runs from x 79 to 261 at y 140, where both vertical lines
                    // end.
                    KresliCaru(g, spojCary.caryRovn, new Rectangle(79, 140, 182, (int)Math.Max(1, 2 * spojCary.zoomRovn)), false, spojCary.kreslitTranspRovn, spojCary.barvaRovn, spojCary.nahraditBarvuRovn, Color.Black);
                    // The line to the child starts just under the partners' line at y 142 and runs
                    // toward the child's top at 200, shortened by mezeraNad; x 169 centres it on
                    // the child's centre at 170.
                    KresliCaru(g, spojCary.caryNad, new Rectangle(169, 142, (int)Math.Max(1, 2 * spojCary.zoomNad), 58 - spojCary.mezeraNad), true, spojCary.kreslitTranspNad, spojCary.barvaNad, spojCary.nahraditBarvuNad, Color.Black);
                    // The man is dead (variant 1) and gets the cross and age 70; the child has
                    // variant 2; zoom 1 keeps fonts at their set size.
                    KresliZnak(g, muz, Pohlavi.muž, 1, 70, true, 1);
                    KresliZnak(g, zena, Pohlavi.žena, 0, 65, false, 1);
                    KresliZnak(g, dite, Pohlavi.neznámé, 2, 40, false, 1);
                    string[] texty = { "Jan Novák\n* 1900\n† 1970", "Marie Nováková\n* 1905", "Petr Novák\n* 1930" };
                    Rectangle[] znaky = { muz, zena, dite };
                    for (int i = 0; i < 3; i++)
                    {
                        // Each caption is measured with its padding, centred under its symbol and
                        // moved down by posunuti.
                        Size velikost = VelikostTextu(texty[i], popisky.pismo, popisky.mezeraText);
                        KresliText(g, texty[i], popisky.pismo, popisky.barvaPisma, new Rectangle(znaky[i].X + (znaky[i].Width - velikost.Width) / 2,
                            znaky[i].Bottom + popisky.posunuti, velikost.Width, velikost.Height), popisky.podklad, popisky.barvaPodkladu, popisky.ram, popisky.barvaRamu);
                    }
                }
                // The finished picture is kept in nahledCislo and then shown in the preview box.
                nahledCislo = new Obrazek(bitmapa, false);
            }
            pictureBoxExportNahled.obr = nahledCislo;
        }

        #endregion
    }
}
