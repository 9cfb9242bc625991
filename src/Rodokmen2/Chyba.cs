/*
 * Displays an error report in a read-only text box and, when Odeslat is clicked, sends that text
 * through HTMLupload and shows the string it returns. The constructor builds the text with Hlaseni
 * before the form is shown, and Zavřít closes the dialog as the form's CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Shows the error report and, on Odeslat, sends it to the authors.
    /// </summary>
    public class Chyba : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxHlaseni;
        private System.Windows.Forms.Button buttonOdeslat;
        private System.Windows.Forms.Button buttonZavrit;

        public Chyba(string nadpis, string text, Exception exc)
        {
            InitializeComponent();
            this.textBoxHlaseni.Text = Hlaseni(nadpis, text, exc);
        }

        /// <summary>
        /// The title, the text, and the type, message and stack of the exception.
        /// </summary>
        public static string Hlaseni(string nadpis, string text, Exception exc)
        {
            // text must not be null because Replace is called on it. A lone "\n" becomes "\r\n" so
            // the multiline TextBox breaks the line, while an existing "\r\n" becomes "\r\r\n".
            string hlaseni = nadpis + "\r\n\r\n" + text.Replace("\n", "\r\n");
            if (exc != null)
                hlaseni += "\r\n\r\n" + exc.GetType().FullName + ": " + exc.Message + "\r\n" + exc.StackTrace;
            return hlaseni;
        }

        /// <summary>
        /// Sends the report to the authors' server and shows its answer.
        /// </summary>
        private void buttonOdeslat_Click(object sender, EventArgs e)
        {
            HTMLupload odeslani = new HTMLupload("Odesílám hlášení...", false);
            // The report is URL-encoded into a form body that starts with Akce=hlaseni; the dialog
            // closes once the answer has been shown, whatever the answer says.
            string odpoved = odeslani.Upload("Akce=hlaseni&Text=" + System.Web.HttpUtility.UrlEncode(textBoxHlaseni.Text));
            MessageBox.Show(this, odpoved, "Zaslání hlášení", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void InitializeComponent()
        {
            this.textBoxHlaseni = new System.Windows.Forms.TextBox();
            this.buttonOdeslat = new System.Windows.Forms.Button();
            this.buttonZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxHlaseni
            // 
            this.textBoxHlaseni.Location = new System.Drawing.Point(12, 12);
            this.textBoxHlaseni.Multiline = true;
            this.textBoxHlaseni.Name = "textBoxHlaseni";
            this.textBoxHlaseni.ReadOnly = true;
            this.textBoxHlaseni.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxHlaseni.Size = new System.Drawing.Size(460, 250);
            this.textBoxHlaseni.TabIndex = 0;
            // 
            // buttonOdeslat
            // 
            this.buttonOdeslat.Location = new System.Drawing.Point(298, 272);
            this.buttonOdeslat.Name = "buttonOdeslat";
            this.buttonOdeslat.Size = new System.Drawing.Size(79, 23);
            this.buttonOdeslat.TabIndex = 1;
            this.buttonOdeslat.Text = "Odeslat";
            this.buttonOdeslat.UseVisualStyleBackColor = true;
            this.buttonOdeslat.Click += new System.EventHandler(this.buttonOdeslat_Click);
            // 
            // buttonZavrit
            // 
            this.buttonZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZavrit.Location = new System.Drawing.Point(393, 272);
            this.buttonZavrit.Name = "buttonZavrit";
            this.buttonZavrit.Size = new System.Drawing.Size(79, 23);
            this.buttonZavrit.TabIndex = 2;
            this.buttonZavrit.Text = "Zavřít";
            this.buttonZavrit.UseVisualStyleBackColor = true;
            // 
            // Chyba
            // 
            this.CancelButton = this.buttonZavrit;
            this.ClientSize = new System.Drawing.Size(484, 305);
            this.Controls.Add(this.buttonZavrit);
            this.Controls.Add(this.buttonOdeslat);
            this.Controls.Add(this.textBoxHlaseni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Chyba";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hlášení o chybě";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
