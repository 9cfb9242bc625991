using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rodokmen2
{
    /// <summary>
    /// A graphic scheme of the export and the dialog that edits it. The controls are declared in
    /// NastaveniGrafickehoVystupu3.cs.
    /// </summary>
    public partial class NastaveniGrafickehoVystupu
    {
        [Serializable]
        public class ZnakOsoby { }
        [Serializable]
        public class Popisky { }
        [Serializable]
        public class SpojCary { }
        [Serializable]
        public class PopisVztahu { }
        [Serializable]
        public class SpecVztahy { }
        [Serializable]
        public class VztahKPredkum { }
        [Serializable]
        public class Pozadi { }

        private void InitializeComponent()
        {
        }
    }
}
