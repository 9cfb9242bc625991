/*
 * Drives the drawn tree through the window's menus and mouse handlers: adding, dragging, line
 * layout, captions and age, deleting, copy and paste, text size and zoom. Each test checks the
 * state of Db and of the person panels, and then usually undoes and redoes the step to check the
 * history. People are either added through the menu, which also selects them, or added by Rodina
 * as a man (0), a woman (1) linked to him and their child (2).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// The tree on the drawing panel, driven through the window as a user drives it.
    /// </summary>
    public class StromTests : OknoTest
    {
        [Fact]
        public void AddedPersonIsSelectedAndUndone()
        {
            okno.ženaToolStripMenuItem.PerformClick();

            Assert.Equal(1, Db.pocetLidi);
            Assert.Equal(Pohlavi.žena, Db[0].pohlavi);
            // A person added through the menu is selected at once, so the properties item is
            // enabled.
            Assert.True(Db[0].Oznaceno);
            Assert.True(okno.vlastnostiToolStripMenuItem1.Enabled);
            Assert.True(okno.panel.Controls.Contains(Db[0].panely.panelZnak));

            okno.zpětToolStripMenuItem.PerformClick();
            Assert.Equal(0, Db.pocetLidi);
            okno.vpředToolStripMenuItem.PerformClick();
            Assert.Equal(1, Db.pocetLidi);
        }

        [Fact]
        public void DraggingMovesOnGridAndUndoReturns()
        {
            okno.mužToolStripMenuItem.PerformClick();
            Clovek clovek = Db[0];
            Point start = new Point(clovek.x, clovek.y);
            Point mys = new Point(200, 200);
            Cursor.Position = mys;
            // The real cursor is set before each event, so the handlers take the movement from
            // Cursor.Position. The MouseEventArgs only supply the button.
            okno.OsobaMouseDown(clovek, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Cursor.Position = new Point(mys.X + 47, mys.Y + 31);
            okno.OsobaMouseMove(clovek, new MouseEventArgs(MouseButtons.Left, 0, 52, 36, 0));
            okno.OsobaMouseUp(clovek, new MouseEventArgs(MouseButtons.Left, 1, 52, 36, 0));

            // The pointer moved by (47, 31), but the person moved by (45, 30), so the offset was
            // rounded down to the grid.
            Assert.Equal(new Point(start.X + 45, start.Y + 30), new Point(clovek.x, clovek.y));
            // The symbol panel is placed again from the new coordinate through prep.pozice.
            Assert.Equal(clovek.prep.pozice(clovek.x), clovek.panely.panelZnak.Left);

            okno.zpětToolStripMenuItem.PerformClick();
            Assert.Equal(start, new Point(Db[0].x, Db[0].y));
        }

        [Fact]
        public void LinesJoinPartnersAndReachTheChild()
        {
            // The horizontal partner line belongs to the first partner and runs from the man's
            // symbol to the woman's. The woman's own line panel has width 0.
            Rodina();
            Panel cara = Db[0].panely.panelRovn;
            Assert.True(cara.Width > 0);
            Assert.True(cara.Left <= Db[0].panely.panelZnak.Right && cara.Right >= Db[1].panely.panelZnak.Left);
            Assert.Equal(0, Db[1].panely.panelRovn.Width);
            Panel horni = Db[2].panely.panelHorni;
            // The child's vertical line starts at the partner line's top and ends at the top of
            // the child's symbol. The man has no parent, so his vertical line has height 0.
            Assert.Equal(cara.Top, horni.Top);
            Assert.Equal(Db[2].panely.panelZnak.Top, horni.Bottom);
            Assert.Equal(0, Db[0].panely.panelHorni.Height);
        }

        [Fact]
        public void CaptionShowsNamesAndDatesAndSymbolTheAge()
        {
            Rodina();
            Clovek c = Db[0];
            c.hodnotyStr[1] = "Jan";
            c.hodnotyStr[3] = "Novák";
            c.hodnotyStr[4] = "Dvořák";
            c.hodnotyStr[Popisky.pocetVlastOsoby] = "1.2.1900";
            c.hodnotyStr[Popisky.pocetVlastOsoby + 1] = "1.1.1950";
            // The married name comes first, with the birth surname after "roz.", followed by the
            // birth date with "*" and the death date with "†".
            Assert.Equal(new string[] { "Jan", "Dvořák roz. Novák", "* 1.2.1900", "† 1.1.1950" }, c.RadkyPopisu());
            // From 1 February 1900 to 1 January 1950 is a month short of 50 years, so the age is
            // 49.
            Assert.Equal(49, c.Vek());
            c.hodnotyStr[Popisky.pocetVlastOsoby] = "kolem roku 1890";
            // "kolem roku 1890" still gives a year: 1950 - 1890 = 60.
            Assert.Equal(60, c.Vek());
        }

        [Fact]
        public void DeleteUndoRedoKeepsLinksAndRelations()
        {
            Rodina();
            Db.pridejVztah(new Vztah(0, 1, TypVztahu.manzele, Zarovnani.naStred));
            Db.OdznacitKrome(0);
            // Removing the man (0) moves everyone after him down one place. The child, now at 1,
            // has predek 0, which is the woman now at index 0. The relation that referred to the
            // man is gone.
            Db.OdstranOznacene(false);

            Assert.Equal(2, Db.pocetLidi);
            Assert.Equal(0, Db[1].predek);
            Assert.Empty(Db.vztahy);

            // Undo puts the man back at index 0 and restores the partner link, the child link and
            // the relation.
            Db.ProvedAkciZpet();
            Assert.Equal(3, Db.pocetLidi);
            Assert.Equal(Pohlavi.muž, Db[0].pohlavi);
            Assert.Equal(0, Db[1].partner);
            Assert.Equal(0, Db[2].predek);
            Assert.NotNull(Db.najdiVztah(0, 1, false));

            Db.ProvedAkciVpred();
            Assert.Equal(2, Db.pocetLidi);
        }

        [Fact]
        public void PasteKeepsLinksAmongCopiedPeople()
        {
            Rodina();
            // Copies the man (0) and the child (2). Pasting appends them as 3 and 4, and the
            // copied child's parent link is moved to the copy of the man (3). The original child
            // keeps its link to 0, and only the pasted people stay selected.
            Db.OdznacitKrome(0);
            Db[2].Oznaceno = true;
            okno.ZmenaOznaceni();
            okno.kopírovatToolStripMenuItem.PerformClick();
            okno.vložitToolStripMenuItem.PerformClick();

            Assert.Equal(5, Db.pocetLidi);
            Assert.Equal(3, Db[4].predek);
            Assert.Equal(Pohlavi.muž, Db[3].pohlavi);
            Assert.Equal(0, Db[2].predek);
            Assert.True(Db[3].Oznaceno && Db[4].Oznaceno && !Db[0].Oznaceno);
        }

        [Fact]
        public void TextSizeAndZoom()
        {
            Rodina();
            Db.OdznacitKrome(2);
            okno.ZmenaOznaceni();
            int sirka = Db[2].panely.panelZnak.Width;
            // The largest text size is index 4, and the matching item in the other menu is checked
            // as well. The starting size is index 2.
            okno.největšíToolStripMenuItem1.PerformClick();
            Assert.Equal(4, Db[2].prep.VelikostIndex);
            Assert.True(okno.největšíToolStripMenuItem.Checked);
            okno.zpětToolStripMenuItem.PerformClick();
            Assert.Equal(2, Db[2].prep.VelikostIndex);

            Size panel = okno.panel.Size;
            okno.přiblížitToolStripMenuItem.PerformClick();
            Assert.True(okno.panel.Width > panel.Width && okno.panel.Height > panel.Height);
            Assert.True(Db[2].panely.panelZnak.Width > sirka);
            okno.oddálitToolStripMenuItem.PerformClick();
            // Zooming in and then out returns the panel to the same size.
            Assert.Equal(panel, okno.panel.Size);

            // A wide tree zooms in as long as another step fits into the panel's largest size.
            Db.NovyClovek(Pohlavi.muž, 5000, 300, -1, -1, okno.panel, okno.nastaveni, false);
            // A person at x 5000 makes the tree wide, and KontrolaPozice(true) resizes the panel
            // to fit it.
            Db.KontrolaPozice(true);
            for (int i = 0; i < 30; i++) okno.přiblížitToolStripMenuItem.PerformClick();
            // After 30 clicks, zooming has stopped because one more krok step would make the panel
            // wider than its MaximumSize.
            Assert.True(okno.panel.Width * okno.nastaveni.krok > okno.panel.MaximumSize.Width);
        }
    }
}
