// Stand-in for the Jet/ACE OleDb provider, which does not exist on Linux. Fills a DataSet from SQLite
// (Mono.Data.Sqlite) with the rows of the select command.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = SelectCommand.ToSqlite())
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                return da.Fill(dataSet);
        }

        public void Dispose() { }
    }
}
