/*
 * Shows the application settings stored in the static `Registry` members and writes them back when
 * OK is pressed. On load, the check boxes are filled from `Registry`, the font combo box lists
 * every installed font family, and the checked list is filled from the `Popisky` flag arrays.
 * `buttonOK_Click` reads the same controls in the same order. The checked list is read back by
 * position only, so both methods must walk the person arrays first and the date arrays second.
 */
namespace Rodokmen2 {
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Formulář pro zadání nastavení aplikace
  /// </summary>
  public partial class NastaveniProgramu : Form {
    public NastaveniProgramu() {
        InitializeComponent();
    }

    /// <summary>
    /// Při načítání obrazovky zobrazení nastavení aplikace
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void NastaveniProgramu_Load(object sender, EventArgs e) {
      checkBoxNavodStart.Checked = Registry.priStartuNavod;
      checkBoxRychlaZmena.Checked = Registry.poVlozeniRychlaZmena;
      checkBoxToolTip.Checked = Registry.zobrazovatToolTip;
      checkBoxNapovedaStavova.Checked = Registry.vyblikavatNapovedu;
      checkBoxPozicePanelu.Checked = Registry.nacitatPoziciPanelu;
      checkBoxNapovedaVlastnosti.Checked = Registry.vlastInfoNapoveda;
      checkBoxAutomUkladani.Checked = Registry.automatickeUkladani;
      checkBoxNovaVerze.Checked = Registry.zjistovatNoveVerze;
      checkBoxPrijmeni.Checked = Registry.DoplnovatPrijmeni;

      //Zobrazení fontu pro panel vlastností
      FontFamily[] rodiny = FontFamily.Families;
      // Stays 0 when the stored font name matches no installed family, so the first family is then
      // selected.
      int fontIndex = 0;
      for (int i = 0; i < rodiny.Length; i++) {
        string fontName = rodiny[i].Name;
        comboBoxFont.Items.Add(fontName);
        // If several families share the stored name, the last matching index wins.
        if (fontName == Registry.vlastInfoFont)
          fontIndex = i;
      }
      comboBoxFont.SelectedIndex = fontIndex;
      // The designer limits the control to 1 to 40, and a stored size outside that range makes
      // this assignment throw ArgumentOutOfRangeException.
      numericUpDownVelik.Value = Registry.vlastInfoVelik;

      // Person properties take positions 0 to pocetVlastOsoby-1 and date properties follow them,
      // which is the layout `buttonOK_Click` expects.
      for (int i = 0; i < Popisky.pocetVlastOsoby; i++) {
        checkedListBox.Items.Add(Popisky.vlastOsoby[i], Popisky.vlastOsobyRychlaZmena[i]);
      }
      for (int i = 0; i < Popisky.pocetVlastDatumu; i++) {
        checkedListBox.Items.Add(Popisky.vlastDatumu[i], Popisky.vlastDatumuRychlaZmena[i]);
      }
    }

    /// <summary>
    /// Vykreslení položek v comboboxu, zobrazujícího jména fontů v tom daném fontu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void comboBoxFont_DrawItem(object sender, DrawItemEventArgs e) {
        Graphics g = e.Graphics;
        // The items are the plain family-name strings added in `NastaveniProgramu_Load`.
        string fontName = (string)comboBoxFont.Items[e.Index]; 
        StringFormat stringFormat = new StringFormat();
        stringFormat.LineAlignment = StringAlignment.Center;
        g.FillRectangle(new SolidBrush(e.BackColor), e.Bounds);
        // Some families cannot create a Regular 9-point font and throw, so the name is then drawn
        // in Arial.
        try {
          // With LineAlignment Center, the point's Y is the row's middle: bounds Y=20 and
          // Height=18 give Y=29.
          g.DrawString(fontName, new Font(fontName, 9), new SolidBrush(e.ForeColor), new PointF(e.Bounds.X, e.Bounds.Y + e.Bounds.Height / 2), stringFormat);
        }
        catch {
          g.DrawString(fontName, new Font("Arial", 9), new SolidBrush(e.ForeColor), new PointF(e.Bounds.X, e.Bounds.Y + e.Bounds.Height / 2), stringFormat);
        }
      }


    /// <summary>
    /// Kontrola velikosti textu v dané střední aby se správně zoborazili texty v comboboxu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void comboBoxFont_MeasureItem(object sender, MeasureItemEventArgs e) {
        Graphics g = e.Graphics;
        string fontName = (string)comboBoxFont.Items[e.Index];
        SizeF size;
        size = new SizeF();
        try {
          // Uses the same Arial fallback as `comboBoxFont_DrawItem`, so the measured height fits
          // what is drawn.
          size = g.MeasureString(fontName, new Font(fontName, 9));
        }
        catch {
          size = g.MeasureString(fontName, new Font("Arial", 9));
        }
        e.ItemWidth = (int)size.Width;
        // Truncating the measured height can cut off a fraction of a pixel, and the extra pixel
        // makes up for it.
        e.ItemHeight = (int)size.Height + 1;
      }

    /// <summary>
    /// Uložení provedených změn nastavení aplikace
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonOK_Click(object sender, EventArgs e) {
      Registry.priStartuNavod = checkBoxNavodStart.Checked;
      Registry.poVlozeniRychlaZmena = checkBoxRychlaZmena.Checked;
      Registry.zobrazovatToolTip = checkBoxToolTip.Checked;
      Registry.vyblikavatNapovedu = checkBoxNapovedaStavova.Checked;
      Registry.nacitatPoziciPanelu = checkBoxPozicePanelu.Checked;
      Registry.vlastInfoNapoveda = checkBoxNapovedaVlastnosti.Checked;
      Registry.automatickeUkladani = checkBoxAutomUkladani.Checked;
      Registry.zjistovatNoveVerze = checkBoxNovaVerze.Checked;
      Registry.DoplnovatPrijmeni = checkBoxPrijmeni.Checked;

      //Nastavuje font a velikost textu vlastností
      try {
        // If nothing is selected, SelectedIndex is -1, the indexer throws, and the default font
        // name is stored instead.
        Registry.vlastInfoFont = (string)comboBoxFont.Items[comboBoxFont.SelectedIndex];
      } catch {
        Registry.vlastInfoFont = "Microsoft Sans Serif";
      }

      // The control shows no decimal places, so the cast only drops a zero fraction.
      Registry.vlastInfoVelik = (int)numericUpDownVelik.Value;

      // Runs across both arrays: with 3 person properties, the first date flag is read at index 3.
      int index = 0;
      //Nastavuje položky ve vlastnostech
      for (int i = 0; i < Popisky.pocetVlastOsoby; i++) {
        Popisky.vlastOsobyRychlaZmena[i] = checkedListBox.GetItemChecked(index);
        index++;
      }
      for (int i = 0; i < Popisky.pocetVlastDatumu; i++) {
        Popisky.vlastDatumuRychlaZmena[i] = checkedListBox.GetItemChecked(index);
        index++;
      }
      // Setting DialogResult closes the modal dialog with OK, and Storno returns Cancel through
      // its own DialogResult.
      DialogResult = DialogResult.OK;
    }


  }
}
