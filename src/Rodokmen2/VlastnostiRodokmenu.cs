/*
 * Edits a tree's settings in a fixed-size modal dialog. The constructor copies each value of the
 * given Nastav into its control. OK copies the controls back into the object held in the field and
 * ends the dialog with DialogResult.OK. Storno closes with DialogResult.Cancel and writes nothing,
 * so the settings change only through OK.
 */
namespace Rodokmen2 {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The tree's own settings: its name and description, and how it is drawn.
    /// </summary>
    public class VlastnostiRodokmenu : Form {
        Nastav nastaveni;

        public VlastnostiRodokmenu(Nastav nastaveni) {
            // Creates the controls, so it must run first: the lines below would otherwise reach
            // null fields.
            InitializeComponent();
            this.nastaveni = nastaveni;
            textBoxJmeno.Text = nastaveni.jmeno;
            textBoxAutor.Text = nastaveni.autor;
            textBoxKlicSlova.Text = nastaveni.klicSlova;
            textBoxKomentar.Text = nastaveni.komentar;
            // The combo box keeps its default editable style, so a saved font that is not among
            // the installed families still shows as its text.
            foreach (FontFamily rodina in FontFamily.Families)
                comboBoxFont.Items.Add(rodina.Name);
            comboBoxFont.Text = nastaveni.font;
            // Clamped because NumericUpDown.Value throws outside Minimum..Maximum. Minimum is 1
            // and Maximum is the default 100, so a saved 0 shows as 1 and 250 shows as 100.
            numericUpDownMriz.Value = Math.Max(numericUpDownMriz.Minimum, Math.Min(numericUpDownMriz.Maximum, nastaveni.mriz));
            checkBoxKontrolovatDatumy.Checked = nastaveni.kontrolovatDatumy;
            checkBoxSkrtatMrtve.Checked = nastaveni.skrtatMrtve;
            checkBoxVekVeZnaku.Checked = nastaveni.vekVeZnaku;
            checkBoxDotazUlozit.Checked = nastaveni.dotazUlozPriZmene;
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            nastaveni.autor = textBoxAutor.Text;
            nastaveni.klicSlova = textBoxKlicSlova.Text;
            nastaveni.komentar = textBoxKomentar.Text;
            // An empty or blank entry keeps the previous font, and any other entry is saved
            // trimmed, so "  Arial " becomes "Arial".
            nastaveni.font = comboBoxFont.Text.Trim() == "" ? nastaveni.font : comboBoxFont.Text.Trim();
            // The cast loses nothing, since the spin box has no decimal places and stays within
            // 1..100.
            nastaveni.mriz = (int)numericUpDownMriz.Value;
            nastaveni.kontrolovatDatumy = checkBoxKontrolovatDatumy.Checked;
            nastaveni.skrtatMrtve = checkBoxSkrtatMrtve.Checked;
            nastaveni.vekVeZnaku = checkBoxVekVeZnaku.Checked;
            nastaveni.dotazUlozPriZmene = checkBoxDotazUlozit.Checked;
            // The name goes last: its setter rewrites the window title.
            nastaveni.jmeno = textBoxJmeno.Text;
            // This closes the dialog, because buttonOK has no DialogResult of its own. Enter
            // reaches this handler too, through AcceptButton.
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides the layout, this wires buttonOK to buttonOK_Click, gives Storno
        /// DialogResult.Cancel and maps Esc to it through CancelButton.
        /// </summary>
        private void InitializeComponent() {
            this.labelJmeno = new System.Windows.Forms.Label();
            this.textBoxJmeno = new System.Windows.Forms.TextBox();
            this.labelAutor = new System.Windows.Forms.Label();
            this.textBoxAutor = new System.Windows.Forms.TextBox();
            this.labelKlicSlova = new System.Windows.Forms.Label();
            this.textBoxKlicSlova = new System.Windows.Forms.TextBox();
            this.labelKomentar = new System.Windows.Forms.Label();
            this.textBoxKomentar = new System.Windows.Forms.TextBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.comboBoxFont = new System.Windows.Forms.ComboBox();
            this.labelMriz = new System.Windows.Forms.Label();
            this.numericUpDownMriz = new System.Windows.Forms.NumericUpDown();
            this.checkBoxKontrolovatDatumy = new System.Windows.Forms.CheckBox();
            this.checkBoxSkrtatMrtve = new System.Windows.Forms.CheckBox();
            this.checkBoxVekVeZnaku = new System.Windows.Forms.CheckBox();
            this.checkBoxDotazUlozit = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMriz)).BeginInit();
            this.SuspendLayout();
            // 
            // labelJmeno
            // 
            this.labelJmeno.AutoSize = true;
            this.labelJmeno.Location = new System.Drawing.Point(12, 15);
            this.labelJmeno.Name = "labelJmeno";
            this.labelJmeno.Size = new System.Drawing.Size(80, 13);
            this.labelJmeno.TabIndex = 0;
            this.labelJmeno.Text = "Název";
            // 
            // textBoxJmeno
            // 
            this.textBoxJmeno.Location = new System.Drawing.Point(110, 12);
            this.textBoxJmeno.Name = "textBoxJmeno";
            this.textBoxJmeno.Size = new System.Drawing.Size(310, 20);
            this.textBoxJmeno.TabIndex = 1;
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(12, 41);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(80, 13);
            this.labelAutor.TabIndex = 2;
            this.labelAutor.Text = "Autor";
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(110, 38);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.Size = new System.Drawing.Size(310, 20);
            this.textBoxAutor.TabIndex = 3;
            // 
            // labelKlicSlova
            // 
            this.labelKlicSlova.AutoSize = true;
            this.labelKlicSlova.Location = new System.Drawing.Point(12, 67);
            this.labelKlicSlova.Name = "labelKlicSlova";
            this.labelKlicSlova.Size = new System.Drawing.Size(80, 13);
            this.labelKlicSlova.TabIndex = 4;
            this.labelKlicSlova.Text = "Klíčová slova";
            // 
            // textBoxKlicSlova
            // 
            this.textBoxKlicSlova.Location = new System.Drawing.Point(110, 64);
            this.textBoxKlicSlova.Name = "textBoxKlicSlova";
            this.textBoxKlicSlova.Size = new System.Drawing.Size(310, 20);
            this.textBoxKlicSlova.TabIndex = 5;
            // 
            // labelKomentar
            // 
            this.labelKomentar.AutoSize = true;
            this.labelKomentar.Location = new System.Drawing.Point(12, 93);
            this.labelKomentar.Name = "labelKomentar";
            this.labelKomentar.Size = new System.Drawing.Size(80, 13);
            this.labelKomentar.TabIndex = 6;
            this.labelKomentar.Text = "Komentář";
            // 
            // textBoxKomentar
            // 
            this.textBoxKomentar.Location = new System.Drawing.Point(110, 90);
            this.textBoxKomentar.Multiline = true;
            this.textBoxKomentar.Name = "textBoxKomentar";
            this.textBoxKomentar.Size = new System.Drawing.Size(310, 60);
            this.textBoxKomentar.TabIndex = 7;
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(12, 163);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(80, 13);
            this.labelFont.TabIndex = 8;
            this.labelFont.Text = "Písmo";
            // 
            // comboBoxFont
            // 
            this.comboBoxFont.Location = new System.Drawing.Point(110, 160);
            this.comboBoxFont.Name = "comboBoxFont";
            this.comboBoxFont.Size = new System.Drawing.Size(310, 21);
            this.comboBoxFont.TabIndex = 9;
            // 
            // labelMriz
            // 
            this.labelMriz.AutoSize = true;
            this.labelMriz.Location = new System.Drawing.Point(12, 190);
            this.labelMriz.Name = "labelMriz";
            this.labelMriz.Size = new System.Drawing.Size(95, 13);
            this.labelMriz.TabIndex = 10;
            this.labelMriz.Text = "Mřížka (body)";
            // 
            // numericUpDownMriz
            // 
            this.numericUpDownMriz.Location = new System.Drawing.Point(110, 187);
            this.numericUpDownMriz.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMriz.Name = "numericUpDownMriz";
            this.numericUpDownMriz.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownMriz.TabIndex = 11;
            // 
            // checkBoxKontrolovatDatumy
            // 
            this.checkBoxKontrolovatDatumy.Location = new System.Drawing.Point(12, 216);
            this.checkBoxKontrolovatDatumy.Name = "checkBoxKontrolovatDatumy";
            this.checkBoxKontrolovatDatumy.Size = new System.Drawing.Size(408, 17);
            this.checkBoxKontrolovatDatumy.TabIndex = 12;
            this.checkBoxKontrolovatDatumy.Text = "Kontrolovat zápis dat";
            this.checkBoxKontrolovatDatumy.UseVisualStyleBackColor = true;
            // 
            // checkBoxSkrtatMrtve
            // 
            this.checkBoxSkrtatMrtve.Location = new System.Drawing.Point(12, 239);
            this.checkBoxSkrtatMrtve.Name = "checkBoxSkrtatMrtve";
            this.checkBoxSkrtatMrtve.Size = new System.Drawing.Size(408, 17);
            this.checkBoxSkrtatMrtve.TabIndex = 13;
            this.checkBoxSkrtatMrtve.Text = "Škrtat znak zemřelých";
            this.checkBoxSkrtatMrtve.UseVisualStyleBackColor = true;
            // 
            // checkBoxVekVeZnaku
            // 
            this.checkBoxVekVeZnaku.Location = new System.Drawing.Point(12, 262);
            this.checkBoxVekVeZnaku.Name = "checkBoxVekVeZnaku";
            this.checkBoxVekVeZnaku.Size = new System.Drawing.Size(408, 17);
            this.checkBoxVekVeZnaku.TabIndex = 14;
            this.checkBoxVekVeZnaku.Text = "Zobrazovat věk ve znaku osoby";
            this.checkBoxVekVeZnaku.UseVisualStyleBackColor = true;
            // 
            // checkBoxDotazUlozit
            // 
            this.checkBoxDotazUlozit.Location = new System.Drawing.Point(12, 285);
            this.checkBoxDotazUlozit.Name = "checkBoxDotazUlozit";
            this.checkBoxDotazUlozit.Size = new System.Drawing.Size(408, 17);
            this.checkBoxDotazUlozit.TabIndex = 15;
            this.checkBoxDotazUlozit.Text = "Při zavírání se ptát na uložení změn";
            this.checkBoxDotazUlozit.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(246, 315);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 23);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonStorno
            // 
            this.buttonStorno.Location = new System.Drawing.Point(341, 315);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(79, 23);
            this.buttonStorno.TabIndex = 17;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // VlastnostiRodokmenu
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonStorno;
            this.ClientSize = new System.Drawing.Size(434, 350);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxDotazUlozit);
            this.Controls.Add(this.checkBoxVekVeZnaku);
            this.Controls.Add(this.checkBoxSkrtatMrtve);
            this.Controls.Add(this.checkBoxKontrolovatDatumy);
            this.Controls.Add(this.numericUpDownMriz);
            this.Controls.Add(this.labelMriz);
            this.Controls.Add(this.comboBoxFont);
            this.Controls.Add(this.labelFont);
            this.Controls.Add(this.textBoxKomentar);
            this.Controls.Add(this.labelKomentar);
            this.Controls.Add(this.textBoxKlicSlova);
            this.Controls.Add(this.labelKlicSlova);
            this.Controls.Add(this.textBoxAutor);
            this.Controls.Add(this.labelAutor);
            this.Controls.Add(this.textBoxJmeno);
            this.Controls.Add(this.labelJmeno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VlastnostiRodokmenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vlastnosti rodokmenu";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMriz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelJmeno;
        private System.Windows.Forms.TextBox textBoxJmeno;
        private System.Windows.Forms.Label labelAutor;
        private System.Windows.Forms.TextBox textBoxAutor;
        private System.Windows.Forms.Label labelKlicSlova;
        private System.Windows.Forms.TextBox textBoxKlicSlova;
        private System.Windows.Forms.Label labelKomentar;
        private System.Windows.Forms.TextBox textBoxKomentar;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.ComboBox comboBoxFont;
        private System.Windows.Forms.Label labelMriz;
        private System.Windows.Forms.NumericUpDown numericUpDownMriz;
        private System.Windows.Forms.CheckBox checkBoxKontrolovatDatumy;
        private System.Windows.Forms.CheckBox checkBoxSkrtatMrtve;
        private System.Windows.Forms.CheckBox checkBoxVekVeZnaku;
        private System.Windows.Forms.CheckBox checkBoxDotazUlozit;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonStorno;
    }
}
