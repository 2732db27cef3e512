/*
 * Keeps queued configuration jobs in one of two table layouts, chosen by isOmnia(). One is a
 * networked table keyed by server device id and revision that also stores JSON comm-layer
 * properties; the other is a local SERVER_JOBS table. Static methods list jobs for a user, cancel
 * a device's pending jobs and insert a new job under the next free ID. Instance methods first load
 * a device's newest pending job into fields through GetPending, then append step rows and change
 * state using the loaded nID. SmsTool splits strings of the form code||||payload into a command
 * code and its text.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Timers;
using System.Web;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Reflection;



namespace Configuratore {
    /// <summary>
    /// One job row. OmniaDB_GetJobs or GetPending fill its fields, and InsertStep and UpdateStato
    /// later write them back.
    /// </summary>
    [Serializable]
    public class Server_Job {
        /// <summary>
        /// Stored as a small integer in the STATO column. NEW and SMS_TO_SEND count as pending when
        /// loading and cancelling, and UpdateStato can also move a row out of OUTGOING.
        /// </summary>
        public enum STATO : byte
        {
            NEW = 0, STEP = 1, SUCCESS = 2, CANCEL = 4, SMS_TO_SEND = 10, OUTGOING = 20,
            WAIT = 3,       // kept out of the job list, which shows NEW as IN_ATTESA
            DONE = SUCCESS  // concluso
        }
        
        /// <summary>
        /// Both stay at -2 until GetPending or OmniaDB_GetJobs copies real values; InsertStep
        /// writes whatever is held here.
        /// </summary>
        public   long omnia_id = -2;
        public   int omnia_revision = -2;
        
        public CManager.DeviceMainInfo.HWV hwDev = CManager.DeviceMainInfo.HWV.AQL;
        /// <summary>
        /// Zero means no job is loaded, and UpdateStato(STATO) then writes nothing.
        /// </summary>
        public int nID;
        public int nIDDevice;
        /// <summary>
        /// Comes from the TIPO column; on the networked layout, values above 255 are cut to 255
        /// when read.
        /// </summary>
        public CommandCFG.VERSO nTipo;

        public int OPTMASK;

        public string RTU = "";
        /// <summary>
        /// Deserialized from JSONDATA by GetPending and serialized back by InsertStep; when it is
        /// null, the text "{}" is stored instead.
        /// </summary>
        public MBroker.commlayers_properties prop_CL;

        public STATO stato;
        public string commento;
        public DateTime dataora = DateTime.UtcNow;

        /// <summary>
        /// Every method connects it on demand when IsConnected() is false before querying.
        /// </summary>
        private CSQLGlobal m_clsDBManager;

        /// <summary>
        /// Uses the caller's manager object, so this job and the caller share one connection.
        /// </summary>
        public Server_Job(ref CSQLGlobal m_clsDBManager ) {
            this.m_clsDBManager = m_clsDBManager;
            nID = 0;
            nIDDevice = 0;
            nTipo = CommandCFG.VERSO.NONE;
        }

        /// <summary>
        /// Creates a separate manager; OmniaDB_GetJobs builds each listed job this way, so every
        /// row gets its own instance.
        /// </summary>
        public Server_Job() {
            m_clsDBManager = new CSQLGlobal();
            nID = 0;
            nIDDevice = 0;
            nTipo = CommandCFG.VERSO.NONE;
        }

        /// <summary>
        /// Returns an empty list when isOmnia() is false and, unlike the other methods, does not
        /// call Connect. Users with a negative idOverland or at level USER see every job; other
        /// users see only jobs whose device is in an rtu row whose area matches a UTENTE_RETE row
        /// for their id. The LEFT JOIN keeps jobs with no matching device and gives them RTU '' and
        /// HWV 0.
        /// </summary>
        public static System.Collections.Generic.List<Server_Job> OmniaDB_GetJobs(ref CSQLGlobal m_clsDBManager,MBroker.User usr) {
            System.Collections.Generic.List<Server_Job> ar_L_Server_JobsOmnia = new System.Collections.Generic.List<Server_Job>();


            if (m_clsDBManager.isOmnia()) {
                string sSELECT;
                if (usr.idOverland < 0 || usr.level == MBroker.User.LIV.USER) {
                    sSELECT = "SELECT s.*,  ";
                    sSELECT += " COALESCE(d.CP_tag, '') AS RTU,";
                    sSELECT += " COALESCE(d.CP_HWV, 0) AS HWV";
                    sSELECT += " FROM t_f_server_jobs_rnb as s LEFT OUTER JOIN t_f_device_rnb as d";
                    sSELECT += " ON s.id_dev_srv = d.id and d.revision = s.revision";
                    // This condition sits in the ON clause, so a device at AQL or above does not
                    // drop the job; the job just reads RTU '' and HWV 0.
                    sSELECT += " and d.CP_HWV < " + CSQLGlobalDataReader.CWriter.Int32((int)CManager.DeviceMainInfo.HWV.AQL);
                    sSELECT += " ORDER BY DATAORA DESC";
                } else {
                    // UTENTI SU RETE --> STRUTTURA iniziale generale con tutte le richieste
                    sSELECT = "select ku.* from (";
                    sSELECT += "SELECT s.*,  ";
                    sSELECT += " COALESCE(d.CP_tag, '') AS RTU,";
                    sSELECT += " COALESCE(d.CP_HWV, 0) AS HWV";
                    sSELECT += " FROM t_f_server_jobs_rnb as s LEFT OUTER JOIN t_f_device_rnb as d";
                    sSELECT += " ON s.id_dev_srv = d.id and d.revision = s.revision ";
                    sSELECT += " and d.CP_HWV < " + CSQLGlobalDataReader.CWriter.Int32((int)CManager.DeviceMainInfo.HWV.AQL);
                    sSELECT += " ) as ku ";// - filtro idOverland dal rtu/utente_rete;
                                           // filtaggio effettuato qui sotto
                    sSELECT += " , rtu as r,UTENTE_RETE as ur where (r.OMNIA_ID = id_dev_srv and r.ID_AREA = ur.ID_RETE and " +
                                    "id_utente = " + usr.idOverland.ToString()+") ORDER BY DATAORA DESC ";
                }


                // Rows arrive newest DATAORA first, and the list keeps that order.
                CSQLGlobalDataReader reader = m_clsDBManager.Query(sSELECT, -1);

                while (reader.Read()) {
                    Server_Job s = new Server_Job();
                    s.nID = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ID_JOB");
                    try {
                        // Any read error other than out-of-memory is ignored, leaving stato at its
                        // default value NEW.
                        s.stato = (STATO)(byte)CSQLGlobalDataReader.CReader.Int32(reader, "STATO");
                    } catch (OutOfMemoryException) {
                        Logger.CheckOutOfMemory();
                    } catch {
                    }
                    // A null DATAORA becomes DateTime.MinValue, which sorts as the oldest date.
                    s.dataora = CSQLGlobalDataReader.CReader.DateTimeForNull(reader, "DATAORA", new DateTime());

                    // devono comparire SEMPRE gli RTU
                    s.RTU = CSQLGlobalDataReader.CReader.String(reader, "RTU");


                    s.commento = CSQLGlobalDataReader.CReader.String(reader, "COMMENTO");
                    s.OPTMASK = (int)CSQLGlobalDataReader.CReader.Int32(reader, "OPTMASK");
                    s.omnia_id = CSQLGlobalDataReader.CReader.Int32(reader, "id_dev_srv");
                    s.omnia_revision = (int)CSQLGlobalDataReader.CReader.Int32(reader, "revision");
                    try {
                        // On error hwDev keeps its AQL default; rows with no matching device read
                        // HWV 0 through the COALESCE.
                        s.hwDev = (CManager.DeviceMainInfo.HWV)(int)CSQLGlobalDataReader.CReader.Int32(reader, "HWV");
                    } catch (OutOfMemoryException) {
                        Logger.CheckOutOfMemory();
                    } catch {
                    }


                    try {
                        // TIPO above 255 is cut to 255. For example, InsertJob stores 261 for Tipo
                        // NONE with command 6, and this line reads it back as 255, so the command
                        // number is lost.
                        s.nTipo = (CommandCFG.VERSO)(byte)(CSQLGlobalDataReader.CReader.Int32(reader, "TIPO") > 255 ? 255 : CSQLGlobalDataReader.CReader.Int32(reader, "TIPO"));
                    } catch (OutOfMemoryException) {
                        Logger.CheckOutOfMemory();
                    } catch {
                    }

                    ar_L_Server_JobsOmnia.Add(s);
                }
                // The reader is released only after every row has been read.
                reader.Close();
                reader.Dispose();
            }

            return ar_L_Server_JobsOmnia;
        }

        /// <summary>
        /// Loads the newest pending job for the device and returns its type. Pending means NEW or
        /// SMS_TO_SEND, and only the first row of the descending ID_JOB order is read. With no row,
        /// nID is set to 0 and nTipo to NONE, but OPTMASK, prop_CL and the ids from any earlier
        /// call are kept.
        /// </summary>
        public CommandCFG.VERSO GetPending(int nDEV, long omnia_iddev, int omnia_rev) {

            if (!m_clsDBManager.IsConnected()) {
                m_clsDBManager.Connect();
            }


            if (m_clsDBManager.isOmnia()) {
                string sSELECT = "SELECT * FROM t_f_server_jobs_rnb";
                // On the networked layout, a row must match the local device id, the server device
                // id and the revision all at once.
                sSELECT += " where ID_DEV_rnb=" + CSQLGlobalDataReader.CWriter.Int32(nDEV);
                sSELECT += " AND (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.NEW) +
                          " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.SMS_TO_SEND) + ")";
                sSELECT += " and id_dev_srv = " + CSQLGlobalDataReader.CWriter.Long(omnia_iddev) +
                    " and revision = " + CSQLGlobalDataReader.CWriter.Int32(omnia_rev);
                sSELECT += " ORDER BY ID_JOB desc";


                CSQLGlobalDataReader reader = m_clsDBManager.Query(sSELECT, -1);
                int count = 0;
                if (reader.Read()) {
                    try {
                        nID = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ID_JOB");
                        nTipo = (CommandCFG.VERSO)(byte)(CSQLGlobalDataReader.CReader.Int32(reader, "TIPO") > 255 ? 255 : CSQLGlobalDataReader.CReader.Int32(reader, "TIPO"));
                        OPTMASK = (int)CSQLGlobalDataReader.CReader.Int32(reader, "OPTMASK");
                        nIDDevice = nDEV;
                        
                        omnia_id = omnia_iddev;
                        omnia_revision = omnia_rev;
                    
                        // If JSONDATA fails to parse, the failure is logged and prop_CL keeps its
                        // previous value.
                        try {
							prop_CL = (MBroker.commlayers_properties)JsonConvert.DeserializeObject( CSQLGlobalDataReader.CReader.String(reader, "JSONDATA" ), new MBroker.commlayers_properties().GetType() );
                        } catch (OutOfMemoryException) {
                            Logger.CheckOutOfMemory();
                        } catch {
                            Logger.Log( "GetPending Omnia - NO PROP CL -  dev " + omnia_iddev.ToString() + "/" + omnia_rev.ToString(),"");
                        }
                    } catch (OutOfMemoryException) {
                        Logger.CheckOutOfMemory();
                    } catch (Exception ex) {
                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    }
                    count++;

                } else {
                    Logger.Log("GetPending Omnia - NO ROWS -  dev "+omnia_iddev.ToString()+"/"+omnia_rev.ToString(),"");
                    nID = 0;
                    nIDDevice = nDEV;
                    nTipo = CommandCFG.VERSO.NONE;
                }
                reader.Close();
                reader.Dispose();
            }

            else {
                // The local layout has no revision or JSON column; nIDDevice is read back from the
                // row, and TIPO is read as Int16 without the 255 cap.
                string sSELECT = "SELECT * FROM SERVER_JOBS";
                sSELECT += " where ID_DEVICE=" + CSQLGlobalDataReader.CWriter.Int32(nDEV);
                sSELECT += " AND (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.NEW) +
                          " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.SMS_TO_SEND) + ")";
                sSELECT += " ORDER BY ID_JOB desc";

                CSQLGlobalDataReader reader = m_clsDBManager.Query(sSELECT, -1);
                int count = 0;
                if (reader.Read()) {
                    nID = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ID_JOB");
                    nIDDevice = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ID_DEVICE");
                    nTipo = (CommandCFG.VERSO)(byte)CSQLGlobalDataReader.CReader.Int16(reader, "TIPO");
                    OPTMASK = (int)CSQLGlobalDataReader.CReader.Int32(reader, "OPTMASK");
                    count++;

                } else {
                    nID = 0;
                    nIDDevice = nDEV;
                    nTipo = CommandCFG.VERSO.NONE;
                }
                reader.Close();
                reader.Dispose();
            }

            return nTipo;
        }

        /// <summary>
        /// Adds a new row with the same ID_JOB as the loaded job, so one job id collects several
        /// rows, one per step. It relies on GetPending having set nID, the device ids and OPTMASK
        /// beforehand. Errors are logged and not thrown.
        /// </summary>
        public void InsertStep(string sCommento) {

            string sINSERT = string.Empty;

            if (!m_clsDBManager.IsConnected()) {
                m_clsDBManager.Connect();
            }

            if (m_clsDBManager.isOmnia()) {

                sINSERT += "INSERT INTO t_f_server_jobs_rnb ";
                sINSERT += "( ID_job,id_dev_srv,revision,id_dev_rnb,tipo,stato,commento,dataora,optmask,JSONDATA)";
                sINSERT += " VALUES ( ";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int64(omnia_id) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(omnia_revision) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(nIDDevice) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int16((byte)nTipo) + ",";
                // The value 1 is STATO.STEP. UpdateStato only changes rows in NEW, SMS_TO_SEND or
                // OUTGOING, so step rows keep this state.
                sINSERT += CSQLGlobalDataReader.CWriter.Int16(1) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, sCommento) + ",";
                // The third argument follows isMysql() here, while the local branch always passes
                // false.
                sINSERT += CSQLGlobalDataReader.CWriter.DateTime(DateTime.UtcNow, true, m_clsDBManager.isMysql());
                sINSERT += "," + CSQLGlobalDataReader.CWriter.Int32(OPTMASK);
                if (prop_CL != null) {
                    sINSERT += "," + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, JsonConvert.SerializeObject(prop_CL));
                } else {
                    sINSERT += "," + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, "{}");
                }


                sINSERT += " ) ";

            } else {

                sINSERT += "Insert into SERVER_JOBS (ID_JOB,ID_DEVICE,TIPO,";
                sINSERT += "STATO,COMMENTO,DATAORA, OPTMASK) Values(";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(nIDDevice) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int16((byte)nTipo) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int16(1) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, sCommento) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.DateTime(DateTime.UtcNow, true, false);
                sINSERT += "," + CSQLGlobalDataReader.CWriter.Int32(OPTMASK);
                sINSERT += ") ";
            }

            try {
                m_clsDBManager.ExecuteNonQuery(sINSERT);
            } catch (OutOfMemoryException) {
                Logger.CheckOutOfMemory();
            } catch (Exception ex) {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Does nothing when no job is loaded (nID 0). Passing -10 leaves out the device filter, so
        /// every row with this ID_JOB in an updatable state changes.
        /// </summary>
        public void UpdateStato(STATO Stato) {
            if (nID != 0)
                UpdateStato(ref m_clsDBManager, Stato, nID, -10 );
        }

        /// <summary>
        /// Sets every NEW or SMS_TO_SEND row of the server device to CANCEL, whatever its revision
        /// or local device id, and returns the number of rows changed. The local layout changes
        /// nothing and returns 0. Exceptions are not caught here and reach the caller.
        /// </summary>
        public static int UpdateStato_CancellaVecchi(ref CSQLGlobal m_clsDBManager, long id_omnia ) {
            // cancella i vecchi job pendenti
            string sUPDATE = string.Empty;

            if (!m_clsDBManager.IsConnected()) {
                m_clsDBManager.Connect();
            }

            if (m_clsDBManager.isOmnia()) {
                sUPDATE += "Update t_f_server_jobs_rnb set STATO="
                    + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.CANCEL);
                sUPDATE += " where ";
                sUPDATE += " (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.NEW) +
                             " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.SMS_TO_SEND) + ")";
                sUPDATE += " and id_dev_srv = " + CSQLGlobalDataReader.CWriter.Int64(id_omnia);
                return m_clsDBManager.ExecuteNonQuery(sUPDATE);
            }
            return 0;
        }

        /// <summary>
        /// Changes only rows still in NEW, SMS_TO_SEND or OUTGOING, so rows already in SUCCESS,
        /// CANCEL or STEP keep their state. Returns the number of rows changed, or 0 after a logged
        /// error.
        /// </summary>
        public static int UpdateStato(ref CSQLGlobal m_clsDBManager, STATO stato, int nid, long id_omnia = -10 ) {
            string sUPDATE = string.Empty;

            if (!m_clsDBManager.IsConnected()) {
                m_clsDBManager.Connect();
            }

            if (m_clsDBManager.isOmnia()) {
                sUPDATE += "Update t_f_server_jobs_rnb set STATO="
                    + CSQLGlobalDataReader.CWriter.Int16((byte)stato);
                sUPDATE += " where ID_JOB=" + CSQLGlobalDataReader.CWriter.Int32(nid);
                sUPDATE += " and (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.NEW) +
                              " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.SMS_TO_SEND) +
                              " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.OUTGOING) + ")";
                // -10 is the "no filter" marker; the local branch ignores id_omnia entirely.
                if (id_omnia != -10) {
                    sUPDATE += " and id_dev_srv = " + CSQLGlobalDataReader.CWriter.Int64(id_omnia);
                }
            } else {
                sUPDATE += "Update SERVER_JOBS set STATO="
                    + CSQLGlobalDataReader.CWriter.Int16((byte)stato);
                sUPDATE += " where ID_JOB=" + CSQLGlobalDataReader.CWriter.Int32(nid);
                sUPDATE += " and (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.NEW) +
                              " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.SMS_TO_SEND) +
                              " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.OUTGOING) + ")";
            }

            try {
                return m_clsDBManager.ExecuteNonQuery(sUPDATE);
            } catch (OutOfMemoryException) {
                Logger.CheckOutOfMemory();
                return 0;
            } catch (Exception ex) {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return 0;
            }
        }

        /// <summary>
        /// Cancels older pending jobs for omnia_id, then inserts the new job under the largest
        /// ID_JOB plus one, read in the same statement; for example, a largest id of 41 gives the
        /// new job 42, and an empty table gives 1. Because cancelling comes first, the new row is
        /// the only pending job for that server device. Returns false when the insert fails.
        /// </summary>
        public static bool InsertJob(
			ref CSQLGlobal m_clsDBManager, 
			int nIDDevice, long omnia_id, int omnia_revision,
			CommandCFG.VERSO Tipo, STATO Stato, string sCommento, int OPTMASK, MBroker.commlayers_properties prop_CL = null, int command = 0)
		{


            string sINSERT = string.Empty;

            if (!m_clsDBManager.IsConnected()) {
                m_clsDBManager.Connect();
            }

            // Update da NEW / SMS_TO_SEND a CANCEL di tutte le richieste vecchie
            UpdateStato_CancellaVecchi( ref m_clsDBManager, omnia_id );
            

            // The largest ID_JOB is read by the INSERT itself, so two clients adding jobs at the
            // same time cannot both take the same id; on SQL Server the hints keep the rows read
            // locked until the row is inserted.
            string sLock = m_clsDBManager.GetSQLType() == CSQLGlobal.TypeDB.SqlClient ? " WITH (UPDLOCK, HOLDLOCK)" : "";


            if (m_clsDBManager.isOmnia()) {

                sINSERT += "INSERT INTO t_f_server_jobs_rnb ";
                sINSERT += "( ID_job,id_dev_srv,revision,id_dev_rnb,tipo,stato,commento,dataora,optmask,JSONDATA)";
                sINSERT += " SELECT ";
                sINSERT += "COALESCE(MAX(ID_JOB), 0) + 1,";
                sINSERT += CSQLGlobalDataReader.CWriter.Int64(omnia_id) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(omnia_revision) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(nIDDevice) + ",";
                // When Tipo is NONE, the command number is stored above 255; for example, command
                // 6 gives 261. The local branch stores only (byte)Tipo.
                sINSERT += CSQLGlobalDataReader.CWriter.Int16( (Tipo == CommandCFG.VERSO.NONE ? (255 + command) : ((byte)Tipo)) ) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int16((byte)Stato) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, sCommento) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.DateTime(DateTime.UtcNow, true, m_clsDBManager.isMysql());
                sINSERT += "," + CSQLGlobalDataReader.CWriter.Int32(OPTMASK);
				if (prop_CL != null) {
					sINSERT += "," + CSQLGlobalDataReader.CWriter.String( ref m_clsDBManager, JsonConvert.SerializeObject( prop_CL ) );
				} else {
					sINSERT += "," + CSQLGlobalDataReader.CWriter.String( ref m_clsDBManager, "{}" );
				}
				
                sINSERT += " FROM t_f_server_jobs_rnb" + sLock;

            } else {
                sINSERT += "Insert into SERVER_JOBS (ID_JOB,ID_DEVICE,TIPO,";
                sINSERT += "STATO,COMMENTO,DATAORA,OPTMASK) Select ";
                sINSERT += "COALESCE(MAX(ID_JOB), 0) + 1,";
                sINSERT += CSQLGlobalDataReader.CWriter.Int32(nIDDevice) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int16((byte)Tipo) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.Int16((byte)Stato) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, sCommento) + ",";
                sINSERT += CSQLGlobalDataReader.CWriter.DateTime(DateTime.UtcNow, true, false);
                sINSERT += "," + CSQLGlobalDataReader.CWriter.Int32(OPTMASK);
                sINSERT += " FROM SERVER_JOBS" + sLock;
            }

            try {
                // The manager logs a failed statement and returns -1 instead of throwing.
                if (m_clsDBManager.ExecuteNonQuery(sINSERT) < 0)
                    return false;
            } catch (OutOfMemoryException) {
                Logger.CheckOutOfMemory();
            } catch (Exception ex) {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }

            return true;
        }


    }

	/// <summary>
	/// Holds an option and up to five parameter strings, plus static helpers that read command
	/// strings.
	/// </summary>
	public class SmsTool {
		/// <summary>
		/// Sits between the numeric command code and the configuration text.
		/// </summary>
		public const string SEP_COMMAND = "||||"; // valore previsto quando c'è un comando  CODICE||||stringa di cfg

		public TypeCommand nSmsOption;


		public string sSmsParam1;
		public string sSmsParam2;
		public string sSmsParam3;
		public string sSmsParam4;
		public string sSmsParam5;
		public string comNum ;


		/// <summary>
		/// Numeric codes taken from the part before the separator. NONE (-1) is what
		/// getCommandfromstring returns when it cannot read one.
		/// </summary>
		public enum ClProtocol_COMMAND : int {
			CANCELLA_RTU = 3, // rimasto per retrocompatibilità
			INCOMING_IP = 4,
			INCOMING_URL = 5,
			FIRMWARE_UPD = 6,
			INIT_BATT_1 = 7,
			INIT_BATT_2 = 8,
			READPOINTER_SET = 10,

			CONFIG_CAMPAIGN = 20,
			DO_INC_CALL = 21,
			CONIF_CAMP_INC_CALL = 22,
			READ_CAMPAIGN = 30,
			ABORT = 80,
			NONE = -1
		}

		public enum TypeCommand : int {
			NONE = -1,
			UPGRADEFW = 0,
			INBOUNDGPRS = 2,
			SETBATT1 = 3,
			SETBATT2 = 4,
			INBOUNDURL = 200
		}

		/// <summary>
		/// Only READ_CAMPAIGN waits for a reply from the device.
		/// </summary>
		public static bool isCommandRequireResponse( ClProtocol_COMMAND command ) {
			if ( command == ClProtocol_COMMAND.READ_CAMPAIGN ) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Splits on the separator and needs exactly two pieces. For example, "20||||abc" gives
		/// CONFIG_CAMPAIGN with outstr "abc", while "20||||a||||b" or a string with no separator
		/// gives NONE with outstr empty. str must not be null, because Split runs outside the try.
		/// The enum cast does not check for a defined member, so "99||||x" returns 99.
		/// </summary>
		static public ClProtocol_COMMAND getCommandfromstring( string str, out string outstr ) {
			outstr = string.Empty;
			ClProtocol_COMMAND cmd = ClProtocol_COMMAND.NONE;
			string[] pieces = str.Split( new string[] { SEP_COMMAND }, StringSplitOptions.None );
			if ( pieces.Length == 2 ) {
				try {
					cmd = ( ClProtocol_COMMAND )Configuratore.SimulateVal.Val( pieces[ 0 ] );
					outstr = pieces[ 1 ];
				} catch ( OutOfMemoryException ) {
					Logger.CheckOutOfMemory();
				} catch {
				}
			}
			// A failed number parse is swallowed, leaving cmd as NONE and outstr empty.
			return cmd;
		}
	}
}
