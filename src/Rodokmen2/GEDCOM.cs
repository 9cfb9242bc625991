using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Point = System.Drawing.Point;
using GeneaGedcom;

namespace Rodokmen2
{
    /// <summary>
    /// Imports a GEDCOM file into the tree of a window: every individual becomes a person, the
    /// families link the partners and the children, and the people are laid out by generation.
    /// </summary>
    public class GEDCOM
    {
        string soubor;
        FormRP cil;
        Encoding kodovani;
        GEDCOM_ZastreseniNacteni zastreseni;

        const int roztecX = 150, roztecY = 180, okraj = 100;
        static readonly string[] mesice = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };

        /// <param name="kodovani">Null takes the encoding the file's header names.</param>
        public GEDCOM(string soubor, FormRP cil, Encoding kodovani, GEDCOM_ZastreseniNacteni zastreseni)
        {
            this.soubor = soubor;
            this.cil = cil;
            this.kodovani = kodovani;
            this.zastreseni = zastreseni;
        }

        public void Nacti()
        {
            LineageLinkedGedcom gedcom = GedcomReader.Read(soubor, kodovani);
            List<IndividualRecord> osoby = gedcom.Records.OfType<IndividualRecord>().ToList();
            List<FamilyRecord> rodiny = gedcom.Records.OfType<FamilyRecord>().ToList();
            Datab databaze = cil.databaze;

            Dictionary<string, Point> mista = Rozmisteni(osoby, rodiny);
            Dictionary<string, int> cisla = new Dictionary<string, int>();
            for (int i = 0; i < osoby.Count; i++)
            {
                IndividualRecord osoba = osoby[i];
                Pohlavi pohlavi = osoba.Sex == null ? Pohlavi.neznámé : osoba.Sex.Trim().ToUpperInvariant() == "M" ? Pohlavi.muž
                    : osoba.Sex.Trim().ToUpperInvariant() == "F" ? Pohlavi.žena : Pohlavi.neznámé;
                Point misto = mista[osoba.XRef ?? ""];
                int cislo = databaze.NovyClovek(pohlavi, misto.X, misto.Y, -1, -1, cil.panel, cil.nastaveni, true);
                if (osoba.XRef != null) cisla[osoba.XRef] = cislo;
                Vypln(databaze[cislo].hodnotyStr, osoba);
                zastreseni.NastavStavProgressBaru((i + 1) * 100 / (osoby.Count + 1));
            }

            foreach (FamilyRecord rodina in rodiny)
            {
                int muz = Cislo(cisla, rodina.HusbandXRef), zena = Cislo(cisla, rodina.WifeXRef);
                if (muz != -1 && zena != -1)
                {
                    // The link goes on whichever of the two has none yet, so earlier families stay.
                    if (databaze[zena].partner == -1) databaze[zena].partner = muz;
                    else if (databaze[muz].partner == -1) databaze[muz].partner = zena;
                    if (rodina.Marriage != null || rodina.Divorce != null)
                    {
                        Vztah vztah = new Vztah(muz, zena, rodina.Divorce != null ? TypVztahu.rozvedeni : TypVztahu.manzele, Zarovnani.naStred);
                        vztah.hodnotyStr[0] = rodina.Marriage == null ? "" : Datum(rodina.Marriage.DateString);
                        vztah.hodnotyStr[1] = rodina.Divorce == null ? "" : Datum(rodina.Divorce.DateString);
                        if (rodina.Divorce != null) vztah.barva = System.Drawing.Color.Red;
                        databaze.vztahy.Add(vztah);
                    }
                }
                int rodic = muz != -1 ? muz : zena;
                foreach (string dite in rodina.ChildXRefs)
                {
                    int cislo = Cislo(cisla, dite);
                    if (cislo != -1 && rodic != -1 && cislo != rodic) databaze[cislo].predek = rodic;
                }
            }

            zastreseni.NastavStavProgressBaru(100);
            databaze.SeznamyPartneru();
            databaze.panelyZnakPopisDopredu();
            databaze.KontrolaPozice(true);
            databaze.PrekresliVsechnyOsoby();
            databaze.DataZmenena();
        }

        static int Cislo(Dictionary<string, int> cisla, string xref)
        {
            int cislo;
            return xref != null && cisla.TryGetValue(xref.Trim(), out cislo) ? cislo : -1;
        }

