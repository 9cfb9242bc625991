/*
 * Publishes the tree and sends error reports to the server whose folder is named by
 * RODOKMEN_SERVER_DIR, and then checks the files it leaves there. The program's dialogs are modal,
 * so a WinForms Timer answers them: its Tick runs on the UI thread inside their message loops,
 * fills in and accepts each dialog, and stops when the closing message appears. The test reads
 * what that message said after the modal call returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// Publishing and error reports against the server stand-in that tests/run starts
    /// (stubs/upload-server).
    /// </summary>
    public class UploadTests : OknoTest
    {
        /// <summary>
        /// Falls back to a fixed folder when the environment variable is not set.
        /// </summary>
        static string Server { get { return Environment.GetEnvironmentVariable("RODOKMEN_SERVER_DIR") ?? "/tmp/rodokmen-server"; } }

        /// <summary>
        /// Publishes the tree as the menu does, answering the dialogs; returns the title of the
        /// closing message.
        /// </summary>
        string Zverejni(string jmeno, string heslo)
        {
            string zaver = null;
            Timer casovac = new Timer();
            casovac.Interval = 100;
            casovac.Tick += delegate
            {
                // Each tick answers whatever is visible: the name and password dialog, then the
                // export settings dialog, and finally the closing message.
                UploadDialog upload = Application.OpenForms.OfType<UploadDialog>().FirstOrDefault();
                if (upload != null && upload.Visible)
                {
                    upload.textBoxNazev.Text = jmeno;
                    upload.textBoxHeslo.Text = heslo;
                    upload.AcceptButton.PerformClick();
                }
                ExportProtacovanyNastavHlavni export = Application.OpenForms.OfType<ExportProtacovanyNastavHlavni>().FirstOrDefault();
                if (export != null && export.Visible) export.AcceptButton.PerformClick();
                // The closing message, of success or of an error.
                Form zprava = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.Text == "Úspěšně zpřístupněno" || f.Text == "Chyba"));
                // zaver is left null if no closing message is ever seen.
                if (zprava != null) { casovac.Stop(); zaver = zprava.Text; zprava.Close(); }
            };
            casovac.Start();
            // Uploaduj returns only after every dialog it opened has closed, so the timer has
            // already caught the closing message by then.
            new UploadRizeni(okno).Uploaduj();
            casovac.Stop();
            return zaver;
        }

        [Fact]
        public void PublishingPutsTheTreeOnTheServer()
        {
            Rodina();
            // A random name keeps each run's published folder apart on the server.
            string jmeno = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal("Úspěšně zpřístupněno", Zverejni(jmeno, "heslo"));

            string zverejneno = Path.Combine(Server, "www", jmeno);
            Assert.True(File.Exists(Path.Combine(zverejneno, "index.php")));
            Assert.True(File.Exists(Path.Combine(zverejneno, "2.html")));
            Assert.True(File.Exists(Path.Combine(zverejneno, "rodokmen.png")));
            // A successful publish stores the name in the tree's settings.
            Assert.Equal(jmeno, okno.nastaveni.UploadNazevRodokmenu);
        }

        [Fact]
        public void WrongPasswordPublishesNothing()
        {
            Rodina();
            string jmeno = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // First sends the smazatSoubory action for the name straight to the server, with the
            // hex hash of one password. Publishing is then done with a different password.
            new HTMLupload("Test", false).Upload("Akce=smazatSoubory&Jmeno=" + jmeno + "&Heslo=" + new BigInteger(Registry.VytvorHash("tajné")).ToHexString());
            Assert.Equal("Chyba", Zverejni(jmeno, "jiné"));

            Assert.False(Directory.Exists(Path.Combine(Server, "www", jmeno)));
            // The www folder for the name must not exist. The ftp folder must exist, since
            // GetFiles throws otherwise, but it must be empty, and no local upload folder may be
            // left for the name.
            Assert.Empty(Directory.GetFiles(Path.Combine(Server, "ftp", jmeno)));
            Assert.False(Directory.Exists(Path.Combine(Static.GetApplicationDataPath("upload"), jmeno)));
        }

        [Fact]
        public void ErrorReportIsSent()
        {
            string text = "Chyba " + Guid.NewGuid().ToString("N");
            Timer casovac = new Timer();
            casovac.Interval = 100;
            casovac.Tick += delegate
            {
                // Only the topmost visible form is answered on each tick, so the forms are
                // answered one at a time, in the order they appear.
                Form vrchni = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // Clicked after the tick, so that the timer also closes the answer shown meanwhile.
                if (vrchni is Chyba) vrchni.BeginInvoke((Action)vrchni.Controls.OfType<Button>().Single(b => b.Text == "Odeslat").PerformClick);
                // The error, the question whether to send it, and the server's answer.
                else if (vrchni != null && (vrchni.Text == "Test" || vrchni.Text == "Zaslání hlášení")) vrchni.DialogResult = DialogResult.Yes;
            };
            casovac.Start();
            Static.HlaseniOChybe("Test", text, null);
            casovac.Stop();

            // The unique text shows that this run's report reached the server's report folder.
            Assert.Contains(Directory.GetFiles(Path.Combine(Server, "hlaseni")), f => File.ReadAllText(f).Contains(text));
        }
    }
}
