using System.Data;
using DataAccess;

namespace Data
{
    /// <summary>
    /// What every table class of the local database shares: the connection and the statements
    /// that read the table or run a given statement.
    /// </summary>
    public abstract class Table
    {
        protected Common cCommon;
        protected string tableName;

        protected Table(Common cCommon, string tableName)
        {
            this.cCommon = cCommon;
            this.tableName = tableName;
        }

        /// <summary>
        /// Runs the statement as given: a SELECT returns its rows, an UPDATE/DELETE/INSERT is
        /// executed and returns a DataSet holding one empty table.
        /// </summary>
        public DataSet selectAny(string query)
        {
            return cCommon.execute(query);
        }

        /// <summary>
        /// Every row of the table.
        /// </summary>
        public DataSet selectAll()
        {
            return cCommon.execute("select * from " + tableName);
        }
    }
}
