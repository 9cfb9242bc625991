/*
 * Exercises two exports of the family that Rodina sets up in the main window: an image export run
 * directly through ExportVlastni, and the HTML export run from the menu. The image test checks the
 * returned person areas against the zoom factor, the margin and the drawn pixels, then checks that
 * the window is back at its base zoom. The HTML test answers the modal dialogs from a timer,
 * because the menu click shows them and their message loop is where the timer ticks; it then reads
 * the written files back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    public class ExportTests : OknoTest
    {
        [Fact]
        public void ImageExportHoldsThePeopleWhereTheyAre()
        {
            Rodina();
            Db[0].hodnotyStr[1] = "Jan & syn";
            ExportVlastni export = new ExportVlastni(false, okno, null, 20, false, "Export do obrázku", "Ukládám...",
                Export.TypExportu.obrazekTisk, 0, Nastav.zaklMocnitel + 2);
            export.ShowDialog(okno);

            Assert.True(export.uspesneExportovano);
            Bitmap obr = export.exportovanaBitmapa;
            Export.PlochaOsoby[] plochy = export.plochyOsobDetail;
            Assert.Equal(3, plochy.Length);
            // The expected side of a person's square: the base size times the factor for exponent
            // zaklMocnitel + 2, rounded to whole pixels.
            int strana = (int)Math.Round(Clovek.velikostZnaku * okno.nastaveni.VypocetZvetseni(Nastav.zaklMocnitel + 2));
            Assert.Equal(new Size(strana, strana), plochy[0].znak.Size);
            // The leftmost caption starts 20 pixels from the left edge.
            Assert.Equal(20, plochy.Min(p => p.popis.X));
            // Neighbouring people are expected 120 units apart, scaled by the same factor, with
            // one pixel of slack either way for rounding.
            Assert.InRange(plochy[1].znak.X - plochy[0].znak.X - 120 * okno.nastaveni.VypocetZvetseni(Nastav.zaklMocnitel + 2), -1, 1);
            Assert.True(plochy[2].znak.Top > plochy[0].popis.Bottom);
            // The width is the right edge of whichever square or caption reaches furthest, plus
            // the same 20 pixels as on the left.
            Assert.Equal(plochy.Max(p => Math.Max(p.popis.Right, p.znak.Right)) + 20, obr.Width);
            // The man's square: its left side is drawn, its middle is white.
            Assert.True(obr.GetPixel(plochy[0].znak.X + 1, plochy[0].znak.Y + strana / 2).GetBrightness() < 0.5);
            Assert.True(obr.GetPixel(plochy[0].znak.X + strana / 2, plochy[0].znak.Y + strana / 2).GetBrightness() > 0.9);
            // The screen is back at its zoom.
            Assert.Equal(Nastav.zaklMocnitel, okno.nastaveni.Mocnitel);
            Assert.Equal(Clovek.velikostZnaku, Db[0].panely.panelZnak.Width);
        }

        [Fact]
        public void HtmlExportWritesMapAndPages()
        {
            Rodina();
            // The ampersand here and the angle brackets in the tree name let the test check
            // escaping: "&amp;" in the person's page and "&lt;"/"&gt;" in the title.
            Db[0].hodnotyStr[1] = "Jan & syn";
            okno.nastaveni.jmeno = "Rod <Nováků>";
            string slozka = Path.Combine(Path.GetTempPath(), "rodokmen-html-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(slozka);
            // This is a Windows Forms timer, so Tick runs on the UI thread and may touch the open
            // dialogs.
            Timer casovac = new Timer();
            casovac.Interval = 100;
            casovac.Tick += delegate
            {
                // The last visible open form is taken as the topmost one. Each tick handles
                // whichever step is showing: the export options, the save dialog, or the closing
                // Export window.
                Form vrchni = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (vrchni is ExportProtacovanyNastavHlavni)
                {
                    ((ExportProtacovanyNastavHlavni)vrchni).comboBoxBarva.SelectedIndex = 3;
                    vrchni.AcceptButton.PerformClick();
                }
                // Mono's save dialog: the file name box, then Save.
                else if (vrchni != null && vrchni.Text == "Save As")
                {
                    // The exact type check leaves out ComboBox subclasses, which OfType alone
                    // would include.
                    vrchni.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = Path.Combine(slozka, "novakovi.html");
                    vrchni.AcceptButton.PerformClick();
                }
                else if (vrchni != null && vrchni.Text == "Export") { casovac.Stop(); vrchni.Close(); }
            };
            casovac.Start();
            try
            {
                okno.exportDoHTMLToolStripMenuItem.PerformClick();
                // Stopped here as well, so the timer does not keep ticking if the Export window
                // never appeared.
                casovac.Stop();

                string stranka = File.ReadAllText(Path.Combine(slozka, "novakovi.html"));
                // One image map area per person.
                Assert.Equal(3, Regex.Matches(stranka, "<area ").Count);
                Assert.Contains("href=\"novakovi_soubory/2.html\"", stranka);
                Assert.Contains("<title>Rod &lt;Nováků&gt;</title>", stranka);
                Assert.Contains("#008ce8", stranka);
                Assert.DoesNotContain("---", stranka);
                Assert.DoesNotContain("<?php", stranka);
                string soubory = Path.Combine(slozka, "novakovi_soubory");
                Assert.Contains("Jan &amp; syn", File.ReadAllText(Path.Combine(soubory, "0.html")));
                // The second argument puts the missing file's name into the failure message.
                foreach (string soubor in new[] { "1.html", "2.html", "rodokmen.png", "vlastRodok.html", "header.bmp", "favicon.ico", "noscript.html" })
                    Assert.True(File.Exists(Path.Combine(soubory, soubor)), soubor);
            }
            finally
            {
                // Runs in finally, so a failed assertion still removes the folder and everything
                // written into it.
                Directory.Delete(slozka, true);
            }
        }
    }
}
