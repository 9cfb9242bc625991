namespace Rodokmen2 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class NastaveniProgramu : Form {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.checkBoxNavodStart = new System.Windows.Forms.CheckBox();
            this.checkBoxRychlaZmena = new System.Windows.Forms.CheckBox();
            this.checkBoxToolTip = new System.Windows.Forms.CheckBox();
            this.checkBoxNapovedaStavova = new System.Windows.Forms.CheckBox();
            this.checkBoxPozicePanelu = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxNapovedaVlastnosti = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownVelik = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFont = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAutomUkladani = new System.Windows.Forms.CheckBox();
            this.checkBoxNovaVerze = new System.Windows.Forms.CheckBox();
            this.checkBoxPrijmeni = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVelik)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBox
            // 
            this.checkedListBox.FormattingEnabled = true;
            this.checkedListBox.Location = new System.Drawing.Point(12, 320);
            this.checkedListBox.Name = "checkedListBox";
            this.checkedListBox.Size = new System.Drawing.Size(412, 139);
            this.checkedListBox.TabIndex = 8;
            // 
            // checkBoxNavodStart
            // 
            this.checkBoxNavodStart.AutoSize = true;
            this.checkBoxNavodStart.Location = new System.Drawing.Point(12, 12);
            this.checkBoxNavodStart.Name = "checkBoxNavodStart";
            this.checkBoxNavodStart.Size = new System.Drawing.Size(270, 17);
            this.checkBoxNavodStart.TabIndex = 1;
            this.checkBoxNavodStart.Text = "Při stratu zobrazovat návod, jak pracovat s aplikací";
            this.checkBoxNavodStart.UseVisualStyleBackColor = true;
            // 
            // checkBoxRychlaZmena
            // 
            this.checkBoxRychlaZmena.AutoSize = true;
            this.checkBoxRychlaZmena.Location = new System.Drawing.Point(12, 35);
            this.checkBoxRychlaZmena.Name = "checkBoxRychlaZmena";
            this.checkBoxRychlaZmena.Size = new System.Drawing.Size(302, 17);
            this.checkBoxRychlaZmena.TabIndex = 2;
            this.checkBoxRychlaZmena.Text = "Po vložení nové osoby zobrazit panel Rychlá změna údajů";
            this.checkBoxRychlaZmena.UseVisualStyleBackColor = true;
            // 
            // checkBoxToolTip
            // 
            this.checkBoxToolTip.Location = new System.Drawing.Point(12, 58);
            this.checkBoxToolTip.Name = "checkBoxToolTip";
            this.checkBoxToolTip.Size = new System.Drawing.Size(415, 30);
            this.checkBoxToolTip.TabIndex = 3;
            this.checkBoxToolTip.Text = "Zobrazovat nápovědu vysvětlující význam zatržení položek ve vlastnostech osoby a v" +
                "ztahů";
            this.checkBoxToolTip.UseVisualStyleBackColor = true;
            // 
            // checkBoxNapovedaStavova
            // 
            this.checkBoxNapovedaStavova.AutoSize = true;
            this.checkBoxNapovedaStavova.Location = new System.Drawing.Point(12, 94);
            this.checkBoxNapovedaStavova.Name = "checkBoxNapovedaStavova";
            this.checkBoxNapovedaStavova.Size = new System.Drawing.Size(273, 17);
            this.checkBoxNapovedaStavova.TabIndex = 4;
            this.checkBoxNapovedaStavova.Text = "Blikáním zvýrazňovat nápovědu ve stavovém řádku";
            this.checkBoxNapovedaStavova.UseVisualStyleBackColor = true;
            // 
            // checkBoxPozicePanelu
            // 
            this.checkBoxPozicePanelu.AutoSize = true;
            this.checkBoxPozicePanelu.Location = new System.Drawing.Point(12, 117);
            this.checkBoxPozicePanelu.Name = "checkBoxPozicePanelu";
            this.checkBoxPozicePanelu.Size = new System.Drawing.Size(336, 17);
            this.checkBoxPozicePanelu.TabIndex = 5;
            this.checkBoxPozicePanelu.Text = "Ukládat pozici panelů Vlatnosti a Navigátor po ukončení aplikace";
            this.checkBoxPozicePanelu.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Položky v panelu Rychlá změna údajů";
            // 
            // checkBoxNapovedaVlastnosti
            // 
            this.checkBoxNapovedaVlastnosti.AutoSize = true;
            this.checkBoxNapovedaVlastnosti.Location = new System.Drawing.Point(12, 140);
            this.checkBoxNapovedaVlastnosti.Name = "checkBoxNapovedaVlastnosti";
            this.checkBoxNapovedaVlastnosti.Size = new System.Drawing.Size(222, 17);
            this.checkBoxNapovedaVlastnosti.TabIndex = 6;
            this.checkBoxNapovedaVlastnosti.Text = "V panelu Vlastnosti zobrazovat nápovědu";
            this.checkBoxNapovedaVlastnosti.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(246, 469);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(345, 469);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(79, 23);
            this.buttonStorno.TabIndex = 10;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDownVelik);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxFont);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 241);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 52);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Písmo panelu vlastnosti";
            // 
            // numericUpDownVelik
            // 
            this.numericUpDownVelik.Location = new System.Drawing.Point(308, 20);
            this.numericUpDownVelik.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDownVelik.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVelik.Name = "numericUpDownVelik";
            this.numericUpDownVelik.Size = new System.Drawing.Size(87, 20);
            this.numericUpDownVelik.TabIndex = 2;
            this.numericUpDownVelik.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Velikost";
            // 
            // comboBoxFont
            // 
            this.comboBoxFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxFont.Location = new System.Drawing.Point(38, 19);
            this.comboBoxFont.Name = "comboBoxFont";
            this.comboBoxFont.Size = new System.Drawing.Size(202, 23);
            this.comboBoxFont.TabIndex = 1;
            this.comboBoxFont.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxFont_DrawItem);
            this.comboBoxFont.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.comboBoxFont_MeasureItem);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Font";
            // 
            // checkBoxAutomUkladani
            // 
            this.checkBoxAutomUkladani.AutoSize = true;
            this.checkBoxAutomUkladani.Location = new System.Drawing.Point(12, 163);
            this.checkBoxAutomUkladani.Name = "checkBoxAutomUkladani";
            this.checkBoxAutomUkladani.Size = new System.Drawing.Size(198, 17);
            this.checkBoxAutomUkladani.TabIndex = 11;
            this.checkBoxAutomUkladani.Text = "Automaticky ukládat po 10 minutách";
            this.checkBoxAutomUkladani.UseVisualStyleBackColor = true;
            // 
            // checkBoxNovaVerze
            // 
            this.checkBoxNovaVerze.AutoSize = true;
            this.checkBoxNovaVerze.Location = new System.Drawing.Point(12, 186);
            this.checkBoxNovaVerze.Name = "checkBoxNovaVerze";
            this.checkBoxNovaVerze.Size = new System.Drawing.Size(337, 17);
            this.checkBoxNovaVerze.TabIndex = 12;
            this.checkBoxNovaVerze.Text = "Při startu programu zjišťovat dostupnost nových verzí na Internetu";
            this.checkBoxNovaVerze.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrijmeni
            // 
            this.checkBoxPrijmeni.AutoSize = true;
            this.checkBoxPrijmeni.Location = new System.Drawing.Point(11, 209);
            this.checkBoxPrijmeni.Name = "checkBoxPrijmeni";
            this.checkBoxPrijmeni.Size = new System.Drawing.Size(282, 17);
            this.checkBoxPrijmeni.TabIndex = 13;
            this.checkBoxPrijmeni.Text = "U nově vložených lidí automaticky doplňovat příjmení";
            this.checkBoxPrijmeni.UseVisualStyleBackColor = true;
            // 
            // NastaveniProgramu
            // 
            this.AcceptButton = this.buttonOK;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CancelButton = this.buttonStorno;
            this.ClientSize = new System.Drawing.Size(436, 502);
            this.Controls.Add(this.checkBoxPrijmeni);
            this.Controls.Add(this.checkBoxNovaVerze);
            this.Controls.Add(this.checkBoxAutomUkladani);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxNapovedaVlastnosti);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxPozicePanelu);
            this.Controls.Add(this.checkBoxNapovedaStavova);
            this.Controls.Add(this.checkBoxToolTip);
            this.Controls.Add(this.checkBoxRychlaZmena);
            this.Controls.Add(this.checkBoxNavodStart);
            this.Controls.Add(this.checkedListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NastaveniProgramu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Možnosti";
            this.Load += new System.EventHandler(this.NastaveniProgramu_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVelik)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CheckedListBox checkedListBox;
        private CheckBox checkBoxNavodStart;
        private CheckBox checkBoxRychlaZmena;
        private CheckBox checkBoxToolTip;
        private CheckBox checkBoxNapovedaStavova;
        private CheckBox checkBoxPozicePanelu;
        private Label label1;
        private CheckBox checkBoxNapovedaVlastnosti;
        private Button buttonOK;
        private Button buttonStorno;
        private GroupBox groupBox1;
        private Label label3;
        private ComboBox comboBoxFont;
        private Label label2;
        private NumericUpDown numericUpDownVelik;
        private CheckBox checkBoxAutomUkladani;
        private CheckBox checkBoxNovaVerze;
        private CheckBox checkBoxPrijmeni;
    }
}
