using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Asks for the name and the password under which the tree is published. The name takes the
    /// characters of the export's file names and is kept in the tree's settings.
    /// </summary>
    public class UploadDialog : System.Windows.Forms.Form
    {
        public string NazevRodokmenu = "";
        public string Heslo = "";
        FormRP formRP;

        private System.Windows.Forms.Label labelNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        private System.Windows.Forms.Label labelHeslo;
        public System.Windows.Forms.TextBox textBoxHeslo;
        private System.Windows.Forms.Label labelNapoveda;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonStorno;

        public UploadDialog(FormRP formRP)
        {
            InitializeComponent();
            this.formRP = formRP;
            textBoxNazev.Text = formRP.nastaveni.UploadNazevRodokmenu;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxNazev.Text == "" || new Regex(@"[^a-zA-Z0-9_-]").Match(textBoxNazev.Text).Success)
            {
                MessageBox.Show(this, "Název rodokmenu obsahuje nepovolené znaky.\n\nVyužijte znaky a-z, A-Z, pomlčka (-) a podtržítko (_)." +
                    " Nepoužívejte znaky s diakritikou.", "Chybný název rodokmenu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxNazev.Focus();
                return;
            }
            if (textBoxHeslo.Text == "")
            {
                MessageBox.Show(this, "Zadejte heslo, kterým budete rodokmen na Internetu spravovat.", "Chybí heslo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxHeslo.Focus();
                return;
            }
            NazevRodokmenu = textBoxNazev.Text;
            Heslo = textBoxHeslo.Text;
            if (formRP.nastaveni.UploadNazevRodokmenu != NazevRodokmenu)
            {
                formRP.nastaveni.UploadNazevRodokmenu = NazevRodokmenu;
                formRP.databaze.DataZmenena();
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelHeslo = new System.Windows.Forms.Label();
            this.textBoxHeslo = new System.Windows.Forms.TextBox();
            this.labelNapoveda = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNazev
            // 
            this.labelNazev.AutoSize = true;
            this.labelNazev.Location = new System.Drawing.Point(12, 15);
            this.labelNazev.Name = "labelNazev";
            this.labelNazev.Text = "Název rodokmenu";
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Location = new System.Drawing.Point(130, 12);
            this.textBoxNazev.MaxLength = 50;
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Size = new System.Drawing.Size(200, 20);
            this.textBoxNazev.TabIndex = 0;
            // 
            // labelHeslo
            // 
            this.labelHeslo.AutoSize = true;
            this.labelHeslo.Location = new System.Drawing.Point(12, 41);
            this.labelHeslo.Name = "labelHeslo";
            this.labelHeslo.Text = "Heslo";
            // 
            // textBoxHeslo
            // 
            this.textBoxHeslo.Location = new System.Drawing.Point(130, 38);
            this.textBoxHeslo.Name = "textBoxHeslo";
            this.textBoxHeslo.Size = new System.Drawing.Size(200, 20);
            this.textBoxHeslo.TabIndex = 1;
            this.textBoxHeslo.UseSystemPasswordChar = true;
            // 
            // labelNapoveda
            // 
            this.labelNapoveda.Location = new System.Drawing.Point(12, 66);
            this.labelNapoveda.Name = "labelNapoveda";
            this.labelNapoveda.Size = new System.Drawing.Size(318, 56);
            this.labelNapoveda.Text = "Rodokmen bude zpřístupněn na adrese název.familytree.example. Heslem se rodokmen při prvním zpřístupnění zaregistruje, později jím svůj rodokmen nahradíte.";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(156, 128);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(251, 128);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(79, 23);
            this.buttonStorno.TabIndex = 3;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // UploadDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonStorno;
            this.ClientSize = new System.Drawing.Size(342, 163);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelNapoveda);
            this.Controls.Add(this.textBoxHeslo);
            this.Controls.Add(this.labelHeslo);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zpřístupnit na Internetu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
