/*
 * Collects a GEDCOM path and an encoding in a modal form. The combo lists an automatic choice
 * first, then one item per entry of encodingInfos, so item i + 1 stands for encodingInfos[i]. OK
 * closes the form only when the path names an existing file; Storno closes it with Cancel.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Picks the GEDCOM file and its encoding; encoding 0 is automatic, the others follow
    /// encodingInfos.
    /// </summary>
    public class GEDCOM_ImportExportDialog : System.Windows.Forms.Form
    {
        public System.Windows.Forms.TextBox textBoxSoubor;
        public System.Windows.Forms.ComboBox ComBoxKodovani;
        public EncodingInfo[] encodingInfos = Encoding.GetEncodings();
        private System.Windows.Forms.Label labelSoubor;
        private System.Windows.Forms.Button buttonProchazet;
        private System.Windows.Forms.Label labelKodovani;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonStorno;

        public GEDCOM_ImportExportDialog(bool export)
        {
            InitializeComponent();
            ComBoxKodovani.Items.Add("automaticky");
            foreach (EncodingInfo info in encodingInfos)
                ComBoxKodovani.Items.Add(info.DisplayName + " (" + info.Name + ")");
            // Index 0 makes the automatic encoding the default.
            ComBoxKodovani.SelectedIndex = 0;
        }

        private void buttonProchazet_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "GEDCOM (*.ged)|*.ged|Všechny soubory (*.*)|*.*";
            // The typed path changes only when the file dialog is confirmed.
            if (dialog.ShowDialog(this) == DialogResult.OK)
                textBoxSoubor.Text = dialog.FileName;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A missing file shows an error and leaves the dialog open. Setting DialogResult is
            // what closes the modal form.
            if (!File.Exists(textBoxSoubor.Text))
            {
                MessageBox.Show(this, "Soubor " + textBoxSoubor.Text + " neexistuje.", "Import GEDCOM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelSoubor = new System.Windows.Forms.Label();
            this.textBoxSoubor = new System.Windows.Forms.TextBox();
            this.buttonProchazet = new System.Windows.Forms.Button();
            this.labelKodovani = new System.Windows.Forms.Label();
            this.ComBoxKodovani = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSoubor
            // 
            this.labelSoubor.AutoSize = true;
            this.labelSoubor.Location = new System.Drawing.Point(12, 15);
            this.labelSoubor.Name = "labelSoubor";
            this.labelSoubor.Text = "Soubor";
            // 
            // textBoxSoubor
            // 
            this.textBoxSoubor.Location = new System.Drawing.Point(80, 12);
            this.textBoxSoubor.Name = "textBoxSoubor";
            this.textBoxSoubor.Size = new System.Drawing.Size(260, 20);
            this.textBoxSoubor.TabIndex = 0;
            // 
            // buttonProchazet
            // 
            this.buttonProchazet.Location = new System.Drawing.Point(346, 10);
            this.buttonProchazet.Name = "buttonProchazet";
            this.buttonProchazet.Size = new System.Drawing.Size(79, 23);
            this.buttonProchazet.TabIndex = 1;
            this.buttonProchazet.Text = "Procházet...";
            this.buttonProchazet.UseVisualStyleBackColor = true;
            this.buttonProchazet.Click += new System.EventHandler(this.buttonProchazet_Click);
            // 
            // labelKodovani
            // 
            this.labelKodovani.AutoSize = true;
            this.labelKodovani.Location = new System.Drawing.Point(12, 44);
            this.labelKodovani.Name = "labelKodovani";
            this.labelKodovani.Text = "Kódování";
            // 
            // ComBoxKodovani
            // 
            this.ComBoxKodovani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComBoxKodovani.Location = new System.Drawing.Point(80, 41);
            this.ComBoxKodovani.Name = "ComBoxKodovani";
            this.ComBoxKodovani.Size = new System.Drawing.Size(345, 21);
            this.ComBoxKodovani.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(251, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(346, 76);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(79, 23);
            this.buttonStorno.TabIndex = 4;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // GEDCOM_ImportExportDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonStorno;
            this.ClientSize = new System.Drawing.Size(437, 111);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.ComBoxKodovani);
            this.Controls.Add(this.labelKodovani);
            this.Controls.Add(this.buttonProchazet);
            this.Controls.Add(this.textBoxSoubor);
            this.Controls.Add(this.labelSoubor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GEDCOM_ImportExportDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import GEDCOM";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