        /// <summary>
        /// The fields of Popisky.vlastOsoby and the two dates from the record.
        /// </summary>
        static void Vypln(string[] hodnoty, IndividualRecord osoba)
        {
            if (osoba.Names.Count > 0)
            {
                PersonalName jmeno = osoba.Names[0];
                string[] krestni = (jmeno.GivenName ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                hodnoty[0] = jmeno.Prefix ?? "";
                hodnoty[1] = krestni.Length > 0 ? krestni[0] : "";
                hodnoty[2] = string.Join(" ", krestni.Skip(1).ToArray());
                hodnoty[4] = jmeno.Surname ?? "";
                // A second name (as after a marriage) gives the surname; the first is then the
                // birth surname.
                if (osoba.Names.Count > 1 && osoba.Names[1].Surname != null && osoba.Names[1].Surname != hodnoty[4])
                {
                    hodnoty[3] = hodnoty[4];
                    hodnoty[4] = osoba.Names[1].Surname;
                }
            }
            hodnoty[5] = string.Join("\r\n", osoba.Educations.Select(a => a.Text).Where(t => t != null).ToArray());
            hodnoty[6] = string.Join("\r\n", osoba.Occupations.Select(a => a.Text).Where(t => t != null).ToArray());
            hodnoty[7] = string.Join("\r\n", osoba.Notes.Select(n => n.Text).Where(t => t != null).ToArray()).Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
            if (osoba.Birth != null && osoba.Birth.Place != null) hodnoty[9] = osoba.Birth.Place.Text ?? "";
            if (osoba.Death != null && osoba.Death.Place != null) hodnoty[11] = osoba.Death.Place.Text ?? "";
            if (osoba.Address != null) hodnoty[14] = (osoba.Address.Text ?? "").Replace("\n", "\r\n");
            hodnoty[16] = string.Join(", ", osoba.Phones.ToArray());
            hodnoty[18] = string.Join(", ", osoba.Emails.ToArray());
            if (osoba.Birth != null) hodnoty[Popisky.pocetVlastOsoby] = Datum(osoba.Birth.DateString);
            if (osoba.Death != null) hodnoty[Popisky.pocetVlastOsoby + 1] = Datum(osoba.Death.DateString);
        }

        /// <summary>
        /// A GEDCOM date as the program writes dates: "12 MAY 1925" is 12.5.1925, "MAY 1925" is
        /// 5.1925; anything else stays as written.
        /// </summary>
        public static string Datum(string datum)
        {
            if (datum == null) return "";
            Match m = Regex.Match(datum.Trim(), @"^(?:(\d{1,2}) )?([A-Za-z]{3}) (\d{3,4})$");
            int mesic = m.Success ? Array.IndexOf(mesice, m.Groups[2].Value.ToUpperInvariant()) + 1 : 0;
            if (mesic == 0) return datum.Trim();
            return (m.Groups[1].Success ? m.Groups[1].Value + "." : "") + mesic + "." + m.Groups[3].Value;
        }

        /// <summary>
        /// Rows by generation, a child a row below its parents; in a row the partners of each
        /// family stand side by side.
        /// </summary>
        static Dictionary<string, Point> Rozmisteni(List<IndividualRecord> osoby, List<FamilyRecord> rodiny)
        {
            Dictionary<string, int> generace = new Dictionary<string, int>();
            foreach (IndividualRecord osoba in osoby) generace[osoba.XRef ?? ""] = 0;
            // Each pass can only raise a generation; as many passes as people end even a cycle.
            for (int krok = 0, zmena = 1; zmena > 0 && krok < osoby.Count; krok++)
            {
                zmena = 0;
                foreach (FamilyRecord rodina in rodiny)
                {
                    int g = Math.Max(Generace(generace, rodina.HusbandXRef), Generace(generace, rodina.WifeXRef));
                    foreach (string rodic in new string[] { rodina.HusbandXRef, rodina.WifeXRef })
                        if (rodic != null && generace.ContainsKey(rodic) && generace[rodic] < g) { generace[rodic] = g; zmena++; }
                    foreach (string dite in rodina.ChildXRefs)
                        if (generace.ContainsKey(dite) && generace[dite] < g + 1) { generace[dite] = g + 1; zmena++; }
                }
            }
            // Each person with its partners, and theirs, makes a group that stands side by side.
            List<List<string>> skupiny = new List<List<string>>();
            foreach (string xref in rodiny.SelectMany(r => new string[] { r.HusbandXRef, r.WifeXRef }.Concat(r.ChildXRefs)).Concat(generace.Keys.ToList()))
            {
                if (xref == null || !generace.ContainsKey(xref) || skupiny.Any(s => s.Contains(xref))) continue;
                List<string> skupina = new List<string> { xref };
                for (int i = 0; i < skupina.Count; i++)
                    foreach (FamilyRecord rodina in rodiny)
                    {
                        string partner = rodina.HusbandXRef == skupina[i] ? rodina.WifeXRef : rodina.WifeXRef == skupina[i] ? rodina.HusbandXRef : null;
                        if (partner != null && generace.ContainsKey(partner) && !skupina.Contains(partner)) skupina.Add(partner);
                    }
                skupiny.Add(skupina);
            }
            // The parent the import links a child to: the husband, else the wife.
            Dictionary<string, string> rodice = new Dictionary<string, string>();
            foreach (FamilyRecord rodina in rodiny)
                foreach (string dite in rodina.ChildXRefs)
                    rodice[dite] = rodina.HusbandXRef != null && generace.ContainsKey(rodina.HusbandXRef) ? rodina.HusbandXRef : rodina.WifeXRef;
            // Row by row, the groups are ordered by their parents' places and none stands left of them.
            Dictionary<string, Point> mista = new Dictionary<string, Point>();
            foreach (int g in generace.Values.Distinct().OrderBy(g => g).ToList())
            {
                int x = okraj;
                foreach (List<string> skupina in skupiny.Where(s => generace[s[0]] == g).OrderBy(s => s.Min(xref => Misto(mista, rodice, xref))).ToList())
                {
                    x = Math.Max(x, skupina.Min(xref => Misto(mista, rodice, xref)));
                    foreach (string xref in skupina)
                    {
                        mista[xref] = new Point(x, okraj + g * roztecY);
                        x += roztecX;
                    }
                }
            }
            return mista;
        }

        /// <summary>
        /// The X of the person's parent where it stands already, else the left edge.
        /// </summary>
        static int Misto(Dictionary<string, Point> mista, Dictionary<string, string> rodice, string xref)
        {
            string rodic;
            return rodice.TryGetValue(xref, out rodic) && rodic != null && mista.ContainsKey(rodic) ? mista[rodic].X : okraj;
        }

        static int Generace(Dictionary<string, int> generace, string xref)
        {
            return xref != null && generace.ContainsKey(xref) ? generace[xref] : 0;
        }
    }
}
