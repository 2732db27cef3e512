// Stand-in for System.Data.SqlServerCe.SqlCeCommand (Microsoft SQL Server Compact 4.0, Windows only).
// The T-SQL text is turned into SQLite text by SqlCeDialect and run on the connection's SQLite database
// through Mono.Data.Sqlite. Readers come back already read into memory, so a reader left open never
// holds the database.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private SqlCeConnection connection;
        private int commandTimeout = 0;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }

        /// <summary>Kept for callers; SQL Server Compact does not apply it either.</summary>
        public override int CommandTimeout
        {
            get { return commandTimeout; }
            set { commandTimeout = value; }
        }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { throw new NotSupportedException(); }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public override int ExecuteNonQuery()
        {
            string sql = Translate("ExecuteNonQuery");
            if (sql.Trim().Length == 0)
                return -1;
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, connection.Inner))
                    return cmd.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            string sql = Translate("ExecuteReader");
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, connection.Inner))
                using (SqliteDataReader dr = cmd.ExecuteReader())
                {
                    SqlCeDataReader ret = new SqlCeDataReader(dr, (behavior & CommandBehavior.SingleRow) != 0);
                    if ((behavior & CommandBehavior.CloseConnection) != 0)
                        ret.ConnectionToClose = connection;
                    return ret;
                }
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override object ExecuteScalar()
        {
            SqlCeDataReader dr = ExecuteReader(CommandBehavior.SingleRow);
            try
            {
                if (dr.FieldCount > 0 && dr.Read())
                    return dr.GetValue(0);
                return null;
            }
            finally
            {
                dr.Close();
            }
        }

        public override void Cancel() { }

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            throw new NotSupportedException();
        }

        private string Translate(string method)
        {
            if (connection == null || connection.State != ConnectionState.Open || connection.Inner == null)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is Closed.");
            return SqlCeDialect.ToSqlite(CommandText ?? string.Empty);
        }
    }
}
