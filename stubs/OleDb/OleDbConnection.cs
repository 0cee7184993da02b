// Stand-in for the Jet/ACE OleDb provider, which does not exist on Linux (Mono's own System.Data.OleDb
// throws "not implemented"). Compiled into SocietyModule.exe; the work is handed to SQLite through
// Mono.Data.Sqlite. The file named by "Data Source" in the Access-style connection string is an SQLite file.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            DataSource = m.Success ? m.Groups[1].Value.Trim().Trim('"') : "Society.mdb";
            Sqlite = new SqliteConnection("Data Source=" + DataSource + ";Version=3;FailIfMissing=True;Default Timeout=10");
        }

        /// <summary>
        /// The database file named by the connection string.
        /// </summary>
        public string DataSource { get; private set; }

        public ConnectionState State { get { return Sqlite.State; } }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }
}
