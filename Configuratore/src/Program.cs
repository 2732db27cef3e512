/*
 * Starts the desktop configurator. It clears a leftover update folder, reads the command-line
 * arguments and allows one process per user session. It then picks and opens the SQL Server
 * Compact configuration database, upgrades its schema, optionally checks for a newer release and
 * runs the main form. The database path comes from FileINI.xml in the per-user folder through
 * CheckDBinFileIni_Exist into sNuovoDBSelezionato. TrySwitchSqlCeDatabaseWithMutex then takes a
 * named mutex for that path and may redirect the session to a temporary compare copy, and
 * setStrConnAndclsDbManager rebuilds the shared m_clsDBManager. All state is static, so
 * checkDBTable, newDB and the settings setters act on whichever database was switched to last, and
 * exit handlers hooked first in Main release the compare copy and its mutex.
 */
using MultiLang;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using static Configuratore.CManager;
using Renci.SshNet.Sftp;

namespace Configuratore
{
    /// <summary>
    /// Static class that holds the process-wide state: the active database manager and its
    /// connection string, the folders derived from the chosen database, the device type catalogue,
    /// and the mutexes and temporary-copy paths behind the one-instance-per-database policy.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Shell notification import that SetAssociation calls after rewriting registry keys, so
        /// Explorer picks up the new icon and open commands.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);
        /// <summary>
        /// Main sets this to false in the SQL CE branch. While true, it enables the timed read in
        /// CheckDbPathSpeedisOk, keeps GetUserPath and GetRoamingPath on the per-user folder, and
        /// shows a message after the main form closes.
        /// </summary>
        public static bool bDebug;
        /// <summary>
        /// Manager for the active configuration database. setStrConnAndclsDbManager replaces the
        /// instance on every switch, so read this field each time instead of keeping a reference to
        /// an older object.
        /// </summary>
        public static CSQLGlobal m_clsDBManager;
        /// <summary>
        /// This field and the next are built in Main from the two supervisor connection strings in
        /// settings; nothing in this class connects them.
        /// </summary>
        public static CSQLGlobal m_SuperVisor;
        public static CSQLGlobal m_SuperVisorTMP;
        /// <summary>
        /// Database file name, taken from the connection string at startup and replaced with a full
        /// path by every switch; newDB derives pathConfig from it.
        /// </summary>
        public static string m_strNomeDB;
        /// <summary>
        /// Folder named Configuratore under roaming application data, with a trailing backslash.
        /// FileINI.xml, the default database and the default per-device folders sit beneath it.
        /// Only the SQL CE branch of Main assigns it.
        /// </summary>
        public static string path;
        public static RAC rac;
        public static List<string> usedPublicIP;
        public static List<int> usedIdRtu;
        public static List<string> usedName;
        /// <summary>
        /// Folder named after the database file without its .sdf extension, with a trailing
        /// backslash. For example, D:\Nets\plant.sdf gives D:\Nets\plant\. It is created on demand
        /// and sVPNFilePath looks inside it.
        /// </summary>
        public static string pathConfig;
        /// <summary>
        /// Path of the database to open. It starts as a single space, which every
        /// IsNullOrWhiteSpace test here treats as unset. It is loaded from FileINI.xml and
        /// rewritten on every switch.
        /// </summary>
        public static string sNuovoDBSelezionato;
        /// <summary>
        /// Text of the remoteDB node in FileINI.xml, read only when that node exists.
        /// </summary>
        public static string sRemoteDB;
        /// <summary>
        /// Set to true by CopyinLocal and to false by UpdateinRemote.
        /// </summary>
        public static bool copiedLocal;
        /// <summary>
        /// Id of the current process, captured once in Main.
        /// </summary>
        public static int ProcId;
        /// <summary>
        /// Sorted catalogue of device models, filled in Main before any database work because
        /// checkDBTable reads it to backfill the hardware column.
        /// </summary>
        public static List<CManager.Device_Tipo> device_tipo;
        public static bool SILENT = false;
        public static GBLSettings gblSet = new GBLSettings();
        public static bool isWeb = false;
        /// <summary>
        /// Paths of .rnbw files passed on the command line that existed at startup.
        /// </summary>
        public static List<string> xmlSimleSource = new List<string>();
        /// <summary>
        /// Units the main window reads from those files once it shows, then adds one by one.
        /// </summary>
        public static List<ImportDev> xmlImportDev = new List<ImportDev>();
        /// <summary>
        /// Becomes true when the configured connection string names an .sdf file. It decides the
        /// CSQLGlobal kind and whether the per-database mutex policy applies. Other classes read it
        /// through pbICompactEditionSqlCE.
        /// </summary>
        private static bool bICompactEditionSqlCE = false;
        /// <summary>
        /// Starts as the raw setting. Main turns it into a full Data Source string, and
        /// setStrConnAndclsDbManager rebuilds it for every chosen file.
        /// </summary>
        public static String m_strConnPUBB = Properties.Settings.Default.ConnString;
        public static wcl.wclAPI m_wclAPI = null;
        /// <summary>
        /// Set from the command line; when true, Main skips the online version check and only shows
        /// a notice.
        /// </summary>
        public static bool offlineMe = false;
        /// <summary>
        /// Loaded from settings in Main before the main form opens.
        /// </summary>
        public static bool PrintOnFile = true;
        /// <summary>
        /// Named mutex this process owns for the open database. It is released and replaced on
        /// every switch and released by both cleanup paths.
        /// </summary>
        static Mutex s_appDbMutex = null;
        /// <summary>
        /// Session-wide mutex named after the product; whether this process created it decides
        /// whether startup continues.
        /// </summary>
        static Mutex s_legacyAppMutex = null;
        /// <summary>
        /// Machine-wide mutex with the same name under Global\, stored only when this process
        /// created it.
        /// </summary>
        static Mutex s_globalAppMutex = null;
        /// <summary>
        /// True when the session mutex already existed but the machine-wide one was new or could
        /// not be made; it forces the compare-copy path in TrySwitchSqlCeDatabaseWithMutex.
        /// </summary>
        static bool s_legacyInstanceRunning = false;
        /// <summary>
        /// True when the session mutex already existed; TrySwitchSqlCeDatabaseWithMutex reads it to
        /// decide whether to offer a compare copy after the database mutex fails.
        /// </summary>
        static bool s_appInstanceRunning = false;
        /// <summary>
        /// This field and the next hold the temporary compare copy and the folder beside it with
        /// the same base name. Both are null outside compare mode.
        /// </summary>
        static string s_tempCompareDbPath = null;
        static string s_tempCompareDbDir = null;
        /// <summary>
        /// Compare-mode flag, 1 while a temporary copy is the active database. It is an int so
        /// Interlocked can read and swap it atomically, and the swap to 0 lets the cleanup run at
        /// most once.
        /// </summary>
        static int s_cleanupTempCompareDb = 0;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static private void Main(string[] args)
        {
            // Ensure we always get a chance to remove the temporary compare copy even if shutdown is not graceful.
            HookCleanupCompareTempDb();
            // The outer try logs through Logger any exception from startup or from the main form's
            // message loop, and then lets Main return, which ends the process.
            try
            {
                // Removes the FileForUpdate folder next to the executable. Failures such as locked
                // files are ignored so that startup still continues.
                try
                {
                    if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\FileForUpdate"))
                    {
                        System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\FileForUpdate\", true);
                    }
                }
                catch { }

                Cursor.Current = Cursors.WaitCursor;

                //Read params
                offlineMe = false;
                // Both tests are substring matches. Any argument containing .rnbw that names an
                // existing file is queued in xmlSimleSource, so C:\a\x.rnbw.bak also qualifies.
                // Any argument containing offlineMe turns off the version check.
                foreach (String arg in args)
                {
                    if (arg.Trim().Length > 0)
                    {
                        if (arg.Contains(".rnbw"))
                        {
                            if (File.Exists(arg))
                                xmlSimleSource.Add(arg);
                        }
                        if (arg.Contains("offlineMe"))
                            offlineMe = true;
                    }
                }
                ProcId = System.Diagnostics.Process.GetCurrentProcess().Id;

                // Process mutex: only one instance of the program may run.
                bool createdLegacyMutex;
                // Without a prefix the name lives in the current session's namespace. When the
                // mutex already exists, the initiallyOwned flag has no effect and this thread does
                // not own it.
                s_legacyAppMutex = new Mutex(true, Application.ProductName, out createdLegacyMutex);

                // Preferred app-level mutex: Global mutex based on app id (excludes configurations/databases).
                bool createdGlobalMutex = true;
                try
                {
                    bool createdNewGLOBALAPP;
                    // The Global\ prefix makes the name visible across sessions. The handle is
                    // kept only when this process created it; otherwise it is disposed at once so
                    // another process keeps sole use of the name.
                    Mutex gm = new Mutex(true, "Global\\" + Application.ProductName, out createdNewGLOBALAPP);
                    createdGlobalMutex = createdNewGLOBALAPP;
                    if (createdGlobalMutex)
                        s_globalAppMutex = gm;
                    else
                    {
                        // Don't hold the global handle if it's already owned by another process.
                        try { gm.Dispose(); } catch { }
                        s_globalAppMutex = null;
                    }
                }
                catch
                {
                    // If Global\ mutex is unavailable (rare), fall back to legacy mutex.
                    createdGlobalMutex = true;
                    s_globalAppMutex = null;
                }

                // Both flags come only from the two creation results. The session flag mirrors
                // whether the session mutex already existed. The legacy flag needs the session
                // mutex to exist while the machine-wide one was new or could not be created.
                s_appInstanceRunning = !createdLegacyMutex;
                s_legacyInstanceRunning = (!createdLegacyMutex) && createdGlobalMutex;

                Cursor.Current = Cursors.Default;
                // The cursor is reset first so the message shows a normal pointer. Returning here
                // skips every database step.
                if (!createdLegacyMutex)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.The_Program + " " + Application.ProductName + " " + Configuratore.Properties.Resources._is_already_running, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                //try to detect ms sql  database connstring 

                sNuovoDBSelezionato = " ";
                // The test needs .sdf after position 0. For example, a setting that begins
                // Rainbow.sdf;Persist Security Info=True; gives m_strNomeDB Rainbow.sdf and a Data
                // Source of the Configuratore folder followed by the whole setting text.
                if (m_strConnPUBB.IndexOf(".sdf", StringComparison.InvariantCultureIgnoreCase) > 0)
                {
                    bICompactEditionSqlCE = true;
                    //estraggo nome db
                    m_strNomeDB = m_strConnPUBB.Substring(0, m_strConnPUBB.IndexOf(".sdf", StringComparison.InvariantCultureIgnoreCase) + 4);
                    bDebug = false;
                    // The per-user folder is created here because FileINI.xml, the default
                    // database and newDB all expect it to exist.
                    path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Configuratore\\";

                    if (!System.IO.Directory.Exists(path))
                        System.IO.Directory.CreateDirectory(path);
                    Logger.Log(MethodBase.GetCurrentMethod(), Properties.Resources.Avvio_programma_il_DB_in_confi + System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Configuratore\\" + m_strNomeDB);
                    // The folder is prefixed onto the setting, so the setting must begin with the
                    // file name. A password clause is appended only when the word Password does
                    // not appear after position 0.
                    m_strConnPUBB = "Data Source=" + System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Configuratore\\" + m_strConnPUBB + (m_strConnPUBB.IndexOf("Password") > 0 ? "" : "Password=DB_PASSWORD;");
                }

                // When controlIT is set, the stored settings are upgraded and saved here. The same
                // flag later shows the changed-settings notice just before the main form opens.
                if (Properties.Settings.Default.controlIT)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.Save();
                }

                // Appended for both database kinds after the branch above. For SQL Server Compact
                // the size is in megabytes.
                m_strConnPUBB += "Max Database Size=2048;";

                //rainbow
                m_clsDBManager = new CSQLGlobal(bICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, m_strConnPUBB);
                m_SuperVisor = new CSQLGlobal(CSQLGlobal.TypeDB.SqlClient, Properties.Settings.Default.ConnStringSupervisor);
                m_SuperVisorTMP = new CSQLGlobal(CSQLGlobal.TypeDB.SqlClient, Properties.Settings.Default.ConnStringSupervisorTMP);

                //read settings

                PrintOnFile = Properties.Settings.Default.PrintOnFile;
                Cursor.Current = Cursors.Default;
                // Fills sNuovoDBSelezionato from FileINI.xml, or creates that file with blank
                // entries on first run. A malformed file throws into the outer catch.
                CheckDBinFileIni_Exist();
                Cursor.Current = Cursors.WaitCursor;

                // A remembered file that still exists becomes the active database. Otherwise the
                // default file in the per-user folder is assumed (path plus m_strNomeDB), even if
                // that file does not exist yet.
                if (!String.IsNullOrWhiteSpace(sNuovoDBSelezionato) && File.Exists(sNuovoDBSelezionato))
                {
                    m_strNomeDB = sNuovoDBSelezionato;
                    setStrConnAndclsDbManager(m_strNomeDB);
                }
                else
                {
                    sNuovoDBSelezionato = path + m_strNomeDB;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Cursor.Current = Cursors.Default;
                SelectLanguage fLanguage = new SelectLanguage();
                fLanguage.LoadSettingsAndShow();
                fLanguage.Dispose();

                //SQL CE multi-instance policy:
                //must check available DB (and ask user) AFTER language selection dialog has closed,
                //and BEFORE opening CSQLGlobal/DB selection and connecting.
                // A file that does not exist yet (the first start) is not switched to: the
                // connect below then fails and the user selects a database or creates a new one.
                if (bICompactEditionSqlCE && File.Exists(sNuovoDBSelezionato))
                {
                    string chosen;
                    // A false result ends startup without opening anything. It happens when the
                    // user declines a compare copy, or when no mutex could be taken.
                    if (!TrySwitchSqlCeDatabaseWithMutex(sNuovoDBSelezionato, allowCompareCopy: true, out chosen))
                        return;

                    // chosen differs from the request when a compare copy was made. pathConfig is
                    // derived from it further down and then points at the copy's companion folder,
                    // which the cleanup deletes together with the copy.
                    sNuovoDBSelezionato = chosen;
                    m_strNomeDB = chosen;
                }

                //device_tipo
                device_tipo = new List<Device_Tipo>();
                device_tipo.Clear();
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_MONITOR, "Aqualog Monitor", "Contoso Ltd.", Properties.Resources.RTU_per_reti_idriche, Properties.Resources.AqualogMon, "AqualogMon"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_T, "Aqualog T", "Contoso Ltd.", Properties.Resources.RTU_per_reti_idriche_ambienti_, Properties.Resources.Aqualog_T, "Aqualog_T"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.G_LOG, "G-LOG", "Contoso Ltd.", "RTU per GRF", Properties.Resources.G_LOG, "G_LOG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SB2, "StarBox 2", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.starbox2, "starbox2"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_MASTER, "Aqualog Master", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.AQUALOG_MASTER, "AQUALOG_MASTER"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.G_MASTER, "Geologic Master", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.GEOLOGIC_Master, "GEOLOGIC_Master"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SBSMART, "StarBox SMART", "Contoso Ltd.", "RTU multipurpose", Properties.Resources._STARBOX_SMART, "_STARBOX_SMART"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_SMART, "Aqualog SMART", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.AQUALOG_SMART, "AQUALOG_SMART"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.G_SMART, "Geologic SMART", "Contoso Ltd.", "RTU multipurpose", Properties.Resources._STARBOX_SMART, "_STARBOX_SMART"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.DEVISU, "DEVISU", "Contoso Ltd.", "Display RTU multipurpose ", Properties.Resources.Devisu, "Devisu"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.G_LOG_PLUS, "G-LOG Plus", "Contoso Ltd.", "RTU Gas Plant", Properties.Resources.Glog_plus_Contenitore_1, "Glog_plus_Contenitore"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.TLOG, "TLOG", "Contoso Ltd.", "RTU Teltabex", Properties.Resources.TLOG, "TLOG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SB_URM, "SB Pump Control", "Contoso Ltd.", "RTU Contoso", Properties.Resources.starbox2, "starbox2"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.DEVISU_URM, "DEVISU Pump Control", "Contoso Ltd.", "RTU Contoso", Properties.Resources.Devisu_Aqualogic, "Devisu_Aqualogic"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.TANKLOG, "TANKLOG", "Contoso Ltd.", "RTU Contoso", Properties.Resources.Cello, "Cello"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.DEVISU_REPLICA, "DEVISU RReplica", "Contoso Ltd.", "Display RTU", Properties.Resources.Devisu_RReplica, "Devisu_RReplica"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO, "Aqualog Cnt Demo", "Contoso Ltd.", "Pressure control RTU", Properties.Resources.Aqlog_cnt , "Aqlog_cnt"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQUALOG_PIQ2O, "Aqualog PQ", "Contoso Ltd.", "Pico Flow RTU", Properties.Resources.Piq2o, "Piq2o"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.TL_GATEWAY, "TL GATEWAY", "Teltabex", "Gateway per TL", Properties.Resources.TL_gateway, "TL_gateway"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.PP_GAS, "PP GAS", "Contoso Ltd.", "RTU Contoso", Properties.Resources.PPGas, "PPGas"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQUALOG_MON_CNT, "Aqualog MON Cnt", "Contoso Ltd.", "Pressure control RTU", Properties.Resources.AqualogMonCnt, "AqualogMonCnt"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQUALOG_T_CNT, "Aqualog T Cnt", "Contoso Ltd.", "Pressure control RTU", Properties.Resources.AQUALOG_T_CNT, "AQUALOG_T_CNT"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.C_LOG_VV, "CP-LOG VV", "Contoso Ltd.", "Cathodic Protection Logger", Properties.Resources.C_log_VV, "C_log_VV"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.C_LOG_PS, "CP-LOG PS", "Contoso Ltd.", "Cathodic Protection Logger", Properties.Resources.C_log_PS, "C_log_PS"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GENIUS3, "Genius 3", "Contoso Ltd.", "Electronic Volume Converter", Properties.Resources.GENIUS3, "GENIUS3"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_DISCOVERY, "Aqualog Discovery", "Contoso Ltd.", Properties.Resources.RTU_per_reti_idriche, Properties.Resources.AqualogDiscovery, "AqualogDiscovery"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.DEVISU_VIRTUALIZER, "DEVISU VIRTUALIZER", "Contoso Ltd.", "RTU multipurpose for remote Display", Properties.Resources._STARBOX_SMART, "_STARBOX_SMART"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GLOG_SLIM, "G-LOG Slim", "Contoso Ltd.", "RTU Contoso", Properties.Resources.Glogslim, "Glogslim"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GENIUS_SLIM, "Genius Slim", "Contoso Ltd.", "RTU & Electronic Volume Converter", Properties.Resources.GeniusSlim, "GeniusSlim"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.DEVISU_PLUS, "DEVISU PLUS", "Contoso Ltd.", "RTU Contoso", Properties.Resources.DevisuPlus, "DevisuPlus"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SBSMART_PLUS, "SMART PLUS", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.SMARTPLUS, "SMARTPLUS"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SBSMART_URM, "SMART Pump Control", "Contoso Ltd.", "RTU multipurpose", Properties.Resources._STARBOX_SMART, "_STARBOX_SMART"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQUALOG_PIQPlus, "Aqualog PQ+", "Contoso Ltd.", "Pico+ Flow RTU", Properties.Resources.Piq2oPlus, "Piq2oPlus"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GENIUS_PPM, "Genius MP", "Contoso Ltd.", "RTU Point Pressure Logger", Properties.Resources.Glogslim, "Glogslim"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.PE_LOG, "EP Log", "Contoso Ltd.", "Event Pressure Logger", Properties.Resources.PE_LOG, "PE_LOG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_DEVISU, "Aqualog DEVISU", "Contoso Ltd.", "Display RTU multipurpose ", Properties.Resources.Devisu, "Devisu"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQL_MON_PLUS, "Aqualog Monitor PLUS", "Contoso Ltd.", Properties.Resources.RTU_per_reti_idriche, Properties.Resources.AqualogMon, "AqualogMon"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GLOG_AW, "GLOG-AW", "Contoso Ltd.", "Air Watt RTU", Properties.Resources.GLog_AW, "GLog_AW"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.CP4_LOG, "CP4-LOG", "Contoso Ltd.", "Cathodic Protection Logger", Properties.Resources.cp4_log, "cp4_log"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.AQUALOG_AW, "Aqualog-AW", "Contoso Ltd.", Properties.Resources.RTU_per_reti_idriche, Properties.Resources.Aqualog_AW, "Aqualog_AW"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.PQEVO, "Aqualog PQ EVO", "Contoso Ltd.", "Pico Flow EVO RTU", Properties.Resources.PQEVO, "PQEVO"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SBSMART_ITG, "StarBox SMART ITG", "Contoso Ltd.", "RTU multipurpose", Properties.Resources._STARBOX_SMART_ITG, "_STARBOX_SMART_ITG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.SB2_ITG, "StarBox 2 ITG", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.starbox2_ITG, "starbox2_ITG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.PQEVO_THOR, "Aqualog Diana", "Contoso Ltd.", "Pico Pressure Logger HT", Properties.Resources.Aqualog_Diana, "Aqualog_Diana"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GLOG_EVO, "G-LOG EVO", "Contoso Ltd.", "RTU Gas Plant", Properties.Resources.GLOG_EVO, "GLOG_EVO"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.PE_LOG_EVO, "EP Log EVO", "Contoso Ltd.", "Event Pressure Logger", Properties.Resources.PE_LOG_EVO, "PE_LOG_EVO"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.EPLOG_EVO_FIO, "EP Log EVO FIO", "Dalrolio Dorveza S.p.A.", "Event Pressure Logger", Properties.Resources.EpLogEvoFio, "PE_LOG_EVO_FIO"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.EPLOG_EVO_ITG, "EP Log EVO ITG", "Contoso Ltd.", "Event Pressure Logger", Properties.Resources.EpLogEvoITG, "PE_LOG_EVO_ITG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.M_LOG_PLUS, "M-LOG Plus", "Dalrolio Dorveza S.p.A.", "RTU Gas Plant", Properties.Resources.M_LOG_PLUS, "M_LOG_PLUS"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.DEVISU_REPLICA_ITG, "DEVISU RReplica ITG", "Contoso Ltd.", "Display RTU", Properties.Resources.Devisu_RReplica_ITG, "Devisu_RReplica_ITG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GLOG_AW_ITG, "GLOG-AW ITG", "Contoso Ltd.", "Air Watt RTU", Properties.Resources.GLog_AW_ITG, "GLog_AW_ITG"));
                device_tipo.Add(new Device_Tipo(Device_Tipo.idCommerciale.GLOG_EVO_ITG, "GLOG EVO ITG", "Contoso Ltd.", "RTU Gas Plant", Properties.Resources.GLOG_EVO_ITG, "GLOG_EVO_ITG"));

                // Orders by description using culture-sensitive string comparison, then by gethwv.
                // For example, the many entries described as RTU multipurpose end up ordered by
                // their hardware value.
                device_tipo.Sort(delegate (Device_Tipo a, Device_Tipo b)
                {
                    int cmp = a.sDescrizione.ToString().CompareTo(b.sDescrizione.ToString());
                    if (cmp != 0) return cmp;

                    return a.gethwv().CompareTo(b.gethwv());
                });

                
                //DB
                if (!m_clsDBManager.IsConnected())
                {
                    bool dbOk = false;
                    if (m_clsDBManager.Connect())
                    {
                        // *** CRITICO: verifica schema prima di considerare valido il DB ***
                        try
                        {
                            checkDBTable(); // crea/aggiorna tabelle se mancano
                            dbOk = true;
                        }
                        catch
                        {
                            // il DB non è valido / non ha le tabelle attese -> scollegati
                            try { m_clsDBManager.Disconnect(); } catch { }
                        }
                    }

                    if (!dbOk)
                    {
                        bool connected = false;
                        // Repeats while the user keeps answering OK. Each pass lets them pick an
                        // .sdf file, records the pick in FileINI.xml before checking that it
                        // exists, rebuilds the manager and tries to connect, and leaves on the
                        // first success.
                        while (DialogResult.OK == MessageBox.Show(Properties.Resources.Database_non_trovato_seleziona, "RainBow", MessageBoxButtons.OKCancel))
                        {
                            OpenFileDialog fd = new OpenFileDialog();
                            fd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                            fd.Filter = "DataBase|*.sdf";
                            fd.Title = Properties.Resources.Seleziona_il_DataBase;
                            try
                            {
                                // Cancelling the file dialog leaves the current manager in place,
                                // so the connect attempt after this block simply retries it.
                                if (fd.ShowDialog() == DialogResult.OK)
                                {
                                    string strDB = fd.FileName;
                                    UpdateINI(strDB, " ");
                                    if (File.Exists(strDB))
                                    {
                                        // The old manager is disconnected first, because
                                        // setStrConnAndclsDbManager replaces the reference without
                                        // closing the previous connection.
                                        m_clsDBManager.Disconnect();
                                        m_strNomeDB = strDB;
                                        setStrConnAndclsDbManager(strDB);
                                        sNuovoDBSelezionato = m_strNomeDB;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, Application.ProductName);
                            }

                            // CRITICO: proviamo ad aprire il DB selezionato
                            if (m_clsDBManager.Connect())
                            {
                                connected = true;
                                break;
                            }

                            // A failed attempt shows the error and goes back to the OK/Cancel
                            // question.
                            MessageBox.Show(Properties.Resources.Impossibile_accedere_al_databa);
                        }

                        // nessun DB selezionato: o chiudo, o creo nuovo
                        if (!connected)
                        {
                            // Reached when the user cancels the question. A new database is
                            // created instead, and if that is cancelled or fails, Main ends.
                            String rnString;
                            if (!newDB(out rnString)) return;
                        }
                    }
                }

                // Cuts the path at .sdf and adds a backslash. A path without .sdf makes IndexOf
                // return -1 and Substring throw, and the outer catch then logs the error and ends
                // startup.
                pathConfig = sNuovoDBSelezionato.Substring(0, sNuovoDBSelezionato.IndexOf(".sdf", StringComparison.InvariantCultureIgnoreCase)) + "\\";

                if (!System.IO.Directory.Exists(pathConfig))
                    System.IO.Directory.CreateDirectory(pathConfig);

                // *** CRITICO: se non riesco a creare/aggiornare tabelle, non devo andare avanti ***
                try { checkDBTable(); }
                catch
                {
                    // checkDBTable runs again on every start, including after newDB or a
                    // successful first pass. Each upgrade step in it tests for its table or column
                    // first, so an upgraded file is left unchanged. Any exception closes the
                    // database and ends startup.
                    MessageBox.Show(Properties.Resources.Impossibile_accedere_al_databa, Properties.Resources.Operazione_annullata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    try { m_clsDBManager.Disconnect(); } catch { }
                    return;
                }

                if (!offlineMe)
                {
                    //check & update lastversion
                    TimeSpan TS = DateTime.Now - gblSet.lastUpdate;
                    // Duration makes the difference absolute, so a stored time in the future also
                    // counts. A last check 3 days ago gives 3 > 2 and triggers a check; 1.5 days
                    // does not.
                    TS = TS.Duration();
                    if (TS.TotalDays > 2)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Without a connection nothing is checked and lastUpdate keeps its old
                        // value, so the check is tried again at the next start.
                        if (CUtility.CheckForInternetConnection())
                        {
                            string newRel, oldRel;
                            string sPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                            if (Update.checkVersion
                                    (out newRel, out oldRel
                                    , FileVersionInfo.GetVersionInfo(sPath + "\\" + Path.GetFileName(System.Reflection.Assembly.GetExecutingAssembly().Location)).FileVersion
                                    , File.Exists(sPath + "\\" + "FastUpdate.exe") ? CUtility.FileVersionInfo_toString(FileVersionInfo.GetVersionInfo(sPath + "\\" + "FastUpdate.exe")) : "1.0.0.0"
                                    , sPath
                                    , out string message))
                            {
                                // When a release is found lastUpdate is not advanced, so this
                                // notice reappears at every online start until the update is
                                // installed.
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(Properties.Resources.Nuova_versione_presente + "\r\n" + Properties.Resources._Aggiornare_tramite_in_menu + " About-->Info & Update.", "Rainbow");
                            }
                            else
                                gblSet.lastUpdate = DateTime.Now;
                        }
                        Cursor.Current = Cursors.Default;
                    }

                    // Stored in the database as the DateTime binary form. It is written at every
                    // online start, even when the value did not change.
                    GBLSettings.updateSql(ref m_clsDBManager, "lastUpdate", gblSet.lastUpdate.ToBinary().ToString());
                }
                else
                {
                    MessageBox.Show("SW Version check disabled.", "Rainbow");
                }

                //check config change 
                {
                    if (Configuratore.Properties.Settings.Default.controlIT)
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Sono_stati_effettuati_dei_camb + "\r\n" +
                                    Properties.Resources.Controllare_menu + "File-->" + Properties.Resources.Impostazioni_generali, "Rainbow");
                    }
                }

                // The form is registered with CUtility.MessageBoxHelper as owner before Run. Run
                // blocks until the form closes, and ApplicationExit then triggers the compare
                // cleanup hooked at the top of Main.
                Configurator fm = new Configurator();
                CUtility.MessageBoxHelper.SetMainOwnerForm(fm);
                Application.Run(fm);

                if (bDebug)
                    MessageBox.Show("Test");
            }
            catch (Exception ex)
            {
                // Startup failures end here after logging, with no message box.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        
        /// <summary>
        /// Subscribes the cleanup to both the Windows Forms ApplicationExit event and the AppDomain
        /// ProcessExit event. Removing each handler before adding it keeps a single subscription if
        /// this runs more than once, and failures are ignored.
        /// </summary>
        private static void HookCleanupCompareTempDb()
        {
            try
            {
                Application.ApplicationExit -= OnApplicationExitCleanupCompareTempDb;
                Application.ApplicationExit += OnApplicationExitCleanupCompareTempDb;
            }
            catch { }

            try
            {
                AppDomain.CurrentDomain.ProcessExit -= OnProcessExitCleanupCompareTempDb;
                AppDomain.CurrentDomain.ProcessExit += OnProcessExitCleanupCompareTempDb;
            }
            catch { }
        }

        /// <summary>
        /// Both handlers call the same routine; its atomic flag makes whichever event comes second
        /// return at once.
        /// </summary>
        private static void OnApplicationExitCleanupCompareTempDb(object sender, EventArgs e)
        {
            CleanupCompareTempDbFiles();
        }

        private static void OnProcessExitCleanupCompareTempDb(object sender, EventArgs e)
        {
            CleanupCompareTempDbFiles();
        }
/// <summary>
/// Does nothing unless a compare copy is active: Exchange sets the flag to 0 and returns the old
/// value, so only the first caller proceeds. The order is disconnect, release the database mutex,
/// dispose the process mutexes, then delete, because an open SQL CE connection keeps the file in
/// use.
/// </summary>
private static void CleanupCompareTempDbFiles()
        {
            if (Interlocked.Exchange(ref s_cleanupTempCompareDb, 0) == 0)
                return;

            try
            {
                // Important: disconnect before we release the DB mutex and delete files.
                try
                {
                    if (m_clsDBManager != null)
                        m_clsDBManager.Disconnect();
                }
                catch { }

                // Release DB mutex before deleting
                try
                {
                    if (s_appDbMutex != null)
                    {
                        try { s_appDbMutex.ReleaseMutex(); } catch { }
                        try { s_appDbMutex.Dispose(); } catch { }
                        s_appDbMutex = null;
                    }
                }
                catch { }

                // Release process mutexes before deleting (they should also be released on process exit)
                try { if (s_legacyAppMutex != null) { try { s_legacyAppMutex.Dispose(); } catch { } s_legacyAppMutex = null; } } catch { }
                // The process mutexes are only disposed, never released, and only on this
                // compare-mode path.
                try { if (s_globalAppMutex != null) { try { s_globalAppMutex.Dispose(); } catch { } s_globalAppMutex = null; } } catch { }

                // Best-effort deletion of copy + extracted extraction dir (if any).
                if (TryDeleteCompareArtifacts())
                {
                    try
                    {
                        // Shown only when TryDeleteCompareArtifacts reports that at least one item
                        // was removed.
                        MessageBox.Show(Properties.Resources.DataBase_Temporaneo_Eliminato,
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch { }
                }
            }
            catch { }
            finally
            {
                // The paths are cleared even when deletion failed, so no later call tries to
                // delete them again.
                s_tempCompareDbPath = null;
                s_tempCompareDbDir = null;
            }
        }

        /// <summary>
        /// Deletes the compare copy and its companion folder in up to five passes with a 150 ms
        /// pause after each pass that removed something. The loop ends at the first pass that
        /// deletes nothing, whether nothing was left or a delete threw. It returns true when any
        /// pass deleted an item.
        /// </summary>
        private static bool TryDeleteCompareArtifacts()
        {
            bool anyDeleted = false;

            // SQL CE can keep handles a little bit; retry a few times in case the process is exiting.
            for (int attempt = 0; attempt < 5; attempt++)
            {
                bool deletedThisPass = false;

                try
                {
                    // Each delete has its own try, so a locked copy does not stop the folder
                    // deletion in the same pass.
                    if (!String.IsNullOrWhiteSpace(s_tempCompareDbPath) && File.Exists(s_tempCompareDbPath))
                    {
                        File.Delete(s_tempCompareDbPath);
                        deletedThisPass = true;
                    }
                }
                catch { }

                try
                {
                    if (!String.IsNullOrWhiteSpace(s_tempCompareDbDir) && Directory.Exists(s_tempCompareDbDir))
                    {
                        Directory.Delete(s_tempCompareDbDir, true);
                        deletedThisPass = true;
                    }
                }
                catch { }

                if (deletedThisPass)
                    anyDeleted = true;

                // Example: pass one removes the file and the folder, the loop sleeps 150 ms, pass
                // two finds neither, and the method returns true.
                if (!deletedThisPass)
                    break;

                Thread.Sleep(150);
            }

            return anyDeleted;
        }

        /// <summary>
        /// remote db connection operate in safe loading and unloadind db
        /// </summary>
        /// <returns></returns>
        static public bool CheckDbPathSpeedisOk(bool force = false)
        {
            //se il caricamento e' superiore ad una soglia fissata allroa copio in locale
            if (bDebug && !offlineMe && !sNuovoDBSelezionato.ToUpper().StartsWith("C:") && !sNuovoDBSelezionato.ToUpper().StartsWith(path.Substring(0, 2)))
            {
                // Runs only in debug mode, online, for a database that is neither on drive C: nor
                // on the drive of the per-user folder (the first two characters of path). It reads
                // the whole file and times the read; more than 500 ms returns false, and every
                // other case returns true.
                FileInfo fi = new FileInfo(sNuovoDBSelezionato);
                // Only files under 10,000,000 bytes are timed unless force is set. For example, an
                // 8 MB file read in 700 ms gives false, while a 20 MB file without force gives
                // true without any read.
                if (fi.Length < 10000000 | force)
                {
                    DateTime dtStart = DateTime.UtcNow;
                    var bytes = System.IO.File.ReadAllBytes(sNuovoDBSelezionato);
                    double diff = (DateTime.UtcNow - dtStart).TotalMilliseconds;
                    if (diff > 500)
                        return false;
                    else
                        return true;
                }
                else
                    return true;
            }
                
            return true;
        }

        static public bool CopyinLocal(String sdfFile)
        {
            copiedLocal = true;
            return true;
        }

        static public bool UpdateinRemote(String sdfFile)
        {
            copiedLocal = false;
            return true;
        }
        /// <summary>
        /// Builds a connection string for the given file with fixed security options and the size
        /// limit, then replaces m_clsDBManager with a new, unconnected manager. The previous
        /// manager is not disconnected here, so callers close it first.
        /// </summary>
        static public void setStrConnAndclsDbManager(String fileDb)
        {
            m_strConnPUBB = "Data Source=" + fileDb + ";Persist Security Info=True;Password=DB_PASSWORD;";
            m_strConnPUBB += "Max Database Size=2048;";

            //rainbow
            m_clsDBManager = new CSQLGlobal(pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, m_strConnPUBB);
        }

        /// <summary>
        /// Returns a new bitmap exactly newSize in size with the whole source drawn into it using
        /// high-quality bicubic settings. The destination rectangle equals the target, so a 200x100
        /// source drawn into 50x50 comes out stretched vertically.
        /// </summary>
        static private System.Drawing.Bitmap ResizeImage(System.Drawing.Bitmap mg, System.Drawing.Size newSize)
        {
            double ratio = 0;
            int posX = 0;
            int posY = 0;

            if ((mg.Width / Convert.ToDouble(newSize.Width)) > (mg.Height / Convert.ToDouble(newSize.Height)))
                ratio = Convert.ToDouble(mg.Width) / Convert.ToDouble(newSize.Width);
            else
                ratio = Convert.ToDouble(mg.Height) / Convert.ToDouble(newSize.Height);

            Math.Ceiling(mg.Height / ratio);
            Math.Ceiling(mg.Width / ratio);

            System.Drawing.Size newRSize = new System.Drawing.Size(newSize.Width, newSize.Height);

            System.Drawing.Bitmap nmg = new System.Drawing.Bitmap(newSize.Width, newSize.Height);

            // newRSize equals newSize, so both offsets are 0 and the image fills the target.
            posX = (newSize.Width - newRSize.Width) / 2;
            posY = (newSize.Height - newRSize.Height);

            System.Drawing.Graphics grp = System.Drawing.Graphics.FromImage(nmg);
            grp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            grp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grp.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            System.Drawing.Rectangle rec = new System.Drawing.Rectangle(posX, posY, newRSize.Width, newRSize.Height);

            grp.DrawImage(mg, rec, 0, 0, mg.Width, mg.Height, System.Drawing.GraphicsUnit.Pixel);

            return nmg;
        }

        //funzione x creare un nuovo database
        public static bool newDB(out String newname)
        {
            // Creates a database from the embedded template. It asks for a name, strips special
            // characters, asks for a folder, avoids overwriting, writes the template bytes,
            // switches to the new file and upgrades its schema. It returns false when the user
            // cancels or anything throws; on success newname holds the full path.
            newname = "";

            try
            {
                newname = Microsoft.VisualBasic.Interaction.InputBox(Properties.Resources.Inserire_il_nome_del_nuovo_dat, Properties.Resources.Nuovo_Database, String.Empty, -1, -1);
                newname = CUtility.RemoveSpecialCharacters(newname);
                // A cancelled input box or a name made only of removed characters counts as a
                // cancel.
                if (string.IsNullOrEmpty(newname))
                {
                    MessageBox.Show(Properties.Resources.Operazione_annullata);
                    return false;
                }

                // The per-user folder is created so the folder dialog can start inside it.
                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);

                System.Windows.Forms.FolderBrowserDialog dlf = new FolderBrowserDialog();
                dlf.RootFolder = System.Environment.SpecialFolder.Desktop;
                dlf.ShowNewFolderButton = true;
                dlf.SelectedPath = path;
                dlf.Description = Properties.Resources.Selezione_percorso_nuovo_datab;
                if (System.Windows.Forms.DialogResult.OK != dlf.ShowDialog())
                    return false;
                newname = dlf.SelectedPath + "\\" + newname;
                //aggiungo _ se già esiste
                while (System.IO.File.Exists(newname + ".sdf"))
                    newname = newname + "_";

                // Example: with plant.sdf and plant_.sdf already present, the loop yields plant__
                // and the new file is plant__.sdf.
                newname = newname + ".sdf";

                // FileMode.Create would truncate an existing file; the loop above guarantees a
                // name that is not in use.
                using (System.IO.FileStream oFileStream = new System.IO.FileStream(newname, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    oFileStream.Write((Properties.Resources.DataBase_sdf), 0, (Properties.Resources.DataBase_sdf).Length);
                }

                if (System.IO.File.Exists(newname))
                {
                    string chosen = newname;

                    // For SQL CE the switch takes the per-database mutex and never offers a
                    // compare copy. On a false result newDB returns false and the template file
                    // stays on disk.
                    if (pbICompactEditionSqlCE)
                    {
                        // SAFETY: SQL CE multi-instance policy (switch + mutex)
                        if (!TrySwitchSqlCeDatabaseWithMutex(newname, allowCompareCopy: false, out chosen))
                            return false;
                    }
                    else
                    {
                        m_clsDBManager.Disconnect();
                        m_strNomeDB = newname;
                        sNuovoDBSelezionato = newname;
                        setStrConnAndclsDbManager(newname);
                    }

                    // chosen is the path actually opened; it is saved as the remembered database
                    // with a blank remote entry.
                    UpdateINI(chosen, " ");
                    // pathConfig follows m_strNomeDB, which both branches above set to the new
                    // file.
                    pathConfig = m_strNomeDB.Substring(0, m_strNomeDB.IndexOf(".sdf", StringComparison.InvariantCultureIgnoreCase)) + "\\";

                    if (!System.IO.Directory.Exists(pathConfig))
                        System.IO.Directory.CreateDirectory(pathConfig);

                    // The template file is brought to the current schema right away, so the first
                    // Connect elsewhere finds the expected tables.
                    checkDBTable();
                }

                MessageBox.Show(Properties.Resources.Operazione_completata, "Contoso Ltd.");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Operazione_annullata0 + ex.Message);
                return false;
            }
        }

        public static void SetAssociation(string Extension, string KeyName, string OpenWith, string FileDescription)
        {
            // Writes under HKEY_CLASSES_ROOT. The extension key's default value names KeyName,
            // whose default value is the description. DefaultIcon takes the first icon of the
            // executable, and both edit and open run the executable with the quoted file path, for
            // example "C:\App\x.exe" "%1". CreateSubKey throws when the process cannot write this
            // hive.
            Microsoft.Win32.RegistryKey BaseKey;
            Microsoft.Win32.RegistryKey OpenMethod;
            Microsoft.Win32.RegistryKey Shell;

            BaseKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(Extension);
            BaseKey.SetValue("", KeyName);

            OpenMethod = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(KeyName);
            OpenMethod.SetValue("", FileDescription);
            using (Microsoft.Win32.RegistryKey kIcon = OpenMethod.CreateSubKey("DefaultIcon"))
                kIcon.SetValue("", "\"" + OpenWith + "\",0");
            Shell = OpenMethod.CreateSubKey("Shell");
            using (Microsoft.Win32.RegistryKey kEdit = Shell.CreateSubKey("edit"))
            using (Microsoft.Win32.RegistryKey kEditCmd = kEdit.CreateSubKey("command"))
                kEditCmd.SetValue("", "\"" + OpenWith + "\" \"%1\"");
            using (Microsoft.Win32.RegistryKey kOpen = Shell.CreateSubKey("open"))
            using (Microsoft.Win32.RegistryKey kOpenCmd = kOpen.CreateSubKey("command"))
                kOpenCmd.SetValue("", "\"" + OpenWith + "\" \"%1\"");
            BaseKey.Close();
            OpenMethod.Close();
            Shell.Close();

            // Tell explorer the file association has been changed
            SHChangeNotify(0x08000000, 0x0000, IntPtr.Zero, IntPtr.Zero);
        }

        public static void checkDBTable()
        {
            //tabella IMPOSTAZIONI
            CManagerDB.CheckTableImpostazioniInternzionaliExist();

            // Brings the open database up to the schema the program expects, using m_clsDBManager,
            // so it must run after a successful Connect. Exceptions from unguarded statements
            // reach the caller, which Main treats as an unusable database. After the settings
            // table, this ensures the historical CSV table and the unit-of-measure data through
            // CManager helpers.
            CManager.DatiStorici.CheckTableStoriciCSVExist(ref m_clsDBManager);

            CManager.CheckUmisDB(ref m_clsDBManager);


            //AquaComm ColumnsADD
            if (!CheckColumnExist(ref m_clsDBManager, "DEVICE_AQUACOMM", "sApnGprs2"))
            {
                // Every later step runs only on a file that lacks sApnGprs2, and that column is
                // added first, so new upgrade steps placed inside this block never reach files
                // that already have sApnGprs2.
                m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_AQUACOMM ADD COLUMN sApnGprs2 nvarchar(64) NULL");
                if (!CheckColumnExist(ref m_clsDBManager, "DEVICE_AQUACOMM", "flagsModemChap"))
                    m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_AQUACOMM ADD COLUMN flagsModemChap int NOT NULL DEFAULT (0)");

                // A failure adding flagsRTU is ignored so the remaining upgrade still runs.
                if (!CheckColumnExist(ref m_clsDBManager, "device", "flagsRTU"))
                {
                    try
                    {
                        m_clsDBManager.ExecuteNonQuery("ALTER TABLE device ADD COLUMN flagsRTU int NULL ");
                    }
                    catch { }

                    // The structural changes below run only when flagsModem is absent, inside the
                    // sApnGprs2 block.
                    if (!CheckColumnExist(ref m_clsDBManager, "DEVICE_AQUACOMM", "flagsModem"))
                    {
                        // Widens two free-text columns to 2048 characters; these ALTER COLUMN
                        // statements are not guarded by any test.
                        m_clsDBManager.ExecuteNonQuery("ALTER TABLE ED_RETI ALTER COLUMN Altro nvarchar(2048) NULL ");

                        m_clsDBManager.ExecuteNonQuery("ALTER TABLE COMM_PROT ALTER COLUMN CfgProt nvarchar(2048) NULL ");

                        //TAGVIS ALTER COLUMN
                        m_clsDBManager.ExecuteNonQuery("ALTER TABLE BLOCKVAR ALTER COLUMN TAGVIS  nvarchar(64)  ");

                        // Drops the obsolete table only when it exists, so a file without it is
                        // not an error.
                        if (CManager.CheckTableExist(ref m_clsDBManager, "VARIABILE_TIPO"))
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE VARIABILE_TIPO");

                        if (!CManager.CheckTableExist(ref m_clsDBManager, "SERVER_JOBS"))
                        {
                            // SERVER_JOBS is keyed on the job id and its timestamp together, so
                            // one job id can have several rows at different times.
                            m_clsDBManager.ExecuteNonQuery("CREATE TABLE [SERVER_JOBS] (   [ID_JOB] int NOT NULL , [ID_DEVICE] int NOT NULL , [TIPO] smallint NOT NULL , [STATO] smallint DEFAULT 0 NOT NULL , [COMMENTO] nvarchar(1024) NULL, [DATAORA] datetime NOT NULL)");
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE [SERVER_JOBS] ADD CONSTRAINT [PK__SERVER_JOBS__000000000000060A] PRIMARY KEY ([ID_JOB],[DATAORA])");
                        }

                        // The presence of GRANDEZZE_FISICHE is the only test for the whole group;
                        // the other seven tables are dropped without their own existence checks.
                        if (CManager.CheckTableExist(ref m_clsDBManager, "GRANDEZZE_FISICHE"))
                        {
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE GRANDEZZE_FISICHE");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE SENSORE");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE TIPI_SEGNALE");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE TIPI_SEGNALE_CANALI");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE TIPI_SEGNALE_SENSORE");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE DEVICE_TIPO");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE CANALI");
                            m_clsDBManager.ExecuteNonQuery("DROP TABLE TRANSLATE\t\t\t");
                        }

                        if (!CheckColumnExist(ref m_clsDBManager, "variabile", "img"))
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN img IMAGE NULL");

                        // Adds four label columns in a single ALTER statement.
                        if (!CheckColumnExist(ref m_clsDBManager, "variabile", "lblGen1"))
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN lblGen1 nvarchar(100) NULL,lblGen2 nvarchar(100) NULL,lblGen3 nvarchar(100) NULL,lblGen4 nvarchar(100) NULL");

                        if (!CheckColumnExist(ref m_clsDBManager, "variabile", "flags"))
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN flags int NULL");


                        if (!CheckColumnExist(ref m_clsDBManager, "device", "hardware"))
                        {
                            try
                            {
                                // Adds hardware and fills it per catalogue entry, with one UPDATE
                                // that matches ID_TIPO_DEVICE to the entry's ID. For example, an
                                // entry with ID 5 and hardware value 12 runs update device set
                                // hardware = 12 where ID_TIPO_DEVICE = 5. Any failure in this
                                // group is swallowed.
                                m_clsDBManager.ExecuteNonQuery("ALTER TABLE device ADD COLUMN hardware int NULL ");
                                if (device_tipo != null)
                                {
                                    foreach (CManager.Device_Tipo dt in device_tipo)
                                    {
                                        m_clsDBManager.ExecuteNonQuery("update device set hardware = " + ((int)dt.gethwv()).ToString() + " where ID_TIPO_DEVICE = " + ((int)dt.ID).ToString());
                                    }
                                }
                            }
                            catch { }
                        }

                        // Absence of startingPadder guards a group of widenings, the ALMPRIORITY
                        // and NUM_COL/START_SPECIAL columns and the DEVICE_LOG table;
                        // startingPadder itself is added near the end of the group.
                        if (!CheckColumnExist(ref m_clsDBManager, "BLOCKVAR", "startingPadder"))
                        {
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ALTER COLUMN descrizioneL1 nvarchar(500) NULL ");

                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ALTER COLUMN descrizioneL2 nvarchar(500) NULL ");

                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ALTER COLUMN descrizioneL2 nvarchar(500) NULL ");

                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_PARAM_INT ALTER COLUMN value bigint NULL ");

                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE ALTER COLUMN NUMERO_TELEFONO nvarchar(16) NULL ");

                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_PARAM_STR ALTER COLUMN VALUE nvarchar(512) NULL ");

                            if (!CheckColumnExist(ref m_clsDBManager, "variabile", "ALMPRIORITY"))
                                m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN ALMPRIORITY int NOT NULL DEFAULT (0)");

                            if (!CheckColumnExist(ref m_clsDBManager, "blocks", "NUM_COL"))
                            {
                                m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ADD COLUMN NUM_COL int NOT NULL DEFAULT (0)");
                                m_clsDBManager.ExecuteNonQuery("ALTER TABLE blocks ADD COLUMN START_SPECIAL int NOT NULL DEFAULT (0)");
                            }

                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE BLOCKVAR ADD COLUMN startingPadder nvarchar(16) NULL");

                            // DEVICE_LOG is created without an existence check; only the
                            // startingPadder test above keeps this from running twice.
                            String sqlPS = String.Empty;
                            sqlPS += "CREATE TABLE [DEVICE_LOG]";
                            sqlPS += "(";
                            sqlPS += "\t[ID_DEVICE] [int] NOT NULL ,";
                            sqlPS += "\t[codicelog] [int] NOT NULL ,";
                            sqlPS += "\t[DATAORA] [datetime] NOT NULL ,";
                            sqlPS += "\t[LOGM] [nvarchar](1024) NOT NULL ";
                            sqlPS += ");";
                            m_clsDBManager.ExecuteNonQuery(sqlPS);



                        }

                        // PortGprsFinestra and bTCPUDP are added together, keyed on the first one
                        // only.
                        if (!CheckColumnExist(ref m_clsDBManager, "DEVICE_AQUACOMM", "PortGprsFinestra"))
                        {
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_AQUACOMM ADD COLUMN PortGprsFinestra int NOT NULL DEFAULT (502)");
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_AQUACOMM ADD COLUMN bTCPUDP int NOT NULL DEFAULT (0)");
                        }

                        if (!CheckColumnExist(ref m_clsDBManager, "DEVICE_AQUACOMM", "timeoutGPRS"))
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_AQUACOMM ADD COLUMN timeoutGPRS int NOT NULL DEFAULT (3)");

                        // SERVER_JOBS exists by this point, since it was created above when
                        // absent.
                        if (!CheckColumnExist(ref m_clsDBManager, "SERVER_JOBS", "OPTMASK"))
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE SERVER_JOBS ADD COLUMN OPTMASK int NOT NULL DEFAULT (0)");


                        // rDeltaV and rDeltaT are added together, keyed on rDeltaV only.
                        if (!CheckColumnExist(ref m_clsDBManager, "variabile", "rDeltaV"))
                        {
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN rDeltaV float NOT NULL DEFAULT (0.01)");
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE VARIABILE ADD COLUMN rDeltaT float NOT NULL DEFAULT (0)");

                        }

                        if (!CheckColumnExist(ref m_clsDBManager, "DEVICE_AQUACOMM", "flagModems"))
                            m_clsDBManager.ExecuteNonQuery("ALTER TABLE DEVICE_AQUACOMM ADD COLUMN flagModems int NOT NULL DEFAULT (0)");
                    }
                }
            }
        }

