using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// A small window with a description and a progress bar for long work. The user cannot close
    /// it while ZakazatVypnuti is true; the code that runs the work clears it before closing.
    /// </summary>
    public class ProgressBarWindow : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelPopis;
        private System.Windows.Forms.ProgressBar progressBar;

        public bool ZakazatVypnuti = true;

        public ProgressBarWindow(string popis, bool topMost)
        {
            InitializeComponent();
            this.labelPopis.Text = popis;
            this.Text = popis;
            this.TopMost = topMost;
        }

        private void InitializeComponent()
        {
            this.labelPopis = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelPopis
            // 
            this.labelPopis.Location = new System.Drawing.Point(11, 9);
            this.labelPopis.Name = "labelPopis";
            this.labelPopis.Size = new System.Drawing.Size(400, 17);
            this.labelPopis.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 30);
            this.progressBar.Maximum = 100;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(520, 23);
            this.progressBar.TabIndex = 1;
            // 
            // ProgressBarWindow
            // 
            this.ClientSize = new System.Drawing.Size(545, 65);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelPopis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressBarWindow_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets the bar to stav percent, kept within 0 to 100.
        /// </summary>
        public void NastavStav(int stav)
        {
            progressBar.Value = Math.Max(0, Math.Min(100, stav));
            // Painted at once, also while the work blocks this window's thread.
            Refresh();
        }

        /// <summary>
        /// Replaces the description above the bar.
        /// </summary>
        public void SetInfo(string info)
        {
            labelPopis.Text = info;
        }

        private void ProgressBarWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ZakazatVypnuti)
                e.Cancel = true;
        }
    }
}
