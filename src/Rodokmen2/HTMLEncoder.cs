using System;
using System.Text;

namespace Rodokmen2
{
    /// <summary>
    /// Makes user text safe inside an HTML page.
    /// </summary>
    public class HTMLEncoder
    {
        bool novyRadekNaBr;

        /// <param name="novyRadekNaBr">Line breaks become &lt;br /&gt;.</param>
        public HTMLEncoder(bool novyRadekNaBr)
        {
            this.novyRadekNaBr = novyRadekNaBr;
        }

        /// <summary>
        /// Replaces the characters with a meaning in HTML by their entities; null gives "".
        /// </summary>
        public string Nahrad(string text)
        {
            if (text == null) return "";
            StringBuilder sb = new StringBuilder(text);
            sb.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
            if (novyRadekNaBr)
                sb.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br />\n");
            return sb.ToString();
        }
    }
}
