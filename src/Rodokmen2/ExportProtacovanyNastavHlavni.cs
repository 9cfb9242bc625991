/*
 * A modal dialog that collects the settings for exporting the tree to a picture or to HTML. The
 * constructor limits the quality to the tree's settings, enables the HTML group only for an HTML
 * export and lists the graphic schemes. The scheme buttons create, show, edit or delete a scheme,
 * and each one fills the list again through NactiSchemata. OK copies the controls into nastaveni
 * and closes the form; Storno closes it and leaves nastaveni as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The export settings dialog; OK leaves the choice in nastaveni.
    /// </summary>
    public class ExportProtacovanyNastavHlavni : System.Windows.Forms.Form
    {
        public enum TypExportu { Order, HTML }

        /// <summary>
        /// Created with the form, so it is never null, even after Storno; only buttonOK_Click
        /// writes to it.
        /// </summary>
        public NastaveniExportu nastaveni = new NastaveniExportu();

        /// <summary>
        /// The longest sides of the HTML picture offered, 0 for no limit.
        /// </summary>
        static readonly int[] velikostiHTML = new int[] { 0, 2000, 4000, 8000 };

        private System.Windows.Forms.RadioButton radioButtonNormalne;
        private System.Windows.Forms.RadioButton radioButtonSchema;
        public System.Windows.Forms.ComboBox comboBoxSchema;
        private System.Windows.Forms.Button buttonNoveSchema;
        private System.Windows.Forms.Button buttonUpravitSchema;
        private System.Windows.Forms.Button buttonOdstranitSchema;
        private System.Windows.Forms.Label labelKvalita;
        public System.Windows.Forms.NumericUpDown numericUpDownKvalita;
        private System.Windows.Forms.Label labelOkraj;
        public System.Windows.Forms.NumericUpDown numericUpDownOkraj;
        public System.Windows.Forms.CheckBox checkBoxNadpis;
        private System.Windows.Forms.GroupBox groupBoxHTML;
        private System.Windows.Forms.Label labelVelikostHTML;
        public System.Windows.Forms.ComboBox comboBoxVelikostHTML;
        private System.Windows.Forms.Label labelBarva;
        public System.Windows.Forms.ComboBox comboBoxBarva;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonStorno;

        public ExportProtacovanyNastavHlavni(TypExportu typExportu, Nastav nastaveniRodokmenu)
        {
            InitializeComponent();
            Text = typExportu == TypExportu.HTML ? "Export do HTML" : "Export do obrázku";
            numericUpDownKvalita.Minimum = nastaveniRodokmenu.minMocnitelExport;
            numericUpDownKvalita.Maximum = nastaveniRodokmenu.mocnitelTisk;
            // Clamped because NumericUpDown throws when Value lies outside Minimum..Maximum; e.g.
            // with 1..4 and Mocnitel 6 it becomes 4.
            numericUpDownKvalita.Value = Math.Max(nastaveniRodokmenu.minMocnitelExport, Math.Min(nastaveniRodokmenu.mocnitelTisk, nastaveniRodokmenu.Mocnitel));
            groupBoxHTML.Enabled = typExportu == TypExportu.HTML;
            // A starting selection of 0 keeps buttonOK_Click from indexing velikostiHTML and
            // reading the colour with -1.
            comboBoxVelikostHTML.SelectedIndex = 0;
            comboBoxBarva.SelectedIndex = 0;
            NactiSchemata(0);
        }

        /// <summary>
        /// Lists the schemes and selects the one at index.
        /// </summary>
        void NactiSchemata(int index)
        {
            comboBoxSchema.Items.Clear();
            foreach (NastaveniGrafickehoVystupu schema in NastaveniGrafickehoVystupu.NactiSchemata())
                comboBoxSchema.Items.Add(schema);
            // Keeps the index within the refilled list; e.g. index 3 with three schemes left
            // selects 2.
            comboBoxSchema.SelectedIndex = Math.Max(0, Math.Min(index, comboBoxSchema.Items.Count - 1));
        }

        NastaveniGrafickehoVystupu Vybrane { get { return (NastaveniGrafickehoVystupu)comboBoxSchema.SelectedItem; } }

        private void comboBoxSchema_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The system scheme can be used and looked at, not changed.
            buttonOdstranitSchema.Enabled = !Vybrane.systemovy;
            buttonUpravitSchema.Text = Vybrane.systemovy ? "Zobrazit..." : "Upravit...";
        }

        private void buttonNoveSchema_Click(object sender, EventArgs e)
        {
            NastaveniGrafickehoVystupu schema = NastaveniGrafickehoVystupu.Nove();
            if (schema.ShowDialog(this) == DialogResult.OK)
            {
                NactiSchemata(0);
                // The list was just refilled, so the new scheme is found by its text, not by
                // reference; if several names match, the last one wins.
                foreach (NastaveniGrafickehoVystupu s in comboBoxSchema.Items)
                    if (s.ToString() == schema.ToString()) comboBoxSchema.SelectedItem = s;
                radioButtonSchema.Checked = true;
            }
        }

        private void buttonUpravitSchema_Click(object sender, EventArgs e)
        {
            int index = comboBoxSchema.SelectedIndex;
            Vybrane.ShowDialog(this);
            // Read again, so that what was cancelled is not kept.
            NactiSchemata(index);
        }

        private void buttonOdstranitSchema_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Opravdu chcete odstranit schéma " + Vybrane + "?", "Odstranění schématu",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            Vybrane.Odstran();
            NactiSchemata(0);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            nastaveni.normalne = radioButtonNormalne.Checked;
            // The as cast gives null rather than throwing when nothing is selected.
            nastaveni.nastavGrafSchematu = comboBoxSchema.SelectedItem as NastaveniGrafickehoVystupu;
            nastaveni.mocnitelZvetseni = (int)numericUpDownKvalita.Value;
            nastaveni.okraj = (int)numericUpDownOkraj.Value;
            nastaveni.doplnitNadpis = checkBoxNadpis.Checked;
            // The combo's item order has to match velikostiHTML; e.g. "4000 bodů" is index 2,
            // which gives 4000, and "bez omezení" gives 0 for no limit.
            nastaveni.velikostHTML = velikostiHTML[comboBoxVelikostHTML.SelectedIndex];
            // The colour is stored as the item's index, so reordering the items of comboBoxBarva
            // changes which frame colour is stored.
            nastaveni.barvaRameckuHTML = comboBoxBarva.SelectedIndex;
            // buttonOK has no DialogResult of its own, so setting it here is what closes the modal
            // form with OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.radioButtonNormalne = new System.Windows.Forms.RadioButton();
            this.radioButtonSchema = new System.Windows.Forms.RadioButton();
            this.comboBoxSchema = new System.Windows.Forms.ComboBox();
            this.buttonNoveSchema = new System.Windows.Forms.Button();
            this.buttonUpravitSchema = new System.Windows.Forms.Button();
            this.buttonOdstranitSchema = new System.Windows.Forms.Button();
            this.labelKvalita = new System.Windows.Forms.Label();
            this.numericUpDownKvalita = new System.Windows.Forms.NumericUpDown();
            this.labelOkraj = new System.Windows.Forms.Label();
            this.numericUpDownOkraj = new System.Windows.Forms.NumericUpDown();
            this.checkBoxNadpis = new System.Windows.Forms.CheckBox();
            this.groupBoxHTML = new System.Windows.Forms.GroupBox();
            this.labelVelikostHTML = new System.Windows.Forms.Label();
            this.comboBoxVelikostHTML = new System.Windows.Forms.ComboBox();
            this.labelBarva = new System.Windows.Forms.Label();
            this.comboBoxBarva = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKvalita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOkraj)).BeginInit();
            this.groupBoxHTML.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonNormalne
            // 
            this.radioButtonNormalne.AutoSize = true;
            this.radioButtonNormalne.Checked = true;
            this.radioButtonNormalne.Location = new System.Drawing.Point(12, 12);
            this.radioButtonNormalne.Name = "radioButtonNormalne";
            this.radioButtonNormalne.TabIndex = 0;
            this.radioButtonNormalne.TabStop = true;
            this.radioButtonNormalne.Text = "Tak, jak je rodokmen zobrazen";
            this.radioButtonNormalne.UseVisualStyleBackColor = true;
            // 
            // radioButtonSchema
            // 
            this.radioButtonSchema.AutoSize = true;
            this.radioButtonSchema.Location = new System.Drawing.Point(12, 35);
            this.radioButtonSchema.Name = "radioButtonSchema";
            this.radioButtonSchema.TabIndex = 1;
            this.radioButtonSchema.Text = "Podle grafického schématu";
            this.radioButtonSchema.UseVisualStyleBackColor = true;
            // 
            // comboBoxSchema
            // 
            this.comboBoxSchema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchema.Location = new System.Drawing.Point(30, 58);
            this.comboBoxSchema.Name = "comboBoxSchema";
            this.comboBoxSchema.Size = new System.Drawing.Size(300, 21);
            this.comboBoxSchema.TabIndex = 2;
            this.comboBoxSchema.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchema_SelectedIndexChanged);
            // 
            // buttonNoveSchema
            // 
            this.buttonNoveSchema.Location = new System.Drawing.Point(30, 84);
            this.buttonNoveSchema.Name = "buttonNoveSchema";
            this.buttonNoveSchema.Size = new System.Drawing.Size(96, 23);
            this.buttonNoveSchema.TabIndex = 3;
            this.buttonNoveSchema.Text = "Nové...";
            this.buttonNoveSchema.UseVisualStyleBackColor = true;
            this.buttonNoveSchema.Click += new System.EventHandler(this.buttonNoveSchema_Click);
            // 
            // buttonUpravitSchema
            // 
            this.buttonUpravitSchema.Location = new System.Drawing.Point(132, 84);
            this.buttonUpravitSchema.Name = "buttonUpravitSchema";
            this.buttonUpravitSchema.Size = new System.Drawing.Size(96, 23);
            this.buttonUpravitSchema.TabIndex = 4;
            this.buttonUpravitSchema.Text = "Upravit...";
            this.buttonUpravitSchema.UseVisualStyleBackColor = true;
            this.buttonUpravitSchema.Click += new System.EventHandler(this.buttonUpravitSchema_Click);
            // 
            // buttonOdstranitSchema
            // 
            this.buttonOdstranitSchema.Location = new System.Drawing.Point(234, 84);
            this.buttonOdstranitSchema.Name = "buttonOdstranitSchema";
            this.buttonOdstranitSchema.Size = new System.Drawing.Size(96, 23);
            this.buttonOdstranitSchema.TabIndex = 5;
            this.buttonOdstranitSchema.Text = "Odstranit";
            this.buttonOdstranitSchema.UseVisualStyleBackColor = true;
            this.buttonOdstranitSchema.Click += new System.EventHandler(this.buttonOdstranitSchema_Click);
            // 
            // labelKvalita
            // 
            this.labelKvalita.AutoSize = true;
            this.labelKvalita.Location = new System.Drawing.Point(12, 124);
            this.labelKvalita.Name = "labelKvalita";
            this.labelKvalita.Text = "Kvalita (zvětšení)";
            // 
            // numericUpDownKvalita
            // 
            this.numericUpDownKvalita.Location = new System.Drawing.Point(150, 122);
            this.numericUpDownKvalita.Name = "numericUpDownKvalita";
            this.numericUpDownKvalita.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownKvalita.TabIndex = 3;
            // 
            // labelOkraj
            // 
            this.labelOkraj.AutoSize = true;
            this.labelOkraj.Location = new System.Drawing.Point(12, 150);
            this.labelOkraj.Name = "labelOkraj";
            this.labelOkraj.Text = "Okraj (body)";
            // 
            // numericUpDownOkraj
            // 
            this.numericUpDownOkraj.Location = new System.Drawing.Point(150, 148);
            this.numericUpDownOkraj.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDownOkraj.Name = "numericUpDownOkraj";
            this.numericUpDownOkraj.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownOkraj.TabIndex = 4;
            this.numericUpDownOkraj.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // checkBoxNadpis
            // 
            this.checkBoxNadpis.AutoSize = true;
            this.checkBoxNadpis.Location = new System.Drawing.Point(12, 176);
            this.checkBoxNadpis.Name = "checkBoxNadpis";
            this.checkBoxNadpis.TabIndex = 5;
            this.checkBoxNadpis.Text = "Doplnit nadpis (název rodokmenu)";
            this.checkBoxNadpis.UseVisualStyleBackColor = true;
            // 
            // groupBoxHTML
            // 
            this.groupBoxHTML.Controls.Add(this.labelVelikostHTML);
            this.groupBoxHTML.Controls.Add(this.comboBoxVelikostHTML);
            this.groupBoxHTML.Controls.Add(this.labelBarva);
            this.groupBoxHTML.Controls.Add(this.comboBoxBarva);
            this.groupBoxHTML.Location = new System.Drawing.Point(12, 202);
            this.groupBoxHTML.Name = "groupBoxHTML";
            this.groupBoxHTML.Size = new System.Drawing.Size(318, 78);
            this.groupBoxHTML.TabIndex = 6;
            this.groupBoxHTML.TabStop = false;
            this.groupBoxHTML.Text = "HTML";
            // 
            // labelVelikostHTML
            // 
            this.labelVelikostHTML.AutoSize = true;
            this.labelVelikostHTML.Location = new System.Drawing.Point(8, 22);
            this.labelVelikostHTML.Name = "labelVelikostHTML";
            this.labelVelikostHTML.Text = "Největší velikost obrázku";
            // 
            // comboBoxVelikostHTML
            // 
            this.comboBoxVelikostHTML.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVelikostHTML.Items.AddRange(new object[] {
            "bez omezení",
            "2000 bodů",
            "4000 bodů",
            "8000 bodů"});
            this.comboBoxVelikostHTML.Location = new System.Drawing.Point(168, 19);
            this.comboBoxVelikostHTML.Name = "comboBoxVelikostHTML";
            this.comboBoxVelikostHTML.Size = new System.Drawing.Size(140, 21);
            this.comboBoxVelikostHTML.TabIndex = 0;
            // 
            // labelBarva
            // 
            this.labelBarva.AutoSize = true;
            this.labelBarva.Location = new System.Drawing.Point(8, 49);
            this.labelBarva.Name = "labelBarva";
            this.labelBarva.Text = "Barva rámečku";
            // 
            // comboBoxBarva
            // 
            this.comboBoxBarva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarva.Items.AddRange(new object[] {
            "oranžová",
            "fialová",
            "zelená",
            "modrá",
            "hnědá"});
            this.comboBoxBarva.Location = new System.Drawing.Point(168, 46);
            this.comboBoxBarva.Name = "comboBoxBarva";
            this.comboBoxBarva.Size = new System.Drawing.Size(140, 21);
            this.comboBoxBarva.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(156, 292);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(251, 292);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(79, 23);
            this.buttonStorno.TabIndex = 8;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // ExportProtacovanyNastavHlavni
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonStorno;
            this.ClientSize = new System.Drawing.Size(342, 327);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxHTML);
            this.Controls.Add(this.checkBoxNadpis);
            this.Controls.Add(this.numericUpDownOkraj);
            this.Controls.Add(this.labelOkraj);
            this.Controls.Add(this.numericUpDownKvalita);
            this.Controls.Add(this.labelKvalita);
            this.Controls.Add(this.buttonOdstranitSchema);
            this.Controls.Add(this.buttonUpravitSchema);
            this.Controls.Add(this.buttonNoveSchema);
            this.Controls.Add(this.comboBoxSchema);
            this.Controls.Add(this.radioButtonSchema);
            this.Controls.Add(this.radioButtonNormalne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportProtacovanyNastavHlavni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKvalita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOkraj)).EndInit();
            this.groupBoxHTML.ResumeLayout(false);
            this.groupBoxHTML.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
