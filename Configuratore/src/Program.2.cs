/*
 * Starts the configurator: it allows one running instance, picks and connects the main database (a
 * SQL Server Compact .sdf file or a SQL Server connection), and lets the user find or create a
 * database file when the connection fails. It then updates that database's schema, runs an
 * occasional update check and opens the main window. Static fields on Program hold the shared
 * state the rest of the application reads: the connection managers, the active database name and
 * its config folder, the global settings and the device type catalog. The device catalog must be
 * filled before checkDBTable, because the hardware backfill reads it. CSQLGlobal hides whether a
 * manager is SqlClient or SqlCe by switching on its TypeDB on every call.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Configuratore.Properties;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Reflection;
using Importazione;
using Configuratore;
using MultiLang;
using System.Threading;
using Microsoft.Win32;
using Microsoft.VisualBasic;

namespace Configuratore
{
    static class Program
    {
        /// <summary>
        /// In-memory copy of the global settings; each field is stored as one row of IMPOSTAZIONI,
        /// keyed by NOME, with the value in the SEPARATORE column.
        /// </summary>
        public class GBLSettings
        {
            public string sCOMMPORT;
            public string sRTUGEN;
            public bool bSHOWMSG;
            public string sLanguage;
            public int nLanguage;
            public bool bAttivaEsportCentro;
            public string server_smtp_host;
            public string server_smtp_port;
            public string server_smtp_SSL;
            public string server_smtp_from;
            public string server_smtp_contenuto_email;
            public string server_smtp_oggetto_email;
            public string server_smtp_password;
    
            public string pSeparatoreCSV;
            public string pSeparatoreDecimale;
            public string sCOMMLAYER;
            public int Dispositivi;
            /// <summary>
            /// Compared with the current time at startup to decide whether to check for updates,
            /// and saved as the ToBinary value written as a decimal string.
            /// </summary>
            public DateTime lastUpdate = new DateTime(2013, 12, 18);

            /// <summary>
            /// Writes every field through updateSql, one UPDATE per setting; nLanguage is not among
            /// them. Booleans are stored as "True" or "False" and Dispositivi as its decimal text.
            /// These are UPDATEs only, so a setting whose NOME row does not already exist changes
            /// zero rows and is silently not saved.
            /// </summary>
            public void updateAll()
            {
                updateSql("COMPORT", sCOMMPORT);
                updateSql("RTUGEN", sRTUGEN);
                updateSql("SHOWMSG", bSHOWMSG.ToString());
                updateSql("Language", sLanguage);
                updateSql("AttivaEsportCentro", bAttivaEsportCentro.ToString());
                updateSql("server_smtp_host", server_smtp_host);
                updateSql("server_smtp_port", server_smtp_port);
                updateSql("server_smtp_SSL", server_smtp_SSL);
                updateSql("server_smtp_from", server_smtp_from);
                updateSql("server_smtp_contenuto_email", server_smtp_contenuto_email);
                updateSql("server_smtp_oggetto_email", server_smtp_oggetto_email);
                updateSql("server_smtp_password", server_smtp_password);
                updateSql("COLONNA_CSV", pSeparatoreCSV);
                updateSql("DECIMALE", pSeparatoreDecimale);
                updateSql("COMMLAYER", sCOMMLAYER);
                updateSql("Dispositivi", Dispositivi.ToString());
                updateSql("lastUpdate", lastUpdate.ToBinary().ToString());

            }
            /// <summary>
            /// Field-by-field copy; every field is a string, bool, int or DateTime, so changing the
            /// copy's fields never touches the original.
            /// </summary>
            public GBLSettings clone()
            {
                GBLSettings obj = new GBLSettings();

                obj.sCOMMPORT = sCOMMPORT;
                obj.sRTUGEN = sRTUGEN;
                obj.bSHOWMSG = bSHOWMSG;
                obj.sLanguage = sLanguage;
                obj.nLanguage = nLanguage;
                obj.bAttivaEsportCentro = bAttivaEsportCentro;
                obj.server_smtp_host = server_smtp_host;
                obj.server_smtp_port = server_smtp_port;
                obj.server_smtp_SSL = server_smtp_SSL;
                obj.server_smtp_from = server_smtp_from;
                obj.server_smtp_contenuto_email = server_smtp_contenuto_email;
                obj.server_smtp_oggetto_email = server_smtp_oggetto_email;
                obj.server_smtp_password = server_smtp_password;
                obj.pSeparatoreCSV = pSeparatoreCSV;
                obj.pSeparatoreDecimale = pSeparatoreDecimale;
                obj.sCOMMLAYER = sCOMMLAYER;
                obj.Dispositivi = Dispositivi;
                obj.lastUpdate = lastUpdate;
                return obj;
            }

            /// <summary>
            /// Builds the UPDATE by concatenation: null becomes an empty string and each single
            /// quote is doubled so it stays inside the SQL literal. For example nome "A'B" becomes
            /// WHERE NOME = 'A''B'. The statement goes to m_clsDBManager, so it targets whichever
            /// database is active when the call is made.
            /// </summary>
            public static void updateSql(string nome, string value)
            {
                string sqlCmd3 = String.Empty;
                sqlCmd3 = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + (value ?? String.Empty).Replace("'", "''") + "'";
                sqlCmd3 += " WHERE NOME = '" + (nome ?? String.Empty).Replace("'", "''") + "' ";
                m_clsDBManager.ExecuteNonQuery(sqlCmd3);
            }

        }
       
        public static bool bDebug;
        /// <summary>
        /// Single settings instance shared across the application; updateAll and updateSql persist
        /// it to the active database.
        /// </summary>
        public static GBLSettings gblSet = new GBLSettings();
        /// <summary>
        /// Paths to existing .rnbw files passed on the command line, collected at the start of
        /// Main.
        /// </summary>
        public static List<String> xmlSimleSource = new List<string>();
        public static List<CManager.ImportDev> xmlImportDev = new List<CManager.ImportDev>();

        #region vecchie Variabili membro di Program

        // variabili gestione DB
        static bool bICompactEditionSqlCE = false;
        /// <summary>
        /// Kept in a static field so the named mutex stays reachable, and held, for as long as the
        /// process runs.
        /// </summary>
        static System.Threading.Mutex instanceMutex;
        /// <summary>
        /// Main database manager. It is replaced when the user selects or creates a database, so
        /// code must read this field each time rather than keep an earlier reference.
        /// </summary>
        public static CSQLGlobal m_clsDBManager;
        /// <summary>
        /// Starts as the configured connection string. When it names an .sdf file, Main rewrites it
        /// into a full Data Source path under the user's application data folder.
        /// </summary>
        public static string m_strConnPUBB = Settings.Default.ConnString; 
        public static CSQLGlobal m_SuperVisor;  
        public static CSQLGlobal m_SuperVisorTMP;
        public static string m_strNomeDB;
    
        /// <summary>
        /// User application data folder plus "\Configuratore\"; it is set only when the startup
        /// connection string names an .sdf file.
        /// </summary>
        public static string path;
        public static RAC rac;
        public static List<String> usedPublicIP;
        public static List<Int32> usedIdRtu;
        public static List<String> usedName;
        /// <summary>
        /// Per-database folder derived from the database file name, for example C:\Dati\Rete.sdf
        /// gives C:\Dati\Rete\.
        /// </summary>
        public static String pathConfig;
        /// <summary>
        /// Full path of the database actually in use; pathConfig is derived from it.
        /// </summary>
        public static String sNuovoDBSelezionato;
        public static int ProcId;
        public static List<CManager.Device_Tipo> device_tipo;
        public static wcl.wclAPI m_wclAPI = null;
        #endregion

        #region Import di funzioni da dll esterne
        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);
        #endregion

        /// <summary>
        /// Windows Forms and the file and folder dialogs used here need a single-threaded
        /// apartment.
        /// </summary>
        [STAThread()]
        static void Main(string[] args)
        {
            #region Check is simulator file
            // Only arguments that contain ".rnbw" and name an existing file are kept; everything
            // else is ignored.
            foreach (string arg in args)
            {
                if (arg.Trim().Length > 0)
                {
                    if (arg.Contains(".rnbw") && File.Exists(arg))
                    {
                        xmlSimleSource.Add(arg);
                    }
                }
            }
            #endregion
            ProcId = Process.GetCurrentProcess().Id;

            #region Mutex istance and Connect to Database
            {
                bool bfirst;
                // The mutex is named after the product and requested as initially owned; bfirst
                // comes back false when another process already created it, and that second
                // instance then exits after the message.
                System.Threading.Mutex sm = new System.Threading.Mutex(true, Application.ProductName, out bfirst);
                instanceMutex = sm;
                if (!bfirst)
                {
                    String sMsg = Resources.The_Program +" "+ Application.ProductName +" "+ Resources._is_already_running;
                    MessageBox.Show(sMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A whitespace value makes the IsNullOrWhiteSpace test below fail unless something
                // assigns a real path in between.
                sNuovoDBSelezionato = " ";
                // A position greater than zero means the configured string names a SQL Server
                // Compact file; any other string is used as a SqlClient connection.
                if (m_strConnPUBB.IndexOf(".sdf") > 0)
                {
                    #region SetupDB
                    bICompactEditionSqlCE = true;
                    // Keeps everything up to and including ".sdf". For example "Rete.sdf;Persist
                    // Security Info=True;" gives m_strNomeDB "Rete.sdf".
                    m_strNomeDB = m_strConnPUBB.Substring(0, m_strConnPUBB.IndexOf(".sdf") + 4);
                    bDebug = false;
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Configuratore\\";
                    Logger.Log(MethodBase.GetCurrentMethod(), Resources.Avvio_programma_il_DB_in_confi + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Configuratore\\" + m_strNomeDB);
                    // Prefixes the application data folder to the whole configured string. A
                    // password entry is appended only if "Password" does not already appear, and
                    // no separator is added, so the setting has to end with ";" for the appended
                    // entry to stay separate.
                    m_strConnPUBB = "Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Configuratore\\" + m_strConnPUBB + (m_strConnPUBB.IndexOf("Password") > 0 ? "" : "Password=DB_PASSWORD;");
                    #endregion
                }
                // The manager type follows the startup string only; the managers rebuilt later for
                // user-chosen files reuse this same flag through pbICompactEditionSqlCE.
                m_clsDBManager = new CSQLGlobal(bICompactEditionSqlCE?CSQLGlobal.TypeDB.SqlCe:CSQLGlobal.TypeDB.SqlClient, m_strConnPUBB);
                m_SuperVisor = new CSQLGlobal(CSQLGlobal.TypeDB.SqlClient, Settings.Default.ConnStringSupervisor);
                m_SuperVisorTMP = new CSQLGlobal(CSQLGlobal.TypeDB.SqlClient, Settings.Default.ConnStringSupervisorTMP);

                CManager.CheckDB_Exist(); //tabelle db

                #region controllo uso di nuovi db
                // Switches to a database file only if sNuovoDBSelezionato holds a real existing
                // path; otherwise the active path is built from the folder and the file name found
                // above.
                if (string.IsNullOrWhiteSpace(sNuovoDBSelezionato) == false && File.Exists(sNuovoDBSelezionato))
                {
                    m_strNomeDB = sNuovoDBSelezionato;
                    m_strConnPUBB = "Data Source=" + sNuovoDBSelezionato + ";Persist Security Info=True;Password=DB_PASSWORD;";
                    m_clsDBManager = new CSQLGlobal(pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, m_strConnPUBB);
                }
                else
                {
                    sNuovoDBSelezionato = path + m_strNomeDB;
                } 
                #endregion

                #region Load setting
                // Visual styles and text rendering must be set before the first form is created,
                // and SelectLanguage is the first one.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The form is created only to run LoadSettingsAndShow and is disposed right after.
                SelectLanguage formTMP = new SelectLanguage();
                formTMP.LoadSettingsAndShow();
                formTMP.Dispose();
                formTMP = null;
                #endregion

	            #region Select Data From Folders
                // IsConnected is checked first so that an open connection is not closed and
                // reopened, since CSQLGlobal.Connect always disconnects before connecting.
                if (!m_clsDBManager.IsConnected() && !m_clsDBManager.Connect())
                {
                    bool bConnesso = false;
                    while (true)
                    {
                        // Cancel leaves the loop with bConnesso still false, which leads to the
                        // offer of a new database below.
                        if (MessageBox.Show(Resources.Database_non_trovato_seleziona, "RainBow", MessageBoxButtons.OKCancel) != DialogResult.OK) { break; }

                        OpenFileDialog openFileDialog1 = new OpenFileDialog();
                        openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        openFileDialog1.Filter = "DataBase|*.sdf";
                        openFileDialog1.Title = Resources.Seleziona_il_DataBase;
                        try
                        {
                            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                string ret = openFileDialog1.FileName;
                                ret.Replace("''", "");
                                CManager.UpdateINI(ret);

                                // The old manager is dropped only when the chosen file exists;
                                // otherwise the Connect below retries the same database as before.
                                if (File.Exists(ret))
                                {
                                    m_clsDBManager.Disconnect();

                                    m_strNomeDB = ret;
                                    m_strConnPUBB = "Data Source=" + ret + ";Persist Security Info=True;Password=DB_PASSWORD;";
                                    m_clsDBManager = new CSQLGlobal(pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, m_strConnPUBB);
                                    sNuovoDBSelezionato = m_strNomeDB;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while choosing or switching files is shown, and the loop
                            // continues with a connection attempt.
                            MessageBox.Show(ex.Message, Application.ProductName);
                        }

                        // Success ends the loop. Failure shows a message and asks the user again,
                        // so the loop ends only on a connection or a Cancel.
                        if (m_clsDBManager.Connect())
                        {
                            bConnesso = true;
                            break;
                        }
                        MessageBox.Show(Resources.Impossibile_accedere_al_databa);
                    }
                    string nuovoNome;
                    // When no database could be opened, the user may create one; if newDB fails
                    // too, Main returns and the application closes.
                    if (!bConnesso && !newDB(out nuovoNome)) { return; }
                }

                #endregion

                // Create Path of config active db
                pathConfig = sNuovoDBSelezionato.Substring(0, sNuovoDBSelezionato.IndexOf(".sdf")) + "\\";
                // pathConfig is the database path minus ".sdf", plus a backslash, so
                // sNuovoDBSelezionato must contain ".sdf" at this point. The folder is created if
                // it is missing.
                if (!Directory.Exists(pathConfig))
                {
                    Directory.CreateDirectory(pathConfig);
                }
            }
            #endregion

            // Catalog of the known device types. It has to be filled before checkDBTable, whose
            // hardware backfill loops over it.
            device_tipo = new List<CManager.Device_Tipo>();
            device_tipo.Clear();
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQL_MONITOR, "Aqualog Monitor", "Contoso Spa", Resources.RTU_per_reti_idriche, Resources.AqualogMon));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQL_T, "Aqualog T", "Contoso Spa", Resources.RTU_per_reti_idriche_ambienti_,Resources.Aqualog_T));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.G_LOG, "G-LOG", "Contoso Spa", "RTU per GRF", Resources.G_LOG));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB2, "StarBox 2", "Contoso S.p.A.", "RTU multipurpose", Resources.starbox2));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQL_MASTER, "Aqualog Master", "Contoso S.p.A.", "RTU multipurpose", Resources.AQUALOG_MASTER));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.G_MASTER, "Geologic Master", "Contoso S.p.A.", "RTU multipurpose", Resources.GEOLOGIC_Master));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SBSMART, "StarBox SMART", "Contoso S.p.A.", "RTU multipurpose", Resources._STARBOX_SMART));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQL_SMART, "Aqualog SMART", "Contoso S.p.A.", "RTU multipurpose", Resources.AQUALOG_SMART));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.G_SMART, "Geologic SMART", "Contoso S.p.A.", "RTU multipurpose", Resources._STARBOX_SMART));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.DEVISU, "DEVISU", "Contoso S.p.A.", "Display RTU multipurpose ", Resources.Devisu));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.G_LOG_PLUS, "G-LOG Plus", "Contoso S.p.A.", "RTU Gas Plant", Resources.G_LOG_PLUS));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG", "Contoso S.p.A.", "RTU Teltabex", Resources.TLOG));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB_URM, "SB URM", "Contoso S.p.A.", "RTU Contoso", Resources.starbox2));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.DEVISU_URM, "DEVISU URM", "Contoso S.p.A.", "RTU Contoso", Resources.Devisu));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.TANKLOG, "TANKLOG", "Contoso S.p.A.", "RTU Contoso", Resources.Cello));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.DEVISU_REPLICA, "DEVISU RReplica", "Contoso S.p.A.", "Display RTU", Resources.Devisu_RReplica));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO, "AQUALOG Cnt Demo", "Contoso S.p.A.", "Pressure control RTU", Resources.Aqlog_cnt));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQUALOG_PIQ2O, "AQUALOG PQ", "Contoso S.p.A.", "Pico Flow RTU", Resources.Piq2o));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.TL_GATEWAY, "TL GATEWAY", "Teltabex", "Gateway per TL", Resources.TL_gateway));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.PP_GAS, "PP GAS", "Contoso S.p.A.", "RTU Contoso", Resources.PPGas));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQUALOG_MON_CNT, "AQUALOG MON Cnt", "Contoso S.p.A.", "Pressure control RTU", Resources.AqualogMonCnt));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT, "AQUALOG T Cnt", "Contoso S.p.A.", "Pressure control RTU", Resources.AQUALOG_T_CNT));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.C_LOG_VV, "C-LOG VV", "Contoso S.p.A.", "Cathodic Protection Logger", Resources.C_log_VV));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.C_LOG_PS, "C-LOG PS", "Contoso S.p.A.", "Cathodic Protection Logger", Resources.C_log_PS));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.GENIUS3, "Genius 3", "Contoso S.p.A.", "Electronic Volume Converter", Resources.GENIUS3));
            device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQL_DISCOVERY, "Aqualog Discovery", "Contoso Spa", Resources.RTU_per_reti_idriche, Resources.AqualogDiscovery));
			
			// Runs the schema checks on whichever database was finally chosen.
			checkDBTable();
			
            #region Check Version and updates

            string vNameReal, vVremote, vNameRemote, pathWork;
            // Duration makes the gap absolute, so a stored time more than two days in the future
            // also triggers a check. For example, a last check three days ago gives TotalDays 3 >
            // 2.
            TimeSpan ts = DateTime.Now - gblSet.lastUpdate;
            if (ts.Duration().TotalDays > 2 && CUtility.CheckForInternetConnection())
            {
                pathWork = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (Update.checkVersion(out vNameReal, out vVremote, FileVersionInfo.GetVersionInfo(pathWork + "\\" + Path.GetFileName(Assembly.GetExecutingAssembly().Location)).FileVersion,
                                                File.Exists(pathWork + "\\ContosoUpdate.exe")? Update.FileVersionInfo_toString(FileVersionInfo.GetVersionInfo(pathWork + "\\ContosoUpdate.exe")) : "1.0.0.0", pathWork, out vNameRemote))
                {
                    // When a newer version is reported, lastUpdate is left unchanged, so the check
                    // runs again at the next start.
                    MessageBox.Show(Resources.Nuova_versione_presente + "\r\n" + Resources._Aggiornare_tramite_in_menu + " About-->Info & Update.", "Rainbow");
                }else{
                    gblSet.lastUpdate = DateTime.Now;
                }
            }
            // Written on every start, even when no check ran, so the stored value always matches
            // gblSet.
            GBLSettings.updateSql("lastUpdate", gblSet.lastUpdate.ToBinary().ToString());
            #endregion

            if(Settings.Default.controlIT){
                MessageBox.Show(Resources.Sono_stati_effettuati_dei_camb + "\r\n" + Resources.Controllare_menu + "File-->" + Resources.Impostazioni_generali, "Rainbow");
            }
            // Blocks on the main window's message loop until it closes.
            Application.Run(new Configurator());
        }

        /// <summary>
        /// Creates a database file from the template embedded in the resources and makes it the
        /// active database. It returns false on cancel at either prompt or on any exception, and
        /// true once the steps complete.
        /// </summary>
        public static bool newDB(out string newname)
        {
            newname = "";

            try
            {
                newname = Interaction.InputBox(Resources.Inserire_il_nome_del_nuovo_dat, Resources.Nuovo_Database, String.Empty);
                newname = newname.RemoveSpecialCharacters();
                // An empty name after the cleanup, including the empty string InputBox returns on
                // cancel, counts as a cancelled operation.
                if ((newname == null) || (newname == String.Empty))
                {
                    MessageBox.Show(Resources.Operazione_annullata);
                    return false;
                }

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.ShowNewFolderButton = true;
                fbd.SelectedPath = path;
                fbd.Description = Resources.Selezione_percorso_nuovo_datab;
                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                newname = fbd.SelectedPath + "\\" + newname;

                // Adds underscores until the name is free. For example, with Rete.sdf already
                // present the new file is Rete_.sdf, and with that present too it is Rete__.sdf.
                while (File.Exists(newname + ".sdf"))
                {
                    newname = newname + "_";
                }
                newname = newname + ".sdf";
                // FileMode.Create would overwrite a file, but the loop above has already picked a
                // name that is not in use.
                using (FileStream fs = new FileStream(newname, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(Resources.DataBase_sdf, 0, Resources.DataBase_sdf.Length);
                }
                
                if (File.Exists(newname))
                {
                    // The new manager is never explicitly connected here;
                    // CSQLGlobal.ExecuteNonQuery connects on first use, and that first use is
                    // checkDBTable below.
                    m_clsDBManager.Disconnect();
                    //cambio stringa di connessione
                    m_strNomeDB = newname;
                    sNuovoDBSelezionato = newname;
                    m_strConnPUBB = "Data Source=" + newname + ";Persist Security Info=True;Password=DB_PASSWORD;";
                    m_clsDBManager = new CSQLGlobal(pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, m_strConnPUBB);
					
                    // Saves the new path through CManager.UpdateINI, as Main does for a database
                    // picked in the file dialog.
                    CManager.UpdateINI(newname);
					
                    // Create Path of config active db
                    pathConfig = m_strNomeDB.Substring(0, m_strNomeDB.IndexOf(".sdf")) + "\\";
                    // Same derivation as in Main: the file path without ".sdf" plus a backslash
                    // gives the config folder, created if missing.
                    if (!Directory.Exists(pathConfig))
                    {
                        Directory.CreateDirectory(pathConfig);
                    }
                    
				// A freshly copied template still gets the same schema steps as an existing
				// database.
				checkDBTable();
				

                }
                MessageBox.Show(Resources.Operazione_completata, "Contoso S.p.A.");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Operazione_annullata0 + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Registers a file type under HKEY_CLASSES_ROOT: the extension key points to KeyName, and
        /// KeyName holds the description, the icon (index 0 of OpenWith) and open and edit
        /// commands. Writing under this root needs enough registry rights, or CreateSubKey throws.
        /// </summary>
        public static void SetAssociation(string Extension, string KeyName, string OpenWith, string FileDescription)
        {
            // CreateSubKey opens the key if it already exists, so a repeated call overwrites the
            // values instead of failing.
            RegistryKey s1 = Registry.ClassesRoot.CreateSubKey(Extension);
            s1.SetValue("", KeyName);

            RegistryKey s2 = Registry.ClassesRoot.CreateSubKey(KeyName);
            s2.SetValue("", FileDescription);
            using (RegistryKey kIcon = s2.CreateSubKey("DefaultIcon"))
                kIcon.SetValue("", "\"" + OpenWith + "\",0");
            RegistryKey s3 = s2.CreateSubKey("Shell");
            // The executable path and "%1" are quoted so paths with spaces reach the program as
            // single arguments; Main then reads the file path from args.
            using (RegistryKey kEdit = s3.CreateSubKey("edit"))
            using (RegistryKey kEditCmd = kEdit.CreateSubKey("command"))
                kEditCmd.SetValue("", "\"" + OpenWith + "\" \"%1\"");
            using (RegistryKey kOpen = s3.CreateSubKey("open"))
            using (RegistryKey kOpenCmd = kOpen.CreateSubKey("command"))
                kOpenCmd.SetValue("", "\"" + OpenWith + "\" \"%1\"");

            s1.Close();
            s2.Close();
            s3.Close();

            // A shell change notification sent after all keys are written, so Explorer picks up
            // the new association.
            SHChangeNotify(0x08000000, 0, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// Schema steps run at every start and after creating a database. Each step is guarded by a
        /// table or column existence check, so running them on a database already up to date does
        /// nothing.
        /// </summary>
        public static void checkDBTable()
        {
            CManager.CheckTableImpostazioniInternzionaliExist();
            CManager.DatiStorici.CheckTableStoriciCSVExist();
            CManager.CheckUmisDB();

            // Delete not used tables
            if (CManager.CheckTableExist("VARIABILE_TIPO"))
            {
                // Dropped whenever it is found.
                m_clsDBManager.ExecuteNonQuery("DROP TABLE VARIABILE_TIPO");
            }
            if (!CManager.CheckTableExist("SERVER_JOBS"))
            {
                // Created only if missing, with a composite primary key on ID_JOB and DATAORA, so
                // one job id can appear at several times.
                m_clsDBManager.ExecuteNonQuery("CREATE TABLE [SERVER_JOBS] (   [ID_JOB] int NOT NULL , [ID_DEVICE] int NOT NULL , [TIPO] smallint NOT NULL , [STATO] smallint DEFAULT 0 NOT NULL , [COMMENTO] nvarchar(1024) NULL, [DATAORA] datetime NOT NULL)");
                m_clsDBManager.ExecuteNonQuery("ALTER TABLE [SERVER_JOBS] ADD CONSTRAINT [PK__SERVER_JOBS__000000000000060A] PRIMARY KEY ([ID_JOB],[DATAORA])");
            }

			// destroy
            if (CManager.CheckTableExist("GRANDEZZE_FISICHE")){
                // GRANDEZZE_FISICHE acts as the marker for the whole group: when it is present,
                // all of these tables are dropped together.
                m_clsDBManager.ExecuteNonQuery("DROP TABLE GRANDEZZE_FISICHE");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE SENSORE");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE TIPI_SEGNALE");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE TIPI_SEGNALE_CANALI");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE TIPI_SEGNALE_SENSORE");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE DEVICE_TIPO");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE CANALI");
                m_clsDBManager.ExecuteNonQuery("DROP TABLE TRANSLATE\t\t\t");
            }
			
            if (!CManager.CheckColumnExist("variabile", "img"))
            {
                // Each column is added separately under its own check, so a database missing any
                // of them gets exactly the missing one.
                m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN img IMAGE NULL");
            }

            if (!CManager.CheckColumnExist("variabile", "lblGen1"))
            {
                m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN lblGen1 nvarchar(100) NULL,lblGen2 nvarchar(100) NULL,lblGen3 nvarchar(100) NULL,lblGen4 nvarchar(100) NULL");
            }
            if (!CManager.CheckColumnExist("variabile", "flags"))
            {
                m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN flags int NULL");
            }
            if (!CManager.CheckColumnExist("device", "hardware"))
            {
                // Existing devices get their hardware value from the catalog, matched on
                // ID_TIPO_DEVICE; this runs only on the start that adds the column.
                m_clsDBManager.ExecuteNonQuery("ALTER TABLE device ADD COLUMN hardware int NULL ");
                foreach (CManager.Device_Tipo dt in Program.device_tipo)
                {
                    m_clsDBManager.ExecuteNonQuery("update device set hardware = " + ((int)dt.gethwv()).ToString() + " where ID_TIPO_DEVICE = " + ((int)dt.ID).ToString());
                }
            }
			// BLOCKVAR.startingPadder marks this whole group. It is added near the end, so the
			// group runs once per database and is skipped from then on.
			if (!CManager.CheckColumnExist("BLOCKVAR", "startingPadder")){
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ALTER COLUMN descrizioneL1 nvarchar(500) NULL ");
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ALTER COLUMN descrizioneL2 nvarchar(500) NULL ");
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ALTER COLUMN descrizioneL2 nvarchar(500) NULL ");
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_PARAM_INT ALTER COLUMN value bigint NULL ");
				
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE ALTER COLUMN NUMERO_TELEFONO nvarchar(16) NULL ");
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_PARAM_STR ALTER COLUMN VALUE nvarchar(512) NULL ");

				

				
				if (!CManager.CheckColumnExist("variabile", "ALMPRIORITY")){
					// NOT NULL with DEFAULT (0) lets the column be added to a table that already
					// has rows, which get 0.
					m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN ALMPRIORITY int NOT NULL DEFAULT (0)");
				}
				// NUM_COL guards both blocks columns, which are added together.
				if (!CManager.CheckColumnExist("blocks", "NUM_COL")){
					m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ADD COLUMN NUM_COL int NOT NULL DEFAULT (0)");
					m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ADD COLUMN START_SPECIAL int NOT NULL DEFAULT (0)");
				}
				
				m_clsDBManager.ExecuteNonQuery("ALTER TABLE BLOCKVAR ADD COLUMN startingPadder nvarchar(16) NULL");
				// DEVICE_LOG is created inside the same one-time group, so it is not checked for
				// on its own.
				String s = String.Empty;
				s += "CREATE TABLE [DEVICE_LOG]";
				s += "(";
				s += "\t[ID_DEVICE] [int] NOT NULL ,";
				s += "\t[codicelog] [int] NOT NULL ,";
				s += "\t[DATAORA] [datetime] NOT NULL ,";
				s += "\t[LOGM] [nvarchar](1024) NOT NULL ";
				s += ");";
				m_clsDBManager.ExecuteNonQuery(s);
			}
        }
        /// <summary>
        /// Saves a new COM port only if the trimmed text differs from the current one and the user
        /// confirms. The row is updated first and gblSet second; answering No leaves both
        /// unchanged.
        /// </summary>
        public static void setComPort(TextBox txtCOM)
        {
            if (txtCOM.Text.Trim() != gblSet.sCOMMPORT)
            {
                if (MessageBox.Show(Resources.Impostare_questa_seriale_come_, Resources.Porta_seriale0, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string sqlCmd2 = string.Empty;
                    sqlCmd2 = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + txtCOM.Text.Trim().Replace("'", "''") + "'";
                    sqlCmd2 += " WHERE NOME = 'COMPORT' ";
                    m_clsDBManager.ExecuteNonQuery(sqlCmd2);

                    gblSet.sCOMMPORT = txtCOM.Text.Trim();
                }
            }
        }
        /// <summary>
        /// Read-only view of the SQL CE flag set at startup; it picks the manager type whenever the
        /// database is switched.
        /// </summary>
        public static bool pbICompactEditionSqlCE
        {
            get
            {
                return bICompactEditionSqlCE;
            }
        }
        /// <summary>
        /// Returns the vpnkey01 subfolder of the config folder, with a trailing backslash, or an
        /// empty string when either folder is missing. Directory.Exists returns false for a null
        /// pathConfig, so callers test for the empty string.
        /// </summary>
        public static String sVPNFilePath()
        {
            if (Directory.Exists(pathConfig))
            {
                if (Directory.Exists(pathConfig + "vpnkey01\\"))//esiste il file vpn 
                {
                    return (pathConfig + "vpnkey01\\");
                }
                else
                {
                    return String.Empty;
                }
            }
            return String.Empty;
        }
    }
    /// <summary>
    /// One front for SqlClient and SqlCe access: the constructor creates the matching manager and
    /// each method casts it back according to type.
    /// </summary>
    [Serializable]
    public class CSQLGlobal
    {
        /// <summary>
        /// Holds a CSqlDBManager or a CSqlCEManager, decided by type; the parameterless constructor
        /// leaves it unset.
        /// </summary>
        private object dbManager;
        private SqlCeDataReader CeReader;
        private SqlDataReader DbReader;

        public enum TypeDB
        {
            SqlClient = 0,
            SqlCe = 1,
        }
        /// <summary>
        /// Defaults to SqlClient (0) when no value is set.
        /// </summary>
        private TypeDB type;

        public CSQLGlobal() { }

        public CSQLGlobal(TypeDB typeDb, string m_strConn)
        {
            type = typeDb;
            newDB(m_strConn);
        }
        private void newDB(String m_strConn)
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    dbManager = new CSqlDBManager(m_strConn);
                    break;
                case TypeDB.SqlCe:
                    dbManager = new CSqlCEManager(m_strConn);
                    break;
            }
        }
        public bool IsConnected()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).IsConnected();

                case TypeDB.SqlCe:
                    return ((CSqlCEManager)dbManager).IsConnected();

                default:
                    return false;
            }
        }
        /// <summary>
        /// Any open connection is closed first, so every call reopens the connection.
        /// </summary>
        public bool Connect()
        {
            if (IsConnected())
            {
                Disconnect();
            }
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).Connect();

                case TypeDB.SqlCe:
                    return ((CSqlCEManager)dbManager).Connect();

                default:
                    return false;
            }
        }
        public string getLastErr()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).getLastErr();

                case TypeDB.SqlCe:
                    return ((CSqlCEManager)dbManager).getLastErr();

                default:
                    return "";
            }
        }
        public void Disconnect()
        {
            switch (type)
            {
                case TypeDB.SqlClient:
                    ((CSqlDBManager)dbManager).Disconnect();
                    break;

                case TypeDB.SqlCe:
                    ((CSqlCEManager)dbManager).Disconnect();
                    break;
            }

        }
        /// <summary>
        /// Connects on demand before running, so callers do not need to call Connect first; -1 is
        /// returned only for an unknown type.
        /// </summary>
        public Int32 ExecuteNonQuery(string vsSql)
        {
            if (!IsConnected())
            {
                Connect();
            }
            switch (type)
            {
                case TypeDB.SqlClient:
                    return ((CSqlDBManager)dbManager).ExecuteNonQuery(vsSql);

                case TypeDB.SqlCe:
                    return ((CSqlCEManager)dbManager).ExecuteNonQuery(vsSql);

                default:
                    return -1;
            }

        }

        /// <summary>
        /// Unlike ExecuteNonQuery this does not connect first. The reader is stored in a field and
        /// passed by reference to the wrapper, and each new Query replaces the stored reader of
        /// that type.
        /// </summary>
        public CSQLGlobalDataReader Query(string vsSql)
        {
            CSQLGlobalDataReader csqlg;
            switch (type)
            {
                case TypeDB.SqlClient:
                    DbReader = ((CSqlDBManager)dbManager).Query(vsSql);
                    csqlg = new CSQLGlobalDataReader(ref DbReader);
                    return csqlg;

                case TypeDB.SqlCe:
                    CeReader = ((CSqlCEManager)dbManager).Query(vsSql);
                    csqlg = new CSQLGlobalDataReader(ref CeReader);
                    return csqlg;

                default:
                    return null;
            }

        }

    }
}
