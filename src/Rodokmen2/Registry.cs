using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Rodokmen2
{
    /// <summary>
    /// The program's settings, kept across runs in the user's registry key. A value that was never
    /// written reads as its default.
    /// </summary>
    public static class Registry
    {
        const string cesta = "Software\\TorneVex\\RodokmenPro2";

        static object Cti(string nazev, object vychozi)
        {
            using (RegistryKey klic = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(cesta))
            {
                return klic.GetValue(nazev, vychozi);
            }
        }

        static void Zapis(string nazev, object hodnota)
        {
            using (RegistryKey klic = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(cesta))
            {
                klic.SetValue(nazev, hodnota);
            }
        }

        static bool CtiBool(string nazev, bool vychozi)
        {
            return Convert.ToInt32(Cti(nazev, vychozi ? 1 : 0)) != 0;
        }

        static void ZapisBool(string nazev, bool hodnota)
        {
            Zapis(nazev, hodnota ? 1 : 0);
        }

        public static bool priStartuNavod { get { return CtiBool("priStartuNavod", true); } set { ZapisBool("priStartuNavod", value); } }
        public static bool poVlozeniRychlaZmena { get { return CtiBool("poVlozeniRychlaZmena", true); } set { ZapisBool("poVlozeniRychlaZmena", value); } }
        public static bool zobrazovatToolTip { get { return CtiBool("zobrazovatToolTip", true); } set { ZapisBool("zobrazovatToolTip", value); } }
        public static bool vyblikavatNapovedu { get { return CtiBool("vyblikavatNapovedu", true); } set { ZapisBool("vyblikavatNapovedu", value); } }
        public static bool nacitatPoziciPanelu { get { return CtiBool("nacitatPoziciPanelu", true); } set { ZapisBool("nacitatPoziciPanelu", value); } }
        public static bool vlastInfoNapoveda { get { return CtiBool("vlastInfoNapoveda", true); } set { ZapisBool("vlastInfoNapoveda", value); } }
        public static bool automatickeUkladani { get { return CtiBool("automatickeUkladani", false); } set { ZapisBool("automatickeUkladani", value); } }
        public static bool zjistovatNoveVerze { get { return CtiBool("zjistovatNoveVerze", true); } set { ZapisBool("zjistovatNoveVerze", value); } }
        public static bool DoplnovatPrijmeni { get { return CtiBool("DoplnovatPrijmeni", true); } set { ZapisBool("DoplnovatPrijmeni", value); } }

        /// <summary>
        /// The system's sans-serif family until the user picks another, so that the settings
        /// dialog finds it among the installed families.
        /// </summary>
        public static string vlastInfoFont { get { return (string)Cti("vlastInfoFont", System.Drawing.FontFamily.GenericSansSerif.Name); } set { Zapis("vlastInfoFont", value); } }

        /// <summary>
        /// Kept within 1 to 40, the range of the settings dialog.
        /// </summary>
        public static int vlastInfoVelik
        {
            get { return Math.Max(1, Math.Min(40, Convert.ToInt32(Cti("vlastInfoVelik", 9)))); }
            set { Zapis("vlastInfoVelik", value); }
        }

        public static int maxPocetAkciZpet { get { return Convert.ToInt32(Cti("maxPocetAkciZpet", 50)); } set { Zapis("maxPocetAkciZpet", value); } }

        /// <summary>
        /// The 16 custom colours of the colour dialogs, stored as one text of numbers.
        /// </summary>
        public static int[] vlastniBarvy
        {
            get
            {
                int[] barvy = new int[16];
                for (int i = 0; i < 16; i++) barvy[i] = 0xFFFFFF;
                string[] ulozene = ((string)Cti("vlastniBarvy", "")).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < ulozene.Length && i < 16; i++) barvy[i] = int.Parse(ulozene[i]);
                return barvy;
            }
            set { Zapis("vlastniBarvy", string.Join(";", Array.ConvertAll(value, b => b.ToString()))); }
        }

        /// <summary>
        /// SHA-1 of the UTF-8 bytes of the text.
        /// </summary>
        public static byte[] VytvorHash(string text)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            }
        }
    }
}
