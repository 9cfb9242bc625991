using System;

namespace Rodokmen2
{
    /// <summary>
    /// Třída obsahující záznam o určování nového vztahu mezi osobami.
    /// </summary>
    [Serializable]
    public class UrcovatVztah
    {
        /// <summary>
        /// Typ vztahu v určování.
        /// </summary>
        public enum UrcovatVztahTyp
        {
            /// <summary>
            /// Partnerský vztah.
            /// </summary>
            partner = 1,
            /// <summary>
            /// Přibuzenský vztah.
            /// </summary>
            predek = 2,
            /// <summary>
            /// Určování vztahu mezi dvěma osobami.
            /// </summary>
            pridatSpecVztahCarou = 3,
            /// <summary>
            /// Určování, dvou osob které od sebe má vztah odvést.
            /// </summary>
            odebratSpecVztah = 4,
            /// <summary>
            /// Určování vztahu mezi dvěma osobami, kde se má vztah kreslit cikcak tvarem.
            /// </summary>
            pridatSpecVztahNekonecnem = 5,
            /// <summary>
            /// Určování vztahu, který se má vymazat, odebrat a nahradit novým.
            /// </summary>
            premisteniSpecOdkud = 6,
            /// <summary>
            /// Určování, kam vztah přesunout
            /// </summary>
            premisteniSpecKam = 7
        }
        /// <summary>
        /// True, pokud se určuje nový vztah.
        /// </summary>
        private bool urcovat;

        /// <summary>
        /// FormRP.
        /// </summary>
        [NonSerialized]
        private FormRP formRP;

        /// <summary>
        /// Databáze.
        /// </summary>
        private Datab databaze;

        /// <summary>
        /// Typ vztahu.
        /// </summary>
        public UrcovatVztahTyp typ;

        /// <summary>
        ///Odkud vede vztah.
        /// </summary>
        public Int32 zdroj;

        /// <summary>
        /// Vztah který je určován k odebrání.
        /// </summary>
        public Vztah premistovanyVztah;

        /// <summary>
        /// True, pokud se určuje nový vztah.
        /// </summary>
        public bool Urcovat 
        {
            get 
            {
                // Every read also refreshes the status bar text and the cursors as a side effect.
                UrcovatZmeneno();
                return urcovat; 
            }
            set 
            {
                // This checks the old urcovat before it is overwritten. When picking a target for
                // a move ends while a relation is held, that relation is added to the database and
                // the tree is redrawn.
                if (typ == UrcovatVztahTyp.premisteniSpecKam && premistovanyVztah != null && value == false && urcovat == true)
                {
                    databaze.pridejVztah(premistovanyVztah);
                    databaze.Prekresli(true);
                }                
                this.urcovat = value;
                // This runs after the field is assigned, so the status bar and cursors follow the
                // new value.
                UrcovatZmeneno();
            }
        }

        /// <summary>
        /// Vyvolá se, pokud se hodnota Urcovat změní.
        /// </summary>
        public void UrcovatZmeneno()
        {
            if (urcovat)
            {
                if (typ == UrcovatVztahTyp.odebratSpecVztah)
                {
                    formRP.statusBar.SetTextNapoveda(
                      "Teď klikněte na člověka, se kterým se má vztah zrušit. Pro zrušení klikněte do bílé plochy nebo stiskněte ESC.",
                      true, false);
                }
                else if (typ == UrcovatVztahTyp.premisteniSpecOdkud)
                {
                    formRP.statusBar.SetTextNapoveda(
                      "Teď klikněte na člověka, kam nyní vztah vede. Tímto určíte, který vztah se bude přemisťovat. Pro zrušení klikněte do bílé plochy nebo stiskněte ESC.",
                      true, false);
                }
                else if (typ == UrcovatVztahTyp.premisteniSpecKam)
                {
                    formRP.statusBar.SetTextNapoveda(
                      "Klikněte na člověka, kam má vztah nově vést Pro zrušení klikněte do bílé plochy nebo stiskněte ESC.",
                      true, false);
                }
                else
                {
                    // This covers partner, predek, pridatSpecVztahCarou and
                    // pridatSpecVztahNekonecnem.
                    formRP.statusBar.SetTextNapoveda(
                      "Teď klikněte na člověka, kam má nový vztah vést. Pro zrušení klikněte do bílé plochy nebo stiskněte ESC.",
                      true, false);
                }
                // The background panel shows No, matching the hint that clicking empty space
                // cancels. Hand goes to NastavKurzory.
                formRP.panel.Cursor = System.Windows.Forms.Cursors.No;
                formRP.databaze.NastavKurzory(System.Windows.Forms.Cursors.Hand);
            }
            else
            {
                // This clears the hint and restores default cursors everywhere that picking
                // changed them.
                formRP.statusBar.VymazatDocasnyText();                
                formRP.panel.Cursor = System.Windows.Forms.Cursors.Default;     
                formRP.databaze.NastavKurzory(System.Windows.Forms.Cursors.Default);
            }
        }
        
        /// <summary>
        /// Vytvoří novou instanci.
        /// </summary>
        /// <param name="formRP">formRP.</param>
        /// <param name="databaze">Databáze.</param>
        public UrcovatVztah(FormRP formRP, Datab databaze)
        {
            // The constructor does not call UrcovatZmeneno, so the status bar and cursors are left
            // as they are.
            urcovat = false;
            // formRP is NonSerialized, so it is null in a deserialized instance. UrcovatZmeneno
            // dereferences it on every get and set of Urcovat.
            this.formRP = formRP;
            this.databaze = databaze;
        }
    }
}
