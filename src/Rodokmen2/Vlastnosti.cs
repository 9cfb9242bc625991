using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The data of the selected people: shown in the panel beside the tree, copied to the
    /// clipboard, and written as HTML pages for the export.
    /// </summary>
    public class Vlastnosti
    {
        FormRP formRP;

        public Vlastnosti(FormRP formRP)
        {
            this.formRP = formRP;
        }

        /// <summary>
        /// The filled values of the person with their labels: the names, the dates, then the
        /// other fields.
        /// </summary>
        public static List<KeyValuePair<string, string>> Polozky(Clovek clovek)
        {
            List<KeyValuePair<string, string>> polozky = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < Popisky.pocetVlastOsoby + Popisky.pocetVlastDatumu; i++)
            {
                // The dates come right after the five name fields.
                int index = i < 5 ? i : i < 5 + Popisky.pocetVlastDatumu ? Popisky.pocetVlastOsoby + i - 5 : i - Popisky.pocetVlastDatumu;
                string hodnota = clovek.hodnotyStr[index].Trim();
                if (hodnota == "") continue;
                string popis = index < Popisky.pocetVlastOsoby ? Popisky.vlastOsoby[index] : Popisky.vlastDatumu[index - Popisky.pocetVlastOsoby];
                polozky.Add(new KeyValuePair<string, string>(popis, hodnota));
            }
            return polozky;
        }

        /// <summary>
        /// Shows the one selected person in the properties panel, in the font of the program
        /// settings.
        /// </summary>
        public void Prepis()
        {
            Panel panel = formRP.panelVlastnosti;
            panel.SuspendLayout();
            panel.AutoScrollPosition = Point.Empty;
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            Clovek clovek = formRP.databaze == null ? null : formRP.databaze.GetCloveka(true);
            Font pismo = new Font(Registry.vlastInfoFont, Registry.vlastInfoVelik);
            Font tucne = new Font(pismo, FontStyle.Bold);
            int sirka = panel.ClientSize.Width - 25;
            int y = 6;
            if (clovek == null)
            {
                if (Registry.vlastInfoNapoveda)
                    y = PridejText(panel, "Vlastnosti osoby se zobrazí po označení jedné osoby.", pismo, SystemColors.GrayText, y, sirka);
            }
            else
            {
                foreach (KeyValuePair<string, string> polozka in Polozky(clovek))
                {
                    y = PridejText(panel, polozka.Key, tucne, Color.Black, y, sirka);
                    y = PridejText(panel, polozka.Value, pismo, Color.Black, y, sirka) + 4;
                }
                foreach (Obr obr in clovek.obrazky)
                {
                    PictureBox obrazek = new PictureBox();
                    obrazek.SizeMode = PictureBoxSizeMode.Zoom;
                    obrazek.Bounds = new Rectangle(6, y, sirka, sirka * 3 / 4);
                    obrazek.Image = obr.obr.GetObrPodleVelikosti(obrazek.Size);
                    panel.Controls.Add(obrazek);
                    y = PridejText(panel, obr.ToString(), pismo, Color.Black, obrazek.Bottom + 2, sirka) + 4;
                }
            }
            panel.ResumeLayout();
        }

        static int PridejText(Panel panel, string text, Font pismo, Color barva, int y, int sirka)
        {
            Label label = new Label();
            label.Font = pismo;
            label.ForeColor = barva;
            label.UseMnemonic = false;
            label.Text = text;
            label.Location = new Point(6, y);
            label.Size = new Size(sirka, TextRenderer.MeasureText(text, pismo, new Size(sirka, 0), TextFormatFlags.WordBreak).Height + 2);
            panel.Controls.Add(label);
            return label.Bottom;
        }

        /// <summary>
        /// Puts the data of the selected people on the system clipboard, a person after another.
        /// </summary>
        public void KopirovatDoSchranky(TypKopirovani typ)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < formRP.databaze.pocetLidi; i++)
            {
                if (!formRP.databaze[i].Oznaceno) continue;
                if (text.Length > 0) text.Append("\r\n");
                foreach (KeyValuePair<string, string> polozka in Polozky(formRP.databaze[i]))
                    text.Append(polozka.Key + ": " + polozka.Value.Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n");
            }
            if (text.Length > 0)
                Clipboard.SetText(text.ToString());
        }

        /// <summary>
        /// One page of the HTML export for the person: the filled fields and dates, and the
        /// pictures saved beside the page.
        /// </summary>
        public void OsobaHTML(Clovek clovek, string cesta)
        {
            cesta = cesta.Replace('\\', Path.DirectorySeparatorChar);
            HTMLEncoder enc = new HTMLEncoder(true);
            StringBuilder html = new StringBuilder();
            string jmeno = string.Join(" ", clovek.RadkyPopisu(), 0, Math.Min(2, clovek.RadkyPopisu().Length));
            html.Append(ZacatekHTML(jmeno == "" ? "Osoba" : enc.Nahrad(jmeno)));
            html.Append("<table>\n");
            foreach (KeyValuePair<string, string> polozka in Polozky(clovek))
                html.Append("<tr><th>" + enc.Nahrad(polozka.Key) + "</th><td>" + enc.Nahrad(polozka.Value) + "</td></tr>\n");
            html.Append("</table>\n");
            string zaklad = Path.GetFileNameWithoutExtension(cesta);
            for (int i = 0; i < clovek.obrazky.Count; i++)
            {
                Obr obr = (Obr)clovek.obrazky[i];
                string soubor = zaklad + "_" + i + ".jpg";
                using (FileStream fs = new FileStream(Path.Combine(Path.GetDirectoryName(cesta), soubor), FileMode.Create))
                    obr.obr.UlozDoSouboru(fs);
                html.Append("<p><img src=\"" + soubor + "\" alt=\"" + enc.Nahrad(obr.ToString()) + "\" style=\"max-width: 100%\" /><br />");
                for (int j = 0; j < obr.hodnotyStr.Length; j++)
                    if (obr.hodnotyStr[j].Trim() != "") html.Append(enc.Nahrad(obr.hodnotyStr[j]) + "<br />");
                html.Append("</p>\n");
            }
            html.Append("</body>\n</html>\n");
            File.WriteAllText(cesta, html.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// The page of the HTML export about the tree itself.
        /// </summary>
        public void VlastRodokHTML(Datab databaze, string cesta)
        {
            HTMLEncoder enc = new HTMLEncoder(true);
            Nastav nastaveni = formRP.nastaveni;
            StringBuilder html = new StringBuilder(ZacatekHTML(enc.Nahrad(nastaveni.jmenoOriznute)));
            html.Append("<table>\n");
            string[,] radky = new string[,] { { "Autor", nastaveni.autor }, { "Klíčová slova", nastaveni.klicSlova },
                { "Komentář", nastaveni.komentar }, { "Počet osob", databaze.pocetLidi.ToString() } };
            for (int i = 0; i < radky.GetLength(0); i++)
                if (radky[i, 1].Trim() != "")
                    html.Append("<tr><th>" + radky[i, 0] + "</th><td>" + enc.Nahrad(radky[i, 1]) + "</td></tr>\n");
            html.Append("</table>\n<p>Kliknutím na osobu v rodokmenu zobrazíte její údaje.</p>\n</body>\n</html>\n");
            File.WriteAllText(cesta, html.ToString(), Encoding.UTF8);
        }

        static string ZacatekHTML(string nadpis)
        {
            return "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />\n<title>" + nadpis + "</title>\n" +
                "<style>body { font-family: sans-serif; font-size: 10pt; } th { text-align: left; vertical-align: top; padding-right: 8px; }</style>\n" +
                "</head>\n<body>\n<h1>" + nadpis + "</h1>\n";
        }
    }
}
