/*
 * Extracts the text that lies between a start marker and an end marker in an HTML string, either
 * as one result or as a list of every match. An empty marker becomes a token that is added to the
 * matching end of the html. Markers and html are escaped by replaceStr so they fit inside
 * JavaScript string literals. They are then passed to functions in StringTool.JSStr() code, which
 * runs through MSScriptControl. deReplaceStr restores the escaped text.
 */
using System;
using System.Collections.Generic;
using MSScriptControl;
using System.Text.RegularExpressions;
using System.Collections;
using TelreDor.Common;


namespace TelreDor.BLL
{
    interface IMSSC
    {
        string returnJSResult(string start, string end, string html);
    }


    class MSSC :IMSSC
    {
        #region 
        /// <summary>
        /// 通过JvaScript 获取结果
        /// </summary>
        public string returnJSResult(string start, string end, string html)
        {
            // When the end marker is empty, a token is appended to the html so matching runs to
            // the end of the input. deReplaceStr later strips that token from the result.
            if (end == null || end == "")
            {
                html = html + "MiraTo2012";
                end = "MiraTo2012";
            }
            // Likewise, an empty start marker becomes a token put in front of the html, so
            // matching begins at its start.
            if (start == null || start == "")
            {
                html = "MiraTo2024" + html;
                start = "MiraTo2024";
            }
            string JSstr = new Factory<StringTool>().ClassFactory().JSStr();
            // Each call builds a new script engine, and the code must be added before Eval so that
            // Main exists.
            ScriptControlClass scriptcontrol = new ScriptControlClass();
            scriptcontrol.Language = "javascript";
            scriptcontrol.AddCode(JSstr);
            // replaceStr escapes every argument, so a quote, backslash or line break cannot close
            // the literal early. For example, a"b becomes aMiraTo2006b.
            object o = scriptcontrol.Eval(string.Format("Main(\"{0}\",\"{1}\",\"{2}\")", replaceStr(start), replaceStr(end), replaceStr(html)));
            string returnstr = deReplaceStr(o.ToString());
            return returnstr;
        }


        /// <summary>
        /// Null or empty input maps to the end token.
        /// </summary>
        private string replaceStr(string str)
        {
            if (str == null || str == "")
            {
                return "MiraTo2012";
            }
            // A quote gets a token of its own that no sentinel starts with, so a quote before "2012"
            // in the HTML is not taken for the end sentinel.
            return str.Replace("\r", "mirato2005").Replace("\n", "mirato2008").Replace("\"", "MiraTo2006").Replace("\\", "mirato2010");
        }
        private string deReplaceStr(string str)
        {
            // Undoes replaceStr and also removes every MiraTo2012 token.
            return str.Replace("mirato2005", "\r").Replace("mirato2008", "\n").Replace("MiraTo2006", "\"").Replace("mirato2010", "\\").Replace("MiraTo2012","");
        }

        /// <summary>
        /// The escaped markers go to the script's GetRegex, along with the name "url" that the
        /// caller later substitutes through ${url}.
        /// </summary>
        private string returnRegexStr(string start, string end)
        {
            string JSstr = new Factory<StringTool>().ClassFactory().JSStr();
            ScriptControlClass scriptcontrol = new ScriptControlClass();
            scriptcontrol.Language = "javascript";
            scriptcontrol.AddCode(JSstr);
            object o = scriptcontrol.Eval(string.Format("GetRegex(\"{0}\",\"{1}\",\"{2}\")", start, end, "url"));
            return o.ToString();
        }


        /// <summary>
        /// Matches again inside the text of one match and replaces it with sign. For "${url}", this
        /// yields the text of that named group.
        /// </summary>
        private string GetRegexResult(Regex re, string sign, string matchStr)
        {
            Match m = re.Match(matchStr);
            return re.Replace(m.ToString(), sign);
        }

        public IList returnJSArrayResult(string start, string end, string html)
        {
            if (end == null || end == "")
            {
                html = html + "MiraTo2012";
                end = "MiraTo2012";
            }
            if (start == null || start == "")
            {
                html = "MiraTo2024" + html;
                start = "MiraTo2024";
            }
            IList returnList = new ArrayList();
            // The pattern comes from escaped markers and runs on escaped html, so both sides use
            // the same encoding, and each result is unescaped afterwards.
            Regex re = new Regex(returnRegexStr(replaceStr(start), replaceStr(end)));
            MatchCollection mc = re.Matches(replaceStr(html));

            for (int i = 0; i < mc.Count; i++)
            {
                returnList.Add(deReplaceStr(GetRegexResult(re, "${url}", mc[i].Value)));
            }

            return returnList;

        }

        #endregion
    }
}
