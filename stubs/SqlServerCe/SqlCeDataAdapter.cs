// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter and SqlCeCommandBuilder (SQL Server
// Compact): wrap Mono.Data.Sqlite's adapter and command builder. Like the real ones, Fill, FillSchema
// and Update open a closed connection themselves and close it again; the builder hands the adapter
// its INSERT, UPDATE and DELETE (from the select's key columns) when Update needs them.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataAdapter : IDisposable
    {
        internal readonly SqliteDataAdapter Inner = new SqliteDataAdapter();
        private SqlCeCommand select, update;

        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand
        {
            get => select;
            set { select = value; Inner.SelectCommand = value?.Inner; }
        }

        public SqlCeCommand UpdateCommand
        {
            get => update;
            set { update = value; Inner.UpdateCommand = value?.Inner; }
        }

        public int Fill(DataSet dataSet) => SqlCeException.Run(() => Inner.Fill(dataSet));

        public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType, string srcTable) =>
            SqlCeException.Run(() => Inner.FillSchema(dataSet, schemaType, srcTable));

        public int Update(DataSet dataSet) => SqlCeException.Run(() => Inner.Update(dataSet));

        public void Dispose() => Inner.Dispose();
    }

    public class SqlCeCommandBuilder : IDisposable
    {
        private readonly SqliteCommandBuilder inner;
        public SqlCeCommandBuilder(SqlCeDataAdapter adapter) { inner = new SqliteCommandBuilder(adapter.Inner); }
        public void Dispose() => inner.Dispose();
    }
}
