// Part of the stand-in for System.Data.SqlServerCe (SQL Server Compact): turns what the programs
// send in SQL CE's terms into SQLite's. Connection strings: "Datasource=" / "Data Source=" with
// Windows "\" separators. Statements: only what SQLite does not understand as written is rewritten.
using System;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        internal static string DataSource(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Replace(" ", "").Equals("datasource", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Trim('"', '\'').Replace('\\', '/');
            }
            throw new ArgumentException("The connection string has no Data Source: " + connectionString);
        }

        // SQL CE's catalogue view of the tables, by name; SQLite's own sqlite_ tables left out.
        private const string Tables =
            "(SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE" +
            " FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'" +
            " ORDER BY name COLLATE NOCASE)";

        private static readonly Regex InformationSchemaTables = new Regex(@"\bINFORMATION_SCHEMA\s*\.\s*TABLES\b", RegexOptions.IgnoreCase);
        private static readonly Regex DeleteStar = new Regex(@"^(\s*DELETE)\s+\*\s+(FROM\b)", RegexOptions.IgnoreCase);

        internal static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = InformationSchemaTables.Replace(sql, Tables);   // select * from INFORMATION_SCHEMA.Tables
            return DeleteStar.Replace(sql, "$1 $2");               // DELETE * FROM t  ->  DELETE FROM t
        }
    }
}
