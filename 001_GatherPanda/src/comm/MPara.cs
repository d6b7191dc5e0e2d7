using System.Collections.Generic;
using System.Data.OleDb;

namespace GatherPanda.comm
{
    /// <summary>
    /// Collects the parameters of one SQL statement in the order they are added, which is the
    /// order OLE DB binds them in.
    /// </summary>
    public class MPara
    {
        private readonly List<OleDbParameter> list = new List<OleDbParameter>();

        /// <param name="sql">the statement that the parameters are for</param>
        public MPara(string sql)
        {
        }

        public void Add(string name, OleDbType type, int size, object value)
        {
            OleDbParameter p = new OleDbParameter(name, type, size);
            p.Value = value;
            list.Add(p);
        }

        public OleDbParameter[] Val()
        {
            return list.ToArray();
        }
    }
}
