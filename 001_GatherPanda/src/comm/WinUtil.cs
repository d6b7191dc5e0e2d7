using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GatherPanda.comm
{
    /// <summary>
    /// Number parsing, link joining and text helpers for the collectors.
    /// </summary>
    public class WinUtil
    {
        /// <summary>The number the value's text holds, else the default.</summary>
        public static int ToInt(object o, int defaultValue)
        {
            int n;
            return int.TryParse(Convert.ToString(o).Trim(), out n) ? n : defaultValue;
        }

        public static long ToLong(string s, long defaultValue)
        {
            long n;
            return long.TryParse((s ?? "").Trim(), out n) ? n : defaultValue;
        }

        /// <summary>
        /// A full link as it is; else the domain, given "http://" when it has no scheme, and the
        /// link joined by one "/".
        /// </summary>
        public static string GetFullLink(string domain, string link)
        {
            if (Regex.IsMatch(link, "^https?://", RegexOptions.IgnoreCase)) return link;
            if (!Regex.IsMatch(domain, "^[a-z]+://", RegexOptions.IgnoreCase)) domain = "http://" + domain;
            return domain.TrimEnd('/') + "/" + link.TrimStart('/');
        }

        /// <summary>The text without its empty and whitespace-only lines.</summary>
        public static string ReplaceSpaceLine(string text)
        {
            if (text == null) return null;
            List<string> lines = new List<string>();
            foreach (string line in Regex.Split(text, "\r\n|\r|\n"))
            {
                if (line.Trim().Length > 0) lines.Add(line);
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>How many times word stands in text, ignoring case.</summary>
        public static int ChkWordCount(string text, string word)
        {
            int n = 0;
            int i = text.IndexOf(word, StringComparison.OrdinalIgnoreCase);
            while (i >= 0)
            {
                n++;
                i = text.IndexOf(word, i + word.Length, StringComparison.OrdinalIgnoreCase);
            }
            return n;
        }
    }
}
