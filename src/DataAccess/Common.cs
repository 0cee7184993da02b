using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace DataAccess
{
    /// <summary>
    /// The open connection to the local database named "SocietyDB" in the program's config file
    /// (SocietyModule.exe.config, beside the program's assembly).
    /// Every Data object of a form shares one Common and so one connection.
    /// </summary>
    public class Common
    {
        private OleDbConnection connection = null;

        public Common(DbType type)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Common).Assembly.Location);
            connection = new OleDbConnection(config.ConnectionStrings.ConnectionStrings["SocietyDB"].ConnectionString);
            connection.Open();
        }

        public OleDbConnection Connection
        {
            get { return connection; }
        }

        public void CloseConnection()
        {
            if (connection.State != ConnectionState.Closed)
                connection.Close();
        }

        /// <summary>
        /// The whole number typed in a box; an empty or non-numeric text counts as 0.
        /// </summary>
        public static long getNumber(string value)
        {
            long number = 0;
            long.TryParse((value ?? "").Trim(), out number);
            return number;
        }

        /// <summary>
        /// Runs sql with its "?" parameters in order. A SELECT returns its rows; any other statement
        /// is executed and returns a DataSet with one empty table.
        /// </summary>
        public DataSet execute(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, connection);
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value);
            DataSet ds = new DataSet();
            if (sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                new OleDbDataAdapter(cmd).Fill(ds);
            }
            else
            {
                cmd.ExecuteNonQuery();
                ds.Tables.Add(new DataTable());
            }
            return ds;
        }
    }
}
