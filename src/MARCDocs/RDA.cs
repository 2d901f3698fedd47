using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MARCDocs.RDA
{
    /// <summary>
    /// Reads the RDA term lists (RDAContentType.xml, RDAMediaType.xml, RDACarrierType.xml) kept
    /// beside the program. Each list is &lt;rows&gt; of &lt;row key="" en="" ar="" SubFieldB=""/&gt;.
    /// </summary>
    public class RDA
    {
        /// <summary>Returns one column of the row with the given key in an RDA list file.</summary>
        /// <param name="file">The list file name, e.g. "RDAContentType.xml"</param>
        /// <param name="column">"en", "ar" or "SubFieldB"</param>
        /// <param name="key">The row key, e.g. "a or t" or "cr"</param>
        /// <returns>The value, or an empty string when no row has the key</returns>
        public string RDA_Type(string file, string column, string key)
        {
            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, file);
            XElement row = XDocument.Load(path).Root.Elements("row").FirstOrDefault(r => (string)r.Attribute("key") == key);
            return row == null ? "" : (string)row.Attribute(column) ?? "";
        }
    }
}
