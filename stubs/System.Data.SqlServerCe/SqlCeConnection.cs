// Stand-in for System.Data.SqlServerCe.SqlCeConnection (Microsoft SQL Server Compact 4.0, Windows only).
// The .sdf file named by "Data Source" is an SQLite database opened through Mono.Data.Sqlite; the other
// keys of the connection string (Password, Persist Security Info, Max Database Size) are accepted and
// not applied. A .sdf file that still holds the schema script (the template the program writes for a new
// database) is turned into a database on the first Open.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private string dataSource = string.Empty;
        private ConnectionState state = ConnectionState.Closed;
        internal SqliteConnection Inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                dataSource = GetDataSource(connectionString);
            }
        }

        /// <summary>Like SQL Server Compact, the database is the file itself.</summary>
        public override string Database { get { return dataSource; } }

        public override string DataSource { get { return dataSource; } }

        public override string ServerVersion { get { return "4.0.8876.1"; } }

        public override ConnectionState State { get { return state; } }

        public override void Open()
        {
            if (state == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already Open (state=Open).");

            string file = LocalPath(dataSource);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + dataSource + " ]");

            SqlCeDialect.MakeDatabaseFromScript(file);

            try
            {
                Inner = new SqliteConnection("Data Source=" + file + ";Version=3;");
                Inner.Open();
                SqlCeDialect.PrepareConnection(Inner);
            }
            catch (SqliteException e)
            {
                if (Inner != null) Inner.Dispose();
                Inner = null;
                throw new SqlCeException(e.Message, e);
            }
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner.Dispose();
                Inner = null;
            }
            state = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        internal static string GetDataSource(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            object v;
            if (b.TryGetValue("Data Source", out v) || b.TryGetValue("DataSource", out v))
                return Convert.ToString(v).Trim();
            return string.Empty;
        }

        /// <summary>The program builds its paths with backslashes; on Unix they are turned into slashes.</summary>
        internal static string LocalPath(string path)
        {
            if (path == null) return null;
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            return path;
        }
    }
}
