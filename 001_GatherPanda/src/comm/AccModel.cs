using System;
using System.Collections.Generic;

using System.Data.OleDb;
using System.Data;

using GatherPanda.comm;

namespace GatherPanda.comm
{
    #region MDataRow
    /// <summary>
    /// 行对象-单行输出,读取的时候自动转换成小写
    /// </summary>
    public class MDataRow
    {
        private Dictionary<string, object> d = new Dictionary<string, object>();

        /// <summary>
        /// 取回的个数
        /// </summary>
        public int count = 0;

        /// <summary>
        /// 空类
        /// </summary>
        public MDataRow() 
        {
            count = 0;
        }
        /// <summary>
        /// 此处一定要是rs.: while (dr.Read())  
        /// 否则读位置是不定的
        /// 且不会有记录行
        /// </summary>
        /// <param name="dr">注意：此类读完之后会自动关闭加载类</param>
        public MDataRow(System.Data.Common.DbDataReader dr)
        {
            d = new Dictionary<string, object>();
            count = 0;
            // Reads only the first row, then closes the reader whether or not a row was found. The
            // caller must not have called Read already.
            if (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    AddKey(d, dr.GetName(i).ToLower(), dr.GetValue(i));
                }
                // count is the column count, not a row count; 0 means no row.
                count = dr.FieldCount;
            }
            dr.Close();
        }

        /// <summary>
        /// 此处一定要是rs.: while (dr.Read())  
        /// 否则读位置是不定的
        /// 且不会有记录行
        /// </summary>
        /// <param name="dr">注意：此类读完之后会自动关闭加载类</param>
        public MDataRow(System.Data.Common.DbDataReader dr,object  s)
        {
            d = new Dictionary<string, object>();
            count = 0;
            if (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    AddKey(d, dr.GetName(i).ToLower(), dr.GetValue(i));
                }
                count = dr.FieldCount;
                dr.Close();
            }
            else
            {
                dr.Close();
            }
        }

        private void AddKey(Dictionary<string, object> ht, string key, object obj)
        {
            if (ht.ContainsKey(key)) return;
            ht.Add(key, obj);
        }

        private object GetVal(string fieldname)
        {
            // A missing row or missing field gives an empty string, never null. A DBNull stored
            // value is returned as it is.
            if (count < 1) return string.Empty;
            fieldname = fieldname.ToLower();
            if (d.ContainsKey(fieldname)) return d[fieldname];
            return string.Empty;
        }


        /// <summary>
        /// 自动装换格式
        /// 源格式实现了Object所有对象
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public object Val(string fieldname)
        {
            return GetVal(fieldname);
        }


        /// <summary>
        /// 自动装换格式
        /// 源格式实现了D Ojb所有对象
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="filter">自动转换为括号的数据，请传入大写D,yyyy-mm-dd,用来转换日期</param>
        /// <returns></returns>
        public object Val(string fieldname, string filter)
        {
            object val = GetVal(fieldname);
            if (null == val) return string.Empty;

            switch (filter.ToLower())
            {
                case "":
                    return val.ToString();
                case "cnt":
                case "str":
                    return val.ToString();
                case "enc":
                    return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(val.ToString(), "<[^>]*>", ""));
                case "yyyy-mm-dd":
                    return string.Format("{0:yyyy-MM-dd}", val);
            }
            // Any other filter is used as a composite format specifier in its own case, so an
            // invalid one throws FormatException.
            return string.Format("{0:" + filter + "}", val);
        }

        /// <summary>
        /// 传入的数据为""返回为""字符
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public string VolStr(string fieldname)
        {
            return Val(fieldname, "").ToString();
        }

        /// <summary>
        /// 添加一个当返回数据值为空时默认为dstr的返回值
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="dstr"></param>
        /// <returns></returns>
        public string VolStr(string fieldname,string dstr)
        {
            string s = Val(fieldname, "").ToString();
            if(string.IsNullOrEmpty(s)) return dstr;
            return s;
        }

        /// <summary>
        /// 文本过滤
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public string Text(string fieldname)
        {
            return Val(fieldname, "str").ToString();
        }
        /// <summary>
        /// html转换为文本
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public string Texth(string fieldname)
        {
            // "enc" drops the tags and decodes the entities.
            return Val(fieldname, "enc").ToString();
        }
        /// <summary>
        /// 内容过滤
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public string Content(string fieldname)
        {
            return Val(fieldname, "cnt").ToString();
        }


    }
    #endregion

    #region MTB
    /// <summary>
    /// 列表对象
    /// 同MDataRow,这里作为游标的解析
    /// 需注意的是，这里我通过Dictionary&lt;string, object&gt;()静态化了游标
    /// 因此：没有记录集移动属性
    /// 需要循环请自行通过MDataRow的类直接读ADO对象容器
    /// </summary>
    public class MTB
    {
        private List<Dictionary<string, object>> d = new List<Dictionary<string, object>>();

        /// <summary>
        /// 取回的个数
        /// </summary>
        public int count = 0;

        public MTB()
        {
            count = 0;
        }

        /// <summary>
        /// DataTable 返回数据
        /// </summary>
        /// <param name="tb">数据表</param>
        public MTB(System.Data.DataTable tb)
        {
            d = new List<Dictionary<string, object>>();
            int x = tb.Rows.Count;
            int y = tb.Columns.Count;
            string temp = string.Empty;
            Dictionary<string, object> rw = null;
            count = x;
            for (int i = 0; i < x; i++)
            {
                DataRow row = tb.Rows[i];
                rw = new Dictionary<string, object>();
                for (int j = 0; j < y; j++)
                {
                    temp = tb.Columns[j].ColumnName.ToLower();
                    // Values keep their type, so date filters can format them. When names collide
                    // after lowercasing, the first column wins.
                    if(!rw.ContainsKey(temp)) rw.Add(temp, row[j]);
                }
                d.Add(rw);
            }
            tb = null;
        }

        private object GetVal(int idx,string fieldname)
        {
            // The bound check allows indexes past the end, for example idx equal to count. Such
            // indexes, and unknown fields, fall to the catch and give "".
            if (count < 1 || idx < 0 || !(count >= idx - 1)) return string.Empty;
            fieldname = fieldname.ToLower();
            try
            {
                return d[idx][fieldname];
            }
            catch
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 自动装换格式
        /// 源格式实现了Object所有对象
        /// </summary>
        /// <param name="idx">整数，序号，下标，集合</param>
        /// <param name="fieldname">表字段</param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public object Val(int idx,string fieldname, string filter)
        {
            object val = GetVal(idx,fieldname);
            if (null == val) return string.Empty;

            switch (filter.ToLower())
            {
                case "":
                    return val.ToString();
                case "d":
                    return string.Format("{0:D}", val);
                case "yyyy-mm-dd":
                    return string.Format("{0:yyyy-MM-dd}", val);
            }
            return string.Format("{0:" + filter + "}", val);
        }

        /// <summary>
        /// 自动装换格式
        /// 源格式实现了Object所有对象
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public object Val(int idx,string fieldname)
        {
            return Val(idx,fieldname,"");
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public string Valstr(int idx, string fieldname)
        {
            return Val(idx,fieldname).ToString();
        }

    }
    #endregion
}
