/*
 * A Windows Forms dialog class that holds the controls for editing one graphic-output scheme,
 * together with the public objects that carry that scheme's settings. Most of the file declares
 * controls: tab pages, group boxes, colour and font buttons, check boxes, text boxes, numeric
 * spinners and PictureBoxExport previews. The setting objects, the name and description strings
 * and the preview-image holder are public fields created by field initializers, so they exist
 * before the constructor body runs. The constructor runs InitializeComponent first and then adds
 * one hidden check box in code. ToString returns the scheme name, and nahled fetches the preview
 * image on demand.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Rodokmen2
{
 public partial class NastaveniGrafickehoVystupu : System.Windows.Forms.Form
  {
  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.TextBox textBoxNazev;
  private System.Windows.Forms.Button buttonOK;
  private System.Windows.Forms.Button buttonStorno;
  /// <summary>
  /// The seven tab pages are declared in reverse numeric order, and tabPage1 comes after tabPage2,
  /// so the declaration order here does not give the order of the tabs in tabControl1.
  /// </summary>
  private System.Windows.Forms.TabPage tabPage7;
  private System.Windows.Forms.TabPage tabPage6;
  private System.Windows.Forms.TabPage tabPage5;
  private System.Windows.Forms.TabPage tabPage4;
  private System.Windows.Forms.TabPage tabPage3;
  private System.Windows.Forms.TabPage tabPage2;
  private System.Windows.Forms.TabPage tabPage1;
  /// <summary>
  /// pictureBoxExportNahled and every other PictureBoxExport field are typed as PictureBoxExport
  /// rather than as a stock PictureBox, so code that changes their type must keep whatever members
  /// that class adds.
  /// </summary>
  private PictureBoxExport pictureBoxExportNahled;
  private System.Windows.Forms.Label label3;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.TabControl tabControl1;
  private System.Windows.Forms.Label label4;
  /// <summary>
  /// Each GroupBox, Button and PictureBoxExport triple that follows belongs to one numbered
  /// variant, 0 to 3, of Muz, Zena, Nezname or Zvire, giving sixteen triples. The group box numbers
  /// do not follow the variant numbers, so match them by the button and preview names.
  /// </summary>
  private System.Windows.Forms.GroupBox groupBox8;
  private System.Windows.Forms.Button buttonZena3;
  private PictureBoxExport pictureBoxExportZena3;
  private System.Windows.Forms.GroupBox groupBox7;
  private System.Windows.Forms.Button buttonMuz3;
  private PictureBoxExport pictureBoxExportMuz3;
  private System.Windows.Forms.GroupBox groupBox6;
  private System.Windows.Forms.Button buttonZena2;
  private PictureBoxExport pictureBoxExportZena2;
  private System.Windows.Forms.GroupBox groupBox1;
  private System.Windows.Forms.Button buttonZena0;
  private PictureBoxExport pictureBoxExportZena0;
  private System.Windows.Forms.GroupBox groupBox3;
  private System.Windows.Forms.Button buttonMuz1;
  private PictureBoxExport pictureBoxExportMuz1;
  private System.Windows.Forms.GroupBox groupBox4;
  private System.Windows.Forms.Button buttonZena1;
  private PictureBoxExport pictureBoxExportZena1;
  private System.Windows.Forms.GroupBox groupBox5;
  private System.Windows.Forms.Button buttonMuz2;
  private PictureBoxExport pictureBoxExportMuz2;
  private System.Windows.Forms.GroupBox groupBox2;
  private System.Windows.Forms.Button buttonMuz0;
  private PictureBoxExport pictureBoxExportMuz0;
  private System.Windows.Forms.Label label6;
  private System.Windows.Forms.GroupBox groupBox9;
  private System.Windows.Forms.Button buttonNezname3;
  private PictureBoxExport pictureBoxExportNezname3;
  private System.Windows.Forms.GroupBox groupBox10;
  private System.Windows.Forms.Button buttonZvire3;
  private PictureBoxExport pictureBoxExportZvire3;
  private System.Windows.Forms.GroupBox groupBox11;
  private System.Windows.Forms.Button buttonNezname2;
  private PictureBoxExport pictureBoxExportNezname2;
  private System.Windows.Forms.GroupBox groupBox12;
  private System.Windows.Forms.Button buttonNezname0;
  private PictureBoxExport pictureBoxExportNezname0;
  private System.Windows.Forms.GroupBox groupBox16;
  private System.Windows.Forms.Button buttonZvire0;
  private PictureBoxExport pictureBoxExportZvire0;
  private System.Windows.Forms.GroupBox groupBox13;
  private System.Windows.Forms.Button buttonZvire1;
  private PictureBoxExport pictureBoxExportZvire1;
  private System.Windows.Forms.GroupBox groupBox15;
  private System.Windows.Forms.Button buttonZvire2;
  private PictureBoxExport pictureBoxExportZvire2;
  private System.Windows.Forms.GroupBox groupBox14;
  private System.Windows.Forms.Button buttonNezname1;
  private PictureBoxExport pictureBoxExportNezname1;
  /// <summary>
  /// The fields from here to buttonPismoPopis pair buttons with check boxes and text boxes whose
  /// names end in Znak, Obrazek or Popis. The text boxes hold numbers such as zoom, gap and offset
  /// as raw text.
  /// </summary>
  private System.Windows.Forms.Button buttonTrBarvyZnak;
  private System.Windows.Forms.CheckBox checkBoxKrTranspZnak;
  private System.Windows.Forms.TextBox textBoxZoomZnak;
  private System.Windows.Forms.Label label7;
  private System.Windows.Forms.Button buttonRamZnak;
  private System.Windows.Forms.CheckBox checkBoxRamObrazek;
  private System.Windows.Forms.CheckBox checkBoxRamZnak;
  private System.Windows.Forms.Button buttonPismoZnak;
  private System.Windows.Forms.Button buttonPodkladPopis;
  private System.Windows.Forms.CheckBox checkBoxPodkladPopis;
  private System.Windows.Forms.Button buttonRamPopis;
  private System.Windows.Forms.CheckBox checkBoxRamPopis;
  private System.Windows.Forms.TextBox textBoxPosunutiPopis;
  private System.Windows.Forms.Label labelPosunuti;
  private System.Windows.Forms.TextBox textBoxMezeraTextPopis;
  private System.Windows.Forms.Label label8;
  private System.Windows.Forms.Button buttonPismoPopis;
  /// <summary>
  /// These fields group the CaryPod controls: a colour button and check box, zoom and gap text
  /// boxes, and three preview triples named Horni, Prost and Dolni. They mirror the CaryNad set
  /// declared further down.
  /// </summary>
  private System.Windows.Forms.Button buttonTrBarvyCaryPod;
  private System.Windows.Forms.CheckBox checkBoxTrBarvyCaryPod;
  private System.Windows.Forms.GroupBox groupBox21;
  private System.Windows.Forms.TextBox textBoxMezeraCaryPod;
  private System.Windows.Forms.Label label11;
  private System.Windows.Forms.TextBox textBoxZoomCaryPod;
  private System.Windows.Forms.Label label12;
  private System.Windows.Forms.GroupBox groupBox22;
  private System.Windows.Forms.Button buttonCaryPodHorni;
  private PictureBoxExport pictureBoxExportCaryPodHorni;
  private System.Windows.Forms.GroupBox groupBox23;
  private System.Windows.Forms.Button buttonCaryPodProst;
  private PictureBoxExport pictureBoxExportCaryPodProst;
  private System.Windows.Forms.GroupBox groupBox24;
  private System.Windows.Forms.Button buttonCaryPodDolni;
  private PictureBoxExport pictureBoxExportCaryPodDolni;
  private System.Windows.Forms.Button buttonPismoNormalni;
  private System.Windows.Forms.TextBox textBoxMezeraCaraRovnText;
  private System.Windows.Forms.Label label16;
  private System.Windows.Forms.TextBox textBoxMezeraCaraPodText;
  private System.Windows.Forms.Label label13;
  /// <summary>
  /// The Spec controls have three line previews, Leva, Prost and Prava, plus icon width and height,
  /// gap, zoom, colour, font, background and frame settings. Each background or frame button is
  /// paired with a check box.
  /// </summary>
  private System.Windows.Forms.GroupBox groupBox29;
  private System.Windows.Forms.Button buttonCaraLevaSpec;
  private PictureBoxExport pictureBoxExportCaraLevaSpec;
  private System.Windows.Forms.GroupBox groupBox30;
  private System.Windows.Forms.Button buttonCaraProstSpec;
  private PictureBoxExport pictureBoxExportCaraProstSpec;
  private System.Windows.Forms.GroupBox groupBox31;
  private System.Windows.Forms.Button buttonCaraPravSpec;
  private PictureBoxExport pictureBoxExportCaraPravSpec;
  private System.Windows.Forms.Label label17;
  private System.Windows.Forms.TextBox textBoxMezeraCaraSpecOsoba;
  private System.Windows.Forms.Button buttonBarvySpec;
  private System.Windows.Forms.CheckBox checkBoxKrTranspSpec;
  private System.Windows.Forms.CheckBox checkBoxNahrBarvuSpec;
  private System.Windows.Forms.TextBox textBoxZoomSpec;
  private System.Windows.Forms.Label label18;
  private System.Windows.Forms.Button buttonPismoSpec;
  private System.Windows.Forms.TextBox textBoxHIkonaSpec;
  private System.Windows.Forms.Label label20;
  private System.Windows.Forms.TextBox textBoxWIkonaSpec;
  private System.Windows.Forms.Label label19;
  private System.Windows.Forms.TextBox textBoxMezeraIkonaTextSpec;
  private System.Windows.Forms.Label label21;
  private System.Windows.Forms.Button buttonPodkladSpec;
  private System.Windows.Forms.CheckBox checkBoxKrPodkladSpec;
  private System.Windows.Forms.Button buttonRamSpec;
  private System.Windows.Forms.CheckBox checkBoxKrRamSpec;
  private System.Windows.Forms.CheckBox checkBoxKrJenPodTextSpec;
  /// <summary>
  /// The Pozadi controls pair a background button and a frame button, each with its own check box.
  /// </summary>
  private System.Windows.Forms.Button buttonPodkladPozadi;
  private System.Windows.Forms.CheckBox checkBoxKrPodkladPozadi;
  private System.Windows.Forms.Button buttonRamPozadi;
  private System.Windows.Forms.CheckBox checkBoxKrRamPozadi;
  private System.Windows.Forms.Button buttonNahled;
  private System.Windows.Forms.CheckBox checkBoxSystemovy;
  /// <summary>
  /// systemovy is a plain public bool that is separate from checkBoxSystemovy. The constructor does
  /// not set it, so it starts as false, the default for a bool field.
  /// </summary>
  public bool systemovy;

/// <summary>
/// List controls such as ListBox and ComboBox show an item through ToString, so a form added as an
/// item appears under its scheme name, which defaults to "Nové schéma". If nazev is set to null,
/// the call on it throws a NullReferenceException.
/// </summary>
public override string ToString()
  {
  return(nazev.ToString());
  }

/// <summary>
/// The getter caches nothing: each read calls GetObr on whatever object nahledCislo holds at that
/// moment. Because nahledCislo is a public field, replacing it changes what nahled returns, and
/// setting it to null makes the getter throw.
/// </summary>
public Image nahled          {get{return nahledCislo.GetObr();}}
  

/// <summary>
/// These seven setting objects are created by field initializers. C# runs these before the
/// constructor body, so they already exist when InitializeComponent runs. They are public fields,
/// so outside code can swap them for other instances. The field vztahyKPredkum has an extra y
/// compared with its type name VztahKPredkum.
/// </summary>
public ZnakOsoby znakOsoby = new ZnakOsoby();
public Popisky popisky = new Popisky();
public SpojCary spojCary = new SpojCary();
public PopisVztahu popisVztahu = new PopisVztahu();
public SpecVztahy specVztahy = new SpecVztahy();
public VztahKPredkum vztahyKPredkum = new VztahKPredkum();
public Pozadi pozadi = new Pozadi();

/// <summary>
/// nazev and popis are declared together with separate defaults: nazev starts as "Nové schéma" and
/// popis starts empty rather than null.
/// </summary>
public string nazev="Nové schéma",popis="";
/// <summary>
/// The CaraLeva, CaraProst and CaraPrava triples share one zoom text box, textBoxZoomCara. The
/// CaryNad group that follows has its own zoom and gap boxes and three previews, like the CaryPod
/// group.
/// </summary>
private System.Windows.Forms.GroupBox groupBox25;
private System.Windows.Forms.TextBox textBoxZoomCara;
private System.Windows.Forms.Label label14;
private System.Windows.Forms.GroupBox groupBox26;
private System.Windows.Forms.Button buttonCaraLeva;
private PictureBoxExport pictureBoxExportCaraLeva;
private System.Windows.Forms.GroupBox groupBox27;
private System.Windows.Forms.Button buttonCaraProst;
private PictureBoxExport pictureBoxExportCaraProst;
private System.Windows.Forms.GroupBox groupBox28;
private System.Windows.Forms.Button buttonCaraPrava;
private PictureBoxExport pictureBoxExportCaraPrava;
private System.Windows.Forms.GroupBox groupBox20;
private System.Windows.Forms.TextBox textBoxMezeraCaryNad;
private System.Windows.Forms.Label label10;
private System.Windows.Forms.TextBox textBoxZoomCaryNad;
private System.Windows.Forms.Label label9;
private System.Windows.Forms.GroupBox groupBox19;
private System.Windows.Forms.Button buttonCaryNadHorni;
private PictureBoxExport pictureBoxExportCaryNadHorni;
private System.Windows.Forms.GroupBox groupBox17;
private System.Windows.Forms.Button buttonCaryNadProst;
private PictureBoxExport pictureBoxExportCaryNadProst;
private System.Windows.Forms.GroupBox groupBox18;
private System.Windows.Forms.Button buttonCaryNadDolni;
private PictureBoxExport pictureBoxExportCaryNadDolni;
private System.Windows.Forms.CheckBox checkBoxNahrBarvuRovn;
private System.Windows.Forms.Button buttonBarvyRovn;
private System.Windows.Forms.CheckBox checkBoxKrTranspRovn;
private System.Windows.Forms.CheckBox checkBoxNahraditBarvuNad;
private System.Windows.Forms.Button buttonBarvyNad;
private System.Windows.Forms.CheckBox checkBoxKrTranspNad;
/// <summary>
/// tabPageKPredkum is the one named tab page. Its controls cover top and bottom gaps, font,
/// background and frame.
/// </summary>
private System.Windows.Forms.TabPage tabPageKPredkum;
private System.Windows.Forms.TextBox textBoxMezeraDoleKPredkum;
private System.Windows.Forms.Label label15;
private System.Windows.Forms.TextBox textBoxmezeraNahoreKPredkum;
private System.Windows.Forms.Label label23;
private System.Windows.Forms.Button buttonPismoKPredkum;
private System.Windows.Forms.Button buttonPodkladKPredkum;
private System.Windows.Forms.CheckBox checkBoxKrPodkladKPredkum;
private System.Windows.Forms.Button buttonRamKPredkum;
private System.Windows.Forms.CheckBox checkBoxKrRamKPredkum;
private System.Windows.Forms.CheckBox checkBoxSkrtatMrtve;
private System.Windows.Forms.CheckBox checkBoxVekVeZnaku;
private System.Windows.Forms.CheckBox checkBoxNahraditBarvuPismaPartneru;
private System.Windows.Forms.CheckBox checkBoxNahraditBarvuPismaKPredkum;
private System.Windows.Forms.Label label25;
private System.Windows.Forms.Label label24;
/// <summary>
/// The Nadpis controls pair a draw check box with font, frame and background buttons. The gaps
/// above, below and around the heading, and the remaining gaps, use NumericUpDown spinners rather
/// than free text boxes.
/// </summary>
private System.Windows.Forms.CheckBox checkBoxKreslitNadpis;
private System.Windows.Forms.Button buttonPismoNadpisu;
private System.Windows.Forms.Button buttonRamNadpisu;
private System.Windows.Forms.CheckBox checkBoxKrRamNadpisu;
private System.Windows.Forms.Button buttonPodkladNadpisu;
private System.Windows.Forms.CheckBox checkBoxKrPodkladNadpisu;
private System.Windows.Forms.Label label26;
private System.Windows.Forms.Label label28;
private System.Windows.Forms.Label label27;
private System.Windows.Forms.NumericUpDown numericUpDownMezeraOkoloNadpisu;
private System.Windows.Forms.Label label29;
private System.Windows.Forms.NumericUpDown numericUpDownMezeryZbyle;
private System.Windows.Forms.NumericUpDown numericUpDownMezeraPodNadpisem;
private System.Windows.Forms.NumericUpDown numericUpDownMezeraNadNadpisem;
private System.Windows.Forms.NumericUpDown numericUpDownMezeraOkoloSpec;
private System.Windows.Forms.NumericUpDown numericUpDownMezeraOkoloKPredkum;
private System.Windows.Forms.CheckBox checkBoxNahraditBarvuPismaSpec;
/// <summary>
/// Despite its name, richTextBoxPopis is declared as a plain TextBox, so it offers only the TextBox
/// API and no rich-text formatting members.
/// </summary>
private System.Windows.Forms.TextBox richTextBoxPopis;
private System.Windows.Forms.GroupBox groupBox33;
private System.Windows.Forms.GroupBox groupBox32;
private System.Windows.Forms.GroupBox groupBox34;
private System.Windows.Forms.GroupBox groupBox36;
private System.Windows.Forms.GroupBox groupBox35;
private System.Windows.Forms.GroupBox groupBox37;
private System.Windows.Forms.GroupBox groupBox40;
private System.Windows.Forms.GroupBox groupBox39;
private System.Windows.Forms.GroupBox groupBox38;
private System.Windows.Forms.GroupBox groupBox42;
private System.Windows.Forms.GroupBox groupBox41;
private System.Windows.Forms.GroupBox groupBox43;
private System.Windows.Forms.GroupBox groupBox46;
private System.Windows.Forms.GroupBox groupBox45;
private System.Windows.Forms.GroupBox groupBox44;
private System.Windows.Forms.GroupBox groupBox47;
private System.Windows.Forms.GroupBox groupBox50;
private System.Windows.Forms.GroupBox groupBox49;
private System.Windows.Forms.GroupBox groupBox48;
private System.Windows.Forms.GroupBox groupBox51;
private System.Windows.Forms.GroupBox groupBox54;
private System.Windows.Forms.GroupBox groupBox53;
private System.Windows.Forms.GroupBox groupBox52;
private System.Windows.Forms.Label label5;
/// <summary>
/// nahledCislo is created by a field initializer, so nahled can be read as soon as the form object
/// exists.
/// </summary>
public Obrazek nahledCislo = new Obrazek();

public NastaveniGrafickehoVystupu()
  {
  // InitializeComponent must run before the lines below, because the extra check box is added to
  // the same Controls collection afterwards.
  InitializeComponent();

  // The check box is built in code and added straight to the form's own Controls collection, so it
  // sits on the form rather than inside any tab page or group box.
  checkBoxSystemovy = new System.Windows.Forms.CheckBox();
  // Windows Forms draws controls with a lower index in Controls on top. Add appends at the end, so
  // if this check box overlaps any control added earlier, it ends up behind it. Setting its
  // properties after adding it still takes effect.
  this.Controls.Add((System.Windows.Forms.Control) this.checkBoxSystemovy);
  // The location is in the form's client coordinates, in pixels: 100 from the left edge and 461
  // from the top.
  this.checkBoxSystemovy.Location = new System.Drawing.Point(100,461);
  this.checkBoxSystemovy.Text = "Systémový";
  // The check box starts hidden, so the user cannot see or click it until code sets Visible to
  // true. Code can still set and read its Checked state while it is hidden.
  this.checkBoxSystemovy.Visible = false;
  }
}
}
