/*
 * Declares a three-member enumeration with values nahoru, naStred and dolu, in that order.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Rodokmen2
{
    public enum ZarovnaniSvisle
    {
        nahoru,
        naStred,
        dolu
    }
}
