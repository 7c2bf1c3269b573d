// Stand-in for System.Data.SqlServerCe.SqlCeCommand and SqlCeParameterCollection (SQL Server
// Compact): wraps a Mono.Data.Sqlite command. The text is kept as given and handed on in SQLite's
// dialect (see SqlCeDialect). "@name" parameters bind by name in SQLite as they are.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        private string text;
        private SqlCeConnection connection;

        public SqlCeCommand() { Parameters = new SqlCeParameterCollection(Inner.Parameters); }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText
        {
            get => text;
            set { text = value; Inner.CommandText = SqlCeDialect.Rewrite(value); }
        }

        public SqlCeConnection Connection
        {
            get => connection;
            set { connection = value; Inner.Connection = value?.Inner; }
        }

        public CommandType CommandType { get => Inner.CommandType; set => Inner.CommandType = value; }
        public SqlCeParameterCollection Parameters { get; }

        public int ExecuteNonQuery() => SqlCeException.Run(Inner.ExecuteNonQuery);
        public void Dispose() => Inner.Dispose();
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection inner;
        internal SqlCeParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public int Count => inner.Count;
        public DbParameter AddWithValue(string parameterName, object value) => inner.AddWithValue(parameterName, value);
        public void Clear() => inner.Clear();
    }
}
