using System;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Asks for the name and the password under which the tree is published.
    /// </summary>
    public class UploadDialog : System.Windows.Forms.Form
    {
        public string NazevRodokmenu = "";
        public string Heslo = "";
        FormRP formRP;

        public UploadDialog(FormRP formRP)
        {
            this.formRP = formRP;
        }
    }
}
