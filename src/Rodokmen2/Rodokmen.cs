/*
 * Holds the program's shared static data and its stored images. It covers the labels for person,
 * date, picture and relationship fields, plus helpers for deep copies, per-user data folders and
 * error dialogs. Obrazek keeps an image as encoded bytes in a MemoryStream. Each of its
 * constructors goes through a Nastav overload that fills that stream, then
 * UlozMiniaturyKontrolaVelikosti may shrink it and builds two thumbnails, one for 200 pixels and
 * one for 600. Popisky.Inicializace must run before its label arrays are read; until then they
 * hold nulls and every flag is false.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using static Rodokmen2.Datab;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Rodokmen2 {
    /// <summary>
    /// Pairs an Obr with a number; ToString gives the Obr's text, so a ListBox shows that text
    /// while stareCislo travels with the item.
    /// </summary>
    public class ObrListBox{
        public Obr obr;
        public int stareCislo;

        public ObrListBox(int stareCislo, Obr obr) {
            this.stareCislo = stareCislo;
            this.obr = obr;
        }

        public override string ToString() {
            return obr.ToString();
        }
    }

    public class Popisky{
        /// <summary>
        /// The arrays below are sized from these counts once, when the class is first used, so
        /// changing a count later does not resize them, and Inicializace writes fixed indexes 0 to
        /// 20.
        /// </summary>
        public static int pocetVlastOsoby = 21; 
        public static string[] vlastOsoby = new string[pocetVlastOsoby];
        public static bool[] vlastOsobyViceradkove = new bool[pocetVlastOsoby];
        public static int pocetVlastObrazku = 3;
        public static string[] vlastObrazku = new string[pocetVlastObrazku];
        public static int pocetVlastVztahu = 4;
        public static string[] vlastVztahu = new string[pocetVlastVztahu];
        public static int pocetVlastDatumu = 2;
        public static string[] vlastDatumu = new string[pocetVlastDatumu];
        public static bool[] vlastOsobyRychlaZmena = new bool[pocetVlastOsoby];
        public static bool[] vlastDatumuRychlaZmena = new bool[pocetVlastDatumu];


        public static string NapovedaPriChybeExportu(int mocnitelZvetseni)
        {
            return "Možnosti řešení:\n" +
            "   -Nastavte nižší kavlitu než " + mocnitelZvetseni + "\n" +
            "   -Vypněte Rodokmen Pro (všechna otevřená okna) a po jeho opětovném zapnutí začněte ihned exportovat nebo tistnout.\n" +
            "   -Pokud toto nepomůže, kontektujte technickou podporu: podpora@genealogie.example";
        }

        /// <summary>
        /// The same index means the same field across vlastOsoby, vlastOsobyViceradkove and
        /// vlastOsobyRychlaZmena. Indexes 5 to 14, 19 and 20 are marked multi-line; 1, 3, 4, 7 and
        /// both dates are marked for quick change.
        /// </summary>
        public static void Inicializace(){
            // Flags are cleared before the true ones are set, so a repeated call gives the same
            // result.
            for (int i = 0; i < pocetVlastOsoby; i++)
            {
                vlastOsobyViceradkove[i] = false;
            }
            vlastOsoby[0] = "Titul";
            vlastOsoby[1] = "Jméno";
            vlastOsoby[2] = "Druhé jméno";
            vlastOsoby[3] = "Rodné příjmení";
            vlastOsoby[4] = "Příjmení";
            vlastOsoby[5] = "Vzdělání";
            vlastOsobyViceradkove[5] = true;
            vlastOsoby[6] = "Zaměstnání";
            vlastOsobyViceradkove[6] = true;
            vlastOsoby[7] = "Poznámka";
            vlastOsobyViceradkove[7] = true;
            vlastOsoby[8] = "Další poznámky";
            vlastOsobyViceradkove[8] = true;
            vlastOsoby[9] = "Místo narození";
            vlastOsobyViceradkove[9] = true;
            vlastOsoby[10] = "Poznámky k narození";
            vlastOsobyViceradkove[10] = true;
            vlastOsoby[11] = "Místo úmrtí";
            vlastOsobyViceradkove[11] = true;
            vlastOsoby[12] = "Důvod úmrtí";
            vlastOsobyViceradkove[12] = true;
            vlastOsoby[13] = "Poznámky k úmrtí";
            vlastOsobyViceradkove[13] = true;
            vlastOsoby[14] = "Adresa";
            vlastOsobyViceradkove[14] = true;
            vlastOsoby[15] = "Mob. telefon";
            vlastOsoby[16] = "Tel. domů";
            vlastOsoby[17] = "Tel. do zaměstnání";
            vlastOsoby[18] = "E-mail";
            vlastOsoby[19] = "Dodatečné poznámky";
            vlastOsobyViceradkove[19] = true;
            vlastOsoby[20] = "Dodatečné poznámky 2";
            vlastOsobyViceradkove[20] = true;

            vlastDatumu[0] = "Datum narození";
            vlastDatumu[1] = "Datum úmrtí";

            vlastObrazku[0] = "Název";
            vlastObrazku[1] = "Datum pořízení";
            vlastObrazku[2] = "Popis";

            vlastVztahu[0] = "Datum vzniku";
            vlastVztahu[1] = "Datum zániku";
            vlastVztahu[2] = "Poznámka";
            vlastVztahu[3] = "Další poznámky";

            // vlastDatumuRychlaZmena is not cleared here; both of its entries are set true just
            // below.
            for (int i = 0; i < pocetVlastOsoby; i++)
            {
                vlastOsobyRychlaZmena[i] = false;
            }
            vlastOsobyRychlaZmena[1] = true;
            vlastOsobyRychlaZmena[3] = true;
            vlastOsobyRychlaZmena[4] = true;
            vlastOsobyRychlaZmena[7] = true;
            vlastDatumuRychlaZmena[0] = true;
            vlastDatumuRychlaZmena[1] = true;
        }
    }   //end of popisky

    public class Static{
        public static Schranka schranka = new Schranka();
        /// <summary>
        /// The cursor is built from embedded resource bytes when the class is first touched.
        /// </summary>
        public static Cursor kurzorRuka = new Cursor(new MemoryStream(Rodokmen2.Properties.Resources.CursorHand));
        public static Obrazek nekonecno;

        public static int maximalniDelkaVstupu = 30000;
        public static string URLRodokmen = "http://www.genealogie.example";

        //vytvoří hlubokou kopii objektu
        public static object Kopiruj(object o){
            // Deep copy by a BinaryFormatter round trip: every object reachable from o must be
            // marked Serializable, which is why Obrazek and its Miniatura carry the attribute.
            Stream streamMemory = new MemoryStream();
            IFormatter serializer = new BinaryFormatter();
            serializer.Serialize(streamMemory, o);
            // Serialize leaves the position at the end, so it must be rewound or Deserialize would
            // find no data.
            streamMemory.Seek(0, SeekOrigin.Begin);
            object objectNew = serializer.Deserialize(streamMemory);
            return objectNew;
        }

        /// <summary>
        /// pridavek becomes a subfolder, and the folder is created when it is missing. The returned
        /// path always ends with a directory separator.
        /// </summary>
        public static string GetApplicationDataPath(string pridavek){
            // The path is built with backslashes and then switched to the platform separator, so
            // on Windows it is unchanged and elsewhere it uses forward slashes.
            string tempPath = (System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + "\\TorneVex\\RodokmenPro2\\" + pridavek + "\\").Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(tempPath))
            {
                // CreateDirectory also creates any missing parent folders on the way.
                Directory.CreateDirectory(tempPath);
            }
            return tempPath;
        }

        public static void Varovani(string popis, Exception exc)
        {
        }

        /// <summary>
        /// Runs a full collection and then waits for finalizers, so objects holding native
        /// resources, such as GDI+ images, have released them when this returns.
        /// </summary>
        public static void GCCollect(){
            System.GC.Collect(System.GC.MaxGeneration);
            System.GC.WaitForPendingFinalizers();
        }
        public static void HlaseniOChybe(string nadpis, string text, Exception exc){
            HlaseniOChybe(nadpis, text, exc, null);
        }
        /// <summary>
        /// Shows the error, then asks whether to send a report; only a Yes answer opens the Chyba
        /// dialog. A given owner is cast to Form, so it must be a Form.
        /// </summary>
        public static void HlaseniOChybe(string nadpis, string text, Exception exc, IWin32Window owner)
        {
            if (owner == null)
            {
                MessageBox.Show(text, nadpis, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(owner, text, nadpis, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            string text2 = "Chcete zaslat hlášení o chybě autorům programu?\n"
                + "Výrazně tím pomůžete k jeho zdokonalení.\n\n"
                + "V následujícím kroku Vám bude ukázán text, který se bude odesílat.";
            string nadpis2 = "Zaslání hlášení";
            DialogResult dr;
            if (owner == null)
            {
                dr = MessageBox.Show(text2, nadpis2, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dr = MessageBox.Show(owner, text2, nadpis2, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (dr == DialogResult.Yes)
            {
                Chyba chyba = new Chyba(nadpis, text, exc);
                if(owner != null){
                    chyba.Owner = (Form)owner;
                }
                chyba.ShowDialog();
            }
        }   //end of hlaseni OChybe
    }   //end of static

    [Serializable]
    public class Obrazek
    {
        /// <summary>
        /// Lets a thumbnail hand back the full image when it stored none of its own.
        /// </summary>
        public delegate Image DelegatVratOriginalObr();
        /// <summary>
        /// Miniatura stores a JPEG scaled so its longer side equals prostor. It stores nothing when
        /// the image is already smaller than that, and then GetObr calls back to the original.
        /// </summary>
        [Serializable]
        class Miniatura
        {
            MemoryStream miniatura;
            public int prostor;
            bool ulozenaMiniatura;
            DelegatVratOriginalObr vratOriginalObr;

            public Miniatura(int prostor, Image velkyObr, DelegatVratOriginalObr vratOriginalObr)
            {
                this.prostor = prostor;
                this.vratOriginalObr = vratOriginalObr;
                // The longer side becomes prostor: a 1200x800 image with prostor 200 gives
                // 200x133, and an 800x1200 one gives 133x200 through the branch below.
                Size vytvorVelikost = new Size(prostor, (int)(((double)prostor / (double)velkyObr.Width) * velkyObr.Height));
                if (velkyObr.Width < velkyObr.Height)
                {
                    vytvorVelikost = new Size((int)(((double)prostor / (double)velkyObr.Height) * velkyObr.Width), prostor);
                }
                // Scaling would enlarge in both dimensions, for example 150x100 to 200x133, so no
                // thumbnail is kept.
                if (vytvorVelikost.Width > velkyObr.Width && vytvorVelikost.Height > velkyObr.Height)
                {
                    ulozenaMiniatura = false;
                    return;
                }
                ulozenaMiniatura = true;
                // Resamples to the target size; only the JPEG bytes are kept, so the thumbnail
                // survives serialization.
                Image tempMiniatura = new Bitmap(velkyObr, vytvorVelikost.Width, vytvorVelikost.Height);
                miniatura = new MemoryStream();
                miniatura.Seek(0, SeekOrigin.Begin);
                tempMiniatura.Save(miniatura, ImageFormat.Jpeg);
                tempMiniatura.Dispose();
            }   //end of Miniatura construcotr

            /// <summary>
            /// Each call decodes a new Bitmap, which the caller must dispose.
            /// </summary>
            public Image GetObr()
            {
                if (ulozenaMiniatura)
                {
                    miniatura.Seek(0, SeekOrigin.Begin);
                    return new Bitmap(miniatura);
                }
                else
                {
                    return vratOriginalObr();
                }
            }   //end of miniatura GetObr
        }

        /// <summary>
        /// Encoded image bytes: the source's own format, or JPEG when they came from a Bitmap or
        /// were shrunk.
        /// </summary>
        MemoryStream memStream;
        Miniatura miniaturaMala;
        Miniatura miniaturaVelka;
        /// <summary>
        /// When true, UlozMiniaturyKontrolaVelikosti re-encodes images over 200000 bytes; the
        /// parameterless constructor leaves it false.
        /// </summary>
        bool kontrolovatVelikost;
        
        /// <summary>
        /// Default image: a 10x10 white bitmap, stored as JPEG.
        /// </summary>
        public Obrazek(){
            Bitmap okraj = new Bitmap(10, 10);
            Graphics g = Graphics.FromImage(okraj);
            g.Clear(System.Drawing.Color.White);
            g.Dispose();
            Nastav(okraj);
            okraj.Dispose();
        }
        public Obrazek(String cesta, bool kontrolovatVelikost){
            this.kontrolovatVelikost = kontrolovatVelikost;
            Nastav(cesta);
        }
        public Obrazek(FileStream zdroj, long delka, bool kontrolovatVelikost){
            this.kontrolovatVelikost = kontrolovatVelikost;
            Nastav(zdroj, delka);
        }
        public Obrazek(FileStream zdroj, bool kontrolovatVelikost){
            this.kontrolovatVelikost = kontrolovatVelikost;
            Nastav(zdroj);
        }
        public Obrazek(Byte[] buffer, int pozice, int delka, bool kontrolovatVelikost){
            this.kontrolovatVelikost = kontrolovatVelikost;
            Nastav(buffer, pozice, delka);
        }
        public Obrazek(Bitmap bitmapa, bool kontrolovatVelikost){
            this.kontrolovatVelikost = kontrolovatVelikost;
            Nastav(bitmapa);
        }
        /// <summary>
        /// vytvoří kopii obrazku
        /// </summary>
        /// <param name="obrazek"></param>
        public Obrazek(Obrazek obrazek)
        {
            // The copy decodes the source and re-encodes it as JPEG, so its bytes can differ from
            // the original's.
            this.kontrolovatVelikost = obrazek.kontrolovatVelikost;
            Image zdroj = obrazek.GetObr();
            this.Nastav((Bitmap)zdroj);
            zdroj.Dispose();
        }

        private void Nastav(String cesta){
            // Decoding the file first makes an unreadable image throw before any bytes are stored;
            // disposing releases the file again.
            Image.FromFile(cesta).Dispose();
            FileStream zdroj = new FileStream(cesta, FileMode.Open, FileAccess.Read, FileShare.Read);
            Nastav(zdroj);
            zdroj.Close();
        }

        /// <summary>
        /// Reads delka bytes from the stream's current position, so the caller must place the
        /// stream at the image's start.
        /// </summary>
        private void Nastav(FileStream zdroj, long delka){
            Byte[] buffer = new Byte[delka];
            zdroj.Read(buffer, 0, (int)delka);
            memStream = new MemoryStream();
            memStream.Seek(0, SeekOrigin.Begin);
            memStream.Write(buffer, 0, (int)delka);
            UlozMiniaturyKontrolaVelikosti();
        }

        private void Nastav(FileStream zdroj){
            // Uses the whole Length from the current position, so the stream is expected to be at
            // its start.
            Nastav(zdroj, zdroj.Length);
        }

        private void Nastav(Byte[] buffer, int pozice, int delka){
            memStream = new MemoryStream();
            memStream.Seek(0, SeekOrigin.Begin);
            memStream.Write(buffer,pozice,delka);
            UlozMiniaturyKontrolaVelikosti();
        }

        private void Nastav(Bitmap bitmapa){
            memStream = new MemoryStream();
            bitmapa.Save(memStream, ImageFormat.Jpeg);
            UlozMiniaturyKontrolaVelikosti();
        }

        /// <summary>
        /// Byte size grows roughly with pixel area, so the side scale is the square root of the
        /// size ratio. A re-encoded 800000 bytes gives sqrt(0.25) = 0.5, which halves both sides.
        /// At a ratio of 0.9 or above, about 247000 bytes or less, only the plain re-encoding is
        /// kept.
        /// </summary>
        private void KontrolaVelikosti()
        {
            Boolean zmen = false;
            int maxVelikost = 200000;
            if (memStream.Length > maxVelikost)
            {
                zmen = true;
            }
            if (zmen)
            {
                MemoryStream novaMemStream = new MemoryStream();
                Image obr = GetObr();
                novaMemStream.SetLength(0);
                novaMemStream.Seek(0, SeekOrigin.Begin);
                obr.Save(novaMemStream, ImageFormat.Jpeg);
                double pomer = Math.Sqrt((double)maxVelikost / (double)novaMemStream.Length);
                if (pomer < 0.9)
                {
                    Bitmap zmenseny = new Bitmap((int)(obr.Width * pomer), (int)(obr.Height * pomer));
                    Graphics grafika = Graphics.FromImage(zmenseny);
                    grafika.DrawImage(obr, new Rectangle(0, 0, zmenseny.Width, zmenseny.Height));
                    grafika.Dispose();
                    novaMemStream.SetLength(0);
                    novaMemStream.Seek(0, SeekOrigin.Begin);
                    zmenseny.Save(novaMemStream, ImageFormat.Jpeg);
                    zmenseny.Dispose();
                }
                // The old stream is dropped only after obr, decoded from it, has been drawn and
                // saved.
                memStream = novaMemStream;
                obr.Dispose();
            }
        }

        /// <summary>
        /// Size in bytes of the stored encoding, after any shrinking.
        /// </summary>
        public long delka
        {
            get{
                return memStream.Length;
            }
        }
        private void UlozMiniaturyKontrolaVelikosti()
        {
            // The size check runs first so that both thumbnails are built from the final bytes.
            if(kontrolovatVelikost)
                KontrolaVelikosti();
            Image velkyObr = GetObr();
            // The delegate calls GetObr when invoked, so a fallback reads memStream as it is at
            // that time.
            miniaturaMala = new Miniatura(200, velkyObr,new DelegatVratOriginalObr(GetObr));
            miniaturaVelka = new Miniatura(600, velkyObr, new DelegatVratOriginalObr(GetObr));
            velkyObr.Dispose();
        }

        /// <summary>
        /// Writes all stored bytes at the file's current position with no length before them, so a
        /// reader needs the length from elsewhere, as Nastav(zdroj, delka) takes it.
        /// </summary>
        public void UlozDoSouboru(FileStream streamSoub){
            Byte[] buffer = new Byte[memStream.Length];
            memStream.Seek(0, SeekOrigin.Begin);
            memStream.Read(buffer, 0, (int)memStream.Length);
            streamSoub.Write(buffer, 0, (int)memStream.Length);
        }

        public Image GetObr()
        {
            // Image.FromStream reads from memStream itself, from its current position, which a
            // Write leaves at the end. Any change to memStream will affect images already returned.
            memStream.Seek(0, SeekOrigin.Begin);
            return Image.FromStream(memStream); 
        }
        /// <summary>
        /// Picks the smallest stored image that covers both requested sides. A request of 150x180
        /// gets the 200 thumbnail, 400x300 the 600 one, and 800x600 the full image; a thumbnail
        /// that stored nothing returns the full image too.
        /// </summary>
        public Image GetObrPodleVelikosti(Size pozadovanaVelikost)
        {
            if (miniaturaMala.prostor >= pozadovanaVelikost.Width
                && miniaturaMala.prostor >= pozadovanaVelikost.Height)
            {
                return miniaturaMala.GetObr();
            }
            else if (miniaturaVelka.prostor >= pozadovanaVelikost.Width
                && miniaturaVelka.prostor >= pozadovanaVelikost.Height)
            {
                return miniaturaVelka.GetObr();
            }
            else
            {
                return GetObr();
            }
        }
    }
}
