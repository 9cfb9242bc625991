using System;
using System.Text;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Picks the GEDCOM file and its encoding; encoding 0 is automatic, the others follow
    /// encodingInfos.
    /// </summary>
    public class GEDCOM_ImportExportDialog : System.Windows.Forms.Form
    {
        public System.Windows.Forms.TextBox textBoxSoubor = new System.Windows.Forms.TextBox();
        public System.Windows.Forms.ComboBox ComBoxKodovani = new System.Windows.Forms.ComboBox();
        public EncodingInfo[] encodingInfos = Encoding.GetEncodings();
        bool export;

        public GEDCOM_ImportExportDialog(bool export)
        {
            this.export = export;
        }
    }
}
