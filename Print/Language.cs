using System;
using System.IO;
using System.Xml;

namespace Print
{
    /// <summary>
    /// The reports' captions in one culture, read from Language/&lt;culture&gt;.xml beside the program
    /// (one &lt;node key="..."&gt; per caption).
    /// </summary>
    public class Language
    {
        private XmlDocument doc = new XmlDocument();

        /// <summary>culture is the config "culture_info" value, e.g. "pt-PT" or "pt-BR".</summary>
        public Language(string culture)
        {
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", culture + ".xml"));
        }

        /// <summary>The text of the node with this key, or null when the file has none.</summary>
        public string getNode(string key)
        {
            return doc.SelectSingleNode("/language/node[@key='" + key + "']")?.InnerText;
        }
    }
}
