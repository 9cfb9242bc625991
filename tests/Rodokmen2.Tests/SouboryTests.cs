/*
 * Saves and opens tree files through okno.soubory, in a temp file with a unique .rp2 name for each
 * test. The tests cover a full save-and-open round trip, opening a read-only file, and opening a
 * file written straight with BinaryFormatter that holds a damaged people array. Dispose removes
 * the file before the base class closes the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rodokmen2;
using Xunit;

namespace Rodokmen2.Tests
{
    public class SouboryTests : OknoTest
    {
        string soubor = Path.Combine(Path.GetTempPath(), "rodokmen-test-" + Guid.NewGuid().ToString("N") + ".rp2");

        /// <summary>
        /// The read-only attribute is cleared first, because File.Delete throws on a read-only
        /// file, and the ReadOnlyFileOpensReadOnly test leaves one behind.
        /// </summary>
        public override void Dispose()
        {
            if (File.Exists(soubor))
            {
                File.SetAttributes(soubor, FileAttributes.Normal);
                File.Delete(soubor);
            }
            base.Dispose();
        }

        [Fact]
        public void SavedTreeOpensAgainWithLinksRelationsPicturesAndSettings()
        {
            Rodina();
            Db[2].hodnotyStr[1] = "Petr";
            Obr obr = new Obr(new Obrazek(new Bitmap(40, 20), false));
            obr.hodnotyStr[0] = "Portrét";
            Db[2].obrazky.Add(obr);
            Db.pridejVztah(new Vztah(0, 1, TypVztahu.manzele, Zarovnani.vlevo));
            okno.nastaveni.autor = "Jana";
            okno.nastaveni.mriz = 20;
            okno.nastaveni.vekVeZnaku = false;
            // A successful save clears the changed flag and puts the file name, without its
            // extension, in the window title.
            Assert.True(okno.soubory.UlozDo(soubor));
            Assert.False(Db.dataZmenena);
            string nazev = Path.GetFileNameWithoutExtension(soubor);
            Assert.Equal(nazev, okno.Text);

            // Novy resets the window to an empty, unnamed tree, so everything checked after Otevri
            // must come from the file.
            okno.soubory.Novy();
            Assert.Equal(0, Db.pocetLidi);
            Assert.Equal("Nový projekt", okno.Text);
            Assert.True(okno.soubory.Otevri(soubor));

            Assert.Equal(3, Db.pocetLidi);
            Assert.Equal(0, Db[1].partner);
            Assert.Equal(0, Db[2].predek);
            Assert.Equal("Petr", Db[2].hodnotyStr[1]);
            Assert.Equal("Portrét", Db[2].obrazky[0].ToString());
            Assert.Equal(40, ((Obr)Db[2].obrazky[0]).obr.GetObr().Width);
            Assert.Equal(TypVztahu.manzele, Db.najdiVztah(0, 1, false).typ);
            Assert.Equal("Jana", okno.nastaveni.autor);
            Assert.Equal(20, okno.nastaveni.mriz);
            Assert.False(okno.nastaveni.vekVeZnaku);
            Assert.Equal(nazev, okno.Text);
            // After opening, the child's vertical line has a height again, so the line panels are
            // rebuilt from the loaded links.
            Assert.True(Db[2].panely.panelHorni.Height > 0);

            Db.NovyClovek(Pohlavi.zvíře, 100, 100, -1, -1, okno.panel, okno.nastaveni, false);
            // Any change after opening marks the title with a trailing "*".
            Assert.Equal(nazev + "*", okno.Text);
        }

        [Fact]
        public void ReadOnlyFileOpensReadOnly()
        {
            Rodina();
            okno.soubory.UlozDo(soubor);
            File.SetAttributes(soubor, FileAttributes.ReadOnly);

            Assert.True(okno.soubory.Otevri(soubor));
            Assert.True(okno.soubory.otevrenoJenKeCteni);
            // A read-only file still opens. It is flagged otevrenoJenKeCteni, and the title ends
            // with the " (Jen ke čtení)" suffix.
            Assert.EndsWith(" (Jen ke čtení)", okno.Text);
        }

        [Fact]
        public void DamagedPeopleArrayIsRepairedOnOpen()
        {
            Rodina();
            // Before copying, the woman is pointed at the child (2) as her parent, and the child
            // is then left out of the array as null.
            Db[1].predek = 2;
            Soubory.SouborRodokmenu data = new Soubory.SouborRodokmenu();
            data.lide = new Clovek[] { (Clovek)Static.Kopiruj(Db[0]), (Clovek)Static.Kopiruj(Db[1]), null };
            data.vztahy = new System.Collections.ArrayList { new Vztah(0, 2, TypVztahu.specialni, Zarovnani.naStred) };
            data.jmeno = "Poškozený";
            data.font = okno.nastaveni.font;
            // The file is written straight with BinaryFormatter and does not go through the
            // program's own save.
            using (FileStream fs = new FileStream(soubor, FileMode.Create))
                new BinaryFormatter().Serialize(fs, data);

            Assert.True(okno.soubory.Otevri(soubor));
            // Opening drops the null entry, which leaves two people. It clears the parent link
            // that pointed at the missing person and keeps the partner link. It also removes the
            // special relation to person 2.
            Assert.Equal(2, Db.pocetLidi);
            Assert.Equal(-1, Db[1].predek);
            Assert.Equal(0, Db[1].partner);
            Assert.Empty(Db.vztahy);
        }
    }
}
