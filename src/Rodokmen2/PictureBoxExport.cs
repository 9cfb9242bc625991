/*
 * A PictureBox that shows an Obrazek zoomed to fit and lets the user load one from a file dialog.
 * The obr setter stores the Obrazek and replaces the shown Image with its GetObr() result, so both
 * stay in step. PridejObr goes through that setter only after a file loads without error.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Rodokmen2
{
    /// <summary>
    /// PictureBox, který odpovídá za zobrazení exportu.
    /// </summary>
    public class PictureBoxExport : PictureBox
    {
        /// <summary>
        /// Obrázek.
        /// </summary>
        public Obrazek obr
        {
            get { return Obr; }
            set 
            { 
                Obr = value;
                this.Image = Obr.GetObr();
            }
        }
        Obrazek Obr = new Obrazek();

        /// <summary>
        /// Vytvoří novou instanci.
        /// </summary>
        public PictureBoxExport()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
            obr = new Obrazek();
            // This overrides the image the setter just took from the empty Obrazek, so a new box
            // shows a 1×1 bitmap.
            this.Image = new Bitmap(1, 1);
        }

        /// <summary>
        /// Zobrazí oddialog pro zvolení obrázku a přidá ho do boxu.
        /// </summary>
        public void PridejObr()
        {
            OpenFileDialog opendialog = new OpenFileDialog();
            opendialog.Filter = "Všechny obrázky (*.bmp, *.ico, *.gif, *.jpeg, *.jpg, *.jfif, *.png, *.tif, *.tiff, *.wmf, *.emf)" +
                               " |*.bmp;*.ico;*.gif;*.jpeg;*.jpg;*.jfif;*.png;*.tif;*.tiff;*.wmf;*.emf";
            
            if (opendialog.ShowDialog() == DialogResult.OK)
            {
                Obrazek obr;
                try
                {
                    obr = new Obrazek(opendialog.FileName, false);
                }
                catch
                {
                    MessageBox.Show("Tento soubor není obrázkem, který by byl program chopen přečíst.");
                    return;
                }
                // this.obr is the property, not the local variable, so the setter also refreshes
                // Image.
                this.obr = obr;                
            }
        }
    }
}
