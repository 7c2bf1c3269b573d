// Stand-in for System.Data.SqlServerCe.SqlCeEngine (SQL Server Compact): Compact is SQLite's
// VACUUM, in place when no target is given, else VACUUM INTO the target, which must not exist yet.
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
            string target = string.IsNullOrEmpty(destConnectionString) ? null : Path.GetFullPath(SqlCeDialect.DataSource(destConnectionString));
            using (var con = new SqlCeConnection(connectionString))
            using (var cmd = new SqlCeCommand(target == null ? "VACUUM" : "VACUUM INTO '" + target.Replace("'", "''") + "'", con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
