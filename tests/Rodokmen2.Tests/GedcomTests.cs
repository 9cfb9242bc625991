/*
 * Tests GEDCOM reading and import. The template rodina is written to a temporary file with its
 * header's CHAR filled in, then either read straight through GedcomReader or imported through the
 * main window's menu, with a timer filling in the import dialog. The import tests check the
 * people, their links, the marriage and the layout in Db. The last test checks how the model joins
 * continued text and how records compare by content.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GeneaGedcom;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    public class GedcomTests : OknoTest
    {
        /// <summary>
        /// {0} is the CHAR value, filled in by string.Format. The records cover what the tests
        /// check: birth date and place, an occupation, a custom _VLASTNI tag, a note continued by
        /// CONT and CONC, a name prefix under NPFX and an ABT date.
        /// </summary>
        const string rodina =
            "0 HEAD\n1 CHAR {0}\n" +
            "0 @I1@ INDI\n1 NAME Josef /Dvořák/\n1 SEX M\n1 BIRT\n2 DATE 3 MAR 1870\n2 PLAC Brno\n1 OCCU kovář\n1 _VLASTNI něco\n" +
            "0 @I2@ INDI\n1 NAME Anna /Dvořáková/\n1 SEX F\n1 NOTE První řádek\n2 CONT druhý\n2 CONC  řádek\n" +
            "0 @I3@ INDI\n1 NAME Jan Karel /Dvořák/\n2 NPFX Ing.\n1 SEX M\n1 DEAT\n2 DATE ABT 1950\n" +
            "0 @F1@ FAM\n1 HUSB @I1@\n1 WIFE @I2@\n1 CHIL @I3@\n1 MARR\n2 DATE 10 JUN 1898\n0 TRLR\n";

        /// <summary>
        /// Writes the template to a new temporary file in the given encoding and returns its path;
        /// the caller deletes the file.
        /// </summary>
        static string Soubor(string kodovani, Encoding encoding)
        {
            string cesta = Path.Combine(Path.GetTempPath(), "rodina-" + Guid.NewGuid().ToString("N") + ".ged");
            File.WriteAllBytes(cesta, encoding.GetBytes(string.Format(rodina, kodovani)));
            return cesta;
        }

        /// <summary>
        /// The bytes are written in code page 1250 under CHAR ANSI, so the Czech letters asserted
        /// below come back only if the reader decodes them as that page.
        /// </summary>
        [Theory]
        [InlineData("ANSI", 1250)]
        public void ReaderFillsRecordsInTheHeadersEncoding(string kodovani, int stranka)
        {
            string cesta = Soubor(kodovani, Encoding.GetEncoding(stranka));
            LineageLinkedGedcom gedcom = GedcomReader.Read(cesta, null);
            // The file is deleted before the assertions, so a failing check leaves no file behind.
            File.Delete(cesta);

            Assert.Equal(kodovani, gedcom.Header.CharacterSet);
            Assert.NotNull(gedcom.Trailer);
            IndividualRecord[] osoby = gedcom.Records.OfType<IndividualRecord>().ToArray();
            Assert.Equal(new[] { "@I1@", "@I2@", "@I3@" }, osoby.Select(o => o.XRef).ToArray());
            Assert.Equal("Dvořák", osoby[0].Names[0].Surname);
            Assert.Equal("Josef", osoby[0].Names[0].GivenName);
            Assert.Equal("3 MAR 1870", osoby[0].Birth.DateString);
            Assert.Equal("Brno", osoby[0].Birth.Place.Text);
            Assert.Equal("kovář", osoby[0].Occupations[0].Text);
            // CONT starts a new line joined with \n, while CONC appends to the current line
            // directly. The CONC text " řádek" keeps its leading space, which gives "druhý řádek".
            Assert.Equal("První řádek\ndruhý řádek", osoby[1].Notes[0].Text);
            Assert.Equal("Ing.", osoby[2].Names[0].Prefix);
            FamilyRecord rodina = gedcom.Records.OfType<FamilyRecord>().Single();
            Assert.Equal("@I1@", rodina.HusbandXRef);
            Assert.Equal(new[] { "@I3@" }, rodina.ChildXRefs.ToArray());
            Assert.Equal("10 JUN 1898", rodina.Marriage.DateString);
        }

        /// <summary>
        /// Imports the file from the menu, the dialog answered as a user answers it.
        /// </summary>
        void Importuj(string text)
        {
            string cesta = Path.Combine(Path.GetTempPath(), "rodina-" + Guid.NewGuid().ToString("N") + ".ged");
            File.WriteAllText(cesta, text);
            Timer casovac = new Timer();
            casovac.Interval = 100;
            // Ticks until the import dialog is visible, then stops itself, enters the path and
            // accepts.
            casovac.Tick += delegate
            {
                GEDCOM_ImportExportDialog dialog = Application.OpenForms.OfType<GEDCOM_ImportExportDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                casovac.Stop();
                dialog.textBoxSoubor.Text = cesta;
                dialog.AcceptButton.PerformClick();
            };
            casovac.Start();
            okno.importGEDCOMToolStripMenuItem.PerformClick();
            // The file is deleted only after the menu click has returned.
            File.Delete(cesta);
        }

        [Fact]
        public void ImportMakesPeopleLinksAndMarriage()
        {
            // File.WriteAllText writes UTF-8, which matches the CHAR value given here.
            Importuj(string.Format(rodina, "UTF-8"));

            Assert.Equal(3, Db.pocetLidi);
            Assert.Equal(Pohlavi.žena, Db[1].pohlavi);
            // NAME "Jan Karel /Dvořák/" with NPFX "Ing." fills the first five values as prefix,
            // the two given names, an empty value and the surname.
            Assert.Equal(new[] { "Ing.", "Jan", "Karel", "", "Dvořák" }, Db[2].hodnotyStr.Take(5).ToArray());
            // A plain GEDCOM date such as "3 MAR 1870" is stored as "3.3.1870", while "ABT 1950"
            // is kept as written.
            Assert.Equal("3.3.1870", Db[0].Datum(0));
            Assert.Equal("ABT 1950", Db[2].Datum(1));
            Assert.Equal("Brno", Db[0].hodnotyStr[9]);
            // Josef is the first person read, index 0; he is Anna's partner and Jan's predek.
            Assert.Equal(0, Db[1].partner);
            Assert.Equal(0, Db[2].predek);
            Vztah vztah = Db.najdiVztah(0, 1, false);
            Assert.Equal(TypVztahu.manzele, vztah.typ);
            Assert.Equal("10.6.1898", vztah.hodnotyStr[0]);
            // The child is placed below the parents, and the couple shares one row.
            Assert.True(Db[2].y > Db[0].y);
            Assert.Equal(Db[0].y, Db[1].y);
            Assert.True(Db.dataZmenena);
        }

        [Fact]
        public void MarriedSiblingsStandBesideTheirPartners()
        {
            Importuj("0 HEAD\n0 @K@ INDI\n1 NAME Karel\n0 @B@ INDI\n1 NAME Božena\n0 @M@ INDI\n1 NAME Marie\n0 @T@ INDI\n1 NAME Tomáš\n" +
                "0 @D1@ INDI\n1 NAME Petr\n0 @D2@ INDI\n1 NAME Jana\n0 @O@ INDI\n1 NAME Otec\n" +
                "0 @F1@ FAM\n1 HUSB @O@\n1 CHIL @K@\n1 CHIL @B@\n0 @F2@ FAM\n1 HUSB @K@\n1 WIFE @M@\n1 CHIL @D1@\n" +
                "0 @F3@ FAM\n1 HUSB @T@\n1 WIFE @B@\n1 CHIL @D2@\n0 TRLR\n");

            // The assertions assume indices follow file order: Karel 0, Božena 1, Marie 2, Tomáš
            // 3, Petr 4, Jana 5, Otec 6.
            Assert.Equal(7, Db.pocetLidi);
            Assert.All(Enumerable.Range(0, Db.pocetLidi), i => Assert.False(Db[i].PrekryvajiciSePanelRovn));
            // Karel 0, Božena 1, Marie 2, Tomáš 3: each couple side by side, each child under its parents.
            Assert.True(Db[0].x < Db[2].x && Db[2].x < Db[1].x && Db[1].x < Db[3].x);
            // Each child shares x with its father: Petr with Karel, Jana with Tomáš.
            Assert.Equal(Db[0].x, Db[4].x);
            Assert.Equal(Db[3].x, Db[5].x);
        }

        [Fact]
        public void ModelKeepsContinuedTextAndComparesContent()
        {
            SourceCitation citace = new SourceCitation();
            citace.LineValue = "první";
            // Each assignment to Continue adds one line, and Concatenate appends to the last added
            // line.
            citace.Continue = "druhý";
            citace.Continue = "třetí";
            citace.Concatenate = " konec";
            Assert.Equal("první", citace.SourceDescription);
            Assert.Equal(new[] { "druhý", "třetí konec" }, citace.AdditionalLines.Select(r => r.String).ToArray());

            // Optional values left out (agency, event date and place, call number) and lists compared by their items.
            string zdroj = "0 HEAD\n0 @S1@ SOUR\n1 TITL Matrika\n1 DATA\n2 EVEN BIRT\n2 NOTE a\n1 REPO @R1@\n2 CALN\n3 MEDI book\n1 NOTE p\n0 TRLR\n";
            Func<string, LineageLinkedGedcom> cti = text => GedcomReader.Read(Encoding.UTF8.GetBytes(text), null);
            // Two separate reads of the same text compare equal, so equality goes by content, not
            // by reference.
            Assert.Equal(cti(zdroj), cti(zdroj));
            // A change in a note nested under DATA breaks equality, and so does a change in the
            // record's own note.
            Assert.NotEqual(cti(zdroj), cti(zdroj.Replace("2 NOTE a", "2 NOTE b")));
            Assert.NotEqual(cti(zdroj), cti(zdroj.Replace("1 NOTE p", "1 NOTE q")));
            SourceCitation.Data_ data = new SourceCitation.Data_(), data2 = new SourceCitation.Data_();
            data.TextFromSource.Add(new ContinueableText("x"));
            data2.TextFromSource.Add(new ContinueableText("x"));
            // Both lists are separate instances holding equal items, and the two objects still
            // compare equal.
            Assert.Equal(data, data2);

            SourceRecord.Data_.Event udalost = new SourceRecord.Data_.Event(), udalost2 = new SourceRecord.Data_.Event();
            udalost.EventsRecorded.Add(GeneaGedcom.Meta.EventAttributeType.BIRT);
            udalost2.EventsRecorded.Add(GeneaGedcom.Meta.EventAttributeType.DEAT);
            Assert.NotEqual(udalost, udalost2);

            MarriageRecord svatba = new MarriageRecord("@M1@"), svatba2 = new MarriageRecord("@M1@");
            svatba.Officiator = "farář";
            // Both share the XRef @M1@, yet they differ because only one has an officiator.
            // Comparing with an object of another type gives false.
            Assert.NotEqual(svatba, svatba2);
            Assert.False(svatba.Equals(citace));
        }
    }
}
