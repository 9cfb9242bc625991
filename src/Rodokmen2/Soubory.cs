using System;

namespace Rodokmen2
{
    /// <summary>
    /// The file of the tree shown in a program window.
    /// </summary>
    public class Soubory
    {
        FormRP formRP;

        /// <summary>
        /// True when the file could be read but not written.
        /// </summary>
        public bool otevrenoJenKeCteni = false;

        public Soubory(FormRP formRP)
        {
            this.formRP = formRP;
        }
    }
}
