using System.Xml;

namespace GatherPanda.comm
{
    /// <summary>
    /// Reads and writes the rule files: &lt;ndmc&gt; with &lt;add key="…" value="…" /&gt; entries.
    /// </summary>
    public class XmlHelper
    {
        /// <summary>Characters unsafe in a double-quoted attribute and the codes that stand for them;
        /// % comes first so that a code already in the text is kept apart from one made here.</summary>
        private static readonly string[,] SpChars =
        {
            { "%", "%25" }, { "&", "%26" }, { "<", "%3C" }, { ">", "%3E" },
            { "\"", "%22" }, { "'", "%27" }, { "\r", "%0D" }, { "\n", "%0A" }, { "\t", "%09" }
        };

        private readonly XmlDocument doc;

        /// <summary>The root element that GetNodeValue reads.</summary>
        public string ndmc = "vr178";

        public XmlHelper() { }

        public XmlHelper(string path)
        {
            doc = new XmlDocument();
            doc.Load(path);
        }

        /// <summary>The value of &lt;add key="key"&gt; under the root element, "" when absent.</summary>
        public string GetNodeValue(string key)
        {
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != ndmc) return "";
            foreach (XmlNode node in root.SelectNodes("add"))
            {
                XmlElement add = (XmlElement)node;
                if (add.GetAttribute("key") == key) return add.GetAttribute("value");
            }
            return "";
        }

        /// <summary>Rule text made safe inside a double-quoted attribute, on one line.</summary>
        public string ReplaceSpChar(string s)
        {
            for (int i = 0; i < SpChars.GetLength(0); i++) s = s.Replace(SpChars[i, 0], SpChars[i, 1]);
            return s;
        }

        /// <summary>The rule text that ReplaceSpChar was given.</summary>
        public string ReplaceSpCharBack(string s)
        {
            for (int i = SpChars.GetLength(0) - 1; i >= 0; i--) s = s.Replace(SpChars[i, 1], SpChars[i, 0]);
            return s;
        }
    }
}
