/*
 * Exercises a person's own data through the main window against an empty tree: the properties
 * dialog written back with FormRP.ZapisVlastnostiOsoby, the quick-change panel, the properties
 * panel, the caption lines and the clipboard. Most tests add a person through a menu item, change
 * values through a dialog or panel, and then check the stored values on Db. They also click undo
 * and redo to check that each write-back is one step. The Obrazek helper writes blank PNG files
 * into the temp folder, which the dialog then loads as pictures.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// The person's own data: the properties dialog, the quick-change panel, the properties panel
    /// and the clipboard.
    /// </summary>
    public class OsobaTests : OknoTest
    {
        /// <summary>
        /// Writes a blank PNG, 30 pixels high and sirka wide, into the temp folder and returns its
        /// path. The width is the only thing that tells the pictures apart after they are loaded.
        /// </summary>
        string Obrazek(string jmeno, int sirka)
        {
            string cesta = Path.Combine(Path.GetTempPath(), jmeno + ".png");
            using (Bitmap bitmapa = new Bitmap(sirka, 30))
                bitmapa.Save(cesta, ImageFormat.Png);
            return cesta;
        }

        /// <summary>
        /// A single write-back takes text fields, a date, two pictures, their order and a picture
        /// caption. Undo takes all of them back in one step, and redo puts them all back.
        /// </summary>
        [Fact]
        public void DialogWritesFieldsAndPicturesAsOneUndoStep()
        {
            okno.mužToolStripMenuItem.PerformClick();
            Clovek clovek = Db[0];
            VlastnostiOsoby dialog = new VlastnostiOsoby(clovek);
            dialog.poleOsoby[1].Text = "Jan";
            dialog.poleOsoby[14].Text = "Dlouhá 1\r\nPraha";
            dialog.poleDatumu[0].Text = "1.2.1900";
            // Loads prvni (40 wide), then druhy (50 wide). PresunObrazek(-1) moves the selected
            // picture, druhy, one place up, so the order becomes druhy, prvni. The width check
            // below tells them apart.
            dialog.PridejObrazek(Obrazek("prvni", 40));
            dialog.PridejObrazek(Obrazek("druhy", 50));
            dialog.PresunObrazek(-1);
            // The caption field is for the selected picture, druhy, so "svatba" ends up on
            // obrazky[0].
            dialog.poleObrazku[2].Text = "svatba";
            Assert.True(dialog.KontrolaDatumu());
            // Nothing reaches the person before this call. The dialog only holds the edited values
            // until they are written.
            okno.ZapisVlastnostiOsoby(clovek, dialog);

            Assert.Equal("Jan", clovek.hodnotyStr[1]);
            Assert.Equal("1.2.1900", clovek.Datum(0));
            Assert.Equal(new[] { "druhy", "prvni" }, clovek.obrazky.Cast<Obr>().Select(o => o.ToString()).ToArray());
            Assert.Equal("svatba", ((Obr)clovek.obrazky[0]).hodnotyStr[2]);
            Assert.Equal(50, ((Obr)clovek.obrazky[0]).obr.GetObr().Width);
            // The properties panel is refreshed as part of the write, so the new name already
            // shows in one of its controls.
            Assert.Contains("Jan", okno.panelVlastnosti.Controls.Cast<Control>().Select(c => c.Text));
            // The first date is shown in the caption with a leading "* ".
            Assert.Contains("* 1.2.1900", clovek.RadkyPopisu());

            okno.zpětToolStripMenuItem.PerformClick();
            Assert.Equal("", Db[0].hodnotyStr[1]);
            Assert.Empty(Db[0].obrazky);
            okno.vpředToolStripMenuItem.PerformClick();
            Assert.Equal("Jan", Db[0].hodnotyStr[1]);
            Assert.Equal(2, Db[0].obrazky.Count);

            // Only the texts of the pictures: undo takes the texts back and keeps the pictures.
            dialog = new VlastnostiOsoby(Db[0]);
            // Renames prvni, the second picture. PopiskyObrazkuZmeneny reports that only picture
            // texts changed, and the write-back below is a separate undo step from the first one.
            dialog.listBoxObrazky.SelectedIndex = 1;
            dialog.poleObrazku[0].Text = "dětství";
            Assert.True(dialog.PopiskyObrazkuZmeneny);
            okno.ZapisVlastnostiOsoby(Db[0], dialog);
            Assert.Equal("dětství", Db[0].obrazky[1].ToString());
            okno.zpětToolStripMenuItem.PerformClick();
            Assert.Equal("prvni", Db[0].obrazky[1].ToString());
            // Undo restores the name, but the picture is still the 40-pixel-wide one, so the image
            // itself was not replaced.
            Assert.Equal(40, ((Obr)Db[0].obrazky[1]).obr.GetObr().Width);
        }

        /// <summary>
        /// Date checking depends on the tree's kontrolovatDatumy setting.
        /// </summary>
        [Fact]
        public void WrongDateIsRefusedWhereTheTreeChecksDates()
        {
            okno.ženaToolStripMenuItem.PerformClick();
            VlastnostiOsoby dialog = new VlastnostiOsoby(Db[0]);
            dialog.poleDatumu[1].Text = "po válce";
            // With checking off, free text such as "po válce" is accepted as a date.
            Assert.True(dialog.KontrolaDatumu());

            // Dates are read in the Czech culture the program runs in.
            okno.nastaveni.kontrolovatDatumy = true;
            // A new dialog is made after the setting has been turned on.
            dialog = new VlastnostiOsoby(Db[0]);
            dialog.poleDatumu[1].Text = "25.12.2020";
            Assert.True(dialog.KontrolaDatumu());
            dialog.poleDatumu[1].Text = "32.13.2000";
            // Day 32 and month 13 are out of range, so the check fails.
            Assert.False(dialog.KontrolaDatumu());
        }

        /// <summary>
        /// The quick-change panel writes its fields on Zrusit(true) and drops them on
        /// Zrusit(false). A date it cannot read stops it from closing.
        /// </summary>
        [Fact]
        public void QuickChangeKeepsOrDropsTheValues()
        {
            okno.ženaToolStripMenuItem.PerformClick();
            okno.jednoducháZměnaÚdajůToolStripMenuItem.PerformClick();
            TextBox[] pole = okno.panelPrepisPolozku.Controls.OfType<TextBox>().ToArray();
            // The panel shows six text boxes for the selected person. The first one is the first
            // name, which is hodnotyStr[1].
            Assert.Equal(6, pole.Length);
            Assert.True(Db.zobrazenPanelRychlaZmena);
            // Copy is turned off while the panel is open.
            Assert.False(okno.kopírovatToolStripMenuItem.Enabled);

            pole[0].Text = "Eva";
            okno.panelPrepisPolozku.Zrusit(true);
            Assert.Equal("Eva", Db[0].hodnotyStr[1]);
            Assert.False(okno.panelPrepisPolozku.Visible);
            Assert.False(Db.zobrazenPanelRychlaZmena);

            okno.RychlaZmena();
            okno.panelPrepisPolozku.Controls.OfType<TextBox>().First().Text = "Alena";
            // Zrusit(false) closes the panel without writing, so "Alena" is lost and "Eva" stays.
            okno.panelPrepisPolozku.Zrusit(false);
            Assert.Equal("Eva", Db[0].hodnotyStr[1]);

            okno.nastaveni.kontrolovatDatumy = true;
            okno.RychlaZmena();
            okno.panelPrepisPolozku.Controls.OfType<TextBox>().Last().Text = "nevím";
            // The last box is a date. With checking on, "nevím" makes the write throw
            // FormatException, and the panel stays open so the value can be corrected.
            Assert.Throws<FormatException>(() => okno.panelPrepisPolozku.Zrusit(true));
            Assert.True(okno.panelPrepisPolozku.Visible);
            // Closes the panel without writing, which leaves only the "Eva" change to undo.
            okno.panelPrepisPolozku.Zrusit(false);

            okno.zpětToolStripMenuItem.PerformClick();
            // One undo removes the single applied quick change and returns the name to empty.
            Assert.Equal("", Db[0].hodnotyStr[1]);
        }

        [Fact]
        public void CopyPutsTheDataOnTheClipboard()
        {
            okno.mužToolStripMenuItem.PerformClick();
            Db[0].hodnotyStr[1] = "Jan";
            // The index just past the person's own fields is the first date, the birth date.
            Db[0].hodnotyStr[Popisky.pocetVlastOsoby] = "1900";
            okno.kopírovatToolStripMenuItem.PerformClick();
            // Copy puts only the filled fields on the clipboard, one "label: value" line each,
            // ending in CRLF.
            Assert.Equal("Jméno: Jan\r\nDatum narození: 1900\r\n", Clipboard.GetText());
        }
    }
}
