/*
 * A static data-access layer over OLE DB, for an Access database file by default. It shares one
 * static connection and one static OleDbCommand. Every method that runs SQL first calls
 * openConnection, then points the shared command at its text. The parameterised overloads attach
 * their parameter arrays through PrepareCommand and clear them afterwards, so the next call starts
 * with an empty parameter list. Some methods close the connection in a finally block. The others
 * close it only on error, and the next openConnection reuses a connection it finds still open.
 * Because all calls share one command and connection, they must not run at the same time.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;

namespace GatherPanda.comm
{
    public class AccHelper
    {
        /// <summary>
        /// Provider prefix; openConnection appends cnstr to it when usemydb is set.
        /// </summary>
        public static string cnstr0 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        public static string cnstr = string.Empty;
        /// <summary>
        /// cnstr and usemydb take effect only at the next openConnection that finds the connection
        /// closed, because an open connection is reused as it is.
        /// </summary>
        public static bool usemydb = false;
        /// <summary>
        /// The default database path is built once, when the type is first used, from the folder
        /// the program started in.
        /// </summary>
        protected static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\AppDb\\vellatecData.mdb";
        /// <summary>
        /// Replaced with a new object each time openConnection finds it closed. The shared cmd is
        /// then pointed at the replacement.
        /// </summary>
        protected static OleDbConnection conn = new OleDbConnection();
        protected static OleDbCommand cmd = new OleDbCommand();

        #region 检测连接
        /// <summary>
        /// Does nothing unless the state is exactly Closed, so a connection left open by an earlier
        /// call keeps its original connection string.
        /// </summary>
        private static void openConnection()
        {
            string cns;
            if (conn.State == ConnectionState.Closed)
            {
                cns = connectionString;
                if ( usemydb && !string.IsNullOrEmpty(cnstr)) cns = cnstr0 + cnstr;
                // A new object is needed because closeConnection disposes the old one.
                conn = new OleDbConnection();
                conn.ConnectionString = cns;
                // Without this, the shared command would still refer to the disposed connection.
                cmd.Connection = conn;
                try
                {
                    conn.Open();
                }
                catch (Exception ex)
                {
                    // The caller receives a plain Exception carrying only the provider's message.
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion

        #region 关闭连接
        /// <summary>
        /// Acts only when the connection is Open. It disposes both the connection and the shared
        /// command, and openConnection builds a new connection the next time.
        /// </summary>
        public static void closeConnection()
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
        }
        #endregion

        #region 获取某表某字段的最大值+1
        /// <summary>
        /// 获取某表某字段的最大值+1
        /// </summary>
        /// <param name="FieldName">字段</param>
        /// <param name="TableName">表名</param>
        /// <returns>返回最大值+1的结果</returns>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // With FieldName "id" and TableName "news" this runs "select max(id)+1 from news". On
            // an empty table max is null and null+1 stays null, so GetSingle returns null and the
            // result is 1.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // The scalar is parsed from its text, so a result such as "5" gives 5.
                return int.Parse(obj.ToString());
            }
        }
        #endregion

        #region 判断一个sql是否有值

        /// <summary>
        /// 判断一个sql是否有值
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <returns>指定条件的记录是否存在</returns>
        public static bool Exists(string strSql)
        {
            // Meant for a count query. Null or DBNull counts as 0, and any non-zero integer gives
            // true: a count of 3 returns true. A scalar that is not an integer makes int.Parse
            // throw FormatException.
            object obj = GetSingle(strSql);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region 判断一个sql语句是否有值 参数
        /// <summary>
        /// 判断一个sql语句是否有值
        /// </summary>
        /// <param name="strSql">SQL查询语句</param>
        /// <param name="cmdParms">参数列表</param>
        /// <returns>指定条件的记录是否存在</returns>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            // The same rule, but the scalar comes from the parameterised GetSingle, which leaves
            // the connection open on success.
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region 执行一条sql语句
        /// <summary>
        /// 执行一条sql语句
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        public static int ExecuteSql(string SQLString)
        {
            // Returns the provider's count of affected rows. The finally block closes the
            // connection on both success and failure.
            openConnection();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SQLString;
                int cmdresult = cmd.ExecuteNonQuery();
                return cmdresult;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region 同时执行多条sql语句
        /// <summary>
        /// 执行SQL语句，针对多条数据库操作语句，在事务内执行。
        /// </summary>
        /// <param name="SQLStringList">表示多条SQL语句列表</param>
        public static void ExecuteSqlTran(System.Collections.ArrayList SQLStringList)
        {
            // All statements run in one transaction and are committed only after the last one
            // succeeds. An OleDbException rolls every one of them back, and the finally block
            // closes the connection.
            openConnection();
            OleDbTransaction tran = conn.BeginTransaction();
            cmd.Transaction = tran;
            try
            {
                for (int n = 0; n < SQLStringList.Count; n++)
                {
                    string strsql = SQLStringList[n].ToString();
                    // Entries whose trimmed text is shorter than two characters, such as "" or
                    // ";", are skipped rather than executed.
                    if (strsql.Trim().Length > 1)
                    {
                        cmd.CommandText = strsql;
                        cmd.ExecuteNonQuery();
                    }
                }
                tran.Commit();
            }
            catch (OleDbException e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region 执行一条sql语句  字符串
        /// <summary>
        /// 执行一条带@content参数的sql语句，返回影响的行数。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="content">参数内容</param>
        /// <returns></returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            openConnection();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = SQLString;
            // The OLE DB provider binds parameters by position, not by name, so the SQL must
            // contain exactly one placeholder for this value.
            OleDbParameter myParameter = new OleDbParameter("@content", OleDbType.VarChar);
            myParameter.Value = content;
            // The parameter is removed again afterwards, so it does not stay on the shared command.
            cmd.Parameters.Add(myParameter);
            try
            {
                int rows = cmd.ExecuteNonQuery();
                return rows;
            }
            catch (OleDbException e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cmd.Parameters.Clear();
                closeConnection();
            }
        }
        #endregion

        #region 执行带一个存储过程参数的的SQL语句  数据流
        /// <summary>
        /// 执行一条带@fs参数的sql语句，返回影响的行数。
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fs">参数内容,比如一个字节流</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs)
        {
            openConnection();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSQL;
            //两个参数：一个是参数名称，一个是参数类型
            OleDbParameter myParameter = new OleDbParameter("@fs", OleDbType.Binary);
            myParameter.Value = fs;
            cmd.Parameters.Add(myParameter);
            try
            {
                int rows;
                rows = cmd.ExecuteNonQuery();
                return rows;
            }
            catch (OleDbException e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cmd.Parameters.Clear();
                closeConnection();
            }
        }
        #endregion

        #region 执行一条计算查询结果语句--返回查询结果（object）。
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString)
        {
            // Returns the first column of the first row. Null and DBNull are both mapped to null,
            // so callers check for null only. The connection is closed in finally.
            openConnection();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SQLString;
                object obj = cmd.ExecuteScalar();
                if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                {
                    return null;
                }
                else
                {
                    return obj;
                }
            }
            catch (OleDbException e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region 执行一查询索引
        /// <summary>
        /// 返回一个读取流,Reader对象需要连接.
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public static System.Data.Common.DbDataReader ExecuteReader(string sqlstr)
        {
            // Returns a reader that is still reading from the shared connection. On success
            // nothing here closes it, so the caller must close the reader and then call
            // closeConnection.
            openConnection();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sqlstr;
                System.Data.Common.DbDataReader dr = cmd.ExecuteReader();
                return dr;
            }
            catch (OleDbException e)
            {
                // The connection is closed only on this error path.
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 获取数据集
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public static DataSet Query(string sqlstr)
        {
            openConnection();
            DataSet ds = new DataSet();
            try
            {
                cmd.CommandText = sqlstr;
                cmd.CommandType = CommandType.Text;

                OleDbDataAdapter da = new OleDbDataAdapter(sqlstr, conn);
                // The DataSet gets a single table named "ds". Fill leaves an already open
                // connection open, so on success the connection stays open for the next call.
                da.Fill(ds, "ds");
                return ds;
            }
            catch (OleDbException e)
            {
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 取datatable
        /// <summary>
        /// 取得datatable
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static DataTable QueryTable(string SQLString)
        {
            openConnection();
            DataSet ds = new DataSet();
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(SQLString, conn);
                da.Fill(ds, "ds");
                // Returns that single table, "ds", on its own.
                return ds.Tables[0];
            }
            catch (OleDbException e)
            {
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 执行sql语句，带参数 如：insert into p_info({0}) values ('a',@rm)
        /// <summary>
        /// 执行sql语句，带参数 如：insert into p_info({0}) values ('a',@rm)
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            openConnection();
            try
            {
                // Attaches the caller's parameters in array order, which is the order in which
                // they are bound.
                PrepareCommand(cmd, conn, null, SQLString, cmdParms);
                int rows = cmd.ExecuteNonQuery();
                // An OleDbParameter can belong to only one collection at a time. Clearing it lets
                // the caller add the same array to another command again.
                cmd.Parameters.Clear();
                return rows;
            }
            catch (OleDbException e)
            {
                cmd.Parameters.Clear();
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 执行多条sql语句，实现数据库事务。有序字典
        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句及其参数，按加入的顺序执行</param>
        public static void ExecuteSqlTran(System.Collections.Specialized.OrderedDictionary SQLStringList)
        {
            // Keys are SQL texts and values are OleDbParameter arrays (a null array means no
            // parameters). OrderedDictionary keeps insertion order, so statements run in the order
            // they were added. Because keys are unique, a given SQL text can appear only once per
            // batch.
            openConnection();
            OleDbTransaction tx = conn.BeginTransaction();
            try
            {
                foreach (DictionaryEntry item in SQLStringList)
                {
                    string cmdText = item.Key.ToString();
                    // A value of any other type throws InvalidCastException, which the catch below
                    // turns into a rollback.
                    OleDbParameter[] cmdParms = (OleDbParameter[])item.Value;
                    PrepareCommand(cmd, conn, tx, cmdText, cmdParms);
                    int val = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                tx.Commit();
            }
            catch
            {
                tx.Rollback();
                cmd.Parameters.Clear();
                closeConnection();
                throw new Exception("执行错误!");
            }
        }
        #endregion

        #region 执行一条sql获取首行记录(可以带参数)
        public static object GetSingle(string sqlstr, params OleDbParameter[] cmdParms)
        {
            openConnection();

            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sqlstr;
                PrepareCommand(cmd, conn, null, sqlstr, cmdParms);
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // Same null and DBNull mapping as the unparameterised GetSingle, but the
                // connection stays open on success.
                if ((Object.Equals(val, null)) || (Object.Equals(val, System.DBNull.Value)))
                {
                    return null;
                }
                else
                {
                    return val;
                }
            }
            catch (OleDbException e)
            {
                cmd.Parameters.Clear();
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 执行一查询索引(可以带参数)
        public static OleDbDataReader ExecuteReader(string sqlstr, params OleDbParameter[] cmdParms)
        {
            openConnection();
            try
            {
                // Replaces the shared command with a fresh one, so later calls use this new
                // object.
                cmd = new OleDbCommand();
                PrepareCommand(cmd, conn, null, sqlstr, cmdParms);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The parameters are cleared once the reader exists, so the caller's array can be
                // reused. The caller owns the reader, and the connection stays open.
                cmd.Parameters.Clear();
                return dr;
            }
            catch (OleDbException e)
            {
                cmd.Parameters.Clear();
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 获取数据集(需要参数化)

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public static DataSet Query(string sqlstr, params OleDbParameter[] cmdParms)
        {
            openConnection();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sqlstr;

            // PrepareCommand runs before the try, so an exception it raises reaches the caller
            // unchanged.
            PrepareCommand(cmd, conn, null, sqlstr, cmdParms);
            // The adapter uses the shared command as its select command, so Fill sends the
            // attached parameters. They are cleared only after Fill.
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds, "ds");
                cmd.Parameters.Clear();
                return ds;
            }
            catch (OleDbException e)
            {
                cmd.Parameters.Clear();
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 获取数据集(需要参数化)

        public static DataTable QueryTable(string sqlstr, params OleDbParameter[] cmdParms)
        {
            openConnection();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sqlstr;

            PrepareCommand(cmd, conn, null, sqlstr, cmdParms);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds, "ds");
                cmd.Parameters.Clear();
                // Returns only the first table of the filled DataSet.
                return ds.Tables[0];
            }
            catch (OleDbException e)
            {
                cmd.Parameters.Clear();
                closeConnection();
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region 内部方法
        private static void PrepareCommand(OleDbCommand cmd1, OleDbConnection conn1, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {
            // Every caller passes the shared connection as conn1, so this opens that connection if
            // it is closed.
            if (conn1.State == ConnectionState.Closed) conn.Open();
            cmd1.Connection = conn1;
            cmd1.CommandText = cmdText;
            // A null trans leaves whatever Transaction the command already has.
            if (trans != null)
                cmd1.Transaction = trans;
            cmd1.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (OleDbParameter parameter in cmdParms)
                {
                    cmd1.Parameters.Add(parameter);
                }
            }
        }
        #endregion
    }
}
