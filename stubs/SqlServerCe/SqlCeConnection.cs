// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact), which is not available
// here. An .sdf file is an SQLite database; the connection hands on to Mono.Data.Sqlite.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
            Inner = new SqliteConnection("Data Source=" + SqlCeDialect.DataSource(connectionString) + ";FailIfMissing=True");
        }

        public string ConnectionString { get; }
        public ConnectionState State => Inner.State;

        // A missing file fails (SqlCeException) instead of creating an empty database.
        public void Open() => SqlCeException.Run(() => { Inner.Open(); return 0; });
        public void Close() => Inner.Close();
        public void Dispose() => Inner.Dispose();
    }
}
