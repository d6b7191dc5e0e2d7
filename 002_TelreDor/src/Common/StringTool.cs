namespace TelreDor.Common
{
    /// <summary>
    /// Holds the JScript source that MSSC hands to the script control.
    /// </summary>
    class StringTool
    {
        /// <summary>
        /// Main(start, end, html) gives the text between the first start marker and the first end
        /// marker after it, or "没匹配的内容" when either is missing. GetRegex(start, end, name) gives
        /// a .NET pattern with both markers as literal text around a lazy named group.
        /// </summary>
        public string JSStr()
        {
            return
                "function Main(start, end, html) {\n" +
                "  var i = html.indexOf(start);\n" +
                "  if (i < 0) return \"没匹配的内容\";\n" +
                "  i += start.length;\n" +
                "  var j = html.indexOf(end, i);\n" +
                "  if (j < 0) return \"没匹配的内容\";\n" +
                "  return html.substring(i, j);\n" +
                "}\n" +
                "function EscapeRegex(s) {\n" +
                "  return s.replace(/[\\\\^$.|?*+()\\[\\]{}]/g, \"\\\\$&\");\n" +
                "}\n" +
                "function GetRegex(start, end, name) {\n" +
                "  return EscapeRegex(start) + \"(?<\" + name + \">[\\\\s\\\\S]*?)\" + EscapeRegex(end);\n" +
                "}\n";
        }
    }
}
