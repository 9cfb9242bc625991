using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// The status bar of the program window with the hint text. A temporary hint stays until
    /// VymazatDocasnyText; a hint may blink a few times when Registry.vyblikavatNapovedu is set.
    /// </summary>
    public class StavovyRadek : StatusStrip
    {
        public const string zakladniText = "Připraven";

        ToolStripStatusLabel napoveda = new ToolStripStatusLabel(zakladniText);
        Timer casovacBlikani = new Timer();
        int zbyvaBliknuti;
        bool docasnyText;

        public StavovyRadek()
        {
            napoveda.Spring = true;
            napoveda.TextAlign = ContentAlignment.MiddleLeft;
            Items.Add(napoveda);
            casovacBlikani.Interval = 300;
            casovacBlikani.Tick += new EventHandler(casovacBlikani_Tick);
        }

        public string Napoveda { get { return napoveda.Text; } }

        public void SetTextNapoveda(string text, bool docasny, bool vyblikat)
        {
            napoveda.Text = text;
            napoveda.ToolTipText = text;
            docasnyText = docasny;
            if (vyblikat && Registry.vyblikavatNapovedu)
            {
                zbyvaBliknuti = 6;
                casovacBlikani.Start();
            }
        }

        /// <summary>
        /// Puts the basic text back where a temporary hint is shown.
        /// </summary>
        public void VymazatDocasnyText()
        {
            if (docasnyText)
                SetTextNapoveda(zakladniText, false, false);
        }

        void casovacBlikani_Tick(object sender, EventArgs e)
        {
            zbyvaBliknuti--;
            napoveda.BackColor = zbyvaBliknuti % 2 == 1 ? Color.Gold : SystemColors.Control;
            if (zbyvaBliknuti <= 0)
                casovacBlikani.Stop();
        }
    }
}
