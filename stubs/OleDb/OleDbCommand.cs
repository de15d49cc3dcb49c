// Stand-in for the Jet OLE DB engine (System.Data.OleDb), handing on to Mono.Data.Sqlite.
// Mono's own System.Data.OleDb throws NotImplementedException; these classes, compiled into the
// program, take precedence over it (warning CS0436). Only the members the program calls exist.
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// CommandText keeps the Jet text the caller wrote; just before it runs, only what SQLite
    /// rejects is turned into SQLite's form (SELECT TOP n, @@IDENTITY). The @name and ? markers
    /// stay as they are.
    /// </summary>
    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;
        string text;
        readonly OleDbParameterCollection parameters;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Inner = new SqliteCommand("", connection.Inner);
            text = cmdText ?? "";
            parameters = new OleDbParameterCollection(Inner.Parameters);
        }

        /// <summary>Wraps a command made by SqliteCommandBuilder (already in SQLite's form).</summary>
        internal OleDbCommand(SqliteCommand inner)
        {
            Inner = inner;
            text = inner.CommandText;
            parameters = new OleDbParameterCollection(Inner.Parameters);
        }

        public CommandType CommandType
        {
            set { Inner.CommandType = value; }
        }

        public string CommandText
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public OleDbParameterCollection Parameters { get { return parameters; } }

        /// <summary>null when there is no row, DBNull.Value when the first cell is NULL.</summary>
        public object ExecuteScalar() { return Prepared().ExecuteScalar(); }

        public int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }


        public void Dispose() { Inner.Dispose(); }

        /// <summary>Puts the SQLite form of the text into the inner command and returns it.</summary>
        internal SqliteCommand Prepared()
        {
            Inner.CommandText = ToSqlite(text);
            return Inner;
        }

        static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Identity = new Regex(@"@@IDENTITY\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// "SELECT TOP n rest" -> "SELECT rest LIMIT n" (so LIMIT follows any ORDER BY);
        /// "@@IDENTITY" -> "last_insert_rowid()". Anything else is left alone.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            Match m = Top.Match(sql);
            if (m.Success)
                sql = "SELECT " + m.Groups[2].Value + " LIMIT " + m.Groups[1].Value;
            return Identity.Replace(sql, "last_insert_rowid()");
        }
    }

    /// <summary>Jet's type codes; only those the program sets.</summary>
    public enum OleDbType
    {
        Integer = 3,
        VarChar = 200,
    }

    /// <summary>
    /// The names come without '@' ("CarID0") while the text has "@CarID0"; Mono.Data.Sqlite
    /// matches them as they are.
    /// </summary>
    public class OleDbParameterCollection
    {
        readonly SqliteParameterCollection inner;

        internal OleDbParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter(parameterName);
            p.Value = value;
            inner.Add(p.Inner);
            return p;
        }

        public OleDbParameter Add(string name, OleDbType oleDbType, int size)
        {
            var p = new OleDbParameter(name);
            p.OleDbType = oleDbType;
            p.Inner.Size = size;
            inner.Add(p.Inner);
            return p;
        }
    }

    /// <summary>
    /// Once an OleDbType is set, the value is bound as that type (an Integer as Int32, a VarChar as
    /// text), whichever is set first; without one, the value is bound as its own type.
    /// </summary>
    public class OleDbParameter
    {
        internal readonly SqliteParameter Inner;
        OleDbType? type;
        object value;

        internal OleDbParameter(string name)
        {
            Inner = new SqliteParameter(name);
        }

        public OleDbType OleDbType
        {
            set { type = value; Bind(); }
        }

        public object Value
        {
            set { this.value = value; Bind(); }
        }

        void Bind()
        {
            object v = value;
            if (type != null)
                Inner.DbType = type == OleDbType.Integer ? DbType.Int32 : DbType.String;
            if (type != null && v != null && v != DBNull.Value)
                v = type == OleDbType.Integer ? (object)Convert.ToInt32(v, CultureInfo.InvariantCulture)
                                              : Convert.ToString(v, CultureInfo.InvariantCulture);
            Inner.Value = v ?? DBNull.Value;
        }
    }
}
