/*
 * Shows a small panel of text boxes beside a person's symbol, so that the flagged person and date
 * fields can be edited in place. Zobraz first closes any edit still open, keeping its values. It
 * then builds one label and one box for each flagged field and records in indexy which hodnotyStr
 * slot each box edits. Zrusit either writes the boxes back as one undo step or drops them, then
 * hides the panel. The key handler sends Enter and Esc to Zrusit, and the database flag
 * zobrazenPanelRychlaZmena tracks whether the panel is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The quick-change panel over a person with the fields of Popisky.vlastOsobyRychlaZmena and
    /// vlastDatumuRychlaZmena. Enter keeps the values, Esc drops them.
    /// </summary>
    public class PanelPrepisPolozku : Panel
    {
        FormRP formRP;
        Clovek clovek;
        TextBox[] pole;
        /// <summary>
        /// The index into hodnotyStr of each field; the dates follow the fields of the person.
        /// </summary>
        int[] indexy;

        public PanelPrepisPolozku(FormRP formRP)
        {
            this.formRP = formRP;
            this.Visible = false;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.BackColor = SystemColors.Control;
        }

        public Clovek Clovek { get { return clovek; } }

        /// <summary>
        /// Opens the panel beside the person's symbol with the person's values.
        /// </summary>
        public void Zobraz(Clovek clovek)
        {
            // Keeps the values of an edit still open. A bad date there throws out of Zobraz, so
            // the old panel stays open.
            Zrusit(true);
            this.clovek = clovek;
            Controls.Clear();
            int pocet = 0;
            // These counts equal the boxes the loop creates, so pole and indexy are filled
            // exactly.
            foreach (bool b in Popisky.vlastOsobyRychlaZmena) if (b) pocet++;
            foreach (bool b in Popisky.vlastDatumuRychlaZmena) if (b) pocet++;
            pole = new TextBox[pocet];
            indexy = new int[pocet];
            int n = 0;
            for (int i = 0; i < Popisky.pocetVlastOsoby + Popisky.pocetVlastDatumu; i++)
            {
                // One index runs over the person fields and then the dates. With pocetVlastOsoby
                // 10, i = 12 uses date flag 2 but hodnotyStr[12], so the dates follow the person
                // fields in hodnotyStr.
                bool datum = i >= Popisky.pocetVlastOsoby;
                if (!(datum ? Popisky.vlastDatumuRychlaZmena[i - Popisky.pocetVlastOsoby] : Popisky.vlastOsobyRychlaZmena[i])) continue;
                Label popis = new Label();
                popis.Text = datum ? Popisky.vlastDatumu[i - Popisky.pocetVlastOsoby] : Popisky.vlastOsoby[i];
                popis.Location = new Point(4, 7 + n * 24);
                popis.AutoSize = true;
                TextBox box = new TextBox();
                box.Location = new Point(116, 4 + n * 24);
                box.Size = new Size(160, 20);
                box.Text = clovek.hodnotyStr[i];
                box.KeyDown += new KeyEventHandler(pole_KeyDown);
                Controls.Add(popis);
                Controls.Add(box);
                pole[n] = box;
                indexy[n] = i;
                n++;
            }
            // The height fits n rows of 24 pixels. Three fields give 80, and the last box ends at
            // 4 + 48 + 20 = 72.
            Bounds = new Rectangle(clovek.panely.panelZnak.Right + 6, clovek.panely.panelZnak.Top, 282, 8 + n * 24);
            Visible = true;
            BringToFront();
            formRP.databaze.zobrazenPanelRychlaZmena = true;
            formRP.ZmenaOznaceni();
            // With no flagged fields the panel still opens, empty.
            if (n > 0) pole[0].Focus();
        }

        /// <summary>
        /// Closes the panel; zachovatUdaje writes its values to the person first, as one undo
        /// step. A wrong date, where the tree checks dates, throws and leaves the panel open, so
        /// the caller stops what it was doing.
        /// </summary>
        public void Zrusit(bool zachovatUdaje)
        {
            // No open edit makes this a no-op, so Zobraz can call it at any time.
            if (clovek == null) return;
            if (zachovatUdaje)
            {
                bool zmena = false;
                // Every box is checked before any value is written, so a bad date leaves the
                // person unchanged.
                for (int n = 0; n < pole.Length; n++)
                {
                    zmena |= clovek.hodnotyStr[indexy[n]] != pole[n].Text;
                    // Only non-blank date fields are parsed, and only when the tree's setting asks
                    // for date checks.
                    if (indexy[n] >= Popisky.pocetVlastOsoby && pole[n].Text.Trim() != "" && clovek.prep.nastaveni.kontrolovatDatumy)
                    {
                        try
                        {
                            Convert.ToDateTime(pole[n].Text);
                        }
                        catch (FormatException)
                        {
                            pole[n].Focus();
                            formRP.statusBar.SetTextNapoveda("Špatně zapsané datum: " + pole[n].Text, true, true);
                            // Rethrowing keeps clovek set and the panel visible.
                            throw;
                        }
                    }
                }
                // With no change, no undo step is added and the tree is not marked changed.
                if (zmena)
                {
                    Krok krok = new Krok("Rychlá změna údajů");
                    krok.dilciKroky.Add(new Krok.DilciKrok(clovek, formRP.databaze.UpravKrokBezObrazku, formRP.databaze.UpravKrokBezObrazku));
                    for (int n = 0; n < pole.Length; n++)
                        clovek.hodnotyStr[indexy[n]] = pole[n].Text;
                    formRP.databaze.PridejAkci(krok);
                    formRP.databaze.DataZmenena();
                    formRP.PrekresliOsobu(clovek);
                }
            }
            // Clearing clovek marks the panel closed, so later calls return at once.
            clovek = null;
            Visible = false;
            formRP.databaze.zobrazenPanelRychlaZmena = false;
            formRP.ZmenaOznaceni();
        }

        void pole_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the key from going on to the text box.
                e.SuppressKeyPress = true;
                try
                {
                    // Zrusit has already focused the bad field and shown the message, so the panel
                    // stays open for correction.
                    Zrusit(true);
                }
                catch (FormatException)
                {
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                // Esc drops the values without checking them.
                Zrusit(false);
            }
        }
    }
}
