// Stand-in for System.Data.SqlServerCe.SqlCeEngine (Microsoft SQL Server Compact 4.0, Windows only).
// Shrink and Compact rebuild the SQLite file behind the .sdf with VACUUM (through Mono.Data.Sqlite);
// Compact to another Data Source writes the compacted copy there.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine() { }

        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        public void Shrink()
        {
            Vacuum(null);
        }

        public void Compact(string connectionString)
        {
            string dest = string.IsNullOrEmpty(connectionString) ? null : SqlCeConnection.LocalPath(SqlCeConnection.GetDataSource(connectionString));
            string file = SqlCeConnection.LocalPath(SqlCeConnection.GetDataSource(LocalConnectionString ?? string.Empty));
            if (dest != null && string.Equals(Path.GetFullPath(dest), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase))
                dest = null;
            Vacuum(dest);
        }

        private void Vacuum(string dest)
        {
            string file = SqlCeConnection.LocalPath(SqlCeConnection.GetDataSource(LocalConnectionString ?? string.Empty));
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + file + " ]");
            SqlCeDialect.MakeDatabaseFromScript(file);
            try
            {
                using (SqliteConnection c = new SqliteConnection("Data Source=" + file + ";Version=3;"))
                {
                    c.Open();
                    using (SqliteCommand cmd = new SqliteCommand(dest == null ? "VACUUM" : "VACUUM INTO '" + dest.Replace("'", "''") + "'", c))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        public void Dispose() { }
    }
}
