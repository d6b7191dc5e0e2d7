/*
 * Static entry points that create a new MSSC for each call. They extract either every piece of
 * html between start and end, or a single piece.
 */
using System.Collections.Generic;
using TelreDor.Common;
using System.Collections;

namespace TelreDor
{
    /// <summary>
    /// 获取数据
    /// </summary>
    public class OG
    {
        /// <summary>
        /// 批量获取信息
        /// </summary>
        public static IList GetHtmls(string start, string end, string html)
        {
            // Returns a list holding one unescaped string per match.
            IList result = (new Factory<BLL.MSSC>().ClassFactory()).returnJSArrayResult(start, end, html);

            return result;
        }

        /// <summary>
        /// 固定位置获取信息
        /// </summary>
        public static string GetHtml(string start, string end, string html)
        {
            // Returns the single string produced by the script's Main.
            string result = (new Factory<BLL.MSSC>().ClassFactory()).returnJSResult(start, end, html);
            return result;
        }
    }
}