        public static void setDefaultAwConnectionType(int value)
        {
            // Maps 1 to COM, 2 to IP and 3 to Bluetooth for the question text; any other value
            // leaves the label empty but is still stored if the user accepts.
            string value_str = string.Empty;
            if (value == 1)
                value_str = "COM";
            else if (value == 2)
                value_str = "IP";
            else if (value == 3)
                value_str = "Bluetooth";

            // Asks only when the value differs from the current setting. The value goes into the
            // SEPARATORE column of the IMPOSTAZIONI row named AWDefaultConnectionType, and gblSet
            // is updated only after the UPDATE succeeds.
            if (gblSet.AWDefaultConnectionType != value && CUtility.MessageBoxHelper.Show(Configuratore.Properties.Resources.Set_AW_Default_Conn_Type  + " (" + value_str + ")", Configuratore.Properties.Resources.Porta_seriale0, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                string sqlSetion = string.Empty;

                sqlSetion = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + value.ToString() + "'";
                sqlSetion += " WHERE NOME = 'AWDefaultConnectionType' ";
                m_clsDBManager.ExecuteNonQuery(sqlSetion);

                gblSet.AWDefaultConnectionType = value;
            }
        }

        public static void setComPort(System.Windows.Forms.TextBox txtCOM)
        {
            // The trimmed text box value is compared with the stored port, and the user is asked
            // only when it differs.
            if (txtCOM.Text.Trim() != gblSet.sCOMMPORT && CUtility.MessageBoxHelper.Show(Configuratore.Properties.Resources.Impostare_questa_seriale_come_, Configuratore.Properties.Resources.Porta_seriale0, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                string sqlSetion = string.Empty;

                // Single quotes are doubled for the SQL literal, so COM'3 is written as 'COM''3'.
                sqlSetion = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + txtCOM.Text.Trim().Replace("'", "''") + "'";
                sqlSetion += " WHERE NOME = 'COMPORT' ";
                m_clsDBManager.ExecuteNonQuery(sqlSetion);

                gblSet.sCOMMPORT = txtCOM.Text.Trim();
            }
        }

        /// <summary>
        /// Read-only view of the SQL CE flag decided at startup.
        /// </summary>
        public static bool pbICompactEditionSqlCE
        {
            get { return bICompactEditionSqlCE; }
        }

        public static bool IsCompareMode
        {
            // CompareExchange with equal values is an atomic read of the flag.
            get { return Interlocked.CompareExchange(ref s_cleanupTempCompareDb, 0, 0) != 0; }
        }

        /// <summary>
        /// Exit compare mode: closes DB connection, releases DB mutex and deletes the compare copy.
        /// </summary>
        public static void LeaveCompareModeAndCleanup()
        {
            // Used when the session moves away from a compare copy while still running. Unlike the
            // exit cleanup it keeps the process mutexes, and it resets the flag in finally. The
            // connection is left closed; TrySwitchSqlCeDatabaseWithMutex builds a new manager for
            // the next database.
            try
            {
                if (!IsCompareMode)
                    return;

                try
                {
                    if (m_clsDBManager != null)
                        m_clsDBManager.Disconnect();
                }
                catch { }

                // Release DB mutex (if we own it)
                try
                {
                    if (s_appDbMutex != null)
                    {
                        try { s_appDbMutex.ReleaseMutex(); } catch { }
                        try { s_appDbMutex.Dispose(); } catch { }
                        s_appDbMutex = null;
                    }
                }
                catch { }

                if (TryDeleteCompareArtifacts())
                {
                    try
                    {
                        MessageBox.Show(Properties.Resources.DataBase_Temporaneo_Eliminato,
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch { }
                }
            }
            catch { }
            finally
            {
                s_tempCompareDbPath = null;
                s_tempCompareDbDir = null;
                Interlocked.Exchange(ref s_cleanupTempCompareDb, 0);
            }
        }

        /// <summary>
        /// Builds Global\&lt;product&gt;_DB_&lt;hash&gt; from the database path. The path is
        /// trimmed, stripped of quotes, made absolute and upper-cased, so "c:\db\A.sdf" and
        /// C:\DB\a.sdf give the same name. The MD5 of its UTF-8 bytes, as 32 hex characters, keeps
        /// the name short. It returns null for a blank path or when GetFullPath throws.
        /// </summary>
        private static String ComputeDbMutexName(String dbPath, out string normalizedPath)
        {
            normalizedPath = null;
            try
            {
                if (String.IsNullOrWhiteSpace(dbPath))
                    return null;

                normalizedPath = Path.GetFullPath(dbPath.Trim().Trim('"')).ToUpperInvariant();

                // Hash to keep mutex name short & safe
                String hash;
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(normalizedPath);
                    byte[] h = md5.ComputeHash(bytes);
                    hash = BitConverter.ToString(h).Replace("-", String.Empty);
                }

                return "Global\\" + Application.ProductName + "_DB_" + hash;
            }
            catch
            {
                normalizedPath = null;
                return null;
            }
        }

        /// <summary>
        /// Returns false only when no name could be built or the Mutex constructor threw. A true
        /// result with createdNewDb false means another process already created this database's
        /// mutex, and this thread then does not own it.
        /// </summary>
        private static bool TryAcquireDbMutex(String dbPath, out String mutexName, out bool createdNewDb, out Mutex mutex)
        {
            String normalized;
            mutexName = ComputeDbMutexName(dbPath, out normalized);
            createdNewDb = true;
            mutex = null;

            if (mutexName == null)
                return false;

            try
            {
                mutex = new Mutex(true, mutexName, out createdNewDb);
                return true;
            }
            catch
            {
                createdNewDb = true;
                mutex = null;
                return false;
            }
        }

        /// <summary>
        /// Copies the database into %TEMP%\&lt;product&gt;\Compare and marks compare mode active.
        /// It returns false, with copyPath null, for a blank or absent source or any copy error.
        /// </summary>
        private static bool CreateCompareCopy(String origDbPath, out String copyPath)
        {
            copyPath = null;
            try
            {
                if (String.IsNullOrWhiteSpace(origDbPath) || !File.Exists(origDbPath))
                    return false;

                String compareDir = Path.Combine(Path.GetTempPath(), Application.ProductName, "Compare");
                Directory.CreateDirectory(compareDir);

                // The millisecond timestamp gives each copy its own name. For example, plant.sdf
                // becomes plant_<yyyyMMdd_HHmmss_fff>.sdf, so the later mutex on the copy is
                // normally new.
                String fileName = Path.GetFileNameWithoutExtension(origDbPath) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".sdf";
                copyPath = Path.Combine(compareDir, fileName);
                File.Copy(origDbPath, copyPath, true);
                s_tempCompareDbPath = copyPath;

                // Some CE tools may extract files in a companion folder. Track it as well (best-effort).
                try
                {
                    // Same folder and base name as the copy, which is also the pathConfig that
                    // Main derives for it, so per-database files created beside the copy are
                    // deleted with it.
                    s_tempCompareDbDir = Path.Combine(Path.GetDirectoryName(copyPath), Path.GetFileNameWithoutExtension(copyPath));
                }
                catch
                {
                    s_tempCompareDbDir = null;
                }

                Interlocked.Exchange(ref s_cleanupTempCompareDb, 1);
                return true;
            }
            catch
            {
                copyPath = null;
                return false;
            }
        }

        /// <summary>
        /// Switch the active SQL CE database honouring the "single instance per DB" policy:
        ///  - acquire a mutex per DB path
        ///  - if mutex cannot be acquired OR legacy instance is running => ask to open a read-only compare copy
        /// Returns true if the app should use chosenDbPath (which may be a temp compare copy).
        /// </summary>
        public static bool TrySwitchSqlCeDatabaseWithMutex(String requestedDbPath, bool allowCompareCopy, out String chosenDbPath)
        {
            chosenDbPath = null;

            // Returns false straight away for SQL Client setups and for a path that is blank or
            // not an existing file, before any prompt or mutex.
            if (!pbICompactEditionSqlCE)
                return false;

            if (String.IsNullOrWhiteSpace(requestedDbPath) || !File.Exists(requestedDbPath))
                return false;

            // If we were already in compare mode, leave it before switching to another DB
            if (IsCompareMode)
                LeaveCompareModeAndCleanup();

            // Holds the path that will actually be opened; any branch that makes a copy points it
            // at the copy.
            String requested = requestedDbPath;

            // A legacy instance is running: only a compare copy may be opened.
            if (s_legacyInstanceRunning)
            {
                // With a legacy instance detected, only a copy may be opened, so callers that
                // forbid copies such as newDB get false here.
                if (!allowCompareCopy)
                    return false;

                string askPreLock = Configuratore.Properties.Resources.Istanza_precedente_rilevata + "\r\n" +
                                    Configuratore.Properties.Resources.Database_non_rilevabile + "\r\n\r\n" +
                                    Configuratore.Properties.Resources.Aprire_modalità_confronto;

                Cursor.Current = Cursors.Default;
                if (MessageBox.Show(askPreLock, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }

                MessageBox.Show(Configuratore.Properties.Resources.Creazione_copia_temporanea + "\r\n\r\n" +
                                Configuratore.Properties.Resources.Usare_db_come_confronto + "\r\n\r\n" +
                                Configuratore.Properties.Resources.Eliminazione_copia_temporanea_db,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Cursor.Current = Cursors.WaitCursor;
                String copyPathPre;
                // The copy is taken from the caller's original path, and the mutex below is then
                // taken on the copy's own name.
                if (!CreateCompareCopy(requestedDbPath, out copyPathPre) || String.IsNullOrWhiteSpace(copyPathPre))
                    return false;

                requested = copyPathPre;
            }

            String mutexName;
            bool created;
            Mutex mutex;

            // Reached when no mutex could be built or created at all. A copy is offered only when
            // another instance in this session was detected.
            if (!TryAcquireDbMutex(requested, out mutexName, out created, out mutex))
            {
                if (!allowCompareCopy)
                    return false;

                if ((s_appInstanceRunning) && allowCompareCopy)
                {
                    string ask = Configuratore.Properties.Resources.Istanza_precedente_rilevata + "\r\n" +
                     Configuratore.Properties.Resources.Database_non_rilevabile + "\r\n\r\n" +
                     Configuratore.Properties.Resources.Aprire_modalità_confronto;

                    Cursor.Current = Cursors.Default;
                    if (MessageBox.Show(ask, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return false;

                    MessageBox.Show(Configuratore.Properties.Resources.Creazione_copia_temporanea + "\r\n\r\n" +
                                    Configuratore.Properties.Resources.Usare_db_come_confronto + "\r\n\r\n" +
                                    Configuratore.Properties.Resources.Eliminazione_copia_temporanea_db,
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Cursor.Current = Cursors.WaitCursor;

                    String copyPath;
                    if (!CreateCompareCopy(requestedDbPath, out copyPath) || String.IsNullOrWhiteSpace(copyPath))
                        return false;

                    requested = copyPath;
                    if (!TryAcquireDbMutex(requested, out mutexName, out created, out mutex))
                        return false;
                }
                else
                    return false;
            }

            // The mutex already existed, so another process has this database open. The handle is
            // dropped and the user may open a copy instead.
            if (!created)
            {
                // Another instance already owns this DB
                try { if (mutex != null) mutex.Dispose(); } catch { }
                mutex = null;

                if (!allowCompareCopy)
                    return false;

                string ask = Configuratore.Properties.Resources.Database_aperto_in_altra_istanza + "\r\n\r\n" +
                             Configuratore.Properties.Resources.Aprire_modalità_confronto + "\r\n\r\n" +
                             "- " + Configuratore.Properties.Resources.Si + ": " + Configuratore.Properties.Resources.Crea_Database_temporaneo + "\r\n" +
                             "- " + Configuratore.Properties.Resources.No + ": " + Configuratore.Properties.Resources.Annulla;

                Cursor.Current = Cursors.Default;
                if (MessageBox.Show(ask, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return false;

                MessageBox.Show(Configuratore.Properties.Resources.Creazione_copia_temporanea + "\r\n\r\n" +
                                Configuratore.Properties.Resources.Usare_db_come_confronto + "\r\n\r\n" +
                                Configuratore.Properties.Resources.Eliminazione_copia_temporanea_db,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Cursor.Current = Cursors.WaitCursor;

                String copyPath;
                if (!CreateCompareCopy(requestedDbPath, out copyPath) || String.IsNullOrWhiteSpace(copyPath))
                    return false;

                requested = copyPath;
                if (!TryAcquireDbMutex(requested, out mutexName, out created, out mutex))
                    return false;

                // A freshly made copy normally yields a new mutex; if it does not, the switch is
                // abandoned.
                if (!created)
                {
                    // should not happen for a fresh copy, but just in case
                    try { if (mutex != null) mutex.Dispose(); } catch { }
                    return false;
                }
            }

            // We have the mutex for the chosen DB now.
            // Release previous DB mutex (if any) before taking the new one.
            try
            {
                // The new mutex is already held before the old one is released, so the process is
                // never without a database mutex during a switch.
                if (s_appDbMutex != null)
                {
                    try { s_appDbMutex.ReleaseMutex(); } catch { }
                    try { s_appDbMutex.Dispose(); } catch { }
                    s_appDbMutex = null;
                }
            }
            catch { }

            // From here on this process owns the mutex for the chosen database until the next
            // switch or cleanup.
            s_appDbMutex = mutex;

            chosenDbPath = requested;
            m_strNomeDB = requested;
            sNuovoDBSelezionato = requested;
            // Rebuilds the connection string and manager for the chosen file without connecting.
            setStrConnAndclsDbManager(requested);

            // If we are using a compare temp copy, remember it so it can be cleaned up at exit as well.
            try
            {
                // Compare mode follows the final path rather than the branch taken, so a file
                // opened directly from the Compare temp folder is also tracked and deleted at
                // exit.
                string compareRoot = Path.Combine(Path.GetTempPath(), Application.ProductName, "Compare");
                string fullReq = Path.GetFullPath(requested);
                string fullRoot = Path.GetFullPath(compareRoot);

                if (fullReq.StartsWith(fullRoot, StringComparison.OrdinalIgnoreCase))
                {
                    s_tempCompareDbPath = fullReq;
                    try
                    {
                        s_tempCompareDbDir = Path.Combine(Path.GetDirectoryName(fullReq), Path.GetFileNameWithoutExtension(fullReq));
                    }
                    catch
                    {
                        s_tempCompareDbDir = null;
                    }
                    Interlocked.Exchange(ref s_cleanupTempCompareDb, 1);
                }
                else
                {
                    // Any other path leaves compare mode off, so exit cleanup keeps the file.
                    s_tempCompareDbPath = null;
                    s_tempCompareDbDir = null;
                    Interlocked.Exchange(ref s_cleanupTempCompareDb, 0);
                }
            }
            catch { }
            return true;
        }

        public static string sVPNFilePath()
        {
            // Returns pathConfig plus vpnkey01\ when both folders exist, otherwise an empty
            // string; a null pathConfig fails the first Directory.Exists test and also gives an
            // empty string.
            if (System.IO.Directory.Exists(pathConfig))
            {
                if (System.IO.Directory.Exists(pathConfig + "vpnkey01\\"))
                {
                    return pathConfig + "vpnkey01\\";
                }
                return string.Empty;
            }
            return string.Empty;
        }

        public static string GetUserPath(CManager.Device dev)
        {
            // Returns the per-user folder plus the device tag and a backslash. When the program
            // runs as a ClickOnce deployment and not in debug mode, Application.UserAppDataPath
            // replaces the per-user folder. If anything throws, the value reached so far is
            // returned, which can lack the tag.
            string sUserPath = "c:\\";
            try
            {
                sUserPath = Configuratore.Program.path;

                if (AppDomain.CurrentDomain.ActivationContext != null && AppDomain.CurrentDomain.ActivationContext.Identity != null
                    && !string.IsNullOrEmpty(AppDomain.CurrentDomain.ActivationContext.Identity.FullName) && !bDebug
                    && System.Deployment.Application.ApplicationDeployment.CurrentDeployment != null)
                    sUserPath = Application.UserAppDataPath + @"\";

                sUserPath = sUserPath + dev.tag + "\\";

            }
            catch (Exception ex)
            {
                Configuratore.Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }

            return sUserPath;
        }

        public static string GetRoamingPath(CManager.Device dev)
        {
            // Like GetUserPath, but it uses Application.CommonAppDataPath for deployed runs and
            // appends the current UTC file time to the tag. Each call therefore gives a new
            // folder, for example <folder>RTU01<filetime>\ for the tag RTU01.
            string sUserPath = "c:\\";
            try
            {
                sUserPath = Configuratore.Program.path;

                if (AppDomain.CurrentDomain.ActivationContext != null && AppDomain.CurrentDomain.ActivationContext.Identity != null
                    && !string.IsNullOrEmpty(AppDomain.CurrentDomain.ActivationContext.Identity.FullName) && !bDebug
                    && System.Deployment.Application.ApplicationDeployment.CurrentDeployment != null)
                    sUserPath = Application.CommonAppDataPath + "\\";

                sUserPath = sUserPath + dev.tag + DateTime.UtcNow.ToFileTime().ToString() + "\\";

            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }

            return sUserPath;
        }

        //funzione di supporto
        public static void CheckDBinFileIni_Exist()
        {
            // FileINI.xml holds a database root with stringa1, the remembered database path, and
            // remoteDB. On first run it is written with a single space in both entries.
            string pathfile = path + "FileINI.xml";
            if (!System.IO.File.Exists(pathfile))
            {
                System.Xml.XmlTextWriter arch = new
                 System.Xml.XmlTextWriter(pathfile, System.Text.Encoding.UTF8);
                arch.WriteStartDocument();
                arch.WriteStartElement("database");

                arch.WriteStartElement("stringa1");
                arch.WriteString(" ");
                arch.WriteEndElement();

                arch.WriteStartElement("remoteDB");
                arch.WriteString(" ");
                arch.WriteEndElement();




                arch.WriteEndElement();
                arch.Close();
            }
            else
            {

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(pathfile);
                // The XPath expects stringa1 under the database root; if that node is absent the
                // null result throws, and Main's outer catch ends startup.
                sNuovoDBSelezionato = doc.SelectSingleNode("database//stringa1").InnerText;
                try
                {
                    sRemoteDB = doc.SelectSingleNode("database//remoteDB").InnerText;
                }
                catch { }
            }
        }

        public static void UpdateINI(String valore, String remoteDB = " ")
        {
            // Rewrites FileINI.xml from scratch; File.Delete does not throw when the file does not
            // exist, but the per-user folder must exist for the writer to create the file.
            string pathfile = path + "FileINI.xml";
            System.IO.File.Delete(pathfile);
            System.Xml.XmlTextWriter arch = new
                    System.Xml.XmlTextWriter(pathfile, System.Text.Encoding.UTF8);
            arch.WriteStartDocument();
            arch.WriteStartElement("database");

            arch.WriteStartElement("stringa1");
            arch.WriteString(valore);
            arch.WriteEndElement();

            arch.WriteStartElement("remoteDB");
            arch.WriteString(remoteDB);
            arch.WriteEndElement();

            arch.WriteEndElement();
            arch.Close();
        }
    }
}
