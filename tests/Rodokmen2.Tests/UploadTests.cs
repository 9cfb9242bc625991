using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// Publishing against the server stand-in that tests/run starts (stubs/upload-server).
    /// </summary>
    public class UploadTests : OknoTest
    {
        static string Server { get { return Environment.GetEnvironmentVariable("RODOKMEN_SERVER_DIR") ?? "/tmp/rodokmen-server"; } }

        static string Hash(string heslo)
        {
            return new BigInteger(Registry.VytvorHash(heslo)).ToHexString();
        }

        [Fact]
        public void ServerAnswersRightAndWrongPassword()
        {
            string jmeno = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal("OK", new HTMLupload("Test", false).Upload("Akce=smazatSoubory&Jmeno=" + jmeno + "&Heslo=" + Hash("tajné")));
            Assert.Equal("OK", new HTMLupload("Test", false).Upload("Akce=smazatSoubory&Jmeno=" + jmeno + "&Heslo=" + Hash("tajné")));
            Assert.Equal("Špatné heslo k rodokmenu " + jmeno + ".",
                new HTMLupload("Test", false).Upload("Akce=smazatSoubory&Jmeno=" + jmeno + "&Heslo=" + Hash("jiné")));
        }

        [Fact]
        public void FileSentByFtpArrives()
        {
            string jmeno = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal("OK", new HTMLupload("Test", false).Upload("Akce=smazatSoubory&Jmeno=" + jmeno + "&Heslo=" + Hash("x")));
            string soubor = Path.Combine(Path.GetTempPath(), "strom-" + jmeno + ".html");
            File.WriteAllText(soubor, "<p>Rodokmen</p>");
            UploadRizeni upload = new UploadRizeni(okno);
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            typeof(UploadRizeni).GetField("backgroundWorker", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(upload, worker);
            typeof(UploadRizeni).GetField("NazevRodokmenu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(upload, jmeno);

            upload.Nahraj(soubor);

            Assert.Equal("<p>Rodokmen</p>", File.ReadAllText(Path.Combine(Server, "ftp", jmeno, Path.GetFileName(soubor))));
            File.Delete(soubor);
        }

        [Fact]
        public void PublishingPutsTheTreeOnTheServer()
        {
            Rodina();
            string jmeno = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Timer casovac = new Timer();
            casovac.Interval = 100;
            casovac.Tick += delegate
            {
                UploadDialog upload = Application.OpenForms.OfType<UploadDialog>().FirstOrDefault();
                if (upload != null && upload.Visible)
                {
                    upload.textBoxNazev.Text = jmeno;
                    upload.textBoxHeslo.Text = "heslo";
                    upload.AcceptButton.PerformClick();
                }
                ExportProtacovanyNastavHlavni export = Application.OpenForms.OfType<ExportProtacovanyNastavHlavni>().FirstOrDefault();
                if (export != null && export.Visible) export.AcceptButton.PerformClick();
                // The closing message, of success or of an error.
                Form zprava = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.Text == "Úspěšně zpřístupněno" || f.Text == "Chyba"));
                if (zprava != null) { casovac.Stop(); zprava.Close(); }
            };
            casovac.Start();
            new UploadRizeni(okno).Uploaduj();
            casovac.Stop();

            string zverejneno = Path.Combine(Server, "www", jmeno);
            Assert.True(File.Exists(Path.Combine(zverejneno, "index.php")));
            Assert.True(File.Exists(Path.Combine(zverejneno, "2.html")));
            Assert.True(File.Exists(Path.Combine(zverejneno, "rodokmen.png")));
            Assert.Equal(jmeno, okno.nastaveni.UploadNazevRodokmenu);
        }
    }
}
