// Stand-in for the Jet OLE DB engine (System.Data.OleDb), handing on to Mono.Data.Sqlite.
// Mono's own System.Data.OleDb throws NotImplementedException; these classes, compiled into the
// program, take precedence over it (warning CS0436). Only the members the program calls exist.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A Jet connection string ("Provider=...;Data Source=path;...;Jet OLEDB:Database Password=...")
    /// opens the SQLite file named by Data Source. The Jet password is dropped: a Password= in a
    /// Mono.Data.Sqlite connection string throws, since the system libsqlite3 has no codec.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"(?:^|;)\s*Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            string path = m.Success ? m.Groups[1].Value.Trim().Trim('"') : "";
            // The code writes Windows paths; the native SQLite library does not map backslashes.
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            // Jet never creates a missing database file, it fails to open it.
            var builder = new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true };
            Inner = new SqliteConnection(builder.ConnectionString);
        }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }

        /// <summary>Closes the pooled SQLite connections, as Jet's pooled sessions are released.</summary>
        public static void ReleaseObjectPool() { SqliteConnection.ClearAllPools(); }

        /// <summary>
        /// "Tables" answers as Jet does: TABLE_NAME and TABLE_TYPE "TABLE" for user tables, "VIEW"
        /// for views and "SYSTEM TABLE" for SQLite's own tables.
        /// </summary>
        public DataTable GetSchema(string collectionName)
        {
            var tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_NAME", typeof(string));
            tables.Columns.Add("TABLE_TYPE", typeof(string));
            using (var cmd = new SqliteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table','view') ORDER BY name", Inner))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = reader.GetString(0);
                    string type = reader.GetString(1) == "view" ? "VIEW"
                        : name.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase) ? "SYSTEM TABLE" : "TABLE";
                    tables.Rows.Add(name, type);
                }
            }
            return tables;
        }
    }
}
