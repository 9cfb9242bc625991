/*
 * Makes partner and child links, special relations and relation properties through the window's
 * menus and simulated mouse clicks on people. Vyber selects a person with a press and release.
 * Klikni starts a pick through a menu item and finishes it by clicking the target person, which
 * leaves the window out of picking mode. Relation dialogs are modal, so timers edit and close them
 * from inside their message loops, and undo is checked after each change.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// Links and relations made with the menus and the mouse, as the user makes them.
    /// </summary>
    public class VztahyTests : OknoTest
    {
        void Vyber(int cislo)
        {
            // A left press and release at the same point selects the person, or completes a pick
            // in progress.
            okno.OsobaMouseDown(Db[cislo], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            okno.OsobaMouseUp(Db[cislo], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        void Klikni(ToolStripMenuItem polozka, int cil)
        {
            polozka.PerformClick();
            // Picking mode must be on before the target is clicked, or the click would only select
            // the person.
            Assert.True(Db.urcovatVztah.Urcovat);
            Vyber(cil);
        }

        [Fact]
        public void PartnerAndChildPicksMakeTheLinks()
        {
            okno.mužToolStripMenuItem.PerformClick();
            okno.ženaToolStripMenuItem.PerformClick();
            okno.neznáméToolStripMenuItem.PerformClick();
            Vyber(1);
            // The woman (1) picks the man (0) as her partner. The link is stored on her, and
            // picking mode ends.
            Klikni(okno.partneraToolStripMenuItem1, 0);
            Assert.Equal(0, Db[1].partner);
            Assert.Equal(2, Db[0].pocetPartneru);
            Assert.False(Db.urcovatVztah.Urcovat);

            Vyber(2);
            Klikni(okno.předkaToolStripMenuItem, 0);
            Assert.Equal(0, Db[2].predek);
            // The child picks the man as its parent, and it is listed among the woman's children.
            Assert.Equal(new int[] { 2 }, Db[1].potomci);
            Assert.True(Db[2].panely.panelHorni.Height > 0);

            okno.zpětToolStripMenuItem.PerformClick();
            Assert.Equal(-1, Db[2].predek);
        }

        [Fact]
        public void OverlappingPartnerLinesTurnRedAtOnceAndBackOnUndo()
        {
            // Man 0 (at 100) and woman 1 (at 300) are partners. Linking woman 3 (at 400) to man 2
            // (at 200) gives a line from 200 to 400, which overlaps 100 to 300, so both lines turn
            // red as soon as the link is made.
            Db.NovyClovek(Pohlavi.muž, 100, 300, -1, -1, okno.panel, okno.nastaveni, false);
            Db.NovyClovek(Pohlavi.žena, 300, 300, -1, 0, okno.panel, okno.nastaveni, false);
            Db.NovyClovek(Pohlavi.muž, 200, 300, -1, -1, okno.panel, okno.nastaveni, false);
            Db.NovyClovek(Pohlavi.žena, 400, 300, -1, -1, okno.panel, okno.nastaveni, false);
            Db.PrekresliVsechnyOsoby();
            Assert.Equal(Color.Black.ToArgb(), Db[0].panely.panelRovn.BackColor.ToArgb());

            Vyber(3);
            Klikni(okno.partneraToolStripMenuItem1, 2);
            Assert.Equal(Color.Red.ToArgb(), Db[0].panely.panelRovn.BackColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Db[2].panely.panelRovn.BackColor.ToArgb());

            okno.zpětToolStripMenuItem.PerformClick();
            // Undoing the link turns the remaining line black again.
            Assert.Equal(Color.Black.ToArgb(), Db[0].panely.panelRovn.BackColor.ToArgb());
        }

        [Fact]
        public void AddedRelativesAreLinkedWithTheSurname()
        {
            // partneraToolStripMenuItem and potomkaToolStripMenuItem create new people for the
            // selected person. The first creates a woman as his partner and selects her, since
            // Vyber(0) is needed afterwards to select him for the child.
            okno.mužToolStripMenuItem.PerformClick();
            Db[0].hodnotyStr[4] = "Novák";
            bool doplnovatPrijmeni = Registry.DoplnovatPrijmeni;
            Registry.DoplnovatPrijmeni = true;
            okno.partneraToolStripMenuItem.PerformClick();
            Vyber(0);
            okno.potomkaToolStripMenuItem.PerformClick();
            // The setting is restored before the asserts, so a failing assert does not leave it
            // changed for other tests.
            Registry.DoplnovatPrijmeni = doplnovatPrijmeni;
            Assert.Equal(Pohlavi.žena, Db[1].pohlavi);
            Assert.Equal(0, Db[1].partner);
            Assert.Equal(0, Db[2].predek);
            Assert.Equal("Novák", Db[2].hodnotyStr[4]);
            // The new child copies the surname field 4, and it is placed below its parent.
            Assert.True(Db[2].y > Db[0].y);
        }

        [Fact]
        public void SpecialRelationAddedMovedAndRemoved()
        {
            okno.mužToolStripMenuItem.PerformClick();
            okno.ženaToolStripMenuItem.PerformClick();
            okno.zvířeToolStripMenuItem.PerformClick();
            Vyber(0);
            Klikni(okno.speciálníVztahNekonečnemToolStripMenuItem, 1);
            Vztah vztah = Db.najdiVztah(0, 1, true);
            // A relation made with this item is drawn only at position 1, and it uses the shared
            // nekonecno icon.
            Assert.True(vztah.zobrazit[1] && !vztah.zobrazit[0]);
            Assert.Same(Static.nekonecno, vztah.ikona);

            Vyber(0);
            // The move runs in two picks: the relation's current person (1), then the new one (2).
            // After the first pick the pick type is premisteniSpecKam.
            okno.přemístitSpeciálníVztahToolStripMenuItem.PerformClick();
            Vyber(1);
            Assert.Equal(UrcovatVztah.UrcovatVztahTyp.premisteniSpecKam, Db.urcovatVztah.typ);
            Vyber(2);
            Assert.Null(Db.najdiVztah(0, 1, true));
            Assert.NotNull(Db.najdiVztah(0, 2, true));

            // Undo returns the relation from 2 to 1.
            okno.zpětToolStripMenuItem.PerformClick();
            Assert.NotNull(Db.najdiVztah(0, 1, true));
            Assert.Null(Db.najdiVztah(0, 2, true));

            Vyber(1);
            Klikni(okno.odebratVztahToolStripMenuItem, 0);
            Assert.Empty(Db.vztahy);
        }

        [Fact]
        public void CancelledMoveKeepsTheRelation()
        {
            okno.mužToolStripMenuItem.PerformClick();
            okno.ženaToolStripMenuItem.PerformClick();
            Vyber(0);
            Klikni(okno.speciálníVztahČarouToolStripMenuItem, 1);
            Vyber(0);
            okno.přemístitSpeciálníVztahToolStripMenuItem.PerformClick();
            Vyber(1);
            okno.panel.Focus();
            // Escape while the new person is being picked ends picking and leaves the relation
            // where it was.
            SendKeysEsc();
            Assert.False(Db.urcovatVztah.Urcovat);
            Assert.NotNull(Db.najdiVztah(0, 1, true));
        }

        void SendKeysEsc()
        {
            // The window's key handler is private, so it is called through reflection with an
            // Escape key event.
            typeof(FormRP).GetMethod("FormRP_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(okno, new object[] { okno, new KeyEventArgs(Keys.Escape) });
        }

        [Fact]
        public void EnterInRelationPropertiesChecksTheDates()
        {
            okno.mužToolStripMenuItem.PerformClick();
            okno.partneraToolStripMenuItem.PerformClick();
            okno.nastaveni.kontrolovatDatumy = true;
            Vyber(1);
            bool stisknuto = false;
            DialogResult poEnteru = DialogResult.None;
            // The dialog is answered by one timer; the date's error message, shown while that
            // timer's tick runs, is closed by the other.
            Timer casovac = new Timer(), zavirac = new Timer();
            casovac.Interval = zavirac.Interval = 100;
            zavirac.Tick += delegate
            {
                // The message box is found by the type name of its form, MessageBoxForm.
                Form zprava = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (zprava != null) { zavirac.Stop(); zprava.Close(); }
            };
            casovac.Tick += delegate
            {
                casovac.Stop();
                VlastnostiVztahu dialog = Application.OpenForms.OfType<VlastnostiVztahu>().Single();
                stisknuto = true;
                dialog.listBox2.SelectedIndex = 0;
                // An impossible date for the first relation in listBox2. With date checking on,
                // Enter must not close the dialog with OK.
                dialog.textBox17.Text = "99.99.1999";
                zavirac.Start();
                typeof(VlastnostiVztahu).GetMethod("checkBoxesOneLine_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(dialog, new object[] { dialog.textBox17, new KeyEventArgs(Keys.Enter) });
                poEnteru = dialog.DialogResult;
                // Cancel closes the dialog, so the menu call returns without applying anything.
                dialog.DialogResult = DialogResult.Cancel;
            };
            casovac.Start();
            okno.vlastnostiVztahůToolStripMenuItem.PerformClick();

            zavirac.Stop();
            Assert.True(stisknuto);
            Assert.NotEqual(DialogResult.OK, poEnteru);
        }

        [Fact]
        public void RelationPropertiesAppliedAsOneUndoStep()
        {
            okno.mužToolStripMenuItem.PerformClick();
            okno.partneraToolStripMenuItem.PerformClick();
            Vyber(0);
            okno.potomkaToolStripMenuItem.PerformClick();
            Vyber(2);
            // The woman (1) gets a special relation to the child (2), and the partner link between
            // 0 and 1 exists with no typed relation yet.
            Klikni(okno.speciálníVztahČarouToolStripMenuItem, 1);
            Vyber(1);
            Timer casovac = new Timer();
            casovac.Interval = 100;
            casovac.Tick += delegate
            {
                casovac.Stop();
                VlastnostiVztahu dialog = Application.OpenForms.OfType<VlastnostiVztahu>().Single();
                // Edits the relation objects held by the dialog's list boxes directly, and sets
                // textBox5 and checkBox7. The change is applied only when the dialog ends with OK.
                Vztah manzele = ((VztahListBox)dialog.listBox2.Items[0]).vztah;
                manzele.typ = TypVztahu.manzele;
                manzele.hodnotyStr[0] = "12.5.1925";
                manzele.zobrazit[0] = true;
                ((VztahListBox)dialog.listBox1.Items[0]).vztah.hodnotyStr[2] = "kmotr";
                dialog.textBox5.Text = "nevlastní";
                dialog.checkBox7.Checked = true;
                dialog.DialogResult = DialogResult.OK;
            };
            casovac.Start();
            okno.vlastnostiVztahůToolStripMenuItem.PerformClick();

            Assert.Equal(TypVztahu.manzele, Db.najdiVztah(0, 1, false).typ);
            Assert.Equal("12.5.1925", Db[1].TextVztahu());
            Assert.Equal("kmotr", Db.najdiVztah(1, 2, true).hodnotyStr[2]);
            Assert.Equal("nevlastní", Db[1].popisKPredkum);

            okno.zpětToolStripMenuItem.PerformClick();
            // One undo takes back every change from the dialog: the relation it created, the
            // special relation's text and popisKPredkum.
            Assert.Null(Db.najdiVztah(0, 1, false));
            Assert.Equal("", Db.najdiVztah(1, 2, true).hodnotyStr[2]);
            Assert.Equal("", Db[1].popisKPredkum);
        }
    }
}
