/*
 * Wraps one of four database managers behind a single object and turns the program's SQL needs
 * into calls on whichever manager matches the chosen TypeDB. A constructor stores the type and
 * builds the manager through newDB, in some cases after building a connection string with
 * GetStringConn; every later method switches on the same type field and casts dbManager to the
 * matching manager class. Execute and query methods connect on demand, retry once or twice, log
 * failures through Logger and return -1, an empty table or an empty string rather than throwing.
 * The dialect helpers return SQL fragments in MySQL or SQL Server syntax, chosen by isMysql, for
 * callers to concatenate into statements.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Threading;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Data.OleDb;

namespace Configuratore
{
    /// <summary>
    /// Holds the database type and the untyped manager object; type and dbManager must match,
    /// because every method casts dbManager according to type and a mismatch throws
    /// InvalidCastException.
    /// </summary>
    [Serializable()]
    public class CSQLGlobal
    {        
        /// <summary>
        /// SqlClient, MySql and OleDB have their own branches everywhere; SqlCe and the three
        /// numbered values share the default branches, so they build and use the SQL Server Compact
        /// manager.
        /// </summary>
        [Serializable()]
        public enum TypeDB
        {
            SqlClient,
            SqlCe,
            MySql,
            OleDB,
            Default_bis = 98,
            Default = 99,
            Disabled =100
        }

        /// <summary>
        /// Connection parameters read by the ServerSettings constructor and passed field by field
        /// to GetStringConn.
        /// </summary>
        [Serializable()]
		public class ServerSettings
		{
			/// <summary>
			/// Extra connection string text, appended as given only for MySQL and for the default
			/// (Compact) branch, so it must already be in key=value; form.
			/// </summary>
			public string DBOTHERSTRING;
			/// <summary>
			/// Used by the SqlClient, MySQL and OLE DB strings; the default branch ignores it.
			/// </summary>
			public string DBSERVER;
			/// <summary>
			/// Appended as Port only for MySQL and only when greater than zero; zero leaves the
			/// driver's default.
			/// </summary>
			public int DBPORT;
			/// <summary>
			/// For the default branch this becomes the Data Source, so it holds the database file
			/// rather than a catalog name.
			/// </summary>
			public string DBDATABASE;
			public TypeDB typeDB;
			/// <summary>
			/// Ignored by the default branch, whose string carries only the password.
			/// </summary>
			public string DBusername;
			public string DBpassword;
			public ServerSettings()
			{
			}
		}

        /// <summary>
        /// Pairs a connection string with a TypeDB; the members below accept the same two values
        /// directly.
        /// </summary>
        public class JsonSettings
        {
            public string ConnString { get; set; }
            public TypeDB Type { get; set; }

            public JsonSettings()
            {
                
            }
        }

        /// <summary>
        /// One of CSqlDBManager, CSqlMySqlManager, CSqlOleManager or CSqlCEManager, created by
        /// newDB; it stays null after the parameterless constructor.
        /// </summary>
        private object dbManager;
        
        /// <summary>
        /// Chooses the branch taken by every switch in the class; left unset it is SqlClient, the
        /// enum's zero value.
        /// </summary>
        private TypeDB type;
        public TypeDB GetSQLType()
        {
            return type;
        }

        /// <summary>
        /// Set only by the ServerSettings constructor and only read back by isOmnia.
        /// </summary>
        bool isomnia = false;

        /// <summary>
        /// Leaves dbManager null, so only the finalizer, which null-checks it, is usable until a
        /// manager exists.
        /// </summary>
        public CSQLGlobal() 
        {                        
        }

        /// <summary>
        /// Type is assigned before newDB because newDB switches on it to pick the manager class.
        /// </summary>
        public CSQLGlobal(CSQLGlobal.TypeDB typeDb, string m_strConn)
        {
            this.type = typeDb;
            newDB(m_strConn);
        }
        /// <summary>
        /// Builds the connection string from the settings, then creates the manager for that type.
        /// </summary>
        public CSQLGlobal(CSQLGlobal.ServerSettings ss, bool isOmniaDB)
        {
            isomnia = isOmniaDB;
            this.type = ss.typeDB;
            newDB(GetStringConn(ss.typeDB, ss.DBusername, ss.DBpassword, ss.DBSERVER, ss.DBDATABASE, ss.DBOTHERSTRING, ss.DBPORT));
        }
        /// <summary>
        /// Disconnects when the object is collected; the null-conditional calls cover a null
        /// dbManager, and every exception is caught because one escaping a finalizer would end the
        /// process.
        /// </summary>
        ~CSQLGlobal()
        {
            try
            {
                switch (type)
                {
                    case TypeDB.SqlClient:
                        ((CSqlDBManager)dbManager)?.Disconnect();
                        break;
                    case TypeDB.MySql:
                        ((CSqlMySqlManager)dbManager)?.Disconnect();
                        break;
                    case TypeDB.OleDB:
                        ((CSqlOleManager)dbManager)?.Disconnect();
                        break;
                    default:
                        ((CSqlCEManager)dbManager)?.Disconnect();
                        break;
                }
            }
            catch (OutOfMemoryException oome)
            {
                Logger.CheckOutOfMemory();
            }
            catch { }
        }
        /// <summary>
        /// Forwards to the manager's getDescString; types without their own branch go to the
        /// Compact manager.
        /// </summary>
        public string getDescString()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).getDescString();                    
                case TypeDB.MySql:
                    return ((CSqlMySqlManager)dbManager).getDescString();
                    
                case TypeDB.OleDB:
                    return ((CSqlOleManager)dbManager).getDescString();
                    
                default:
                    return ((CSqlCEManager)dbManager).getDescString();
                    
            }
        }
        /// <summary>
        /// For MySQL reads the ConnectionString of the manager's live connection; every other type
        /// returns the manager's getDescString result.
        /// </summary>
        public string getConnString()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).getDescString();
                    
                case TypeDB.MySql:
                    return ((CSqlMySqlManager)dbManager).SqlConnection.ConnectionString;
                    
                case TypeDB.OleDB:
                    return ((CSqlOleManager)dbManager).getDescString();
                    
                default:
                    return ((CSqlCEManager)dbManager).getDescString();
                    
            }
        }
        /// <summary>
        /// Reports the flag given to the ServerSettings constructor; false for the other
        /// constructors.
        /// </summary>
        public bool isOmnia() { return isomnia; }
        /// <summary>
        /// Every dialect helper below branches on this, so OLE DB, Compact and SqlClient all get
        /// the SQL Server forms.
        /// </summary>
        public bool isMysql() { return type == TypeDB.MySql;  }

        /// <summary>
        /// The two functions take their arguments in opposite order; CharIndex("'a'", "NAME") gives
        /// INSTR(NAME,'a') for MySQL and CHARINDEX('a',NAME) otherwise. Both arguments are inserted
        /// as given, so literals must arrive already quoted.
        /// </summary>
        public string CharIndex(string FindTag, string Tag)
        {
            if (isMysql())
                return "INSTR(" + Tag + "," + FindTag + ")";
            else
                return "CHARINDEX(" + FindTag + "," + Tag + ")";
        }
        

        /// <summary>
        /// Returns only the function name; the caller writes the argument list, which must suit the
        /// same dialect.
        /// </summary>
        public string DateAdd()
        {
            if (isMysql())
                return "TIMESTAMPADD";
            else
                return "DATEADD";
        }

        /// <summary>
        /// Function name for string length; the name is inserted without parentheses.
        /// </summary>
        public string getLength()
        {
            if (isMysql())
                return "LENGTH";
            else
                return "len";

        }

        /// <summary>
        /// Function name only, like DateAdd; the argument order must match the returned dialect.
        /// </summary>
        public string DateDiff()
        {
            if (isMysql())
                return "TIMESTAMPDIFF";
            else
                return "DATEDIFF";
        }


        /// <summary>
        /// Complete expression, parentheses included, for the current date and time.
        /// </summary>
        public string GetDate()
        {
            if (isMysql())
                return "NOW()";
            else
                return "GETDATE()";
        }

        /// <summary>
        /// Aggregate name for standard deviation in each dialect.
        /// </summary>
        public string DevSt()
        {
            if (isMysql())
                return "stddev";
            else
                return "STDEV";
        }

        /// <summary>
        /// Table names are padded with spaces on both sides so they can be pasted between other SQL
        /// words without extra separators.
        /// </summary>
        public string GetTableTrends(bool Trend2)
        {
            if (Trend2)
                return " TRENDSOVERLAND ";
            else
                return " TRENDS ";
        }
        /// <summary>
        /// Same padding as GetTableTrends, chosen by the flag rather than by database type.
        /// </summary>
        public string GetTableEvents(bool Events)
        {
            if (Events)
                return " EVENTSOVERLAND ";
            else
                return " EVENTS ";
        }

        /// <summary>
        /// Column name for a description: MySQL always gets COMMENT; otherwise RTU gives
        /// DESCRIZIONE and any other value, null included, gives DESC_MISURA.
        /// </summary>
        public string DescMisura(string Tipo)
        {
            if (isMysql())
                return "COMMENT";
            else
            {
                switch (Tipo)
                {
                    case "RTU":
                        return "DESCRIZIONE";
                    case "MAP":
                        return "DESC_MISURA";
                }
                return "DESC_MISURA";
            }
        }

        /// <summary>
        /// MySQL puts the value first and the type second, SQL Server the reverse. For MySQL
        /// varchar and int map to char and SIGNED; for SQL Server a bit value is quoted, so
        /// Convert("bit", "1") gives CONVERT(bit,'1'). Other values go in unquoted.
        /// </summary>
        public string Convert(string Type, string Value)
        {
            if (isMysql())
            {
                switch (Type)
                {
                    case "varchar":
                        return "CONVERT(" + Value + ",char)";
                    case "int":
                        return "CONVERT(" + Value + ",SIGNED)";
                    case "bit":
                        return "CONVERT(" + Value + ",UNSIGNED)";
                    default:
                        return "CONVERT(" + Value + "," + Type + ")";

                }
            }
            else
            {
                if (Type == "bit")
                    return "CONVERT(" + Type + ",'" + Value + "')";
                else
                    return "CONVERT(" + Type + "," + Value + ")";
            }
        }

        /// <summary>
        /// Maps the type names MySQL spells differently (varchar to char, int to SIGNED); all other
        /// names, and every name for the other dialects, are returned unchanged.
        /// </summary>
        public string Cast(string Type)
        {
            if (isMysql())
            {
                switch (Type)
                {
                    case "varchar":
                        return "char";
                    case "int":
                        return "SIGNED";
                    default:
                        return Type;
                }
            }
            else
                return Type;
        }

        /// <summary>
        /// The "s" format gives yyyy-MM-ddTHH:mm:ss, and its first 11 characters keep the date plus
        /// the trailing T; the SQL Server form is yyyyMMdd followed by a space. Both leave a
        /// separator so the caller can append a time.
        /// </summary>
        public string DateTime(DateTime dt)
        {
            if (isMysql())
                return String.Format("{0:s}", dt).Substring(0, 11);
            else
                return String.Format("{0:yyyyMMdd}", dt) + " ";
        }

        /// <summary>
        /// Full date and time. In a custom .NET format the colon stands for the culture's time
        /// separator, so cultures that use a dot would yield HH.mm.ss; the Replace turns those dots
        /// back into colons.
        /// </summary>
        public string DateTime2(DateTime dt)
        {
            if (isMysql())
                return String.Format("{0:s}", dt);
            else
                return dt.ToString("yyyyMMdd HH:mm:ss").Replace('.',':');
        }

        /// <summary>
        /// Function name that returns its first non-null argument in each dialect.
        /// </summary>
        public string IsNull()
        {
            if (isMysql())
                return "COALESCE";
            else
                return "isnull";
        }

        /// <summary>
        /// Builds the connection string for the given type by concatenating the values as given.
        /// Port is added only for MySQL and only when positive; others is appended only for MySQL
        /// and the default branch.
        /// </summary>
        private static string GetStringConn(TypeDB type, string username, string password, string server, string database,String others="",int port=0)
        {
            string connw;
            switch (type)
            {
                case TypeDB.SqlClient:
                    // SQL Server string with a fixed English session language and a 60-second
                    // connect timeout.
                    connw = "Data Source=" + server + ";Initial Catalog=" + database + ";User Id=" + username + ";Password=" + password + ";Persist Security Info=True;Language=English;Connect Timeout=60; ";
                    break;
                case TypeDB.MySql:
                    
                    // Allow User Variables is set so statements sent to MySQL can use @variables.
                    connw = "Server=" + server + ";Database=" + database + ";Uid=" + username + ";Pwd=" + password + ";Allow User Variables=True;";
                    if (port > 0)
                        connw += "Port=" + port.ToString() + ";";

                    if (!String.IsNullOrEmpty(others))
                        connw += others;

                    break;
                case TypeDB.OleDB:
                    // OLE DB string through the SQLOLEDB provider with the same language and
                    // timeout as the SqlClient string.
                    connw = "Provider=SQLOLEDB.1;Data Source=" + server + ";Persist Security Info=True;Password=" + password + ";User ID=" + username + ";Initial Catalog=" + database + ";Language=English;Connect Timeout=60;";
                    break;                    
                default:
                    // Covers SqlCe and every numbered TypeDB value: the database value becomes the
                    // Data Source and only the password is sent, with a maximum database size of
                    // 2048.
                    connw = "Data Source=" + database + ";Persist Security Info=True;Password=" + password + ";Max Database Size=2048;";

                    
                    if (!String.IsNullOrEmpty(others))
                        connw += others;
      
                    break;
            }
            return connw;
        }

        /// <summary>
        /// Creates the manager class that matches type; it must run after type is set, and the
        /// manager is given the connection string without being connected here.
        /// </summary>
        void newDB(string m_strConn)
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    dbManager = new CSqlDBManager(m_strConn);
                    break;
                case TypeDB.MySql:
                    dbManager = new CSqlMySqlManager(m_strConn);
                    break;
                case TypeDB.OleDB:
                    dbManager = new CSqlOleManager(m_strConn);
                    break;                
                default:
                    dbManager = new CSqlCEManager(m_strConn);
                    break;
            }
        }

        /// <summary>
        /// Forwards to the manager; a null dbManager throws NullReferenceException here.
        /// </summary>
        public bool IsConnected()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).IsConnected();
                case TypeDB.MySql:
                    return ((CSqlMySqlManager)dbManager).IsConnected();
                case TypeDB.OleDB:
                    return ((CSqlOleManager)dbManager).IsConnected();
                default:
                    return ((CSqlCEManager)dbManager).IsConnected();
            }            
        }
        /// <summary>
        /// Closes any open connection first, so every call reopens. The SqlClient and MySQL
        /// managers receive true, the other two take no argument; the return value is the manager's
        /// result.
        /// </summary>
        public bool Connect()
        {
                                
            if (IsConnected())
                Disconnect();
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).Connect(true);
                case TypeDB.MySql:
                    return ((CSqlMySqlManager)dbManager).Connect(true);
                case TypeDB.OleDB:
                    return ((CSqlOleManager)dbManager).Connect();
                default:
                    return ((CSqlCEManager)dbManager).Connect();
            }

        }

        /// <summary>
        /// Returns the manager's own last-error text; errors caught and logged in this class do not
        /// pass through it.
        /// </summary>
        public String getLastErr()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).getLastErr();
                case TypeDB.MySql:
                    return ((CSqlMySqlManager)dbManager).getLastErr();
                case TypeDB.OleDB:
                    return ((CSqlOleManager)dbManager).getLastErr();
                default:
                    return ((CSqlCEManager)dbManager).getLastErr();
            }
        }

        /// <summary>
        /// Exceptions other than out-of-memory are logged and swallowed, so Query and Connect can
        /// call this without guarding it.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                switch (type)
                {
                    case TypeDB.SqlClient:
                        ((CSqlDBManager)dbManager).Disconnect();
                        break;
                    case TypeDB.MySql:
                        ((CSqlMySqlManager)dbManager).Disconnect();
                        break;
                    case TypeDB.OleDB:
                        ((CSqlOleManager)dbManager).Disconnect();
                        break;                    
                    default:
                        ((CSqlCEManager)dbManager).Disconnect();
                        break;
                }
            }
             catch (OutOfMemoryException oome)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Runs the named procedure only for SqlClient and MySQL; all other types return -1 without
        /// sending anything.
        /// </summary>
        public int ExecuteStoreProcedure(String NameProcedure)
        {
            // Connects once before the loop; the retry does not reconnect, so it repeats the call
            // on the same connection.
            if (!IsConnected())
            {
                Connect();
            }

            // Allows one retry: the first exception is logged with riprovo and the call repeats,
            // the second is logged with non riprovo and -1 is returned.
            int retry = 1;

            while (true)
            {
                try
                {
                    switch (type)
                    {
                        case TypeDB.SqlClient:
                            return ((CSqlDBManager)dbManager).ExecuteStoreProcedure(NameProcedure);
                        case TypeDB.MySql:
                            return ((CSqlMySqlManager)dbManager).ExecuteStoreProcedure(NameProcedure);
                    }
                    return -1;
                }
                catch (OutOfMemoryException oome)
                {
                    // Out-of-memory is reported to Logger and not retried.
                    Logger.CheckOutOfMemory();
                    return -1;
                }
                catch
                {
                    if (retry > 0)
                    {
                        retry--;
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), "Eccezione non gestita riprovo STOREPROCEDURE \r\n" + NameProcedure + "\r\n");
                        continue;
                    }
                    else
                    {
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), "Eccezione non gestita non riprovo STOREPROCEDURE \r\n" + NameProcedure + "\r\n");
                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the String overload; the StringBuilder is converted with ToString only for
        /// the log text.
        /// </summary>
        public int ExecuteNonQuery(StringBuilder vsSql)
        {            

            if (!IsConnected())
            {
                Connect();
            }

            // One retry after the first exception, two attempts in all, then -1.
            int retry = 1;
        
            while (true)
            {
                try
                {
                    switch (type)
                    {
                        case TypeDB.SqlClient:
                            return ((CSqlDBManager)dbManager).ExecuteNonQuery(vsSql);
                        case TypeDB.MySql:
                            return ((CSqlMySqlManager)dbManager).ExecuteNonQuery(vsSql);
                        case TypeDB.OleDB:
                            return ((CSqlOleManager)dbManager).ExecuteNonQuery(vsSql);
                        default:
                            return ((CSqlCEManager)dbManager).ExecuteNonQuery(vsSql);
                    }
                }
                catch (OutOfMemoryException oome)
                {
                    Logger.CheckOutOfMemory();
                    return -1;
                }
                catch
                {
                    // Log text holds the message and the full SQL on separate lines so the failing
                    // statement can be read back from the log.
                    StringBuilder uzzul = new StringBuilder();
                    
                    if (retry > 0)
                    {
                        retry--;
                        uzzul.AppendLine("Eccezione non gestita riprovo ");
                        uzzul.AppendLine(vsSql.ToString());
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), uzzul.ToString());
                        continue;
                    }
                    else
                    {
                        uzzul.AppendLine("Eccezione non gestita non riprovo ");
                        uzzul.AppendLine(vsSql.ToString());
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), uzzul.ToString());
                        return -1;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the manager's result, -1 after two failed attempts or after an out-of-memory
        /// error, so callers cannot tell failure from a statement that reports -1.
        /// </summary>
        public int ExecuteNonQuery(String vsSql)
        {            

            if (!IsConnected())
            {
                Connect();
            }

            int retry = 1;
        
            while (true)
            {
                try
                {
                    switch (type)
                    {
                        case TypeDB.SqlClient:
                            return ((CSqlDBManager)dbManager).ExecuteNonQuery(vsSql);
                        case TypeDB.MySql:
                            return ((CSqlMySqlManager)dbManager).ExecuteNonQuery(vsSql);
                        case TypeDB.OleDB:
                            return ((CSqlOleManager)dbManager).ExecuteNonQuery(vsSql);
                        default:
                            return ((CSqlCEManager)dbManager).ExecuteNonQuery(vsSql);
                    }
                }
                catch (OutOfMemoryException oome)
                {
                    Logger.CheckOutOfMemory();
                    return -1;
                }
                catch
                {
                    StringBuilder uzzul = new StringBuilder();
                    if (retry > 0)
                    {
                        retry--;
                        uzzul.AppendLine("Eccezione non gestita riprovo ");
                        uzzul.AppendLine(vsSql);
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), uzzul.ToString());
                        continue;
                    }
                    else
                    {
                        uzzul.AppendLine("Eccezione non gestita non riprovo ");
                        uzzul.AppendLine(vsSql);
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), uzzul.ToString());
                        return -1;
                    }
                }
            }
        }


        /// <summary>
        /// Loads the whole result into a new DataTable and closes the reader. Any exception is
        /// swallowed, so a failed query returns an empty or partly filled table, never null.
        /// </summary>
        public DataTable getDatatable(String vsSql)
        {
            SqlCeDataReader tbRecord;
            SqlDataReader tbRecord1;
            MySqlDataReader tbRecord2;
            OleDbDataReader tbRecord3;
            DataTable dt=new DataTable ();
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }
                
                switch (type)
                {
                    case TypeDB.SqlClient:
                        // Passes -1 as timeout, the same value Query uses by default.
                        tbRecord1 = ((CSqlDBManager)dbManager).Query(vsSql,-1);
                        try
                        {
                            dt.Load(tbRecord1);
                        }
                        finally
                        {
                            tbRecord1?.Close();
                        }
                        break;
                    case TypeDB.MySql:
                        tbRecord2 = ((CSqlMySqlManager)dbManager).Query(vsSql,-1);
                        try
                        {
                            dt.Load(tbRecord2);
                        }
                        finally
                        {
                            tbRecord2?.Close();
                        }
                        break;
                    case TypeDB.OleDB:
                        tbRecord3 = ((CSqlOleManager)dbManager).Query(vsSql,-1);
                        try
                        {
                            dt.Load(tbRecord3);
                        }
                        finally
                        {
                            tbRecord3?.Close();
                        }
                        break;                        
                    default:
                        tbRecord = ((CSqlCEManager)dbManager).Query(vsSql,-1);
                        try
                        {
                            dt.Load(tbRecord);
                        }
                        finally
                        {
                            tbRecord?.Close();
                        }
                        break;
                }
                
            }
            catch (OutOfMemoryException oome)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception ex)
            { 
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                
            }
            return dt;
        }
        /// <summary>
        /// Only the Compact manager is asked to shrink; SqlClient, MySQL and OLE DB return at once,
        /// and failures are swallowed.
        /// </summary>
        public void ShrinkCompact()
        {
            try
            {
                switch (type)
                {
                    case TypeDB.SqlClient:
                        return ;
                    case TypeDB.MySql:
                        return ;
                    case TypeDB.OleDB:
                        return ;
                    default:
                        ((CSqlCEManager)dbManager).ShrinkCompact();
                        break;
                }

            }
            catch (OutOfMemoryException oome)
            {
                Logger.CheckOutOfMemory();
            }
            catch 
            {

            }
        }
        /// <summary>
        /// Makes up to two attempts. Each attempt first tries to connect up to twice while
        /// disconnected, sleeping 500 ms after a thrown Connect, then queries. A null reader means
        /// failure: the connection is dropped and the next attempt starts.
        /// </summary>
        public CSQLGlobalDataReader Query(String vsSql,int timeout=-1)
        {
            CSQLGlobalDataReader ris = null;
            // Outer attempt counter; after two null readers the loop ends and the last wrapper,
            // built around a null reader, is returned rather than null.
            int cExRetry = 2;
            SqlCeDataReader tbRecord;
            SqlDataReader tbRecord1;
            MySqlDataReader tbRecord2;
            OleDbDataReader tbRecord3;
            while (cExRetry > 0)
            {
                cExRetry--;
                int retry = 2;
                // An out-of-memory error uses up a connect attempt without the pause; the switch
                // below runs whether or not a connection was made.
                while (!IsConnected() && retry > 0)
                {
                    retry--;
                    try
                    {
                        Connect();
                    }
                    catch (OutOfMemoryException oome)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch
                    {
                        // Pause before the second connect attempt so a briefly unavailable server
                        // can recover.
                        System.Threading.Thread.Sleep(500);
                    }
                }
                switch (type)
                {
                    case TypeDB.SqlClient:
                        tbRecord1 = ((CSqlDBManager)dbManager).Query(vsSql,timeout);
                        // The wrapper is built before the null check, so ris is never null after
                        // this point even when the query failed.
                        ris = new CSQLGlobalDataReader(ref tbRecord1);
                        if (tbRecord1 == null)
                        {
                            // Dropping the connection makes IsConnected false, so the next outer
                            // pass goes through Connect again.
                            this.Disconnect();
                            continue;
                        }                        
                        break;
                    case TypeDB.MySql:
                        tbRecord2 = ((CSqlMySqlManager)dbManager).Query(vsSql,timeout);
                        ris = new CSQLGlobalDataReader(ref tbRecord2);
                        if (tbRecord2 == null)
                        {
                            this.Disconnect();
                            continue;
                        }
                        break;
                    case TypeDB.OleDB:
                        tbRecord3 = ((CSqlOleManager)dbManager).Query(vsSql,timeout);
                        ris = new CSQLGlobalDataReader(ref tbRecord3);
                        if (tbRecord3 == null)
                        {
                            this.Disconnect();
                            continue;
                        }
                        break;                 
                    default:
                        tbRecord = ((CSqlCEManager)dbManager).Query(vsSql,timeout);
                        ris = new CSQLGlobalDataReader(ref tbRecord);
                        if (tbRecord == null)
                        {
                            this.Disconnect();
                            continue;
                        }
                        break;

                }                
                // Exceptions thrown by the managers' Query calls are not caught in this method and
                // reach the caller.
                return ris;
            }
            return ris;            
        }

        /// <summary>
        /// Reads one field from every row of the result and joins the values with a comma and
        /// space; with isint or isDouble the value is read as Int32 or Double and converted back to
        /// text. Rows 3 and 7 give 3, 7; no rows give an empty string.
        /// </summary>
        public static String readOneFieldSQL(CSQLGlobal conn, String sSQL, String field, bool isint = false, bool isDouble = false)
        {
            string rit = "";
            CSQLGlobalDataReader common_result = null;
            try
            {
                common_result = conn.Query(sSQL);
                bool someRead = false;
                // isint takes precedence over isDouble when both are true.
                while (common_result.Read())
                {
                    someRead = true;
                    if (isint)
                    {

                        rit += CSQLGlobalDataReader.CReader.Int32(common_result, field).ToString() + ", ";
                    }
                    else if (isDouble)
                    {
                        rit += CSQLGlobalDataReader.CReader.Double(common_result, field).ToString() + ", ";
                    }
                    else
                    {
                        rit += CSQLGlobalDataReader.CReader.String(common_result, field) + ", ";
                    }
                }
                // Trims the last comma and space; skipped when no row was read, since the empty
                // string has nothing to trim.
                if (someRead)
                    rit = rit.Substring(0, rit.Length - 2);
            }
            catch (OutOfMemoryException oome)
            {
                Logger.CheckOutOfMemory();
            }
            catch { }
            finally
            {
                // Closes the reader so the connection can run another command.
                common_result?.Close();
                common_result?.Dispose();
            }
            // An exception from the query or a read is swallowed, and the text gathered so far is
            // returned without the final trim.
            return rit;
        }
    }
}
