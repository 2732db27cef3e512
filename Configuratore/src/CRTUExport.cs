/*
 * Loads one RTU's device row, variables and history settings from a configuration database and
 * writes map rows for it into a SQL Server export database. CRTUExport owns the connections. Its
 * constructor picks SQL Server Compact when the configuration string contains ".sdf". ConnectToDBs
 * opens the import database, the export database and an optional registry-named OLE DB database,
 * in that order, and CloseDBs releases them. After connecting, GetRTUFromConfig builds an
 * AquaLogImport. Its LoadImportTags fills a dictionary of FieldChannelImport entries keyed by area
 * number and Modbus address, and ExportImportTags turns those entries into RTUMAP, ADDRESSMAP and
 * ALARMSMAP rows. CAccess wraps the OLE DB connection with helpers that catch errors.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    /// <summary>
    /// Holds the connection state shared by the export workflow and offers protected helpers to
    /// open and close the databases and to read one device; Export is the overridable entry point.
    /// The import connection in use is m_SqlConnCEImport or m_SqlConnImport depending on
    /// m_bIsSQLCompact. m_SqlConnExport always uses SqlClient, and m_AccessRTUConfig is created
    /// only when the registry supplied a database path.
    /// </summary>
    [System.Serializable]
    public class CRTUExport
    {
        #region [   Variables   ]

        // Collection
        private string _ConnConfig;
        /// <summary>
        /// Connection string for the SqlClient export database; ConnectToDBs assigns it to
        /// m_SqlConnExport right before opening.
        /// </summary>
        private string _ConnREMI;
        /// <summary>
        /// Database path read from the registry value ConfigFile in the constructor. Null or empty
        /// switches the OLE DB side off through m_bRTUGenerator; otherwise ConnectToDBs hands it to
        /// CAccess as psDataBase.
        /// </summary>
        private string _RtuDB;
        /// <summary>
        /// Message of the last exception caught while opening connections. Only the constructor and
        /// the catch blocks of ConnectToDBs write it, and ConnectToDBs stops with false as soon as
        /// it is non-empty after a step.
        /// </summary>
        private string _LastError;

        // Property     
        /// <summary>
        /// Set if exist a our RTU Generetor active Database path
        /// </summary>
        protected Boolean m_bRTUGenerator;

        /// <summary>
        /// Database Connection for Import
        /// </summary>
        protected System.Data.SqlServerCe.SqlCeConnection m_SqlConnCEImport;

        /// <summary>
        /// Database Connection for Import
        /// </summary>
        protected System.Data.SqlClient.SqlConnection m_SqlConnImport;
        
        /// <summary>
        /// Database Connection for Export
        /// </summary>
        protected System.Data.SqlClient.SqlConnection m_SqlConnExport;

        /// <summary>
        /// Database Connection for to RTU Generator
        /// </summary>
        protected CRTUExport.CAccess m_AccessRTUConfig;
        
        /// <summary>
        /// State connection to Database
        /// </summary>
        protected Boolean m_bIsImportConnected;
        /// <summary>
        /// State connection to Database
        /// </summary>
        protected Boolean m_bIsExportConnected;
        /// <summary>
        /// State connection to Database
        /// </summary>
        protected Boolean m_bIsRTUConfigConnected;

        /// <summary>
        /// True when the configuration connection string contains ".sdf". Set once in the
        /// constructor, it decides in ConnectToDBs, CloseDBs and GetRTUFromConfig whether the SqlCe
        /// or the SqlClient import connection is used, so only the matching import field is created
        /// or read by those methods.
        /// </summary>
        protected Boolean m_bIsSQLCompact;

        #endregion

        #region [   Constructor & Destructor   ]

        ///	<summary>
        ///	Contructor
        ///	</summary>
        public CRTUExport(string connConfig, string connREMI)
        {
            // Only stores settings and detects the providers; no connection object is created or
            // opened until Initialize or ConnectToDBs runs.
            _ConnConfig = connConfig;
            _ConnREMI = connREMI;
            // Reads from the 32-bit view of HKEY_LOCAL_MACHINE through RegistryHelpers. A missing
            // key or value yields null, which the cast passes through. A value stored as a
            // non-string type would make the cast throw InvalidCastException out of the
            // constructor.
            _RtuDB = (string)RegistryHelpers.GetRegistryValue(@"SOFTWARE\FASTAutomation\OPCRTUCLServer", "ConfigFile");
            _LastError = String.Empty;

            // A missing or empty path disables every OLE DB step: ConnectToDBs then neither
            // creates m_AccessRTUConfig nor tries to open it, and AquaLogImport instances receive
            // false for this flag.
            if (String.IsNullOrEmpty(_RtuDB))
            {
                m_bRTUGenerator = false;
            }
            else
            {
                m_bRTUGenerator = true;
            }

            // Case-sensitive substring test on the whole connection string. "Data
            // Source=plant.sdf" selects SQL Server Compact, while ".SDF" in upper case selects
            // SqlClient. A null connConfig makes Contains throw NullReferenceException here. The
            // early return only skips the false assignment below.
            if (_ConnConfig.Contains(".sdf"))
            {
                m_bIsSQLCompact = true;
                return;
            }
            m_bIsSQLCompact = false;
        }

        /// <summary>
		/// Destructor
		/// </summary>
        ~CRTUExport()
        {
            // Runs only if ConnectToDBs created the export connection at some point and CloseDBs
            // has not cleared it since. CloseDBs sets it to null, so an explicit CloseDBs followed
            // by finalization does not close twice.
            if (m_SqlConnExport != null)
            {
                CloseDBs();
            }
        }

        #endregion

        #region [   public methods   ]

        /// <summary>
        /// Overridable connection step. The base version returns exactly what ConnectToDBs returns,
        /// so false means one of the open attempts threw and _LastError holds its message.
        /// </summary>
        protected virtual Boolean Initialize()
        {
            if (ConnectToDBs())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates any missing connection objects, then opens the import, export and OLE DB
        /// databases strictly in that order, stopping at the first step that leaves _LastError
        /// non-empty. Each step resets its connected flag before trying, so the flags describe only
        /// the latest attempt. Returns true when no step recorded an error, which does not by
        /// itself mean every flag is true.
        /// </summary>
        private Boolean ConnectToDBs()
        {
            // Objects are created lazily and reused, so calling ConnectToDBs again keeps existing
            // objects; only CloseDBs nulls them so that the next call starts with new ones.
            if (m_bIsSQLCompact)
            {
                if (m_SqlConnCEImport == null)
                {
                    m_SqlConnCEImport = new System.Data.SqlServerCe.SqlCeConnection();
                }
            }
            else if (m_SqlConnImport == null)
            {
                m_SqlConnImport = new System.Data.SqlClient.SqlConnection();
            }

            if (m_SqlConnExport == null)
            {
                m_SqlConnExport = new System.Data.SqlClient.SqlConnection();
            }
            
            // The CAccess wrapper is built only when the registry supplied a path, so
            // m_AccessRTUConfig stays null otherwise.
            if (m_bRTUGenerator && (m_AccessRTUConfig == null))
            {
                m_AccessRTUConfig = new CRTUExport.CAccess();
            }

            // Tentativo di apertura
            try
            {
                // Cleared first so that a failed Open leaves the import side marked as not
                // connected.
                m_bIsImportConnected = false;
                if (m_bIsSQLCompact)
                {
                    m_SqlConnCEImport.ConnectionString = _ConnConfig;
                    m_SqlConnCEImport.Open();
                    // Open either reaches the Open state or throws; the state check only turns
                    // success into the flag, while an exception goes to the catch below.
                    if (m_SqlConnCEImport.State == System.Data.ConnectionState.Open)
                    {
                        m_bIsImportConnected = true;
                    }
                }
                else
                {
                    m_SqlConnImport.ConnectionString = _ConnConfig;
                    m_SqlConnImport.Open();
                    if (m_SqlConnImport.State == System.Data.ConnectionState.Open)
                    {
                        m_bIsImportConnected = true;
                    }
                }
            }

            catch (System.Exception err)
            {
                // Only the message is kept and the exception object is dropped, so callers see
                // failures through the false return and _LastError.
                _LastError = err.Message;
            }
            // Gate between steps: once the import open has failed, the export and OLE DB databases
            // are not attempted.
            if (!String.IsNullOrEmpty(_LastError))
            {
                return false;
            }
            
            // Tentativo di apertura
            try
            {
                m_bIsExportConnected = false;
                // The export database always uses SqlClient, whatever provider the import side
                // uses.
                m_SqlConnExport.ConnectionString = _ConnREMI;
                m_SqlConnExport.Open();
                if (m_SqlConnExport.State == System.Data.ConnectionState.Open)
                {
                    m_bIsExportConnected = true;
                }
            }
            catch (System.Exception err)
            {
                _LastError = err.Message;
            }
            // Same gate as above, so a failed export open leaves the OLE DB database untouched.
            if (!String.IsNullOrEmpty(_LastError))
            {
                return false;
            }
            
            // Tentativo di apertura
            try
            {
                m_bIsRTUConfigConnected = false;
                // With no registry path this block does nothing and the flag stays false, yet the
                // method still returns true.
                if (m_bRTUGenerator)
                {
                    // CreateConnectionString must run before Connect. Connect rebuilds the string
                    // only when it is empty, so without this call a string left from an earlier
                    // path would be reused. The resulting string depends only on the database
                    // path.
                    m_AccessRTUConfig.psDataBase = _RtuDB;
                    m_AccessRTUConfig.CreateConnectionString();
                    m_AccessRTUConfig.Connect();
                    // CAccess.Connect catches its own exceptions into psLastError instead of
                    // throwing. A failed OLE DB open therefore usually appears here only as a
                    // state other than "Open", leaving m_bIsRTUConfigConnected false without
                    // writing _LastError. The text compare matches
                    // ConnectionState.Open.ToString().
                    if (m_AccessRTUConfig.psConnectionState.CompareTo("Open") == 0)
                    {
                        m_bIsRTUConfigConnected = true;
                    }
                }
            }
            catch (System.Exception err)
            {
                _LastError = err.Message;
            }
            if (!String.IsNullOrEmpty(_LastError))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Releases every connection object that exists and sets each field to null, so
        /// ConnectToDBs builds new ones on its next call. The import field chosen follows
        /// m_bIsSQLCompact, matching the one ConnectToDBs created.
        /// </summary>
        protected void CloseDBs()
        {
            if (m_bIsSQLCompact)
            {
                if (m_SqlConnCEImport != null)
                {
                    m_SqlConnCEImport.Close();
                    m_SqlConnCEImport = null;
                }
            }
            else if (m_SqlConnImport != null)
            {
                m_SqlConnImport.Close();
                m_SqlConnImport = null;
            }

            if (m_SqlConnExport != null)
            {
                m_SqlConnExport.Close();
                m_SqlConnExport = null;
            }

            if (m_AccessRTUConfig != null)
            {
                // Disconnect catches its own errors, so a failure here is recorded only in that
                // wrapper's psLastError, and the wrapper is dropped on the next line.
                m_AccessRTUConfig.Disconnect();
                m_AccessRTUConfig = null;
            }
        }

        /// <summary>
        /// Overridable per-RTU export entry point. The base version does no work and reports
        /// success for any numRTU.
        /// </summary>
        public virtual Boolean Export(int numRTU)
        {
            return true;        
        }
        #endregion

        /// <summary>
        /// Reads the DEVICE row whose ID_DEVICE equals numRTU through whichever import connection
        /// m_bIsSQLCompact selects, and maps it into a new AquaLogImport carrying the generator
        /// flags. Returns null when no row matches. Requires a prior successful ConnectToDBs,
        /// because ExecuteReader needs the import connection open.
        /// </summary>
        protected CRTUExport.AquaLogImport GetRTUFromConfig(int numRTU)
        {
            CRTUExport.AquaLogImport oRtu = null;
            // X Esportazione RTU
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder("SELECT ID_DEVICE, TAG, ID_TIPO_DEVICE, INFO_DISPOSITIVO, INDIRIZZO_RTU,");
            sbSql.Append("VERSION, PASSWORD1, PASSWORD2, PASSWORD3, PASSWORD_CENTRIPETA,");
            sbSql.Append("INDIRIZZO_IP, NUMERO_TELEFONO FROM DEVICE WHERE ID_DEVICE = ");
            sbSql.Append(numRTU);

            if (m_bIsSQLCompact)
            {
                System.Data.SqlServerCe.SqlCeCommand SqlCmdDR = new System.Data.SqlServerCe.SqlCeCommand(sbSql.ToString(), m_SqlConnCEImport);
                // SingleRow tells the provider that only the first row is wanted, so if several
                // rows matched, only the first is read.
                System.Data.SqlServerCe.SqlCeDataReader SqlDR = SqlCmdDR.ExecuteReader(System.Data.CommandBehavior.SingleRow);

                if (SqlDR.Read())
                {
                    // The object is created only when a row exists, so callers receive the null
                    // initial value when nothing matches.
                    oRtu = new CRTUExport.AquaLogImport(m_bRTUGenerator, m_bIsRTUConfigConnected);
                    oRtu = ReadFromConfig(SqlDR, oRtu);
                }
                // Reader and command are released before returning so the import connection is
                // free for the next commands, such as the LoadImportTags queries on the same
                // connection. An exception from ExecuteReader or ReadFromConfig skips these lines.
                SqlDR.Close();
                SqlDR.Dispose();
                SqlCmdDR.Dispose();
            }
            else
            {
                System.Data.SqlClient.SqlCommand SqlCmdDR = new System.Data.SqlClient.SqlCommand(sbSql.ToString(), m_SqlConnImport);
                System.Data.SqlClient.SqlDataReader SqlDR = SqlCmdDR.ExecuteReader(System.Data.CommandBehavior.SingleRow);

                if (SqlDR.Read())
                {
                    oRtu = new CRTUExport.AquaLogImport(m_bRTUGenerator, m_bIsRTUConfigConnected);
                    oRtu = ReadFromConfig(SqlDR, oRtu);
                }
                SqlDR.Close();
                SqlDR.Dispose();
                SqlCmdDR.Dispose();
            }
            
            sbSql.Clear();
            return oRtu;
        }

        /// <summary>
        /// Copies DEVICE columns by ordinal into oRtu and returns the same instance. Ordinal 5,
        /// VERSION, is selected but not read. Ordinals 1, 3 and 6 to 9 are read with GetString
        /// without a null check, so a NULL there throws. Only the IP address and the phone number
        /// map NULL to an empty string.
        /// </summary>
        private CRTUExport.AquaLogImport ReadFromConfig(System.Data.SqlClient.SqlDataReader rd, CRTUExport.AquaLogImport oRtu)
        {
            oRtu.ID = rd.GetInt32(0);
            oRtu.Name = rd.GetString(1);
            oRtu.DeviceType = rd.GetInt32(2);
            oRtu.Comment = rd.GetString(3);
            oRtu.RtuAddress = rd.GetInt32(4);
            oRtu.Password1 = rd.GetString(6);
            oRtu.Password2 = rd.GetString(7);
            oRtu.Password3 = rd.GetString(8);
            oRtu.PasswordCentre = rd.GetString(9);
            oRtu.IpAddress = rd.IsDBNull(10) ? "" : rd.GetString(10);
            oRtu.PhoneAddress = rd.IsDBNull(11) ? "" : rd.GetString(11);
            return oRtu;
        }

        /// <summary>
        /// SqlCe twin of the SqlClient overload, with identical ordinals and null handling. The two
        /// must change together, because GetRTUFromConfig calls one or the other depending on the
        /// provider.
        /// </summary>
        private CRTUExport.AquaLogImport ReadFromConfig(System.Data.SqlServerCe.SqlCeDataReader rd, CRTUExport.AquaLogImport oRtu)
        {
            oRtu.ID = rd.GetInt32(0);
            oRtu.Name = rd.GetString(1);
            oRtu.DeviceType = rd.GetInt32(2);
            oRtu.Comment = rd.GetString(3);
            oRtu.RtuAddress = rd.GetInt32(4);
            oRtu.Password1 = rd.GetString(6);
            oRtu.Password2 = rd.GetString(7);
            oRtu.Password3 = rd.GetString(8);
            oRtu.PasswordCentre = rd.GetString(9);
            oRtu.IpAddress = rd.IsDBNull(10) ? "" : rd.GetString(10);
            oRtu.PhoneAddress = rd.IsDBNull(11) ? "" : rd.GetString(11);
            return oRtu;
        }

        /// <summary>
        /// Returns true when the OLE DB table RTU has at least one row whose ID equals the RTU's
        /// Name. Returns false when the wrapper reports no connection, when the count is zero, and
        /// when the query fails. m_AccessRTUConfig must not be null here, and ConnectToDBs creates
        /// it only when a registry path exists.
        /// </summary>
        protected Boolean ChekRTUInRTUGenerator(CRTUExport.AquaLogImport oRtu)
        {
            int nCount = 0;
            if (m_AccessRTUConfig.IsConnected())
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder("SELECT COUNT(*) FROM [RTU] WHERE ID = ");
                // CWriter.String wraps the text in single quotes and doubles any quote inside, so
                // a Name of it's becomes 'it''s'. A null Name is replaced by an empty string
                // first, because that helper calls Replace on its argument.
                sbSql.Append(CRTUExport.CAccess.CWriter.String(oRtu.Name ?? String.Empty));
                // The -1 default applies only to a DBNull result, and a failed query returns
                // int.MinValue. Neither is greater than zero, so every failure path ends in false
                // below.
                nCount = m_AccessRTUConfig.QueryScalarInt(sbSql.ToString(), -1);
            }
            if (nCount > 0)
            {
                return true;
            }
            return false;
        }

        #region [   Get/Set Property   ]

        /// <summary>
        /// SqlCeConnectionImport
        /// </summary>
        public System.Data.SqlServerCe.SqlCeConnection ConnectionToConfCompact
        {
            // Null until ConnectToDBs runs on an .sdf configuration, and null again after
            // CloseDBs.
            get { return m_SqlConnCEImport; }
        }

        /// <summary>
        /// SqlConnectionImport
        /// </summary>
        public System.Data.SqlClient.SqlConnection ConnectionToConf
        {
            // Null until ConnectToDBs runs on a non-.sdf configuration, and null again after
            // CloseDBs.
            get { return m_SqlConnImport; }
        }

        /// <summary>
        /// SqlConnectionREMI
        /// </summary>
        public System.Data.SqlClient.SqlConnection ConnectionToREMI
        {
            // Set by ConnectToDBs whichever provider the import side uses; null after CloseDBs.
            get { return m_SqlConnExport; }
        }

        /// <summary>
        /// RTUGenerator Connection
        /// </summary>
        public CRTUExport.CAccess ConnectionToRTU
        {
            // Null when the registry gave no database path, before ConnectToDBs, and after
            // CloseDBs.
            get { return m_AccessRTUConfig; }
        }

        #endregion

        #region [   Class Import Funtion   ]

        /// <summary>
        /// One RTU read from the configuration database: the DEVICE values set through the
        /// properties, plus ImportTagList, the FieldChannelImport entries built by LoadImportTags.
        /// A key is the area number from nGetImportAddrkey, an underscore and the Modbus address,
        /// for example "2_12" for an AI at address 12. ID must be set before loading, and
        /// ExportImportTags writes its map rows from that dictionary.
        /// </summary>
        protected internal class AquaLogImport
        {
            #region [   Variables   ]

            // Constructor & Destructor
            /// <summary>
            /// Constructor of this class
            /// </summary>
            public AquaLogImport() { _ID = 0; m_bRTUGenerator = false; m_bIsRTUConfigConnected = false; }

            /// <summary>
            /// Stores the owner's generator flags; ID stays at its field default of zero until it
            /// is set through the property.
            /// </summary>
            public AquaLogImport(Boolean bRTUGenerator, Boolean bIsRTUConfigConnected)
            {
                m_bRTUGenerator = bRTUGenerator;
                m_bIsRTUConfigConnected = bIsRTUConfigConnected;
            }

            // Local field and Property
            private int _ID;
            /// <summary>
            /// Name is written as the RTU value of every export row, including the AeE marker row,
            /// so it identifies the device in RTUMAP, ADDRESSMAP and ALARMSMAP.
            /// </summary>
            private string _Name;
            private string _Comment;
            private int _RtuAddress;
            private string _IpAddress;
            private string _PhoneAddress;
            private string _Password1;
            private string _Password2;
            private string _Password3;
            private string _PasswordCentre;
            private int _DeviceType;
            private Boolean _Exists;
            private Boolean _Imports;
            /// <summary>
            /// Copies of CRTUExport's m_bRTUGenerator and m_bIsRTUConfigConnected taken at
            /// construction; later changes on the owner do not reach them.
            /// </summary>
            private Boolean m_bRTUGenerator;
            private Boolean m_bIsRTUConfigConnected;
  
            /// <summary>
            /// Contains all filed Imported RTU
            /// </summary>
            /// <remarks>
            /// The key is made by the address area key + "_" + Modbus address
            /// Field + Alarm + HistoryCalculted 
            /// </remarks>
            private Dictionary<String, CRTUExport.FieldChannelImport> ImportTagList = new Dictionary<string, CRTUExport.FieldChannelImport>();
            #endregion

            #region [   Public functions   ]

            /// <summary>
            /// Load all tags and all history satted
            /// </summary>
            /// <param name="SqlConnCEImport"></param>
            public void LoadImportTags(System.Data.SqlServerCe.SqlCeConnection SqlConnCEImport)
            {
                // Fills ImportTagList from the SqlCe configuration in two reader passes. The first
                // pass turns each Variabile row of this device into a field, keyed by its logic
                // type and memory format. The second pass reads STORICI rows joined to their
                // variable, finds that variable's field by key and attaches a
                // HistoryChannelImport, creating derived MIN, MED, MAX or HF fields or relinking
                // to an existing FV field. A duplicate key makes Dictionary.Add throw
                // ArgumentException, so loading twice into one instance aborts the load.
                int iIndex = 0;
                string Name;
                string Comment;
                CVariabile.ECanTypeLog TypeLogic;
                // _ID must already hold the device id, which GetRTUFromConfig sets through
                // ReadFromConfig. SELECT * means every ordinal below depends on the physical
                // column order of Variabile.
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder("SELECT * FROM Variabile WHERE ID_DEVICE = ");
                sbSql.Append(_ID);
                System.Data.SqlServerCe.SqlCeCommand SqlCmdVariable = new System.Data.SqlServerCe.SqlCeCommand(sbSql.ToString(), SqlConnCEImport);
                System.Data.SqlServerCe.SqlCeDataReader SqlDRVariables = SqlCmdVariable.ExecuteReader(System.Data.CommandBehavior.SingleResult);
                while (SqlDRVariables.Read())
                {
                    // Ordinal 0 is the variable id; rows with a zero or negative id are skipped
                    // entirely and never reach the dictionary.
                    iIndex = SqlDRVariables.GetInt32(0);
                    if (iIndex > 0)
                    {
                        CRTUExport.FieldChannelImport Field = new CRTUExport.FieldChannelImport();
                        // The integer in ordinal 2 is cast straight to ECanTypeLog, so a number
                        // with no named member still passes and later gets area 0 from
                        // nGetImportAddrkey.
                        Field.CannelTypeLogic = (CVariabile.ECanTypeLog)SqlDRVariables.GetInt32(2);
                        Name = SqlDRVariables.GetString(10);
                        Comment = SqlDRVariables.GetString(9);

                        // CleanTagName drops dots and replaces other non-alphanumeric characters
                        // with underscores; a NULL name in ordinal 10 would already throw in
                        // GetString.
                        Field.ChannelName = CleanTagName(Name);
                        Field.ChannelComment = Comment;
                        // Runs one extra query per accepted variable on the same connection while
                        // this reader is open, turning the unit id in ordinal 5 into its
                        // description, or into an empty string when no unit row matches.
                        Field.ChannelUnitMeasure = GetUnitMeasure(SqlConnCEImport, SqlDRVariables.GetInt32(5));
                        Field.ChannelMBAddress = SqlDRVariables.GetInt32(15);


                        // Defaults kept by every type that the block below does not override: full
                        // scale text "0" to "100", points 780 to 3950, and memory format -1, which
                        // maps an ED to area 0 in nGetImportAddrkey.
                        Field.ChannelFullScaleLow = "0";
                        Field.ChannelFullScaleHigh = "100";
                        Field.ChannelPointsLow = 780;
                        Field.ChannelPointsHigh = 3950;
                        Field.ChannelMemoryFormat = -1;

                        // Only AI and AO read their own scaling: full scale from the doubles in
                        // ordinals 6 and 7, formatted with the current culture by ToString, and
                        // raw points from ordinals 27 and 28. ED only gets memory format 0, which
                        // moves it to area 3 in the key. Every other type keeps the defaults
                        // above.
                        if (Field.CannelTypeLogic == CVariabile.ECanTypeLog.AI || Field.CannelTypeLogic == CVariabile.ECanTypeLog.AO || Field.CannelTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            if ((Field.CannelTypeLogic == CVariabile.ECanTypeLog.AI) || (Field.CannelTypeLogic == CVariabile.ECanTypeLog.AO))
                            {
                                Field.ChannelFullScaleLow = SqlDRVariables.GetDouble(6).ToString();
                                Field.ChannelFullScaleHigh = SqlDRVariables.GetDouble(7).ToString();
                                Field.ChannelPointsLow = SqlDRVariables.GetInt32(27);
                                Field.ChannelPointsHigh = SqlDRVariables.GetInt32(28);
                            }
                            else if (Field.CannelTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                Field.ChannelMemoryFormat = 0;
                            }
                        }

                        // Must come after the logic type, memory format and Modbus address are
                        // set, because setQualityAddress derives ChannelAddress from those three
                        // values; placed earlier, it would compute the address from defaults.
                        Field.setQualityAddress(CManager.Device.HWV.AQL);
                        // Ordinal 4 is the alarm flag, 21 the history flag and 55 the alarm
                        // address; the two flags decide later which ADDRESSMAP and ALARMSMAP rows
                        // get written.
                        Field.ChannelIsAlarm = SqlDRVariables.GetBoolean(4);
                        Field.ChannelIsHistory = SqlDRVariables.GetBoolean(21);
                        Field.ChannelAlarmAddress = SqlDRVariables.GetInt32(55);


                        // Marks fields loaded from Variabile; InsertAddressMapAlarmMap writes a
                        // row only for fields that have this flag.
                        Field.ChannelIsAdded = true;
                        sbSql.Clear();
                        // The key includes the memory format, so an ED with format 0 at Modbus
                        // address 7 is stored as "3_7", while an ED left at -1 would be stored as
                        // "0_7".
                        sbSql.Append(nGetImportAddrkey(Field.CannelTypeLogic, Field.ChannelMemoryFormat));
                        sbSql.Append("_");
                        sbSql.Append(Field.ChannelMBAddress);
                        ImportTagList.Add(sbSql.ToString(), Field);
                    }
                }
                SqlDRVariables.Close();
                SqlDRVariables.Dispose();
                SqlCmdVariable.Dispose();

                // Load all histories
                sbSql.Clear();
                // Second pass: every STORICI row of the device joined to its variable. STORICI.*
                // comes first, so the appended TypeLogic and VAR_MODBUS land at ordinals 12 and
                // 13, which holds only while STORICI has exactly twelve columns.
                sbSql.Append("SELECT STORICI.*, VARIABILE.TypeLogic, VARIABILE.[MODBUS_ADDRESS] AS VAR_MODBUS FROM STORICI, VARIABILE WHERE STORICI.Id_Device = ");
                sbSql.Append(_ID);
                // Rows arrive grouped by variable and ordered by history id, so when one field
                // receives several history rows, the last one in this order stays in HistoryItem.
                sbSql.Append(" AND STORICI.Id_Device = VARIABILE.Id_Device AND STORICI.Id_Variabile = VARIABILE.Id_Variabile ORDER BY STORICI.Id_Variabile, Id_Storico");
                SqlCmdVariable = new System.Data.SqlServerCe.SqlCeCommand(sbSql.ToString(), SqlConnCEImport);
                SqlDRVariables = SqlCmdVariable.ExecuteReader(System.Data.CommandBehavior.SingleResult);
                while (SqlDRVariables.Read())
                {
                    // Ordinal 1 is the variable id; non-positive ids are skipped, as in the first
                    // pass.
                    iIndex = SqlDRVariables.GetInt32(1);
                    TypeLogic = (CVariabile.ECanTypeLog)SqlDRVariables.GetInt32(12);
                    if (iIndex > 0)
                    {
                        FieldChannelImport oField = null;
                        sbSql.Clear();
                        // The lookup key is rebuilt from the joined TypeLogic and VAR_MODBUS
                        // without a memory format argument, so it uses the -1 default. History
                        // rows whose key is not in the dictionary are skipped without any error.
                        sbSql.Append(nGetImportAddrkey(TypeLogic));
                        sbSql.Append("_");
                        sbSql.Append(SqlDRVariables.GetInt32(13));
                        if (ImportTagList.TryGetValue(sbSql.ToString(), out oField))
                        {
                            HistoryChannelImport oChannel = new HistoryChannelImport();
                            // Ordinals 4, 8, 10, 9 and 5 give the type, history index, variable
                            // type, sample count and time interval. Type and variable type are
                            // cast from integers, so unknown values reach the switch and match no
                            // case.
                            oChannel.ChannelType = (HistoryChannelImport.EHistType)SqlDRVariables.GetInt32(4);
                            oChannel.ChannelHistoryIndex = SqlDRVariables.GetInt32(8);
                            oChannel.ChannelVariableType = (HistoryChannelImport.EHistVarType)SqlDRVariables.GetInt32(10);
                            oChannel.ChannelNumberofSamples = SqlDRVariables.GetInt32(9);
                            oChannel.ChannelTimeInterval = (Int32)(SqlDRVariables.GetInt32(5));

                            // oField starts as the variable's own field. Each case may point it at
                            // another field, and the history item is attached to whatever oField
                            // refers to after the switch. Types without a case, such as HT_DLT or
                            // HT_NONE, behave like HT_EXT and leave the history item on the
                            // variable's field.
                            switch (oChannel.ChannelType)
                            {
                                case HistoryChannelImport.EHistType.HT_IST:
                                    // An AI with float history is relinked to the FV field at
                                    // Modbus address 4000 + 2 * its own address, looked up under
                                    // area 4; for an AI at address 10 the key is "4_4020". When
                                    // that field exists, it takes the AI's full scale text, is
                                    // marked for history and receives the history item. Otherwise
                                    // the AI keeps the history item.
                                    if ((oField.CannelTypeLogic == CVariabile.ECanTypeLog.AI) && (oChannel.ChannelVariableType == HistoryChannelImport.EHistVarType.HVT_FLOAT))
                                    {
                                        FieldChannelImport oFieldOriginal = null;
                                        sbSql.Clear();
                                        sbSql.Append(nGetImportAddrkey(CVariabile.ECanTypeLog.FV));
                                        sbSql.Append("_");
                                        sbSql.Append(4000 + 2 * oField.ChannelMBAddress);
                                        if (ImportTagList.TryGetValue(sbSql.ToString(), out oFieldOriginal))
                                        {
                                            oFieldOriginal.ChannelFullScaleLow = oField.ChannelFullScaleLow;
                                            oFieldOriginal.ChannelFullScaleHigh = oField.ChannelFullScaleHigh;
                                            oFieldOriginal.ChannelIsHistory = true;
                                            oField = oFieldOriginal;
                                        }
                                    }
                                    break;
                                case HistoryChannelImport.EHistType.HT_MIN:
                                case HistoryChannelImport.EHistType.HT_MED:
                                case HistoryChannelImport.EHistType.HT_MAX:
                                    {
                                        // MIN, MED and MAX each create a new calculated field
                                        // instead of changing the source one. ChannelAddress is
                                        // set to 0 directly rather than through setQualityAddress.
                                        CRTUExport.FieldChannelImport oFieldCalculated = new CRTUExport.FieldChannelImport();
                                        oFieldCalculated.ChannelAddress = 0;
                                        // The derived field's logic type follows the stored value
                                        // type: LNG gives LV, FLOAT gives FV and any other
                                        // variable type gives AI. That type then picks the area
                                        // number of the new key.
                                        switch (oChannel.ChannelVariableType)
                                        {
                                            case HistoryChannelImport.EHistVarType.HVT_LNG:
                                                oFieldCalculated.CannelTypeLogic = CVariabile.ECanTypeLog.LV;
                                                break;
                                            case HistoryChannelImport.EHistVarType.HVT_FLOAT:
                                                oFieldCalculated.CannelTypeLogic = CVariabile.ECanTypeLog.FV;
                                                break;
                                            default:
                                                oFieldCalculated.CannelTypeLogic = CVariabile.ECanTypeLog.AI;
                                                break;
                                        }
                                        // Name and comment are the source values plus a suffix, so
                                        // a variable named LT01 gives LT01_MIN, LT01_MED or
                                        // LT01_MAX.
                                        if (oChannel.ChannelType == HistoryChannelImport.EHistType.HT_MIN)
                                        {
                                            // NEW 2014.11.14
                                            oFieldCalculated.ChannelName = oField.ChannelName + "_" + "MIN";
                                            oFieldCalculated.ChannelComment = oField.ChannelComment + " (minimo)";
                                        }
                                        else if (oChannel.ChannelType == HistoryChannelImport.EHistType.HT_MED)
                                        {
                                            oFieldCalculated.ChannelName = oField.ChannelName + "_" + "MED";
                                            oFieldCalculated.ChannelComment = oField.ChannelComment + " (medio)";
                                        }
                                        else if (oChannel.ChannelType == HistoryChannelImport.EHistType.HT_MAX)
                                        {
                                            oFieldCalculated.ChannelName = oField.ChannelName + "_" + "MAX";
                                            oFieldCalculated.ChannelComment = oField.ChannelComment + " (massimo)";
                                        }
                                        oFieldCalculated.ChannelUnitMeasure = oField.ChannelUnitMeasure;
                                        oFieldCalculated.ChannelIsAlarm = false;
                                        oFieldCalculated.ChannelIsHistory = true;
                                        // The derived field's Modbus address comes from STORICI
                                        // ordinal 11, not from the variable; scaling, points and
                                        // unit are copied from the current oField.
                                        oFieldCalculated.ChannelMBAddress = SqlDRVariables.GetInt32(11);
                                        oFieldCalculated.ChannelPointsLow = oField.ChannelPointsLow;
                                        oFieldCalculated.ChannelPointsHigh = oField.ChannelPointsHigh;
                                        oFieldCalculated.ChannelFullScaleLow = oField.ChannelFullScaleLow;
                                        oFieldCalculated.ChannelFullScaleHigh = oField.ChannelFullScaleHigh;
                                        sbSql.Clear();
                                        sbSql.Append(nGetImportAddrkey(oFieldCalculated.CannelTypeLogic));
                                        sbSql.Append("_");
                                        sbSql.Append(oFieldCalculated.ChannelMBAddress);
                                        // A derived key that matches an existing key, whether from
                                        // another history row or a variable, makes Add throw and
                                        // aborts the whole load.
                                        ImportTagList.Add(sbSql.ToString(), oFieldCalculated);
                                        // The history item of this row is attached to the new
                                        // calculated field, not to the source variable.
                                        oField = oFieldCalculated;
                                        oFieldCalculated = null;
                                        break;
                                    }
                                // Relinks to the FV field at 6128 + address - 970 under area 4;
                                // for a variable at Modbus address 1000 the key is "4_6158". If
                                // that field exists, it is marked for history and takes the
                                // history item; otherwise the variable keeps it. Unlike the HT_IST
                                // case, the full scale is not copied here.
                                case HistoryChannelImport.EHistType.HT_DLT_WS:
                                    // New 2014.09.25 - After 2 days - NEW 2014.11.16 others
                                    FieldChannelImport oFieldOriginalDlt = null;
                                    sbSql.Clear();
                                    sbSql.Append(nGetImportAddrkey(CVariabile.ECanTypeLog.FV));
                                    sbSql.Append("_");
                                    //6078 - MB_TABELLA_6078_7157_PUNTI_ENERGIA
                                    sbSql.Append(6128 + oField.ChannelMBAddress - 970);
                                    if (ImportTagList.TryGetValue(sbSql.ToString(), out oFieldOriginalDlt))
                                    {
                                        oFieldOriginalDlt.ChannelIsHistory = true;
                                        oField = oFieldOriginalDlt;
                                    }
                                    break;
                                // Same construction as MIN, MED and MAX, with the suffix _HF and
                                // the comment " (alta freq)"; its Modbus address also comes from
                                // STORICI ordinal 11.
                                case HistoryChannelImport.EHistType.HT_HF:
                                    FieldChannelImport oFieldCalculatedHF = new CRTUExport.FieldChannelImport();
                                    oFieldCalculatedHF.ChannelAddress = 0;
                                    switch (oChannel.ChannelVariableType)
                                    {
                                        case HistoryChannelImport.EHistVarType.HVT_LNG:
                                            oFieldCalculatedHF.CannelTypeLogic = CVariabile.ECanTypeLog.LV;
                                            break;
                                        case HistoryChannelImport.EHistVarType.HVT_FLOAT:
                                            oFieldCalculatedHF.CannelTypeLogic = CVariabile.ECanTypeLog.FV;
                                            break;
                                        default:
                                            oFieldCalculatedHF.CannelTypeLogic = CVariabile.ECanTypeLog.AI;
                                            break;
                                    }

                                    oFieldCalculatedHF.ChannelName = oField.ChannelName + "_" + "HF";
                                    oFieldCalculatedHF.ChannelComment = oField.ChannelComment + " (alta freq)";
                                    oFieldCalculatedHF.ChannelUnitMeasure = oField.ChannelUnitMeasure;
                                    oFieldCalculatedHF.ChannelIsAlarm = false;
                                    oFieldCalculatedHF.ChannelIsHistory = true;
                                    oFieldCalculatedHF.ChannelMBAddress = SqlDRVariables.GetInt32(11);
                                    oFieldCalculatedHF.ChannelPointsLow = oField.ChannelPointsLow;
                                    oFieldCalculatedHF.ChannelPointsHigh = oField.ChannelPointsHigh;
                                    oFieldCalculatedHF.ChannelFullScaleLow = oField.ChannelFullScaleLow;
                                    oFieldCalculatedHF.ChannelFullScaleHigh = oField.ChannelFullScaleHigh;
                                    sbSql.Clear();
                                    sbSql.Append(nGetImportAddrkey(oFieldCalculatedHF.CannelTypeLogic));
                                    sbSql.Append("_");
                                    sbSql.Append(oFieldCalculatedHF.ChannelMBAddress);
                                    ImportTagList.Add(sbSql.ToString(), oFieldCalculatedHF);
                                    oField = oFieldCalculatedHF;
                                    oFieldCalculatedHF = null;
                                    break;
                                // Adds no field; the history item stays on the variable's own
                                // field.
                                case HistoryChannelImport.EHistType.HT_EXT:
                                    break;
                            }
                            // The assignment overwrites any earlier history item on that field, so
                            // a field holds at most one HistoryChannelImport.
                            oField.HistoryItem = oChannel;
                        }
                    }
                }
                SqlDRVariables.Close();
                SqlDRVariables.Dispose();
                SqlCmdVariable.Dispose();
                sbSql.Clear();
            }

            /// <summary>
            /// SqlClient twin of the SqlCe LoadImportTags, with the same two passes, ordinals, keys
            /// and relinking rules. Only the connection, command, reader and GetUnitMeasure
            /// overload differ, so a change to one overload must be repeated in the other for both
            /// providers to produce the same dictionary.
            /// </summary>
            public void LoadImportTags(System.Data.SqlClient.SqlConnection SqlConnImport)
            {
                int iIndex = 0;
                string Name;
                string Comment;
                CVariabile.ECanTypeLog TypeLogic;
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder("SELECT * FROM Variabile WHERE ID_DEVICE = ");
                sbSql.Append(_ID);
                System.Data.SqlClient.SqlCommand SqlCmdVariable = new System.Data.SqlClient.SqlCommand(sbSql.ToString(), SqlConnImport);
                System.Data.SqlClient.SqlDataReader SqlDRVariables = SqlCmdVariable.ExecuteReader(System.Data.CommandBehavior.SingleResult);
                while (SqlDRVariables.Read())
                {
                    iIndex = SqlDRVariables.GetInt32(0);
                    if (iIndex > 0)
                    {
                        CRTUExport.FieldChannelImport Field = new CRTUExport.FieldChannelImport();
                        Field.CannelTypeLogic = (CVariabile.ECanTypeLog)SqlDRVariables.GetInt32(2);
                        Name = SqlDRVariables.GetString(10);
                        Comment = SqlDRVariables.GetString(9);

                        Field.ChannelName = CleanTagName(Name);
                        Field.ChannelComment = Comment;
                        // Uses the SqlClient GetUnitMeasure overload, one extra query per accepted
                        // variable.
                        Field.ChannelUnitMeasure = GetUnitMeasure(SqlConnImport, SqlDRVariables.GetInt32(5));
                        Field.ChannelMBAddress = SqlDRVariables.GetInt32(15);

                        Field.ChannelFullScaleLow = "0";
                        Field.ChannelFullScaleHigh = "100";
                        Field.ChannelPointsLow = 780;
                        Field.ChannelPointsHigh = 3950;
                        Field.ChannelMemoryFormat = -1;

                        if (Field.CannelTypeLogic == CVariabile.ECanTypeLog.AI || Field.CannelTypeLogic == CVariabile.ECanTypeLog.AO || Field.CannelTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            // AO example: full scale 0.0 and 10.5 from ordinals 6 and 7 are stored
                            // as "0" and "10.5" under a culture with a dot decimal separator, or
                            // as "0" and "10,5" under one with a comma.
                            if ((Field.CannelTypeLogic == CVariabile.ECanTypeLog.AI) || (Field.CannelTypeLogic == CVariabile.ECanTypeLog.AO))
                            {
                                Field.ChannelFullScaleLow = SqlDRVariables.GetDouble(6).ToString();
                                Field.ChannelFullScaleHigh = SqlDRVariables.GetDouble(7).ToString();
                                Field.ChannelPointsLow = SqlDRVariables.GetInt32(27);
                                Field.ChannelPointsHigh = SqlDRVariables.GetInt32(28);
                            }
                            else if (Field.CannelTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                Field.ChannelMemoryFormat = 0;
                            }
                        }

                        Field.setQualityAddress(CManager.Device.HWV.AQL);
                        Field.ChannelIsAlarm = SqlDRVariables.GetBoolean(4);
                        Field.ChannelIsHistory = SqlDRVariables.GetBoolean(21);
                        Field.ChannelAlarmAddress = SqlDRVariables.GetInt32(55);

                        Field.ChannelIsAdded = true;
                        sbSql.Clear();
                        // Key example: a DI at Modbus address 3 is stored as "1_3" and an AO at
                        // address 3 as "4_3", so the same address can appear once per area.
                        sbSql.Append(nGetImportAddrkey(Field.CannelTypeLogic, Field.ChannelMemoryFormat));
                        sbSql.Append("_");
                        sbSql.Append(Field.ChannelMBAddress);
                        ImportTagList.Add(sbSql.ToString(), Field);
                    }
                }
                SqlDRVariables.Close();
                SqlDRVariables.Dispose();
                SqlCmdVariable.Dispose();

                // Load all histories
                sbSql.Clear();
                sbSql.Append("SELECT STORICI.*, VARIABILE.TypeLogic, VARIABILE.[MODBUS_ADDRESS] AS VAR_MODBUS FROM STORICI, VARIABILE WHERE STORICI.Id_Device = ");
                sbSql.Append(_ID);
                sbSql.Append(" AND STORICI.Id_Device = VARIABILE.Id_Device AND STORICI.Id_Variabile = VARIABILE.Id_Variabile ORDER BY STORICI.Id_Variabile, Id_Storico");
                SqlCmdVariable = new System.Data.SqlClient.SqlCommand(sbSql.ToString(), SqlConnImport);
                SqlDRVariables = SqlCmdVariable.ExecuteReader(System.Data.CommandBehavior.SingleResult);
                while (SqlDRVariables.Read())
                {
                    iIndex = SqlDRVariables.GetInt32(1);
                    TypeLogic = (CVariabile.ECanTypeLog)SqlDRVariables.GetInt32(12);
                    if (iIndex > 0)
                    {
                        FieldChannelImport oField = null;
                        sbSql.Clear();
                        sbSql.Append(nGetImportAddrkey(TypeLogic));
                        sbSql.Append("_");
                        sbSql.Append(SqlDRVariables.GetInt32(13));
                        if (ImportTagList.TryGetValue(sbSql.ToString(), out oField))
                        {
                            HistoryChannelImport oChannel = new HistoryChannelImport();
                            oChannel.ChannelType = (HistoryChannelImport.EHistType)SqlDRVariables.GetInt32(4);
                            oChannel.ChannelHistoryIndex = SqlDRVariables.GetInt32(8);
                            oChannel.ChannelVariableType = (HistoryChannelImport.EHistVarType)SqlDRVariables.GetInt32(10);
                            oChannel.ChannelNumberofSamples = SqlDRVariables.GetInt32(9);
                            oChannel.ChannelTimeInterval = (Int32)(SqlDRVariables.GetInt32(5));

                            switch (oChannel.ChannelType)
                            {
                                case HistoryChannelImport.EHistType.HT_IST:
                                    if ((oField.CannelTypeLogic == CVariabile.ECanTypeLog.AI) && (oChannel.ChannelVariableType == HistoryChannelImport.EHistVarType.HVT_FLOAT))
                                    {
                                        FieldChannelImport oFieldOriginal = null;
                                        sbSql.Clear();
                                        sbSql.Append(nGetImportAddrkey(CVariabile.ECanTypeLog.FV));
                                        sbSql.Append("_");
                                        // Same relink as in the SqlCe overload: an AI at address
                                        // 25 looks up "4_4050".
                                        sbSql.Append(4000 + 2 * oField.ChannelMBAddress);
                                        if (ImportTagList.TryGetValue(sbSql.ToString(), out oFieldOriginal))
                                        {
                                            oFieldOriginal.ChannelFullScaleLow = oField.ChannelFullScaleLow;
                                            oFieldOriginal.ChannelFullScaleHigh = oField.ChannelFullScaleHigh;
                                            oFieldOriginal.ChannelIsHistory = true;
                                            oField = oFieldOriginal;
                                        }
                                    }
                                    break;
                                case HistoryChannelImport.EHistType.HT_MIN:
                                case HistoryChannelImport.EHistType.HT_MED:
                                case HistoryChannelImport.EHistType.HT_MAX:
                                    {
                                        CRTUExport.FieldChannelImport oFieldCalculated = new CRTUExport.FieldChannelImport();
                                        oFieldCalculated.ChannelAddress = 0;
                                        switch (oChannel.ChannelVariableType)
                                        {
                                            case HistoryChannelImport.EHistVarType.HVT_LNG:
                                                oFieldCalculated.CannelTypeLogic = CVariabile.ECanTypeLog.LV;
                                                break;
                                            case HistoryChannelImport.EHistVarType.HVT_FLOAT:
                                                oFieldCalculated.CannelTypeLogic = CVariabile.ECanTypeLog.FV;
                                                break;
                                            default:
                                                oFieldCalculated.CannelTypeLogic = CVariabile.ECanTypeLog.AI;
                                                break;
                                        }
                                        if (oChannel.ChannelType == HistoryChannelImport.EHistType.HT_MIN)
                                        {
                                            // NEW 2014.11.14
                                            oFieldCalculated.ChannelName = oField.ChannelName + "_" + "MIN";
                                            oFieldCalculated.ChannelComment = oField.ChannelComment + " (minimo)";
                                        }
                                        else if (oChannel.ChannelType == HistoryChannelImport.EHistType.HT_MED)
                                        {
                                            oFieldCalculated.ChannelName = oField.ChannelName + "_" + "MED";
                                            oFieldCalculated.ChannelComment = oField.ChannelComment + " (medio)";
                                        }
                                        else if (oChannel.ChannelType == HistoryChannelImport.EHistType.HT_MAX)
                                        {
                                            oFieldCalculated.ChannelName = oField.ChannelName + "_" + "MAX";
                                            oFieldCalculated.ChannelComment = oField.ChannelComment + " (massimo)";
                                        }
                                        oFieldCalculated.ChannelUnitMeasure = oField.ChannelUnitMeasure;
                                        oFieldCalculated.ChannelIsAlarm = false;
                                        oFieldCalculated.ChannelIsHistory = true;
                                        oFieldCalculated.ChannelMBAddress = SqlDRVariables.GetInt32(11);
                                        oFieldCalculated.ChannelPointsLow = oField.ChannelPointsLow;
                                        oFieldCalculated.ChannelPointsHigh = oField.ChannelPointsHigh;
                                        oFieldCalculated.ChannelFullScaleLow = oField.ChannelFullScaleLow;
                                        oFieldCalculated.ChannelFullScaleHigh = oField.ChannelFullScaleHigh;
                                        sbSql.Clear();
                                        sbSql.Append(nGetImportAddrkey(oFieldCalculated.CannelTypeLogic));
                                        sbSql.Append("_");
                                        sbSql.Append(oFieldCalculated.ChannelMBAddress);
                                        ImportTagList.Add(sbSql.ToString(), oFieldCalculated);
                                        oField = oFieldCalculated;
                                        break;
                                    }
                                case HistoryChannelImport.EHistType.HT_DLT_WS:
                                    // New 2014.09.25 - After 2 days - NEW 2014.11.16 others
                                    FieldChannelImport oFieldOriginalDlt = null;
                                    sbSql.Clear();
                                    sbSql.Append(nGetImportAddrkey(CVariabile.ECanTypeLog.FV));
                                    sbSql.Append("_");
                                    //6078 - MB_TABELLA_6078_7157_PUNTI_ENERGIA
                                    sbSql.Append(6128 + oField.ChannelMBAddress - 970);
                                    if (ImportTagList.TryGetValue(sbSql.ToString(), out oFieldOriginalDlt))
                                    {
                                        oFieldOriginalDlt.ChannelIsHistory = true;
                                        oField = oFieldOriginalDlt;
                                    }
                                    break;
                                case HistoryChannelImport.EHistType.HT_HF:
                                    FieldChannelImport oFieldCalculatedHF = new CRTUExport.FieldChannelImport();
                                    oFieldCalculatedHF.ChannelAddress = 0;
                                    switch (oChannel.ChannelVariableType)
                                    {
                                        case HistoryChannelImport.EHistVarType.HVT_LNG:
                                            oFieldCalculatedHF.CannelTypeLogic = CVariabile.ECanTypeLog.LV;
                                            break;
                                        case HistoryChannelImport.EHistVarType.HVT_FLOAT:
                                            oFieldCalculatedHF.CannelTypeLogic = CVariabile.ECanTypeLog.FV;
                                            break;
                                        default:
                                            oFieldCalculatedHF.CannelTypeLogic = CVariabile.ECanTypeLog.AI;
                                            break;
                                    }

                                    oFieldCalculatedHF.ChannelName = oField.ChannelName + "_" + "HF";
                                    oFieldCalculatedHF.ChannelComment = oField.ChannelComment + " (alta freq)";
                                    oFieldCalculatedHF.ChannelUnitMeasure = oField.ChannelUnitMeasure;
                                    oFieldCalculatedHF.ChannelIsAlarm = false;
                                    oFieldCalculatedHF.ChannelIsHistory = true;
                                    oFieldCalculatedHF.ChannelMBAddress = SqlDRVariables.GetInt32(11);
                                    oFieldCalculatedHF.ChannelPointsLow = oField.ChannelPointsLow;
                                    oFieldCalculatedHF.ChannelPointsHigh = oField.ChannelPointsHigh;
                                    oFieldCalculatedHF.ChannelFullScaleLow = oField.ChannelFullScaleLow;
                                    oFieldCalculatedHF.ChannelFullScaleHigh = oField.ChannelFullScaleHigh;
                                    sbSql.Clear();
                                    sbSql.Append(nGetImportAddrkey(oFieldCalculatedHF.CannelTypeLogic));
                                    sbSql.Append("_");
                                    sbSql.Append(oFieldCalculatedHF.ChannelMBAddress);
                                    ImportTagList.Add(sbSql.ToString(), oFieldCalculatedHF);
                                    oField = oFieldCalculatedHF;
                                    break;
                                case HistoryChannelImport.EHistType.HT_EXT:
                                    break;
                            }
                            // As in the SqlCe overload, the last history row for a field is the
                            // one that stays.
                            oField.HistoryItem = oChannel;
                        }
                    }
                }
                SqlDRVariables.Close();
                SqlDRVariables.Dispose();
                SqlCmdVariable.Dispose();
                sbSql.Clear();
            }

            /// <summary>
            /// Export all tags and all satted history
            /// </summary>
            /// <param name="SqlConnExport"></param>
            /// <param name="RTUConfig"></param>
            internal void ExportImportTags(System.Data.SqlClient.SqlConnection SqlConnExport, CRTUExport.CAccess RTUConfig)
            {
                //Export Map Variable
                InsertRTUMap(SqlConnExport);
                // ExportImportTags writes the RTUMAP row first, then the per-field rows. Each
                // insert runs at once on SqlConnExport without a transaction, so an exception
                // part-way leaves the rows already inserted in place.
                InsertAddressMapAlarmMap(SqlConnExport);
            }

            /// <summary>
            /// Inserts one RTUMAP row for this RTU with Name, Comment and the current local time.
            /// Parameters are used, so quotes in the name need no escaping, and a null Name or
            /// Comment becomes an empty string.
            /// </summary>
            private void InsertRTUMap(System.Data.SqlClient.SqlConnection SqlConnExport)
            {
                // Export All Variable of this RTU
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder("INSERT INTO RTUMAP (RTU, DESCRIZIONE, DATA_ATTIVAZIONE) VALUES (");
                sbSql.Append("@RTU, @DESCRIZIONE, @DATA_ATTIVAZIONE)");

                System.Data.SqlClient.SqlCommand SqlCommand = new System.Data.SqlClient.SqlCommand(sbSql.ToString(), SqlConnExport);
                SqlCommand.Parameters.AddWithValue("@RTU", Name ?? String.Empty);
                SqlCommand.Parameters.AddWithValue("@DESCRIZIONE", Comment ?? String.Empty);
                // The date is passed as text formatted with the current culture by
                // DateTime.ToString, so its exact form depends on the machine's regional settings.
                SqlCommand.Parameters.AddWithValue("@DATA_ATTIVAZIONE", DateTime.Now.ToString());
                SqlCommand.ExecuteNonQuery();
                SqlCommand.Dispose();
            }

            /// <summary>
            /// Walks ImportTagList once. For each field, it inserts an ADDRESSMAP row when the
            /// field is both added and marked for history, and an ALARMSMAP row when it is both
            /// added and marked as alarm, so a field can yield two rows, one or none. If at least
            /// one ADDRESSMAP row was written, one AeE row follows. A single SqlCommand is reused,
            /// with its parameters cleared before each statement.
            /// </summary>
            private void InsertAddressMapAlarmMap(System.Data.SqlClient.SqlConnection SqlConnExport)
            {
                CRTUExport.FieldChannelImport oField;
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                // Computed once, so every ADDRESSMAP row of this run, including the AeE row,
                // carries the same read pointer.
                string lReadPrtr = GetYesterdayReadptr();
                bool bExportAeE = false;
                System.Data.SqlClient.SqlCommand SqlCommand = new System.Data.SqlClient.SqlCommand();
                SqlCommand.Connection = SqlConnExport;

                // Dictionary enumeration order is not defined by its contract, so the order of the
                // inserted rows should not be relied on.
                foreach (KeyValuePair<String, CRTUExport.FieldChannelImport> kvp in ImportTagList)
                {
                    oField = kvp.Value;

                    // Export Milestone Variable
                    sbSql.Append("INSERT INTO ADDRESSMAP (TAG, RTU, DESC_MISURA, UM, CS_INF, CS_SUP, READPOINTER) VALUES (@TAG, @RTU, @DESC_MISURA, @UM, @CS_INF, @CS_SUP, @READPOINTER)");
                    // The ADDRESSMAP text is appended before this test and cleared after it, so
                    // the builder is empty again whether or not the row was written.
                    if (oField.ChannelIsAdded && oField.ChannelIsHistory)
                    {
                        if (!bExportAeE)
                        {
                            bExportAeE = true;
                        }
                        SqlCommand.Parameters.Clear();
                        SqlCommand.Parameters.AddWithValue("@TAG", oField.ChannelName ?? String.Empty);
                        SqlCommand.Parameters.AddWithValue("@RTU", Name ?? String.Empty);
                        SqlCommand.Parameters.AddWithValue("@DESC_MISURA", oField.ChannelComment ?? String.Empty);
                        SqlCommand.Parameters.AddWithValue("@UM", oField.ChannelUnitMeasure ?? String.Empty);
                        // CS_INF and CS_SUP receive the raw point range as text, for example "780"
                        // and "3950" for the defaults, not the full scale strings.
                        SqlCommand.Parameters.AddWithValue("@CS_INF", oField.ChannelPointsLow.ToString());
                        SqlCommand.Parameters.AddWithValue("@CS_SUP", oField.ChannelPointsHigh.ToString());
                        SqlCommand.Parameters.AddWithValue("@READPOINTER", lReadPrtr);
                        SqlCommand.CommandText = sbSql.ToString();
                        SqlCommand.ExecuteNonQuery();
                    }
                    sbSql.Clear();

                    // Export Allarm Variable
                    sbSql.Append("INSERT INTO ALARMSMAP (RTU, TAG, DESC_MISURA, UM, TIPO_CANALE) VALUES (@RTU, @TAG, @DESC_MISURA, @UM, ");
                    // The ALARMSMAP statement is completed only inside this block, by appending
                    // the TIPO_CANALE literal and the closing bracket.
                    if (oField.ChannelIsAdded && oField.ChannelIsAlarm)
                    {
                        SqlCommand.Parameters.Clear();
                        SqlCommand.Parameters.AddWithValue("@RTU", Name ?? String.Empty);
                        SqlCommand.Parameters.AddWithValue("@TAG", oField.ChannelName ?? String.Empty);
                        SqlCommand.Parameters.AddWithValue("@DESC_MISURA", oField.ChannelComment ?? String.Empty);
                        SqlCommand.Parameters.AddWithValue("@UM", oField.ChannelUnitMeasure ?? String.Empty);
                        // TIPO_CANALE is 2 for DI, DO, BV and for ED with memory format 0, and 1
                        // for every other type, so an ED left at format -1 gets 1. The value is
                        // written into the SQL text as a literal, not as a parameter.
                        if (
                            (oField.CannelTypeLogic == CVariabile.ECanTypeLog.DI) || (oField.CannelTypeLogic == CVariabile.ECanTypeLog.DO) ||
                            (oField.CannelTypeLogic == CVariabile.ECanTypeLog.BV) || ((oField.CannelTypeLogic == CVariabile.ECanTypeLog.ED) && (oField.ChannelMemoryFormat == 0))
                            )
                        {
                            sbSql.Append("2)");
                        }
                        else
                        {
                            sbSql.Append("1)");
                        }
                        SqlCommand.CommandText = sbSql.ToString();
                        SqlCommand.ExecuteNonQuery();
                        sbSql.Clear();
                    }
                    sbSql.Clear();
                }
                // The AeE row has only TAG, RTU and READPOINTER, with the same read pointer as the
                // rows above; an RTU that wrote no ADDRESSMAP row gets no AeE row.
                if (bExportAeE)
                {
                    sbSql.Clear();
                    sbSql.Append("INSERT INTO ADDRESSMAP (TAG, RTU, READPOINTER) VALUES ('AeE', @RTU, @READPOINTER)");
                    SqlCommand.Parameters.Clear();
                    SqlCommand.Parameters.AddWithValue("@RTU", Name ?? String.Empty);
                    SqlCommand.Parameters.AddWithValue("@READPOINTER", lReadPrtr);
                    SqlCommand.CommandText = sbSql.ToString();
                    SqlCommand.ExecuteNonQuery();
                }
                SqlCommand.Dispose();
                sbSql.Clear();
            }

            /// <summary>
            /// Returns, as text, the epoch-second count of the start of the previous day. The local
            /// wall-clock time is measured from a DateTime of unspecified kind at the Unix epoch,
            /// so the day boundary falls at local midnight.
            /// </summary>
            private string GetYesterdayReadptr()
            {
                int Now;
                int Yesterday;
                DateTime Epoch = new DateTime(1970, 1, 1);
                // Subtracting 86400 seconds first moves the instant back one day; for
                // 1,000,050,000 seconds since the epoch, this gives 999,963,600.
                Now = (int)((DateTime.Now - Epoch).TotalSeconds - (24 * 60 * 60));
                // Dropping the remainder modulo 86400 rounds down to the start of the day:
                // 999,963,600 % 86400 = 56,400, so Yesterday is 999,907,200.
                Yesterday = Now - (Now % (24 * 60 * 60));
                return Yesterday.ToString();
            }

            /// <summary>
            /// Funtion lean name tage integer part without '.', '_' and Other
            /// </summary>
            /// <param name="sName"></param>
            /// <returns>Clean Tag</returns>
            private string CleanTagName(string sName)
            {
                // Builds the tag name one character at a time. ASCII digits (48 to 57), upper-case
                // letters (65 to 90) and lower-case letters (97 to 122) are kept, a dot is
                // removed, and anything else, including spaces and letters outside ASCII, becomes
                // an underscore. "Tank.1 Level-A" gives "Tank1_Level_A". An empty name returns an
                // empty string, and a null name throws on Length.
                int lI;
                char[] cArr;
                int I;
                int lLen;
                System.Text.StringBuilder sbTemp = new System.Text.StringBuilder();
                lLen = sName.Length;
                for (lI = 0; lI < lLen; lI++)
                {   
                    cArr = sName.ToCharArray(lI, 1);
                    I = cArr[0];
                    if (I != 46) // 46 == '.'
                    {
                        if ((I > 47 && I < 58) || (I > 64 && I < 91) || (I > 96 && I < 123))
                        {
                            sbTemp.Append(cArr[0]);
                        }
                        else
                        {
                            sbTemp.Append("_");
                        }
                    }
                }
                return sbTemp.ToString();
            }

            /// <summary>
            /// Returns DESCRIZIONE of the Unita_Misura row whose ID_UNITA matches, or an empty
            /// string when none does. It is called once per variable on the connection whose reader
            /// the caller still has open.
            /// </summary>
            private string GetUnitMeasure(System.Data.SqlServerCe.SqlCeConnection SqlConnCEImport, int StrReference)
            {
                string retStr;
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder("SELECT DESCRIZIONE FROM Unita_Misura WHERE ID_UNITA = ");
                sbSql.Append(StrReference);
                System.Data.SqlServerCe.SqlCeCommand SqlCmdVariable = new System.Data.SqlServerCe.SqlCeCommand(sbSql.ToString(), SqlConnCEImport);
                System.Data.SqlServerCe.SqlCeDataReader SqlDRVariables = SqlCmdVariable.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                // Only the first row is read, and a NULL description would throw in GetString.
                if (SqlDRVariables.Read())
                {
                    retStr = SqlDRVariables.GetString(0);
                }
                else
                {
                    retStr = String.Empty;
                }
                SqlDRVariables.Close();
                SqlDRVariables.Dispose();
                SqlCmdVariable.Dispose();
                return retStr;
            }
            /// <summary>
            /// SqlClient twin of the SqlCe overload, querying the table named Unità_Misura, with
            /// the same empty-string result when no row matches.
            /// </summary>
            private string GetUnitMeasure(System.Data.SqlClient.SqlConnection SqlConnImport, int StrReference)
            {
                string retStr;
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder("SELECT DESCRIZIONE FROM Unità_Misura WHERE ID_UNITA = ");
                sbSql.Append(StrReference);
                System.Data.SqlClient.SqlCommand SqlCmdVariable = new System.Data.SqlClient.SqlCommand(sbSql.ToString(), SqlConnImport);
                System.Data.SqlClient.SqlDataReader SqlDRVariables = SqlCmdVariable.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                if (SqlDRVariables.Read())
                {
                    retStr = SqlDRVariables.GetString(0);
                }
                else
                {
                    retStr = String.Empty;
                }
                SqlDRVariables.Close();
                SqlDRVariables.Dispose();
                SqlCmdVariable.Dispose();
                return retStr;
            }

            /// <summary>
            /// Maps a logic type to the area number that prefixes ImportTagList keys: DI 1, AI and
            /// CNT 2, DO and BV 3, AO, FV and LV 4. For ED, format 2 or 3 gives 4 and format 0
            /// gives 3. Any other ED format, including the default -1, gives 0, as does any
            /// unlisted type. Types that share a number share a key space, so a DO and a BV at the
            /// same Modbus address collide.
            /// </summary>
            private Int32 nGetImportAddrkey(CVariabile.ECanTypeLog peTypeLogic, int pnMemFormat = -1)
            {
                int retInt;
                switch (peTypeLogic)
                {
                    case CVariabile.ECanTypeLog.DI:
                        retInt = 1;
                        break;
                    case CVariabile.ECanTypeLog.AI:
                        retInt = 2;
                        break;
                    case CVariabile.ECanTypeLog.DO:
                        retInt = 3;
                        break;
                    case CVariabile.ECanTypeLog.AO:
                        retInt = 4;
                        break;
                    case CVariabile.ECanTypeLog.CNT:
                        retInt = 2;
                        break;
                    case CVariabile.ECanTypeLog.BV:
                        retInt = 3;
                        break;
                    case CVariabile.ECanTypeLog.FV:
                        retInt = 4;
                        break;
                    case CVariabile.ECanTypeLog.LV:
                        retInt = 4;
                        break;
                    // pnMemFormat is consulted only for ED; every other type ignores the argument.
                    case CVariabile.ECanTypeLog.ED:
                        switch (pnMemFormat)
                        {
                            case 2: retInt = 4; break;
                            case 3: retInt = 4; break;
                            case 0: retInt = 3; break;
                            default: retInt = 0; break;
                        }
                        break;
                    default:
                        retInt = 0;
                        break;
                }
                return retInt;
            }

            #endregion

            #region [   Public method & Property   ]
            /// <summary>
            /// Device id from DEVICE ordinal 0; both LoadImportTags queries filter on it.
            /// </summary>
            public int ID { get { return _ID; } set { _ID = value; } }

            /// <summary>
            /// Device tag from DEVICE ordinal 1, written as the RTU value of every export row.
            /// </summary>
            public string Name { get { return _Name; } set { _Name = value; } }

            /// <summary>
            /// INFO_DISPOSITIVO text from ordinal 3, written as DESCRIZIONE of the RTUMAP row.
            /// </summary>
            public string Comment { get { return _Comment; } set { _Comment = value; } }

            public int RtuAddress { get { return _RtuAddress; } set { _RtuAddress = value; } }

            /// <summary>
            /// Ordinal 10, with NULL turned into an empty string by ReadFromConfig; ordinal 11
            /// fills PhoneAddress the same way.
            /// </summary>
            public string IpAddress { get { return _IpAddress; } set { _IpAddress = value; } }
            public string PhoneAddress { get { return _PhoneAddress; } set { _PhoneAddress = value; } }

            /// <summary>
            /// DEVICE ordinals 6 to 9 are copied into Password1 to Password3 and PasswordCentre.
            /// </summary>
            public string Password1 { get { return _Password1; } set { _Password1 = value; } } 
            public string Password2 { get { return _Password2; } set { _Password2 = value; } } 
            public string Password3 { get { return _Password3; } set { _Password3 = value; } } 
            public string PasswordCentre { get { return _PasswordCentre; } set { _PasswordCentre = value; } }

            public int DeviceType { get { return _DeviceType; } set { _DeviceType = value; } }

            public bool Exists { get { return _Exists; } set { _Exists = value; } }

            public bool Imports { get { return _Imports; } set { _Imports = value; } }
            #endregion
        }

        /// <summary>
        /// One tag of the RTU, either a Variabile row or a field derived from a history row.
        /// LoadImportTags fills it through the properties, InsertAddressMapAlarmMap reads it back,
        /// and HistoryItem links the history settings attached to it.
        /// </summary>
        protected internal class FieldChannelImport : IDisposable
        {
            #region [   Variables   ]

            // Local field and Property
            private int _ChannelAddress;
            private CVariabile.ECanTypeLog _CannelTypeLogic;
            private string _ChannelName;
            private string _ChannelComment;
            private string _ChannelUnitMeasure;
            /// <summary>
            /// Modbus address; it is also the second half of the dictionary key.
            /// </summary>
            private int _ChannelMBAddress;
            /// <summary>
            /// Full scale as text formatted with the current culture. It is copied to relinked and
            /// derived fields, but InsertAddressMapAlarmMap does not write it.
            /// </summary>
            private string _ChannelFullScaleLow;
            private string _ChannelFullScaleHigh;
            /// <summary>
            /// Raw point range, written to ADDRESSMAP as CS_INF and CS_SUP.
            /// </summary>
            private int _ChannelPointsLow;
            private int _ChannelPointsHigh;
            /// <summary>
            /// Memory format stored as Int16. LoadImportTags starts it at -1 and gives ED variables
            /// 0, and the value feeds both nGetImportAddrkey and setQualityAddress.
            /// </summary>
            private Int16 _ChannelMemoryFormat;
            private bool _ChannelIsAlarm;
            private bool _ChannelIsHistory;
            private int _ChannelAlarmAddress;
            /// <summary>
            /// Set true for fields loaded from Variabile in the first pass;
            /// InsertAddressMapAlarmMap requires it for both kinds of row.
            /// </summary>
            private bool _ChannelIsAdded;
            private bool _ChannelIsDeleted;
            private CRTUExport.HistoryChannelImport _HistoryItem;

            /// <summary>
            /// Destructor of this class
            /// </summary>
            ~FieldChannelImport()
            {
                // The finalizer only drops the HistoryItem reference through Dispose; none of the
                // fields holds an unmanaged resource.
                Dispose();
            }
            #endregion

            #region [   Public function   ]

            /// <summary>
            /// Computes ChannelAddress through CMappatore from the hardware version passed in, the
            /// area derived from the logic type and memory format, and the Modbus address. Call it
            /// only after those three values are final.
            /// </summary>
            public void setQualityAddress(CManager.Device.HWV hwv)
            {
                _ChannelAddress = CMappatore.setQualityAddress(hwv, CMappatore.LogicTypetoArea(_CannelTypeLogic, (CVariabile.EDSBVar)_ChannelMemoryFormat), _ChannelMBAddress);
            }

            #endregion

            #region [   Public Property   ]

            /// <summary>
            /// Computed by setQualityAddress for Variabile fields; derived history fields get 0
            /// directly.
            /// </summary>
            public int ChannelAddress { get { return _ChannelAddress; } set { _ChannelAddress = value; } }

            public CVariabile.ECanTypeLog CannelTypeLogic { get { return _CannelTypeLogic; } set { _CannelTypeLogic = value; } }

            public string ChannelName { get { return _ChannelName; } set { _ChannelName = value; } }

            public string ChannelComment { get { return _ChannelComment; } set { _ChannelComment = value; } }
            
            public string ChannelUnitMeasure { get { return _ChannelUnitMeasure; } set { _ChannelUnitMeasure = value; } }

            public int ChannelMBAddress { get { return _ChannelMBAddress; } set { _ChannelMBAddress = value; } }

            public string ChannelFullScaleLow { get { return _ChannelFullScaleLow; } set { _ChannelFullScaleLow = value; } }

            public string ChannelFullScaleHigh { get { return _ChannelFullScaleHigh; } set { _ChannelFullScaleHigh = value; } }

            public int ChannelPointsLow { get { return _ChannelPointsLow; } set { _ChannelPointsLow = value; } }

            public int ChannelPointsHigh { get { return _ChannelPointsHigh; } set { _ChannelPointsHigh = value; } }

            public Int16 ChannelMemoryFormat { get { return _ChannelMemoryFormat; } set { _ChannelMemoryFormat = value; } }

            public bool ChannelIsAlarm { get { return _ChannelIsAlarm; } set { _ChannelIsAlarm = value; } }

            public bool ChannelIsHistory { get { return _ChannelIsHistory; } set { _ChannelIsHistory = value; } }

            public int ChannelAlarmAddress { get { return _ChannelAlarmAddress; } set { _ChannelAlarmAddress = value; } }
            
            public bool ChannelIsAdded { get { return _ChannelIsAdded; } set { _ChannelIsAdded = value; } }

            public bool ChannelIsDeleted { get { return _ChannelIsDeleted; } set { _ChannelIsDeleted = value; } }

            /// <summary>
            /// The single history setting attached to this field; each later assignment replaces
            /// the previous one.
            /// </summary>
            public CRTUExport.HistoryChannelImport HistoryItem { get { return _HistoryItem; } set { _HistoryItem = value; } }
            #endregion

            #region [   IDisposable Members   ]

            /// <summary>
            /// Releases nothing except the HistoryItem reference, so repeated calls have no further
            /// effect.
            /// </summary>
            public void Dispose()
            {
                if (HistoryItem != null)
                {
                    HistoryItem = null;
                }
            }
            #endregion

        }

        /// <summary>
        /// Settings of one STORICI row (history type, stored value type, index, sample count and
        /// interval), filled by LoadImportTags and attached to a field through HistoryItem.
        /// </summary>
        protected internal class HistoryChannelImport
        {
            #region [   Variables   ]

            // Collection
            // Local field and Property
            private HistoryChannelImport.EHistType _ChannelType;
            private HistoryChannelImport.EHistVarType _ChannelVariableType;
            private int _ChannelHistoryIndex;
            private int _ChannelNumberofSamples;
            private int _ChannelTimeInterval;
            private int _ChannelMBAddressVariableHistCalc;
            #endregion

            #region [   Public Property   ]

            /// <summary>
            /// From STORICI ordinal 4; chooses the branch in LoadImportTags.
            /// </summary>
            public HistoryChannelImport.EHistType ChannelType
            {
                get { return _ChannelType; }
                set { _ChannelType = value; }
            }

            /// <summary>
            /// From STORICI ordinal 10; decides the logic type of derived fields and whether the
            /// HT_IST history of an AI is relinked.
            /// </summary>
            public HistoryChannelImport.EHistVarType ChannelVariableType
            {
                get { return _ChannelVariableType; }
                set { _ChannelVariableType = value; }
            }

            /// <summary>
            /// From STORICI ordinal 8.
            /// </summary>
            public int ChannelHistoryIndex
            {
                get { return _ChannelHistoryIndex; }
                set { _ChannelHistoryIndex = value; }
            }

            /// <summary>
            /// From STORICI ordinal 9.
            /// </summary>
            public int ChannelNumberofSamples
            {
                get { return _ChannelNumberofSamples; }
                set { _ChannelNumberofSamples = value; }
            }

            /// <summary>
            /// From STORICI ordinal 5.
            /// </summary>
            public int ChannelTimeInterval
            {
                get { return _ChannelTimeInterval; }
                set { _ChannelTimeInterval = value; }
            }

            public int ChannelMBAddressVariableHistCalc
            {
                get { return _ChannelMBAddressVariableHistCalc; }
                set { _ChannelMBAddressVariableHistCalc = value; }
            }
            #endregion

            #region [   Enum   ]

            /// <summary>
            /// Numeric values as stored in STORICI. LoadImportTags handles HT_IST, HT_MIN, HT_MED,
            /// HT_MAX, HT_DLT_WS, HT_HF and HT_EXT. HT_NONE, HT_DLT and any integer outside the
            /// list match no case, so the history item stays on the variable's own field.
            /// </summary>
            public enum EHistType :int
            {
                HT_NONE = -1,
                HT_IST = 0,
                HT_MIN = 1,
                HT_MED = 2,
                HT_MAX = 3,
                HT_DLT_WS = 4,
                HT_DLT = 5,
                HT_HF = 254,
                HT_EXT = 255
            }

            /// <summary>
            /// Stored value types of a history. Only HVT_LNG and HVT_FLOAT are tested: they give
            /// derived fields the types LV and FV, and every other member gives AI.
            /// </summary>
            public enum EHistVarType : int
            {
                HVT_NONE = 0,
                HVT_SHORT = 1,
                HVT_LNG = 2,
                HVT_FLOAT = 3,
                HVT_FLOAT_X_10 = 4,
                HVT_FLOAT_X_100 = 5,
                HVT_FLOAT_X_1000 = 6,
                HVT_FLOAT_TO_SHORT = 7,
                HVT_FLOAT_X_10_SIG = 8,
                HVT_FLOAT_X_100_SIG = 9,
                HVT_FLOAT_X_1000_SIG = 10,
                HVT_FLOAT_TO_SHORT_SIG = 11
            }
            #endregion
        }

        /// <summary>
        /// Registry access fixed to HKEY_LOCAL_MACHINE in the 32-bit view, used by the CRTUExport
        /// constructor to find the database path.
        /// </summary>
        private class RegistryHelpers
        {
            /// <summary>
            /// Method for retrieving the key at the root.
            /// </summary>
            public static Microsoft.Win32.RegistryKey GetRegistryKey()
            {
                // With no path the root key itself is returned, still open, and the caller must
                // close it.
                return GetRegistryKey(null);
            }

            /// <summary>
            /// Methof for retrivinf a key at a specific path (starting at the root).
            /// </summary>
            public static Microsoft.Win32.RegistryKey GetRegistryKey(string keyPath)
            {
                // RegistryView.Registry32 forces the 32-bit view, so a 64-bit process reads the
                // same values that a 32-bit process would.
                var rootKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                if (!string.IsNullOrEmpty(keyPath))
                {
                    // OpenSubKey returns null when the path does not exist. The root key is closed
                    // either way, and only the subkey, opened read-only, is returned.
                    var subKey = rootKey.OpenSubKey(keyPath);
                    rootKey.Close();
                    return subKey;
                }
                else
                    return rootKey;
            }

            /// <summary>
            /// Method for retrieving a value from registry. If the value is nor defined, null will be returned.
            /// </summary>
            public static object GetRegistryValue(string keyPath, string keyName)
            {
                object keyValue = null;

                // A missing path gives a null key, which skips the lookup and leaves null.
                // GetValue also returns null for a missing value name, and the key is closed
                // before returning.
                var key = GetRegistryKey(keyPath);
                if (key != null)
                {
                    keyValue = key.GetValue(keyName);
                    key.Close();
                }
                return keyValue;
            }
        }

        /// <summary>
        /// Wrapper over one OleDbConnection for a file database. The path goes in psDataBase,
        /// CreateConnectionString builds the string, Connect opens the connection, and the query
        /// helpers run statements on it. Each helper first clears the previous error, then catches
        /// exceptions, stores the message in psLastError and returns a sentinel: -1, int.MinValue,
        /// double.MinValue or null. Callers must therefore check psLastError after each call.
        /// </summary>
        [System.Serializable()]
        public class CAccess : IDisposable
        {
            /// <summary>
            /// Lets Dispose disconnect at most once.
            /// </summary>
            private Boolean m_bDisposed = false;

            //******************************* Declarations ***************************

            private System.Data.OleDb.OleDbConnection m_OleDBConnection = null;
            /// <summary>
            /// Set by Connect when the open succeeds, cleared by Disconnect and updated by
            /// IsConnectionAlive; IsConnected returns it without checking the live connection
            /// state.
            /// </summary>
            private bool m_bIsConnected;
            /// <summary>
            /// Text given to the OleDbConnection in Connect; when it is empty, Connect builds it
            /// from m_sDatabase first.
            /// </summary>
            private string m_sConnectionString;
            private string m_sLastErr;
            private string m_sServer;
            private string m_sUser;
            private string m_sPwd;
            private string m_sDatabase;
            private bool m_bPersistSecurityInfo;
            //In seconds
            private int m_nConnectionTimeout;
            private string m_sCheckConnectionSql;

            /// <summary>
            /// Set to DateTime.Now by the statement helpers other than Query, and to
            /// DateTime.MinValue by Connect and Disconnect.
            /// </summary>
            private DateTime m_dtLastAccess;

            /// <summary>
            /// Get the text description of the Last Error from last operations
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psLastError
            {
                // Message of the exception caught by the most recent helper call; it is cleared at
                // the start of each helper, so a successful call leaves no message.
                get { return m_sLastErr; }
            }

            /// <summary>
            /// Get/Set Server Path Name. Remember that  Server name and Database name are joining 
            /// in m_sConnectionString property in this version. 
            /// That means that only one of this 2 properties can be set. 
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psServer
            {
                get { return m_sServer; }
                set { m_sServer = value; }
            }

            /// <summary>
            /// Get/Set Login user
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psUser
            {
                get { return m_sUser; }
                set { m_sUser = value; }
            }

            /// <summary>
            /// Get/Set Password
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psPwd
            {
                get { return m_sPwd; }
                set { m_sPwd = value; }
            }

            /// <summary>
            /// Get/Set Database name. Remember that  Server name and Database name are joining 
            /// in m_sConnectionString property in this version. 
            /// That means that only one of this 2 properties can be set. 
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psDataBase
            {
                // The file path that CreateConnectionString puts into the Data Source part of the
                // string.
                get { return m_sDatabase; }
                set { m_sDatabase = value; }
            }

            public bool pbPersistSecurityInfo
            {
                get { return m_bPersistSecurityInfo; }
                set { m_bPersistSecurityInfo = value; }
            }

            /// <summary>
            /// Get/Set connection timeput. In seconds
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public int pnConnectionTimeout
            {
                // Stored only; CreateConnectionString does not add it to the string.
                get { return m_nConnectionTimeout; }
                set { m_nConnectionTimeout = value; }
            }

            /// <summary>
            /// In case of some database, for some reason, we need to check if the connection is alive or dead. 
            /// Set the sql sentence here to be able to use some functions that check for this 
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psCheckConnectionSql
            {
                // Statement that IsConnectionAlive runs as a probe; only whether it raises an
                // error matters.
                get { return m_sCheckConnectionSql; }
                set { m_sCheckConnectionSql = value; }
            }

            /// <summary>
            /// Get/Set connection string. This string has priority over the others to open the connection
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psConnectionString
            {
                // Used as-is by Connect when not empty; CreateConnectionString overwrites it.
                get { return m_sConnectionString; }
                set { m_sConnectionString = value; }
            }

            /// <summary>
            /// Get connection state. Connecting, Open etc...
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public string psConnectionState
            {
                // Live state of the OleDbConnection as text, for example "Open" or "Closed";
                // ConnectToDBs compares it with "Open".
                get { return m_OleDBConnection.State.ToString(); }
            }

            /// <summary>
            /// Get/Set when last action was done with the database (not any database action, but select, update, insert etc... actions) <b>
            /// Set to datetime.min when connection is closed
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public DateTime pdtLastAccess
            {
                get { return m_dtLastAccess; }
                set { m_dtLastAccess = value; }
            }

            /// <summary>
            /// Prepare to use the class
            /// </summary>
            /// <remarks></remarks>
            public CAccess()
            {
                // Creates a closed OleDbConnection and empty settings. The connection string stays
                // empty, so Connect builds one from psDataBase.
                m_bIsConnected = false;

                m_OleDBConnection = new System.Data.OleDb.OleDbConnection();

                m_sConnectionString = string.Empty;
                m_sLastErr = string.Empty;
                m_sServer = string.Empty;
                m_sUser = string.Empty;
                m_sPwd = string.Empty;
                m_sDatabase = string.Empty;
                m_bPersistSecurityInfo = false;
                m_nConnectionTimeout = 0;

                m_dtLastAccess = DateTime.MinValue;
            }

            /// <summary>
            /// Takes a ready connection string, which Connect then uses unchanged because it is not
            /// empty.
            /// </summary>
            public CAccess(string vsConnectionString)
            {
                m_bIsConnected = false;

                m_OleDBConnection = new System.Data.OleDb.OleDbConnection();

                m_sLastErr = string.Empty;
                m_sServer = string.Empty;
                m_sUser = string.Empty;
                m_sPwd = string.Empty;
                m_sDatabase = string.Empty;
                m_bPersistSecurityInfo = false;
                m_nConnectionTimeout = 0;

                m_sConnectionString = vsConnectionString;

                m_dtLastAccess = DateTime.MinValue;
            }

            /// <summary>
            /// Dispose all variable of this class before you delete
            /// </summary>
            /// <remarks></remarks>
            public void Dispose()
            {
                // Disconnects on the first call only, and later calls do nothing. Errors are
                // recorded, not thrown.
                try
                {
                    if (m_bDisposed == false)
                    {
                        m_bDisposed = true;
                        Disconnect();
                    }
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }
            }

            /// <summary>
            /// Delete all variable in this class
            /// </summary>
            /// <remarks></remarks>
            ~CAccess()
            {
                // The finalizer disconnects without consulting m_bDisposed. Exceptions are caught
                // into m_sLastErr, so none leaves the finalizer.
                try
                {
                    Disconnect();
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }
            }

            /// <summary>
            /// Creates a connection for different data bases from this classs properties          
            /// </summary>
            /// <param name="vsServer"></param>
            /// <param name="vsUser"></param>
            /// <param name="vsPwd"></param>
            /// <param name="vsDatabase"></param>
            /// <param name="vbPersistSecurityInfo"></param>
            /// <param name="vnConnectionTimeout"></param>
            /// <remarks></remarks>
            public void CreateConnectionString(string vsServer, string vsUser, string vsPwd, string vsDatabase, bool vbPersistSecurityInfo, int vnConnectionTimeout)
            {
                // Stores all six settings and then builds the string, but only the database path
                // ends up in the connection string.
                m_sServer = vsServer;
                m_sUser = vsUser;
                m_sPwd = vsPwd;
                m_sDatabase = vsDatabase;
                m_bPersistSecurityInfo = vbPersistSecurityInfo;
                m_nConnectionTimeout = vnConnectionTimeout;
                CreateConnectionString();
            }

            /// <summary>
            /// Creates a connection for different data bases from class properties.          
            /// </summary>
            /// <remarks></remarks>
            public void CreateConnectionString()
            {
                // Rebuilds the connection string for the Jet OLE DB provider from m_sDatabase
                // alone. It replaces whatever string was set before, including one given to the
                // constructor.
                m_sConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sDatabase + ";Persist Security Info=False";
            }

            /// <summary>
            /// Returns true if connection is open
            /// </summary>
            /// <returns></returns>
            /// <remarks></remarks>
            public bool IsConnected()
            {
                // Reports the stored flag only. A connection that dropped after opening still
                // reads true until Disconnect or IsConnectionAlive changes it.
                return this.m_bIsConnected;
            }

            /// <summary>
            /// Get the current connection, to see if it's any turn on
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks></remarks>
            public System.Data.OleDb.OleDbConnection OleDBConnection
            {
                // The underlying connection object shared by every helper, so anything done on it
                // directly affects them too.
                get { return m_OleDBConnection; }
            }

            /// <summary>
            /// Try to open and close a database connection. To check if it's working. 
            /// Expecific fo timeout connections. (Check if all variables are sets before)
            /// </summary>
            /// <returns>true=ok,   false=error</returns>
            /// <remarks></remarks>
            public bool QuickConnectDisconnect(int vnConnectionTimeout)
            {
                return false;
            }

            /// <summary>
            /// Good description of the connection string used in the Connect(). 
            /// </summary>
            /// <remarks></remarks>
            public void Connect()
            {
                // Opens the connection, building the string first if none is set and recreating
                // the connection object if it is null. Failures do not throw: the flag stays false
                // and psLastError holds the message, which is why callers check IsConnected or
                // psConnectionState afterwards.
                m_dtLastAccess = DateTime.MinValue;

                if (m_sConnectionString == string.Empty)
                {
                    CreateConnectionString();
                }
                if (m_OleDBConnection == null)
                {
                    m_OleDBConnection = new System.Data.OleDb.OleDbConnection();
                }

                ClearError();
                this.m_bIsConnected = false;

                //Open a connection connection to the database
                //-----------------------
                try
                {
                    m_OleDBConnection.ConnectionString = m_sConnectionString;
                    m_OleDBConnection.Open();

                    if (m_OleDBConnection.State == System.Data.ConnectionState.Open)
                    {
                        m_bIsConnected = true;
                    }
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }
            }

            /// <summary>
            /// Returns true when the indicated table has no records 
            /// </summary>
            /// <param name="vsTableName"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public bool IsTableEmpty(string vsTableName)
            {
                // A query error returns int.MinValue, which is not zero, so a table that cannot be
                // queried reads as not empty; a DBNull count reads as empty through the 0 default.
                // The table name is inserted into the SQL as given.
                return (QueryScalarInt("Select count(*) from " + vsTableName, 0) == 0);
            }

            /// <summary>
            /// Delete all records in the indicated table
            /// </summary>
            /// <param name="vsTableName"></param>
            /// <remarks></remarks>
            public void EmptyTable(string vsTableName)
            {
                // The row count or -1 from ExecuteNonQuery is dropped, so a failure shows only in
                // psLastError.
                ExecuteNonQuery("Delete from " + vsTableName);
            }

            /// <summary>
            /// Runs vsSql with one VarBinary input parameter holding rabyFieldData and returns the
            /// affected row count. It returns -1 when anything throws, including a null array. OLE
            /// DB binds parameters by position, so the value fills the first placeholder in vsSql
            /// whatever name the parameter has.
            /// </summary>
            public int ExecuteNonQueryBlob(string vsSql, string vsFieldName, byte[] rabyFieldData)
            {
                int I;
                I = -1;

                ClearError();
                m_dtLastAccess = DateTime.Now;

                try
                {
                    System.Data.OleDb.OleDbCommand oCmd = new System.Data.OleDb.OleDbCommand(vsSql, m_OleDBConnection);

                    // The size passed is the array length, so a 100-byte array is sent as a
                    // 100-byte VarBinary value.
                    System.Data.OleDb.OleDbParameter dataParameter = new System.Data.OleDb.OleDbParameter("@" + vsFieldName,
                                                                       System.Data.OleDb.OleDbType.VarBinary,
                                                                       rabyFieldData.Length,
                                                                       System.Data.ParameterDirection.Input,
                                                                       false,
                                                                       0,
                                                                       0,
                                                                       null,
                                                                       System.Data.DataRowVersion.Current,
                                                                       rabyFieldData);

                    oCmd.Parameters.Add(dataParameter);

                    I = oCmd.ExecuteNonQuery();
                    oCmd.Dispose();
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }

                return I;
            }

            /// <summary>
            /// Executes the sentence that doesn’t make a query but update something
            /// </summary>
            /// <param name="vsSql"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public int ExecuteNonQuery(string vsSql)
            {
                // Returns the affected row count, or -1 when the command throws, with the error
                // text then in psLastError.
                int I;
                I = -1;

                ClearError();
                m_dtLastAccess = DateTime.Now;

                try
                {
                    System.Data.OleDb.OleDbCommand oCmd = new System.Data.OleDb.OleDbCommand(vsSql, m_OleDBConnection);

                    I = oCmd.ExecuteNonQuery();
                    oCmd.Dispose();
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }

                return I;
            }

            /// <summary>
            /// Performs a simple sql query that will return a single value
            /// Keep in mind that the variable "vnDefaultForNull" will be the returned value if the query element 
            /// is null or if vnDefaultForNull=Integer.MinValue in the case of any execution error
            /// </summary>
            /// <param name="vsSql"></param>
            /// <param name="vnDefaultForNull"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public int QueryScalarInt(string vsSql, int vnDefaultForNull)
            {
                // Runs vsSql and converts the first column of the first row to int; COUNT(*) over
                // three rows returns 3. A DBNull result returns vnDefaultForNull. An exception,
                // including one from a null scalar or a value Convert.ToInt32 rejects, returns
                // int.MinValue with the message in psLastError.
                m_dtLastAccess = DateTime.Now;

                //Return parameter
                int I = int.MinValue;

                ClearError();

                try
                {
                    System.Data.OleDb.OleDbCommand oCmd = new System.Data.OleDb.OleDbCommand(vsSql, m_OleDBConnection);

                    Object resultado = oCmd.ExecuteScalar();

                    // DBNull is recognised by comparing string forms, so any result whose text
                    // equals DBNull's text is also treated as null.
                    if (resultado.ToString() == DBNull.Value.ToString())
                    {
                        I = vnDefaultForNull;
                    }
                    else
                    {
                        I = System.Convert.ToInt32(resultado);
                    }

                    oCmd.Dispose();
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }

                return I;
            }

            /// <summary>
            /// Performs a simple sql query that will return a single value (double)
            /// Keep in mind that the variable "vnDefaultForNull" will be the returned value if the query element 
            /// is null or if vnDefaultForNull=Double.MinValue in the case of any execution error
            /// </summary>
            /// <param name="vsSql"></param>
            /// <param name="vdDefaultForNull"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public double QueryScalarDouble(string vsSql, double vdDefaultForNull)
            {
                // Double counterpart of QueryScalarInt: vdDefaultForNull on DBNull and
                // double.MinValue on any exception.
                m_dtLastAccess = DateTime.Now;

                //Return parameter
                double D = double.MinValue;

                ClearError();
                try
                {
                    System.Data.OleDb.OleDbCommand oCmd = new System.Data.OleDb.OleDbCommand(vsSql, m_OleDBConnection);

                    Object resultado = oCmd.ExecuteScalar();

                    if (resultado.ToString() == DBNull.Value.ToString())
                    {
                        D = vdDefaultForNull;
                    }
                    else
                    {
                        D = System.Convert.ToDouble(resultado);
                    }

                    oCmd.Dispose();
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }

                return D;
            }

            /// <summary>
            /// Return a datareader containing the rows resulting of the query
            /// </summary>
            /// <param name="vsSql"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public System.Data.OleDb.OleDbDataReader Query(string vsSql)
            {
                // Returns an open reader, or null with psLastError set. The caller owns the reader
                // and must close it. This helper does not update pdtLastAccess.
                ClearError();

                try
                {
                    System.Data.OleDb.OleDbCommand oCmd = new System.Data.OleDb.OleDbCommand(vsSql, m_OleDBConnection);
                    System.Data.OleDb.OleDbDataReader oDataReader = oCmd.ExecuteReader();
                    return oDataReader;

                    //Note: sometimes you will be tempted to put the dispose of the datareader
                    //  and command here, well, don't. You will not be able to read any data
                    //  because the connection will be closed 
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                    return null;
                }
            }

            /// <summary>
            /// Close the connection
            /// </summary>
            /// <remarks></remarks>
            public void Disconnect()
            {
                // Closes and disposes the connection when the flag or the live state says it is
                // open, then clears the flag. Any exception, including one from a null connection
                // object, is recorded in psLastError instead of thrown.
                ClearError();
                m_dtLastAccess = DateTime.MinValue;

                try
                {
                    // The non-short-circuit | evaluates both sides, so the connection state is
                    // read even when the flag is already true.
                    if (m_bIsConnected | m_OleDBConnection.State == System.Data.ConnectionState.Open)
                    {
                        m_OleDBConnection.Close();
                        m_OleDBConnection.Dispose();
                    }

                    m_bIsConnected = false;
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }
            }

            /// <summary>
            /// Called at the start of every helper, so psLastError reflects only the latest
            /// operation.
            /// </summary>
            private void ClearError()
            {
                m_sLastErr = string.Empty;
            }

            /// <summary>
            /// In case that connection has died, re-organesse all thing to make a new connection. 
            /// ONLY if connection is lost
            /// </summary>
            /// <returns></returns>
            /// <remarks></remarks>
            public bool IsConnectionAlive(bool vbTryToOpenIfClose)
            {
                // Probes the connection with psCheckConnectionSql and sets the flag from whether
                // the probe recorded an error. When the probe fails and vbTryToOpenIfClose is
                // true, it disconnects and connects again. Returns the resulting flag, which after
                // a reconnect reflects the outcome of Connect.
                try
                {
                    if (m_sCheckConnectionSql != string.Empty)
                    {
                        // The query result is discarded; only psLastError after the call matters.
                        QueryScalarInt(m_sCheckConnectionSql, 0);

                        if (psLastError == string.Empty)
                        {
                            m_bIsConnected = true;
                        }
                        else
                        {
                            m_bIsConnected = false;
                        }

                        //Check this because the connection can be open, but not active:
                        //Connection can die and the connection property still 'states' open
                        //By default the connection expires in 30-60 seconds
                        if (m_bIsConnected == false)
                        {

                            // Reconnection happens only on request; otherwise a failed probe just
                            // leaves the flag false.
                            if (vbTryToOpenIfClose)
                            {
                                Disconnect();
                                Connect();
                                m_bIsConnected = IsConnected();
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    m_sLastErr = err.Message;
                }

                return m_bIsConnected;
            }

            /// <summary>
            /// Creates a new query builder
            /// </summary>
            /// <returns></returns>
            public CRTUExport.CAccess.CQueryBuilter CreateQueryBuilter()
            {
                // Returns a new, empty builder on each call, so builders never share fields.
                return new CRTUExport.CAccess.CQueryBuilter();
            }

            /// <summary>
            /// Collects field and value pairs and turns them into UPDATE or INSERT text. Values are
            /// inserted verbatim, so text and dates must already be formatted, for example with
            /// CWriter.String, before AddField.
            /// </summary>
            [System.Serializable()]
            public class CQueryBuilter
            {
                /// <summary>
                /// Represents 1 field_name+field_value written in a given format for the query builder
                /// </summary>
                private class CValue
                {
                    /// <summary>
                    /// Name and preformatted value of one column.
                    /// </summary>
                    private string m_sField;
                    /// <summary>
                    /// The name of the Field
                    /// </summary>
                    /// <value></value>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public string psField
                    {
                        get { return m_sField; }
                        set { m_sField = value; }
                    }
                    private string m_sValue;
                    /// <summary>
                    /// The value of the field as to be put in the query
                    /// </summary>
                    /// <value></value>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public string psValue
                    {
                        get { return m_sValue; }
                        set { m_sValue = value; }
                    }

                    /// <summary>
                    /// New but empty
                    /// </summary>
                    /// <remarks></remarks>
                    public CValue()
                    {
                        m_sField = string.Empty;
                        m_sValue = string.Empty;
                    }

                    /// <summary>
                    /// New and setted
                    /// </summary>
                    /// <param name="vsName"></param>
                    /// <param name="vsValue"></param>
                    /// <remarks></remarks>
                    public CValue(string vsName, string vsValue)
                    {
                        m_sField = vsName;
                        m_sValue = vsValue;
                    }
                }

                /// <summary>
                /// Pairs kept in AddField order; both Create methods emit them in this order.
                /// </summary>
                private System.Collections.Generic.List<CRTUExport.CAccess.CQueryBuilter.CValue> m_asList = new System.Collections.Generic.List<CRTUExport.CAccess.CQueryBuilter.CValue>(0);

                /// <summary>
                /// Clear all items in the list
                /// </summary>
                /// <remarks></remarks>
                public void Clear()
                {
                    m_asList.Clear();
                }

                /// <summary>
                /// Add a set of field_name+field_value to vsName field
                /// </summary>
                /// <param name="vsName"></param>
                /// <param name="vsValue"></param>
                /// <remarks></remarks>
                public void AddField(string vsName, string vsValue)
                {
                    m_asList.Add(new CRTUExport.CAccess.CQueryBuilter.CValue(vsName, vsValue));
                }

                /// <summary>
                /// Generates an update sql query string from the elements added in AddField
                /// </summary>
                /// <param name="vsTable"></param>
                /// <returns></returns>
                /// <remarks></remarks>
                public string CreateUpdate(string vsTable)
                {
                    // Builds "Update <table> Set f1=v1,f2=v2" with no WHERE clause, which the
                    // caller must append; with no fields it returns an empty string. Example:
                    // fields ID=5 and TAG='A' on table RTU give "Update RTU Set ID=5,TAG='A'".
                    string sSql = string.Empty;

                    if (m_asList.Count == 0)
                    {
                        sSql = string.Empty;
                    }
                    else
                    {
                        sSql = "Update " + vsTable + " Set ";

                        foreach (CRTUExport.CAccess.CQueryBuilter.CValue o in m_asList)
                        {
                            sSql += o.psField + "=" + o.psValue + ",";
                        }

                        //Remove last comma
                        sSql = sSql.Substring(0, sSql.Length - 1);
                    }

                    return sSql;
                }

                /// <summary>
                /// Generates an insert sql query string from the elements added in AddField
                /// </summary>
                /// <param name="vsTable"></param>
                /// <returns></returns>
                /// <remarks></remarks>
                public string CreateInsert(string vsTable)
                {
                    // Builds "Insert into <table> (...) Values (...)" from the same list, and
                    // returns an empty string when there are no fields. Example: ID=5 and TAG='A'
                    // on table RTU give "Insert into RTU (ID,TAG )  Values (5,'A' ) ", with the
                    // extra spaces coming from the literal pieces.
                    string sSql = string.Empty;

                    if (m_asList.Count == 0)
                    {
                        sSql = string.Empty;
                    }
                    else
                    {
                        sSql = "Insert into " + vsTable;

                        //Fields
                        sSql += " (";
                        foreach (CRTUExport.CAccess.CQueryBuilter.CValue o in m_asList)
                        {
                            sSql += o.psField + ",";
                        }
                        //Remove last comma
                        sSql = sSql.Substring(0, sSql.Length - 1);
                        sSql += " ) ";

                        //Values
                        sSql += " Values (";
                        foreach (CRTUExport.CAccess.CQueryBuilter.CValue o in m_asList)
                        {
                            sSql += o.psValue + ",";
                        }
                        //Remove last comma
                        sSql = sSql.Substring(0, sSql.Length - 1);
                        sSql += " ) ";
                    }

                    return sSql;
                }
            }

            /// <summary>
            /// Class that helps Reading values from a datareader. It will manage null values
            /// id DB.It will reyurn the default value specified in this class (see each funtion)
            /// </summary>
            /// <remarks></remarks>
            public static class CReader
            {
                /// <summary>
                /// Manage integers with possible nulls. Returns 0 if null (default) 
                /// </summary>
                /// <param name="dr"></param>
                /// <param name="vsFieldName"></param>
                /// <returns></returns>
                /// <remarks></remarks>
                static public int Int32(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    // The CReader helpers read a named column and substitute a default for DBNull.
                    // Each looks up the ordinal by name, and GetOrdinal throws
                    // IndexOutOfRangeException for an unknown name. Int32 returns 0 for NULL.
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetInt32(dr.GetOrdinal(vsFieldName));
                    }

                    return 0;
                }

                /// <summary>
                /// Returns an empty string for NULL.
                /// </summary>
                static public string String(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetString(dr.GetOrdinal(vsFieldName));
                    }

                    return string.Empty;
                }

                /// <summary>
                /// Returns false for NULL.
                /// </summary>
                static public bool Bool(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetBoolean(dr.GetOrdinal(vsFieldName));
                    }
                    else
                    {
                        return false;
                    }
                }

                /// <summary>
                /// Returns 0.0 for NULL; the column must really hold a double, because GetDouble
                /// does not convert.
                /// </summary>
                static public double Double(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetDouble(dr.GetOrdinal(vsFieldName));
                    }

                    return 0.0;
                }

                /// <summary>
                /// Returns 0 for NULL.
                /// </summary>
                static public Single Float(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetFloat(dr.GetOrdinal(vsFieldName));
                    }

                    return 0;
                }

                /// <summary>
                /// Returns the caller's reference value for NULL, so the caller chooses the
                /// placeholder, such as DateTime.MinValue.
                /// </summary>
                static public DateTime DateTimeForNull(System.Data.OleDb.OleDbDataReader dr, string vsFieldName, DateTime vdtReference)
                {
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetDateTime(dr.GetOrdinal(vsFieldName));
                    }
                    return vdtReference;
                }

                /// <summary>
                /// Returns 0 for NULL.
                /// </summary>
                static public Int64 Int64(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    if (!(dr.IsDBNull(dr.GetOrdinal(vsFieldName))))
                    {
                        return dr.GetInt64(dr.GetOrdinal(vsFieldName));
                    }

                    return 0;
                }

                static public byte[] Blob(System.Data.OleDb.OleDbDataReader dr, string vsFieldName)
                {
                    byte[] rabyTemp = null;

                    // Reads the whole value in two calls. GetBytes with a null buffer returns the
                    // total length, which sizes the array, and the second call copies that many
                    // bytes from offset 0.
                    rabyTemp = new byte[dr.GetBytes(dr.GetOrdinal(vsFieldName), 0, null, 0, int.MaxValue)];
                    dr.GetBytes(dr.GetOrdinal(vsFieldName), 0, rabyTemp, 0, rabyTemp.Length);

                    return rabyTemp;
                }
            }

            /// <summary>
            /// Class that helps writting values to a query, with the syntax of the database being used.
            /// It will create the right string to the query string.
            /// </summary>
            /// <remarks></remarks>
            public static class CWriter
            {
                //Change this constants if the syntax is different from the accepted defaults
                private const string TEXT_DELIMITER = "'";
                /// <summary>
                /// CWriter formats values as SQL literals. String puts the text between
                /// TEXT_DELIMITER quotes after doubling each quote inside, so it's becomes 'it''s',
                /// and a null argument throws on Replace. The number helpers use this "." as the
                /// decimal separator whatever the current culture.
                /// </summary>
                private const string NUMBER_DECIMAL_SEPARATOR = ".";

                /// <summary>
                /// The string needs to be between delimiters (single quotes for this). Also this funtion will
                /// scape others single quotes in the middle of the string, prevening sintax errors in the query
                /// </summary>
                /// <param name="vsString"></param>
                /// <returns></returns>
                /// <remarks></remarks>
                static public string String(string vsString)
                {
                    //The repleace cannot be done after this line. If things are changed, the initials stings will be writen with double quotes !
                    return TEXT_DELIMITER + vsString.Replace(TEXT_DELIMITER, new System.String(TEXT_DELIMITER.ToCharArray()[0], 2)) + TEXT_DELIMITER;
                }

                /// <summary>
                /// Returns its argument unchanged.
                /// </summary>
                static public string BlodFieldVar(string vsString)
                {
                    return vsString;
                }

                /// <summary>
                /// DateTime.MinValue becomes the literal null. Any other value is written in the
                /// sortable "s" pattern, yyyy-MM-ddTHH:mm:ss, between single quotes.
                /// </summary>
                static public string DateTimeNullForMinValue(DateTime vdtDateTime)
                {
                    if (vdtDateTime == System.DateTime.MinValue)
                    {
                        return Null();
                    }

                    //First I convert that value to a one creteria of yyyy-mm-ddTHH:MM:ss independently of the system settings
                    //Finally put the delimiter at the begin and the end of the expression
                    return TEXT_DELIMITER + vdtDateTime.ToString("s") + TEXT_DELIMITER;
                }

                /// <summary>
                /// Same as DateTimeNullForMinValue, with DateTime.MaxValue as the null marker.
                /// </summary>
                static public string DateTimeNullForMaxValue(DateTime vdtDateTime)
                {
                    if (vdtDateTime == System.DateTime.MaxValue)
                    {
                        return Null();
                    }

                    //First I convert that value to a one creteria of yyyy-mm-ddTHH:MM:ss independently of the system settings
                    //Finally put the delimiter at the begin and the end of the expression
                    return TEXT_DELIMITER + vdtDateTime.ToString("s") + TEXT_DELIMITER;
                }

                /// <summary>
                /// Same again, with the caller's reference value as the null marker; this overload
                /// passes the invariant format provider explicitly.
                /// </summary>
                static public string DateTimeNullFor(DateTime vdtDateTime, DateTime vdtReferenceValue)
                {
                    if (vdtDateTime == vdtReferenceValue)
                    {
                        return Null();
                    }

                    //First I convert that value to a one creteria of yyyy-mm-ddTHH:MM:ss independently of the system settings
                    //Finally put the delimiter at the begin and the end of the expression
                    return TEXT_DELIMITER + vdtDateTime.ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo) + TEXT_DELIMITER;
                }

                /// <summary>
                /// Always quoted, with no null marker.
                /// </summary>
                static public string DateTime(DateTime vdtDateTime)
                {
                    return TEXT_DELIMITER + vdtDateTime.ToString("s") + TEXT_DELIMITER;
                }

                /// <summary>
                /// true becomes 1 and false 0; Boolean below behaves identically.
                /// </summary>
                static public string Bool(bool vbValue)
                {
                    if (vbValue == true)
                    {
                        return "1";
                    }

                    return "0";
                }

                static public string Boolean(bool vbValue)
                {
                    if (vbValue == true)
                    {
                        return "1";
                    }

                    return "0";
                }

                /// <summary>
                /// Plain integer text, so 42 gives 42.
                /// </summary>
                static public string Int32(int vnNumber)
                {
                    return vnNumber.ToString();
                }

                /// <summary>
                /// int.MinValue becomes the literal null, and any other number its text.
                /// </summary>
                static public string Int32NullForMinValue(int vnNumber)
                {
                    if (vnNumber == int.MinValue)
                    {
                        return "null";
                    }

                    return vnNumber.ToString();
                }

                /// <summary>
                /// int.MaxValue becomes the literal null, and any other number its text.
                /// </summary>
                static public string Int32NullForMaxValue(int vnNumber)
                {
                    if (vnNumber == int.MaxValue)
                    {
                        return "null";
                    }

                    return vnNumber.ToString();
                }

                static public string Int64(Int64 vnNumber)
                {
                    return vnNumber.ToString();
                }

                /// <summary>
                /// The unquoted SQL keyword null, used by the date and number helpers as their null
                /// marker.
                /// </summary>
                static public string Null()
                {
                    return "null";
                }

                static public string Long(Int64 vlNumber)
                {
                    return vlNumber.ToString();
                }

                /// <summary>
                /// Formats with the current culture, then normalises: group separators are removed
                /// first and the culture's decimal separator is replaced by ".". Where "," marks
                /// decimals and "." marks groups, 1234.5 becomes "1234,5", is unchanged by the
                /// removal and ends as "1234.5". The order matters, because removing the group
                /// separator after the replacement would delete the new decimal point in that
                /// culture.
                /// </summary>
                static public string Double(double vdNumber)
                {
                    string sNumber = vdNumber.ToString();

                    //Need to be usable with international settings
                    sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
                    sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NUMBER_DECIMAL_SEPARATOR);

                    return sNumber;
                }

                /// <summary>
                /// NaN is replaced by vdDefault before formatting, so NaN with a default of 0 gives
                /// "0".
                /// </summary>
                static public string DoubleForNaN(double vdNumber, double vdDefault)
                {
                    string sNumber;

                    if (double.IsNaN(vdNumber))
                    {
                        sNumber = Double(vdDefault);
                    }
                    else
                    {
                        sNumber = Double(vdNumber);
                    }

                    return sNumber;
                }

                /// <summary>
                /// NaN becomes the literal null; any other value goes through Double.
                /// </summary>
                static public string DoubleNullForNaN(double vdNumber)
                {
                    string sNumber;

                    if (double.IsNaN(vdNumber))
                    {
                        sNumber = "null";
                    }
                    else
                    {
                        sNumber = Double(vdNumber);
                    }

                    return sNumber;
                }

                /// <summary>
                /// Single counterpart of Double, with the same separator handling in the same
                /// order.
                /// </summary>
                static public string Single(Single vdNumber)
                {
                    string sNumber = vdNumber.ToString();

                    //Need to be usable with international settings
                    sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
                    sNumber = sNumber.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NUMBER_DECIMAL_SEPARATOR);

                    return sNumber;
                }
            }
        }
        #endregion
    }
}
