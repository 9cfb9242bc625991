/*
 * Publishes the current family tree online. It exports HTML into a local temporary folder, asks
 * the server over HTTP to clear its staged files, uploads each file by FTP on a background worker,
 * and then asks the server to move the staged files into place. Uploaduj runs these steps on the
 * UI thread and blocks in a modal progress window while the worker runs. The worker shares its
 * counters nahranoBytu and nahranoSouboru with ProgressChanged, which draws the bar and the label.
 * Storno sets flags that the worker polls, a failure is stored in vysledekNahravani, and both are
 * read after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Management;
using System.Security.Cryptography;
using System.Web;

namespace Rodokmen2
{
    class UploadRizeni
    {
        FormRP formRP;
        string ftpURL = "ftp://ftp.familytree.example";
        private string FTPjmeno = "upload.familytree.example";
        private string FTPheslo = "FTP_PASSWORD_PLACEHOLDER";
        BackgroundWorker backgroundWorker;
        ProgressBarWindow progWindow;
        /// <summary>
        /// Holds the exception from the second failed attempt at a file; it stays null if the
        /// worker finished or was cancelled.
        /// </summary>
        Exception vysledekNahravani;
        /// <summary>
        /// Running byte total across all files, written by the worker and read by ProgressChanged;
        /// dividing it by celkovaVelikostSouboru gives the percentage.
        /// </summary>
        long nahranoBytu;
        int nahranoSouboru;
        long celkovaVelikostSouboru;
        int pocetSouboru;
        System.Windows.Forms.Label info;
        /// <summary>
        /// Kept separate from ukonciNahravani so that, after the dialog closes, Uploaduj can tell a
        /// cancel from a normal finish.
        /// </summary>
        bool prerusenoUzivatelem;
        string NazevRodokmenu = "";
        /// <summary>
        /// The file Nahraj is currently reading, kept as a field so the retry path and Uploaduj can
        /// close it when a file is left half sent.
        /// </summary>
        FileStream nahravanySoubor;
        /// <summary>
        /// Set by Storno and polled by the worker before each file and after each 2048-byte chunk.
        /// </summary>
        bool ukonciNahravani;

        public UploadRizeni(FormRP formRP)
        {
            this.formRP = formRP;
        }

        public void Uploaduj()
        {
            // An empty database is refused before any dialog opens or any file is touched.
            if (formRP.databaze.pocetLidi == 0)
            {
                MessageBox.Show("Nelze zpřístupnit rodokmen bez jediné osoby.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UploadDialog uploadDialog = new UploadDialog(formRP);
            if (uploadDialog.ShowDialog(formRP) != System.Windows.Forms.DialogResult.OK)
                return;

            string cestaUpload = Static.GetApplicationDataPath("upload\\" + uploadDialog.NazevRodokmenu);

            System.IO.Directory.Delete(cestaUpload, true);
            System.IO.Directory.CreateDirectory(cestaUpload);

            Export exportovani = new Export(formRP);
            // If the export reports failure, the folder is removed and nothing is sent.
            if (!exportovani.UlozHTML(Export.TypExportu.HTMLupload, cestaUpload, uploadDialog.NazevRodokmenu))
            {
                SmazDocasnouSlozku(cestaUpload);
                return;
            }

            List<string> soubory = new List<string>();
            celkovaVelikostSouboru = 0;
            DirectoryInfo di = new DirectoryInfo(cestaUpload);
            // Only files at the top level of the folder are listed; their lengths add up to the
            // total used for the size limit and the progress percentage.
            foreach (FileInfo fi in di.GetFiles())
            {
                soubory.Add(fi.FullName);
                celkovaVelikostSouboru += fi.Length;
            }

            // The limit is 100,000,000 bytes, so a 95 MiB export (99,614,720 bytes) passes and a
            // 96 MiB export (100,663,296 bytes) is refused.
            if (celkovaVelikostSouboru > 100000000L)
            {
                SmazDocasnouSlozku(cestaUpload);
                MessageBox.Show("Rodokmen, který chcete zpřístupnit je příliš veliký - větší než 100MB.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Smazání dočasných souborů

            HTMLupload httpResponse = new HTMLupload("Mažu dočasné soubory na serveru...", false);
            // uploadDialog.Heslo is sent as the hex form of its hash from Registry.VytvorHash, not
            // as entered.
            string dataChecksumHeslo = new BigInteger(Registry.VytvorHash(uploadDialog.Heslo)).ToHexString();
            string odpoved = httpResponse.Upload("Akce=smazatSoubory&Jmeno=" + uploadDialog.NazevRodokmenu + "&Heslo=" + dataChecksumHeslo);
            // Any reply other than exactly "OK", including the error text HTMLupload returns when
            // it cannot connect, stops the upload.
            if (odpoved != "OK")
            {
                SmazDocasnouSlozku(cestaUpload);
                MessageBox.Show(odpoved, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //nahrávání
            NazevRodokmenu = uploadDialog.NazevRodokmenu;
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            progWindow = new ProgressBarWindow("Nahrávám soubory na Internet...", false);
            // The window is made taller to fit the Storno button and status label added below.
            progWindow.Height = 159;
            System.Windows.Forms.Button buttonStorno = new System.Windows.Forms.Button();
            buttonStorno.Text = "Storno";
            buttonStorno.Location = new Point(235, 96);
            progWindow.Controls.Add(buttonStorno);
            buttonStorno.Click += new System.EventHandler(this.buttonStorno_Click);
            this.info = new System.Windows.Forms.Label();
            this.info.Location = new System.Drawing.Point(11, 60);
            this.info.Size = new Size(400, 20);
            progWindow.Controls.Add(info);
            // Results, counters and flags are reset, so a second call on the same instance starts
            // clean.
            vysledekNahravani = null;
            nahranoBytu = 0;
            nahranoSouboru = 0;
            pocetSouboru = soubory.Count;
            prerusenoUzivatelem = false;
            ukonciNahravani = false;
            backgroundWorker.RunWorkerAsync(soubory);
            // Blocks until RunWorkerCompleted closes the window; Storno only sets flags, so the
            // window stays open until the worker actually returns.
            progWindow.ShowDialog(formRP);

            // Cancellation is checked before errors, so an exception raised after Storno is not
            // shown.
            if (prerusenoUzivatelem)
            {
                UzavriNahravanySoubor();
                SmazDocasnouSlozku(cestaUpload);
                return;
            }

            if (vysledekNahravani != null)
            {
                UzavriNahravanySoubor();
                SmazDocasnouSlozku(cestaUpload);
                MessageBox.Show("Během nahrávání rodokmenu došlo k chybě\n\n" + vysledekNahravani.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Nahradit soubory na serveru
            httpResponse = new HTMLupload("Přesouvám soubory serveru...", false);
            dataChecksumHeslo = new BigInteger(Registry.VytvorHash(uploadDialog.Heslo)).ToHexString();
            // This request is sent only after every file has gone up without an error or a cancel.
            odpoved = httpResponse.Upload("Akce=presunoutSoubory&Jmeno=" + uploadDialog.NazevRodokmenu + "&Heslo=" + dataChecksumHeslo);
            if (odpoved != "OK")
            {
                SmazDocasnouSlozku(cestaUpload);
                MessageBox.Show(odpoved, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SmazDocasnouSlozku(cestaUpload);

            MessageBox.Show("Rodokmen byl úspěšně zpřístupňen na adrese\n\n" + NazevRodokmenu + ".familytree.example", "Úspěšně zpřístupněno", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletion errors are swallowed, so cleanup cannot throw over the message or return that
        /// follows.
        /// </summary>
        private void SmazDocasnouSlozku(string cesta)
        {
            if (System.IO.Directory.Exists(cesta))
            {
                try
                {
                    System.IO.Directory.Delete(cesta, true);
                }
                catch { }
            }
        }

        private void UzavriNahravanySoubor()
        {
            if (nahravanySoubor != null)
                nahravanySoubor.Close();
        }

        /// <summary>
        /// Runs on the UI thread; the worker sees the flags at its next check, so the chunk being
        /// sent still finishes.
        /// </summary>
        void buttonStorno_Click(object sender, EventArgs e)
        {
            prerusenoUzivatelem = true;
            progWindow.SetInfo("Ukončuji spojení...");
            ukonciNahravani = true;
        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progWindow.ZakazatVypnuti = false;
            progWindow.Close();
            progWindow = null;
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage comes from the shared counters, not from the reported value, which is
            // always 0: 51,200 of 204,800 bytes gives 0.25 × 100 = 25.
            progWindow.NastavStav((int)((double)nahranoBytu / celkovaVelikostSouboru * 100));
            // Sizes are whole kilobytes from integer division, so 51,200 bytes shows as 50 kB.
            info.Text = "Zkopírováno " + nahranoSouboru + " z " + pocetSouboru + " souborů, " + nahranoBytu / 1024 + " z " + celkovaVelikostSouboru / 1024 + " kB";
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> soubory = (List<string>)e.Argument;

            // Here nahravanySoubor is the path string from the list and hides the FileStream field
            // of the same name, which UzavriNahravanySoubor still closes.
            foreach (string nahravanySoubor in soubory)
            {
                // A retry sends the whole file again, so the bytes of the failed attempt are
                // taken back.
                long nahranoPred = nahranoBytu;
                try
                {
                    if (ukonciNahravani)
                        break;
                    Nahraj(nahravanySoubor);
                }
                catch
                {
                    UzavriNahravanySoubor();
                    nahranoBytu = nahranoPred;
                    // Each file gets two attempts: after the first failure the open file is
                    // closed, its bytes are taken off the total, and the worker waits 3 seconds
                    // and tries once more; a second failure ends the whole loop.
                    Thread.Sleep(3000);
                    try
                    {
                        if (ukonciNahravani)
                            break;
                        Nahraj(nahravanySoubor);
                    }
                    catch(Exception ex)
                    {
                        UzavriNahravanySoubor();
                        vysledekNahravani = ex;
                        break;
                    }
                }
            }
        }

        public void Nahraj(string soubor)
        {
            // Each file goes into a folder named after the tree on the FTP server, under its bare
            // file name.
            FtpWebRequest ftpWebRequest = (FtpWebRequest)System.Net.WebRequest.Create(new Uri(ftpURL + "/" + NazevRodokmenu + "/" + System.IO.Path.GetFileName(soubor)));
            ftpWebRequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
            ftpWebRequest.UsePassive = true;
            ftpWebRequest.Credentials = new NetworkCredential(FTPjmeno, FTPheslo);
            // A 4000 ms timeout, so a stalled connection throws into the retry path within
            // seconds.
            ftpWebRequest.Timeout = 4000;
            Stream ftpStream = ftpWebRequest.GetRequestStream();

            byte[] buffer = new byte[2048];
            int celkem = 0;
            int precteno = 0;
            nahravanySoubor = File.OpenRead(soubor);

            // Each pass sends up to 2048 bytes and reports progress; the last read returns 0,
            // writes nothing and ends the loop. On a cancel the loop stops early, but the stream
            // is still closed and the response awaited.
            do
            {
                precteno = nahravanySoubor.Read(buffer, 0, 2048);
                ftpStream.Write(buffer, 0, precteno);
                celkem += precteno;
                nahranoBytu += precteno;
                backgroundWorker.ReportProgress(0);
            }
            while (!ukonciNahravani && precteno != 0);
            nahravanySoubor.Close();

            ftpStream.Close();
            FtpWebResponse response = (FtpWebResponse)ftpWebRequest.GetResponse();
            response.Close();

            // Counted only after the server has answered, so the label shows files that are
            // complete.
            nahranoSouboru++;
        }
    }
}
