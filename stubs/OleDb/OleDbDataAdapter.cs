// Stand-in for the Jet OLE DB engine (System.Data.OleDb), handing on to Mono.Data.Sqlite.
// Mono's own System.Data.OleDb throws NotImplementedException; these classes, compiled into the
// program, take precedence over it (warning CS0436). Only the members the program calls exist.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// FillSchema gives what Mono.Data.Sqlite reads from the declared types: an
    /// INTEGER PRIMARY KEY AUTOINCREMENT key becomes an AutoIncrement primary key, INT Int32,
    /// DOUBLE Double, DECIMAL Decimal, BIT Boolean, BLOB/OLEOBJECT byte[].
    /// </summary>
    public class OleDbDataAdapter : IDisposable
    {
        internal readonly SqliteDataAdapter Inner;
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectCommand = new OleDbCommand(selectCommandText, selectConnection);
            Inner = new SqliteDataAdapter(selectCommand.Inner);
        }

        public OleDbCommand SelectCommand { get { return selectCommand; } }

        public OleDbCommand InsertCommand { set { Inner.InsertCommand = value == null ? null : value.Prepared(); } }

        public OleDbCommand UpdateCommand { set { Inner.UpdateCommand = value == null ? null : value.Prepared(); } }

        public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
        {
            selectCommand.Prepared();
            return Inner.FillSchema(dataTable, schemaType);
        }

        public int Fill(DataTable dataTable)
        {
            selectCommand.Prepared();
            return Inner.Fill(dataTable);
        }

        /// <summary>Sends the table's changes; returns the number of rows affected.</summary>
        public int Update(DataTable dataTable) { return Inner.Update(dataTable); }

        public void Dispose()
        {
            Inner.Dispose();
            selectCommand.Dispose();
        }
    }

    /// <summary>
    /// UPDATEs match on the primary key only (ConflictOption.OverwriteChanges): the default
    /// compare-all-values form fails on a DECIMAL holding a value like 1/3, which SQLite keeps as
    /// a REAL that does not read back equal.
    /// </summary>
    public class OleDbCommandBuilder : IDisposable
    {
        readonly SqliteCommandBuilder inner;
        readonly OleDbDataAdapter adapter;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            this.adapter = adapter;
            inner = new SqliteCommandBuilder(adapter.Inner) { ConflictOption = ConflictOption.OverwriteChanges };
        }

        public OleDbCommand GetInsertCommand()
        {
            adapter.SelectCommand.Prepared();
            return new OleDbCommand(inner.GetInsertCommand());
        }

        public OleDbCommand GetUpdateCommand()
        {
            adapter.SelectCommand.Prepared();
            return new OleDbCommand(inner.GetUpdateCommand());
        }

        public void Dispose() { inner.Dispose(); }
    }
}
