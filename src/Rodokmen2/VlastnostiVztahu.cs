/*
 * A dialog that edits one person's relationships on three tabs: relations to partners, the
 * relation to ancestors, and special relations. The constructor wraps partner relations in
 * VztahListBox items in listBox2 and special relations in listBox1. Where a partner has no stored
 * relation, it creates a new Vztah of type neni. It also copies the person's ancestor-relation
 * values into the ancestor tab. Selecting a row loads that Vztah into the group box, and each
 * control's change handler writes straight back into the Vztah of the selected item, so edits
 * build up in those objects as the user switches rows. OK checks the date strings of every row
 * before setting DialogResult; the form never assigns anything back to the person, leaving the
 * edited objects, public controls and barvaVztahuKPredkum for the calling code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Rodokmen2
{
	/// <summary>
	/// Formulář pro editaci vlastností vztahů.
	/// </summary>
	public class VlastnostiVztahu : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button StornoButton;
		private System.Windows.Forms.Button OKButton;
		
		/// <summary>
		/// Person numbers of the partners, filled by databaze.Partneri in the constructor; only
		/// entries from index 1 up to pocetPartneru-1 are listed.
		/// </summary>
		int[] partneri;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.TextBox richTextBox1;
		public System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.CheckBox checkBox3;
		public System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.CheckBox checkBox4;
		public System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.CheckBox checkBox5;
		public System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ComboBox comboBox1;
		public System.Windows.Forms.CheckBox checkBox2;
		public System.Windows.Forms.CheckBox checkBoxSpecCara;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public, like the other editable controls, so code outside the form can read the edited
		/// Vztah objects held in its items.
		/// </summary>
		public System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox6;
		public System.Windows.Forms.TextBox richTextBox6;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label28;
		public System.Windows.Forms.CheckBox checkBox16;
		public System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.Label label27;
		public System.Windows.Forms.CheckBox checkBox15;
		public System.Windows.Forms.TextBox textBox18;
		private System.Windows.Forms.Label label25;
		public System.Windows.Forms.CheckBox checkBox14;
		public System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label22;
		public System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Number of meaningful entries in partneri, returned together with it by
		/// databaze.Partneri.
		/// </summary>
		private int pocetPartneru;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonbarvaNorm;
		private System.Windows.Forms.Panel panelBarvaSpec;
		private System.Windows.Forms.Button buttonBarvaSpec;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panelBarvaNorm;
		/// <summary>
		/// Colour chosen for the ancestor relation; seeded from the person, changed only by
		/// buttonBarvaKPredkum_Click and exposed publicly for the caller.
		/// </summary>
		public Color barvaVztahuKPredkum = Color.Black;
		/// <summary>
		/// While false, picking "jiný" in comboBox1 only refreshes the preview instead of opening a
		/// file dialog; listBox1_SelectedIndexChanged clears it while it sets the combo
		/// programmatically.
		/// </summary>
		private bool zadatVybraniIkony = true;
		private System.Windows.Forms.Label labelHelp13;
		private System.Windows.Forms.Label labelHelp12;
		private System.Windows.Forms.Label labelHelp11;
		private System.Windows.Forms.Label labelHelp10;
		private System.Windows.Forms.Label labelHelp25;
		private System.Windows.Forms.Label labelHelp24;
		private System.Windows.Forms.Label labelHelp23;
		private System.Windows.Forms.Label labelHelp22;
		private System.Windows.Forms.Label labelHelp21;
		private System.Windows.Forms.Label labelHelp20;
		public System.Windows.Forms.ComboBox comboBoxZarovnaniKPredkum;
		private System.Windows.Forms.Label label12;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPage2;
		public System.Windows.Forms.TextBox textBox4;
		public System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.CheckBox checkBox7;
		public System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panelBarvaKPredkum;
		private System.Windows.Forms.Button buttonBarvaKPredkum;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Copied from the project settings; when false, OKButton_Click skips all date parsing.
		/// </summary>
		private bool kontrolovatDatumy;

		#region Windows

		/// <summary>
		/// Konstruktor třídy.
		/// </summary>
		/// <param name="clovek">Člověk, pro který se mají editovat vztahy.</param>
		public VlastnostiVztahu(Clovek clovek)
		{
			// Must run before anything below, because every following step uses the
			// designer-created controls.
			InitializeComponent();
			kontrolovatDatumy = clovek.prep.nastaveni.kontrolovatDatumy;

			string helpZobrazitToolTip = "Zatržení způsobí zobrazení této položky jako popisku vztahu v rodokmenu";
			if (Registry.zobrazovatToolTip)
			{
				toolTip1.SetToolTip(checkBox14, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox15, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox16, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox3, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox4, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox5, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox6, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox7, helpZobrazitToolTip);
				toolTip1.SetToolTip(checkBox1, helpZobrazitToolTip);
			}
					
			// Both tabs share the same captions: index 0 start date, 1 end date, 2 note, 3 further
			// notes, replacing the designer texts.
			label5.Text=label25.Text=Popisky.vlastVztahu[0];
			label4.Text=label27.Text=Popisky.vlastVztahu[1];
			label3.Text=label28.Text=Popisky.vlastVztahu[2];
			label6.Text=label24.Text=Popisky.vlastVztahu[3];

			// Fills partneri and pocetPartneru for this person.
			clovek.databaze.Partneri(clovek.cislo, out pocetPartneru, out partneri);

			// Starts at 1, so partneri[0] is never listed; a count of 1 or less leaves listBox2
			// empty.
			for (int i = 1; i < pocetPartneru; i++)
			{
				Vztah vztah = clovek.databaze.existujeVztah(clovek.cislo, partneri[i], false);
				// A missing relation gets a fresh Vztah of type neni aligned left; it exists only
				// inside the list item unless the caller stores it.
				if (vztah == null)
					vztah = new Vztah(clovek.cislo, partneri[i], TypVztahu.neni, Zarovnani.vlevo);
					
					// The item shows the partner's hodnotyStr values at indexes 1, 3 and 4 and
					// carries the Vztah that the edit handlers modify.
					listBox2.Items.Add(new VztahListBox(clovek.databaze[partneri[i]].hodnotyStr[1], clovek.databaze[partneri[i]].hodnotyStr[3], clovek.databaze[partneri[i]].hodnotyStr[4], vztah));
			}
			// With exactly one partner the row is preselected, which fires
			// listBox2_SelectedIndexChanged and fills the group box; with several, nothing is
			// selected and the group box stays disabled.
			if (listBox2.Items.Count == 1)
				listBox2.SelectedIndex = 0;

			// The grey hint labels telling how to add a relation are shown only when the list is
			// empty.
			bool show = false;
			if (listBox2.Items.Count == 0)
				show = true;
			labelHelp20.Visible = show;
			labelHelp21.Visible = show;
			labelHelp22.Visible = show;
			labelHelp23.Visible = show;
			labelHelp24.Visible = show;
			labelHelp25.Visible = show;

			for (int i = 0; i < clovek.databaze.vztahy.Count; i++)
			{
				// Scans every relation in the database; a special one is listed when this person
				// is either partner, labelled with the other partner's strings.
				Vztah vztah = clovek.databaze.KopirujVztah(i);
				if (vztah.typ == TypVztahu.specialni && vztah.partner2 == clovek.cislo)
					listBox1.Items.Add(new VztahListBox(clovek.databaze[vztah.partner1].hodnotyStr[1], clovek.databaze[vztah.partner1].hodnotyStr[3], clovek.databaze[vztah.partner1].hodnotyStr[4], vztah));
				if (vztah.typ == TypVztahu.specialni && vztah.partner1 == clovek.cislo)
					listBox1.Items.Add(new VztahListBox(clovek.databaze[vztah.partner2].hodnotyStr[1], clovek.databaze[vztah.partner2].hodnotyStr[3], clovek.databaze[vztah.partner2].hodnotyStr[4], vztah));
			}
			// Same rule as for partners: a single special relation is preselected so its values
			// load at once.
			if (listBox1.Items.Count == 1)
				listBox1.SelectedIndex = 0;

			show = false;
			if (listBox1.Items.Count == 0)
				show = true;
			labelHelp10.Visible = show;
			labelHelp11.Visible = show;
			labelHelp12.Visible = show;
			labelHelp13.Visible = show;

			// kpredkum
			textBox5.Text = clovek.popisKPredkum;
			textBox4.Text = clovek.poznamkyKPredkum;
			checkBox7.Checked = clovek.zobrazitPopisKpredkum;
			checkBox1.Checked = clovek.zobrazitPoznamkyKPredkum;
			barvaVztahuKPredkum = clovek.barvaKPredkum;
			// Forces the preview panel to repaint with the loaded colour.
			panelBarvaKPredkum.Invalidate();
			// The enum value is used directly as the index, so the combo's item order must match
			// Zarovnani.
			comboBoxZarovnaniKPredkum.SelectedIndex = (int)clovek.zarovnaniKPredkum;
			//konec kpredkum
			
		}

		/// <summary>Pročistí zdroje, které aplikace obsazuje</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Kód generovaný pomocí návrháře Windows formulářů
		// vývojář nemá modifikovat obsah této metody.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.StornoButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.labelHelp13 = new System.Windows.Forms.Label();
			this.labelHelp12 = new System.Windows.Forms.Label();
			this.labelHelp11 = new System.Windows.Forms.Label();
			this.labelHelp10 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelBarvaSpec = new System.Windows.Forms.Panel();
			this.buttonBarvaSpec = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.TextBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBoxSpecCara = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.labelHelp25 = new System.Windows.Forms.Label();
			this.labelHelp24 = new System.Windows.Forms.Label();
			this.labelHelp23 = new System.Windows.Forms.Label();
			this.labelHelp22 = new System.Windows.Forms.Label();
			this.labelHelp21 = new System.Windows.Forms.Label();
			this.labelHelp20 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.panelBarvaNorm = new System.Windows.Forms.Panel();
			this.buttonbarvaNorm = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.richTextBox6 = new System.Windows.Forms.TextBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.checkBox16 = new System.Windows.Forms.CheckBox();
			this.textBox19 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.checkBox15 = new System.Windows.Forms.CheckBox();
			this.textBox18 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.checkBox14 = new System.Windows.Forms.CheckBox();
			this.textBox17 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.comboBoxZarovnaniKPredkum = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.panelBarvaKPredkum = new System.Windows.Forms.Panel();
			this.buttonBarvaKPredkum = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// StornoButton
			// 
			this.StornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.StornoButton.Location = new System.Drawing.Point(489, 405);
			this.StornoButton.Name = "StornoButton";
			this.StornoButton.Size = new System.Drawing.Size(72, 24);
			this.StornoButton.TabIndex = 31;
			this.StornoButton.Text = "Storno";
			this.StornoButton.Click += new System.EventHandler(this.StornoButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(401, 405);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(72, 24);
			this.OKButton.TabIndex = 30;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.Transparent;
			this.tabPage1.Controls.Add(this.labelHelp13);
			this.tabPage1.Controls.Add(this.labelHelp12);
			this.tabPage1.Controls.Add(this.labelHelp11);
			this.tabPage1.Controls.Add(this.labelHelp10);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.listBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(544, 366);
			this.tabPage1.TabIndex = 5;
			this.tabPage1.Text = "   Speciální vztahy   ";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// labelHelp13
			// 
			this.labelHelp13.AutoSize = true;
			this.labelHelp13.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp13.Location = new System.Drawing.Point(55, 207);
			this.labelHelp13.Name = "labelHelp13";
			this.labelHelp13.Size = new System.Drawing.Size(106, 13);
			this.labelHelp13.TabIndex = 55;
			this.labelHelp13.Text = "Člověk -> Určit vztah";
			// 
			// labelHelp12
			// 
			this.labelHelp12.AutoSize = true;
			this.labelHelp12.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp12.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp12.Location = new System.Drawing.Point(65, 193);
			this.labelHelp12.Name = "labelHelp12";
			this.labelHelp12.Size = new System.Drawing.Size(87, 13);
			this.labelHelp12.TabIndex = 54;
			this.labelHelp12.Text = "Použijte nabídku";
			// 
			// labelHelp11
			// 
			this.labelHelp11.AutoSize = true;
			this.labelHelp11.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp11.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp11.Location = new System.Drawing.Point(54, 159);
			this.labelHelp11.Name = "labelHelp11";
			this.labelHelp11.Size = new System.Drawing.Size(110, 13);
			this.labelHelp11.TabIndex = 53;
			this.labelHelp11.Text = "žádný speciální vztah";
			// 
			// labelHelp10
			// 
			this.labelHelp10.AutoSize = true;
			this.labelHelp10.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp10.Location = new System.Drawing.Point(44, 145);
			this.labelHelp10.Name = "labelHelp10";
			this.labelHelp10.Size = new System.Drawing.Size(134, 13);
			this.labelHelp10.TabIndex = 53;
			this.labelHelp10.Text = "K této osobě není přiřazen";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panelBarvaSpec);
			this.groupBox1.Controls.Add(this.buttonBarvaSpec);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.richTextBox1);
			this.groupBox1.Controls.Add(this.checkBox6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.checkBox3);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.checkBox4);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.checkBox5);
			this.groupBox1.Controls.Add(this.textBox3);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.checkBox2);
			this.groupBox1.Controls.Add(this.checkBoxSpecCara);
			this.groupBox1.Enabled = false;
			this.groupBox1.Location = new System.Drawing.Point(230, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(300, 338);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Vztah";
			// 
			// panelBarvaSpec
			// 
			this.panelBarvaSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBarvaSpec.Location = new System.Drawing.Point(20, 36);
			this.panelBarvaSpec.Name = "panelBarvaSpec";
			this.panelBarvaSpec.Size = new System.Drawing.Size(35, 22);
			this.panelBarvaSpec.TabIndex = 52;
			this.panelBarvaSpec.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBarvaSpec_Paint);
			// 
			// buttonBarvaSpec
			// 
			this.buttonBarvaSpec.Location = new System.Drawing.Point(65, 36);
			this.buttonBarvaSpec.Name = "buttonBarvaSpec";
			this.buttonBarvaSpec.Size = new System.Drawing.Size(72, 22);
			this.buttonBarvaSpec.TabIndex = 51;
			this.buttonBarvaSpec.Text = "Změnit";
			this.buttonBarvaSpec.Click += new System.EventHandler(this.buttonBarvaSpec_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(17, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 16);
			this.label7.TabIndex = 50;
			this.label7.Text = "Barva čáry a popisků";
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(36, 265);
			this.richTextBox1.MaxLength = 30000;
			this.richTextBox1.Multiline = true;
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.richTextBox1.Size = new System.Drawing.Size(250, 60);
			this.richTextBox1.TabIndex = 13;
			this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.Location = new System.Drawing.Point(14, 267);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(16, 16);
			this.checkBox6.TabIndex = 12;
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			this.checkBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(33, 194);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 49;
			this.label3.Text = "Poznámka";
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(14, 215);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(16, 16);
			this.checkBox3.TabIndex = 10;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			this.checkBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(36, 213);
			this.textBox1.MaxLength = 30000;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(250, 20);
			this.textBox1.TabIndex = 11;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(178, 145);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 48;
			this.label4.Text = "Datum zániku";
			// 
			// checkBox4
			// 
			this.checkBox4.Location = new System.Drawing.Point(158, 163);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(16, 16);
			this.checkBox4.TabIndex = 8;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			this.checkBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(180, 161);
			this.textBox2.MaxLength = 30000;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(106, 20);
			this.textBox2.TabIndex = 9;
			this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(34, 145);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 47;
			this.label5.Text = "Datum vzniku";
			// 
			// checkBox5
			// 
			this.checkBox5.Location = new System.Drawing.Point(14, 163);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(16, 16);
			this.checkBox5.TabIndex = 6;
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			this.checkBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(36, 161);
			this.textBox3.MaxLength = 30000;
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(93, 20);
			this.textBox3.TabIndex = 7;
			this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
			this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(33, 246);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 16);
			this.label6.TabIndex = 46;
			this.label6.Text = "Další poznámky";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(205, 78);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(81, 51);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] {
            "znak nekonečno",
            "jiný"});
			this.comboBox1.Location = new System.Drawing.Point(31, 95);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(156, 21);
			this.comboBox1.TabIndex = 5;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(12, 78);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(168, 16);
			this.checkBox2.TabIndex = 4;
			this.checkBox2.Text = "Zobrazit mezi partnery ikonu";
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			this.checkBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// checkBoxSpecCara
			// 
			this.checkBoxSpecCara.Checked = true;
			this.checkBoxSpecCara.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSpecCara.Location = new System.Drawing.Point(170, 24);
			this.checkBoxSpecCara.Name = "checkBoxSpecCara";
			this.checkBoxSpecCara.Size = new System.Drawing.Size(116, 35);
			this.checkBoxSpecCara.TabIndex = 2;
			this.checkBoxSpecCara.Text = "Zobrazit čáru mezi partnery";
			this.checkBoxSpecCara.CheckedChanged += new System.EventHandler(this.checkBoxSpecCara_CheckedChanged);
			this.checkBoxSpecCara.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 13;
			this.label1.Text = "Upravit vztah s";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(16, 32);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(200, 316);
			this.listBox1.TabIndex = 1;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.Transparent;
			this.tabPage5.Controls.Add(this.labelHelp25);
			this.tabPage5.Controls.Add(this.labelHelp24);
			this.tabPage5.Controls.Add(this.labelHelp23);
			this.tabPage5.Controls.Add(this.labelHelp22);
			this.tabPage5.Controls.Add(this.labelHelp21);
			this.tabPage5.Controls.Add(this.labelHelp20);
			this.tabPage5.Controls.Add(this.comboBox2);
			this.tabPage5.Controls.Add(this.label26);
			this.tabPage5.Controls.Add(this.groupBox6);
			this.tabPage5.Controls.Add(this.label22);
			this.tabPage5.Controls.Add(this.listBox2);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(544, 366);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "   Vztahy k partnerům   ";
			this.tabPage5.UseVisualStyleBackColor = true;
			this.tabPage5.Visible = false;
			// 
			// labelHelp25
			// 
			this.labelHelp25.AutoSize = true;
			this.labelHelp25.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp25.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp25.Location = new System.Drawing.Point(41, 217);
			this.labelHelp25.Name = "labelHelp25";
			this.labelHelp25.Size = new System.Drawing.Size(138, 13);
			this.labelHelp25.TabIndex = 61;
			this.labelHelp25.Text = "Člověk -> Přidat -> Partnera";
			// 
			// labelHelp24
			// 
			this.labelHelp24.AutoSize = true;
			this.labelHelp24.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp24.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp24.Location = new System.Drawing.Point(92, 203);
			this.labelHelp24.Name = "labelHelp24";
			this.labelHelp24.Size = new System.Drawing.Size(31, 13);
			this.labelHelp24.TabIndex = 60;
			this.labelHelp24.Text = "nebo";
			// 
			// labelHelp23
			// 
			this.labelHelp23.AutoSize = true;
			this.labelHelp23.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp23.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp23.Location = new System.Drawing.Point(58, 190);
			this.labelHelp23.Name = "labelHelp23";
			this.labelHelp23.Size = new System.Drawing.Size(106, 13);
			this.labelHelp23.TabIndex = 59;
			this.labelHelp23.Text = "Člověk -> Určit vztah";
			// 
			// labelHelp22
			// 
			this.labelHelp22.AutoSize = true;
			this.labelHelp22.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp22.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp22.Location = new System.Drawing.Point(68, 175);
			this.labelHelp22.Name = "labelHelp22";
			this.labelHelp22.Size = new System.Drawing.Size(87, 13);
			this.labelHelp22.TabIndex = 58;
			this.labelHelp22.Text = "Použijte nabídku";
			// 
			// labelHelp21
			// 
			this.labelHelp21.AutoSize = true;
			this.labelHelp21.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp21.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp21.Location = new System.Drawing.Point(52, 143);
			this.labelHelp21.Name = "labelHelp21";
			this.labelHelp21.Size = new System.Drawing.Size(116, 13);
			this.labelHelp21.TabIndex = 56;
			this.labelHelp21.Text = "žádný partnerský vztah";
			// 
			// labelHelp20
			// 
			this.labelHelp20.AutoSize = true;
			this.labelHelp20.BackColor = System.Drawing.SystemColors.Window;
			this.labelHelp20.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelHelp20.Location = new System.Drawing.Point(44, 129);
			this.labelHelp20.Name = "labelHelp20";
			this.labelHelp20.Size = new System.Drawing.Size(134, 13);
			this.labelHelp20.TabIndex = 57;
			this.labelHelp20.Text = "K této osobě není přiřazen";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Enabled = false;
			this.comboBox2.Items.AddRange(new object[] {
            "není určen",
            "manželé",
            "zasnoubení",
            "žijí spolu",
            "rozvedení",
            "jiný"});
			this.comboBox2.Location = new System.Drawing.Point(305, 13);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(139, 21);
			this.comboBox2.TabIndex = 2;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			this.comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label26
			// 
			this.label26.Enabled = false;
			this.label26.Location = new System.Drawing.Point(239, 16);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(66, 16);
			this.label26.TabIndex = 31;
			this.label26.Text = "Typ vztahu:";
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.Color.Transparent;
			this.groupBox6.Controls.Add(this.panelBarvaNorm);
			this.groupBox6.Controls.Add(this.buttonbarvaNorm);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.richTextBox6);
			this.groupBox6.Controls.Add(this.comboBox3);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.label28);
			this.groupBox6.Controls.Add(this.checkBox16);
			this.groupBox6.Controls.Add(this.textBox19);
			this.groupBox6.Controls.Add(this.label27);
			this.groupBox6.Controls.Add(this.checkBox15);
			this.groupBox6.Controls.Add(this.textBox18);
			this.groupBox6.Controls.Add(this.label25);
			this.groupBox6.Controls.Add(this.checkBox14);
			this.groupBox6.Controls.Add(this.textBox17);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Enabled = false;
			this.groupBox6.Location = new System.Drawing.Point(233, 40);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(298, 308);
			this.groupBox6.TabIndex = 3;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Vztah";
			// 
			// panelBarvaNorm
			// 
			this.panelBarvaNorm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBarvaNorm.Location = new System.Drawing.Point(155, 90);
			this.panelBarvaNorm.Name = "panelBarvaNorm";
			this.panelBarvaNorm.Size = new System.Drawing.Size(38, 22);
			this.panelBarvaNorm.TabIndex = 41;
			this.panelBarvaNorm.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBarvaNorm_Paint);
			// 
			// buttonbarvaNorm
			// 
			this.buttonbarvaNorm.Location = new System.Drawing.Point(212, 90);
			this.buttonbarvaNorm.Name = "buttonbarvaNorm";
			this.buttonbarvaNorm.Size = new System.Drawing.Size(72, 22);
			this.buttonbarvaNorm.TabIndex = 40;
			this.buttonbarvaNorm.Text = "Změnit";
			this.buttonbarvaNorm.Click += new System.EventHandler(this.button2_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(152, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 38;
			this.label2.Text = "Barva čáry a popisků";
			// 
			// richTextBox6
			// 
			this.richTextBox6.Location = new System.Drawing.Point(14, 193);
			this.richTextBox6.MaxLength = 30000;
			this.richTextBox6.Multiline = true;
			this.richTextBox6.Name = "richTextBox6";
			this.richTextBox6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.richTextBox6.Size = new System.Drawing.Size(270, 98);
			this.richTextBox6.TabIndex = 10;
			this.richTextBox6.TextChanged += new System.EventHandler(this.richTextBox6_TextChanged);
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.Items.AddRange(new object[] {
            "Vlevo",
            "Na střed",
            "Vpravo"});
			this.comboBox3.Location = new System.Drawing.Point(155, 38);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(129, 21);
			this.comboBox3.TabIndex = 5;
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			this.comboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(152, 19);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(104, 16);
			this.label31.TabIndex = 37;
			this.label31.Text = "Zarovnání popisků";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(32, 123);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(112, 16);
			this.label28.TabIndex = 36;
			this.label28.Text = "Poznámka";
			// 
			// checkBox16
			// 
			this.checkBox16.Location = new System.Drawing.Point(13, 144);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.Size = new System.Drawing.Size(16, 16);
			this.checkBox16.TabIndex = 8;
			this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
			this.checkBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox19
			// 
			this.textBox19.Location = new System.Drawing.Point(35, 142);
			this.textBox19.MaxLength = 30000;
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(249, 20);
			this.textBox19.TabIndex = 9;
			this.textBox19.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
			this.textBox19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(32, 72);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(112, 16);
			this.label27.TabIndex = 33;
			this.label27.Text = "Datum zániku";
			// 
			// checkBox15
			// 
			this.checkBox15.Location = new System.Drawing.Point(13, 93);
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.Size = new System.Drawing.Size(16, 16);
			this.checkBox15.TabIndex = 6;
			this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
			this.checkBox15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox18
			// 
			this.textBox18.Location = new System.Drawing.Point(35, 91);
			this.textBox18.MaxLength = 30000;
			this.textBox18.Name = "textBox18";
			this.textBox18.Size = new System.Drawing.Size(94, 20);
			this.textBox18.TabIndex = 7;
			this.textBox18.TextChanged += new System.EventHandler(this.textBox18_TextChanged);
			this.textBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(32, 19);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(80, 16);
			this.label25.TabIndex = 28;
			this.label25.Text = "Datum vzniku";
			// 
			// checkBox14
			// 
			this.checkBox14.Location = new System.Drawing.Point(13, 40);
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.Size = new System.Drawing.Size(16, 16);
			this.checkBox14.TabIndex = 3;
			this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
			this.checkBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox17
			// 
			this.textBox17.Location = new System.Drawing.Point(35, 38);
			this.textBox17.MaxLength = 30000;
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(94, 20);
			this.textBox17.TabIndex = 4;
			this.textBox17.TextChanged += new System.EventHandler(this.textBox17_TextChanged);
			this.textBox17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(11, 174);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(144, 16);
			this.label24.TabIndex = 24;
			this.label24.Text = "Další poznámky";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(16, 16);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(100, 16);
			this.label22.TabIndex = 11;
			this.label22.Text = "Definovat vztah s";
			// 
			// listBox2
			// 
			this.listBox2.Location = new System.Drawing.Point(16, 32);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(200, 316);
			this.listBox2.TabIndex = 1;
			this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
			this.listBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Location = new System.Drawing.Point(9, 9);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(552, 392);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.comboBoxZarovnaniKPredkum);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.panelBarvaKPredkum);
			this.tabPage2.Controls.Add(this.buttonBarvaKPredkum);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.textBox4);
			this.tabPage2.Controls.Add(this.checkBox1);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.checkBox7);
			this.tabPage2.Controls.Add(this.textBox5);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(544, 366);
			this.tabPage2.TabIndex = 6;
			this.tabPage2.Text = "   Vztah k předkům   ";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// comboBoxZarovnaniKPredkum
			// 
			this.comboBoxZarovnaniKPredkum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZarovnaniKPredkum.FormattingEnabled = true;
			this.comboBoxZarovnaniKPredkum.Items.AddRange(new object[] {
            "Nahoru",
            "Doprostřed",
            "Dolů"});
			this.comboBoxZarovnaniKPredkum.Location = new System.Drawing.Point(201, 328);
			this.comboBoxZarovnaniKPredkum.Name = "comboBoxZarovnaniKPredkum";
			this.comboBoxZarovnaniKPredkum.Size = new System.Drawing.Size(116, 21);
			this.comboBoxZarovnaniKPredkum.TabIndex = 5;
			this.comboBoxZarovnaniKPredkum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(198, 309);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(112, 16);
			this.label12.TabIndex = 63;
			this.label12.Text = "Zarovnání";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(353, 323);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(173, 26);
			this.label11.TabIndex = 62;
			this.label11.Text = "Popisky budou zobrazeny jen pokud má osoba nějakého předka.";
			// 
			// panelBarvaKPredkum
			// 
			this.panelBarvaKPredkum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBarvaKPredkum.Location = new System.Drawing.Point(36, 328);
			this.panelBarvaKPredkum.Name = "panelBarvaKPredkum";
			this.panelBarvaKPredkum.Size = new System.Drawing.Size(35, 22);
			this.panelBarvaKPredkum.TabIndex = 61;
			this.panelBarvaKPredkum.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBarvaKPredkum_Paint);
			// 
			// buttonBarvaKPredkum
			// 
			this.buttonBarvaKPredkum.Location = new System.Drawing.Point(86, 328);
			this.buttonBarvaKPredkum.Name = "buttonBarvaKPredkum";
			this.buttonBarvaKPredkum.Size = new System.Drawing.Size(72, 22);
			this.buttonBarvaKPredkum.TabIndex = 4;
			this.buttonBarvaKPredkum.Text = "Změnit";
			this.buttonBarvaKPredkum.Click += new System.EventHandler(this.buttonBarvaKPredkum_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(33, 309);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(112, 16);
			this.label10.TabIndex = 59;
			this.label10.Text = "Barva čáry a popisků";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(36, 166);
			this.textBox4.MaxLength = 30000;
			this.textBox4.Multiline = true;
			this.textBox4.Name = "textBox4";
			this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox4.Size = new System.Drawing.Size(490, 129);
			this.textBox4.TabIndex = 3;
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(14, 168);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(16, 16);
			this.checkBox1.TabIndex = 2;
			this.checkBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(33, 17);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(112, 16);
			this.label8.TabIndex = 55;
			this.label8.Text = "Popis vztahu";
			// 
			// checkBox7
			// 
			this.checkBox7.Location = new System.Drawing.Point(14, 36);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(16, 16);
			this.checkBox7.TabIndex = 0;
			this.checkBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(36, 34);
			this.textBox5.MaxLength = 30000;
			this.textBox5.Multiline = true;
			this.textBox5.Name = "textBox5";
			this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox5.Size = new System.Drawing.Size(490, 101);
			this.textBox5.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(33, 149);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(74, 16);
			this.label9.TabIndex = 54;
			this.label9.Text = "Poznámky";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 15000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.Tag = "";
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Zobrazit jako popisek";
			// 
			// VlastnostiVztahu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.StornoButton;
			this.ClientSize = new System.Drawing.Size(568, 435);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.StornoButton);
			this.Controls.Add(this.OKButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VlastnostiVztahu";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vlastnosti vztahů";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxesOneLine_KeyDown);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Editace vztahu k E
		/// <summary>
		/// Loads the chosen partner relation, or disables the editing controls when nothing is
		/// selected.
		/// </summary>
		private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBox2.SelectedIndex == -1)
			{
				groupBox6.Enabled = false;
				comboBox2.Enabled = false;
				label26.Enabled = false;
			}
			else
			{
				comboBox2.Enabled = true;
				label26.Enabled = true;
				// The combo's item order matches TypVztahu, so the enum value is the index.
				comboBox2.SelectedIndex = (int)((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.typ;
				// Toggling through -1 and back makes comboBox2_SelectedIndexChanged run again for
				// hlp even when the index did not change. This refills the group box for the newly
				// selected partner when its type equals the previous partner's.
				int hlp = comboBox2.SelectedIndex;
				comboBox2.SelectedIndex = -1;
				comboBox2.SelectedIndex = hlp;
			}
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The old type is captured before being overwritten so the colour default below can
			// tell that the relation has just left neni.
			TypVztahu oldTyp = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.typ;
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.typ = (TypVztahu)comboBox2.SelectedIndex;

			// Type neni (index 0) has no editable properties, so the group box is disabled and the
			// preview turns grey.
			if (comboBox2.SelectedIndex == 0)
			{
				groupBox6.Enabled = false;
				panelBarvaNorm.Invalidate();
				return;
			}
			else
				groupBox6.Enabled = true;

			// Only indexes 4 and 5 (rozvedení, jiný) have an end date; the OK check uses the same
			// threshold.
			if (comboBox2.SelectedIndex >= 4)
			{
				label27.Enabled = true;
				checkBox15.Enabled = true;
				textBox18.Enabled = true;
			}
			else
			{
				label27.Enabled = false;
				checkBox15.Enabled = false;
				textBox18.Enabled = false;
			}
			// Each assignment fires that control's change handler, which writes the same value
			// back into the same Vztah.
			checkBox14.Checked = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zobrazit[0];
			textBox17.Text = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[0];
			checkBox15.Checked = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zobrazit[1];
			textBox18.Text = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[1];
			checkBox16.Checked = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zobrazit[2];
			textBox19.Text = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[2];
			richTextBox6.Text = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[3];
			comboBox3.SelectedIndex = (int)((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zarovnani;

			// A relation that was neni gets a default colour when given a type: for example
			// choosing "rozvedení" (index 4) makes it red, any other type black. Later type
			// changes keep the user's colour.
			if ((int)oldTyp == 0) // takže před chvíli byl vztah typu není
				if (((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.typ == TypVztahu.rozvedeni)
					((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.barva = Color.Red;
				else
					((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.barva = Color.Black;

			panelBarvaNorm.Invalidate();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from the shared custom-colour set, which is stored back even on
			// Cancel so custom colours persist across dialogs.
			ColorDialog cd = new ColorDialog();
			cd.CustomColors = Registry.vlastniBarvy;
			cd.Color = ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.barva;
			if (cd.ShowDialog() ==  DialogResult.OK)
			{
				((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.barva = cd.Color;
				panelBarvaNorm.Invalidate();
			}
			Registry.vlastniBarvy = cd.CustomColors;
		}

		/// <summary>
		/// Like the handlers below, assumes a partner row is selected; the group box is enabled
		/// only in comboBox2_SelectedIndexChanged, which runs for a selected row.
		/// </summary>
		private void checkBox14_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zobrazit[0] = checkBox14.Checked;
		}

		private void textBox17_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[0] = textBox17.Text;
		}

		private void checkBox15_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zobrazit[1] = checkBox15.Checked;
		}

		private void textBox18_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[1] = textBox18.Text;
		}

		private void checkBox16_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zobrazit[2] = checkBox16.Checked;
		}

		private void textBox19_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[2] = textBox19.Text;
		}

		private void richTextBox6_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.hodnotyStr[3] = richTextBox6.Text;
		}

		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.zarovnani = (Zarovnani)comboBox3.SelectedIndex;
		}

		/// <summary>
		/// Validates in four passes: partner start dates, partner end dates, special start dates,
		/// special end dates. The first failure stops the check.
		/// </summary>
		private void OKButton_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < listBox2.Items.Count; i++)
			{
				try
				{
					// Empty strings are accepted; any other string must parse with
					// Convert.ToDateTime under the current culture, and a failure lands in the
					// catch.
					if (((VztahListBox)listBox2.Items[i]).vztah.hodnotyStr[0] != "" && kontrolovatDatumy)
						Convert.ToDateTime(((VztahListBox)listBox2.Items[i]).vztah.hodnotyStr[0]);
				}
				catch
				{
					// Switching tab and selecting the row reloads its values into the controls, so
					// the focused box shows the bad date; returning without setting DialogResult
					// keeps the form open.
					tabControl1.SelectedTab = tabPage5;
					listBox2.SelectedIndex = i;
					textBox17.Focus();
					MessageBox.Show("Špatně zapsané datum svatby.");
					return;
				}
			}
			for (int i = 0; i < listBox2.Items.Count; i++)
			{
				try
				{
					// An end date is parsed only for rozvedeni and jiny relations, the types whose
					// end-date field is enabled.
					if (((VztahListBox)listBox2.Items[i]).vztah.hodnotyStr[1] != "" && ((VztahListBox)listBox2.Items[i]).vztah.typ >= TypVztahu.rozvedeni && kontrolovatDatumy)
						Convert.ToDateTime(((VztahListBox)listBox2.Items[i]).vztah.hodnotyStr[1]);
				}
				catch
				{
					tabControl1.SelectedTab = tabPage5;
					listBox2.SelectedIndex = i;
					textBox18.Focus();
					MessageBox.Show("Špatně zapsané datum rozvodu.");
					return;
				}
			}
			// Special relations are checked for both dates whatever their kind.
			for (int i = 0; i < listBox1.Items.Count; i++)
			{
				try
				{
					if (((VztahListBox)listBox1.Items[i]).vztah.hodnotyStr[0] != "" && kontrolovatDatumy)
						Convert.ToDateTime(((VztahListBox)listBox1.Items[i]).vztah.hodnotyStr[0]);
				}
				catch
				{
					tabControl1.SelectedTab = tabPage1;
					listBox1.SelectedIndex = i;
					textBox3.Focus();
					MessageBox.Show("Špatně zapsané datum vzniku vztahu.");
					return;
				}
			}
			for (int i = 0; i < listBox1.Items.Count; i++)
			{
				try
				{
					if (((VztahListBox)listBox1.Items[i]).vztah.hodnotyStr[1] != "" && kontrolovatDatumy)
						Convert.ToDateTime(((VztahListBox)listBox1.Items[i]).vztah.hodnotyStr[1]);
				}
				catch
				{
					tabControl1.SelectedTab = tabPage1;
					listBox1.SelectedIndex = i;
					textBox2.Focus();
					MessageBox.Show("Špatně zapsané datum zániku vztahu.");
					return;
				}
			}
			// Reached only when every date passed or checking is off; setting DialogResult closes
			// a modally shown form.
			DialogResult = DialogResult.OK;
		}

		private void StornoButton_Click(object sender, System.EventArgs e)
		{
			// StornoButton also carries DialogResult.Cancel and is the form's CancelButton, so
			// Escape cancels too.
			this.DialogResult = DialogResult.Cancel;
		}

		private void panelBarvaNorm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// No selection or type neni gives the grey inactive preview instead of a colour.
			if (listBox2.SelectedIndex == -1 || comboBox2.SelectedIndex == 0)
			{
				KresliNahledBarvy(e.Graphics, Color.White, false);
				return;
			}
			KresliNahledBarvy(e.Graphics, ((VztahListBox)listBox2.Items[listBox2.SelectedIndex]).vztah.barva, true);
		}
		#endregion

		#region Editace speciálního vztahu 

		/// <summary>
		/// For special relations zobrazit[1] means "show icon"; the icon combo is usable only while
		/// it is on.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[1] = checkBox2.Checked;
			comboBox1.Enabled = checkBox2.Checked;
			NastavIkonu();
		}

		/// <summary>
		/// zobrazit[0] of a special relation controls the line between the partners.
		/// </summary>
		private void checkBoxSpecCara_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[0] = checkBoxSpecCara.Checked;
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 sets the built-in infinity icon. Index 1 while zadatVybraniIkony is false
			// only refreshes the preview. Index 1 chosen by the user opens a file dialog for a
			// custom image.
			if (comboBox1.SelectedIndex == 0)
			{
				((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.ikona = Static.nekonecno;
				NastavIkonu();
				return;
			}
			else if (comboBox1.SelectedIndex == 1 && !zadatVybraniIkony)
			{
				NastavIkonu();
				return;
			}
			// Cancelling the file dialog leaves the stored icon unchanged.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Všechny obrázky (*.bmp, *.ico, *.gif, *.jpeg, *.jpg, *.jfif, *.png, *.tif, *.tiff, *.wmf, *.emf) |*.bmp;*.ico;*.gif;*.jpeg;*.jpg;*.jfif;*.png;*.tif;*.tiff;*.wmf;*.emf";
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.ikona = new Obrazek(ofd.FileName, true);
					NastavIkonu();
				}
				catch 
				{
					MessageBox.Show("Tento soubor není obrázkem, který by byl program chopen přečíst.");
					// Going back to index 0 re-enters this handler, which takes the first branch
					// and sets the infinity icon.
					comboBox1.SelectedIndex = 0;
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Special-relation flags: zobrazit[2] start date, [3] end date, [4] note, [5] further
		/// notes; hodnotyStr[0..3] hold start, end, note and further notes.
		/// </summary>
		private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[2] = checkBox5.Checked;
		}

		private void textBox3_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[0] = textBox3.Text;
		}

		private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[3] = checkBox4.Checked;
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[5] = checkBox6.Checked;
		}

		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[1] = textBox2.Text;
		}

		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[4] = checkBox3.Checked;
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[2] = textBox1.Text;
		}

		private void richTextBox1_TextChanged(object sender, System.EventArgs e)
		{
			((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[3] = richTextBox1.Text;
		}

		/// <summary>
		/// Loads the selected special relation into groupBox1.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBox1.SelectedIndex == -1)
			{
				groupBox1.Enabled = false;
				panelBarvaSpec.Invalidate();
				return;
			}
			groupBox1.Enabled = true;
			checkBoxSpecCara.Checked = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[0];
			panelBarvaSpec.Invalidate();
			// Suppresses the file dialog while the icon combo is set to match the stored icon.
			zadatVybraniIkony = false;
			if (((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.ikona == Static.nekonecno)
				comboBox1.SelectedIndex = 0;
			else
				comboBox1.SelectedIndex = 1;

			// Assigning Checked fires checkBox2_CheckedChanged when the value changes, which
			// writes it back and refreshes the icon; when the icon is hidden the combo and picture
			// are disabled.
			if (!(checkBox2.Checked = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[1]))
			{
				comboBox1.Enabled = false;
				pictureBox1.Enabled = false;
				if (((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.ikona == Static.nekonecno)
					comboBox1.SelectedIndex = 0;
			}
			// From here on a user choice of "jiný" opens the file dialog again.
			zadatVybraniIkony = true;
			NastavIkonu();
			checkBox5.Checked = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[2];
			checkBox4.Checked = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[3];
			checkBox3.Checked = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[4];
			checkBox6.Checked = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.zobrazit[5];
			textBox3.Text = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[0];
			textBox2.Text = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[1];
			textBox1.Text = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[2];
			richTextBox1.Text = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.hodnotyStr[3];
		}

		/// <summary>
		/// Shows the selected relation's icon sized to the picture box, or clears the box when
		/// icons are hidden; assumes a row in listBox1 is selected.
		/// </summary>
		private void NastavIkonu()
		{
			if (checkBox2.Checked)
			{
				pictureBox1.Image = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.ikona.GetObrPodleVelikosti(pictureBox1.Size);
			}
			else
				pictureBox1.Image = null;
		}

		/// <summary>
		/// Scales the image by physical size (pixels divided by DPI) to fit the rectangle without
		/// distortion and centres it. Example: 200×100 px at 100 DPI is 2×1 inch. In an 81×51
		/// rectangle the scale is min(40.5, 51) = 40.5, giving 81×40.5 drawn 5.25 down.
		/// </summary>
		private void KresliObr(Graphics grfx, Image obr, Rectangle obdelnik)
		{
			SizeF relSize = new SizeF(obr.Width/obr.HorizontalResolution, 
				obr.Height/obr.VerticalResolution);

			float scale = Math.Min(obdelnik.Width / relSize.Width, obdelnik.Height / relSize.Height);

			relSize.Width *= scale;
			relSize.Height *= scale;

			// vyplnit pozadí
			grfx.Clear(Color.White);
			// Clear above paints the whole surface white, so any area outside obdelnik turns white
			// as well.
			grfx.DrawImage(obr, obdelnik.X + (obdelnik.Width - relSize.Width) / 2, obdelnik.Y + (obdelnik.Height - relSize.Height)/ 2, relSize.Width, relSize.Height);
		}

		/// <summary>
		/// Same custom-colour handling as button2_Click, applied to the selected special relation.
		/// </summary>
		private void buttonBarvaSpec_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.CustomColors = Registry.vlastniBarvy;
			cd.Color = ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.barva;
			if (cd.ShowDialog() ==  DialogResult.OK)
			{
				((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.barva = cd.Color;
				panelBarvaSpec.Invalidate();
			}
			Registry.vlastniBarvy = cd.CustomColors;
		}

		private void panelBarvaSpec_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (listBox1.SelectedIndex != -1)
				KresliNahledBarvy(e.Graphics, ((VztahListBox)listBox1.Items[listBox1.SelectedIndex]).vztah.barva, true);
			else
				KresliNahledBarvy(e.Graphics, Color.White, false);
		}

		/// <summary>
		/// Draws a colour swatch inset by okraj pixels with a white frame, or a plain ControlLight
		/// fill when inactive. Example: a 35×22 clip gives a 29×16 fill at (3,3). The size comes
		/// from ClipBounds, so it matches the panel only when the whole panel is repainted.
		/// </summary>
		private void KresliNahledBarvy(Graphics grfx, Color barva, bool aktivni)
		{
			int width, height, okraj;
			RectangleF bounds = grfx.ClipBounds;
			width = (int)bounds.Width;
			height = (int)bounds.Height;
			okraj = 3;

			if (aktivni)
			{
				grfx.Clear(Color.White);
				using (SolidBrush stetec = new SolidBrush(barva))
					grfx.FillRectangle(stetec, okraj, okraj, width - 2 * okraj, height - 2 * okraj);
				return;
			}
			grfx.Clear(SystemColors.ControlLight);
		}
		#endregion

		#region Editace vztahu k předkům

		/// <summary>
		/// Edits the form-level colour rather than a Vztah, because the ancestor relation belongs
		/// to the person and is read back by the caller.
		/// </summary>
		private void buttonBarvaKPredkum_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.CustomColors = Registry.vlastniBarvy;
			cd.Color = barvaVztahuKPredkum;
			if (cd.ShowDialog() ==  DialogResult.OK)
			{
				barvaVztahuKPredkum = cd.Color;
				panelBarvaKPredkum.Invalidate();
			}
			Registry.vlastniBarvy = cd.CustomColors;
		}

		private void panelBarvaKPredkum_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			KresliNahledBarvy(e.Graphics, barvaVztahuKPredkum, true);
		}

		#endregion

		/// <summary>
		/// Enter in single-line controls and on the form itself runs the OK validation; multiline
		/// text boxes have no such handler, so Enter there inserts a line break.
		/// </summary>
		private void checkBoxesOneLine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				OKButton.PerformClick();
		}
	}
}
