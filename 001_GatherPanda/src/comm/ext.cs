/*
 * AdLink cycles through a fixed list of named links. Each GetSiteName call returns the next name
 * and stores its address for GetUrl, starting again at the first entry after the last. AccTran
 * holds a SQLOLEDB connection string and a helper that lists a database's user tables through the
 * OLE DB schema API.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace GatherPanda.comm
{
    #region 网址导航
    /// <summary>
    /// 网址导航
    /// </summary>
    public class AdLink
    {
        Dictionary<string, string> ldc;
        /// <summary>
        /// Index of the entry that GetSiteName returns next.
        /// </summary>
        int nowindex = 0;
        /// <summary>
        /// Holds a fixed address until the first GetSiteName call replaces it.
        /// </summary>
        string _url = string.Empty;


        public AdLink()
        {
            ldc = new Dictionary<string, string>();
            ldc.Add("太平洋下载频道", "http://dl.pconline.com.cn");
            ldc.Add("多特软件站", "http://www.duote.com");
            ldc.Add("华军软件园", "http://www.onlinedown.net");
            _url = "http://www.etao8.cn/tb.asp";
        }

        public string GetSiteName()
        {
            int i             = 0;
            foreach (KeyValuePair<string, string> v in ldc)
            {
                // With three entries, successive calls return entries 0, 1 and 2, then 0 again.
                if(i.Equals(nowindex))
                {
                    _url = v.Value;
                    nowindex++;
                    // After the third call nowindex becomes 3, which is not below Count, so it
                    // resets to 0.
                    nowindex = nowindex < ldc.Count ? nowindex : 0;
                    return v.Key;
                }
                i++;
            }//
            // Reached only when ldc is empty, because nowindex always stays below Count.
            return "etao8网购导航";
        }

        public string GetUrl()
        {
            return _url;
        }

    } // ext
    #endregion

    class AccTran
    {
        static public string conn = "Provider=SQLOLEDB;Data Source=(local);Initial Catalog=master;Integrated Security=SSPI";
        
        static private System.Data.DataTable GetSchemaTable(string connectionString)
        {
            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                connection.Open();

                // The restrictions are catalog, schema, table name and table type. "TABLE" limits
                // the result to user tables, leaving out views and system tables, and the returned
                // DataTable stays usable after the connection is disposed.
                System.Data.DataTable dt = connection.GetOleDbSchemaTable(
                    System.Data.OleDb.OleDbSchemaGuid.Tables,
                    new object[] { null, null, null, "TABLE" });

                return dt;
            }
        }

    }
}
