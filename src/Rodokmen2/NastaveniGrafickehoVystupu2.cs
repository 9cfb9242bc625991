using System.Windows.Forms;
using System.Drawing;

namespace Rodokmen2
{
 public partial class NastaveniGrafickehoVystupu : System.Windows.Forms.Form
  {
  /// <summary>
  /// Creates and lays out every control declared in NastaveniGrafickehoVystupu3.cs.
  /// </summary>
  private void InitializeComponent()
    {
    this.tabControl1 = new System.Windows.Forms.TabControl();
    this.tabPage1 = new System.Windows.Forms.TabPage();
    this.tabPage2 = new System.Windows.Forms.TabPage();
    this.tabPage3 = new System.Windows.Forms.TabPage();
    this.tabPage4 = new System.Windows.Forms.TabPage();
    this.tabPage5 = new System.Windows.Forms.TabPage();
    this.tabPageKPredkum = new System.Windows.Forms.TabPage();
    this.tabPage6 = new System.Windows.Forms.TabPage();
    this.tabPage7 = new System.Windows.Forms.TabPage();
    this.label2 = new System.Windows.Forms.Label();
    this.pictureBoxExportNahled = new PictureBoxExport();
    this.buttonNahled = new System.Windows.Forms.Button();
    this.label1 = new System.Windows.Forms.Label();
    this.textBoxNazev = new System.Windows.Forms.TextBox();
    this.label5 = new System.Windows.Forms.Label();
    this.richTextBoxPopis = new System.Windows.Forms.TextBox();
    this.buttonOK = new System.Windows.Forms.Button();
    this.buttonStorno = new System.Windows.Forms.Button();
    this.label3 = new System.Windows.Forms.Label();
    this.label4 = new System.Windows.Forms.Label();
    this.groupBox32 = new System.Windows.Forms.GroupBox();
    this.groupBox2 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportMuz0 = new PictureBoxExport();
    this.buttonMuz0 = new System.Windows.Forms.Button();
    this.groupBox3 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportMuz1 = new PictureBoxExport();
    this.buttonMuz1 = new System.Windows.Forms.Button();
    this.groupBox5 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportMuz2 = new PictureBoxExport();
    this.buttonMuz2 = new System.Windows.Forms.Button();
    this.groupBox7 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportMuz3 = new PictureBoxExport();
    this.buttonMuz3 = new System.Windows.Forms.Button();
    this.groupBox33 = new System.Windows.Forms.GroupBox();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZena0 = new PictureBoxExport();
    this.buttonZena0 = new System.Windows.Forms.Button();
    this.groupBox4 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZena1 = new PictureBoxExport();
    this.buttonZena1 = new System.Windows.Forms.Button();
    this.groupBox6 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZena2 = new PictureBoxExport();
    this.buttonZena2 = new System.Windows.Forms.Button();
    this.groupBox8 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZena3 = new PictureBoxExport();
    this.buttonZena3 = new System.Windows.Forms.Button();
    this.groupBox34 = new System.Windows.Forms.GroupBox();
    this.groupBox12 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportNezname0 = new PictureBoxExport();
    this.buttonNezname0 = new System.Windows.Forms.Button();
    this.groupBox14 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportNezname1 = new PictureBoxExport();
    this.buttonNezname1 = new System.Windows.Forms.Button();
    this.groupBox11 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportNezname2 = new PictureBoxExport();
    this.buttonNezname2 = new System.Windows.Forms.Button();
    this.groupBox9 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportNezname3 = new PictureBoxExport();
    this.buttonNezname3 = new System.Windows.Forms.Button();
    this.groupBox35 = new System.Windows.Forms.GroupBox();
    this.groupBox16 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZvire0 = new PictureBoxExport();
    this.buttonZvire0 = new System.Windows.Forms.Button();
    this.groupBox13 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZvire1 = new PictureBoxExport();
    this.buttonZvire1 = new System.Windows.Forms.Button();
    this.groupBox15 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZvire2 = new PictureBoxExport();
    this.buttonZvire2 = new System.Windows.Forms.Button();
    this.groupBox10 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportZvire3 = new PictureBoxExport();
    this.buttonZvire3 = new System.Windows.Forms.Button();
    this.groupBox36 = new System.Windows.Forms.GroupBox();
    this.label7 = new System.Windows.Forms.Label();
    this.textBoxZoomZnak = new System.Windows.Forms.TextBox();
    this.checkBoxKrTranspZnak = new System.Windows.Forms.CheckBox();
    this.groupBox44 = new System.Windows.Forms.GroupBox();
    this.buttonTrBarvyZnak = new System.Windows.Forms.Button();
    this.checkBoxRamObrazek = new System.Windows.Forms.CheckBox();
    this.checkBoxRamZnak = new System.Windows.Forms.CheckBox();
    this.groupBox45 = new System.Windows.Forms.GroupBox();
    this.buttonRamZnak = new System.Windows.Forms.Button();
    this.checkBoxSkrtatMrtve = new System.Windows.Forms.CheckBox();
    this.checkBoxVekVeZnaku = new System.Windows.Forms.CheckBox();
    this.buttonPismoZnak = new System.Windows.Forms.Button();
    this.groupBox37 = new System.Windows.Forms.GroupBox();
    this.buttonPismoPopis = new System.Windows.Forms.Button();
    this.checkBoxPodkladPopis = new System.Windows.Forms.CheckBox();
    this.groupBox46 = new System.Windows.Forms.GroupBox();
    this.buttonPodkladPopis = new System.Windows.Forms.Button();
    this.checkBoxRamPopis = new System.Windows.Forms.CheckBox();
    this.groupBox47 = new System.Windows.Forms.GroupBox();
    this.buttonRamPopis = new System.Windows.Forms.Button();
    this.labelPosunuti = new System.Windows.Forms.Label();
    this.textBoxPosunutiPopis = new System.Windows.Forms.TextBox();
    this.label8 = new System.Windows.Forms.Label();
    this.textBoxMezeraTextPopis = new System.Windows.Forms.TextBox();
    this.label6 = new System.Windows.Forms.Label();
    this.groupBox20 = new System.Windows.Forms.GroupBox();
    this.groupBox19 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaryNadHorni = new PictureBoxExport();
    this.buttonCaryNadHorni = new System.Windows.Forms.Button();
    this.groupBox17 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaryNadProst = new PictureBoxExport();
    this.buttonCaryNadProst = new System.Windows.Forms.Button();
    this.groupBox18 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaryNadDolni = new PictureBoxExport();
    this.buttonCaryNadDolni = new System.Windows.Forms.Button();
    this.label9 = new System.Windows.Forms.Label();
    this.textBoxZoomCaryNad = new System.Windows.Forms.TextBox();
    this.label10 = new System.Windows.Forms.Label();
    this.textBoxMezeraCaryNad = new System.Windows.Forms.TextBox();
    this.groupBox21 = new System.Windows.Forms.GroupBox();
    this.groupBox22 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaryPodHorni = new PictureBoxExport();
    this.buttonCaryPodHorni = new System.Windows.Forms.Button();
    this.groupBox23 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaryPodProst = new PictureBoxExport();
    this.buttonCaryPodProst = new System.Windows.Forms.Button();
    this.groupBox24 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaryPodDolni = new PictureBoxExport();
    this.buttonCaryPodDolni = new System.Windows.Forms.Button();
    this.label12 = new System.Windows.Forms.Label();
    this.textBoxZoomCaryPod = new System.Windows.Forms.TextBox();
    this.label11 = new System.Windows.Forms.Label();
    this.textBoxMezeraCaryPod = new System.Windows.Forms.TextBox();
    this.checkBoxNahraditBarvuNad = new System.Windows.Forms.CheckBox();
    this.checkBoxKrTranspNad = new System.Windows.Forms.CheckBox();
    this.groupBox48 = new System.Windows.Forms.GroupBox();
    this.buttonBarvyNad = new System.Windows.Forms.Button();
    this.checkBoxTrBarvyCaryPod = new System.Windows.Forms.CheckBox();
    this.groupBox49 = new System.Windows.Forms.GroupBox();
    this.buttonTrBarvyCaryPod = new System.Windows.Forms.Button();
    this.groupBox25 = new System.Windows.Forms.GroupBox();
    this.groupBox26 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaraLeva = new PictureBoxExport();
    this.buttonCaraLeva = new System.Windows.Forms.Button();
    this.groupBox27 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaraProst = new PictureBoxExport();
    this.buttonCaraProst = new System.Windows.Forms.Button();
    this.groupBox28 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaraPrava = new PictureBoxExport();
    this.buttonCaraPrava = new System.Windows.Forms.Button();
    this.label14 = new System.Windows.Forms.Label();
    this.textBoxZoomCara = new System.Windows.Forms.TextBox();
    this.checkBoxNahrBarvuRovn = new System.Windows.Forms.CheckBox();
    this.checkBoxKrTranspRovn = new System.Windows.Forms.CheckBox();
    this.groupBox50 = new System.Windows.Forms.GroupBox();
    this.buttonBarvyRovn = new System.Windows.Forms.Button();
    this.groupBox38 = new System.Windows.Forms.GroupBox();
    this.buttonPismoNormalni = new System.Windows.Forms.Button();
    this.label16 = new System.Windows.Forms.Label();
    this.textBoxMezeraCaraRovnText = new System.Windows.Forms.TextBox();
    this.label13 = new System.Windows.Forms.Label();
    this.textBoxMezeraCaraPodText = new System.Windows.Forms.TextBox();
    this.checkBoxNahraditBarvuPismaPartneru = new System.Windows.Forms.CheckBox();
    this.groupBox39 = new System.Windows.Forms.GroupBox();
    this.groupBox29 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaraLevaSpec = new PictureBoxExport();
    this.buttonCaraLevaSpec = new System.Windows.Forms.Button();
    this.groupBox30 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaraProstSpec = new PictureBoxExport();
    this.buttonCaraProstSpec = new System.Windows.Forms.Button();
    this.groupBox31 = new System.Windows.Forms.GroupBox();
    this.pictureBoxExportCaraPravSpec = new PictureBoxExport();
    this.buttonCaraPravSpec = new System.Windows.Forms.Button();
    this.label18 = new System.Windows.Forms.Label();
    this.textBoxZoomSpec = new System.Windows.Forms.TextBox();
    this.label17 = new System.Windows.Forms.Label();
    this.textBoxMezeraCaraSpecOsoba = new System.Windows.Forms.TextBox();
    this.checkBoxNahrBarvuSpec = new System.Windows.Forms.CheckBox();
    this.checkBoxKrTranspSpec = new System.Windows.Forms.CheckBox();
    this.groupBox51 = new System.Windows.Forms.GroupBox();
    this.buttonBarvySpec = new System.Windows.Forms.Button();
    this.groupBox40 = new System.Windows.Forms.GroupBox();
    this.label19 = new System.Windows.Forms.Label();
    this.textBoxWIkonaSpec = new System.Windows.Forms.TextBox();
    this.label20 = new System.Windows.Forms.Label();
    this.textBoxHIkonaSpec = new System.Windows.Forms.TextBox();
    this.label21 = new System.Windows.Forms.Label();
    this.textBoxMezeraIkonaTextSpec = new System.Windows.Forms.TextBox();
    this.label28 = new System.Windows.Forms.Label();
    this.numericUpDownMezeraOkoloSpec = new System.Windows.Forms.NumericUpDown();
    this.buttonPismoSpec = new System.Windows.Forms.Button();
    this.checkBoxNahraditBarvuPismaSpec = new System.Windows.Forms.CheckBox();
    this.groupBox52 = new System.Windows.Forms.GroupBox();
    this.checkBoxKrPodkladSpec = new System.Windows.Forms.CheckBox();
    this.buttonPodkladSpec = new System.Windows.Forms.Button();
    this.checkBoxKrRamSpec = new System.Windows.Forms.CheckBox();
    this.buttonRamSpec = new System.Windows.Forms.Button();
    this.checkBoxKrJenPodTextSpec = new System.Windows.Forms.CheckBox();
    this.groupBox41 = new System.Windows.Forms.GroupBox();
    this.buttonPismoKPredkum = new System.Windows.Forms.Button();
    this.checkBoxNahraditBarvuPismaKPredkum = new System.Windows.Forms.CheckBox();
    this.label23 = new System.Windows.Forms.Label();
    this.textBoxmezeraNahoreKPredkum = new System.Windows.Forms.TextBox();
    this.label15 = new System.Windows.Forms.Label();
    this.textBoxMezeraDoleKPredkum = new System.Windows.Forms.TextBox();
    this.label29 = new System.Windows.Forms.Label();
    this.numericUpDownMezeraOkoloKPredkum = new System.Windows.Forms.NumericUpDown();
    this.groupBox53 = new System.Windows.Forms.GroupBox();
    this.checkBoxKrPodkladKPredkum = new System.Windows.Forms.CheckBox();
    this.buttonPodkladKPredkum = new System.Windows.Forms.Button();
    this.checkBoxKrRamKPredkum = new System.Windows.Forms.CheckBox();
    this.buttonRamKPredkum = new System.Windows.Forms.Button();
    this.groupBox42 = new System.Windows.Forms.GroupBox();
    this.checkBoxKrPodkladPozadi = new System.Windows.Forms.CheckBox();
    this.buttonPodkladPozadi = new System.Windows.Forms.Button();
    this.checkBoxKrRamPozadi = new System.Windows.Forms.CheckBox();
    this.buttonRamPozadi = new System.Windows.Forms.Button();
    this.label27 = new System.Windows.Forms.Label();
    this.numericUpDownMezeryZbyle = new System.Windows.Forms.NumericUpDown();
    this.groupBox43 = new System.Windows.Forms.GroupBox();
    this.checkBoxKreslitNadpis = new System.Windows.Forms.CheckBox();
    this.buttonPismoNadpisu = new System.Windows.Forms.Button();
    this.groupBox54 = new System.Windows.Forms.GroupBox();
    this.checkBoxKrPodkladNadpisu = new System.Windows.Forms.CheckBox();
    this.buttonPodkladNadpisu = new System.Windows.Forms.Button();
    this.checkBoxKrRamNadpisu = new System.Windows.Forms.CheckBox();
    this.buttonRamNadpisu = new System.Windows.Forms.Button();
    this.label26 = new System.Windows.Forms.Label();
    this.numericUpDownMezeraOkoloNadpisu = new System.Windows.Forms.NumericUpDown();
    this.label24 = new System.Windows.Forms.Label();
    this.numericUpDownMezeraNadNadpisem = new System.Windows.Forms.NumericUpDown();
    this.label25 = new System.Windows.Forms.Label();
    this.numericUpDownMezeraPodNadpisem = new System.Windows.Forms.NumericUpDown();
    this.tabControl1.SuspendLayout();
    this.tabPage1.SuspendLayout();
    this.tabPage2.SuspendLayout();
    this.tabPage3.SuspendLayout();
    this.tabPage4.SuspendLayout();
    this.tabPage5.SuspendLayout();
    this.tabPageKPredkum.SuspendLayout();
    this.tabPage6.SuspendLayout();
    this.tabPage7.SuspendLayout();
    this.groupBox32.SuspendLayout();
    this.groupBox2.SuspendLayout();
    this.groupBox3.SuspendLayout();
    this.groupBox5.SuspendLayout();
    this.groupBox7.SuspendLayout();
    this.groupBox33.SuspendLayout();
    this.groupBox1.SuspendLayout();
    this.groupBox4.SuspendLayout();
    this.groupBox6.SuspendLayout();
    this.groupBox8.SuspendLayout();
    this.groupBox34.SuspendLayout();
    this.groupBox12.SuspendLayout();
    this.groupBox14.SuspendLayout();
    this.groupBox11.SuspendLayout();
    this.groupBox9.SuspendLayout();
    this.groupBox35.SuspendLayout();
    this.groupBox16.SuspendLayout();
    this.groupBox13.SuspendLayout();
    this.groupBox15.SuspendLayout();
    this.groupBox10.SuspendLayout();
    this.groupBox36.SuspendLayout();
    this.groupBox44.SuspendLayout();
    this.groupBox45.SuspendLayout();
    this.groupBox37.SuspendLayout();
    this.groupBox46.SuspendLayout();
    this.groupBox47.SuspendLayout();
    this.groupBox20.SuspendLayout();
    this.groupBox19.SuspendLayout();
    this.groupBox17.SuspendLayout();
    this.groupBox18.SuspendLayout();
    this.groupBox21.SuspendLayout();
    this.groupBox22.SuspendLayout();
    this.groupBox23.SuspendLayout();
    this.groupBox24.SuspendLayout();
    this.groupBox48.SuspendLayout();
    this.groupBox49.SuspendLayout();
    this.groupBox25.SuspendLayout();
    this.groupBox26.SuspendLayout();
    this.groupBox27.SuspendLayout();
    this.groupBox28.SuspendLayout();
    this.groupBox50.SuspendLayout();
    this.groupBox38.SuspendLayout();
    this.groupBox39.SuspendLayout();
    this.groupBox29.SuspendLayout();
    this.groupBox30.SuspendLayout();
    this.groupBox31.SuspendLayout();
    this.groupBox51.SuspendLayout();
    this.groupBox40.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraOkoloSpec)).BeginInit();
    this.groupBox52.SuspendLayout();
    this.groupBox41.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraOkoloKPredkum)).BeginInit();
    this.groupBox53.SuspendLayout();
    this.groupBox42.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeryZbyle)).BeginInit();
    this.groupBox43.SuspendLayout();
    this.groupBox54.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraOkoloNadpisu)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraNadNadpisem)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraPodNadpisem)).BeginInit();
    this.SuspendLayout();
    // 
    // tabControl1
    // 
    this.tabControl1.Controls.Add(this.tabPage1);
    this.tabControl1.Controls.Add(this.tabPage2);
    this.tabControl1.Controls.Add(this.tabPage3);
    this.tabControl1.Controls.Add(this.tabPage4);
    this.tabControl1.Controls.Add(this.tabPage5);
    this.tabControl1.Controls.Add(this.tabPageKPredkum);
    this.tabControl1.Controls.Add(this.tabPage6);
    this.tabControl1.Controls.Add(this.tabPage7);
    this.tabControl1.Location = new System.Drawing.Point(8, 8);
    this.tabControl1.Name = "tabControl1";
    this.tabControl1.Size = new System.Drawing.Size(560, 500);
    this.tabControl1.TabIndex = 0;
    // 
    // tabPage1
    // 
    this.tabPage1.Controls.Add(this.label3);
    this.tabPage1.Controls.Add(this.label4);
    this.tabPage1.Controls.Add(this.groupBox32);
    this.tabPage1.Controls.Add(this.groupBox33);
    this.tabPage1.Controls.Add(this.groupBox34);
    this.tabPage1.Controls.Add(this.groupBox35);
    this.tabPage1.Location = new System.Drawing.Point(4, 22);
    this.tabPage1.Name = "tabPage1";
    this.tabPage1.Size = new System.Drawing.Size(552, 474);
    this.tabPage1.TabIndex = 0;
    this.tabPage1.Text = "Znaky osob";
    this.tabPage1.UseVisualStyleBackColor = true;
    // 
    // tabPage2
    // 
    this.tabPage2.Controls.Add(this.groupBox36);
    this.tabPage2.Controls.Add(this.groupBox37);
    this.tabPage2.Location = new System.Drawing.Point(4, 22);
    this.tabPage2.Name = "tabPage2";
    this.tabPage2.Size = new System.Drawing.Size(552, 474);
    this.tabPage2.TabIndex = 1;
    this.tabPage2.Text = "Znak a popisek";
    this.tabPage2.UseVisualStyleBackColor = true;
    // 
    // tabPage3
    // 
    this.tabPage3.Controls.Add(this.label6);
    this.tabPage3.Controls.Add(this.groupBox20);
    this.tabPage3.Controls.Add(this.groupBox21);
    this.tabPage3.Location = new System.Drawing.Point(4, 22);
    this.tabPage3.Name = "tabPage3";
    this.tabPage3.Size = new System.Drawing.Size(552, 474);
    this.tabPage3.TabIndex = 2;
    this.tabPage3.Text = "Čáry k rodičům";
    this.tabPage3.UseVisualStyleBackColor = true;
    // 
    // tabPage4
    // 
    this.tabPage4.Controls.Add(this.groupBox25);
    this.tabPage4.Controls.Add(this.groupBox38);
    this.tabPage4.Location = new System.Drawing.Point(4, 22);
    this.tabPage4.Name = "tabPage4";
    this.tabPage4.Size = new System.Drawing.Size(552, 474);
    this.tabPage4.TabIndex = 3;
    this.tabPage4.Text = "Partneři";
    this.tabPage4.UseVisualStyleBackColor = true;
    // 
    // tabPage5
    // 
    this.tabPage5.Controls.Add(this.groupBox39);
    this.tabPage5.Controls.Add(this.groupBox40);
    this.tabPage5.Location = new System.Drawing.Point(4, 22);
    this.tabPage5.Name = "tabPage5";
    this.tabPage5.Size = new System.Drawing.Size(552, 474);
    this.tabPage5.TabIndex = 4;
    this.tabPage5.Text = "Speciální vztahy";
    this.tabPage5.UseVisualStyleBackColor = true;
    // 
    // tabPageKPredkum
    // 
    this.tabPageKPredkum.Controls.Add(this.groupBox41);
    this.tabPageKPredkum.Location = new System.Drawing.Point(4, 22);
    this.tabPageKPredkum.Name = "tabPageKPredkum";
    this.tabPageKPredkum.Size = new System.Drawing.Size(552, 474);
    this.tabPageKPredkum.TabIndex = 5;
    this.tabPageKPredkum.Text = "Vztah k předkům";
    this.tabPageKPredkum.UseVisualStyleBackColor = true;
    // 
    // tabPage6
    // 
    this.tabPage6.Controls.Add(this.groupBox42);
    this.tabPage6.Location = new System.Drawing.Point(4, 22);
    this.tabPage6.Name = "tabPage6";
    this.tabPage6.Size = new System.Drawing.Size(552, 474);
    this.tabPage6.TabIndex = 6;
    this.tabPage6.Text = "Pozadí";
    this.tabPage6.UseVisualStyleBackColor = true;
    // 
    // tabPage7
    // 
    this.tabPage7.Controls.Add(this.groupBox43);
    this.tabPage7.Location = new System.Drawing.Point(4, 22);
    this.tabPage7.Name = "tabPage7";
    this.tabPage7.Size = new System.Drawing.Size(552, 474);
    this.tabPage7.TabIndex = 7;
    this.tabPage7.Text = "Nadpis";
    this.tabPage7.UseVisualStyleBackColor = true;
    // 
    // label2
    // 
    this.label2.AutoSize = true;
    this.label2.Location = new System.Drawing.Point(580, 10);
    this.label2.Name = "label2";
    this.label2.TabIndex = 1;
    this.label2.Text = "Náhled schématu";
    // 
    // pictureBoxExportNahled
    // 
    this.pictureBoxExportNahled.Location = new System.Drawing.Point(580, 28);
    this.pictureBoxExportNahled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportNahled.Name = "pictureBoxExportNahled";
    this.pictureBoxExportNahled.Size = new System.Drawing.Size(170, 150);
    this.pictureBoxExportNahled.TabIndex = 2;
    this.pictureBoxExportNahled.TabStop = false;
    // 
    // buttonNahled
    // 
    this.buttonNahled.Location = new System.Drawing.Point(580, 184);
    this.buttonNahled.Name = "buttonNahled";
    this.buttonNahled.Size = new System.Drawing.Size(170, 23);
    this.buttonNahled.TabIndex = 3;
    this.buttonNahled.Text = "Náhled";
    this.buttonNahled.UseVisualStyleBackColor = true;
    this.buttonNahled.Click += new System.EventHandler(this.buttonNahled_Click);
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.Location = new System.Drawing.Point(580, 220);
    this.label1.Name = "label1";
    this.label1.TabIndex = 4;
    this.label1.Text = "Název schématu";
    // 
    // textBoxNazev
    // 
    this.textBoxNazev.Location = new System.Drawing.Point(580, 236);
    this.textBoxNazev.Name = "textBoxNazev";
    this.textBoxNazev.Size = new System.Drawing.Size(170, 20);
    this.textBoxNazev.TabIndex = 5;
    // 
    // label5
    // 
    this.label5.AutoSize = true;
    this.label5.Location = new System.Drawing.Point(580, 264);
    this.label5.Name = "label5";
    this.label5.TabIndex = 6;
    this.label5.Text = "Popis";
    // 
    // richTextBoxPopis
    // 
    this.richTextBoxPopis.Location = new System.Drawing.Point(580, 280);
    this.richTextBoxPopis.Multiline = true;
    this.richTextBoxPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.richTextBoxPopis.Name = "richTextBoxPopis";
    this.richTextBoxPopis.Size = new System.Drawing.Size(170, 150);
    this.richTextBoxPopis.TabIndex = 7;
    // 
    // buttonOK
    // 
    this.buttonOK.Location = new System.Drawing.Point(580, 485);
    this.buttonOK.Name = "buttonOK";
    this.buttonOK.Size = new System.Drawing.Size(80, 23);
    this.buttonOK.TabIndex = 8;
    this.buttonOK.Text = "OK";
    this.buttonOK.UseVisualStyleBackColor = true;
    this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
    // 
    // buttonStorno
    // 
    this.buttonStorno.Location = new System.Drawing.Point(670, 485);
    this.buttonStorno.Name = "buttonStorno";
    this.buttonStorno.Size = new System.Drawing.Size(80, 23);
    this.buttonStorno.TabIndex = 9;
    this.buttonStorno.Text = "Storno";
    this.buttonStorno.UseVisualStyleBackColor = true;
    this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    // 
    // label3
    // 
    this.label3.AutoSize = true;
    this.label3.Location = new System.Drawing.Point(8, 8);
    this.label3.Name = "label3";
    this.label3.TabIndex = 0;
    this.label3.Text = "Obrázky znaků osob podle pohlaví a varianty.";
    // 
    // label4
    // 
    this.label4.AutoSize = true;
    this.label4.Location = new System.Drawing.Point(8, 24);
    this.label4.Name = "label4";
    this.label4.TabIndex = 1;
    this.label4.Text = "Varianta: 0 žije, 1 zemřel(a), 2 má obrázky, 3 zemřel(a) a má obrázky.";
    // 
    // groupBox32
    // 
    this.groupBox32.Controls.Add(this.groupBox2);
    this.groupBox32.Controls.Add(this.groupBox3);
    this.groupBox32.Controls.Add(this.groupBox5);
    this.groupBox32.Controls.Add(this.groupBox7);
    this.groupBox32.Location = new System.Drawing.Point(8, 44);
    this.groupBox32.Name = "groupBox32";
    this.groupBox32.Size = new System.Drawing.Size(536, 102);
    this.groupBox32.TabIndex = 2;
    this.groupBox32.Text = "Muž";
    // 
    // groupBox2
    // 
    this.groupBox2.Controls.Add(this.pictureBoxExportMuz0);
    this.groupBox2.Controls.Add(this.buttonMuz0);
    this.groupBox2.Location = new System.Drawing.Point(8, 16);
    this.groupBox2.Name = "groupBox2";
    this.groupBox2.Size = new System.Drawing.Size(125, 80);
    this.groupBox2.TabIndex = 0;
    this.groupBox2.Text = "0";
    // 
    // pictureBoxExportMuz0
    // 
    this.pictureBoxExportMuz0.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportMuz0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportMuz0.Name = "pictureBoxExportMuz0";
    this.pictureBoxExportMuz0.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportMuz0.TabIndex = 0;
    this.pictureBoxExportMuz0.TabStop = false;
    // 
    // buttonMuz0
    // 
    this.buttonMuz0.Location = new System.Drawing.Point(82, 32);
    this.buttonMuz0.Name = "buttonMuz0";
    this.buttonMuz0.Size = new System.Drawing.Size(36, 23);
    this.buttonMuz0.TabIndex = 1;
    this.buttonMuz0.Text = "...";
    this.buttonMuz0.UseVisualStyleBackColor = true;
    this.buttonMuz0.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox3
    // 
    this.groupBox3.Controls.Add(this.pictureBoxExportMuz1);
    this.groupBox3.Controls.Add(this.buttonMuz1);
    this.groupBox3.Location = new System.Drawing.Point(139, 16);
    this.groupBox3.Name = "groupBox3";
    this.groupBox3.Size = new System.Drawing.Size(125, 80);
    this.groupBox3.TabIndex = 1;
    this.groupBox3.Text = "1";
    // 
    // pictureBoxExportMuz1
    // 
    this.pictureBoxExportMuz1.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportMuz1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportMuz1.Name = "pictureBoxExportMuz1";
    this.pictureBoxExportMuz1.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportMuz1.TabIndex = 0;
    this.pictureBoxExportMuz1.TabStop = false;
    // 
    // buttonMuz1
    // 
    this.buttonMuz1.Location = new System.Drawing.Point(82, 32);
    this.buttonMuz1.Name = "buttonMuz1";
    this.buttonMuz1.Size = new System.Drawing.Size(36, 23);
    this.buttonMuz1.TabIndex = 1;
    this.buttonMuz1.Text = "...";
    this.buttonMuz1.UseVisualStyleBackColor = true;
    this.buttonMuz1.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox5
    // 
    this.groupBox5.Controls.Add(this.pictureBoxExportMuz2);
    this.groupBox5.Controls.Add(this.buttonMuz2);
    this.groupBox5.Location = new System.Drawing.Point(270, 16);
    this.groupBox5.Name = "groupBox5";
    this.groupBox5.Size = new System.Drawing.Size(125, 80);
    this.groupBox5.TabIndex = 2;
    this.groupBox5.Text = "2";
    // 
    // pictureBoxExportMuz2
    // 
    this.pictureBoxExportMuz2.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportMuz2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportMuz2.Name = "pictureBoxExportMuz2";
    this.pictureBoxExportMuz2.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportMuz2.TabIndex = 0;
    this.pictureBoxExportMuz2.TabStop = false;
    // 
    // buttonMuz2
    // 
    this.buttonMuz2.Location = new System.Drawing.Point(82, 32);
    this.buttonMuz2.Name = "buttonMuz2";
    this.buttonMuz2.Size = new System.Drawing.Size(36, 23);
    this.buttonMuz2.TabIndex = 1;
    this.buttonMuz2.Text = "...";
    this.buttonMuz2.UseVisualStyleBackColor = true;
    this.buttonMuz2.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox7
    // 
    this.groupBox7.Controls.Add(this.pictureBoxExportMuz3);
    this.groupBox7.Controls.Add(this.buttonMuz3);
    this.groupBox7.Location = new System.Drawing.Point(401, 16);
    this.groupBox7.Name = "groupBox7";
    this.groupBox7.Size = new System.Drawing.Size(125, 80);
    this.groupBox7.TabIndex = 3;
    this.groupBox7.Text = "3";
    // 
    // pictureBoxExportMuz3
    // 
    this.pictureBoxExportMuz3.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportMuz3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportMuz3.Name = "pictureBoxExportMuz3";
    this.pictureBoxExportMuz3.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportMuz3.TabIndex = 0;
    this.pictureBoxExportMuz3.TabStop = false;
    // 
    // buttonMuz3
    // 
    this.buttonMuz3.Location = new System.Drawing.Point(82, 32);
    this.buttonMuz3.Name = "buttonMuz3";
    this.buttonMuz3.Size = new System.Drawing.Size(36, 23);
    this.buttonMuz3.TabIndex = 1;
    this.buttonMuz3.Text = "...";
    this.buttonMuz3.UseVisualStyleBackColor = true;
    this.buttonMuz3.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox33
    // 
    this.groupBox33.Controls.Add(this.groupBox1);
    this.groupBox33.Controls.Add(this.groupBox4);
    this.groupBox33.Controls.Add(this.groupBox6);
    this.groupBox33.Controls.Add(this.groupBox8);
    this.groupBox33.Location = new System.Drawing.Point(8, 150);
    this.groupBox33.Name = "groupBox33";
    this.groupBox33.Size = new System.Drawing.Size(536, 102);
    this.groupBox33.TabIndex = 3;
    this.groupBox33.Text = "Žena";
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.pictureBoxExportZena0);
    this.groupBox1.Controls.Add(this.buttonZena0);
    this.groupBox1.Location = new System.Drawing.Point(8, 16);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(125, 80);
    this.groupBox1.TabIndex = 0;
    this.groupBox1.Text = "0";
    // 
    // pictureBoxExportZena0
    // 
    this.pictureBoxExportZena0.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZena0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZena0.Name = "pictureBoxExportZena0";
    this.pictureBoxExportZena0.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZena0.TabIndex = 0;
    this.pictureBoxExportZena0.TabStop = false;
    // 
    // buttonZena0
    // 
    this.buttonZena0.Location = new System.Drawing.Point(82, 32);
    this.buttonZena0.Name = "buttonZena0";
    this.buttonZena0.Size = new System.Drawing.Size(36, 23);
    this.buttonZena0.TabIndex = 1;
    this.buttonZena0.Text = "...";
    this.buttonZena0.UseVisualStyleBackColor = true;
    this.buttonZena0.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox4
    // 
    this.groupBox4.Controls.Add(this.pictureBoxExportZena1);
    this.groupBox4.Controls.Add(this.buttonZena1);
    this.groupBox4.Location = new System.Drawing.Point(139, 16);
    this.groupBox4.Name = "groupBox4";
    this.groupBox4.Size = new System.Drawing.Size(125, 80);
    this.groupBox4.TabIndex = 1;
    this.groupBox4.Text = "1";
    // 
    // pictureBoxExportZena1
    // 
    this.pictureBoxExportZena1.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZena1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZena1.Name = "pictureBoxExportZena1";
    this.pictureBoxExportZena1.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZena1.TabIndex = 0;
    this.pictureBoxExportZena1.TabStop = false;
    // 
    // buttonZena1
    // 
    this.buttonZena1.Location = new System.Drawing.Point(82, 32);
    this.buttonZena1.Name = "buttonZena1";
    this.buttonZena1.Size = new System.Drawing.Size(36, 23);
    this.buttonZena1.TabIndex = 1;
    this.buttonZena1.Text = "...";
    this.buttonZena1.UseVisualStyleBackColor = true;
    this.buttonZena1.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox6
    // 
    this.groupBox6.Controls.Add(this.pictureBoxExportZena2);
    this.groupBox6.Controls.Add(this.buttonZena2);
    this.groupBox6.Location = new System.Drawing.Point(270, 16);
    this.groupBox6.Name = "groupBox6";
    this.groupBox6.Size = new System.Drawing.Size(125, 80);
    this.groupBox6.TabIndex = 2;
    this.groupBox6.Text = "2";
    // 
    // pictureBoxExportZena2
    // 
    this.pictureBoxExportZena2.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZena2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZena2.Name = "pictureBoxExportZena2";
    this.pictureBoxExportZena2.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZena2.TabIndex = 0;
    this.pictureBoxExportZena2.TabStop = false;
    // 
    // buttonZena2
    // 
    this.buttonZena2.Location = new System.Drawing.Point(82, 32);
    this.buttonZena2.Name = "buttonZena2";
    this.buttonZena2.Size = new System.Drawing.Size(36, 23);
    this.buttonZena2.TabIndex = 1;
    this.buttonZena2.Text = "...";
    this.buttonZena2.UseVisualStyleBackColor = true;
    this.buttonZena2.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox8
    // 
    this.groupBox8.Controls.Add(this.pictureBoxExportZena3);
    this.groupBox8.Controls.Add(this.buttonZena3);
    this.groupBox8.Location = new System.Drawing.Point(401, 16);
    this.groupBox8.Name = "groupBox8";
    this.groupBox8.Size = new System.Drawing.Size(125, 80);
    this.groupBox8.TabIndex = 3;
    this.groupBox8.Text = "3";
    // 
    // pictureBoxExportZena3
    // 
    this.pictureBoxExportZena3.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZena3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZena3.Name = "pictureBoxExportZena3";
    this.pictureBoxExportZena3.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZena3.TabIndex = 0;
    this.pictureBoxExportZena3.TabStop = false;
    // 
    // buttonZena3
    // 
    this.buttonZena3.Location = new System.Drawing.Point(82, 32);
    this.buttonZena3.Name = "buttonZena3";
    this.buttonZena3.Size = new System.Drawing.Size(36, 23);
    this.buttonZena3.TabIndex = 1;
    this.buttonZena3.Text = "...";
    this.buttonZena3.UseVisualStyleBackColor = true;
    this.buttonZena3.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox34
    // 
    this.groupBox34.Controls.Add(this.groupBox12);
    this.groupBox34.Controls.Add(this.groupBox14);
    this.groupBox34.Controls.Add(this.groupBox11);
    this.groupBox34.Controls.Add(this.groupBox9);
    this.groupBox34.Location = new System.Drawing.Point(8, 256);
    this.groupBox34.Name = "groupBox34";
    this.groupBox34.Size = new System.Drawing.Size(536, 102);
    this.groupBox34.TabIndex = 4;
    this.groupBox34.Text = "Neznámé";
    // 
    // groupBox12
    // 
    this.groupBox12.Controls.Add(this.pictureBoxExportNezname0);
    this.groupBox12.Controls.Add(this.buttonNezname0);
    this.groupBox12.Location = new System.Drawing.Point(8, 16);
    this.groupBox12.Name = "groupBox12";
    this.groupBox12.Size = new System.Drawing.Size(125, 80);
    this.groupBox12.TabIndex = 0;
    this.groupBox12.Text = "0";
    // 
    // pictureBoxExportNezname0
    // 
    this.pictureBoxExportNezname0.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportNezname0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportNezname0.Name = "pictureBoxExportNezname0";
    this.pictureBoxExportNezname0.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportNezname0.TabIndex = 0;
    this.pictureBoxExportNezname0.TabStop = false;
    // 
    // buttonNezname0
    // 
    this.buttonNezname0.Location = new System.Drawing.Point(82, 32);
    this.buttonNezname0.Name = "buttonNezname0";
    this.buttonNezname0.Size = new System.Drawing.Size(36, 23);
    this.buttonNezname0.TabIndex = 1;
    this.buttonNezname0.Text = "...";
    this.buttonNezname0.UseVisualStyleBackColor = true;
    this.buttonNezname0.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox14
    // 
    this.groupBox14.Controls.Add(this.pictureBoxExportNezname1);
    this.groupBox14.Controls.Add(this.buttonNezname1);
    this.groupBox14.Location = new System.Drawing.Point(139, 16);
    this.groupBox14.Name = "groupBox14";
    this.groupBox14.Size = new System.Drawing.Size(125, 80);
    this.groupBox14.TabIndex = 1;
    this.groupBox14.Text = "1";
    // 
    // pictureBoxExportNezname1
    // 
    this.pictureBoxExportNezname1.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportNezname1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportNezname1.Name = "pictureBoxExportNezname1";
    this.pictureBoxExportNezname1.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportNezname1.TabIndex = 0;
    this.pictureBoxExportNezname1.TabStop = false;
    // 
    // buttonNezname1
    // 
    this.buttonNezname1.Location = new System.Drawing.Point(82, 32);
    this.buttonNezname1.Name = "buttonNezname1";
    this.buttonNezname1.Size = new System.Drawing.Size(36, 23);
    this.buttonNezname1.TabIndex = 1;
    this.buttonNezname1.Text = "...";
    this.buttonNezname1.UseVisualStyleBackColor = true;
    this.buttonNezname1.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox11
    // 
    this.groupBox11.Controls.Add(this.pictureBoxExportNezname2);
    this.groupBox11.Controls.Add(this.buttonNezname2);
    this.groupBox11.Location = new System.Drawing.Point(270, 16);
    this.groupBox11.Name = "groupBox11";
    this.groupBox11.Size = new System.Drawing.Size(125, 80);
    this.groupBox11.TabIndex = 2;
    this.groupBox11.Text = "2";
    // 
    // pictureBoxExportNezname2
    // 
    this.pictureBoxExportNezname2.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportNezname2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportNezname2.Name = "pictureBoxExportNezname2";
    this.pictureBoxExportNezname2.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportNezname2.TabIndex = 0;
    this.pictureBoxExportNezname2.TabStop = false;
    // 
    // buttonNezname2
    // 
    this.buttonNezname2.Location = new System.Drawing.Point(82, 32);
    this.buttonNezname2.Name = "buttonNezname2";
    this.buttonNezname2.Size = new System.Drawing.Size(36, 23);
    this.buttonNezname2.TabIndex = 1;
    this.buttonNezname2.Text = "...";
    this.buttonNezname2.UseVisualStyleBackColor = true;
    this.buttonNezname2.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox9
    // 
    this.groupBox9.Controls.Add(this.pictureBoxExportNezname3);
    this.groupBox9.Controls.Add(this.buttonNezname3);
    this.groupBox9.Location = new System.Drawing.Point(401, 16);
    this.groupBox9.Name = "groupBox9";
    this.groupBox9.Size = new System.Drawing.Size(125, 80);
    this.groupBox9.TabIndex = 3;
    this.groupBox9.Text = "3";
    // 
    // pictureBoxExportNezname3
    // 
    this.pictureBoxExportNezname3.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportNezname3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportNezname3.Name = "pictureBoxExportNezname3";
    this.pictureBoxExportNezname3.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportNezname3.TabIndex = 0;
    this.pictureBoxExportNezname3.TabStop = false;
    // 
    // buttonNezname3
    // 
    this.buttonNezname3.Location = new System.Drawing.Point(82, 32);
    this.buttonNezname3.Name = "buttonNezname3";
    this.buttonNezname3.Size = new System.Drawing.Size(36, 23);
    this.buttonNezname3.TabIndex = 1;
    this.buttonNezname3.Text = "...";
    this.buttonNezname3.UseVisualStyleBackColor = true;
    this.buttonNezname3.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox35
    // 
    this.groupBox35.Controls.Add(this.groupBox16);
    this.groupBox35.Controls.Add(this.groupBox13);
    this.groupBox35.Controls.Add(this.groupBox15);
    this.groupBox35.Controls.Add(this.groupBox10);
    this.groupBox35.Location = new System.Drawing.Point(8, 362);
    this.groupBox35.Name = "groupBox35";
    this.groupBox35.Size = new System.Drawing.Size(536, 102);
    this.groupBox35.TabIndex = 5;
    this.groupBox35.Text = "Zvíře";
    // 
    // groupBox16
    // 
    this.groupBox16.Controls.Add(this.pictureBoxExportZvire0);
    this.groupBox16.Controls.Add(this.buttonZvire0);
    this.groupBox16.Location = new System.Drawing.Point(8, 16);
    this.groupBox16.Name = "groupBox16";
    this.groupBox16.Size = new System.Drawing.Size(125, 80);
    this.groupBox16.TabIndex = 0;
    this.groupBox16.Text = "0";
    // 
    // pictureBoxExportZvire0
    // 
    this.pictureBoxExportZvire0.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZvire0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZvire0.Name = "pictureBoxExportZvire0";
    this.pictureBoxExportZvire0.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZvire0.TabIndex = 0;
    this.pictureBoxExportZvire0.TabStop = false;
    // 
    // buttonZvire0
    // 
    this.buttonZvire0.Location = new System.Drawing.Point(82, 32);
    this.buttonZvire0.Name = "buttonZvire0";
    this.buttonZvire0.Size = new System.Drawing.Size(36, 23);
    this.buttonZvire0.TabIndex = 1;
    this.buttonZvire0.Text = "...";
    this.buttonZvire0.UseVisualStyleBackColor = true;
    this.buttonZvire0.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox13
    // 
    this.groupBox13.Controls.Add(this.pictureBoxExportZvire1);
    this.groupBox13.Controls.Add(this.buttonZvire1);
    this.groupBox13.Location = new System.Drawing.Point(139, 16);
    this.groupBox13.Name = "groupBox13";
    this.groupBox13.Size = new System.Drawing.Size(125, 80);
    this.groupBox13.TabIndex = 1;
    this.groupBox13.Text = "1";
    // 
    // pictureBoxExportZvire1
    // 
    this.pictureBoxExportZvire1.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZvire1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZvire1.Name = "pictureBoxExportZvire1";
    this.pictureBoxExportZvire1.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZvire1.TabIndex = 0;
    this.pictureBoxExportZvire1.TabStop = false;
    // 
    // buttonZvire1
    // 
    this.buttonZvire1.Location = new System.Drawing.Point(82, 32);
    this.buttonZvire1.Name = "buttonZvire1";
    this.buttonZvire1.Size = new System.Drawing.Size(36, 23);
    this.buttonZvire1.TabIndex = 1;
    this.buttonZvire1.Text = "...";
    this.buttonZvire1.UseVisualStyleBackColor = true;
    this.buttonZvire1.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox15
    // 
    this.groupBox15.Controls.Add(this.pictureBoxExportZvire2);
    this.groupBox15.Controls.Add(this.buttonZvire2);
    this.groupBox15.Location = new System.Drawing.Point(270, 16);
    this.groupBox15.Name = "groupBox15";
    this.groupBox15.Size = new System.Drawing.Size(125, 80);
    this.groupBox15.TabIndex = 2;
    this.groupBox15.Text = "2";
    // 
    // pictureBoxExportZvire2
    // 
    this.pictureBoxExportZvire2.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZvire2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZvire2.Name = "pictureBoxExportZvire2";
    this.pictureBoxExportZvire2.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZvire2.TabIndex = 0;
    this.pictureBoxExportZvire2.TabStop = false;
    // 
    // buttonZvire2
    // 
    this.buttonZvire2.Location = new System.Drawing.Point(82, 32);
    this.buttonZvire2.Name = "buttonZvire2";
    this.buttonZvire2.Size = new System.Drawing.Size(36, 23);
    this.buttonZvire2.TabIndex = 1;
    this.buttonZvire2.Text = "...";
    this.buttonZvire2.UseVisualStyleBackColor = true;
    this.buttonZvire2.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox10
    // 
    this.groupBox10.Controls.Add(this.pictureBoxExportZvire3);
    this.groupBox10.Controls.Add(this.buttonZvire3);
    this.groupBox10.Location = new System.Drawing.Point(401, 16);
    this.groupBox10.Name = "groupBox10";
    this.groupBox10.Size = new System.Drawing.Size(125, 80);
    this.groupBox10.TabIndex = 3;
    this.groupBox10.Text = "3";
    // 
    // pictureBoxExportZvire3
    // 
    this.pictureBoxExportZvire3.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportZvire3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportZvire3.Name = "pictureBoxExportZvire3";
    this.pictureBoxExportZvire3.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportZvire3.TabIndex = 0;
    this.pictureBoxExportZvire3.TabStop = false;
    // 
    // buttonZvire3
    // 
    this.buttonZvire3.Location = new System.Drawing.Point(82, 32);
    this.buttonZvire3.Name = "buttonZvire3";
    this.buttonZvire3.Size = new System.Drawing.Size(36, 23);
    this.buttonZvire3.TabIndex = 1;
    this.buttonZvire3.Text = "...";
    this.buttonZvire3.UseVisualStyleBackColor = true;
    this.buttonZvire3.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox36
    // 
    this.groupBox36.Controls.Add(this.label7);
    this.groupBox36.Controls.Add(this.textBoxZoomZnak);
    this.groupBox36.Controls.Add(this.checkBoxKrTranspZnak);
    this.groupBox36.Controls.Add(this.groupBox44);
    this.groupBox36.Controls.Add(this.checkBoxRamObrazek);
    this.groupBox36.Controls.Add(this.checkBoxRamZnak);
    this.groupBox36.Controls.Add(this.groupBox45);
    this.groupBox36.Controls.Add(this.checkBoxSkrtatMrtve);
    this.groupBox36.Controls.Add(this.checkBoxVekVeZnaku);
    this.groupBox36.Controls.Add(this.buttonPismoZnak);
    this.groupBox36.Location = new System.Drawing.Point(8, 8);
    this.groupBox36.Name = "groupBox36";
    this.groupBox36.Size = new System.Drawing.Size(536, 220);
    this.groupBox36.TabIndex = 0;
    this.groupBox36.Text = "Znak osoby";
    // 
    // label7
    // 
    this.label7.AutoSize = true;
    this.label7.Location = new System.Drawing.Point(10, 24);
    this.label7.Name = "label7";
    this.label7.TabIndex = 0;
    this.label7.Text = "Zvětšení obrázku";
    // 
    // textBoxZoomZnak
    // 
    this.textBoxZoomZnak.Location = new System.Drawing.Point(140, 21);
    this.textBoxZoomZnak.Name = "textBoxZoomZnak";
    this.textBoxZoomZnak.Size = new System.Drawing.Size(60, 20);
    this.textBoxZoomZnak.TabIndex = 1;
    // 
    // checkBoxKrTranspZnak
    // 
    this.checkBoxKrTranspZnak.AutoSize = true;
    this.checkBoxKrTranspZnak.Location = new System.Drawing.Point(10, 50);
    this.checkBoxKrTranspZnak.Name = "checkBoxKrTranspZnak";
    this.checkBoxKrTranspZnak.TabIndex = 2;
    this.checkBoxKrTranspZnak.Text = "Barvu obrázku kreslit průhledně";
    this.checkBoxKrTranspZnak.UseVisualStyleBackColor = true;
    // 
    // groupBox44
    // 
    this.groupBox44.Controls.Add(this.buttonTrBarvyZnak);
    this.groupBox44.Location = new System.Drawing.Point(270, 40);
    this.groupBox44.Name = "groupBox44";
    this.groupBox44.Size = new System.Drawing.Size(250, 50);
    this.groupBox44.TabIndex = 3;
    this.groupBox44.Text = "Průhledná barva";
    // 
    // buttonTrBarvyZnak
    // 
    this.buttonTrBarvyZnak.Location = new System.Drawing.Point(10, 18);
    this.buttonTrBarvyZnak.Name = "buttonTrBarvyZnak";
    this.buttonTrBarvyZnak.Size = new System.Drawing.Size(230, 23);
    this.buttonTrBarvyZnak.TabIndex = 0;
    this.buttonTrBarvyZnak.Text = "";
    this.buttonTrBarvyZnak.UseVisualStyleBackColor = true;
    this.buttonTrBarvyZnak.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxRamObrazek
    // 
    this.checkBoxRamObrazek.AutoSize = true;
    this.checkBoxRamObrazek.Location = new System.Drawing.Point(10, 100);
    this.checkBoxRamObrazek.Name = "checkBoxRamObrazek";
    this.checkBoxRamObrazek.TabIndex = 4;
    this.checkBoxRamObrazek.Text = "Rámeček kolem obrázku";
    this.checkBoxRamObrazek.UseVisualStyleBackColor = true;
    // 
    // checkBoxRamZnak
    // 
    this.checkBoxRamZnak.AutoSize = true;
    this.checkBoxRamZnak.Location = new System.Drawing.Point(10, 123);
    this.checkBoxRamZnak.Name = "checkBoxRamZnak";
    this.checkBoxRamZnak.TabIndex = 5;
    this.checkBoxRamZnak.Text = "Rámeček kolem znaku s věkem";
    this.checkBoxRamZnak.UseVisualStyleBackColor = true;
    // 
    // groupBox45
    // 
    this.groupBox45.Controls.Add(this.buttonRamZnak);
    this.groupBox45.Location = new System.Drawing.Point(270, 96);
    this.groupBox45.Name = "groupBox45";
    this.groupBox45.Size = new System.Drawing.Size(250, 50);
    this.groupBox45.TabIndex = 6;
    this.groupBox45.Text = "Barva rámečku";
    // 
    // buttonRamZnak
    // 
    this.buttonRamZnak.Location = new System.Drawing.Point(10, 18);
    this.buttonRamZnak.Name = "buttonRamZnak";
    this.buttonRamZnak.Size = new System.Drawing.Size(230, 23);
    this.buttonRamZnak.TabIndex = 0;
    this.buttonRamZnak.Text = "";
    this.buttonRamZnak.UseVisualStyleBackColor = true;
    this.buttonRamZnak.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxSkrtatMrtve
    // 
    this.checkBoxSkrtatMrtve.AutoSize = true;
    this.checkBoxSkrtatMrtve.Location = new System.Drawing.Point(10, 158);
    this.checkBoxSkrtatMrtve.Name = "checkBoxSkrtatMrtve";
    this.checkBoxSkrtatMrtve.TabIndex = 7;
    this.checkBoxSkrtatMrtve.Text = "Škrtat znak zemřelých";
    this.checkBoxSkrtatMrtve.UseVisualStyleBackColor = true;
    // 
    // checkBoxVekVeZnaku
    // 
    this.checkBoxVekVeZnaku.AutoSize = true;
    this.checkBoxVekVeZnaku.Location = new System.Drawing.Point(10, 181);
    this.checkBoxVekVeZnaku.Name = "checkBoxVekVeZnaku";
    this.checkBoxVekVeZnaku.TabIndex = 8;
    this.checkBoxVekVeZnaku.Text = "Věk ve znaku osoby";
    this.checkBoxVekVeZnaku.UseVisualStyleBackColor = true;
    // 
    // buttonPismoZnak
    // 
    this.buttonPismoZnak.Location = new System.Drawing.Point(270, 160);
    this.buttonPismoZnak.Name = "buttonPismoZnak";
    this.buttonPismoZnak.Size = new System.Drawing.Size(250, 23);
    this.buttonPismoZnak.TabIndex = 9;
    this.buttonPismoZnak.Text = "Písmo věku";
    this.buttonPismoZnak.UseVisualStyleBackColor = true;
    this.buttonPismoZnak.Click += new System.EventHandler(this.buttonPismo_Click);
    // 
    // groupBox37
    // 
    this.groupBox37.Controls.Add(this.buttonPismoPopis);
    this.groupBox37.Controls.Add(this.checkBoxPodkladPopis);
    this.groupBox37.Controls.Add(this.groupBox46);
    this.groupBox37.Controls.Add(this.checkBoxRamPopis);
    this.groupBox37.Controls.Add(this.groupBox47);
    this.groupBox37.Controls.Add(this.labelPosunuti);
    this.groupBox37.Controls.Add(this.textBoxPosunutiPopis);
    this.groupBox37.Controls.Add(this.label8);
    this.groupBox37.Controls.Add(this.textBoxMezeraTextPopis);
    this.groupBox37.Location = new System.Drawing.Point(8, 236);
    this.groupBox37.Name = "groupBox37";
    this.groupBox37.Size = new System.Drawing.Size(536, 200);
    this.groupBox37.TabIndex = 1;
    this.groupBox37.Text = "Popisek osoby";
    // 
    // buttonPismoPopis
    // 
    this.buttonPismoPopis.Location = new System.Drawing.Point(10, 22);
    this.buttonPismoPopis.Name = "buttonPismoPopis";
    this.buttonPismoPopis.Size = new System.Drawing.Size(250, 23);
    this.buttonPismoPopis.TabIndex = 0;
    this.buttonPismoPopis.Text = "Písmo";
    this.buttonPismoPopis.UseVisualStyleBackColor = true;
    this.buttonPismoPopis.Click += new System.EventHandler(this.buttonPismo_Click);
    // 
    // checkBoxPodkladPopis
    // 
    this.checkBoxPodkladPopis.AutoSize = true;
    this.checkBoxPodkladPopis.Location = new System.Drawing.Point(10, 58);
    this.checkBoxPodkladPopis.Name = "checkBoxPodkladPopis";
    this.checkBoxPodkladPopis.TabIndex = 1;
    this.checkBoxPodkladPopis.Text = "Kreslit podklad";
    this.checkBoxPodkladPopis.UseVisualStyleBackColor = true;
    // 
    // groupBox46
    // 
    this.groupBox46.Controls.Add(this.buttonPodkladPopis);
    this.groupBox46.Location = new System.Drawing.Point(270, 44);
    this.groupBox46.Name = "groupBox46";
    this.groupBox46.Size = new System.Drawing.Size(250, 50);
    this.groupBox46.TabIndex = 2;
    this.groupBox46.Text = "Barva podkladu";
    // 
    // buttonPodkladPopis
    // 
    this.buttonPodkladPopis.Location = new System.Drawing.Point(10, 18);
    this.buttonPodkladPopis.Name = "buttonPodkladPopis";
    this.buttonPodkladPopis.Size = new System.Drawing.Size(230, 23);
    this.buttonPodkladPopis.TabIndex = 0;
    this.buttonPodkladPopis.Text = "";
    this.buttonPodkladPopis.UseVisualStyleBackColor = true;
    this.buttonPodkladPopis.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxRamPopis
    // 
    this.checkBoxRamPopis.AutoSize = true;
    this.checkBoxRamPopis.Location = new System.Drawing.Point(10, 114);
    this.checkBoxRamPopis.Name = "checkBoxRamPopis";
    this.checkBoxRamPopis.TabIndex = 3;
    this.checkBoxRamPopis.Text = "Kreslit rámeček";
    this.checkBoxRamPopis.UseVisualStyleBackColor = true;
    // 
    // groupBox47
    // 
    this.groupBox47.Controls.Add(this.buttonRamPopis);
    this.groupBox47.Location = new System.Drawing.Point(270, 100);
    this.groupBox47.Name = "groupBox47";
    this.groupBox47.Size = new System.Drawing.Size(250, 50);
    this.groupBox47.TabIndex = 4;
    this.groupBox47.Text = "Barva rámečku";
    // 
    // buttonRamPopis
    // 
    this.buttonRamPopis.Location = new System.Drawing.Point(10, 18);
    this.buttonRamPopis.Name = "buttonRamPopis";
    this.buttonRamPopis.Size = new System.Drawing.Size(230, 23);
    this.buttonRamPopis.TabIndex = 0;
    this.buttonRamPopis.Text = "";
    this.buttonRamPopis.UseVisualStyleBackColor = true;
    this.buttonRamPopis.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // labelPosunuti
    // 
    this.labelPosunuti.AutoSize = true;
    this.labelPosunuti.Location = new System.Drawing.Point(10, 165);
    this.labelPosunuti.Name = "labelPosunuti";
    this.labelPosunuti.TabIndex = 5;
    this.labelPosunuti.Text = "Posunutí pod znak";
    // 
    // textBoxPosunutiPopis
    // 
    this.textBoxPosunutiPopis.Location = new System.Drawing.Point(140, 162);
    this.textBoxPosunutiPopis.Name = "textBoxPosunutiPopis";
    this.textBoxPosunutiPopis.Size = new System.Drawing.Size(60, 20);
    this.textBoxPosunutiPopis.TabIndex = 6;
    // 
    // label8
    // 
    this.label8.AutoSize = true;
    this.label8.Location = new System.Drawing.Point(270, 165);
    this.label8.Name = "label8";
    this.label8.TabIndex = 7;
    this.label8.Text = "Mezera kolem textu";
    // 
    // textBoxMezeraTextPopis
    // 
    this.textBoxMezeraTextPopis.Location = new System.Drawing.Point(430, 162);
    this.textBoxMezeraTextPopis.Name = "textBoxMezeraTextPopis";
    this.textBoxMezeraTextPopis.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraTextPopis.TabIndex = 8;
    // 
    // label6
    // 
    this.label6.AutoSize = true;
    this.label6.Location = new System.Drawing.Point(8, 8);
    this.label6.Name = "label6";
    this.label6.TabIndex = 0;
    this.label6.Text = "Obrázky čar: horní konec, prostředek (opakuje se), dolní konec.";
    // 
    // groupBox20
    // 
    this.groupBox20.Controls.Add(this.groupBox19);
    this.groupBox20.Controls.Add(this.groupBox17);
    this.groupBox20.Controls.Add(this.groupBox18);
    this.groupBox20.Controls.Add(this.label9);
    this.groupBox20.Controls.Add(this.textBoxZoomCaryNad);
    this.groupBox20.Controls.Add(this.label10);
    this.groupBox20.Controls.Add(this.textBoxMezeraCaryNad);
    this.groupBox20.Controls.Add(this.checkBoxNahraditBarvuNad);
    this.groupBox20.Controls.Add(this.checkBoxKrTranspNad);
    this.groupBox20.Controls.Add(this.groupBox48);
    this.groupBox20.Location = new System.Drawing.Point(8, 28);
    this.groupBox20.Name = "groupBox20";
    this.groupBox20.Size = new System.Drawing.Size(536, 212);
    this.groupBox20.TabIndex = 1;
    this.groupBox20.Text = "Čára nad osobou (k rodičům)";
    // 
    // groupBox19
    // 
    this.groupBox19.Controls.Add(this.pictureBoxExportCaryNadHorni);
    this.groupBox19.Controls.Add(this.buttonCaryNadHorni);
    this.groupBox19.Location = new System.Drawing.Point(8, 16);
    this.groupBox19.Name = "groupBox19";
    this.groupBox19.Size = new System.Drawing.Size(125, 80);
    this.groupBox19.TabIndex = 0;
    this.groupBox19.Text = "Horní";
    // 
    // pictureBoxExportCaryNadHorni
    // 
    this.pictureBoxExportCaryNadHorni.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaryNadHorni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaryNadHorni.Name = "pictureBoxExportCaryNadHorni";
    this.pictureBoxExportCaryNadHorni.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaryNadHorni.TabIndex = 0;
    this.pictureBoxExportCaryNadHorni.TabStop = false;
    // 
    // buttonCaryNadHorni
    // 
    this.buttonCaryNadHorni.Location = new System.Drawing.Point(82, 32);
    this.buttonCaryNadHorni.Name = "buttonCaryNadHorni";
    this.buttonCaryNadHorni.Size = new System.Drawing.Size(36, 23);
    this.buttonCaryNadHorni.TabIndex = 1;
    this.buttonCaryNadHorni.Text = "...";
    this.buttonCaryNadHorni.UseVisualStyleBackColor = true;
    this.buttonCaryNadHorni.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox17
    // 
    this.groupBox17.Controls.Add(this.pictureBoxExportCaryNadProst);
    this.groupBox17.Controls.Add(this.buttonCaryNadProst);
    this.groupBox17.Location = new System.Drawing.Point(139, 16);
    this.groupBox17.Name = "groupBox17";
    this.groupBox17.Size = new System.Drawing.Size(125, 80);
    this.groupBox17.TabIndex = 1;
    this.groupBox17.Text = "Prostředek";
    // 
    // pictureBoxExportCaryNadProst
    // 
    this.pictureBoxExportCaryNadProst.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaryNadProst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaryNadProst.Name = "pictureBoxExportCaryNadProst";
    this.pictureBoxExportCaryNadProst.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaryNadProst.TabIndex = 0;
    this.pictureBoxExportCaryNadProst.TabStop = false;
    // 
    // buttonCaryNadProst
    // 
    this.buttonCaryNadProst.Location = new System.Drawing.Point(82, 32);
    this.buttonCaryNadProst.Name = "buttonCaryNadProst";
    this.buttonCaryNadProst.Size = new System.Drawing.Size(36, 23);
    this.buttonCaryNadProst.TabIndex = 1;
    this.buttonCaryNadProst.Text = "...";
    this.buttonCaryNadProst.UseVisualStyleBackColor = true;
    this.buttonCaryNadProst.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox18
    // 
    this.groupBox18.Controls.Add(this.pictureBoxExportCaryNadDolni);
    this.groupBox18.Controls.Add(this.buttonCaryNadDolni);
    this.groupBox18.Location = new System.Drawing.Point(270, 16);
    this.groupBox18.Name = "groupBox18";
    this.groupBox18.Size = new System.Drawing.Size(125, 80);
    this.groupBox18.TabIndex = 2;
    this.groupBox18.Text = "Dolní";
    // 
    // pictureBoxExportCaryNadDolni
    // 
    this.pictureBoxExportCaryNadDolni.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaryNadDolni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaryNadDolni.Name = "pictureBoxExportCaryNadDolni";
    this.pictureBoxExportCaryNadDolni.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaryNadDolni.TabIndex = 0;
    this.pictureBoxExportCaryNadDolni.TabStop = false;
    // 
    // buttonCaryNadDolni
    // 
    this.buttonCaryNadDolni.Location = new System.Drawing.Point(82, 32);
    this.buttonCaryNadDolni.Name = "buttonCaryNadDolni";
    this.buttonCaryNadDolni.Size = new System.Drawing.Size(36, 23);
    this.buttonCaryNadDolni.TabIndex = 1;
    this.buttonCaryNadDolni.Text = "...";
    this.buttonCaryNadDolni.UseVisualStyleBackColor = true;
    this.buttonCaryNadDolni.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // label9
    // 
    this.label9.AutoSize = true;
    this.label9.Location = new System.Drawing.Point(10, 106);
    this.label9.Name = "label9";
    this.label9.TabIndex = 3;
    this.label9.Text = "Zvětšení";
    // 
    // textBoxZoomCaryNad
    // 
    this.textBoxZoomCaryNad.Location = new System.Drawing.Point(140, 103);
    this.textBoxZoomCaryNad.Name = "textBoxZoomCaryNad";
    this.textBoxZoomCaryNad.Size = new System.Drawing.Size(60, 20);
    this.textBoxZoomCaryNad.TabIndex = 4;
    // 
    // label10
    // 
    this.label10.AutoSize = true;
    this.label10.Location = new System.Drawing.Point(10, 132);
    this.label10.Name = "label10";
    this.label10.TabIndex = 5;
    this.label10.Text = "Mezera od osoby";
    // 
    // textBoxMezeraCaryNad
    // 
    this.textBoxMezeraCaryNad.Location = new System.Drawing.Point(140, 129);
    this.textBoxMezeraCaryNad.Name = "textBoxMezeraCaryNad";
    this.textBoxMezeraCaryNad.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraCaryNad.TabIndex = 6;
    // 
    // groupBox21
    // 
    this.groupBox21.Controls.Add(this.groupBox22);
    this.groupBox21.Controls.Add(this.groupBox23);
    this.groupBox21.Controls.Add(this.groupBox24);
    this.groupBox21.Controls.Add(this.label12);
    this.groupBox21.Controls.Add(this.textBoxZoomCaryPod);
    this.groupBox21.Controls.Add(this.label11);
    this.groupBox21.Controls.Add(this.textBoxMezeraCaryPod);
    this.groupBox21.Controls.Add(this.checkBoxTrBarvyCaryPod);
    this.groupBox21.Controls.Add(this.groupBox49);
    this.groupBox21.Location = new System.Drawing.Point(8, 246);
    this.groupBox21.Name = "groupBox21";
    this.groupBox21.Size = new System.Drawing.Size(536, 212);
    this.groupBox21.TabIndex = 2;
    this.groupBox21.Text = "Čára pod osobou (k dětem)";
    // 
    // groupBox22
    // 
    this.groupBox22.Controls.Add(this.pictureBoxExportCaryPodHorni);
    this.groupBox22.Controls.Add(this.buttonCaryPodHorni);
    this.groupBox22.Location = new System.Drawing.Point(8, 16);
    this.groupBox22.Name = "groupBox22";
    this.groupBox22.Size = new System.Drawing.Size(125, 80);
    this.groupBox22.TabIndex = 0;
    this.groupBox22.Text = "Horní";
    // 
    // pictureBoxExportCaryPodHorni
    // 
    this.pictureBoxExportCaryPodHorni.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaryPodHorni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaryPodHorni.Name = "pictureBoxExportCaryPodHorni";
    this.pictureBoxExportCaryPodHorni.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaryPodHorni.TabIndex = 0;
    this.pictureBoxExportCaryPodHorni.TabStop = false;
    // 
    // buttonCaryPodHorni
    // 
    this.buttonCaryPodHorni.Location = new System.Drawing.Point(82, 32);
    this.buttonCaryPodHorni.Name = "buttonCaryPodHorni";
    this.buttonCaryPodHorni.Size = new System.Drawing.Size(36, 23);
    this.buttonCaryPodHorni.TabIndex = 1;
    this.buttonCaryPodHorni.Text = "...";
    this.buttonCaryPodHorni.UseVisualStyleBackColor = true;
    this.buttonCaryPodHorni.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox23
    // 
    this.groupBox23.Controls.Add(this.pictureBoxExportCaryPodProst);
    this.groupBox23.Controls.Add(this.buttonCaryPodProst);
    this.groupBox23.Location = new System.Drawing.Point(139, 16);
    this.groupBox23.Name = "groupBox23";
    this.groupBox23.Size = new System.Drawing.Size(125, 80);
    this.groupBox23.TabIndex = 1;
    this.groupBox23.Text = "Prostředek";
    // 
    // pictureBoxExportCaryPodProst
    // 
    this.pictureBoxExportCaryPodProst.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaryPodProst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaryPodProst.Name = "pictureBoxExportCaryPodProst";
    this.pictureBoxExportCaryPodProst.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaryPodProst.TabIndex = 0;
    this.pictureBoxExportCaryPodProst.TabStop = false;
    // 
    // buttonCaryPodProst
    // 
    this.buttonCaryPodProst.Location = new System.Drawing.Point(82, 32);
    this.buttonCaryPodProst.Name = "buttonCaryPodProst";
    this.buttonCaryPodProst.Size = new System.Drawing.Size(36, 23);
    this.buttonCaryPodProst.TabIndex = 1;
    this.buttonCaryPodProst.Text = "...";
    this.buttonCaryPodProst.UseVisualStyleBackColor = true;
    this.buttonCaryPodProst.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox24
    // 
    this.groupBox24.Controls.Add(this.pictureBoxExportCaryPodDolni);
    this.groupBox24.Controls.Add(this.buttonCaryPodDolni);
    this.groupBox24.Location = new System.Drawing.Point(270, 16);
    this.groupBox24.Name = "groupBox24";
    this.groupBox24.Size = new System.Drawing.Size(125, 80);
    this.groupBox24.TabIndex = 2;
    this.groupBox24.Text = "Dolní";
    // 
    // pictureBoxExportCaryPodDolni
    // 
    this.pictureBoxExportCaryPodDolni.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaryPodDolni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaryPodDolni.Name = "pictureBoxExportCaryPodDolni";
    this.pictureBoxExportCaryPodDolni.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaryPodDolni.TabIndex = 0;
    this.pictureBoxExportCaryPodDolni.TabStop = false;
    // 
    // buttonCaryPodDolni
    // 
    this.buttonCaryPodDolni.Location = new System.Drawing.Point(82, 32);
    this.buttonCaryPodDolni.Name = "buttonCaryPodDolni";
    this.buttonCaryPodDolni.Size = new System.Drawing.Size(36, 23);
    this.buttonCaryPodDolni.TabIndex = 1;
    this.buttonCaryPodDolni.Text = "...";
    this.buttonCaryPodDolni.UseVisualStyleBackColor = true;
    this.buttonCaryPodDolni.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // label12
    // 
    this.label12.AutoSize = true;
    this.label12.Location = new System.Drawing.Point(10, 106);
    this.label12.Name = "label12";
    this.label12.TabIndex = 3;
    this.label12.Text = "Zvětšení";
    // 
    // textBoxZoomCaryPod
    // 
    this.textBoxZoomCaryPod.Location = new System.Drawing.Point(140, 103);
    this.textBoxZoomCaryPod.Name = "textBoxZoomCaryPod";
    this.textBoxZoomCaryPod.Size = new System.Drawing.Size(60, 20);
    this.textBoxZoomCaryPod.TabIndex = 4;
    // 
    // label11
    // 
    this.label11.AutoSize = true;
    this.label11.Location = new System.Drawing.Point(10, 132);
    this.label11.Name = "label11";
    this.label11.TabIndex = 5;
    this.label11.Text = "Mezera od osoby";
    // 
    // textBoxMezeraCaryPod
    // 
    this.textBoxMezeraCaryPod.Location = new System.Drawing.Point(140, 129);
    this.textBoxMezeraCaryPod.Name = "textBoxMezeraCaryPod";
    this.textBoxMezeraCaryPod.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraCaryPod.TabIndex = 6;
    // 
    // checkBoxNahraditBarvuNad
    // 
    this.checkBoxNahraditBarvuNad.AutoSize = true;
    this.checkBoxNahraditBarvuNad.Location = new System.Drawing.Point(10, 158);
    this.checkBoxNahraditBarvuNad.Name = "checkBoxNahraditBarvuNad";
    this.checkBoxNahraditBarvuNad.TabIndex = 7;
    this.checkBoxNahraditBarvuNad.Text = "Barvu nahradit barvou vztahu";
    this.checkBoxNahraditBarvuNad.UseVisualStyleBackColor = true;
    // 
    // checkBoxKrTranspNad
    // 
    this.checkBoxKrTranspNad.AutoSize = true;
    this.checkBoxKrTranspNad.Location = new System.Drawing.Point(10, 181);
    this.checkBoxKrTranspNad.Name = "checkBoxKrTranspNad";
    this.checkBoxKrTranspNad.TabIndex = 8;
    this.checkBoxKrTranspNad.Text = "Barvu kreslit průhledně";
    this.checkBoxKrTranspNad.UseVisualStyleBackColor = true;
    // 
    // groupBox48
    // 
    this.groupBox48.Controls.Add(this.buttonBarvyNad);
    this.groupBox48.Location = new System.Drawing.Point(270, 150);
    this.groupBox48.Name = "groupBox48";
    this.groupBox48.Size = new System.Drawing.Size(250, 50);
    this.groupBox48.TabIndex = 9;
    this.groupBox48.Text = "Barva";
    // 
    // buttonBarvyNad
    // 
    this.buttonBarvyNad.Location = new System.Drawing.Point(10, 18);
    this.buttonBarvyNad.Name = "buttonBarvyNad";
    this.buttonBarvyNad.Size = new System.Drawing.Size(230, 23);
    this.buttonBarvyNad.TabIndex = 0;
    this.buttonBarvyNad.Text = "";
    this.buttonBarvyNad.UseVisualStyleBackColor = true;
    this.buttonBarvyNad.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxTrBarvyCaryPod
    // 
    this.checkBoxTrBarvyCaryPod.AutoSize = true;
    this.checkBoxTrBarvyCaryPod.Location = new System.Drawing.Point(10, 158);
    this.checkBoxTrBarvyCaryPod.Name = "checkBoxTrBarvyCaryPod";
    this.checkBoxTrBarvyCaryPod.TabIndex = 7;
    this.checkBoxTrBarvyCaryPod.Text = "Barvu kreslit průhledně";
    this.checkBoxTrBarvyCaryPod.UseVisualStyleBackColor = true;
    // 
    // groupBox49
    // 
    this.groupBox49.Controls.Add(this.buttonTrBarvyCaryPod);
    this.groupBox49.Location = new System.Drawing.Point(270, 150);
    this.groupBox49.Name = "groupBox49";
    this.groupBox49.Size = new System.Drawing.Size(250, 50);
    this.groupBox49.TabIndex = 8;
    this.groupBox49.Text = "Průhledná barva";
    // 
    // buttonTrBarvyCaryPod
    // 
    this.buttonTrBarvyCaryPod.Location = new System.Drawing.Point(10, 18);
    this.buttonTrBarvyCaryPod.Name = "buttonTrBarvyCaryPod";
    this.buttonTrBarvyCaryPod.Size = new System.Drawing.Size(230, 23);
    this.buttonTrBarvyCaryPod.TabIndex = 0;
    this.buttonTrBarvyCaryPod.Text = "";
    this.buttonTrBarvyCaryPod.UseVisualStyleBackColor = true;
    this.buttonTrBarvyCaryPod.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // groupBox25
    // 
    this.groupBox25.Controls.Add(this.groupBox26);
    this.groupBox25.Controls.Add(this.groupBox27);
    this.groupBox25.Controls.Add(this.groupBox28);
    this.groupBox25.Controls.Add(this.label14);
    this.groupBox25.Controls.Add(this.textBoxZoomCara);
    this.groupBox25.Controls.Add(this.checkBoxNahrBarvuRovn);
    this.groupBox25.Controls.Add(this.checkBoxKrTranspRovn);
    this.groupBox25.Controls.Add(this.groupBox50);
    this.groupBox25.Location = new System.Drawing.Point(8, 8);
    this.groupBox25.Name = "groupBox25";
    this.groupBox25.Size = new System.Drawing.Size(536, 212);
    this.groupBox25.TabIndex = 0;
    this.groupBox25.Text = "Čára mezi partnery";
    // 
    // groupBox26
    // 
    this.groupBox26.Controls.Add(this.pictureBoxExportCaraLeva);
    this.groupBox26.Controls.Add(this.buttonCaraLeva);
    this.groupBox26.Location = new System.Drawing.Point(8, 16);
    this.groupBox26.Name = "groupBox26";
    this.groupBox26.Size = new System.Drawing.Size(125, 80);
    this.groupBox26.TabIndex = 0;
    this.groupBox26.Text = "Levý konec";
    // 
    // pictureBoxExportCaraLeva
    // 
    this.pictureBoxExportCaraLeva.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaraLeva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaraLeva.Name = "pictureBoxExportCaraLeva";
    this.pictureBoxExportCaraLeva.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaraLeva.TabIndex = 0;
    this.pictureBoxExportCaraLeva.TabStop = false;
    // 
    // buttonCaraLeva
    // 
    this.buttonCaraLeva.Location = new System.Drawing.Point(82, 32);
    this.buttonCaraLeva.Name = "buttonCaraLeva";
    this.buttonCaraLeva.Size = new System.Drawing.Size(36, 23);
    this.buttonCaraLeva.TabIndex = 1;
    this.buttonCaraLeva.Text = "...";
    this.buttonCaraLeva.UseVisualStyleBackColor = true;
    this.buttonCaraLeva.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox27
    // 
    this.groupBox27.Controls.Add(this.pictureBoxExportCaraProst);
    this.groupBox27.Controls.Add(this.buttonCaraProst);
    this.groupBox27.Location = new System.Drawing.Point(139, 16);
    this.groupBox27.Name = "groupBox27";
    this.groupBox27.Size = new System.Drawing.Size(125, 80);
    this.groupBox27.TabIndex = 1;
    this.groupBox27.Text = "Prostředek";
    // 
    // pictureBoxExportCaraProst
    // 
    this.pictureBoxExportCaraProst.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaraProst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaraProst.Name = "pictureBoxExportCaraProst";
    this.pictureBoxExportCaraProst.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaraProst.TabIndex = 0;
    this.pictureBoxExportCaraProst.TabStop = false;
    // 
    // buttonCaraProst
    // 
    this.buttonCaraProst.Location = new System.Drawing.Point(82, 32);
    this.buttonCaraProst.Name = "buttonCaraProst";
    this.buttonCaraProst.Size = new System.Drawing.Size(36, 23);
    this.buttonCaraProst.TabIndex = 1;
    this.buttonCaraProst.Text = "...";
    this.buttonCaraProst.UseVisualStyleBackColor = true;
    this.buttonCaraProst.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox28
    // 
    this.groupBox28.Controls.Add(this.pictureBoxExportCaraPrava);
    this.groupBox28.Controls.Add(this.buttonCaraPrava);
    this.groupBox28.Location = new System.Drawing.Point(270, 16);
    this.groupBox28.Name = "groupBox28";
    this.groupBox28.Size = new System.Drawing.Size(125, 80);
    this.groupBox28.TabIndex = 2;
    this.groupBox28.Text = "Pravý konec";
    // 
    // pictureBoxExportCaraPrava
    // 
    this.pictureBoxExportCaraPrava.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaraPrava.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaraPrava.Name = "pictureBoxExportCaraPrava";
    this.pictureBoxExportCaraPrava.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaraPrava.TabIndex = 0;
    this.pictureBoxExportCaraPrava.TabStop = false;
    // 
    // buttonCaraPrava
    // 
    this.buttonCaraPrava.Location = new System.Drawing.Point(82, 32);
    this.buttonCaraPrava.Name = "buttonCaraPrava";
    this.buttonCaraPrava.Size = new System.Drawing.Size(36, 23);
    this.buttonCaraPrava.TabIndex = 1;
    this.buttonCaraPrava.Text = "...";
    this.buttonCaraPrava.UseVisualStyleBackColor = true;
    this.buttonCaraPrava.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // label14
    // 
    this.label14.AutoSize = true;
    this.label14.Location = new System.Drawing.Point(10, 106);
    this.label14.Name = "label14";
    this.label14.TabIndex = 3;
    this.label14.Text = "Zvětšení";
    // 
    // textBoxZoomCara
    // 
    this.textBoxZoomCara.Location = new System.Drawing.Point(140, 103);
    this.textBoxZoomCara.Name = "textBoxZoomCara";
    this.textBoxZoomCara.Size = new System.Drawing.Size(60, 20);
    this.textBoxZoomCara.TabIndex = 4;
    // 
    // checkBoxNahrBarvuRovn
    // 
    this.checkBoxNahrBarvuRovn.AutoSize = true;
    this.checkBoxNahrBarvuRovn.Location = new System.Drawing.Point(10, 158);
    this.checkBoxNahrBarvuRovn.Name = "checkBoxNahrBarvuRovn";
    this.checkBoxNahrBarvuRovn.TabIndex = 5;
    this.checkBoxNahrBarvuRovn.Text = "Barvu nahradit barvou vztahu";
    this.checkBoxNahrBarvuRovn.UseVisualStyleBackColor = true;
    // 
    // checkBoxKrTranspRovn
    // 
    this.checkBoxKrTranspRovn.AutoSize = true;
    this.checkBoxKrTranspRovn.Location = new System.Drawing.Point(10, 181);
    this.checkBoxKrTranspRovn.Name = "checkBoxKrTranspRovn";
    this.checkBoxKrTranspRovn.TabIndex = 6;
    this.checkBoxKrTranspRovn.Text = "Barvu kreslit průhledně";
    this.checkBoxKrTranspRovn.UseVisualStyleBackColor = true;
    // 
    // groupBox50
    // 
    this.groupBox50.Controls.Add(this.buttonBarvyRovn);
    this.groupBox50.Location = new System.Drawing.Point(270, 150);
    this.groupBox50.Name = "groupBox50";
    this.groupBox50.Size = new System.Drawing.Size(250, 50);
    this.groupBox50.TabIndex = 7;
    this.groupBox50.Text = "Barva";
    // 
    // buttonBarvyRovn
    // 
    this.buttonBarvyRovn.Location = new System.Drawing.Point(10, 18);
    this.buttonBarvyRovn.Name = "buttonBarvyRovn";
    this.buttonBarvyRovn.Size = new System.Drawing.Size(230, 23);
    this.buttonBarvyRovn.TabIndex = 0;
    this.buttonBarvyRovn.Text = "";
    this.buttonBarvyRovn.UseVisualStyleBackColor = true;
    this.buttonBarvyRovn.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // groupBox38
    // 
    this.groupBox38.Controls.Add(this.buttonPismoNormalni);
    this.groupBox38.Controls.Add(this.label16);
    this.groupBox38.Controls.Add(this.textBoxMezeraCaraRovnText);
    this.groupBox38.Controls.Add(this.label13);
    this.groupBox38.Controls.Add(this.textBoxMezeraCaraPodText);
    this.groupBox38.Controls.Add(this.checkBoxNahraditBarvuPismaPartneru);
    this.groupBox38.Location = new System.Drawing.Point(8, 228);
    this.groupBox38.Name = "groupBox38";
    this.groupBox38.Size = new System.Drawing.Size(536, 150);
    this.groupBox38.TabIndex = 1;
    this.groupBox38.Text = "Popisky vztahů mezi partnery";
    // 
    // buttonPismoNormalni
    // 
    this.buttonPismoNormalni.Location = new System.Drawing.Point(10, 22);
    this.buttonPismoNormalni.Name = "buttonPismoNormalni";
    this.buttonPismoNormalni.Size = new System.Drawing.Size(250, 23);
    this.buttonPismoNormalni.TabIndex = 0;
    this.buttonPismoNormalni.Text = "Písmo";
    this.buttonPismoNormalni.UseVisualStyleBackColor = true;
    this.buttonPismoNormalni.Click += new System.EventHandler(this.buttonPismo_Click);
    // 
    // label16
    // 
    this.label16.AutoSize = true;
    this.label16.Location = new System.Drawing.Point(10, 60);
    this.label16.Name = "label16";
    this.label16.TabIndex = 1;
    this.label16.Text = "Mezera mezi čarou a textem nad ní";
    // 
    // textBoxMezeraCaraRovnText
    // 
    this.textBoxMezeraCaraRovnText.Location = new System.Drawing.Point(220, 57);
    this.textBoxMezeraCaraRovnText.Name = "textBoxMezeraCaraRovnText";
    this.textBoxMezeraCaraRovnText.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraCaraRovnText.TabIndex = 2;
    // 
    // label13
    // 
    this.label13.AutoSize = true;
    this.label13.Location = new System.Drawing.Point(10, 86);
    this.label13.Name = "label13";
    this.label13.TabIndex = 3;
    this.label13.Text = "Mezera mezi čarou a textem pod ní";
    // 
    // textBoxMezeraCaraPodText
    // 
    this.textBoxMezeraCaraPodText.Location = new System.Drawing.Point(220, 83);
    this.textBoxMezeraCaraPodText.Name = "textBoxMezeraCaraPodText";
    this.textBoxMezeraCaraPodText.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraCaraPodText.TabIndex = 4;
    // 
    // checkBoxNahraditBarvuPismaPartneru
    // 
    this.checkBoxNahraditBarvuPismaPartneru.AutoSize = true;
    this.checkBoxNahraditBarvuPismaPartneru.Location = new System.Drawing.Point(10, 114);
    this.checkBoxNahraditBarvuPismaPartneru.Name = "checkBoxNahraditBarvuPismaPartneru";
    this.checkBoxNahraditBarvuPismaPartneru.TabIndex = 5;
    this.checkBoxNahraditBarvuPismaPartneru.Text = "Písmo v barvě vztahu";
    this.checkBoxNahraditBarvuPismaPartneru.UseVisualStyleBackColor = true;
    // 
    // groupBox39
    // 
    this.groupBox39.Controls.Add(this.groupBox29);
    this.groupBox39.Controls.Add(this.groupBox30);
    this.groupBox39.Controls.Add(this.groupBox31);
    this.groupBox39.Controls.Add(this.label18);
    this.groupBox39.Controls.Add(this.textBoxZoomSpec);
    this.groupBox39.Controls.Add(this.label17);
    this.groupBox39.Controls.Add(this.textBoxMezeraCaraSpecOsoba);
    this.groupBox39.Controls.Add(this.checkBoxNahrBarvuSpec);
    this.groupBox39.Controls.Add(this.checkBoxKrTranspSpec);
    this.groupBox39.Controls.Add(this.groupBox51);
    this.groupBox39.Location = new System.Drawing.Point(8, 8);
    this.groupBox39.Name = "groupBox39";
    this.groupBox39.Size = new System.Drawing.Size(536, 212);
    this.groupBox39.TabIndex = 0;
    this.groupBox39.Text = "Čára speciálního vztahu";
    // 
    // groupBox29
    // 
    this.groupBox29.Controls.Add(this.pictureBoxExportCaraLevaSpec);
    this.groupBox29.Controls.Add(this.buttonCaraLevaSpec);
    this.groupBox29.Location = new System.Drawing.Point(8, 16);
    this.groupBox29.Name = "groupBox29";
    this.groupBox29.Size = new System.Drawing.Size(125, 80);
    this.groupBox29.TabIndex = 0;
    this.groupBox29.Text = "Levý konec";
    // 
    // pictureBoxExportCaraLevaSpec
    // 
    this.pictureBoxExportCaraLevaSpec.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaraLevaSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaraLevaSpec.Name = "pictureBoxExportCaraLevaSpec";
    this.pictureBoxExportCaraLevaSpec.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaraLevaSpec.TabIndex = 0;
    this.pictureBoxExportCaraLevaSpec.TabStop = false;
    // 
    // buttonCaraLevaSpec
    // 
    this.buttonCaraLevaSpec.Location = new System.Drawing.Point(82, 32);
    this.buttonCaraLevaSpec.Name = "buttonCaraLevaSpec";
    this.buttonCaraLevaSpec.Size = new System.Drawing.Size(36, 23);
    this.buttonCaraLevaSpec.TabIndex = 1;
    this.buttonCaraLevaSpec.Text = "...";
    this.buttonCaraLevaSpec.UseVisualStyleBackColor = true;
    this.buttonCaraLevaSpec.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox30
    // 
    this.groupBox30.Controls.Add(this.pictureBoxExportCaraProstSpec);
    this.groupBox30.Controls.Add(this.buttonCaraProstSpec);
    this.groupBox30.Location = new System.Drawing.Point(139, 16);
    this.groupBox30.Name = "groupBox30";
    this.groupBox30.Size = new System.Drawing.Size(125, 80);
    this.groupBox30.TabIndex = 1;
    this.groupBox30.Text = "Prostředek";
    // 
    // pictureBoxExportCaraProstSpec
    // 
    this.pictureBoxExportCaraProstSpec.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaraProstSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaraProstSpec.Name = "pictureBoxExportCaraProstSpec";
    this.pictureBoxExportCaraProstSpec.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaraProstSpec.TabIndex = 0;
    this.pictureBoxExportCaraProstSpec.TabStop = false;
    // 
    // buttonCaraProstSpec
    // 
    this.buttonCaraProstSpec.Location = new System.Drawing.Point(82, 32);
    this.buttonCaraProstSpec.Name = "buttonCaraProstSpec";
    this.buttonCaraProstSpec.Size = new System.Drawing.Size(36, 23);
    this.buttonCaraProstSpec.TabIndex = 1;
    this.buttonCaraProstSpec.Text = "...";
    this.buttonCaraProstSpec.UseVisualStyleBackColor = true;
    this.buttonCaraProstSpec.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // groupBox31
    // 
    this.groupBox31.Controls.Add(this.pictureBoxExportCaraPravSpec);
    this.groupBox31.Controls.Add(this.buttonCaraPravSpec);
    this.groupBox31.Location = new System.Drawing.Point(270, 16);
    this.groupBox31.Name = "groupBox31";
    this.groupBox31.Size = new System.Drawing.Size(125, 80);
    this.groupBox31.TabIndex = 2;
    this.groupBox31.Text = "Pravý konec";
    // 
    // pictureBoxExportCaraPravSpec
    // 
    this.pictureBoxExportCaraPravSpec.Location = new System.Drawing.Point(6, 16);
    this.pictureBoxExportCaraPravSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pictureBoxExportCaraPravSpec.Name = "pictureBoxExportCaraPravSpec";
    this.pictureBoxExportCaraPravSpec.Size = new System.Drawing.Size(70, 56);
    this.pictureBoxExportCaraPravSpec.TabIndex = 0;
    this.pictureBoxExportCaraPravSpec.TabStop = false;
    // 
    // buttonCaraPravSpec
    // 
    this.buttonCaraPravSpec.Location = new System.Drawing.Point(82, 32);
    this.buttonCaraPravSpec.Name = "buttonCaraPravSpec";
    this.buttonCaraPravSpec.Size = new System.Drawing.Size(36, 23);
    this.buttonCaraPravSpec.TabIndex = 1;
    this.buttonCaraPravSpec.Text = "...";
    this.buttonCaraPravSpec.UseVisualStyleBackColor = true;
    this.buttonCaraPravSpec.Click += new System.EventHandler(this.buttonObrazek_Click);
    // 
    // label18
    // 
    this.label18.AutoSize = true;
    this.label18.Location = new System.Drawing.Point(10, 106);
    this.label18.Name = "label18";
    this.label18.TabIndex = 3;
    this.label18.Text = "Zvětšení";
    // 
    // textBoxZoomSpec
    // 
    this.textBoxZoomSpec.Location = new System.Drawing.Point(140, 103);
    this.textBoxZoomSpec.Name = "textBoxZoomSpec";
    this.textBoxZoomSpec.Size = new System.Drawing.Size(60, 20);
    this.textBoxZoomSpec.TabIndex = 4;
    // 
    // label17
    // 
    this.label17.AutoSize = true;
    this.label17.Location = new System.Drawing.Point(10, 132);
    this.label17.Name = "label17";
    this.label17.TabIndex = 5;
    this.label17.Text = "Mezera od osoby";
    // 
    // textBoxMezeraCaraSpecOsoba
    // 
    this.textBoxMezeraCaraSpecOsoba.Location = new System.Drawing.Point(140, 129);
    this.textBoxMezeraCaraSpecOsoba.Name = "textBoxMezeraCaraSpecOsoba";
    this.textBoxMezeraCaraSpecOsoba.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraCaraSpecOsoba.TabIndex = 6;
    // 
    // checkBoxNahrBarvuSpec
    // 
    this.checkBoxNahrBarvuSpec.AutoSize = true;
    this.checkBoxNahrBarvuSpec.Location = new System.Drawing.Point(10, 158);
    this.checkBoxNahrBarvuSpec.Name = "checkBoxNahrBarvuSpec";
    this.checkBoxNahrBarvuSpec.TabIndex = 7;
    this.checkBoxNahrBarvuSpec.Text = "Barvu nahradit barvou vztahu";
    this.checkBoxNahrBarvuSpec.UseVisualStyleBackColor = true;
    // 
    // checkBoxKrTranspSpec
    // 
    this.checkBoxKrTranspSpec.AutoSize = true;
    this.checkBoxKrTranspSpec.Location = new System.Drawing.Point(10, 181);
    this.checkBoxKrTranspSpec.Name = "checkBoxKrTranspSpec";
    this.checkBoxKrTranspSpec.TabIndex = 8;
    this.checkBoxKrTranspSpec.Text = "Barvu kreslit průhledně";
    this.checkBoxKrTranspSpec.UseVisualStyleBackColor = true;
    // 
    // groupBox51
    // 
    this.groupBox51.Controls.Add(this.buttonBarvySpec);
    this.groupBox51.Location = new System.Drawing.Point(270, 150);
    this.groupBox51.Name = "groupBox51";
    this.groupBox51.Size = new System.Drawing.Size(250, 50);
    this.groupBox51.TabIndex = 9;
    this.groupBox51.Text = "Barva";
    // 
    // buttonBarvySpec
    // 
    this.buttonBarvySpec.Location = new System.Drawing.Point(10, 18);
    this.buttonBarvySpec.Name = "buttonBarvySpec";
    this.buttonBarvySpec.Size = new System.Drawing.Size(230, 23);
    this.buttonBarvySpec.TabIndex = 0;
    this.buttonBarvySpec.Text = "";
    this.buttonBarvySpec.UseVisualStyleBackColor = true;
    this.buttonBarvySpec.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // groupBox40
    // 
    this.groupBox40.Controls.Add(this.label19);
    this.groupBox40.Controls.Add(this.textBoxWIkonaSpec);
    this.groupBox40.Controls.Add(this.label20);
    this.groupBox40.Controls.Add(this.textBoxHIkonaSpec);
    this.groupBox40.Controls.Add(this.label21);
    this.groupBox40.Controls.Add(this.textBoxMezeraIkonaTextSpec);
    this.groupBox40.Controls.Add(this.label28);
    this.groupBox40.Controls.Add(this.numericUpDownMezeraOkoloSpec);
    this.groupBox40.Controls.Add(this.buttonPismoSpec);
    this.groupBox40.Controls.Add(this.checkBoxNahraditBarvuPismaSpec);
    this.groupBox40.Controls.Add(this.groupBox52);
    this.groupBox40.Location = new System.Drawing.Point(8, 228);
    this.groupBox40.Name = "groupBox40";
    this.groupBox40.Size = new System.Drawing.Size(536, 236);
    this.groupBox40.TabIndex = 1;
    this.groupBox40.Text = "Ikona a popisek";
    // 
    // label19
    // 
    this.label19.AutoSize = true;
    this.label19.Location = new System.Drawing.Point(10, 24);
    this.label19.Name = "label19";
    this.label19.TabIndex = 0;
    this.label19.Text = "Šířka ikony";
    // 
    // textBoxWIkonaSpec
    // 
    this.textBoxWIkonaSpec.Location = new System.Drawing.Point(140, 21);
    this.textBoxWIkonaSpec.Name = "textBoxWIkonaSpec";
    this.textBoxWIkonaSpec.Size = new System.Drawing.Size(60, 20);
    this.textBoxWIkonaSpec.TabIndex = 1;
    // 
    // label20
    // 
    this.label20.AutoSize = true;
    this.label20.Location = new System.Drawing.Point(10, 50);
    this.label20.Name = "label20";
    this.label20.TabIndex = 2;
    this.label20.Text = "Výška ikony";
    // 
    // textBoxHIkonaSpec
    // 
    this.textBoxHIkonaSpec.Location = new System.Drawing.Point(140, 47);
    this.textBoxHIkonaSpec.Name = "textBoxHIkonaSpec";
    this.textBoxHIkonaSpec.Size = new System.Drawing.Size(60, 20);
    this.textBoxHIkonaSpec.TabIndex = 3;
    // 
    // label21
    // 
    this.label21.AutoSize = true;
    this.label21.Location = new System.Drawing.Point(10, 76);
    this.label21.Name = "label21";
    this.label21.TabIndex = 4;
    this.label21.Text = "Mezera ikona – text";
    // 
    // textBoxMezeraIkonaTextSpec
    // 
    this.textBoxMezeraIkonaTextSpec.Location = new System.Drawing.Point(140, 73);
    this.textBoxMezeraIkonaTextSpec.Name = "textBoxMezeraIkonaTextSpec";
    this.textBoxMezeraIkonaTextSpec.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraIkonaTextSpec.TabIndex = 5;
    // 
    // label28
    // 
    this.label28.AutoSize = true;
    this.label28.Location = new System.Drawing.Point(10, 102);
    this.label28.Name = "label28";
    this.label28.TabIndex = 6;
    this.label28.Text = "Mezera kolem textu";
    // 
    // numericUpDownMezeraOkoloSpec
    // 
    this.numericUpDownMezeraOkoloSpec.Location = new System.Drawing.Point(140, 99);
    this.numericUpDownMezeraOkoloSpec.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
    this.numericUpDownMezeraOkoloSpec.Name = "numericUpDownMezeraOkoloSpec";
    this.numericUpDownMezeraOkoloSpec.Size = new System.Drawing.Size(60, 20);
    this.numericUpDownMezeraOkoloSpec.TabIndex = 7;
    // 
    // buttonPismoSpec
    // 
    this.buttonPismoSpec.Location = new System.Drawing.Point(270, 20);
    this.buttonPismoSpec.Name = "buttonPismoSpec";
    this.buttonPismoSpec.Size = new System.Drawing.Size(250, 23);
    this.buttonPismoSpec.TabIndex = 8;
    this.buttonPismoSpec.Text = "Písmo";
    this.buttonPismoSpec.UseVisualStyleBackColor = true;
    this.buttonPismoSpec.Click += new System.EventHandler(this.buttonPismo_Click);
    // 
    // checkBoxNahraditBarvuPismaSpec
    // 
    this.checkBoxNahraditBarvuPismaSpec.AutoSize = true;
    this.checkBoxNahraditBarvuPismaSpec.Location = new System.Drawing.Point(270, 50);
    this.checkBoxNahraditBarvuPismaSpec.Name = "checkBoxNahraditBarvuPismaSpec";
    this.checkBoxNahraditBarvuPismaSpec.TabIndex = 9;
    this.checkBoxNahraditBarvuPismaSpec.Text = "Písmo v barvě vztahu";
    this.checkBoxNahraditBarvuPismaSpec.UseVisualStyleBackColor = true;
    // 
    // groupBox52
    // 
    this.groupBox52.Controls.Add(this.checkBoxKrPodkladSpec);
    this.groupBox52.Controls.Add(this.buttonPodkladSpec);
    this.groupBox52.Controls.Add(this.checkBoxKrRamSpec);
    this.groupBox52.Controls.Add(this.buttonRamSpec);
    this.groupBox52.Controls.Add(this.checkBoxKrJenPodTextSpec);
    this.groupBox52.Location = new System.Drawing.Point(8, 128);
    this.groupBox52.Name = "groupBox52";
    this.groupBox52.Size = new System.Drawing.Size(520, 100);
    this.groupBox52.TabIndex = 10;
    this.groupBox52.Text = "Podklad a rámeček textu";
    // 
    // checkBoxKrPodkladSpec
    // 
    this.checkBoxKrPodkladSpec.AutoSize = true;
    this.checkBoxKrPodkladSpec.Location = new System.Drawing.Point(10, 22);
    this.checkBoxKrPodkladSpec.Name = "checkBoxKrPodkladSpec";
    this.checkBoxKrPodkladSpec.TabIndex = 0;
    this.checkBoxKrPodkladSpec.Text = "Kreslit podklad";
    this.checkBoxKrPodkladSpec.UseVisualStyleBackColor = true;
    // 
    // buttonPodkladSpec
    // 
    this.buttonPodkladSpec.Location = new System.Drawing.Point(220, 18);
    this.buttonPodkladSpec.Name = "buttonPodkladSpec";
    this.buttonPodkladSpec.Size = new System.Drawing.Size(140, 23);
    this.buttonPodkladSpec.TabIndex = 1;
    this.buttonPodkladSpec.Text = "";
    this.buttonPodkladSpec.UseVisualStyleBackColor = true;
    this.buttonPodkladSpec.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxKrRamSpec
    // 
    this.checkBoxKrRamSpec.AutoSize = true;
    this.checkBoxKrRamSpec.Location = new System.Drawing.Point(10, 48);
    this.checkBoxKrRamSpec.Name = "checkBoxKrRamSpec";
    this.checkBoxKrRamSpec.TabIndex = 2;
    this.checkBoxKrRamSpec.Text = "Kreslit rámeček";
    this.checkBoxKrRamSpec.UseVisualStyleBackColor = true;
    // 
    // buttonRamSpec
    // 
    this.buttonRamSpec.Location = new System.Drawing.Point(220, 44);
    this.buttonRamSpec.Name = "buttonRamSpec";
    this.buttonRamSpec.Size = new System.Drawing.Size(140, 23);
    this.buttonRamSpec.TabIndex = 3;
    this.buttonRamSpec.Text = "";
    this.buttonRamSpec.UseVisualStyleBackColor = true;
    this.buttonRamSpec.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxKrJenPodTextSpec
    // 
    this.checkBoxKrJenPodTextSpec.AutoSize = true;
    this.checkBoxKrJenPodTextSpec.Location = new System.Drawing.Point(10, 74);
    this.checkBoxKrJenPodTextSpec.Name = "checkBoxKrJenPodTextSpec";
    this.checkBoxKrJenPodTextSpec.TabIndex = 4;
    this.checkBoxKrJenPodTextSpec.Text = "Podklad a rámeček jen pod textem, bez ikony";
    this.checkBoxKrJenPodTextSpec.UseVisualStyleBackColor = true;
    // 
    // groupBox41
    // 
    this.groupBox41.Controls.Add(this.buttonPismoKPredkum);
    this.groupBox41.Controls.Add(this.checkBoxNahraditBarvuPismaKPredkum);
    this.groupBox41.Controls.Add(this.label23);
    this.groupBox41.Controls.Add(this.textBoxmezeraNahoreKPredkum);
    this.groupBox41.Controls.Add(this.label15);
    this.groupBox41.Controls.Add(this.textBoxMezeraDoleKPredkum);
    this.groupBox41.Controls.Add(this.label29);
    this.groupBox41.Controls.Add(this.numericUpDownMezeraOkoloKPredkum);
    this.groupBox41.Controls.Add(this.groupBox53);
    this.groupBox41.Location = new System.Drawing.Point(8, 8);
    this.groupBox41.Name = "groupBox41";
    this.groupBox41.Size = new System.Drawing.Size(536, 240);
    this.groupBox41.TabIndex = 0;
    this.groupBox41.Text = "Popisek vztahu k předkům";
    // 
    // buttonPismoKPredkum
    // 
    this.buttonPismoKPredkum.Location = new System.Drawing.Point(10, 22);
    this.buttonPismoKPredkum.Name = "buttonPismoKPredkum";
    this.buttonPismoKPredkum.Size = new System.Drawing.Size(250, 23);
    this.buttonPismoKPredkum.TabIndex = 0;
    this.buttonPismoKPredkum.Text = "Písmo";
    this.buttonPismoKPredkum.UseVisualStyleBackColor = true;
    this.buttonPismoKPredkum.Click += new System.EventHandler(this.buttonPismo_Click);
    // 
    // checkBoxNahraditBarvuPismaKPredkum
    // 
    this.checkBoxNahraditBarvuPismaKPredkum.AutoSize = true;
    this.checkBoxNahraditBarvuPismaKPredkum.Location = new System.Drawing.Point(270, 26);
    this.checkBoxNahraditBarvuPismaKPredkum.Name = "checkBoxNahraditBarvuPismaKPredkum";
    this.checkBoxNahraditBarvuPismaKPredkum.TabIndex = 1;
    this.checkBoxNahraditBarvuPismaKPredkum.Text = "Písmo v barvě vztahu";
    this.checkBoxNahraditBarvuPismaKPredkum.UseVisualStyleBackColor = true;
    // 
    // label23
    // 
    this.label23.AutoSize = true;
    this.label23.Location = new System.Drawing.Point(10, 60);
    this.label23.Name = "label23";
    this.label23.TabIndex = 2;
    this.label23.Text = "Mezera nahoře";
    // 
    // textBoxmezeraNahoreKPredkum
    // 
    this.textBoxmezeraNahoreKPredkum.Location = new System.Drawing.Point(170, 57);
    this.textBoxmezeraNahoreKPredkum.Name = "textBoxmezeraNahoreKPredkum";
    this.textBoxmezeraNahoreKPredkum.Size = new System.Drawing.Size(60, 20);
    this.textBoxmezeraNahoreKPredkum.TabIndex = 3;
    // 
    // label15
    // 
    this.label15.AutoSize = true;
    this.label15.Location = new System.Drawing.Point(10, 86);
    this.label15.Name = "label15";
    this.label15.TabIndex = 4;
    this.label15.Text = "Mezera dole";
    // 
    // textBoxMezeraDoleKPredkum
    // 
    this.textBoxMezeraDoleKPredkum.Location = new System.Drawing.Point(170, 83);
    this.textBoxMezeraDoleKPredkum.Name = "textBoxMezeraDoleKPredkum";
    this.textBoxMezeraDoleKPredkum.Size = new System.Drawing.Size(60, 20);
    this.textBoxMezeraDoleKPredkum.TabIndex = 5;
    // 
    // label29
    // 
    this.label29.AutoSize = true;
    this.label29.Location = new System.Drawing.Point(10, 112);
    this.label29.Name = "label29";
    this.label29.TabIndex = 6;
    this.label29.Text = "Mezera kolem textu";
    // 
    // numericUpDownMezeraOkoloKPredkum
    // 
    this.numericUpDownMezeraOkoloKPredkum.Location = new System.Drawing.Point(170, 109);
    this.numericUpDownMezeraOkoloKPredkum.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
    this.numericUpDownMezeraOkoloKPredkum.Name = "numericUpDownMezeraOkoloKPredkum";
    this.numericUpDownMezeraOkoloKPredkum.Size = new System.Drawing.Size(60, 20);
    this.numericUpDownMezeraOkoloKPredkum.TabIndex = 7;
    // 
    // groupBox53
    // 
    this.groupBox53.Controls.Add(this.checkBoxKrPodkladKPredkum);
    this.groupBox53.Controls.Add(this.buttonPodkladKPredkum);
    this.groupBox53.Controls.Add(this.checkBoxKrRamKPredkum);
    this.groupBox53.Controls.Add(this.buttonRamKPredkum);
    this.groupBox53.Location = new System.Drawing.Point(8, 140);
    this.groupBox53.Name = "groupBox53";
    this.groupBox53.Size = new System.Drawing.Size(520, 80);
    this.groupBox53.TabIndex = 8;
    this.groupBox53.Text = "Podklad a rámeček textu";
    // 
    // checkBoxKrPodkladKPredkum
    // 
    this.checkBoxKrPodkladKPredkum.AutoSize = true;
    this.checkBoxKrPodkladKPredkum.Location = new System.Drawing.Point(10, 22);
    this.checkBoxKrPodkladKPredkum.Name = "checkBoxKrPodkladKPredkum";
    this.checkBoxKrPodkladKPredkum.TabIndex = 0;
    this.checkBoxKrPodkladKPredkum.Text = "Kreslit podklad";
    this.checkBoxKrPodkladKPredkum.UseVisualStyleBackColor = true;
    // 
    // buttonPodkladKPredkum
    // 
    this.buttonPodkladKPredkum.Location = new System.Drawing.Point(220, 18);
    this.buttonPodkladKPredkum.Name = "buttonPodkladKPredkum";
    this.buttonPodkladKPredkum.Size = new System.Drawing.Size(140, 23);
    this.buttonPodkladKPredkum.TabIndex = 1;
    this.buttonPodkladKPredkum.Text = "";
    this.buttonPodkladKPredkum.UseVisualStyleBackColor = true;
    this.buttonPodkladKPredkum.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxKrRamKPredkum
    // 
    this.checkBoxKrRamKPredkum.AutoSize = true;
    this.checkBoxKrRamKPredkum.Location = new System.Drawing.Point(10, 48);
    this.checkBoxKrRamKPredkum.Name = "checkBoxKrRamKPredkum";
    this.checkBoxKrRamKPredkum.TabIndex = 2;
    this.checkBoxKrRamKPredkum.Text = "Kreslit rámeček";
    this.checkBoxKrRamKPredkum.UseVisualStyleBackColor = true;
    // 
    // buttonRamKPredkum
    // 
    this.buttonRamKPredkum.Location = new System.Drawing.Point(220, 44);
    this.buttonRamKPredkum.Name = "buttonRamKPredkum";
    this.buttonRamKPredkum.Size = new System.Drawing.Size(140, 23);
    this.buttonRamKPredkum.TabIndex = 3;
    this.buttonRamKPredkum.Text = "";
    this.buttonRamKPredkum.UseVisualStyleBackColor = true;
    this.buttonRamKPredkum.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // groupBox42
    // 
    this.groupBox42.Controls.Add(this.checkBoxKrPodkladPozadi);
    this.groupBox42.Controls.Add(this.buttonPodkladPozadi);
    this.groupBox42.Controls.Add(this.checkBoxKrRamPozadi);
    this.groupBox42.Controls.Add(this.buttonRamPozadi);
    this.groupBox42.Controls.Add(this.label27);
    this.groupBox42.Controls.Add(this.numericUpDownMezeryZbyle);
    this.groupBox42.Location = new System.Drawing.Point(8, 8);
    this.groupBox42.Name = "groupBox42";
    this.groupBox42.Size = new System.Drawing.Size(536, 130);
    this.groupBox42.TabIndex = 0;
    this.groupBox42.Text = "Pozadí rodokmenu";
    // 
    // checkBoxKrPodkladPozadi
    // 
    this.checkBoxKrPodkladPozadi.AutoSize = true;
    this.checkBoxKrPodkladPozadi.Location = new System.Drawing.Point(10, 22);
    this.checkBoxKrPodkladPozadi.Name = "checkBoxKrPodkladPozadi";
    this.checkBoxKrPodkladPozadi.TabIndex = 0;
    this.checkBoxKrPodkladPozadi.Text = "Kreslit podklad";
    this.checkBoxKrPodkladPozadi.UseVisualStyleBackColor = true;
    // 
    // buttonPodkladPozadi
    // 
    this.buttonPodkladPozadi.Location = new System.Drawing.Point(220, 18);
    this.buttonPodkladPozadi.Name = "buttonPodkladPozadi";
    this.buttonPodkladPozadi.Size = new System.Drawing.Size(200, 23);
    this.buttonPodkladPozadi.TabIndex = 1;
    this.buttonPodkladPozadi.Text = "Obrázek podkladu...";
    this.buttonPodkladPozadi.UseVisualStyleBackColor = true;
    this.buttonPodkladPozadi.Click += new System.EventHandler(this.buttonPodkladPozadi_Click);
    // 
    // checkBoxKrRamPozadi
    // 
    this.checkBoxKrRamPozadi.AutoSize = true;
    this.checkBoxKrRamPozadi.Location = new System.Drawing.Point(10, 52);
    this.checkBoxKrRamPozadi.Name = "checkBoxKrRamPozadi";
    this.checkBoxKrRamPozadi.TabIndex = 2;
    this.checkBoxKrRamPozadi.Text = "Kreslit rámeček";
    this.checkBoxKrRamPozadi.UseVisualStyleBackColor = true;
    // 
    // buttonRamPozadi
    // 
    this.buttonRamPozadi.Location = new System.Drawing.Point(220, 48);
    this.buttonRamPozadi.Name = "buttonRamPozadi";
    this.buttonRamPozadi.Size = new System.Drawing.Size(200, 23);
    this.buttonRamPozadi.TabIndex = 3;
    this.buttonRamPozadi.Text = "";
    this.buttonRamPozadi.UseVisualStyleBackColor = true;
    this.buttonRamPozadi.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // label27
    // 
    this.label27.AutoSize = true;
    this.label27.Location = new System.Drawing.Point(10, 86);
    this.label27.Name = "label27";
    this.label27.TabIndex = 4;
    this.label27.Text = "Okraj kolem rodokmenu";
    // 
    // numericUpDownMezeryZbyle
    // 
    this.numericUpDownMezeryZbyle.Location = new System.Drawing.Point(220, 83);
    this.numericUpDownMezeryZbyle.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
    this.numericUpDownMezeryZbyle.Name = "numericUpDownMezeryZbyle";
    this.numericUpDownMezeryZbyle.Size = new System.Drawing.Size(60, 20);
    this.numericUpDownMezeryZbyle.TabIndex = 5;
    // 
    // groupBox43
    // 
    this.groupBox43.Controls.Add(this.checkBoxKreslitNadpis);
    this.groupBox43.Controls.Add(this.buttonPismoNadpisu);
    this.groupBox43.Controls.Add(this.groupBox54);
    this.groupBox43.Controls.Add(this.label26);
    this.groupBox43.Controls.Add(this.numericUpDownMezeraOkoloNadpisu);
    this.groupBox43.Controls.Add(this.label24);
    this.groupBox43.Controls.Add(this.numericUpDownMezeraNadNadpisem);
    this.groupBox43.Controls.Add(this.label25);
    this.groupBox43.Controls.Add(this.numericUpDownMezeraPodNadpisem);
    this.groupBox43.Location = new System.Drawing.Point(8, 8);
    this.groupBox43.Name = "groupBox43";
    this.groupBox43.Size = new System.Drawing.Size(536, 250);
    this.groupBox43.TabIndex = 0;
    this.groupBox43.Text = "Nadpis rodokmenu";
    // 
    // checkBoxKreslitNadpis
    // 
    this.checkBoxKreslitNadpis.AutoSize = true;
    this.checkBoxKreslitNadpis.Location = new System.Drawing.Point(10, 22);
    this.checkBoxKreslitNadpis.Name = "checkBoxKreslitNadpis";
    this.checkBoxKreslitNadpis.TabIndex = 0;
    this.checkBoxKreslitNadpis.Text = "Kreslit nadpis";
    this.checkBoxKreslitNadpis.UseVisualStyleBackColor = true;
    // 
    // buttonPismoNadpisu
    // 
    this.buttonPismoNadpisu.Location = new System.Drawing.Point(270, 18);
    this.buttonPismoNadpisu.Name = "buttonPismoNadpisu";
    this.buttonPismoNadpisu.Size = new System.Drawing.Size(250, 23);
    this.buttonPismoNadpisu.TabIndex = 1;
    this.buttonPismoNadpisu.Text = "Písmo";
    this.buttonPismoNadpisu.UseVisualStyleBackColor = true;
    this.buttonPismoNadpisu.Click += new System.EventHandler(this.buttonPismo_Click);
    // 
    // groupBox54
    // 
    this.groupBox54.Controls.Add(this.checkBoxKrPodkladNadpisu);
    this.groupBox54.Controls.Add(this.buttonPodkladNadpisu);
    this.groupBox54.Controls.Add(this.checkBoxKrRamNadpisu);
    this.groupBox54.Controls.Add(this.buttonRamNadpisu);
    this.groupBox54.Location = new System.Drawing.Point(8, 48);
    this.groupBox54.Name = "groupBox54";
    this.groupBox54.Size = new System.Drawing.Size(520, 80);
    this.groupBox54.TabIndex = 2;
    this.groupBox54.Text = "Podklad a rámeček nadpisu";
    // 
    // checkBoxKrPodkladNadpisu
    // 
    this.checkBoxKrPodkladNadpisu.AutoSize = true;
    this.checkBoxKrPodkladNadpisu.Location = new System.Drawing.Point(10, 22);
    this.checkBoxKrPodkladNadpisu.Name = "checkBoxKrPodkladNadpisu";
    this.checkBoxKrPodkladNadpisu.TabIndex = 0;
    this.checkBoxKrPodkladNadpisu.Text = "Kreslit podklad";
    this.checkBoxKrPodkladNadpisu.UseVisualStyleBackColor = true;
    // 
    // buttonPodkladNadpisu
    // 
    this.buttonPodkladNadpisu.Location = new System.Drawing.Point(220, 18);
    this.buttonPodkladNadpisu.Name = "buttonPodkladNadpisu";
    this.buttonPodkladNadpisu.Size = new System.Drawing.Size(140, 23);
    this.buttonPodkladNadpisu.TabIndex = 1;
    this.buttonPodkladNadpisu.Text = "";
    this.buttonPodkladNadpisu.UseVisualStyleBackColor = true;
    this.buttonPodkladNadpisu.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // checkBoxKrRamNadpisu
    // 
    this.checkBoxKrRamNadpisu.AutoSize = true;
    this.checkBoxKrRamNadpisu.Location = new System.Drawing.Point(10, 48);
    this.checkBoxKrRamNadpisu.Name = "checkBoxKrRamNadpisu";
    this.checkBoxKrRamNadpisu.TabIndex = 2;
    this.checkBoxKrRamNadpisu.Text = "Kreslit rámeček";
    this.checkBoxKrRamNadpisu.UseVisualStyleBackColor = true;
    // 
    // buttonRamNadpisu
    // 
    this.buttonRamNadpisu.Location = new System.Drawing.Point(220, 44);
    this.buttonRamNadpisu.Name = "buttonRamNadpisu";
    this.buttonRamNadpisu.Size = new System.Drawing.Size(140, 23);
    this.buttonRamNadpisu.TabIndex = 3;
    this.buttonRamNadpisu.Text = "";
    this.buttonRamNadpisu.UseVisualStyleBackColor = true;
    this.buttonRamNadpisu.Click += new System.EventHandler(this.buttonBarva_Click);
    // 
    // label26
    // 
    this.label26.AutoSize = true;
    this.label26.Location = new System.Drawing.Point(10, 142);
    this.label26.Name = "label26";
    this.label26.TabIndex = 3;
    this.label26.Text = "Mezera kolem textu";
    // 
    // numericUpDownMezeraOkoloNadpisu
    // 
    this.numericUpDownMezeraOkoloNadpisu.Location = new System.Drawing.Point(220, 139);
    this.numericUpDownMezeraOkoloNadpisu.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
    this.numericUpDownMezeraOkoloNadpisu.Name = "numericUpDownMezeraOkoloNadpisu";
    this.numericUpDownMezeraOkoloNadpisu.Size = new System.Drawing.Size(60, 20);
    this.numericUpDownMezeraOkoloNadpisu.TabIndex = 4;
    // 
    // label24
    // 
    this.label24.AutoSize = true;
    this.label24.Location = new System.Drawing.Point(10, 168);
    this.label24.Name = "label24";
    this.label24.TabIndex = 5;
    this.label24.Text = "Mezera nad nadpisem";
    // 
    // numericUpDownMezeraNadNadpisem
    // 
    this.numericUpDownMezeraNadNadpisem.Location = new System.Drawing.Point(220, 165);
    this.numericUpDownMezeraNadNadpisem.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
    this.numericUpDownMezeraNadNadpisem.Name = "numericUpDownMezeraNadNadpisem";
    this.numericUpDownMezeraNadNadpisem.Size = new System.Drawing.Size(60, 20);
    this.numericUpDownMezeraNadNadpisem.TabIndex = 6;
    // 
    // label25
    // 
    this.label25.AutoSize = true;
    this.label25.Location = new System.Drawing.Point(10, 194);
    this.label25.Name = "label25";
    this.label25.TabIndex = 7;
    this.label25.Text = "Mezera pod nadpisem";
    // 
    // numericUpDownMezeraPodNadpisem
    // 
    this.numericUpDownMezeraPodNadpisem.Location = new System.Drawing.Point(220, 191);
    this.numericUpDownMezeraPodNadpisem.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
    this.numericUpDownMezeraPodNadpisem.Name = "numericUpDownMezeraPodNadpisem";
    this.numericUpDownMezeraPodNadpisem.Size = new System.Drawing.Size(60, 20);
    this.numericUpDownMezeraPodNadpisem.TabIndex = 8;
    // 
    // NastaveniGrafickehoVystupu
    // 
    this.AcceptButton = this.buttonOK;
    this.CancelButton = this.buttonStorno;
    this.ClientSize = new System.Drawing.Size(760, 518);
    this.Controls.Add(this.buttonStorno);
    this.Controls.Add(this.buttonOK);
    this.Controls.Add(this.richTextBoxPopis);
    this.Controls.Add(this.label5);
    this.Controls.Add(this.textBoxNazev);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.buttonNahled);
    this.Controls.Add(this.pictureBoxExportNahled);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.tabControl1);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "NastaveniGrafickehoVystupu";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Grafické schéma";
    this.Load += new System.EventHandler(this.NastaveniGrafickehoVystupu_Load);
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraPodNadpisem)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraNadNadpisem)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraOkoloNadpisu)).EndInit();
    this.groupBox54.ResumeLayout(false);
    this.groupBox54.PerformLayout();
    this.groupBox43.ResumeLayout(false);
    this.groupBox43.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeryZbyle)).EndInit();
    this.groupBox42.ResumeLayout(false);
    this.groupBox42.PerformLayout();
    this.groupBox53.ResumeLayout(false);
    this.groupBox53.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraOkoloKPredkum)).EndInit();
    this.groupBox41.ResumeLayout(false);
    this.groupBox41.PerformLayout();
    this.groupBox52.ResumeLayout(false);
    this.groupBox52.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMezeraOkoloSpec)).EndInit();
    this.groupBox40.ResumeLayout(false);
    this.groupBox40.PerformLayout();
    this.groupBox51.ResumeLayout(false);
    this.groupBox51.PerformLayout();
    this.groupBox31.ResumeLayout(false);
    this.groupBox31.PerformLayout();
    this.groupBox30.ResumeLayout(false);
    this.groupBox30.PerformLayout();
    this.groupBox29.ResumeLayout(false);
    this.groupBox29.PerformLayout();
    this.groupBox39.ResumeLayout(false);
    this.groupBox39.PerformLayout();
    this.groupBox38.ResumeLayout(false);
    this.groupBox38.PerformLayout();
    this.groupBox50.ResumeLayout(false);
    this.groupBox50.PerformLayout();
    this.groupBox28.ResumeLayout(false);
    this.groupBox28.PerformLayout();
    this.groupBox27.ResumeLayout(false);
    this.groupBox27.PerformLayout();
    this.groupBox26.ResumeLayout(false);
    this.groupBox26.PerformLayout();
    this.groupBox25.ResumeLayout(false);
    this.groupBox25.PerformLayout();
    this.groupBox49.ResumeLayout(false);
    this.groupBox49.PerformLayout();
    this.groupBox48.ResumeLayout(false);
    this.groupBox48.PerformLayout();
    this.groupBox24.ResumeLayout(false);
    this.groupBox24.PerformLayout();
    this.groupBox23.ResumeLayout(false);
    this.groupBox23.PerformLayout();
    this.groupBox22.ResumeLayout(false);
    this.groupBox22.PerformLayout();
    this.groupBox21.ResumeLayout(false);
    this.groupBox21.PerformLayout();
    this.groupBox18.ResumeLayout(false);
    this.groupBox18.PerformLayout();
    this.groupBox17.ResumeLayout(false);
    this.groupBox17.PerformLayout();
    this.groupBox19.ResumeLayout(false);
    this.groupBox19.PerformLayout();
    this.groupBox20.ResumeLayout(false);
    this.groupBox20.PerformLayout();
    this.groupBox47.ResumeLayout(false);
    this.groupBox47.PerformLayout();
    this.groupBox46.ResumeLayout(false);
    this.groupBox46.PerformLayout();
    this.groupBox37.ResumeLayout(false);
    this.groupBox37.PerformLayout();
    this.groupBox45.ResumeLayout(false);
    this.groupBox45.PerformLayout();
    this.groupBox44.ResumeLayout(false);
    this.groupBox44.PerformLayout();
    this.groupBox36.ResumeLayout(false);
    this.groupBox36.PerformLayout();
    this.groupBox10.ResumeLayout(false);
    this.groupBox10.PerformLayout();
    this.groupBox15.ResumeLayout(false);
    this.groupBox15.PerformLayout();
    this.groupBox13.ResumeLayout(false);
    this.groupBox13.PerformLayout();
    this.groupBox16.ResumeLayout(false);
    this.groupBox16.PerformLayout();
    this.groupBox35.ResumeLayout(false);
    this.groupBox35.PerformLayout();
    this.groupBox9.ResumeLayout(false);
    this.groupBox9.PerformLayout();
    this.groupBox11.ResumeLayout(false);
    this.groupBox11.PerformLayout();
    this.groupBox14.ResumeLayout(false);
    this.groupBox14.PerformLayout();
    this.groupBox12.ResumeLayout(false);
    this.groupBox12.PerformLayout();
    this.groupBox34.ResumeLayout(false);
    this.groupBox34.PerformLayout();
    this.groupBox8.ResumeLayout(false);
    this.groupBox8.PerformLayout();
    this.groupBox6.ResumeLayout(false);
    this.groupBox6.PerformLayout();
    this.groupBox4.ResumeLayout(false);
    this.groupBox4.PerformLayout();
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    this.groupBox33.ResumeLayout(false);
    this.groupBox33.PerformLayout();
    this.groupBox7.ResumeLayout(false);
    this.groupBox7.PerformLayout();
    this.groupBox5.ResumeLayout(false);
    this.groupBox5.PerformLayout();
    this.groupBox3.ResumeLayout(false);
    this.groupBox3.PerformLayout();
    this.groupBox2.ResumeLayout(false);
    this.groupBox2.PerformLayout();
    this.groupBox32.ResumeLayout(false);
    this.groupBox32.PerformLayout();
    this.tabPage7.ResumeLayout(false);
    this.tabPage7.PerformLayout();
    this.tabPage6.ResumeLayout(false);
    this.tabPage6.PerformLayout();
    this.tabPageKPredkum.ResumeLayout(false);
    this.tabPageKPredkum.PerformLayout();
    this.tabPage5.ResumeLayout(false);
    this.tabPage5.PerformLayout();
    this.tabPage4.ResumeLayout(false);
    this.tabPage4.PerformLayout();
    this.tabPage3.ResumeLayout(false);
    this.tabPage3.PerformLayout();
    this.tabPage2.ResumeLayout(false);
    this.tabPage2.PerformLayout();
    this.tabPage1.ResumeLayout(false);
    this.tabPage1.PerformLayout();
    this.tabControl1.ResumeLayout(false);
    this.tabControl1.PerformLayout();
    this.ResumeLayout(false);
    this.PerformLayout();
    }
  }
}
