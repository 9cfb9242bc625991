/*
 * Tests the graphic-output schemes: saving and loading them, taking values from the scheme
 * dialog's controls, and exporting a picture that uses a scheme's person symbols. Plny makes a
 * solid 30x30 image so that a symbol can be recognized later by the colour of one pixel. A scheme
 * saved in a test is removed in finally, so no test scheme stays in the stored list.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    public class SchemaTests : OknoTest
    {
        /// <summary>
        /// The Obrazek is built while the bitmap is still alive, and the bitmap is disposed
        /// afterwards. The pixel checks later pass only if Obrazek keeps its own copy of the image.
        /// </summary>
        static Obrazek Plny(Color barva)
        {
            using (Bitmap bitmapa = new Bitmap(30, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmapa)) g.Clear(barva);
                return new Obrazek(bitmapa, false);
            }
        }

        [Fact]
        public void SavedSchemeLoadsWithItsSettings()
        {
            NastaveniGrafickehoVystupu schema = NastaveniGrafickehoVystupu.Nove();
            // A GUID in the name keeps this scheme apart from every other stored scheme, so Single
            // below finds exactly one.
            schema.nazev = "Test " + Guid.NewGuid().ToString("N");
            schema.znakOsoby.obrazky[(int)Pohlavi.žena, 1] = Plny(Color.Red);
            schema.znakOsoby.zoom = 1.5f;
            schema.spojCary.mezeraNad = 7;
            schema.pozadi.kreslitNadpis = true;
            schema.popisky.pismo = new Font(FontFamily.GenericSerif, 11f, FontStyle.Italic);
            schema.Uloz();
            try
            {
                var schemata = NastaveniGrafickehoVystupu.NactiSchemata();
                // The loaded list starts with the system scheme, and a scheme saved by the user is
                // not marked as a system one.
                Assert.True(schemata[0].systemovy);
                NastaveniGrafickehoVystupu nactene = schemata.Single(s => s.ToString() == schema.nazev);
                Assert.False(nactene.systemovy);
                Assert.Equal(1.5f, nactene.znakOsoby.zoom);
                Assert.Equal(7, nactene.spojCary.mezeraNad);
                Assert.True(nactene.pozadi.kreslitNadpis);
                Assert.Equal(11f, nactene.popisky.pismo.Size);
                using (Bitmap obr = (Bitmap)nactene.ObrazekZnaku(Pohlavi.žena, 1).GetObr())
                    Assert.True(obr.GetPixel(15, 15).R > 200 && obr.GetPixel(15, 15).G < 50);
            }
            finally
            {
                schema.Odstran();
            }
            // Odstran deletes the stored scheme, so loading the list again no longer finds it.
            Assert.DoesNotContain(NastaveniGrafickehoVystupu.NactiSchemata(), s => s.ToString() == schema.nazev);
        }

        [Fact]
        public void DialogRefusesAWrongNumberAndTakesTheRest()
        {
            NastaveniGrafickehoVystupu schema = NastaveniGrafickehoVystupu.Nove();
            schema.Show();
            // The dialog's controls are private fields, so they are read through reflection by
            // name.
            TextBox zoom = (TextBox)typeof(NastaveniGrafickehoVystupu).GetField("textBoxZoomZnak", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(schema);
            CheckBox nadpis = (CheckBox)typeof(NastaveniGrafickehoVystupu).GetField("checkBoxKreslitNadpis", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(schema);
            zoom.Text = "dva";
            nadpis.Checked = true;
            // "dva" is not a number, so taking over the controls throws. The title setting stays
            // false, so a failed take-over does not apply the checkbox value.
            Assert.Throws<FormatException>(() => schema.PrevezmiOvladace());
            Assert.False(schema.pozadi.kreslitNadpis);
            // A comma as the decimal separator, as the Czech culture reads numbers.
            zoom.Text = "2,5";
            schema.PrevezmiOvladace();
            Assert.Equal(2.5f, schema.znakOsoby.zoom);
            Assert.True(schema.pozadi.kreslitNadpis);
            schema.Close();
        }

        [Fact]
        public void SchemeExportDrawsTheSchemesSymbolWhereThePersonIs()
        {
            // The man's symbol in the system scheme is replaced by a solid blue image. The woman
            // still uses the system scheme's own symbol.
            Rodina();
            NastaveniGrafickehoVystupu schema = NastaveniGrafickehoVystupu.Systemove();
            schema.znakOsoby.obrazky[(int)Pohlavi.muž, 0] = Plny(Color.Blue);
            ExportVlastni export = new ExportVlastni(true, okno, schema, 10, true, "Export do obrázku", "Ukládám...",
                Export.TypExportu.obrazekTisk, 0, Nastav.zaklMocnitel);
            // The export runs inside the modal dialog and fills uspesneExportovano, the person
            // areas and exportovanaBitmapa.
            export.ShowDialog(okno);

            Assert.True(export.uspesneExportovano);
            // plochyOsobDetail gives each person's symbol rectangle in the exported bitmap, in the
            // order of the people, so the centre pixel can be read for each.
            Rectangle muz = export.plochyOsobDetail[0].znak, zena = export.plochyOsobDetail[1].znak;
            Color stred = export.exportovanaBitmapa.GetPixel(muz.X + muz.Width / 2, muz.Y + muz.Height / 2);
            Assert.True(stred.B > 200 && stred.R < 50, stred.ToString());
            // The woman keeps the system scheme's circle: white inside.
            Assert.True(export.exportovanaBitmapa.GetPixel(zena.X + zena.Width / 2, zena.Y + zena.Height / 2).GetBrightness() > 0.9);
        }
    }
}
