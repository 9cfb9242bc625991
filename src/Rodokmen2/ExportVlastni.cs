using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// Modal dialog that renders the whole tree into exportovanaBitmapa and records where each
    /// person lies in it.
    /// </summary>
    public class ExportVlastni : System.Windows.Forms.Form
    {
        public bool uspesneExportovano;
        public bool ukoncenoUzivatelem;
        public Exception exc;
        public Bitmap exportovanaBitmapa;
        public Export.PlochaOsoby[] plochyOsobDetail;

        public ExportVlastni(bool podleSchematu, FormRP formRP, NastaveniGrafickehoVystupu schema, int okraj,
            bool doplnitNadpis, string nadpis, string text, Export.TypExportu typExportu, int velikostHTML, int mocnitelZvetseni)
        {
        }
    }
}
