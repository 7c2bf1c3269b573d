// Stand-in for System.Data.SqlServerCe.SqlCeEngine (SQL Server Compact): Compact is SQLite's
// VACUUM, in place when the target names the same file (or none), else VACUUM INTO the new file.
using System;
using System.IO;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        private readonly string connectionString;
        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        public void Compact(string destConnectionString)
        {
            string source = Path.GetFullPath(SqlCeDialect.DataSource(connectionString));
            string target = string.IsNullOrEmpty(destConnectionString) ? source : Path.GetFullPath(SqlCeDialect.DataSource(destConnectionString));
            using (var con = new SqlCeConnection(connectionString))
            using (var cmd = new SqlCeCommand(target == source ? "VACUUM" : "VACUUM INTO '" + target.Replace("'", "''") + "'", con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
