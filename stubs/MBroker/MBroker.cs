// Stand-in for the Omnia central server's client library (MBroker): the frames exchanged with the server, its
// enums and data classes, the server settings, and SocMe, which sends a frame to host:port and returns the
// answer. Its classes carry the configurator's own Device and CSQLGlobal types, so this file is compiled
// into the configurator (Configuratore.csproj, "Communication") instead of a separate assembly.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Configuratore
{
    public static partial class MBroker
    {
        public enum RetCode { OK, WARNING, ERROR }

        public enum CodiceOperazione
        {
            NONE,
            ListaPeriferica, ListaPerifericheLastV, ListaPerifericheCL, ListaPerifericheCL_OmniaLastV,
            Download_CheckOut, Download_CheckOutMU, Download_CheckOutSendLastV, Download_CheckOutReadLastV,
            FirstLoad, Upload_Commit, ForceCommit, Release_Revert,
            AddStory, ReadStory, ReadStoryGlobal,
            CL_GetCommDevice, CL_Command, DS_Command, CL_InstallDev, CL_ReloadFromDevice, Cl_WriteOnDevice,
            CL_ReloadFromDeviceAndInstall, Cl_WriteOnDeviceAndInstall,
            INC_GetJobs, INC_ABORTJOB
        }

        /// <summary>
        /// State of a device's configuration on the client side. 0, the state of a device that no
        /// server handed out, is COMMITABLE: the editor refuses to save a NOTLOADED (read-only) one.
        /// </summary>
        public enum STATECLIENT { COMMITABLE, NOTLOADED, EDITABLE_MU, SENDABLE, BUSBYOTHERS, OLD_EDITABLE_MU, OLD_COMMITTABLE }
        /// <summary>State of a device's configuration on the server side.</summary>
        public enum STATESERVER { NONE, FREE, LOCKED, LOCKED_MU }
        /// <summary>State of a device on a communication layer (CL).</summary>
        public enum STATESERVER_CL { NONE, LOADED, INSTALLED }

        /// <summary>Kept between frames: the password of the server user may be reused.</summary>
        public static bool Version_password_remember = false;
        public static string password = "";

        public class FrameToServer
        {
            public string username = "";
            public string password = "";
            public string version = "";
            [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public CodiceOperazione CodiceTipoOperazione = CodiceOperazione.NONE;
            public object oFrame;
            public string sFrame = "";
            public int Param;

            /// <summary>A new frame for the server user of the settings; null without a user.</summary>
            public static FrameToServer getFrameToServer(ServerSettingRB settings, bool withPassword)
            {
                if (settings == null || string.IsNullOrWhiteSpace(settings.username))
                    return null;
                FrameToServer fs = new FrameToServer();
                fs.username = settings.username;
                fs.version = typeof(MBroker).Assembly.GetName().Version.ToString();
                if (withPassword)
                    fs.password = MBroker.password;
                return fs;
            }
        }

        public class FrameToClient
        {
            [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public RetCode retcode = RetCode.ERROR;
            public string descRet = "";
            public object oFrame;
        }

        public class commlayers_properties
        {
            public string CommDev = "";
            public string inbound = "";
            public string outbound = "";
            public int param;

            public commlayers_properties clone()
            {
                return (commlayers_properties)MemberwiseClone();
            }
        }

        public class Config_CL
        {
            public string CommDev = "";
            public List<string> inbound_offline;
            public List<string> inbound_online;
            public List<string> outbound_offline;
            public List<string> outbound_online;
        }

        public class RTU_Overland
        {
            public string nome = "";
            public int idArea = -1;
        }

        public class AreaOverlandUser
        {
            public int idarea;
            public int tipoaccesso;
        }

        public class List_Config_Multi
        {
            public string username = "";
            public List<CManager.Device> listDev = new List<CManager.Device>();
            public List<Config_CL> listDevCL = new List<Config_CL>();
            public List<string> listCLUserEnabled = new List<string>();
            public List<AreaOverlandUser> areeOverlandUser = new List<AreaOverlandUser>();
            public List<RTU_Overland> rtuOverland = new List<RTU_Overland>();
        }

        public class User
        {
            public enum LIV { ADMIN, SUPERUSER, USER }
            public long idOverland = -1;
            public LIV level = LIV.USER;
        }

        /// <summary>
        /// Sends the frame to the server at host:port and returns its answer; null when the server cannot be
        /// reached or the answer cannot be read.
        /// </summary>
        public static FrameToClient SocMe(string host, int port, FrameToServer fs)
        {
            try
            {
                using (TcpClient tc = new TcpClient())
                {
                    tc.ReceiveTimeout = 60000;
                    tc.Connect(host, port);
                    using (NetworkStream ns = tc.GetStream())
                    {
                        WriteFrame(ns, Newtonsoft.Json.JsonConvert.SerializeObject(fs));
                        string answer = ReadFrame(ns);
                        if (answer == null) return null;
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<FrameToClient>(answer);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("SocMe " + host + ":" + port + ": " + ex.Message, "MBroker.log");
                return null;
            }
        }

        /// <summary>A device log entry of an Omnia connection goes to the server's story.</summary>
        public static void insert_Device_Log(ref CSQLGlobal m_clsDBManager, CManager.Device.codiceLog cod, string message, long omnia_iddev, long idDev, string user)
        {
            FrameToServer fs = FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs == null) return;
            CManager.Device.Evnt_log log = new CManager.Device.Evnt_log();
            log.ID_DEVICE = (int)idDev;
            log.codicelog = cod;
            log.dataora = DateTime.UtcNow;
            log.LOGM = message;
            log.omnia_iddev = omnia_iddev;
            fs.CodiceTipoOperazione = CodiceOperazione.AddStory;
            fs.sFrame = user;
            fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(new List<CManager.Device.Evnt_log> { log });
            SocMe(Program.gblSet.omnia_ip, Program.gblSet.omnia_port, fs);
        }
    }

    /// <summary>Settings of the Omnia central server and of its communication layers.</summary>
    public class ServerSettingRB
    {
        public class CLSetting
        {
            public int CL_MODE = 1;
            public string CL_ip = "";
            public int CL_port;
        }
        public class IncPortSetting
        {
            public int MODE = 1;
            public string ip = "";
            public int publicPort;
            public int localPort;
            public int retry;
            public string pwDefaultIncoming_NULL = "";
            public CManager.Device_Tipo.idCommerciale devtipo_IncomingNULL = CManager.Device_Tipo.idCommerciale.G_LOG;
        }
        public class DBSetting
        {
            public string SERVER = "";
            public int PORT;
            public string DATABASE = "";
            public CSQLGlobal.TypeDB type = CSQLGlobal.TypeDB.Disabled;
            public string username = "";
        }

        public CSQLGlobal.TypeDB typeDB = CSQLGlobal.TypeDB.Default;
        public string username = "";
        public string DBSERVER = "";
        public int DBPORT;
        public string DBDATABASE = "";
        public string DBOTHERSTRING = "";
        public string DBusername = "";
        public CLSetting CL = new CLSetting();
        public IncPortSetting IncPort = new IncPortSetting();
        public CLSetting DS = new CLSetting();
        public DBSetting OverlandDBsetting = new DBSetting();
    }
}
