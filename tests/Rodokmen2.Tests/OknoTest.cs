using System;
using Rodokmen2;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// Each test gets a new program window with an empty tree, closed without asking at the end.
    /// </summary>
    public abstract class OknoTest : IDisposable
    {
        protected FormRP okno;

        protected OknoTest()
        {
            Program.Inicializace();
            okno = Program.NoveOknoProgramu(new string[0], true, false, null);
        }

        public virtual void Dispose()
        {
            okno.databaze.DataUlozena();
            okno.Close();
        }

        protected Datab Db { get { return okno.databaze; } }
    }
}
