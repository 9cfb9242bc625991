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

        /// <summary>
        /// A couple (0, 1) and their child (2) below them.
        /// </summary>
        protected void Rodina()
        {
            Db.NovyClovek(Pohlavi.muž, 300, 300, -1, -1, okno.panel, okno.nastaveni, false);
            Db.NovyClovek(Pohlavi.žena, 420, 300, -1, 0, okno.panel, okno.nastaveni, false);
            Db.NovyClovek(Pohlavi.neznámé, 360, 450, 0, -1, okno.panel, okno.nastaveni, false);
            Db.PrekresliVsechnyOsoby();
        }
    }
}
