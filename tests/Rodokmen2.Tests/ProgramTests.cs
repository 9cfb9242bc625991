/*
 * Covers the start-up state of the main window and a round trip through the RSA class. The first
 * test opens its window itself, without the OknoTest base, and closes it in finally even if an
 * assertion fails. The assembly attribute turns off parallel runs for every test class, because
 * they all share one window process, the clipboard, the open-form list and the Registry settings.
 */
using System.Text;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rodokmen2.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWindowOpensWithEmptyTree()
        {
            Program.Inicializace();
            FormRP okno = Program.NoveOknoProgramu(new string[0], true, false, null);
            try
            {
                Assert.Equal("Nový projekt", okno.Text);
                Assert.Equal(0, okno.databaze.pocetLidi);
                // A new, empty tree starts with the drawing panel at its minimal size.
                Assert.Equal(Nastav.VelikostPaneluMinimalni, okno.panel.Size);
                Assert.True(okno.MainMenuStrip.Visible);
                Assert.Equal(StavovyRadek.zakladniText, okno.statusBar.Napoveda);
                // Nothing is selected and nothing was done yet.
                Assert.False(okno.zpětToolStripMenuItem.Enabled);
                Assert.False(okno.kopírovatToolStripMenuItem.Enabled);
                Assert.False(okno.vlastnostiToolStripMenuItem1.Enabled);
                Assert.True(okno.vybratVšeToolStripMenuItem.Enabled);
            }
            finally
            {
                okno.Close();
            }
        }

        [Fact]
        public void RsaDecryptsWhatItEncrypted()
        {
            RSA rsa = new RSA();
            BigInteger[] klice = rsa.generate_keys(new BigInteger(1009), new BigInteger(1013));
            string zprava = "Rodokmen č. 2";

            // The two generated primes give the keys. The message is encrypted with klice[1] and
            // klice[0], and decrypted with klice[2] and klice[0].
            string sifra = rsa.encrypt(zprava, klice[1], klice[0], 2);

            Assert.NotEqual(zprava, sifra);
            byte[] zpet = rsa.decrypt(sifra, klice[2], klice[0], 10);
            // The decrypted bytes are read as code page 1250, which holds the Czech letters.
            // Trailing white space is removed before comparing, so the decrypted text may end with
            // extra characters of that kind.
            Assert.Equal(zprava, Encoding.GetEncoding(1250).GetString(zpet).TrimEnd());
        }
    }
}
