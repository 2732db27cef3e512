// Stand-in for System.Data.SqlServerCe.SqlCeException (Microsoft SQL Server Compact 4.0), raised by
// this stand-in's classes; the storage behind them is SQLite through Mono.Data.Sqlite.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }

        public SqlCeException(string message, Exception innerException) : base(message, innerException) { }
    }
}
