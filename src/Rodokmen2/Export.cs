/*
 * Exports the family tree either as a single image file or as a web page set, which is the image,
 * an HTML image map and one HTML page per person. UlozObr does the first stage. It checks the
 * database, shows the settings dialog, picks the target path, renders the bitmap through a modal
 * ExportVlastni dialog and saves it. It returns an ExportVysledek with the person rectangles,
 * paths and sizes. UlozHTML runs that stage and then hands the result to a BackgroundWorker, which
 * runs VlastniExportHTML while a modal progress window blocks. The fields cestaKSouboru,
 * vybranyImgFormat and vysledekHTMLExportu carry state between these calls.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.ComponentModel;
using System.Resources;
using System.Text.RegularExpressions;
using Rodokmen2.Properties;

namespace Rodokmen2
{
    public class Export
    {
        /// <summary>
        /// obrazekTisk saves only the image. HTML writes the main page to the chosen file plus a
        /// sibling "&lt;name&gt;_soubory" folder. HTMLupload writes index.php straight into the
        /// given folder with no subfolder.
        /// </summary>
        public enum TypExportu { HTML, obrazekTisk, HTMLupload };

        /// <summary>
        /// Path of the main output file, set either by VyberSouboru or, for HTMLupload, by UlozObr;
        /// later returned as the HTML file path.
        /// </summary>
        private string cestaKSouboru;
        /// <summary>
        /// The order matches the save dialog filter in VyberSouboru, so FilterIndex - 1 is an index
        /// into this array: 0 Bmp, 1 Gif, 2 Jpeg, 3 Png, 4 Tiff.
        /// </summary>
        private ImageFormat[] imgFormat = new ImageFormat[] { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff };
        /// <summary>
        /// Index into imgFormat; VyberSouboru sets it from the dialog, and UlozObr overwrites it
        /// afterwards for HTML exports.
        /// </summary>
        private int vybranyImgFormat;
        private FormRP formRP;
        private BackgroundWorker backWorker;
        private ProgressBarWindow progressBarWindow;
        /// <summary>
        /// Exception returned by VlastniExportHTML on the worker thread, or null on success;
        /// UlozHTML reads it after the progress dialog closes.
        /// </summary>
        private Exception vysledekHTMLExportu;

        /// <summary>
        /// Screen areas of one person in the exported image: znak is the symbol rectangle, popis
        /// the label rectangle, and znakZobrazen tells whether the symbol was drawn at all.
        /// </summary>
        public class PlochaOsoby
        {
            public bool znakZobrazen;
            public Rectangle znak, popis;
        }

        /// <summary>
        /// Carries the result of the bitmap stage into the HTML stage. plochyOsob must be indexed
        /// in the same order as the database people, because VlastniExportHTML pairs them by index.
        /// </summary>
        public class ExportVysledek
        {
            public PlochaOsoby[] plochyOsob;
            public string cestaHTMLsoubor;
            public string cestaSlozkaSoubory;
            public Size velikostRodokmenu;
            public string jmenoSouboruRodokmen;
            public int barvaRamecku;
            public TypExportu typExportu;
            public string nazevRodokmenu;

            public ExportVysledek(PlochaOsoby[] plochyOsob, string cestaHTMLsoubor, string cestaSlozkaSoubory, Size velikostRodokmenu,
                string jmenoSouboruRodokmen, int barvaRamecku, TypExportu typExportu, string nazevRodokmenu)
            {
                this.plochyOsob = plochyOsob;
                this.cestaHTMLsoubor = cestaHTMLsoubor;
                this.cestaSlozkaSoubory = cestaSlozkaSoubory;
                this.velikostRodokmenu = velikostRodokmenu;
                this.jmenoSouboruRodokmen = jmenoSouboruRodokmen;
                this.barvaRamecku = barvaRamecku;
                this.typExportu = typExportu;
                this.nazevRodokmenu = nazevRodokmenu;
            }
        }

        public Export(FormRP formRP)
        {
            this.formRP = formRP;
        }

        #region export bitmapy

        /// <summary>
        /// Provede export do obrázku.
        /// </summary>
        /// <param name="exportVlastni">Dialog exportu do obrázku, který má být pro export použit.</param>
        /// <returns>Vygenerovaný rodokmen.</returns>
        public Bitmap ProvedExport(ExportVlastni exportVlastni)
        {
            // The dialog performs the rendering itself while shown modally and leaves its outcome
            // in its public fields.
            exportVlastni.ShowDialog(formRP);

            // má se zobrazit informace o chybě exportu?
            if (!exportVlastni.uspesneExportovano)
                throw new Exception(exportVlastni.ukoncenoUzivatelem ? "ukoncenoUzivatelem" : exportVlastni.exc.Message);

            // Reached only when the dialog reports success.
            return exportVlastni.exportovanaBitmapa;
        }

        #endregion

        #region ukládání bitmapy

        /// <summary>
        /// Vyexportuje rodokmen do bitmapy a uloží jej na disk.
        /// </summary>
        /// <param name="typExportu">Typ exportu, zda chceme export do obrázku, nebo export do HTML.
        /// </param>
        /// <param name="slozka">Složka pro export do HTML s uploadem.
        /// </param>
        /// <returns>ExportVysledek</returns>
        public ExportVysledek UlozObr(TypExportu typExportu, string slozka)
        {
            // A database with zero people is refused with a message box before any dialog is
            // shown.
            if (formRP.databaze.pocetLidi == 0)
            {
                MessageBox.Show("Nelze uložit rodokmen bez jediné osoby.", "Chyba ukládání obrázku", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // 1×1 placeholder, replaced by the bitmap from ProvedExport.
            Bitmap obr = new Bitmap(1, 1);
            NastaveniExportu nastaveni = null;

            #region provedení exportu

            // kontrola pozice rodokmenu
            formRP.databaze.KontrolaPozice(false);

            // vyvolat dialog nastavení exportu
            ExportProtacovanyNastavHlavni eph = new ExportProtacovanyNastavHlavni(
                typExportu == Export.TypExportu.obrazekTisk ? ExportProtacovanyNastavHlavni.TypExportu.Order :
                    ExportProtacovanyNastavHlavni.TypExportu.HTML, formRP.nastaveni);
            // Cancelling the settings dialog ends the export with null before any file is chosen.
            if (eph.ShowDialog(formRP) != DialogResult.OK)
                return null;
            // These settings decide the image format, margins, title, HTML size and the frame
            // colour used later.
            nastaveni = eph.nastaveni;

            // export do HTML vyžaduje vybrat zvláštní soubor
            if (typExportu == Export.TypExportu.HTMLupload)
                cestaKSouboru = Path.Combine(slozka, "index.php");
            else
            {
                // VyberSouboru throws when the user cancels the file dialog, which is turned into
                // a plain null return without a message.
                try { VyberSouboru(typExportu, nastaveni.normalne); }
                catch (Exception) { return null; }
            }

            // s is the path the bitmap is saved to: the chosen file for image export, redirected
            // into the helper folder for HTML exports.
            string s = cestaKSouboru;

            string hHTML = "";
            string souborBitmapaHTML = "";
            if (typExportu == Export.TypExportu.HTML || typExportu == Export.TypExportu.HTMLupload)
            {
                // Overrides the index set by VyberSouboru: the normal setting gives 3 (Png),
                // otherwise 2 (Jpeg), and the file extension below follows the same choice.
                vybranyImgFormat = eph.nastaveni.normalne ? 3 : 2;
                string koncovka = eph.nastaveni.normalne ? ".png" : ".jpg";
                souborBitmapaHTML = "rodokmen" + koncovka;

                // vytvořit složku pro pomocné soubory
                try
                {
                    hHTML = Path.GetDirectoryName(cestaKSouboru) + (typExportu == Export.TypExportu.HTML ? Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(cestaKSouboru) + "_soubory" : "");
                    Directory.CreateDirectory(hHTML);
                }
                catch
                {
                    MessageBox.Show("Export se nezdařil.\n\nNepodařilo se vytvořit složku pro pomocné soubory.", "Chyba práce se soubory", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // Example: C:\web\strom_soubory\rodokmen.png.
                s = hHTML + Path.DirectorySeparatorChar + souborBitmapaHTML;
            }

            ExportVlastni eu = null;
            try
            {
                #region provedení exportu
                // The dialog title and status text depend on whether this is an image export or an
                // HTML export; the remaining settings pass through unchanged.
                eu = new ExportVlastni(!nastaveni.normalne, formRP,
                    nastaveni.nastavGrafSchematu, nastaveni.okraj,
                    nastaveni.doplnitNadpis, typExportu == Export.TypExportu.obrazekTisk ? "Export do obrázku" : "Export do HTML",
                    typExportu == Export.TypExportu.obrazekTisk ? "Ukládám..." : "Ukládám rodokmen...",
                    typExportu, nastaveni.velikostHTML, nastaveni.mocnitelZvetseni);
                obr = ProvedExport(eu);
                #endregion
            }
            catch (Exception exc)
            {
                // The "ukoncenoUzivatelem" marker thrown by ProvedExport means the user stopped
                // the export, so no error report is shown. Otherwise the details come from the
                // dialog's own exception when the dialog was created.
                if (exc.Message != "ukoncenoUzivatelem")
                    Static.HlaseniOChybe("Chyba exportu", "Při exportování došlo k chybě.\n\nDůvod chyby: " +
                        exc.Message + "\n\n" + Popisky.NapovedaPriChybeExportu(nastaveni.mocnitelZvetseni), eu == null ? exc : eu.exc);

                return null;
            }
            #endregion

            #region uložení bitmapy
            try
            {
                // JPEG gets an explicit quality level, 90 for web exports and 94 for image files;
                // the other formats use the encoder defaults.
                if (imgFormat[vybranyImgFormat] == ImageFormat.Jpeg)
                {
                    try
                    {
                        long quality = (typExportu == TypExportu.HTML || typExportu == TypExportu.HTMLupload) ? 90 : 94;
                        EncoderParameter ep = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                        EncoderParameters eps = new EncoderParameters(1);
                        eps.Param[0] = ep;
                        ImageCodecInfo ici = GetEncoderInfo("image/jpeg");
                        // If GetEncoderInfo finds no JPEG encoder or this save fails, the inner
                        // catch retries with default JPEG settings.
                        obr.Save(s, ici, eps);
                    }
                    catch { obr.Save(s, imgFormat[vybranyImgFormat]); }
                }
                else obr.Save(s, imgFormat[vybranyImgFormat]);
            }
            catch 
            {
                MessageBox.Show("Ukládání souboru se nezdařilo.\n\nSoubor je pravděpodobně používán jiným programem.", "Chyba práce se souborem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            #endregion

            // Only image export confirms here; HTML exports report after the second stage in
            // UlozHTML.
            if (typExportu == TypExportu.obrazekTisk)
                MessageBox.Show("Uloženo", "Ukládání obrázku", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // nazevRodokmenu is left empty here and filled in by UlozHTML; for image exports the
            // caller gets the same structure but uses none of the HTML fields.
            return new ExportVysledek(eu.plochyOsobDetail, cestaKSouboru, hHTML, obr.Size,
                souborBitmapaHTML, nastaveni.barvaRameckuHTML, typExportu, "");
        }

        /// <summary>
        /// Uloží rodokmen do souboru ve webovém formátu (HTML + soubory).
        /// </summary>
        /// <param name="typExportu">Typ exportu, které mají být použity.</param>
        /// <param name="slozka">Složka pro export do HTML s uploadem.</param>
        /// <param name="nazevRodokmenu">Název rodokmenu.</param>
        /// <returns>True když vše proběhlo v pořádku.</returns>
        public bool UlozHTML(TypExportu typExportu, string slozka, string nazevRodokmenu)
        {
            // Any failure or cancel in the bitmap stage has already been reported to the user
            // there, so only false is returned.
            ExportVysledek vys = UlozObr(typExportu, slozka);

            if (vys == null) return false;
            vys.nazevRodokmenu = nazevRodokmenu;

            // The window and worker are stored in fields because the event handlers below reach
            // them through this instance.
            progressBarWindow = new ProgressBarWindow("Exportuji další soubory do HTML...", false);
            backWorker = new BackgroundWorker();
            backWorker.WorkerReportsProgress = true;
            
            backWorker.DoWork +=new DoWorkEventHandler(backWorker_DoWork);
            backWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorker_RunWorkerCompleted);
            backWorker.ProgressChanged += new ProgressChangedEventHandler(backWorker_ProgressChanged);

            // The ExportVysledek travels to backWorker_DoWork as e.Argument.
            backWorker.RunWorkerAsync(vys);
            // ShowDialog blocks until RunWorkerCompleted closes the window, so vysledekHTMLExportu
            // is final when read below.
            progressBarWindow.ShowDialog(formRP);

            // Upload exports succeed silently; only the local HTML export reminds the user that
            // the helper folder belongs to the export.
            if (vysledekHTMLExportu == null)
            {
                if (typExportu == TypExportu.HTML)
                    MessageBox.Show("Export do HTML byl úspěšně dokončen\n\n\nUpozornění:\nSoučástí exportu je i složka \"" + 
                        Path.GetFileNameWithoutExtension(vys.cestaSlozkaSoubory + ".pripona") + "\"    \n",
                            "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The worker catches its own exceptions, so an error arrives here as a stored
                // value rather than as RunWorkerCompleted's error.
                MessageBox.Show("Během ukládání HTML souborů došlo k chybě\n\nPopis chyby: " + vysledekHTMLExportu.Message, "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        void backWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; VlastniExportHTML returns its exception instead of
            // throwing, and that value is stored for UlozHTML.
            vysledekHTMLExportu = VlastniExportHTML((ExportVysledek)e.Argument);
        }

        void backWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the thread that started the worker, so the window can
            // be updated directly.
            progressBarWindow.NastavStav(e.ProgressPercentage);
        }

        void backWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The window must be allowed to close first, or Close would not end the modal
            // ShowDialog in UlozHTML; under Mono only closing gives the owner back its input.
            progressBarWindow.ZakazatVypnuti = false;
            progressBarWindow.Close();
            // Dropping the reference lets a later UlozHTML call create a new window.
            progressBarWindow = null;
        }

        /// <summary>
        /// Vyexportuje HTML stránky rodokmenu a pomocné soubory na disk.
        /// </summary>
        /// <param name="exportVysledek">Výsledek exportu rodokmenu do obrázku.
        /// </param>
        /// <returns>Výjimka, pokud došlo k chybě, jinak null.</returns>
        private Exception VlastniExportHTML(ExportVysledek exportVysledek)
        {
            #region export HTML

            try
            {
                Vlastnosti vlast = new Vlastnosti(formRP);

                #region export HTML osob

                StringBuilder sb = new StringBuilder();
                // Relative prefix from the main page to the helper folder. The dummy extension
                // makes GetFileNameWithoutExtension return the whole last folder name, for example
                // "strom_soubory/". For upload it stays empty because index.php lies inside the
                // folder itself.
                string upHTMLslozka = exportVysledek.typExportu == TypExportu.HTML ? 
                    Path.GetFileNameWithoutExtension(exportVysledek.cestaSlozkaSoubory + ".pripona") + "/" : "";
                for (int i = 0; i < formRP.databaze.pocetLidi; i++)
                {
                    Clovek clovek = formRP.databaze[i];

                    // vyexportování věci osoby a přidání do HTML mapy
                    vlast.OsobaHTML(clovek, exportVysledek.cestaSlozkaSoubory + "\\" + i.ToString() + ".html");

                    Export.PlochaOsoby po = exportVysledek.plochyOsob[i];
                    // Closes the coords attribute and opens href and the onClick call. The link
                    // targets the frame named panelVlast and passes eight pixel values to
                    // OznacOsobu.
                    string dalsi = "\" alt=\"\" href=\"" + upHTMLslozka + i.ToString() + ".html\" target=\"panelVlast\" onClick=\"OznacOsobu('";
                    if (po.znakZobrazen)
                    {
                        // The polygon has eight vertices taken from the corners of the symbol and
                        // label rectangles. The first four OznacOsobu values are the symbol box
                        // grown by 3 px to the left and top, with width +6 and height +3; the last
                        // four are the label box with height +3.
                        sb.Append(
                          @"      <area shape=""polygon"" coords=""" + po.znak.X + "," + po.znak.Y + "," + po.znak.Right + "," + po.znak.Y +
                          "," + po.znak.Right + "," + po.znak.Bottom + "," + po.popis.Right + "," + po.popis.Y + "," + po.popis.Right + "," +
                          po.popis.Bottom + "," + po.popis.X + "," + po.popis.Bottom + "," + po.popis.X + "," + po.popis.Y +
                          "," + po.znak.X + "," + po.znak.Bottom + dalsi + (po.znak.X - 3) + "px', '" + (po.znak.Y - 3) +
                          "px', '" + (po.znak.Width + 6) + "px', '" + (po.znak.Height + 3) + "px', '" + po.popis.X + "px', '" +
                          po.popis.Y + "px', '" + po.popis.Width + "px', '" + po.popis.Height + "px');\" />\n");
                    }
                    else
                    {
                        // Without a symbol, only the label rectangle is clickable, and the symbol
                        // values passed to OznacOsobu are a zero-size box at -5px.
                        sb.Append(@"      <area shape=""rect"" coords=""" + po.popis.X + "," + po.popis.Y + "," + po.popis.Right + "," +
                          po.popis.Bottom + dalsi + "-5px', '-5px', '0px', '0px', '" + po.popis.X + "px', '" + po.popis.Y + "px', '" +
                          po.popis.Width + "px', '" + (po.popis.Height + 3) + "px');\" />\n");
                    }

                    // aktualizace progress baru
                    backWorker.ReportProgress((int)((double)i / formRP.databaze.pocetLidi * 100));
                }

                #endregion

                #region příprava dat k uložení

                // The main page comes from a template resource whose ---NAME--- placeholders are
                // replaced one by one below.
                StringBuilder hlavni = new StringBuilder(Resources.HTMLHlavni);
                
                // Indexed by barvaRamecku, like the rows of the image table below, so the frame
                // colour must be 0 to 4.
                string[] barvaRameckuText = new string[] { "#dca300", "#BB1757", "#42aa4a", "#008ce8", "#9c8438" };
                HTMLEncoder enc = new HTMLEncoder(true);

                hlavni.Replace("---AREA---", sb.ToString());
                hlavni.Replace("---SLOZKA_SOUBORY---", upHTMLslozka);
                hlavni.Replace("---JMENO_SOUBORU_RODOKMENU---", exportVysledek.jmenoSouboruRodokmen);
                // User-entered texts go through HTMLEncoder before being placed in the page; the
                // generated numbers and file names are inserted as they are.
                hlavni.Replace("---NADPIS---", enc.Nahrad(formRP.nastaveni.jmeno));
                hlavni.Replace("---POPIS---", enc.Nahrad(formRP.nastaveni.komentar));
                hlavni.Replace("---KLICOVA_SLOVA---", enc.Nahrad(formRP.nastaveni.klicSlova));
                hlavni.Replace("---AUTOR---", enc.Nahrad(formRP.nastaveni.autor));
                // Half the image size, for example 800 for a 1600 px wide tree, used for the
                // initial scroll position.
                hlavni.Replace("---SCROLL_LEFT---", (exportVysledek.velikostRodokmenu.Width / 2).ToString());
                hlavni.Replace("---SCROLL_TOP---", (exportVysledek.velikostRodokmenu.Height / 2).ToString());
                hlavni.Replace("---BARVA_RAMECKU---", barvaRameckuText[exportVysledek.barvaRamecku]);
                hlavni.Replace("---SIRKA_RODOKMENU---", exportVysledek.velikostRodokmenu.Width.ToString());
                hlavni.Replace("---VYSKA_RODOKMENU---", exportVysledek.velikostRodokmenu.Height.ToString());
                // Only the upload export gets this PHP block, which embeds the tree name; other
                // exports get an empty string.
                hlavni.Replace("---PHP_NAVSTEVA---", exportVysledek.typExportu == TypExportu.HTMLupload ? "<?php\n  $rodokmen = \"" +
                    exportVysledek.nazevRodokmenu + "\";\n  include(\"../www/upload/navsteva.php\");\n?>\n\n" : "");

                #endregion

                #region uložení

                // The main page goes to the chosen .html file, or to index.php for upload, UTF-8
                // encoded and overwriting any existing file.
                StreamWriter sw = new StreamWriter(exportVysledek.cestaHTMLsoubor, false, Encoding.UTF8);
                sw.Write(hlavni.ToString());
                sw.Close();

                // uložit generované grafiky na disk
                Image[,] zdroj = new Image[,] { 
                    {Resources.headerOranzovy, Resources.levyHorniOranzovy, Resources.pravyHorniOranzovy },
                    {Resources.headerFialovy, Resources.levyHorniFialovy, Resources.pravyHorniFialovy },
                    {Resources.headerZeleny, Resources.levyHorniZeleny, Resources.pravyHorniZeleny },
                    {Resources.headerModry, Resources.levyHorniModry, Resources.pravyHorniModry },
                    {Resources.headerHnedy, Resources.levyHorniHnedy, Resources.pravyHorniHnedy }
                };
                // Row barvaRamecku holds the header, top-left and top-right images of the chosen
                // frame colour, saved under fixed names in the helper folder.
                zdroj[exportVysledek.barvaRamecku, 0].Save(Path.Combine(exportVysledek.cestaSlozkaSoubory, "header.bmp"), ImageFormat.Bmp);
                zdroj[exportVysledek.barvaRamecku, 1].Save(Path.Combine(exportVysledek.cestaSlozkaSoubory, "levyHorni.bmp"), ImageFormat.Bmp);
                zdroj[exportVysledek.barvaRamecku, 2].Save(Path.Combine(exportVysledek.cestaSlozkaSoubory, "pravyHorni.bmp"), ImageFormat.Bmp);
                Resources.zvetsit.Save(Path.Combine(exportVysledek.cestaSlozkaSoubory, "zvetsit.bmp"), ImageFormat.Bmp);
                StreamWriter sw2 = new StreamWriter(exportVysledek.cestaSlozkaSoubory + "\\noscript.html", false, Encoding.UTF8);
                sw2.Write(Resources.NoScript);
                sw2.Close();
                FileStream fs = new FileStream(exportVysledek.cestaSlozkaSoubory + "\\favicon.ico", FileMode.Create);
                Resources.favicon.Save(fs);
                fs.Close();

                #endregion

                #region export vlastního rodokmenu

                // Last step: the page of the whole tree's own properties, written as
                // vlastRodok.html.
                vlast.VlastRodokHTML(formRP.databaze, exportVysledek.cestaSlozkaSoubory + "\\vlastRodok.html");

                #endregion
            }
            catch (Exception exc)
            {
                // Any failure, including in the per-person pages, stops the rest of the export;
                // files already written stay on disk.
                return exc;
            }
            #endregion

            return null;
        }

        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            // Returns the first encoder whose MIME type matches exactly, or null when there is
            // none.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; ++i)
            {
                if (encoders[i].MimeType == mimeType)
                {
                    return encoders[i];
                }
            }
            return null;
        }

        private void VyberSouboru(TypExportu typExportu, bool nezmenenyExport)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (typExportu == TypExportu.obrazekTisk)
            {
                sfd.Filter = "BMP (*.bmp, *.rle, *.dib)|*.bmp; *.rle; *.dib|GIF (*.gif)|*.gif|" +
                    "JPEG (*.jpg, *.jpeg, *.jpe)|*.jpg; *.jpeg; *.jpe|PNG (*.png)|*.png|TIFF (*.tif, *.tiff)|*.tif; *.tiff";
                // FilterIndex is 1-based: 4 preselects PNG and 3 preselects JPEG.
                if (nezmenenyExport)
                    sfd.FilterIndex = 4;
                else sfd.FilterIndex = 3;
            }
            else
                sfd.Filter = "HTML (*.html, *.htm)|*.html; *.htm";
            sfd.AddExtension = true;
            // Matches any character outside letters, digits, underscore and hyphen, so a Success
            // means the file name is rejected.
            Regex rgx = new Regex(@"[^a-zA-Z0-9_-]");

            DialogResult vysledekDialogu;
            // The dialog reopens while the user confirms an HTML file name with a rejected
            // character, such as "Novák" with its "á"; image export skips this check. Cancel ends
            // the loop at once.
            while ((vysledekDialogu = sfd.ShowDialog(formRP)) == DialogResult.OK && (rgx.Match(Path.GetFileNameWithoutExtension(sfd.FileName)).Success && 
                typExportu != TypExportu.obrazekTisk))
            {
                MessageBox.Show("Název souboru obsahuje nepovolené znaky.\n\nVyužijte znaky a-z, A-Z, pomlčka (-) a podtržítko (_)."+
                    " Nepoužívejte znaky s diakritikou.", "Chybný název souboru", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (vysledekDialogu != DialogResult.OK)
                throw new Exception("Uživatel nevybral soubor");

            cestaKSouboru = sfd.FileName;
            // For HTML the filter has one entry, giving 0 here, and UlozObr then replaces this
            // value with the PNG or JPEG index.
            vybranyImgFormat = sfd.FilterIndex - 1;
        }

        #endregion
    }
}
