using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace GatherPanda.comm
{
    /// <summary>
    /// Data access on one Access file, each call on a connection of its own: the program's
    /// database, as AccHelper chooses it, or a file given by its path.
    /// </summary>
    public class DAC : AccHelper
    {
        private readonly string file;
        private readonly string cnstring;

        /// <summary>The program's database: the default file, or cnstr while usemydb is set.</summary>
        public DAC()
        {
            cnstring = connectionString;
            file = connectionString.Substring(cnstr0.Length);
            if (usemydb && !string.IsNullOrEmpty(cnstr))
            {
                file = cnstr;
                cnstring = cnstr0 + cnstr;
            }
        }

        /// <summary>The Access file at path.</summary>
        public DAC(string path)
        {
            file = path;
            cnstring = cnstr0 + path;
        }

        /// <summary>Whether the database file exists.</summary>
        public bool ChkData()
        {
            return File.Exists(file.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>An open connection, which the caller closes.</summary>
        public OleDbConnection GetConn()
        {
            OleDbConnection cn = new OleDbConnection(cnstring);
            cn.Open();
            return cn;
        }

        /// <summary>A DataSet whose one table is named "Table".</summary>
        public DataSet getDs(string sql)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection cn = GetConn())
            {
                new OleDbDataAdapter(sql, cn).Fill(ds, "Table");
            }
            return ds;
        }

        public DataTable getDtb(string sql)
        {
            return getDs(sql).Tables[0];
        }

        /// <summary>The first column of the first row as text, null when there is no row.</summary>
        public string getOne(string sql)
        {
            using (OleDbConnection cn = GetConn())
            {
                object o = new OleDbCommand(sql, cn).ExecuteScalar();
                return o == null ? null : o.ToString();
            }
        }

        /// <summary>Runs a statement and gives the rows affected.</summary>
        public new int ExecuteSql(string sql)
        {
            using (OleDbConnection cn = GetConn())
            {
                return new OleDbCommand(sql, cn).ExecuteNonQuery();
            }
        }

        public int runSql(string sql)
        {
            return ExecuteSql(sql);
        }
    }
}
