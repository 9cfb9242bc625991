/*
 * A progress window that sends one HTTP GET on a background worker and hands back the reply as
 * text. Upload starts the worker and a one-second timer, then blocks in ShowDialog; each tick
 * moves the bar, and when the worker ends, the completion handler closes the window, which ends
 * ShowDialog so Upload can return vysledek. A failed request is turned into an error message in
 * vysledek instead of an exception.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace Rodokmen2
{
    public class HTMLupload : ProgressBarWindow
    {
        /// <summary>
        /// Tick count, reset by each Upload and passed to the bar once a second; it only rises, so
        /// the bar shows elapsed time, not progress of the request.
        /// </summary>
        int prubeh;
        string parametry;
        /// <summary>
        /// Written by the worker before the completion handler closes the window, so Upload reads
        /// it only after the worker has finished.
        /// </summary>
        string vysledek = "";

        public HTMLupload(string popis, bool topMost)
            : base(popis, topMost)
        {
        }

        public string Upload(string parametry)
        {
            BackgroundWorker backWorker = new BackgroundWorker();
            backWorker.DoWork += new DoWorkEventHandler(backWorker_DoWork);
            backWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorker_RunWorkerCompleted);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);
            prubeh = 0;
            this.parametry = parametry;
            backWorker.RunWorkerAsync();
            timer.Start();
            // Runs the message loop here until backWorker_RunWorkerCompleted closes the window.
            ShowDialog();
            timer.Stop();
            return vysledek;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            NastavStav(++prubeh);
        }

        private void backWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ZakazatVypnuti is cleared before Close, in the same order as the other code that
            // closes a ProgressBarWindow.
            ZakazatVypnuti = false;
            this.Close();
        }

        private void backWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WebClient client = new WebClient();
                ServicePointManager.CertificatePolicy = new AcceptAllCertificatePolicy();
                // The reply bytes are decoded as ISO-8859-2, and parametry is appended to the
                // query string as given, without URL encoding.
                vysledek = Encoding.GetEncoding("iso-8859-2").GetString(client.DownloadData("https://www.familytree.example/upload/upload.php?" + parametry)); 
            }
            catch (Exception ex)
            {
                // Errors become the returned text, so a caller comparing the reply with "OK"
                // treats them as a failure.
                vysledek = "Nepodařilo se navázat spojení se serverem.\n\n" + ex.Message;
                return;
            }
        }

        public class AcceptAllCertificatePolicy : ICertificatePolicy
        {
            public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)
            {
                // Every certificate is accepted, whatever its problem.
                return true;
            }
        } 
    
    }
}
