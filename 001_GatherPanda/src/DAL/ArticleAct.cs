using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using GatherPanda.comm;

namespace GatherPanda.DAL
{
    /// <summary>
    /// The collection tasks in TaskTb and their link and content rules, every value a parameter.
    /// </summary>
    public class ArticleAct
    {
        private static OleDbParameter Para(string name, OleDbType type, object value)
        {
            OleDbParameter p = new OleDbParameter(name, type);
            p.Value = value;
            return p;
        }

        /// <summary>Adds a task; 0 when a task of that title exists, else the rows added.</summary>
        public int AddTask(string title, string website)
        {
            if (AccHelper.Exists("select count(*) from TaskTb where title=@title", Para("@title", OleDbType.VarWChar, title)))
                return 0;
            return AccHelper.ExecuteSql("insert into TaskTb(title,website) values(@title,@website)",
                Para("@title", OleDbType.VarWChar, title),
                Para("@website", OleDbType.VarWChar, website));
        }

        /// <summary>tid and title of every task, for the task drop-down.</summary>
        public DataTable GetTaskTb()
        {
            return AccHelper.QueryTable("select tid,title from TaskTb order by tid", null);
        }

        /// <summary>tid, title and website of every task; the caller closes the reader.</summary>
        public DbDataReader GetTaskList()
        {
            return AccHelper.ExecuteReader("select tid,title,website from TaskTb order by tid", null);
        }

        /// <summary>The task's row with its rules; the caller closes the reader.</summary>
        public DbDataReader GetTaskRow(int tid)
        {
            return AccHelper.ExecuteReader("select * from TaskTb where tid=@tid", Para("@tid", OleDbType.Integer, tid));
        }

        public int SaveTaskGz(int tid, string urlgz, string cjgz0, string cjgz1, string cjgz2)
        {
            return AccHelper.ExecuteSql("update TaskTb set urlgz=@urlgz,cjgz0=@cjgz0,cjgz1=@cjgz1,cjgz2=@cjgz2 where tid=@tid",
                Para("@urlgz", OleDbType.VarWChar, urlgz),
                Para("@cjgz0", OleDbType.VarWChar, cjgz0),
                Para("@cjgz1", OleDbType.VarWChar, cjgz1),
                Para("@cjgz2", OleDbType.VarWChar, cjgz2),
                Para("@tid", OleDbType.Integer, tid));
        }

        public int SaveTaskContentGz(int tid, int cnd, string encoding, string titlestart, string titleend, string bodystart, string bodyend)
        {
            return AccHelper.ExecuteSql("update TaskTb set cnd=@cnd,encoding=@encoding,titlestart=@titlestart,titleend=@titleend,bodystart=@bodystart,bodyend=@bodyend where tid=@tid",
                Para("@cnd", OleDbType.Integer, cnd),
                Para("@encoding", OleDbType.VarWChar, encoding),
                Para("@titlestart", OleDbType.VarWChar, titlestart),
                Para("@titleend", OleDbType.VarWChar, titleend),
                Para("@bodystart", OleDbType.VarWChar, bodystart),
                Para("@bodyend", OleDbType.VarWChar, bodyend),
                Para("@tid", OleDbType.Integer, tid));
        }

        public int DelTask(int tid)
        {
            return AccHelper.ExecuteSql("delete from TaskTb where tid=@tid", Para("@tid", OleDbType.Integer, tid));
        }
    }
}
