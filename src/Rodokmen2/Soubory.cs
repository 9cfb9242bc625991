using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The file of the tree shown in a program window: new, open, save and save as. The tree is
    /// written with BinaryFormatter, as its classes are marked for.
    /// </summary>
    public class Soubory
    {
        /// <summary>
        /// What a tree file holds: the people, the relations and the tree's own settings.
        /// </summary>
        [Serializable]
        public class SouborRodokmenu
        {
            public Clovek[] lide;
            public ArrayList vztahy;
            public string jmeno, autor, klicSlova, komentar, font, UploadNazevRodokmenu;
            public bool kontrolovatDatumy, skrtatMrtve, vekVeZnaku, dotazUlozPriZmene;
            public int mriz;
        }

        public const string filtr = "Rodokmen (*.rp2)|*.rp2|Všechny soubory (*.*)|*.*";

        FormRP formRP;

        /// <summary>
        /// True when the file could be read but not written.
        /// </summary>
        public bool otevrenoJenKeCteni = false;

        /// <summary>
        /// The file of the tree, or null while it has not been saved.
        /// </summary>
        public string cesta;

        public Soubory(FormRP formRP)
        {
            this.formRP = formRP;
        }

        /// <summary>
        /// Asks whether to save the changes, where the tree wants it; false means the user
        /// cancelled, or the saving did not happen.
        /// </summary>
        public bool DotazUlozit()
        {
            if (!formRP.databaze.dataZmenena || !formRP.nastaveni.dotazUlozPriZmene)
                return true;
            DialogResult odpoved = MessageBox.Show(formRP, "Chcete uložit změny v rodokmenu " + formRP.nastaveni.jmenoOriznute + "?",
                "Uložení změn", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (odpoved == DialogResult.Cancel) return false;
            return odpoved == DialogResult.No || Uloz();
        }

        public void Novy()
        {
            if (!DotazUlozit()) return;
            formRP.NovyRodokmen();
            cesta = null;
            otevrenoJenKeCteni = false;
            formRP.nastaveni.jmeno = formRP.nastaveni.defaultJmeno;
        }

        public void OtevritDialog()
        {
            if (!DotazUlozit()) return;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = filtr;
            if (ofd.ShowDialog(formRP) == DialogResult.OK)
                Otevri(ofd.FileName);
        }

        /// <summary>
        /// Reads the tree of the file into the window in place of the one shown.
        /// </summary>
        public bool Otevri(string soubor)
        {
            SouborRodokmenu data;
            try
            {
                using (FileStream fs = new FileStream(soubor, FileMode.Open, FileAccess.Read))
                {
                    data = (SouborRodokmenu)new BinaryFormatter().Deserialize(fs);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(formRP, "Soubor " + soubor + " nelze otevřít.\n\n" + exc.Message, "Chyba otevírání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            formRP.NovyRodokmen();
            Nastav nastaveni = formRP.nastaveni;
            cesta = soubor;
            otevrenoJenKeCteni = JenKeCteni(soubor);
            nastaveni.autor = data.autor;
            nastaveni.klicSlova = data.klicSlova;
            nastaveni.komentar = data.komentar;
            nastaveni.font = data.font;
            nastaveni.UploadNazevRodokmenu = data.UploadNazevRodokmenu;
            nastaveni.kontrolovatDatumy = data.kontrolovatDatumy;
            nastaveni.skrtatMrtve = data.skrtatMrtve;
            nastaveni.vekVeZnaku = data.vekVeZnaku;
            nastaveni.dotazUlozPriZmene = data.dotazUlozPriZmene;
            nastaveni.mriz = data.mriz;
            Datab databaze = formRP.databaze;
            // A damaged file may end early; what is missing is put right by KontrolaKonzistence.
            foreach (Clovek clovek in data.lide)
            {
                if (clovek == null || clovek.hodnotyStr == null) break;
                int cislo = databaze.NovyClovek(clovek.pohlavi, clovek.x, clovek.y, clovek.predek, clovek.partner, formRP.panel, nastaveni, true);
                databaze[cislo].PrepisUdaje(clovek, true);
            }
            databaze.vztahy = data.vztahy;
            databaze.KontrolaKonzistence();
            databaze.SeznamyPartneru();
            databaze.panelyZnakPopisDopredu();
            databaze.KontrolaPozice(true);
            databaze.PrekresliVsechnyOsoby();
            nastaveni.jmeno = data.jmeno;
            databaze.DataUlozena();
            formRP.ZmenaOznaceni();
            return true;
        }

        /// <summary>
        /// True when the file is marked read-only or cannot be opened for writing.
        /// </summary>
        static bool JenKeCteni(string soubor)
        {
            if ((File.GetAttributes(soubor) & FileAttributes.ReadOnly) != 0) return true;
            try
            {
                using (new FileStream(soubor, FileMode.Open, FileAccess.ReadWrite)) { }
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Saves to the tree's file; a new or read-only tree asks for a name.
        /// </summary>
        public bool Uloz()
        {
            if (cesta == null || otevrenoJenKeCteni)
                return UlozJako();
            return UlozDo(cesta);
        }

        public bool UlozJako()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = filtr;
            sfd.AddExtension = true;
            if (sfd.ShowDialog(formRP) != DialogResult.OK) return false;
            return UlozDo(sfd.FileName);
        }

        /// <summary>
        /// Writes the tree to the file, which becomes the tree's file. A tree still under the
        /// default name takes the file's name.
        /// </summary>
        public bool UlozDo(string soubor)
        {
            Nastav nastaveni = formRP.nastaveni;
            Datab databaze = formRP.databaze;
            SouborRodokmenu data = new SouborRodokmenu();
            data.lide = new Clovek[databaze.pocetLidi];
            for (int i = 0; i < databaze.pocetLidi; i++) data.lide[i] = databaze[i];
            data.vztahy = databaze.vztahy;
            if (nastaveni.jmeno == nastaveni.defaultJmeno)
                nastaveni.jmeno = Path.GetFileNameWithoutExtension(soubor);
            data.jmeno = nastaveni.jmeno;
            data.autor = nastaveni.autor;
            data.klicSlova = nastaveni.klicSlova;
            data.komentar = nastaveni.komentar;
            data.font = nastaveni.font;
            data.UploadNazevRodokmenu = nastaveni.UploadNazevRodokmenu;
            data.kontrolovatDatumy = nastaveni.kontrolovatDatumy;
            data.skrtatMrtve = nastaveni.skrtatMrtve;
            data.vekVeZnaku = nastaveni.vekVeZnaku;
            data.dotazUlozPriZmene = nastaveni.dotazUlozPriZmene;
            data.mriz = nastaveni.mriz;
            try
            {
                using (FileStream fs = new FileStream(soubor, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(fs, data);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(formRP, "Rodokmen nelze uložit do souboru " + soubor + ".\n\n" + exc.Message, "Chyba ukládání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            cesta = soubor;
            otevrenoJenKeCteni = false;
            databaze.DataUlozena();
            return true;
        }
    }
}
