using System;
using Rodokmen2;

namespace Rodokmen2.Tests
{
    /// <summary>
    /// Each test gets a new program window with an empty tree, closed without asking at the end.
    /// The quick-change panel does not open by itself after an insert, unless a test asks.
    /// </summary>
    public abstract class OknoTest : IDisposable
    {
        protected FormRP okno;
        bool poVlozeniRychlaZmena = Registry.poVlozeniRychlaZmena;

        protected OknoTest()
        {
            Registry.poVlozeniRychlaZmena = false;
            Program.Inicializace();
            okno = Program.NoveOknoProgramu(new string[0], true, false, null);
        }

        public virtual void Dispose()
        {
            okno.databaze.DataUlozena();
            okno.Close();
            Registry.poVlozeniRychlaZmena = poVlozeniRychlaZmena;
        }

        protected Datab Db { get { return okno.databaze; } }
    }
}
