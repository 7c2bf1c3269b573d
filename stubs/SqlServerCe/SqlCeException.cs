// Stand-in for System.Data.SqlServerCe.SqlCeException (SQL Server Compact): every SQLite error
// thrown out of a stand-in member comes out as this type, with SQLite's message and the
// SqliteException as InnerException.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception innerException) : base(message, innerException) { }

        internal static T Run<T>(Func<T> action)
        {
            try { return action(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message, e); }
        }
    }
}
