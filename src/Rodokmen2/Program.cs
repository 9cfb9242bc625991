using System;
using System.Windows.Forms;

namespace Rodokmen2
{
    static class Program
    {
        /// <summary>
        /// Ends the message loop when the last program window closes.
        /// </summary>
        static ApplicationContext kontext = new ApplicationContext();
        static int pocetOken = 0;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Inicializace();
            NoveOknoProgramu(args, true, false, null);
            Application.Run(kontext);
        }

        /// <summary>
        /// What must be ready before the first window opens.
        /// </summary>
        public static void Inicializace()
        {
            Popisky.Inicializace();
            Static.nekonecno = new Obrazek(Properties.Resources.nekonecno, false);
        }

        /// <summary>
        /// Opens another program window with a new tree and returns it; odkud is the window it is
        /// opened from, if any.
        /// </summary>
        public static FormRP NoveOknoProgramu(string[] args, bool prvniOkno, bool zobrazitNavod, FormRP odkud)
        {
            FormRP okno = new FormRP();
            if (odkud != null)
            {
                okno.StartPosition = FormStartPosition.Manual;
                okno.Location = new System.Drawing.Point(odkud.Location.X + 30, odkud.Location.Y + 30);
            }
            pocetOken++;
            okno.FormClosed += delegate
            {
                pocetOken--;
                if (pocetOken == 0)
                    kontext.ExitThread();
            };
            okno.Show();
            if (args.Length > 0)
                okno.soubory.Otevri(args[0]);
            return okno;
        }
    }
}
