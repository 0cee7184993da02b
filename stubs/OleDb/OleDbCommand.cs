// Stand-in for the Jet/ACE OleDb provider, which does not exist on Linux. Runs the statement on SQLite
// (Mono.Data.Sqlite); parameters go to SQLite unnamed, in order, for the "?" placeholders.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The SQLite command for this statement. The connection is opened here when it is closed,
        /// as Jet callers of the program keep one connection open for the form's life.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            SqliteCommand cmd = new SqliteCommand(ToSqliteSql(CommandText), Connection.Sqlite);
            foreach (OleDbParameter p in parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        /// <summary>
        /// Access SQL that the program's statements use and SQLite lacks: DISTINCTROW (every
        /// DISTINCTROW statement of the program reads one table, so plain SELECT gives the same rows).
        /// </summary>
        internal static string ToSqliteSql(string sql)
        {
            return Regex.Replace(sql, @"\bDISTINCTROW\b", "", RegexOptions.IgnoreCase);
        }

        public void Dispose() { }
    }
}
