using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GatherPanda.comm
{
    class Vcom
    {

        /// <summary>
        /// sql安全字符过滤
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string SafeStr(string s)
        {
            if (s == null) return null;
            s = s.Replace("'", "");
            s = s.Replace(";", "");
            s = s.Replace("--", "");
            s = s.Replace(" ", "");
            return s;
        }


        /// <summary>
        /// 页面标题过滤
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string TitStr(string s)
        {
            if (s == null) return null;
            s = s.Replace("'", "");
            s = s.Replace(" ", "");
            s = s.Replace(";", "");
            return s;
        }

        /// <summary>
        /// 校验是否时间
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsTime(string s)
        {
            // A null input throws on Length. Inputs under 10 characters, and text that is no valid
            // date, such as "2020-99-99", are rejected before the patterns run.
            DateTime d;
            if (s == "" || s.Length < 10 || !DateTime.TryParse(s, out d)) return false;

            bool blm = false;
            Regex p = new Regex(@"[0-9]{4}\-[0-9]{1,2}\-[0-9]{1,2} [0-9]{2}\:[0-9]{2}\:[0-9]{2}");
            if (p.IsMatch(s)) return true;
            p = new Regex("^\\d{4}-\\d{1,2}-\\d{1,2}");
            blm = p.IsMatch(s);

            return blm;
        }

        /// <summary>
        /// 校验钱币
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static bool IsMoney(string strIn)
        {
            // Digits with at most two decimals: "12" and "12.34" match, "12.345", "12..5" and ".5"
            // do not.
            return Regex.IsMatch(strIn, @"^(\d+|\d+\.\d{1,2})$");
        }

        /// <summary>
        /// 1-9位的id主键输出不为0
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static bool IsChkid(string strIn)
        {
            // The whole text must be the number, so "a10b" and "01" fail.
            return Regex.IsMatch(strIn, @"^[1-9]\d{0,9}$");
        }

        /// <summary>
        /// 有返回值的id校验返回非0
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string Chkidx(string s)
        {
            if (!IsChkid(s)) return "0";
            return s;
        }

        /// <summary>
        /// MSG输出
        /// </summary>
        /// <param name="s"></param>
        public static void msg(string s)
        {
            MessageBox.Show(s + "");
        }
        /// <summary>
        /// MSG输出
        /// </summary>
        /// <param name="s"></param>
        public static void MsgBox(string s)
        {
            MessageBox.Show(s + "");
        }

        /// <summary>
        /// 根据GB2312/unicode字符处理实现字符串长裁剪
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Lstr(string inputString, int len)
        {
            // ASCII encoding replaces every non-ASCII character with '?' (63), and those are
            // counted as width 2. A literal '?' is counted as 1.
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            int tempLen = 0;
            string tempString = string.Empty;
            byte[] s = ascii.GetBytes(inputString);
            // Byte index equals character index only for characters in the Basic Multilingual
            // Plane.
            for (int i = 0; i < s.Length; i++)
            {
                if ((int)s[i] == 63 && inputString[i] != '?')
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }

                // The character that would push the width past len is left out. With len 3 and
                // "ab中c", the result is "ab".
                if (tempLen > len)
                    break;

                try
                {
                    tempString += inputString.Substring(i, 1);
                }
                catch
                {
                    break;
                }
            }

            return tempString;
        }

        /// <summary>
        /// 字符串截取
        /// </summary>
        /// <param name="itx"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string CutStr(string itx, int len)
        {
            if (string.IsNullOrEmpty(itx)) return "";
            int cx = itx.Length;
            if (cx > len) itx = itx.Substring(0, len);
            return itx;
        }
    } // class
}
