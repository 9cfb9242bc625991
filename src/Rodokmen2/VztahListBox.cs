/*
 * Pairs a person's given name, birth surname and surname with a Vztah for display in a list.
 * ToString joins the three names, or returns a fixed label when they are all blank.
 */
using System;

namespace Rodokmen2
{
    class VztahListBox
    {
        public string jmeno;
        public string rodnePrijmeni;
        public string prijmeni;
        public Vztah vztah;

        public VztahListBox(string jmeno, string rodnePrijmeni, string prijmeni, Vztah vztah)
        {
            this.jmeno = jmeno;
            this.prijmeni = prijmeni;
            this.rodnePrijmeni = rodnePrijmeni;
            this.vztah = vztah;
        }

        public override string ToString()
        {
            string ret = jmeno + " " + rodnePrijmeni + " " + prijmeni;
            // Removing the spaces catches names that are all empty, null or whitespace-only
            // spaces, since null strings concatenate as empty.
            if (ret.Replace(" ", "") == "")
            {
                return "Partner bez jména";
            }
            return ret;
        }
    }
}
