/*
 * Keeps the family tree's people in a fixed-size array indexed by person number, keeps their
 * relationships in a list, and carries out edits on them: adding, removing with renumbering,
 * clipboard copy and paste, and undo and redo. People refer to each other only by array index
 * (partner, predek, the partner1 and partner2 of a relation), so removing or reinserting someone
 * shifts the array and adjusts every stored index at or above the affected slot. Edits record Krok
 * objects whose DilciKrok parts carry back and forward delegates; ProvedAkciZpet runs them in
 * reverse with zpet, ProvedAkciVpred in order with vpred, and both then rebuild partner lists and
 * check consistency. Redrawing is batched: callers queue person indices with PridatKPrekresleni,
 * and Prekresli later draws only those and then looks for overlapping line panels. Mutating
 * methods call DataZmenena, which marks the data unsaved and adds an asterisk to the window title.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Rodokmen2
{
	/// <summary>
	/// Datab_.
	/// </summary>
	/// 
	public class Datab
	{
        /// <summary>
        /// Backing field for zobrazenPanelRychlaZmena; while it is true,
        /// NastavDostupnostTlacitekVlozitAtdCloveci turns off select-all, the clipboard commands
        /// and every command that needs a selection.
        /// </summary>
        private bool ZobrazenPanelRychlaZmena;

        public bool zobrazenPanelRychlaZmena
        {
            get { return ZobrazenPanelRychlaZmena; }
            set { ZobrazenPanelRychlaZmena = value; }
        }

        /// <summary>
        /// The asterisk is appended only on the first change after a save, because the title is
        /// rebuilt from jmenoOriznute each time, so repeated calls never stack asterisks.
        /// </summary>
        public void DataZmenena()
        {
            if (dataZmenena == false)
            {
                formRP.Text = formRP.nastaveni.jmenoOriznute + "*";
            }
            dataZmenena = true;
            // nejakaZmena is only ever set here and DataUlozena does not clear it, so it stays
            // true after any change even once the data has been saved.
            nejakaZmena = true;

        }

        /// <summary>
        /// Clears only the unsaved flag and restores the plain title; nejakaZmena keeps its value.
        /// </summary>
        public void DataUlozena()
        {
            dataZmenena = false;
            formRP.Text = formRP.nastaveni.jmenoOriznute;
        }

		/// <summary>
		/// Slouží pro ukládání vztahů.
		/// </summary>
		public ArrayList
            vztahy = new ArrayList();

        /// <summary>
        /// dataZmenena means unsaved since the last DataUlozena; nejakaZmena means changed at least
        /// once.
        /// </summary>
        public bool dataZmenena;
        public bool nejakaZmena;
        public FormRP formRP;
        public UrcovatVztah urcovatVztah;

        /// <summary>
        /// ZakazEventKresleni is held true for the whole of PrekresliZoom. When presun is true,
        /// Prekresli draws only the sign and description panels and skips line panels, the main
        /// panel and the overlap check.
        /// </summary>
        public bool ZakazEventKresleni;
        public bool presun;

        // Kolik je v rodokmenu lidí vytvořených.
        private int
            pocet = 0;
        

        // Kolik lze v rodokmenu vytvořit lidí.
        private Clovek[]
            datab = new Clovek[100000];

        /// <summary>
        /// Ukládá information o tom, zda byl již vložen první partnerský vztah
        /// </summary>
        bool
            vlozenPrvniPartnerskyVztah = false,
            vlozenPrvniSpecialniVztah = false;
        
        /// <summary>
        /// Hint prefix; VyblikejNapoveduPartnerskyVztah and VyblikejNapoveduSpecialniVztah append
        /// the kind of relation to finish the sentence.
        /// </summary>
        string
            napovedaVztah = "Pomocí vlastností vztahů (nabídka člověk) je možné nastavit detailní informace o právě vloženém ";

        /// <summary>
        /// Stops the overlap check in Prekresli from recursing: the check turns it off, redraws,
        /// and turns it back on.
        /// </summary>
        private bool kontrolovatPrekryti = true;

        /// <summary>
        /// prekreslitSeznam queues person indices waiting for redraw (boxed ints, duplicates
        /// allowed). provedeneAkce is the undo stack with the newest Krok last, and akceVpred is
        /// the redo stack, also newest last.
        /// </summary>
        private ArrayList
            prekreslitSeznam = new ArrayList(),
            provedeneAkce = new ArrayList(),
            akceVpred = new ArrayList();

        /// <summary>
        /// The helper is built from the formRP parameter, so it does not depend on this.formRP,
        /// which is assigned only on the next line.
        /// </summary>
        public Datab(FormRP formRP, Vlastnosti vlast)
        {
            // Konstruktor.
            urcovatVztah = new UrcovatVztah(formRP, this);
            this.formRP = formRP;
        }

        /// <summary>
        /// Volá se při změně vztahů nebo zabíjení člověka.
        /// </summary>
        public void PrekreslitVlast()
        {
            // The properties view is refreshed only when the form holds one.
            if (formRP.vlast != null)
            {
                formRP.vlast.Prepis();
            }
        }

        #region tvořeníván lidí

        /// <summary>
        /// Appends without looking for an existing relation of the same pair and kind, and queues
        /// no redraw.
        /// </summary>
        public void pridejVztah(Vztah vztah)
        {
            vztahy.Add(vztah);
            DataZmenena();
        }

        /// <summary>
        /// Removes at most one relation: the first whose pair matches in either order and whose
        /// kind fits, meaning special when vztahSpecialni is true and any non-special type when it
        /// is false. Returns false when nothing matched.
        /// </summary>
        public bool odeberVztah(int partner1, int partner2, bool vztahSpecialni)
        {
            // Vrací True, jestliže byl vztah úspěšně odebrán.
            for (int a = 0; a < vztahy.Count; a++)
                if (rovnostPartneru(a, partner1, partner2))
                    if ((((Vztah)vztahy[a]).typ == TypVztahu.specialni && vztahSpecialni != false) || (((Vztah)vztahy[a]).typ != TypVztahu.specialni && vztahSpecialni == false))
                    {
                        vztahy.RemoveAt(a);
                        DataZmenena();
                        PrekreslitVlast();
                        return true;
                    }
            return false;
        }

        /// <summary>
        /// Must run after the person at index od has left the array: relations touching od are
        /// dropped and partner indices above od drop by one to follow the compaction. Example with
        /// od 3: relation (2,5) becomes (2,4) and relation (3,4) is removed.
        /// </summary>
        private void setrasejVztahy(int od)
        {
            // Metoda je volána, zabije-li se člověk.

            for (int a = 0; a < vztahy.Count; a++)    // Procházení jednotlivých vztahů.
            {
                // Nejprve se ze seznamu vztahů vyjme ten, kterého se člověk týkal.
                if (((Vztah)vztahy[a]).partner1 == od || ((Vztah)vztahy[a]).partner2 == od)
                {
                    // The next relation moves into index a, so it is checked in the next pass.
                    vztahy.RemoveAt(a--);
                    continue;
                }

                // Dále se snížuje o jedna číslo každého partnera větši, než je índex mrtvého člověka.
                if (((Vztah)vztahy[a]).partner1 > od) ((Vztah)vztahy[a]).partner1--;
                if (((Vztah)vztahy[a]).partner2 > od) ((Vztah)vztahy[a]).partner2--;

            }
        }

        #endregion

        #region existuje vztah,  najdi vztah, kopíruj vztah
        /// <summary>
        /// Zjistí, zda existuje vztah mezi partnery a případně vrátí jeho kopii, kterou lze vložit do schránky
        /// </summary>
        /// <param name="partner1">Číslo partnera.</param>
        /// <param name="partner2">Číslo druhého partnera.</param>
        /// <param name="specialni">Zda se jedná o speciální vztah.</param>
        /// <returns>Vrací vztah, nemá-li existovat nebo je-li kopírování neúspěšné, vrace null</returns>
        public Vztah existujeVztah(int partner1, int partner2, bool specialni)
        {
            // Vztah může být specialni nebo ne.
            for (int a = 0; a < vztahy.Count; a++)
            {
                // Pair order does not matter, and the kind test below matches odeberVztah, so this
                // finds the relation odeberVztah would remove.
                if (rovnostPartneru(a, partner1, partner2))
                {
                    if ((((Vztah)vztahy[a]).typ == TypVztahu.specialni && specialni != false) || (((Vztah)vztahy[a]).typ != TypVztahu.specialni && specialni == false))
                    {
                        // A copy is returned, so callers such as the undo records and the
                        // clipboard can keep it after the stored relation is removed or changed.
                        return KopirujVztah(a);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Zjistí, zda existuje vztah mezi partnery a případně vrátí jeho referenci
        /// </summary>
        /// <param name="partner1">Číslo partnera.</param>
        /// <param name="partner2">Číslo druhého partnera.</param>
        /// <param name="specialni">Zda se jedná o speciální vztah.</param>
        /// <returns>Vrací vztah, nemá-li existovat vrace null</returns>
        public Vztah najdiVztah(int partner1, int partner2, bool specialni)
        {
            // Vztah může být specialni nebo ne.
            for (int a = 0; a < vztahy.Count; a++)
            {
                // Same search as existujeVztah, but the stored instance itself is returned, so
                // changes the caller makes to it change the tree directly.
                if (rovnostPartneru(a, partner1, partner2))
                {
                    if ((((Vztah)vztahy[a]).typ == TypVztahu.specialni && specialni != false) || (((Vztah)vztahy[a]).typ != TypVztahu.specialni && specialni == false))
                    {
                        return (Vztah)vztahy[a];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// i is a position in the relation list, not a person number.
        /// </summary>
        public Vztah KopirujVztah(int i)
        {
            return KopirujVztah((Vztah)vztahy[i]);
        }

        /// <summary>
        /// hodnotyStr and zobrazit get new arrays through Clone, so editing the copy's arrays
        /// leaves the source's arrays unchanged; barva and ikona are assigned as they are.
        /// </summary>
        public Vztah KopirujVztah(Vztah vztahZdroj)
        {
            Vztah vztah = new Vztah(vztahZdroj.partner1, vztahZdroj.partner2, vztahZdroj.typ, vztahZdroj.zarovnani);
            vztah.hodnotyStr = (string[])vztahZdroj.hodnotyStr.Clone();
            vztah.zobrazit = (bool[])vztahZdroj.zobrazit.Clone();
            vztah.barva = vztahZdroj.barva;
            vztah.ikona = vztahZdroj.ikona;

            return vztah;
        }

        #endregion

        #region speciální vztah
        /// <summary>
        /// Returns the stored relations, not copies, of type special in which the person is either
        /// partner. It compares against clovek.cislo, so it relies on cislo equalling the person's
        /// array index.
        /// </summary>
        public List<Vztah> SpecialniVztahyCloveka(Clovek clovek)
        {
            List<Vztah> specialni = new List<Vztah>();
            foreach (Vztah vztah in this.vztahy)
            {
                if ((vztah.partner1 == clovek.cislo || vztah.partner2 == clovek.cislo) && vztah.typ == TypVztahu.specialni)
                {
                    specialni.Add(vztah);
                }
            }
            return specialni;
        }
        #endregion

        /// <summary>
        /// Unlike odeberVztah the loop does not stop at a match, so every matching entry is
        /// replaced, all by the same vztah instance.
        /// </summary>
        public void upravVztah(int partner1, int partner2, Vztah vztah, bool specialni)
        {
            for (int a = 0; a < vztahy.Count; a++)
            {
                if (rovnostPartneru(a, partner1, partner2))
                {
                    if ((specialni && ((Vztah)vztahy[a]).typ == TypVztahu.specialni) || (!specialni && ((Vztah)vztahy[a]).typ != TypVztahu.specialni))
                    {
                        vztahy[a] = vztah;
                        DataZmenena();
                        PrekreslitVlast();
                    }
                }
            }
        }

        /// <summary>
        /// True when relation i joins the two people in either order, for example (4,7) matches
        /// both (4,7) and (7,4).
        /// </summary>
        private bool rovnostPartneru(int i, int partner1, int partner2)
        {
            return (((Vztah)vztahy[i]).partner1 == partner1 && ((Vztah)vztahy[i]).partner2 == partner2)
                                || (((Vztah)vztahy[i]).partner1 == partner2 && ((Vztah)vztahy[i]).partner2 == partner1);
        }

        /// <summary>
        /// Number of used slots; valid person indices run from 0 to pocet - 1.
        /// </summary>
        public int pocetLidi
        {
            // Vlastnost vyjadřující počet lidí v databázi.
            get
            {
                return pocet;
            }
        }

        /// <summary>
        /// Reads and writes the raw array without checking against pocet, and the setter does not
        /// change the count.
        /// </summary>
        public Clovek this[int index]
        {
            // Při indexaci se návratovou hodnotou je index-tý člověk v databázi.
            get
            {
                return datab[index];
            }
            set
            {
                datab[index] = value;
            }
        }

        /// <summary>
        /// Shows the hint only for the first partner relation; NovyClovek re-arms it when the tree
        /// gets its first person.
        /// </summary>
        public void VyblikejNapoveduPartnerskyVztah()
        {
            if (!vlozenPrvniPartnerskyVztah)
            {
                formRP.statusBar.SetTextNapoveda(napovedaVztah + "partnerském vztahu", true, true);
                vlozenPrvniPartnerskyVztah = true;
            }
        }

        public void VyblikejNapoveduSpecialniVztah()
        {
            if (!vlozenPrvniSpecialniVztah)
            {
                formRP.statusBar.SetTextNapoveda(napovedaVztah + "speciálním vztahu", true, true);
                vlozenPrvniSpecialniVztah = true;
            }
        }

		/// <summary>
		/// Přidání nového člověka do rodokmenu
		/// </summary>
		/// <param name="pohlavi"></param>
		/// <param name="x">Jeho souřadnice x.</param>
		/// <param name="y">Jeho souřadnice y.</param>
		/// <param name="predek">Předek člověka.</param>
        /// <param name="partner">Partner člověka.</param>
		/// <returns>Vrací index člověka v poli.</returns>
		public int NovyClovek(Pohlavi pohlavi, int x, int y, int predek, int partner,Panel panel, 
			Nastav nastaveni, bool oteviraniSouboru)
		{
			// The new person takes slot pocet, and that slot number becomes its cislo; the array
			// holds at most 100000 people.
			datab[pocet] = new Clovek(pohlavi,x,y,predek,partner,panel,nastaveni,this,pocet);
            pocet++;
            
            // While a file is being opened only the slot is filled; z-order, partner lists, hints
            // and the unsaved flag are not touched here.
            if (oteviraniSouboru == false)
            {
                // Sign and description panels of every person are brought to the front again so
                // the new person's other panels do not cover them.
                for (int a = 0; a < pocet; a++)
                {
                    datab[a].panely.panelZnak.BringToFront();
                    datab[a].panely.panelPopis.BringToFront();
                }

				// Partner groups and child arrays are rebuilt for everyone, since the new person
				// may be linked by predek or partner.
				SeznamyPartneru();
                // When this is the tree's first person, an editing hint is shown and the one-time
                // relation hints are re-armed.
                if (pocet == 1)
                {
                    if (Registry.poVlozeniRychlaZmena)
                        formRP.statusBar.SetTextNapoveda("Pomocí tohoto panelu (rychlá změna údajů) je možné změnit základní údaje. K detailní editaci požijde vlastnosti v nabídce člověk (kláv. zkratka Enter)", true, true);
                    else
                        formRP.statusBar.SetTextNapoveda("Údaje je možné editovat pomocí rychlé změny (kláv. zkratka F2) nebo vlastností v nabídce člověk (Enter)", true, true);
                    vlozenPrvniPartnerskyVztah = false;
                    vlozenPrvniSpecialniVztah = false;
                }

				DataZmenena();
            }
		
			// pocet has already been incremented, so pocet - 1 is the new person's index.
			return pocet - 1;
		}

		/// <summary>
		/// Same z-order pass as NovyClovek does after an insert.
		/// </summary>
		public void panelyZnakPopisDopredu()
		{
			for (int a = 0; a < pocet; a++)
			{
				datab[a].panely.panelZnak.BringToFront();
				datab[a].panely.panelPopis.BringToFront();
			}
		}

		public void OdstranOznacene(bool zadatPotvrzeni)
		{
			//sdělení, pokud není člověk označen.
			if (OznacenoPocet() == 0)
				return;

            // The name given here is replaced in both branches below.
            Krok krok = new Krok("Vyjmutí osob"
                + (this.OznacenoPocet() == 1 ? "y" : ""));

			// smazání, pokud je setrvéno na odstranění.
			string text;
			if(this.OznacenoPocet() == 1)
			{
				text = "Opravdu chcete odstranit tuto osobu?";
                krok.nazev = "Ostranění osoby";
			}
			else 
			{
				text = "Opravdu chcete odstranit všechny označené osoby?";
                krok.nazev = "Ostranění osob";
			}
			// With zadatPotvrzeni false the people are removed without asking.
			if(!zadatPotvrzeni || MessageBox.Show(text,"Odstranění",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
			{
                try {
                    // If closing the quick-change panel throws, the method returns before anything
                    // is removed, and KontrolaPozice is not run either.
                    ZrusPanelyPrepisPolozku(true);
                } catch {
                    return;
                }

                // OdstranCloveka compacts the array, so the next person slides into index a; a--
                // makes the loop look at that slot again.
                for (int a = 0; a < pocetLidi; a++)
                {
                    if (datab[a].Oznaceno)
                    {
                        Pridej(krok.dilciKroky, OdstranCloveka(a));
                        a--;
                    }
                }

                // All removed people and the links rewired around them form a single undo step.
                PridejAkci(krok);
			}
			
			// Runs even when the user cancelled the dialog.
			KontrolaPozice(true);
		}

        /// <summary>
        /// Appends every element of zdroj to cil in order.
        /// </summary>
        private void Pridej(ArrayList cil, ArrayList zdroj)
        {
            for (int index = 0; index < zdroj.Count; index++)
            {
                cil.Add(zdroj[index]);
            }
        }

        /// <summary>
        /// Odstraňuje člověka z rodokmenu.
        /// </summary>
        /// <param name="cislo">Číslo člověka v poli.</param>
        /// <returns>Krok pro jeho vrácení zpět.</returns>
        private ArrayList OdstranCloveka(int cislo)
        {
            int indexCasti, partnerPrepisu;
            int predek;
            // Indices queued here are taken before the array is compacted, so any index above
            // cislo is reduced by one to match the slots after removal. Example: removing 3 with
            // predecessor 5 queues 4.
            if (datab[cislo].predek != -1)
            {
                predek = datab[cislo].predek;
                this.PridatKPrekresleni(predek > cislo ? predek - 1 : predek);
            }
            // Starts at 1 because partneri[0] is always the person itself (see Partneri).
            for (int index = 1; index < datab[cislo].pocetPartneru; index++)
            {
                partnerPrepisu = datab[cislo].partneri[index];
                this.PridatKPrekresleni(partnerPrepisu > cislo ? partnerPrepisu - 1 : partnerPrepisu);
            }
            for (int index = 0; index < datab[cislo].potomci.Length; index++)
            {
                int potomek = datab[cislo].potomci[index];
                this.PridatKPrekresleni(potomek > cislo ? potomek - 1 : potomek);
            }

            ArrayList dilciKroky = new ArrayList();
            // All seven panels of the person are detached from the container panel.
            Panel panel = datab[cislo].panel;

            panel.Controls.Remove(this[cislo].panely.panelHorni);
            panel.Controls.Remove(this[cislo].panely.panelPopis);
            panel.Controls.Remove(this[cislo].panely.panelRovn);
            panel.Controls.Remove(this[cislo].panely.panelZnak);
            panel.Controls.Remove(this[cislo].panely.panelDolni);
            panel.Controls.Remove(this[cislo].panely.panelVztah);
            panel.Controls.Remove(this[cislo].panely.panelKPredkum);

            int casticCislo;
            int[] casticPoleIndexu;
            // casticPoleIndexu holds the partner group, with cislo at index 0 and its own partner,
            // if any, at index 1.
            Partneri(cislo, out casticCislo, out casticPoleIndexu);

            // A person with no partners leaves orphans: every child loses its predek and becomes
            // -1.
            if (casticCislo == 1)
            {
                Pridej(dilciKroky, OdstranPotomky(casticPoleIndexu[0]));

            }
            else
            {
                // Otherwise the second group member takes over: its partner link is cleared, every
                // other member is pointed at it, and the children are moved to it. Example:
                // removing 4 whose group is [4,7,9] leaves 7 with partner -1, 9 with partner 7,
                // and 4's children with predek 7. Each changed person gets an undo part that swaps
                // its stored and current data.
                dilciKroky.Add(new Krok.DilciKrok(datab[casticPoleIndexu[1]], UpravKrokBezObrazku, UpravKrokBezObrazku));
                datab[casticPoleIndexu[1]].partner = -1;

                for (indexCasti = 2; indexCasti < casticCislo; indexCasti++)
                {
                    if (casticPoleIndexu[indexCasti] != casticPoleIndexu[1])
                    {
                        dilciKroky.Add(new Krok.DilciKrok(datab[casticPoleIndexu[indexCasti]], UpravKrokBezObrazku, UpravKrokBezObrazku));
                        datab[casticPoleIndexu[indexCasti]].partner = casticPoleIndexu[1];
                    }
                }

                PrepisPotomky(dilciKroky, casticPoleIndexu[0], casticPoleIndexu[1]);



            }

            #region Vztahy
            // Collects both relation kinds between the removed person and every other index before
            // removing them. Undo reinserts them with VlozKrok and redo removes them with
            // OdstranKrok. Only one relation of each kind per pair is captured because odeberVztah
            // removes one.
            Krok.DilciKrok dilciKrok = new Krok.DilciKrok();
            dilciKrok.zpet = VlozKrok;
            dilciKrok.vpred = OdstranKrok;

            int index2;
            Vztah vztah;
            for (index2 = 0; index2 < pocetLidi; index2++)
            {
                vztah = this.existujeVztah(cislo, index2, true);
                if (vztah != null) dilciKrok.vztahy.Add(vztah);
                this.odeberVztah(cislo, index2, true);

                vztah = this.existujeVztah(cislo, index2, false);
                if (vztah != null) dilciKrok.vztahy.Add(vztah);
                this.odeberVztah(cislo, index2, false);
            }
            dilciKroky.Add(dilciKrok);
            #endregion

            #region Člověk
            // The part holds the Clovek object itself; undo reinserts it at its cislo with
            // renumbering, and redo removes it again.
            Krok.DilciKrok dilciKrok2 = new Krok.DilciKrok();
            dilciKrok2.clovek = datab[cislo];
            dilciKrok2.vpred = OdstranKrok;
            dilciKrok2.zpet = VlozKrok;

            dilciKroky.Add(dilciKrok2);
            
            #endregion
            #region Odstranění z databáze
            // casticPoleIndexu[0] is cislo, so this compacts the array over the removed slot.
            SetrasaniDatab(casticPoleIndexu[0]);
            #endregion

            // The person's relations were removed while indices were still the old ones; this
            // renumbers the remaining relations for the compacted array.
            setrasejVztahy(casticPoleIndexu[0]);
            DataZmenena();
            PrekreslitVlast();
            // Draws the indices queued at the start, which were already adjusted for the shift.
            Prekresli(false);
            return dilciKroky;
        }

        /// <summary>
        /// Vrací rodokmen k normálnímu stavu po vymazání člověka
        /// </summary>
        /// <param name="odkud"></param>
        private void SetrasaniDatab(int odkud)
        {
            // People in front of the removed slot stay in place and only their references above
            // odkud are lowered.
            for (int index = 0; index < odkud; index++)
            {
                if (datab[index].partner > odkud)
                    datab[index].partner--;
                if (datab[index].predek > odkud)
                    datab[index].predek--;

            }

            // Every later slot takes its successor and its cislo drops by one. Example: with pocet
            // 5 and odkud 2, people 3 and 4 move to slots 2 and 3 and pocet becomes 4.
            for (int index = odkud; index < pocet - 1; index++)
            {
                datab[index] = datab[index + 1];
                datab[index].cislo--;
                if (datab[index].partner >= odkud)
                    datab[index].partner--;
                if (datab[index].predek >= odkud)
                    datab[index].predek--;
            }
            pocet--;
            // The cached partner and child lists would otherwise still hold pre-compaction
            // indices.
            SeznamyPartneru();
        }

        /// <summary>
        /// Clears predek on everyone whose parent is cislo and records an undo part for each person
        /// changed.
        /// </summary>
        private ArrayList OdstranPotomky(int cislo)
        {
            ArrayList zmeny = new ArrayList();

            for (int index = 0; index < pocet; index++)
            {
                if (datab[index].predek == cislo)
                {
                    zmeny.Add(new Krok.DilciKrok(datab[index], UpravKrokBezObrazku, UpravKrokBezObrazku));
                    datab[index].predek = -1;
                }
            }

            return zmeny;
        }

        /// <summary>
        /// Moves every child of odkud to kam, recording an undo part for each before its predek
        /// changes.
        /// </summary>
        private void PrepisPotomky(ArrayList dilciKroky, int odkud, int kam)
        {
            for (int index = 0; index < pocet; index++)
            {
                if (datab[index].predek == odkud)
                {
                    dilciKroky.Add(new Krok.DilciKrok(datab[index], UpravKrokBezObrazku, UpravKrokBezObrazku));
                    datab[index].predek = kam;
                }
            }

        }

        /// <summary>
        /// Zjistí všechny partnery daného člověka.
        /// </summary>
        /// <param name="cislo">indexace</param>
        /// <param name="pocet">Počet partnerů</param>
        /// <param name="partneri">pole partnerů</param>
        public void Partneri(int cislo, out int pocet, out int[] partneri)
        {
            // The result array has a fixed capacity of 1000.
            partneri = new int[1000];

            partneri[0] = cislo;
            // pocet here is the out parameter counting group members; this.pocet below is the
            // number of people.
            pocet = 1;

            if (datab[cislo].partner != -1)
            {
                partneri[1] = datab[cislo].partner;
                pocet++;
            }

            // Breadth-first walk that gathers the whole partner group: for each member it adds
            // that member's own partner and everyone whose partner field points to it, and
            // NeobsahujePartnera keeps each index once. The loop bound grows as members are added,
            // so the walk continues until no new index turns up.
            for (int a = 0; a < pocet; a++)
            {
                // partnerství
                if (datab[partneri[a]].partner != -1
                    && a > 0
                    && NeobsahujePartnera(datab[partneri[a]].partner, partneri, pocet))
                {
                    partneri[pocet] = datab[partneri[a]].partner;
                    pocet++;
                }

                // Porovnávání se všemi lidmi.
                for (int b = 0; b < this.pocet; b++)
                {
                    if (datab[b].partner == partneri[a]
                       && NeobsahujePartnera(b, partneri, pocet))
                    {
                        partneri[pocet] = b;
                        pocet++;
                    }
                }

            }
        }

        /// <summary>
        /// Starts from the person's partner group, or the person alone, and keeps adding the whole
        /// partner group of each collected person's predek; the list grows while it is walked, so
        /// all generations upward are reached. The person's own group is removed at the end,
        /// leaving only ancestor groups.
        /// </summary>
        public ArrayList Predci(int cislo, bool zakladPartneri)
        {
            ArrayList
                predci = new ArrayList(),
                zpracovani = new ArrayList();

            if (zakladPartneri)
            {
                for (int a = 0; a < this.datab[cislo].pocetPartneru; a++)
                    predci.Add(this.datab[cislo].partneri[a]);
            }
            else
            {
                predci.Add(cislo);
            }

            // A predecessor's partneri includes the predecessor itself at index 0, so the parent
            // is added together with its partners.
            for (int a = 0; a < predci.Count; a++)
                if (datab[(int)predci[a]].predek != -1)
                    for (int b = 0; b < datab[datab[(int)predci[a]].predek].pocetPartneru; b++)
                        if(!predci.Contains(this.datab[datab[(int)predci[a]].predek].partneri[b]))
                            predci.Add(this.datab[datab[(int)predci[a]].predek].partneri[b]);

            // Odstranění lidí se stejným rodokmenem jako zadaný člověk
            for (int a = 0; a < this.datab[cislo].pocetPartneru; a++)
                predci.Remove(this.datab[cislo].partneri[a]);

            return predci;
        }

          /// <summary>
          /// Collects everyone whose predek is any member of the person's partner group, so
          /// children of each partner are included; Contains keeps indices unique.
          /// </summary>
          public ArrayList Potomci(int clovek)
          {
              ArrayList potomci = new ArrayList();

              // V tomto seznamu nemohou být duplicity, protože člověk nemůže být předkem (matkou na otcem)
              // dvou lidí jednomou.

              for (int a = 0; a < this.datab[clovek].pocetPartneru; a++)
             {
                 int partner = this.datab[clovek].partneri[a];
                 for (int b = 0; b < this.pocetLidi; b++)
                     if (this.datab[b].predek == partner)
                         if(!potomci.Contains(b))
                             potomci.Add(b);
             }
             
            return potomci;				
         }

        /// <summary>
        /// Linear scan of the first pocet entries; returns true when partner is absent.
        /// </summary>
        private bool NeobsahujePartnera(int partner, int[] partneri, int pocet)
        {
            // Nevýhoda toho, že partneři jsou v poli je malá rychlost, protože musí být prohledáno celé pole (pokud je maximální velikost rozumná).
            // Na druhou stranu výhodou je, že pole partnerů se jako celek po jednom předávaní (připojení každého poprvé) již nemusí projíždět.
            for (int a = 0; a < pocet; a++)
                if (partneri[a] == partner)
                    return false;

            return true;
        }

        /// <summary>
        /// Queues every person and draws them all completely.
        /// </summary>
        public void PrekresliVsechnyOsoby()
        {
            for (int i = 0; i < this.pocet; i++)
            {
                this.PridatKPrekresleni(i);
            }
            this.Prekresli(true);
        }

        /// <summary>
        /// Turns the queue into one flag per person: duplicates collapse, and indices outside
        /// 0..pocet-1 are ignored, such as ones queued before a removal. The queue is emptied
        /// before drawing, so indices queued while drawing wait for the next call.
        /// </summary>
        public void Prekresli(bool kompletne)
        {
            bool[] prekreslit = new bool[this.pocetLidi];
            for (int i = 0; i < this.pocetLidi; i++)
                prekreslit[i] = false;
            for (int i = 0; i < prekreslitSeznam.Count; i++)
            {
                int cislo = Convert.ToInt32(prekreslitSeznam[i]);
                if (cislo >= 0 && cislo < this.pocet)
                    prekreslit[cislo] = true;
            }
            prekreslitSeznam.Clear();
            Prekresli(prekreslit, kompletne);
        }

        /// <summary>
        /// Order of work: clear drawn flags for everyone, invalidate connecting lines in the
        /// partner groups of marked people, draw sign and description panels, and then, unless
        /// presun is set, draw line panels, top panels, the main panel, and finally run the overlap
        /// check.
        /// </summary>
        private void Prekresli(bool[] prekreslit, bool kompletne)
        {
            for (int i = 0; i < this.pocetLidi; i++)
                this[i].NastavitPriznakyNenakresleno();
            for (int i = 0; i < this.pocetLidi; i++)
            {
                if (prekreslit[i])
                {
                    // Lines are invalidated for the whole partner group, not just the marked
                    // person, because partners share connecting lines.
                    for (int d = 0; d < this[i].pocetPartneru; d++)
                    {
                        this[this[i].partneri[d]].ZneplatniSpojCaru();
                    }
                }
            }
            for (int i = 0; i < this.pocetLidi; i++)
            {
                if (prekreslit[i])
                {
                    this[i].KrZnak(this[i].panely.panelZnak.CreateGraphics(), !kompletne, true);
                    this[i].KrPopis(this[i].panely.panelPopis.CreateGraphics(), !kompletne, true);
                }
            }
            if (presun == false)
            {
                for (int i = 0; i < this.pocetLidi; i++)
                {
                    if (prekreslit[i])
                        this[i].KrRovn(this[i].panely.panelRovn.CreateGraphics(), true);
                }
                for (int i = 0; i < this.pocetLidi; i++)
                {
                    if (prekreslit[i])
                    {
                        // After a child's top panel is drawn, its parent's line panel is also
                        // redrawn when its flag shows it has not been drawn in this pass, so each
                        // parent's line panel is drawn at most once here.
                        this[i].KrHorni(this[i].panely.panelHorni.CreateGraphics(), true);
                        if (this[i].predek != -1)
                        {
                            Clovek p = this[this[i].predek];
                            if (!p.panelRovnNakreslen)
                            {
                                for (int d = 0; d < p.pocetPartneru; d++)
                                {
                                    this[p.partneri[d]].ZneplatniSpojCaru();
                                }
                                p.KrRovn(p.panely.panelRovn.CreateGraphics(), false);
                            }
                        }
                    }
                }

                // The main panel is redrawn once after all person panels.
                formRP.KrPanel(null, 0, 0);

                if (this.kontrolovatPrekryti)
                {
                    // Line panels are grouped into 10-pixel bands by their Y position; only panels
                    // with positive width take part, and their overlap flag is cleared first.
                    // Panels in different bands are never compared.
                    int vyska = 10;
                    List<Clovek>[] prekryvaList = new List<Clovek>[formRP.panel.Height / 10 + 1];
                    for (int index = 0; index < prekryvaList.Length; index++)
                        prekryvaList[index] = new List<Clovek>();

                    for (int i = 0; i < pocetLidi; i++)
                    {
                        if (this[i].panely.panelRovn.Width > 0)
                        {
                            this[i].PrekryvajiciSePanelRovn = false;
                            int index = (this[i].panely.panelRovn.Location.Y) / vyska;
                            if (index >= 0 && index < prekryvaList.Length)
                                prekryvaList[index].Add(this[i]);
                        }
                    }
                    for (int i = 0; i < prekryvaList.Length; i++)
                    {
                        for (int a = 0; a < prekryvaList[i].Count; a++)
                        {
                            for (int b = a + 1; b < prekryvaList[i].Count; b++)
                            {
                                // p1 is swapped to be the wider panel, and two panels overlap when
                                // their Y differs by at most 2 and an edge of the narrower p2 lies
                                // strictly inside p1. Example: p1 at X 100 with width 200 and p2
                                // at X 150 with width 50 give 100 < 150 < 300, so both are
                                // flagged.
                                Panel p1 = prekryvaList[i][a].panely.panelRovn;
                                Panel p2 = prekryvaList[i][b].panely.panelRovn;
                                if (p2.Width > p1.Width)
                                {
                                    Panel mx = p1;
                                    p1 = p2;
                                    p2 = mx;
                                }

                                if (Math.Abs(p1.Location.Y - p2.Location.Y) <= 2)
                                {
                                    if ((p1.Location.X < p2.Location.X
                                        && p2.Location.X < p1.Location.X + p1.Width)
                                        ||
                                        (p1.Location.X < p2.Location.X + p2.Width
                                        && p2.Location.X + p2.Width < p1.Location.X + p1.Width))
                                    {
                                        prekryvaList[i][a].PrekryvajiciSePanelRovn = true;
                                        prekryvaList[i][b].PrekryvajiciSePanelRovn = true;
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                    // The nested call rebuilds its flags from the queue, which was emptied at the
                    // start, so it draws only indices queued since then plus the main panel.
                    // Turning the check off keeps it from recursing again.
                    this.kontrolovatPrekryti = false;
                    Prekresli(false);
                    this.kontrolovatPrekryti = true;
                }
            }
        }

        /// <summary>
        /// Skips the queue: every person's panels are cleared, the main panel is painted white and
        /// everyone is drawn completely. The using block disposes the Graphics object.
        /// </summary>
        public void PrekresliZoom()
        {
            ZakazEventKresleni = true;

            bool[] prekreslit = new bool[this.pocetLidi];
            for (int i = 0; i < this.pocetLidi; i++)
            {
                this[i].SmazPanely();
                prekreslit[i] = true;
            }
            using (Graphics g = formRP.panel.CreateGraphics()) g.Clear(Color.White);
            this.Prekresli(prekreslit, true);

            ZakazEventKresleni = false;
        }

        public void PridatKPrekresleni(int cislo)
        {
            // -1 means no person in partner and predek fields, so it is never queued.
            if (cislo != -1)
                prekreslitSeznam.Add(cislo);
        }

        /// <summary>
        /// Queues each selected person and draws only those.
        /// </summary>
        public void PrekresliOznacene()
        {
            for (int a = 0; a < pocet; a++)
            {
                if (datab[a].Oznaceno) {
                    this.PridatKPrekresleni(a);
                }
            }
            Prekresli(false);
        }

        public void OznacenymZneviditelniCary()
        {
            for (int a = 0; a < pocetLidi; a++)
            {
                if (datab[a].Oznaceno) datab[a].ZneviditelniCary();
            }
        }

        public void Odznacit()
        {
            for (int a = 0; a < pocet; a++)
            {
                datab[a].Oznaceno = false;
            }
        }

        /// <summary>
        /// Leaves exactly person cislo selected; with an index outside 0..pocet-1 nobody stays
        /// selected.
        /// </summary>
        public void OdznacitKrome(int cislo)
        {
            for (int a = 0; a < pocet; a++)
            {
                if (a == cislo) datab[a].Oznaceno = true;
                else datab[a].Oznaceno = false;
            }
        }

        /// <summary>
        /// zachovatUdaje is passed straight to the quick-change panel; callers pass true before
        /// removals and undo or redo.
        /// </summary>
        public void ZrusPanelyPrepisPolozku(bool zachovatUdaje)
        {
            formRP.panelPrepisPolozku.Zrusit(zachovatUdaje);
        }

		public int OznacenoPocet()
		{
			int citac = 0;
			for(int a=0; a < pocet; a++)
				if(datab[a].Oznaceno) citac++;
			return citac;
		}

        public bool OznacenNekdo()
        {
            for (int a = 0; a < pocet; a++)
                if (datab[a].Oznaceno)
                    return true;
            return false;
        }

        /// <summary>
        /// Returns as soon as a second selected person is found, without counting the rest.
        /// </summary>
        public bool OznaceniAlesponDva()
        {
            bool
                jedenV = false;

            for (int a = 0; a < pocet; a++)
                if (datab[a].Oznaceno)
                {
                    if (jedenV)
                        return true;
                    jedenV = true;
                }

            return false;
        }

        /// <summary>
        /// Vytváří krok ze všech oznčených osob
        /// </summary>
        /// <param name="nazev">Název kroku</param>
        /// <returns>Vytvořený krok</returns>
        public Krok KrokZOznacenych(string nazev)
        {
            // One part per selected person stores position, size index and bold state and uses
            // UpravKrokPoziceBoldVelik in both directions, which swaps the stored and current
            // values.
            Krok krok = new Krok(nazev);

            for (int a = 0; a < this.pocet; a++)
            {
                if (this.datab[a].Oznaceno)
                {
                    Krok.DilciKrok dilciKrok = new Krok.DilciKrok();
                    dilciKrok.UlozPoziciBoldVelik(this.datab[a], this.UpravKrokPoziceBoldVelik, this.UpravKrokPoziceBoldVelik);
                    krok.dilciKroky.Add(dilciKrok);
                }
            }

            return krok;
        }

		/// <summary>
		/// Moves every selected person by the given offset. DataZmenena is called once per person
		/// in the loop, so the data is marked changed whenever the tree has people, even with
		/// nobody selected.
		/// </summary>
		public void PosunOznacene(int x, int y)
		{
			for(int a=0; a<pocet; a++)
			{
				if(datab[a].Oznaceno)
				{
					datab[a].x += x;
					datab[a].y += y;
				}
				this.DataZmenena();
			}
		}

		// Upraví pozici rodokmenu v jedné otočce, pokud možno, posune jej do středu zadaného rozměru panelu.
		private void UpravaPoziceVJedneOse(int panelLevy,int panelPravy, int rodokmenLevy, int rodokmenPravy, int minSirka, int minOdecet, 
										   ref int posunDoleva, ref int posunDoprava)
		{
			// When the tree is narrower than minSirka it is widened by the shortfall: to the right
			// if it reaches the panel's left edge, to the left if it reaches the right edge,
			// otherwise on both sides in proportion to the free space left and right.
			if(rodokmenPravy - rodokmenLevy < minSirka)
			{
				int scitanec = minSirka - (rodokmenPravy - rodokmenLevy);

				if(rodokmenLevy <= panelLevy)
				{
					rodokmenPravy += scitanec;
				}
				else if(rodokmenPravy >= panelPravy)
				{
					rodokmenLevy -= scitanec;
				}
				else
				{
					// Example: panel 0..1000, tree 200..600, minSirka 600 gives scitanec 200 and
					// scitanec1 = 200 / 400 = 0.5, so scitanec2 = (int)(0.5 * 200 / 1.5) = 66 and
					// the tree becomes 134..734.
					double scitanec1 = (rodokmenLevy - panelLevy) / (double)(panelPravy - rodokmenPravy);
					int scitanec2 = (int)(scitanec1 * scitanec / (1 + scitanec1));
					rodokmenLevy -= scitanec2;
					rodokmenPravy += scitanec - scitanec2;
				}
			}

			// Positive values mean the tree sticks out past that panel edge and the panel must
			// grow; negative values mean spare room. In the example above they are -134 and -266.
			posunDoleva = panelLevy - rodokmenLevy;
			posunDoprava = rodokmenPravy - panelPravy;

			// Spare room no larger than minOdecet is kept, so the panel shrinks only when the
			// slack exceeds it. With minOdecet 500 the example gives 0 and 0; with 0 it keeps -134
			// and -266, and the panel becomes 1000 - 134 - 266 = 600 wide.
			posunDoprava = posunDoprava < -minOdecet || posunDoprava > 0 ? posunDoprava : 0;
			posunDoleva = posunDoleva < -minOdecet || posunDoleva > 0 ? posunDoleva : 0;
		}

		public void KontrolaPozice(bool aplikovatMinimalniOdecet)
		{
            // With the tolerance, the panel shrinks only when more than 500 units of a side are
            // unused; without it the panel fits the tree exactly.
            int odecet = (aplikovatMinimalniOdecet?500:0);
            // An empty tree has no extent, and the code below reads datab[0].
            if (this.pocetLidi == 0) return;
			Rectangle rodokmen = new Rectangle(datab[0].x,datab[0].y,0,0);
			// Width and Height temporarily hold the largest x and y and become real sizes by
			// subtracting X and Y below.
			for(int a=0; a < pocet; a++)
			{
				rodokmen.X = Math.Min(datab[a].x,rodokmen.X);
				rodokmen.Y = Math.Min(datab[a].y,rodokmen.Y);
				rodokmen.Width = Math.Max(datab[a].x,rodokmen.Width);
				rodokmen.Height = Math.Max(datab[a].y,rodokmen.Height);
			}
			rodokmen.Width -= rodokmen.X;
			rodokmen.Height -= rodokmen.Y;
            // A margin of 300 is added on each side, plus 100 more on the right and bottom.
            // Example: a smallest x of 100 gives a left edge of -200 and posunDoleva 200, so after
            // the shift that person sits at x 300.
            int vata = 300;
            rodokmen.X -= vata;
            rodokmen.Y -= vata;
            rodokmen.Width += 2 * vata + 100;
            rodokmen.Height += 2 * vata + 100;

			int posunDoleva = 0;
			int posunDoprava = 0;
			int posunNahoru = 0;
			int posunDolu = 0;
			Nastav nast = datab[0].prep.nastaveni;
			Rectangle panel = new Rectangle(0,0,nast.velikostPaneluZakladni.Width,nast.velikostPaneluZakladni.Height);

			UpravaPoziceVJedneOse(panel.Left,panel.Right,rodokmen.Left,rodokmen.Right,
				Nastav.VelikostPaneluMinimalni.Width,odecet,ref posunDoleva,ref posunDoprava);
			UpravaPoziceVJedneOse(panel.Top,panel.Bottom,rodokmen.Top,rodokmen.Bottom,
				Nastav.VelikostPaneluMinimalni.Height,odecet,ref posunNahoru,ref posunDolu);
			
			// The new base panel size is the old one grown or shrunk by the shifts on both ends of
			// each axis.
			datab[0].prep.nastaveni.velikostPaneluZakladni = new Size(panel.Width + posunDoleva + posunDoprava,
				panel.Height + posunNahoru + posunDolu);
			datab[0].panel.Size = datab[0].prep.nastaveni.VelikostPaneluPrepoctena;

			Point bod = formRP.PanelPozice;
			// Only positive left and top shifts move the scroll position, converted with
			// prep.pozice before being subtracted from the panel position.
			Size posun = new Size(posunDoleva > 0?posunDoleva:0, posunNahoru > 0?posunNahoru:0);
			bod = new Point(bod.X - this.datab[0].prep.pozice(posun.Width),bod.Y - this.datab[0].prep.pozice(posun.Height));
			formRP.NastavPoziciPanelu();
			formRP.PanelPozice = bod;

			// Every person moves by the left and top shift; a negative shift pulls people toward
			// the origin when the panel shrinks.
			for(int a=0; a<pocet; a++) // Když je v rodokmenu rozměr menší než minimální rozměr, jsou lidi taženi.
			{
				datab[a].x += posunDoleva; // Proto neplatí bod[a].x -= posunDoleva
				datab[a].y += posunNahoru;
			}

            // Recorded undo steps are shifted the same way so their stored coordinates stay in the
            // same system as the tree.
            this.PosunLidiVAkcichZpet(posunDoleva, posunNahoru);

			// A full redraw happens only if the panel or the people actually moved.
			if(posunDoleva != 0 || posunDoprava != 0 || posunDolu != 0 || posunNahoru != 0)
				PrekresliVsechnyOsoby();
		}

		/// <summary>
		/// Rebuilds the cached partner groups and child arrays for everyone; it has to run after
		/// any change to partner or predek, because Predci, Potomci, OdstranCloveka and drawing
		/// read these caches.
		/// </summary>
		public void SeznamyPartneru()
		{
			for(int a=0; a<pocet; a++)
			{
				Partneri(a,out this.datab[a].pocetPartneru,out datab[a].partneri);
			}
            // Children are collected through each person's partneri, so all partner groups have to
            // be rebuilt in the first loop before this one runs.
            for (int i = 0; i < pocet; i++)
            {
                datab[i].potomci = PotomciPole(i);
            }
        }
        private int[] PotomciPole(int clovek)
        {
            int nic=0;
            // nic only supplies the int type, so ToArray yields an int[].
            return (int[])Potomci(clovek).ToArray(nic.GetType());
        }

        /// <summary>
        /// Looks for a clipboard copy with the given original person number.
        /// </summary>
        private bool UlozenClovekVeSchrance(int cislo, ArrayList osoby)
        {
            for (int index = 0; index < osoby.Count; index++)
            {
                if (((Clovek)osoby[index]).cislo == cislo)
                    return true;
            }
            return false;
        }

        //schranka
        public void UlozDoClipBoardu()
        {
            // Each selected person is copied on its own; a failure is reported and that person is
            // left out while the rest are still copied.
            formRP.Cursor = Cursors.WaitCursor;

            Schranka schranka = new Schranka();
            for (int index = 0; index < pocetLidi; index++)
            {
                if (datab[index].Oznaceno)
                {
                    try
                    {
                        schranka.PridejCloveka(datab[index]);
                    }
                    catch (Exception e)
                    {
                        Static.HlaseniOChybe("Chyba kopírování", "Vybrané osoby nelze uložit do schránky.\n\n" + e.Message, e);
                    }
                }
            }

            // Partner and predecessor links to anyone not copied are cleared, so after paste each
            // remaining link points inside the pasted group; the copies keep their original cislo
            // as key.
            for (int index = 0; index < schranka.osoby.Count; index++)
            {
                if (!UlozenClovekVeSchrance(((Clovek)schranka.osoby[index]).partner, schranka.osoby))
                {
                    ((Clovek)schranka.osoby[index]).partner = -1;
                }
                if (!UlozenClovekVeSchrance(((Clovek)schranka.osoby[index]).predek, schranka.osoby))
                {
                    ((Clovek)schranka.osoby[index]).predek = -1;
                }
            }

            // j starts at i, so each unordered pair is checked once, including a person paired
            // with itself, and both relation kinds are copied.
            for (int i = 0; i < schranka.osoby.Count; i++)
            {
                for (int j = i; j < schranka.osoby.Count; j++)
                {
                    int partner1 = ((Clovek)schranka.osoby[i]).cislo;
                    int partner2 = ((Clovek)schranka.osoby[j]).cislo;
                    Vztah vztah = this.existujeVztah(partner1, partner2, true);
                    if (vztah != null)
                    {
                        try
                        {
                            schranka.PridejVztah(vztah);
                        }
                        catch (Exception e)
                        {
                            Static.HlaseniOChybe("Chyba kopírování", "Vybrané osoby nelze uložit do schránky.\n\n" + e.Message, e);
                        }
                    }

                    vztah = this.existujeVztah(partner1, partner2, false);
                    if (vztah != null)
                    {
                        try
                        {
                            schranka.PridejVztah(vztah);
                        }
                        catch (Exception e)
                        {
                            Static.HlaseniOChybe("Chyba kopírování", "Vybrané osoby nelze uložit do schránky.\n\n" + e.Message, e);
                        }
                    }
                }
            }
            // The new clipboard replaces the shared one and the paste commands are updated to
            // match.
            Static.schranka = schranka;

            NastavDostupnostTlacitekVlozitAtdCloveci();

            // The selection is also copied as text through the properties view.
            formRP.vlast.KopirovatDoSchranky(TypKopirovani.text);
            formRP.Cursor = Cursors.Default;
        }

        public void VlozZClipBoarduBezPozice()
        {
            // Pastes at the visible top-left corner and lets overlapping placement shift the
            // group.
            VlozZClipBoardu(this.formRP.LevyHorniRohPlochy(), true);
        }

        //schranka
        public void VlozZClipBoardu(Point bod, bool posouvat)
        {
            formRP.Cursor = Cursors.WaitCursor;
            // Only the pasted people end up selected (see the end of this method).
            Odznacit();
            int maxCislo = 0;
            Schranka schranka = Static.schranka;
            // The clipboard's top-left corner is found so the pasted group keeps its layout with
            // that corner placed at bod.
            Point minimum = new Point(0,0);
            for (int index = 0; index < schranka.osoby.Count; index++)
            {
                Clovek clovek = (Clovek)schranka.osoby[index];
                if (index == 0)
                    minimum = new Point(clovek.x, clovek.y);
                else
                {
                    minimum.X = Math.Min(minimum.X, clovek.x);
                    minimum.Y = Math.Min(minimum.Y, clovek.y);
                }
                maxCislo = Math.Max(maxCislo, clovek.cislo);
            }

            // noveCislo maps an original person number to the new index. Example: copies numbered
            // 3 and 7 pasted into a tree of 10 people get noveCislo[3] = 10 and noveCislo[7] = 11.
            int[] noveCislo = new int[maxCislo + 1];
            int[] noveIndexy = new int[schranka.osoby.Count];

            for (int index = 0; index < schranka.osoby.Count; index++)
            {
                Clovek clovek = (Clovek)schranka.osoby[index];
                int stareCislo = clovek.cislo;
                // Appended copies still hold old partner and predek numbers until they are
                // remapped further down.
                noveIndexy[index] = noveCislo[stareCislo] = NovyClovek(clovek, new Point(clovek.x - minimum.X + bod.X, clovek.y - minimum.Y + bod.Y));
                this.PridatKPrekresleni(noveIndexy[index]);
            }

            // While any pasted person reports a conflict, the whole group moves 30 right each
            // round and also 30 down on every tenth round, starting with the first, for at most
            // 300 rounds.
            if (posouvat)
            {
                int kolikratDel = 0;
                bool problemSPrekr = false;
                Size posunuto = new Size(0, 0);
                do
                {
                    problemSPrekr = false;
                    for (int index = 0; index < noveIndexy.Length; index++)
                        if (datab[noveIndexy[index]].JsemVeVzdKonfliktu())
                        {
                            problemSPrekr = true;
                        }

                    if (problemSPrekr)
                    {
                        for (int index = 0; index < noveIndexy.Length; index++)
                        {
                            datab[noveIndexy[index]].x += 30;
                            if (index == 0)
                            {
                                posunuto.Width += 30;
                            }
                            if (kolikratDel % 10 == 0)
                            {
                                datab[noveIndexy[index]].y += 30;
                                if (index == 0)
                                {
                                    posunuto.Height += 30;
                                }
                            }
                        }
                    }
                    kolikratDel += 1;
                } while (problemSPrekr && kolikratDel < 300);

                // The total shift is converted with prep.pozice, and if it comes within 100 of the
                // window's client size the view scrolls by it.
                Prepocty prepocty = this.datab[0].prep;
                posunuto.Width = prepocty.pozice(posunuto.Width);
                posunuto.Height = prepocty.pozice(posunuto.Height);
                if (posunuto.Width + 100 > this.formRP.ClientSize.Width
                    || posunuto.Height + 100 > this.formRP.ClientSize.Height)
                {
                    Point poz = formRP.PanelPozice;
                    poz.X -= posunuto.Width;
                    poz.Y -= posunuto.Height;
                    formRP.PanelPozice = poz;
                }
            }

            Krok krok = new Krok("Vložení ze schránky");
            // The pasted people fill the last slots. Because the clipboard cleared outside links,
            // each remaining link is a key in noveCislo. Undo removes each person, and redo
            // appends it again without renumbering.
            for (int a = pocet - schranka.osoby.Count; a < pocet; a++)
            {
                if (datab[a].predek != -1) datab[a].predek = noveCislo[datab[a].predek];
                if (datab[a].partner != -1) datab[a].partner = noveCislo[datab[a].partner];

                Krok.DilciKrok dilciKrok = new Krok.DilciKrok();
                dilciKrok.clovek = datab[a];
                dilciKrok.zpet = this.OdstranKrok;
                dilciKrok.vpred = this.VlozKrokBezPosunuVztahu;

                krok.dilciKroky.Add(dilciKrok);
            }

			// Partner lists are rebuilt only now, after links hold the new indices.
			SeznamyPartneru();
            Krok.DilciKrok dilciKrok2 = new Krok.DilciKrok();
            dilciKrok2.zpet = this.OdstranKrok;
            dilciKrok2.vpred = this.VlozKrokBezPosunuVztahu;
            // Relations are copied, remapped and added. Their part follows the people in the step,
            // so undo, which runs parts in reverse, removes the relations before it removes the
            // people.
            for (int a = 0; a < schranka.vztahy.Count; a++)
            {
                Vztah vztah = new Vztah((Vztah)schranka.vztahy[a]);
                vztah.partner1 = noveCislo[vztah.partner1];
                vztah.partner2 = noveCislo[vztah.partner2];
                vztahy.Add(vztah);
                
                dilciKrok2.PridejVztah(vztah);
            }
            krok.dilciKroky.Add(dilciKrok2);
            PridejAkci(krok);
			// KontrolaPozice may move everyone, so selection and the full redraw come after it.
			KontrolaPozice(true);
			for(int a = pocet - schranka.osoby.Count; a < pocet; a++)
			{
				datab[a].Oznaceno = true;
			}

            this.Prekresli(true);
			formRP.Cursor = Cursors.Default;

			DataZmenena();
        }

        private int NovyClovek(Clovek clovek, Point bod)
        {
            // Builds a new person at the end from the given data and returns its index before
            // pocet is incremented; x and y are set again after PrepisUdaje.
            datab[pocet] = new Clovek(clovek.pohlavi, bod.X, bod.Y, clovek.predek, clovek.partner, formRP.panel,
                                                    formRP.nastaveni, this, pocet);
            datab[pocet].PrepisUdaje(clovek, true);
            datab[pocet].x = bod.X;
            datab[pocet].y = bod.Y;
            return pocet++;
        }

        #region DilciKroky
        /// <summary>
        /// Removes the stored person at its cislo, then every stored relation by pair and kind.
        /// </summary>
        public void OdstranKrok(Krok.DilciKrok dilciKrok)
        {
            if (dilciKrok.clovek != null)
            {
                this.OdstranCloveka(dilciKrok.clovek.cislo);
            }
            for(int index = 0; index < dilciKrok.vztahy.Count; index++)
            {
                Vztah vztah = (Vztah)dilciKrok.vztahy[index];
                this.odeberVztah(vztah.partner1, vztah.partner2, vztah.typ == TypVztahu.specialni);
            }
        }

        public void VlozKrok(Krok.DilciKrok dilciKrok)
        {
            this.VlozKrokInterni(dilciKrok, true);
        }
        /// <summary>
        /// The person is inserted first, so the relation indices that follow refer to the restored
        /// layout.
        /// </summary>
        private void VlozKrokInterni(Krok.DilciKrok dilciKrok, bool posouvatVztahy)
        {
            if (dilciKrok.clovek != null)
            {
                this.VlozCloveka(dilciKrok.clovek, posouvatVztahy);
            }
            for(int index = 0; index < dilciKrok.vztahy.Count; index++)
            {
                this.pridejVztah((Vztah)dilciKrok.vztahy[index]);
            }
        }

        /// <summary>
        /// Reinserts without renumbering anyone; suits people who return to the last slots, as
        /// pasted people do.
        /// </summary>
        public void VlozKrokBezPosunuVztahu(Krok.DilciKrok dilciKrok)
        {
            this.VlozKrokInterni(dilciKrok, false);
        }

        private void VlozCloveka(Clovek clovek, bool posouvatVztahy)
        {
            int cislo = clovek.cislo;
            // Example: pocet 5 and cislo 2 give pocet 6; slots 3..5 take the people from 2..4, and
            // slot 2 still refers to the same object as slot 3 until it is replaced below.
            pocet++;
            for (int index = pocet - 1; index > cislo; index--)
            {
                this.datab[index] = this.datab[index - 1];
            }
            // Queued redraw indices at or above the insert point move up with the people.
            for (int index = 0; index < this.prekreslitSeznam.Count; index++)
            {
                int prekCislo = Convert.ToInt32(prekreslitSeznam[index]);
                if (prekCislo >= cislo) {
                    prekreslitSeznam[index] = prekCislo + 1; }
            }
            if (posouvatVztahy)
            {
                for (int index = 0; index < this.pocet; index++)
                {
                    // Slot cislo is skipped because it refers to the same object as slot cislo +
                    // 1, which would otherwise be renumbered twice.
                    if (index != cislo)
                    {
                        KontrolaCisla(ref this.datab[index].cislo, cislo);
                        KontrolaCisla(ref this.datab[index].partner, cislo);
                        KontrolaCisla(ref this.datab[index].predek, cislo);
                    }
                }
                for (int index = 0; index < this.vztahy.Count; index++)
                {
                    Vztah vztah = (Vztah)this.vztahy[index];
                    KontrolaCisla(ref vztah.partner1, cislo);
                    KontrolaCisla(ref vztah.partner2, cislo);
                }
            }
            // NovyClovek puts a new copy of the stored person one past the end and increments
            // pocet; it is then moved into slot cislo and pocet is lowered back, so the restored
            // person is a new object rather than the stored one.
            int index1 = this.NovyClovek(clovek, new Point(clovek.x, clovek.y));
            clovek = this.datab[index1];
            this.datab[cislo] = clovek;
            this.datab[cislo].cislo = cislo;
            this.pocet--;
            this.PridatKPrekresleni(cislo);
        }


        public void UpravKrokBezObrazku(Krok.DilciKrok dilciKrok)
        {
            this.UpravKrok(dilciKrok, TypUpravKrok.bezObrazku);
        }

        public void UpravKrokSObrazky(Krok.DilciKrok dilciKrok)
        {
            this.UpravKrok(dilciKrok, TypUpravKrok.vse);
        }

        public void UpravKrokJenPopiskyObrazku(Krok.DilciKrok dilciKrok)
        {
            this.UpravKrok(dilciKrok, TypUpravKrok.jenPopiskyObrazku);
        }
        
        private enum TypUpravKrok
        {
            vse, bezObrazku, jenPopiskyObrazku
        }
        
        /// <summary>
        /// Swaps stored and current state so the same part serves undo and redo alternately: a copy
        /// of the current person is taken, the stored data is applied with PrepisUdaje, and the
        /// copy is kept for the next swap.
        /// </summary>
        private void UpravKrok(Krok.DilciKrok dilciKrok, TypUpravKrok typUpravKrok)
        {
            if (dilciKrok.clovek != null)
            {
                int cislo = dilciKrok.clovek.cislo;
                Clovek staryClovek, novyClovek;
                staryClovek = (Clovek)Static.Kopiruj(this.datab[cislo]);
                novyClovek = dilciKrok.clovek;

                // Redraw is queued for the person, the old and new predecessors and, from index 1,
                // both the old and new partner groups.
                this.PridatKPrekresleni(cislo);
                this.PridatKPrekresleni(staryClovek.predek);
                this.PridatKPrekresleni(novyClovek.predek);

                for (int pocPar = 1; pocPar < staryClovek.pocetPartneru; pocPar++)
                {
                    this.PridatKPrekresleni(staryClovek.partneri[pocPar]);
                }
                for (int pocPar = 1; pocPar < novyClovek.pocetPartneru; pocPar++)
                {
                    this.PridatKPrekresleni(novyClovek.partneri[pocPar]);
                }

                // bezObrazku keeps the current pictures, and the saved copy drops its own so the
                // stored state carries none. jenPopiskyObrazku keeps the current image data under
                // the stored captions, matching pictures by position, so it expects both lists to
                // have the same count.
                if (typUpravKrok == TypUpravKrok.bezObrazku)
                {
                    novyClovek.obrazky = staryClovek.obrazky;
                    staryClovek.obrazky = null;
                }
                else if (typUpravKrok == TypUpravKrok.jenPopiskyObrazku)
                {
                    for (int i = 0; i < novyClovek.obrazky.Count; i++)
                        ((Obr)novyClovek.obrazky[i]).obr = ((Obr)staryClovek.obrazky[i]).obr;
                }

                this.datab[cislo].PrepisUdaje(novyClovek, true);

                dilciKrok.clovek = staryClovek;
            }

            // For each stored relation, the current relation of the same pair and kind is saved
            // for the return trip and removed, and the stored one is added unless its type is
            // neni. A stored neni therefore means no relation: applying it only removes the
            // current one.
            for (int index = 0; index < dilciKrok.vztahy.Count; index++)
            {
                Vztah nacteny = (Vztah)dilciKrok.vztahy[index];
                Vztah novy = existujeVztah(nacteny.partner1, nacteny.partner2, nacteny.typ == TypVztahu.specialni);
                if (novy == null)
                    novy = new Vztah(nacteny.partner1, nacteny.partner2, TypVztahu.neni, Zarovnani.naStred);

                
                Vztah nacteny2 = (Vztah)Static.Kopiruj(novy);
                this.odeberVztah(novy.partner1, novy.partner2, novy.typ == TypVztahu.specialni);
                this.PridatKPrekresleni(novy.partner1);
                this.PridatKPrekresleni(novy.partner2);
                if (nacteny.typ != TypVztahu.neni)
                {
                    this.vztahy.Add(nacteny);
                }

                dilciKrok.vztahy[index] = nacteny2;
            }
        }
        #endregion

        #region KontrolaKonzistence
        /// <summary>
        /// Kontroluje konzistenci pole obsahujícího daný rodokmen, opravuje nekonzistence, pokud existují.
        /// </summary>
		/// <returns>Vrací false, pokud byla nalezena nekonzistence.</returns>
		public bool KontrolaKonzistence()
		{
            // An empty or negative count is reset to 0 and counts as consistent.
            if (this.pocet <= 0)
            {
                this.pocet = 0;
                return true;
            }

            bool chyba = false;

            // Trailing slots that are null or have no hodnotyStr are cut off one by one, with a
            // warning each time.
            while (datab[pocet - 1] == null || datab[pocet - 1].hodnotyStr == null)
            {
                pocet--;
                chyba = true;
                Static.Varovani("Chybna délka databáze", null);
            }

            // Each person's cislo is forced to its index, and partner or predek at or beyond the
            // count is cleared to -1.
            for (int i = 0; i < this.pocet; i++)
            {
                if (this.datab[i].cislo != i)
                {
                    this.datab[i].cislo = i;
                    chyba = true;
                    Static.Varovani("špatné číslo člověka v databázi", null);
                }
                if (this.datab[i].partner >= this.pocet)
                {
                    this.datab[i].partner = -1;
                    chyba = true;
                    Static.Varovani("odkaz na neexistujícího partnera", null);
                }
                if (this.datab[i].predek >= this.pocet)
                {
                    this.datab[i].predek = -1;
                    chyba = true;
                    Static.Varovani("odkaz na neexistujícího předka", null);
                }
            }
            // Relations pointing at or beyond the count are removed and counted as errors;
            // relations of type neni are also removed, without counting as an error.
            for (int index = 0; index < this.vztahy.Count; index++)
            {
                Vztah vztah = (Vztah)this.vztahy[index];
                if (vztah.partner1 >= pocet || vztah.partner2 >= pocet)
                {
                    this.vztahy.RemoveAt(index);
                    chyba = true;
                    index--;
                    Static.Varovani("vztah odkazuje na neexistujícího člověka", null);
                }
                if (vztah.typ == TypVztahu.neni) //opravy.. chybného se zbytečným typem
                {
                    this.vztahy.RemoveAt(index);
                    index--;
                }
            }

            // After any repair the partner lists are rebuilt and everyone is redrawn; the result
            // is false when something had to be repaired.
            if (chyba)
            {
                this.SeznamyPartneru();
                this.PrekresliVsechnyOsoby();
            }
            return !chyba;
        }
        #endregion

        /// <summary>
        /// Swaps position, size index and bold state between the part and person dilciKrok.cislo,
        /// so calling it again reverses it; the index must still be valid when the part runs.
        /// </summary>
        public void UpravKrokPoziceBoldVelik(Krok.DilciKrok dilciKrok)
        {
            int cislo = dilciKrok.cislo;
            int puvodniX = this.datab[cislo].x;
            int puvodniY = this.datab[cislo].y;
            int puvodniVelikost = this.datab[cislo].prep.VelikostIndex;
            bool puvodniTucne = this.datab[cislo].prep.tucne;
            this.datab[cislo].x = dilciKrok.x;
            this.datab[cislo].y = dilciKrok.y;
            this.datab[cislo].prep.VelikostIndex = dilciKrok.velikIndex;
            this.datab[cislo].prep.tucne = dilciKrok.tučne;
            dilciKrok.x = puvodniX;
            dilciKrok.y = puvodniY;
            dilciKrok.velikIndex = puvodniVelikost;
            dilciKrok.tučne = puvodniTucne;
            this.PridatKPrekresleni(cislo);
        }

        /// <summary>
        /// Zvýší číslo o jedna, je-li větší nebo rovno číslu vkládaného člověka.
        /// </summary>
        /// <param name="cislo">Upravované číslo.</param>
        private void KontrolaCisla(ref int cislo, int stareCislo)
        {
            // Example for an insert at 3: 2 stays 2, 3 becomes 4 and 5 becomes 6; -1 is below any
            // index and stays as it is.
            if (cislo >= stareCislo)
                cislo++;
        }
        #region Kurzory

        public void NastavKurzory(Cursor kurzor)
        {
            for (int i = 0; i < this.pocetLidi; i++)
            {
                // Only the description panel's cursor is compared, and both panels are set when it
                // differs.
                if(this[i].panely.panelPopis.Cursor != kurzor)
                {
                    this[i].panely.panelPopis.Cursor = kurzor;
                    this[i].panely.panelZnak.Cursor = kurzor;
                }
            }
        }

        #endregion

        #region Funkce akcí vpřed a zpět

        /// <summary>
        /// Vrací clověka, který je v rodokmenu označen, jestliže je jenJedenOznacen, je a pouze jde-li o jednoho takového člověka
        /// </summary>
        /// <param name="jenJedenOznacen">Zjišťuje, zda je zaškrtnut jen jeden člověk žská se tak i určité vlastnosti</param>
        /// <returns>Vrací voleného člověka, je-li jeden nebo null, jestliže je jich více</returns>
        public Clovek GetCloveka(bool jenJedenOznacen)
        {
            // With jenJedenOznacen it returns the only selected person, or null when none or more
            // than one is selected; without it, it returns the selected person with the lowest
            // index, or null.
            Datab db = this;
            Clovek vracenyClovek = null;

            for (int i = 0; i < db.pocetLidi; i++)
            {
                if (db[i].Oznaceno)
                {
                    if (jenJedenOznacen)
                    {
                        if (vracenyClovek != null)
                            return null;
                        else
                            vracenyClovek = db[i];
                    }
                    else
                        return db[i];
                }
            }
            return vracenyClovek;
        }

        public void NastavDostupnostTlacitekVpredZpet()
        {
            // Undo and redo controls are enabled when their stacks are not empty.
            formRP.toolStripButton20.Enabled = !(provedeneAkce.Count == 0);
            formRP.toolStripButton21.Enabled = !(akceVpred.Count == 0);
            formRP.zpětToolStripMenuItem.Enabled = !(provedeneAkce.Count == 0);
            formRP.vpředToolStripMenuItem.Enabled = !(akceVpred.Count == 0);
        }

        /// <summary>
        /// Nastavuje dostupnost tlačítek na liště podle dostupnosti funkcí v nabídkách
        /// </summary>
        public void NastavDostupnostTlacitekVlozitAtdCloveci()
		{
            // While the quick-change panel is shown, all three flags are forced false, which
            // disables the clipboard commands and every command that needs a selection.
            int poc = OznacenoPocet();
            bool
                oznacenNekdoAleskJedenBezRychdo = poc > 0,
                vecJeVeSchvrance = Static.schranka.osoby.Count > 0,
                oznJedenClovek = poc == 1;

            if (!zobrazenPanelRychlaZmena)
            {
                formRP.vybratVšeToolStripMenuItem.Enabled = true;
            }
            else
            {
                oznacenNekdoAleskJedenBezRychdo = false;
                vecJeVeSchvrance = false;
                oznJedenClovek = false;
                formRP.vybratVšeToolStripMenuItem.Enabled = false;
            }
            formRP.toolStripButton17.Enabled = oznacenNekdoAleskJedenBezRychdo;
			formRP.toolStripButton18.Enabled = oznacenNekdoAleskJedenBezRychdo;
			formRP.toolStripButton19.Enabled = vecJeVeSchvrance;

            formRP.vyjmoutToolStripMenuItem.Enabled = oznacenNekdoAleskJedenBezRychdo;
            formRP.kopírovatToolStripMenuItem.Enabled = oznacenNekdoAleskJedenBezRychdo;
            formRP.vložitToolStripMenuItem.Enabled = vecJeVeSchvrance;
            formRP.odstranitToolStripMenuItem.Enabled = oznacenNekdoAleskJedenBezRychdo;

            formRP.přidatToolStripMenuItem.Enabled = oznJedenClovek;
            formRP.odebratVztahToolStripMenuItem.Enabled = oznJedenClovek;
            formRP.přemístitSpeciálníVztahToolStripMenuItem.Enabled = oznJedenClovek;
            formRP.určitVztahToolStripMenuItem.Enabled = oznJedenClovek;

            // Velikost textu a tučné
            if (poc == 1)
            {
                // VelikostIndex values 0 to 4 map to the five size menu items, each mirrored in
                // two menus. With several people selected, no size is checked and the bold state
                // follows the selected person with the lowest index.
                Clovek clovek = this.GetCloveka(true);
                formRP.nejmenšíToolStripMenuItem1.Checked = formRP.nejmenšíToolStripMenuItem.Checked = clovek.prep.VelikostIndex == 0;
                formRP.menšíToolStripMenuItem1.Checked = formRP.menšíToolStripMenuItem.Checked = clovek.prep.VelikostIndex == 1;
                formRP.normálníToolStripMenuItem3.Checked = formRP.normálníToolStripMenuItem2.Checked = clovek.prep.VelikostIndex == 2;
                formRP.většíToolStripMenuItem2.Checked = formRP.většíToolStripMenuItem.Checked = clovek.prep.VelikostIndex == 3;
                formRP.největšíToolStripMenuItem1.Checked = formRP.největšíToolStripMenuItem.Checked = clovek.prep.VelikostIndex == 4;
                formRP.toolStripButton8.Checked = formRP.tučněToolStripMenuItem.Checked = clovek.prep.tucne;
            }
            else
            {
                formRP.nejmenšíToolStripMenuItem1.Checked = formRP.nejmenšíToolStripMenuItem.Checked = false;
                formRP.menšíToolStripMenuItem1.Checked = formRP.menšíToolStripMenuItem.Checked = false;
                formRP.normálníToolStripMenuItem3.Checked = formRP.normálníToolStripMenuItem2.Checked = false;
                formRP.většíToolStripMenuItem2.Checked = formRP.většíToolStripMenuItem.Checked = false;
                formRP.největšíToolStripMenuItem1.Checked = formRP.největšíToolStripMenuItem.Checked = false;
                if (oznacenNekdoAleskJedenBezRychdo)
                    formRP.toolStripButton8.Checked = formRP.tučněToolStripMenuItem.Checked = this.GetCloveka(false).prep.tucne;
                else
                    formRP.toolStripButton8.Checked = formRP.tučněToolStripMenuItem.Checked = false;
            }

            formRP.velikostTučněToolStripMenuItem.Enabled = oznacenNekdoAleskJedenBezRychdo;

            // Funkce navíc
            formRP.jednoducháZměnaÚdajůToolStripMenuItem.Enabled = oznJedenClovek;
            formRP.vlastnostiVztahůToolStripMenuItem.Enabled = oznJedenClovek;
            formRP.vlastnostiToolStripMenuItem1.Enabled = oznJedenClovek;
            formRP.toolStripButton4.Enabled = oznJedenClovek;
            formRP.toolStripButton5.Enabled = oznJedenClovek;
            formRP.toolStripButton6.Enabled = oznJedenClovek;
            formRP.toolStripButton27.Enabled = oznJedenClovek;
            formRP.toolStripButton12.Enabled = oznJedenClovek;
            formRP.toolStripButton7.Enabled = oznJedenClovek;
            formRP.toolStripButton10.Enabled = oznJedenClovek;
            formRP.toolStripButton9.Enabled = oznJedenClovek;

            formRP.toolStripButton8.Enabled = oznacenNekdoAleskJedenBezRychdo;
            formRP.toolStripSplitButton3.Enabled = oznacenNekdoAleskJedenBezRychdo;
            formRP.toolStripButton11.Enabled = oznJedenClovek;
            formRP.toolStripButton2.Enabled = oznJedenClovek;
            
		}

        /// <summary>
        /// Ukládá provedenou akci do seznamu
        /// </summary>
        /// <param name="krok">Krok, ktrý byl proveden</param>
        public void PridejAkci(Krok krok)
        {
            // When the list grows past the configured limit the oldest step is dropped, and any
            // new action empties the redo list.
            provedeneAkce.Add(krok);
            if (provedeneAkce.Count > Registry.maxPocetAkciZpet)
                provedeneAkce.RemoveAt(0);

            akceVpred.RemoveRange(0, akceVpred.Count);

            NastavDostupnostTlacitekVpredZpet();
        }

        private void PosunLidiVAkcichZpet(int x, int y)
        {
            // Every recorded step in the undo list is shifted so stored positions follow the moved
            // tree.
            for (int index = 0; index < this.provedeneAkce.Count; index++)
            {
                ((Krok)this.provedeneAkce[index]).PosunLidi(x, y);
            }
        }

        /// <summary>
        /// Vykoná poslední provedenou akci
        /// </summary>
        public void ProvedAkciZpet()
        {
            // Nothing happens when there is no step to undo.
            if (provedeneAkce.Count == 0)
                return;
            bool vyjimka = false;
            Exception ex = null;

            try
            {
                try
                {
                    // If closing the quick-change panel throws, the undo is abandoned before any
                    // part runs.
                    ZrusPanelyPrepisPolozku(true);
                }
                catch
                {
                    return;
                }

                Krok krok = (Krok)provedeneAkce[provedeneAkce.Count - 1];
                // Parts run in reverse order of recording, each through its zpet delegate.
                for (int index = krok.dilciKroky.Count - 1; index >= 0; index--)
                {
                    Krok.DilciKrok dilciKrok = (Krok.DilciKrok)krok.dilciKroky[index];
                    dilciKrok.zpet(dilciKrok);
                }
                akceVpred.Add(krok);
                provedeneAkce.RemoveAt(provedeneAkce.Count - 1);
                SeznamyPartneru();
            }
            catch (Exception e)
            {
                vyjimka = true;
                ex = e;
            }
            // After an exception or a failed consistency check, both histories are cleared,
            // because their steps may no longer match the data.
            if (vyjimka || !KontrolaKonzistence())
            {
                try
                {
                    // The message box is wrapped so a failure to show it does not stop the cleanup
                    // below.
                    MessageBox.Show("Chyba provádění kroku zpět.\n\n" + (ex == null ? "" : ex.Message), "Chyba kroku zpět", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                }
                akceVpred.RemoveRange(0, akceVpred.Count);
                provedeneAkce.RemoveRange(0, provedeneAkce.Count);
            }
            // These run whether or not the undo succeeded: deselect, mark changed, refit the
            // panel, redraw and refresh the buttons and properties view.
            Odznacit();

            this.DataZmenena();
            
            KontrolaPozice(true);

            Prekresli(true);
            NastavDostupnostTlacitekVpredZpet();
            PrekreslitVlast();
        }

        /// <summary>
        /// Vykoná krok vpřed
        /// </summary>
        public void ProvedAkciVpred()
        {
            // Nothing happens when there is no step to redo.
            if (akceVpred.Count == 0)
                return;
            bool vyjimka = false;
            Exception ex = null;
            try
            {
                try
                {
                    ZrusPanelyPrepisPolozku(true);
                }
                catch
                {
                    return;
                }




                // Parts run in recording order through their vpred delegates.
                Krok krok = (Krok)akceVpred[akceVpred.Count - 1];
                for (int index = 0; index < krok.dilciKroky.Count; index++)
                {
                    Krok.DilciKrok dilciKrok = (Krok.DilciKrok)krok.dilciKroky[index];
                    dilciKrok.vpred(dilciKrok);
                }
                // The step goes back to the undo list directly rather than through PridejAkci, so
                // the redo list is not emptied and the undo limit is not applied here.
                provedeneAkce.Add(krok);
                akceVpred.RemoveAt(akceVpred.Count - 1);
                SeznamyPartneru();
            }
            catch (Exception e)
            {
                vyjimka = true;
                ex = e;
            }
            // Same failure handling as undo: both histories are cleared after an exception or a
            // failed consistency check.
            if (vyjimka || !KontrolaKonzistence())
            {
                try
                {
                    MessageBox.Show("Chyba provádění kroku vpřed.\n\n" + (ex == null ? "" : ex.Message), "Chyba kroku vpřed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                }
                akceVpred.RemoveRange(0, akceVpred.Count);
                provedeneAkce.RemoveRange(0, provedeneAkce.Count);
            }
            Odznacit();
            this.DataZmenena();
            KontrolaPozice(true);
            Prekresli(true);
            NastavDostupnostTlacitekVpredZpet();
            PrekreslitVlast();
        }
        #endregion
        /// <summary>
        /// Serializable container for the copied people and relations, each added through
        /// Static.Kopiruj. The people keep their original cislo, which VlozZClipBoardu uses as keys
        /// to map them to new indices.
        /// </summary>
        [Serializable]
        public class Schranka
        {
            //schranka
            public void PridejCloveka(Clovek clovek) {
                osoby.Add(Static.Kopiruj(clovek));
            }
            
            public void PridejVztah(Vztah vztah)
            {
                vztahy.Add(Static.Kopiruj(vztah));
            }

            public ArrayList
                osoby = new ArrayList(),
                vztahy = new ArrayList();
        }
    }
}
