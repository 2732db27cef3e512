/*
 * Models one communication channel of a device: its kind, serial-port settings, TCP/GPRS addresses
 * and retry timings, and the application protocols carried on it. Channel settings travel as a
 * 1-based object array, mvarplParam. DefGenericParams fills that array from the typed fields,
 * DefStrParams joins it with '|', and GetParamsFromStr goes the other way: it splits the text and
 * lets SplitParams copy each slot back into the fields according to peTipoTask. Per-protocol
 * configuration travels separately as a 1-based string array, mvarpsCfgStr, which DefBulkCfgStr
 * joins into mvarpsBulkCfgStr and GetCfgStrFromBulkStr splits again. peTipoTask must be set before
 * any of these conversions, since it decides both how many slots are used and what each one means.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using Configuratore;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using System.Linq;
using Configuratore.Properties;
using static Configuratore.CExtDevice;


namespace Configuratore
{
    /// <summary>
    /// Holds one channel of a device. The indexed setters never write index 0 of mvarplParam or
    /// mvarpsCfgStr, so valid slots start at 1 and an array of length n+1 holds n values. The class
    /// is marked serializable, so its enum fields are persisted by their numeric values.
    /// </summary>
    [Serializable()]
    public class CComunicazione
    {

        /// <summary>
        /// Channel kinds. TTC_NONE is -1 and the rest count up from 0 in declaration order, so
        /// TTC_GPRS_DIALUP is 5. These numbers are what tipoTaskValSerial hands out, so inserting a
        /// member would renumber everything after it.
        /// </summary>
        public enum ETipoTaskComm
        {
            TTC_NONE = -1,
            ///<summary>
            ///SERIAL SERVER
            ///</summary>
            TTC_P2P_SERIALE,
            TTC_MODEM_COMMUTATA,
            TTC_MODEM_DEDICATA,
            TTC_RADIOMODEM,
            TTC_P2P_TCPIP,
            TTC_GPRS_DIALUP,
            /// <summary>
            /// Number of task types above; TTC_VUOTO is the empty task (TTC_NONE).
            /// </summary>
            TTC_MAXNUM,
            TTC_VUOTO = TTC_NONE,
        }


        /// <summary>
        /// Transport used on TCP/IP and GPRS channels. SplitParams casts a numeric slot straight to
        /// this type, so 0 reads as TPTC_TCP, 1 as TPTC_UDP and 2 as TPTC_FTP.
        /// </summary>
        public enum ETcpProtocolTaskComm
        {
            TPTC_NONE = -1,
            TPTC_TCP = 0,
            TPTC_UDP,
            TPTC_FTP
        }

        /// <summary>
        /// Describes one application protocol on a channel: which protocol (peDescrittore), its raw
        /// configuration text or Modbus bitmask, the Modbus slave number and the enabled areas. The
        /// static helpers answer per-descriptor questions without needing an instance.
        /// </summary>
        [Serializable()]
        public class CProtocolloApplicativo
        {

            /// <summary>
            /// Protocol identifiers. From DPA_MODBUS_FAST_RTU = 1 the values count up one by one,
            /// so DPA_LORVATOR_OLD is 12. DPA_LORVATOR_RTU_MODBUS is pinned to 14, leaving 13
            /// without a member.
            /// </summary>
            public enum EDescrittoreProtocolloApplicativo
            {
                DPA_NONE = 0,
                DPA_MODBUS_FAST_RTU = 1,
                DPA_MODBUS_FAST_TCP,
                DPA_MODBUS_NORSATIA,
                DPA_FTP,
                DPA_IEC60870,
                DPA_MODBUS_RTU,
                DPA_MODBUS_TCP,
                DPA_IEC60870_104,
                DPA_MODBUS_FORLI_TCP,
                DPA_MODBUS_RTU_OVER_TCP,
                DPA_TCPSERIAL_OUTBOUND,
                DPA_LORVATOR_OLD,
                DPA_LORVATOR_RTU_MODBUS = 14
            }

            /// <summary>
            /// Copied by clone, but GetCfgStr does not include it, so it never travels in the
            /// configuration string.
            /// </summary>
            public byte modbusSlaveUI;
            public EDescrittoreProtocolloApplicativo peDescrittore;
            /// <summary>
            /// Used as the configuration value only for DPA_MODBUS_RTU and DPA_MODBUS_TCP:
            /// GetCfgStr writes it as a decimal number and SplitCfgStr reads it back.
            /// </summary>
            public long lBitmask;

            /// <summary>
            /// One range of the protocol: its kind, whether writes are allowed, its first index,
            /// its length and an associated coil index. Every field is a value type, so clone
            /// returns a fully independent copy.
            /// </summary>
            [Serializable()]
            public class Area
            {
                public byte AreaType;
                public bool CanWrite;
                public int StartIndex;
                public ushort Length;
                public int ActivationCoilIndex;

                public Area()
                {
                    AreaType = 0;
                    CanWrite = false;
                    StartIndex = 0;
                    Length = 0;
                    ActivationCoilIndex = 0;
                }
                public Area(byte areaType, bool canWrite, int startIndex, ushort length, int activationCoilIndex)
                {
                    AreaType = areaType;
                    CanWrite = canWrite;
                    StartIndex = startIndex;
                    Length = length;
                    ActivationCoilIndex = activationCoilIndex;
                }

                public Area clone()
                {
                    return new Area
                    {
                        AreaType = AreaType,
                        CanWrite = CanWrite,
                        StartIndex = StartIndex,
                        Length = Length,
                        ActivationCoilIndex = ActivationCoilIndex,
                    };
                }
            }

            /// <summary>
            /// A list of areas plus an nPermittedAreas count that is stored separately and never
            /// derived from the list length.
            /// </summary>
            [Serializable()]
            public class EnabledAreas
            {
                public short nPermittedAreas = 0;
                public List<Area> enabledAreas = new List<Area>();

                public EnabledAreas() { }
                /// <summary>
                /// ToList builds a new list, so later adds or removes on the caller's list do not
                /// reach this one. The Area objects themselves are shared; use clone for a fully
                /// separate copy. A null list throws from ToList.
                /// </summary>
                public EnabledAreas(short nPermittedAreas, List<Area> enabledAreas)
                {
                    this.nPermittedAreas = nPermittedAreas;
                    this.enabledAreas = enabledAreas.ToList();
                }

                /// <summary>
                /// Deep copy: a new list holding a clone of every Area, so editing the copy never
                /// touches the original.
                /// </summary>
                public EnabledAreas clone()
                {
                    EnabledAreas enabledAreas = new EnabledAreas();
                    enabledAreas.nPermittedAreas = nPermittedAreas;
                    foreach (Area item in this.enabledAreas)
                    {
                        enabledAreas.enabledAreas.Add(item.clone());
                    }
                    return enabledAreas;
                }
            }

            /// <summary>
            /// Each new instance starts with its own empty area set. The four addresses below are
            /// defaults that clone carries over unchanged.
            /// </summary>
            public EnabledAreas AreaEnabled = new EnabledAreas();
            public ushort AddressHRAreaTM = 10000;
            public ushort AddressCOAreaTS = 2459;
            public ushort AddressHRAreaTR = 12000;
            public ushort AddressCOAreaTC = 2235;
            /// <summary>
            /// Starts empty. It holds the whole configuration text of the FTP, IEC 101, IEC 104 and
            /// serial-tunnel protocols, as set by SplitCfgStr.
            /// </summary>
            public string psIPAddrCentro = "";

            public CProtocolloApplicativo() { }

            /// <summary>
            /// Returns 15, which is one more than the largest descriptor value
            /// (DPA_LORVATOR_RTU_MODBUS = 14).
            /// </summary>
            public static int numProtocol()
            {
                return 15;
            }

            /// <summary>
            /// True for every descriptor except DPA_NONE and DPA_FTP, which fall through to
            /// default. Values outside the enum also give false.
            /// </summary>
            public static bool isImplemented(EDescrittoreProtocolloApplicativo descrittore)
            {
                switch (descrittore)
                {
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FORLI_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU_OVER_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND:
                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_OLD:
                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS:


                        return true;


                    default:
                        return false;
                }
            }

            public bool isTipoSerial()
            {
                return isTipoSerial(peDescrittore);
            }
            /// <summary>
            /// True for the RTU and IEC 101 variants only. Every TCP-based descriptor, DPA_FTP and
            /// DPA_NONE return false. The instance overload above passes its own peDescrittore
            /// here.
            /// </summary>
            public static bool isTipoSerial(EDescrittoreProtocolloApplicativo peTipoTask)
            {
                switch (peTipoTask)
                {

                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_OLD:
                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS:

                        return true;

                    default:
                        return false;
                }
            }

            /// <summary>
            /// Only DPA_LORVATOR_RTU_MODBUS consults device, so a null device is tolerated for
            /// every other descriptor. DPA_NONE and undefined values give false.
            /// </summary>
            public static bool isFirmwareVersionOk(EDescrittoreProtocolloApplicativo peTipoTask,CManager.Device device)
            {
                switch (peTipoTask)
                {

                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA:
                    case EDescrittoreProtocolloApplicativo.DPA_FTP:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FORLI_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU_OVER_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND:
                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_OLD:

                        return true;

                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS:
                        return device.Version_SBHasLORVATORModbus();


                    default:
                        return false;
                }
            }

            public string GetNomeDescrittore()
            {
                return GetNomeDescrittore(peDescrittore);
            }
            /// <summary>
            /// Maps a descriptor to its display label. DPA_NONE gives "(nessuno)" and any value
            /// without a branch gives "???". Two labels end in a space, so compare them exactly or
            /// trim them first.
            /// </summary>
            public static string GetNomeDescrittore(EDescrittoreProtocolloApplicativo peDescrittore)
            {
                string res;
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_NONE)
                {
                    res = "(nessuno)";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU)
                {
                    res = "Modbus_RTU FAST";

                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP)
                {
                    res = "Modbus_TCPIP FAST";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA)
                {
                    res = "Modbus_RTU Norsatia";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_FTP)
                {
                    res = "FTP";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870)
                {
                    res = "IEC870-101";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU)
                {
                    res = "Modbus RTU Standard ";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                {
                    res = "Modbus TCP/IP standard ";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    res = "IEC870-104";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FORLI_TCP)
                {
                    res = "Modbus TCP Forlì";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU_OVER_TCP)
                {
                    res = "Modbus RTU over TCP";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
                {
                    res = "Tcp to serial Transparent";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_LORVATOR_OLD)
                {
                    res = "Lorvator OLD";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS)
                {
                    res = "Lorvator RTU Modbus";
                }



                else
                {
                    res = "???";
                }
                return res;
            }

            /// <summary>
            /// Brings an IEC 60870-104 parameter array up to the 40-word layout. The length of the
            /// existing array selects how many default words are appended after psIPAddrCentro: 25
            /// appends 15, 26 appends 14, 27 appends 13 and 28 appends 12. Example: a 25-word
            /// psIPAddrCentro with a 25-word array gives 25 + 15 = 40 words, matching
            /// getNumParampsIPAddrCentro. Any other protocol or length discards arrSplitTemp and
            /// returns the initStr defaults split on '|'.
            /// </summary>
            public static string[] formatpsIPAddrCentro_Update(EDescrittoreProtocolloApplicativo pe, string[] arrSplitTemp, string psIPAddrCentro)
            {
                if (pe == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 && arrSplitTemp.Length == 25)
                {
                    arrSplitTemp = (psIPAddrCentro + "|0|0|0|5600|1724|5000|1424|200|100|50|100|0|0|0|0").Split('|');
                }
                else if (pe == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 && arrSplitTemp.Length == 26)
                {
                    arrSplitTemp = (psIPAddrCentro + "|0|0|5600|1724|5000|1424|200|100|50|100|0|0|0|0").Split('|');
                }
                else if (pe == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 && arrSplitTemp.Length == 27)
                {
                    arrSplitTemp = (psIPAddrCentro + "|0|5600|1724|5000|1424|200|100|50|100|0|0|0|0").Split('|');
                }
                else if (pe == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 && arrSplitTemp.Length == 28)
                {
                    arrSplitTemp = (psIPAddrCentro + "|5600|1724|5000|1424|200|100|50|100|0|0|0|0").Split('|');
                }
                else
                {
                    arrSplitTemp = initStr(pe).Split('|');
                }
                return arrSplitTemp;
            }

            /// <summary>
            /// Number of '|'-separated words each protocol's configuration text is expected to
            /// hold. The values 16, 40 and 5 equal the word counts of the IEC 101, IEC 104 and
            /// serial-tunnel defaults in initStr. Protocols without a case return 0.
            /// </summary>
            public static int getNumParampsIPAddrCentro(EDescrittoreProtocolloApplicativo tipo, EnabledAreas areas = null)
            {
                switch (tipo)
                {
                    case EDescrittoreProtocolloApplicativo.DPA_FTP:
                        return 1;

                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                        return 16;

                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                        return 40;
                    case EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND:
                        return 5;
                    case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS:
                        return 5;
                    
                    default:
                        return 0;
                }
            }
            /// <summary>
            /// Serializes this protocol's configuration for the channel's per-protocol string list.
            /// FTP, IEC 101, IEC 104 and the serial tunnel give the raw psIPAddrCentro text,
            /// standard Modbus RTU/TCP give the decimal lBitmask, and all other protocols give an
            /// empty string.
            /// </summary>
            public string GetCfgStr()
            {
                string res;
                res = "";

                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_FTP || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
                {
                    res = psIPAddrCentro;
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                {
                    res = lBitmask.ToString();
                }
                return res;
            }

            /// <summary>
            /// Inverse of GetCfgStr, so peDescrittore must already be set. The same descriptor
            /// groups decide whether the text becomes psIPAddrCentro or is parsed into lBitmask.
            /// For any other descriptor the input is ignored.
            /// </summary>
            public void SplitCfgStr(string vsCfgStr)
            {
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_FTP || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
                {
                    psIPAddrCentro = vsCfgStr;
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                {
                    // The text passes through SimulateVal.Val and then Convert.ToInt64, so for
                    // example "255" yields lBitmask = 255.
                    lBitmask = Convert.ToInt64(SimulateVal.Val(vsCfgStr));
                }
            }

            /// <summary>
            /// Copy with a deep-cloned area set. Strings are immutable, so sharing psIPAddrCentro
            /// cannot link the two copies.
            /// </summary>
            public CProtocolloApplicativo clone()
            {
                return new CProtocolloApplicativo
                {
                    peDescrittore = peDescrittore,
                    lBitmask = lBitmask,
                    psIPAddrCentro = psIPAddrCentro,
                    AreaEnabled = AreaEnabled.clone(),
                    modbusSlaveUI = modbusSlaveUI,
                    AddressHRAreaTM = AddressHRAreaTM,
                    AddressCOAreaTS = AddressCOAreaTS,
                    AddressHRAreaTR = AddressHRAreaTR,
                    AddressCOAreaTC = AddressCOAreaTC,
                };
            }

            /// <summary>
            /// Default configuration text for a descriptor: 40 words for IEC 60870-104, 5 for the
            /// serial tunnel and a 16-word string for everything else. formatpsIPAddrCentro_Update
            /// falls back to it when an array cannot be upgraded.
            /// </summary>
            public static string initStr(EDescrittoreProtocolloApplicativo peDescrittore)
            {
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    return "0|0.001|1|2592|1024|1192|1324|10000|2235|30|15|10|20|12|8|0|0|0|0|0|0|0|192.168.0.251|192.168.0.252|0|0|0|0|5600|1724|5000|1424|200|300|50|100|0|0|0|0";
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
                {
                    return "9600|1|1|1|8";
                }
                else
                {
                    return "0|0|0|0" + "|0|0|0|0.005" + "|1|60|0|0|0|0|0|0";
                }
            }
        }

        public const int numProtocol = 7;

        /// <summary>
        /// Only spaces are trimmed from parameters and configuration words; tabs and newlines stay
        /// in place.
        /// </summary>
        private static readonly char[] charsToTrim = new char[] { ' ' };

        /// <summary>
        /// Selects how every slot of mvarplParam is read and written. Set it before calling
        /// DefGenericParams, GetParamsFromStr or DefStrParams.
        /// </summary>
        public ETipoTaskComm peTipoTask;

        public int nIndex;
        
        /// <summary>
        /// Serial settings, filled from slots 1 to 5 for every channel kind except TTC_P2P_TCPIP.
        /// </summary>
        public CExtDevice.SerialPort serial;

        public long pnAutoAnswer;
        public long pnFlagPPP;
        public long pnMaskAbil;
        public long pnTimeOut;
        public long pnModel;// radiomodem

        /// <summary>
        /// TCP port: slot 1 on TTC_P2P_TCPIP, slot 7 on TTC_GPRS_DIALUP.
        /// </summary>
        public long plPortTCP;
        public ETcpProtocolTaskComm peProtocol;

        /// <summary>
        /// Pipe-joined form of mvarpsCfgStr. It starts null, so it must be set through psBulkCfgStr
        /// or DefBulkCfgStr before GetCfgStrFromBulkStr reads its length.
        /// </summary>
        public string mvarpsBulkCfgStr;
        /// <summary>
        /// Channel parameters, 1-based with slot 0 unused, so GetUpperBound(0) equals the parameter
        /// count.
        /// </summary>
        public object[] mvarplParam;
        /// <summary>
        /// Per-protocol configuration strings, also 1-based with slot 0 unused.
        /// </summary>
        public string[] mvarpsCfgStr;

        /// <summary>
        /// Application protocols on this channel; clone deep-copies each entry.
        /// </summary>
        public List<CProtocolloApplicativo> mvarpcProtAppl;

        public String psNome = "";
        public String psIpCentro1 = "";
        public String psIpCentro2 = "";
        public String psIpCentro3 = "";
        public String psAttach = "";
        public String psTelCentro = "";

        /// <summary>
        /// Defaults for the GPRS connection retries. SplitParams overwrites all four together, and
        /// only when slot 14 holds a value above 0.
        /// </summary>
        public int numTryConnAPN = 25;
        public int waitTryConnAPN = 30;
        public int waitTryConnEachCentre = 10;
        public int timeoutTryConnEachCentre = 60;

        /// <summary>
        /// Starts with empty arrays (upper bound -1) and no protocols. mvarpsBulkCfgStr stays null
        /// and serial is not assigned here.
        /// </summary>
        public CComunicazione()
        {

            mvarplParam = new object[0];
            mvarpsCfgStr = new string[0];
            mvarpcProtAppl = new List<CProtocolloApplicativo>();

        }

        public string TipoTaskToString()
        {
            return TipoTaskToString(this.peTipoTask);
        }
        /// <summary>
        /// Modem and GPRS labels come from Resources; the two server kinds use fixed text. TTC_NONE
        /// and undefined values give "???".
        /// </summary>
        public static string TipoTaskToString(ETipoTaskComm peTipoTask)
        {
            // aggiornare ListaDeviceTask() di MainForm !!!!
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    return "Serial Server";
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    return Resources.Modem_commutata;
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                    return Resources.Modem_dedicata;
                case ETipoTaskComm.TTC_RADIOMODEM:
                    return Resources.RadioModem;
                case ETipoTaskComm.TTC_P2P_TCPIP:
                    return "IP Server";
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return Resources.GPRS;
                default:
                    return "???";
            }
        }

        /// <summary>
        /// Labels for the channel kinds offered on a serial line. Position i here describes the
        /// same kind as position i of tipoTaskValSerial.
        /// </summary>
        public static string[] tipoTaskDescSerial()
        {
            return new string[]{ TipoTaskToString(ETipoTaskComm.TTC_P2P_SERIALE),
                                 TipoTaskToString(ETipoTaskComm.TTC_MODEM_COMMUTATA),
                                 TipoTaskToString(ETipoTaskComm.TTC_GPRS_DIALUP)};
        }

        /// <summary>
        /// Numeric values paired by position with tipoTaskDescSerial: 0, 1 and 5 for serial server,
        /// switched modem and GPRS.
        /// </summary>
        public static long[] tipoTaskValSerial()
        {
            return new long[] { (long)ETipoTaskComm.TTC_P2P_SERIALE,
                                 (long)ETipoTaskComm.TTC_MODEM_COMMUTATA,
                                 (long)ETipoTaskComm.TTC_GPRS_DIALUP};
        }
        public string TipoTaskToStringCompact()
        {
            return TipoTaskToStringCompact(this.peTipoTask);
        }
        /// <summary>
        /// Short tags for each kind; for example TTC_GPRS_DIALUP gives "GPRS". Undefined values
        /// give "???".
        /// </summary>
        public static string TipoTaskToStringCompact(ETipoTaskComm peTipoTask)
        {
            // aggiornare ListaDeviceTask() di MainForm !!!!
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    return "P2P_SER";
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    return "MDM_COMM";
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                    return "MDM_DEDIC";
                case ETipoTaskComm.TTC_RADIOMODEM:
                    return "RADIOMDM";
                case ETipoTaskComm.TTC_P2P_TCPIP:
                    return "P2PTCP";
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return "GPRS";
                default:
                    return "???";
            }
        }

        /// <summary>
        /// Only serial server, switched modem, IP server and GPRS are supported. Dedicated modem
        /// and radio modem share the default branch and return false.
        /// </summary>
        public static bool isImplemented(ETipoTaskComm peTipoTask)
        {

            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                case ETipoTaskComm.TTC_P2P_TCPIP:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return true;

                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                case ETipoTaskComm.TTC_RADIOMODEM:
                default:
                    return false;
            }
        }
        public bool isTipoSerial()
        {
            return isTipoSerial(peTipoTask);
        }
        /// <summary>
        /// Every kind whose slots 1 to 5 carry serial settings counts, GPRS included. Only
        /// TTC_P2P_TCPIP, TTC_NONE and undefined values return false.
        /// </summary>
        public static bool isTipoSerial(ETipoTaskComm peTipoTask)
        {
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                case ETipoTaskComm.TTC_RADIOMODEM:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Plain negation of isTipoSerial, so TTC_NONE and any undefined value count as Ethernet.
        /// </summary>
        public static bool isTipoEth(ETipoTaskComm tiporet)
        {
            return !isTipoSerial(tiporet);
        }

        public bool isTipoEth()
        {
            return isTipoEth(peTipoTask);
        }

        public string GetNomeProtocollo()
        {
            return GetNomeProtocollo(peProtocol);
        }
        /// <summary>
        /// Name of a TCP transport; values outside the enum give "???".
        /// </summary>
        public static string GetNomeProtocollo(ETcpProtocolTaskComm peProtocollo)
        {
            string res;
            if (peProtocollo == ETcpProtocolTaskComm.TPTC_FTP)
            { res = "FTP"; }
            else if (peProtocollo == ETcpProtocolTaskComm.TPTC_NONE)
            { res = "NONE"; }
            else if (peProtocollo == ETcpProtocolTaskComm.TPTC_TCP)
            { res = "TCP"; }
            else if (peProtocollo == ETcpProtocolTaskComm.TPTC_UDP)
            { res = "UDP"; }
            else
            { res = "???"; }
            return res;
        }
        /// <summary>
        /// Copy whose protocol list and arrays are new objects. mvarplParam elements are copied by
        /// reference into a fresh array. The configuration strings are copied first; DefBulkCfgStr
        /// then rebuilds the bulk string from them and GetCfgStrFromBulkStr splits it again, so the
        /// copy's mvarpsCfgStr ends up trimmed and packed from slot 1 with no blank gaps.
        /// </summary>
        public CComunicazione clone()
        {
            CComunicazione n = new CComunicazione();
            n.mvarpcProtAppl = new List<CProtocolloApplicativo>();
            for (int i = 0; i < mvarpcProtAppl.Count; i++)
            {
                n.mvarpcProtAppl.Add(this.mvarpcProtAppl[i].clone());
            }
            n.mvarplParam = new object[this.mvarplParam.Length];
            Array.Copy(this.mvarplParam, n.mvarplParam, this.mvarplParam.Length);
            n.mvarpsCfgStr = new string[this.mvarpsCfgStr.Length];
            Array.Copy(this.mvarpsCfgStr, n.mvarpsCfgStr, this.mvarpsCfgStr.Length);
            n.mvarpsBulkCfgStr = this.mvarpsBulkCfgStr;
            // The order matters: DefBulkCfgStr needs the copied mvarpsCfgStr, and
            // GetCfgStrFromBulkStr needs the bulk string it produces.
            n.DefBulkCfgStr();
            n.GetCfgStrFromBulkStr();


            n.nIndex = this.nIndex;
            // The serial settings are copied member by member into n.serial.
            n.serial.plParity = this.serial.plParity;
            n.peProtocol = this.peProtocol;
            n.peTipoTask = this.peTipoTask;
            n.serial.plBaud = this.serial.plBaud;
            n.plPortTCP = this.plPortTCP;
            n.pnAutoAnswer = this.pnAutoAnswer;
            n.serial.pnComPort = this.serial.pnComPort;
            n.serial.pnDataBit = this.serial.pnDataBit;
            n.pnFlagPPP = this.pnFlagPPP;
            n.pnMaskAbil = this.pnMaskAbil;
            n.pnModel = this.pnModel;
            n.serial.pnStopBit = this.serial.pnStopBit;
            n.pnTimeOut = this.pnTimeOut;
            n.psAttach = this.psAttach;

            n.numTryConnAPN = this.numTryConnAPN;
            n.waitTryConnAPN = this.waitTryConnAPN;
            n.waitTryConnEachCentre = this.waitTryConnEachCentre;
            n.timeoutTryConnEachCentre = this.timeoutTryConnEachCentre;

            n.psIpCentro1 = this.psIpCentro1;
            n.psIpCentro2 = this.psIpCentro2;
            n.psIpCentro3 = this.psIpCentro3;
            n.psNome = this.psNome;
            n.psTelCentro = this.psTelCentro;

            return n;
        }

        /// <summary>
        /// Upper bound of the 1-based array, which equals the parameter count. It is -1 on a
        /// freshly constructed instance, whose array is empty.
        /// </summary>
        public long GetNumParams()
        {
            return mvarplParam.GetUpperBound(0);
        }

        /// <summary>
        /// Slot count each channel kind stores. DefGenericParams sizes the array from it, and
        /// SplitParams and DefStrParams cut anything beyond it. TTC_NONE and undefined kinds give
        /// 0.
        /// </summary>
        public int DefNumParamsUsed()
        {
            int numParams=0;
            numParams = 0;
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    numParams = 5;
                    break;
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    numParams = 6;
                    break;
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                    numParams = 5;
                    break;
                case ETipoTaskComm.TTC_RADIOMODEM:
                    numParams = 6;
                    break;

                case ETipoTaskComm.TTC_P2P_TCPIP:
                    numParams =6;

                    break;

                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    numParams = 17;
                    break;
            }
            return numParams;
        }

        /// <summary>
        /// Copies the parsed slots of mvarplParam into the typed fields, choosing what each slot
        /// means by peTipoTask. Serial-capable kinds read slots 1 to 5 first, then each kind reads
        /// its extra slots. Finally the array is cut down to DefNumParamsUsed() + 1 entries.
        /// Missing slots read as 0 through plParam.
        /// </summary>
        private void SplitParams()
        {

            int numParams = 0;

            // Upper bound 0 means only the unused slot 0 exists, which is what GetParamsFromStr
            // leaves when it saw no words, so nothing is parsed.
            if (mvarplParam.GetUpperBound(0) == 0)
            {
                return;
            }
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                case ETipoTaskComm.TTC_RADIOMODEM:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    serial.plBaud = (int)SimulateVal.Val(plParam(1));
                    serial.pnComPort = (int)SimulateVal.Val(plParam(2));
                    // Parity comes from the first character of the stored text, and that
                    // character's code is cast to CExtDevice.Parity. An empty string in this slot
                    // throws IndexOutOfRangeException; a missing slot reads as 0 and yields the
                    // character '0'.
                    serial.plParity = (CExtDevice.Parity)(char)plParam(3).ToString()[0];
                    serial.pnStopBit = (int)SimulateVal.Val(plParam(4));
                    serial.pnDataBit = (int)SimulateVal.Val(plParam(5));
                    break;
            }
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    break;

                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    // A string may stop at slot 5. In that case no mask slot exists and pnMaskAbil
                    // falls back to 0.
                    if (mvarplParam.GetUpperBound(0) < 6)
                    {
                        pnMaskAbil = 0;
                    }
                    else
                    {
                        pnMaskAbil = (int)SimulateVal.Val(plParam(6));
                    }
                    break;

                case ETipoTaskComm.TTC_RADIOMODEM:
                    pnModel = (int)SimulateVal.Val(plParam(6));
                    break;

                // TCP/IP channels carry no serial settings, so slots 1 to 6 mean port, transport,
                // mask, first centre address, second centre address and timeout.
                case ETipoTaskComm.TTC_P2P_TCPIP:
                    plPortTCP = (int)SimulateVal.Val(plParam(1));
                    peProtocol = (ETcpProtocolTaskComm)(int)SimulateVal.Val(plParam(2));


                    pnMaskAbil = (int)SimulateVal.Val(plParam(3));



                    psIpCentro1 = Convert.ToString(plParam(4)).Trim(charsToTrim);
                    psIpCentro2 = Convert.ToString(plParam(5)).Trim(charsToTrim);
                    pnTimeOut = (int)SimulateVal.Val(plParam(6));

                    break;

                // GPRS keeps slots 1 to 5 for the serial port and places its network settings from
                // slot 6 on. Transport is slot 6 and port is slot 7, the reverse of the TCP/IP
                // layout.
                case ETipoTaskComm.TTC_GPRS_DIALUP:

                    plPortTCP = (int)SimulateVal.Val(plParam(7));
                    peProtocol = (ETcpProtocolTaskComm)(int)SimulateVal.Val(plParam(6));

                    pnMaskAbil = (int)SimulateVal.Val(plParam(8));


                    psIpCentro1 = Convert.ToString(plParam(9)).Trim(charsToTrim);
                    // Slot 10 may pack two addresses as "A$$$B", giving psIpCentro2 = A and
                    // psIpCentro3 = B. The test needs the separator after position 0, so a value
                    // that starts with "$$$" is kept whole in psIpCentro2. Text after a second
                    // separator is ignored, and the split pieces are not trimmed.
                    if (Convert.ToString(plParam(10)).IndexOf("$$$") > 0)
                    {
                        string[] arrIP = Convert.ToString(plParam(10)).ToString().Split(new string[] { "$$$" }, StringSplitOptions.None);
                        psIpCentro2 = arrIP[0];
                        psIpCentro3 = arrIP[1];
                    }
                    else
                    {
                        psIpCentro2 = Convert.ToString(plParam(10)).Trim(charsToTrim);
                        psIpCentro3 = "";
                    }

                    psAttach = Convert.ToString(plParam(11)).Trim(charsToTrim);
                    psTelCentro = Convert.ToString(plParam(12)).Trim(charsToTrim);

                    pnTimeOut = (int)SimulateVal.Val(plParam(13));

                    if ((int)SimulateVal.Val(plParam(14)) > 0)
                    {
                        numTryConnAPN = (int)SimulateVal.Val(plParam(14));
                        waitTryConnAPN = (int)SimulateVal.Val(plParam(15));
                        waitTryConnEachCentre = (int)SimulateVal.Val(plParam(16));
                        timeoutTryConnEachCentre = (int)SimulateVal.Val(plParam(17));
                    }

                    break;
            }
            // Slots beyond the count for this kind are dropped. For example, 8 words parsed for a
            // TTC_P2P_SERIALE channel (5 used) leave an array of length 6.
            numParams = DefNumParamsUsed();
            if (mvarplParam.GetUpperBound(0) > numParams)
            {
                Array.Resize(ref mvarplParam, numParams + 1);
            }
        }

        /// <summary>
        /// Rebuilds mvarplParam from the typed fields for the current peTipoTask. It allocates
        /// exactly DefNumParamsUsed() + 1 slots so no stale values survive, and uses the same slot
        /// layout that SplitParams reads.
        /// </summary>
        public void DefGenericParams()
        {
            long numParams = 0;
            numParams = DefNumParamsUsed();
            mvarplParam = new object[numParams + 1];

            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                case ETipoTaskComm.TTC_RADIOMODEM:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    plParam(1, serial.plBaud);
                    plParam(2, serial.pnComPort);
                    plParam(3, serial.plParity);
                    plParam(4, serial.pnStopBit);
                    plParam(5, serial.pnDataBit);
                    break;
            }
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    break;

                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    plParam(6, pnMaskAbil);
                    break;

                case ETipoTaskComm.TTC_RADIOMODEM:
                    plParam(6, pnModel);
                    break;

                case ETipoTaskComm.TTC_P2P_TCPIP:
                    
                    plParam(1, plPortTCP);
                    plParam(2, (int)peProtocol);
                    plParam(3, pnMaskAbil);
                    plParam(4, psIpCentro1.Trim(charsToTrim));
                    plParam(5, psIpCentro2.Trim(charsToTrim));
                    plParam(6, Convert.ToString(pnTimeOut).Trim(charsToTrim));
                    break;

                case ETipoTaskComm.TTC_GPRS_DIALUP:

                    plParam(7, plPortTCP);
                    plParam(6, (int)peProtocol);

                    plParam(8, pnMaskAbil);
                    plParam(9, psIpCentro1.Trim(charsToTrim));

                    // psIpCentro2 and psIpCentro3 share slot 10 as "A$$$B" only when psIpCentro3
                    // is non-blank; otherwise the slot holds psIpCentro2 alone.
                    plParam(10, psIpCentro3.Trim(charsToTrim).Length > 0 ? psIpCentro2.Trim(charsToTrim) + "$$$" + psIpCentro3.Trim(charsToTrim) : psIpCentro2.Trim(charsToTrim));

                    plParam(11, psAttach.Trim(charsToTrim));
                    plParam(12, psTelCentro.Trim(charsToTrim));
                    plParam(13, pnTimeOut);
                    plParam(14, numTryConnAPN);
                    plParam(15, waitTryConnAPN);
                    plParam(16, waitTryConnEachCentre);
                    plParam(17, timeoutTryConnEachCentre);
                    break;
            }
        }

        /// <summary>
        /// Parses a '|'-separated parameter string. The array is first reset to slot 0 only; each
        /// word is then trimmed of spaces and stored from slot 1 on, so "a|b|c" fills slots 1 to 3,
        /// and SplitParams fills the fields. An empty string leaves slot 0 only and the fields
        /// untouched. vsCfgStr must not be null, since its Length is read.
        /// </summary>
        public void GetParamsFromStr(string vsCfgStr)
        {
            string[] arrStr = null;
            int numWords = 0;
            long nIndex = 0;

            mvarplParam = new object[1];
            if (vsCfgStr.Length > 0)
            {
                CUtility.EstraiParole(vsCfgStr, "|", ref arrStr, ref numWords);
                for (nIndex = 1; nIndex <= numWords; nIndex++)
                {
                    plParam(nIndex, Convert.ToString(Convert.ToString(arrStr[nIndex - 1])).Trim(charsToTrim));
                }
                SplitParams();
            }
        }

        

        /// <summary>
        /// Joins slots 1 to n with '|', where n is the array's upper bound capped at
        /// DefNumParamsUsed(). For example, a TTC_P2P_SERIALE channel with 7 filled slots gives
        /// only its first 5 words, and n = 0 gives an empty string. Values go through
        /// Convert.ToString, so enums appear by name. An empty array, as after construction, makes
        /// the final read at index -1 throw.
        /// </summary>
        public string DefStrParams()
        {
            string psRet = null;
            long nLength = 0;
            long numParams = 0;
            long nLoop = 0;
            string vsTemp = null;
            psRet = "";

            nLength = mvarplParam.GetUpperBound(0);
            numParams = DefNumParamsUsed();
            if (nLength > numParams)
            {
                nLength = numParams;
            }
            if (nLength == 0)
            {
                return psRet;
            }

            vsTemp = "";
            for (nLoop = 1; nLoop < nLength; nLoop++)
            {
                vsTemp = vsTemp + Convert.ToString(mvarplParam[nLoop]) + "|";
            }
            vsTemp += Convert.ToString(mvarplParam[nLength]);
            return vsTemp;
        }

        /// <summary>
        /// Setter: indices of 0 or below are ignored. An index past the end grows the array to that
        /// index + 1, and any slots skipped over stay null.
        /// </summary>
        public void plParam(long vnIndex, object vData)
        {
            {
                if (vnIndex > 0)
                {
                    if (vnIndex > mvarplParam.GetUpperBound(0))
                    {
                        Array.Resize(ref mvarplParam, (int)vnIndex + 1);
                    }
                    mvarplParam[(int)vnIndex] = vData;
                }
            }
        }

        /// <summary>
        /// Getter: any index outside 1..upper bound returns the boxed integer 0 instead of
        /// throwing, which is how absent optional slots read as zero.
        /// </summary>
        public object plParam(long vnIndex)
        {
            if (vnIndex > 0 & vnIndex <= mvarplParam.GetUpperBound(0))
            {
                return mvarplParam[(int)vnIndex];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts entries that are neither null nor empty across the whole array, slot 0 included.
        /// The result can be less than the upper bound when there are gaps.
        /// </summary>
        public long GetNumCfgStr()
        {


            int res = 0;
            foreach (string item in mvarpsCfgStr)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    res++;
                }
            }

            return res;
        }

        /// <summary>
        /// Sizes the array for vnNum 1-based entries. Shrinking drops the highest entries; growing
        /// adds null slots.
        /// </summary>
        public void SetNumCfgStr(int vnNum)
        {
            Array.Resize(ref mvarpsCfgStr, vnNum + 1);
        }

        /// <summary>
        /// Same rules as the plParam setter: non-positive indices are ignored and larger ones grow
        /// the array.
        /// </summary>
        public void psCfgStr(int vnIndex, string vData)
        {
            {
                if (vnIndex > 0)
                {
                    if (vnIndex > mvarpsCfgStr.GetUpperBound(0))
                    {
                        Array.Resize(ref mvarpsCfgStr, vnIndex + 1);
                    }
                    mvarpsCfgStr[vnIndex] = vData;
                }
            }
        }
        /// <summary>
        /// Returns "" for an index out of range, but an in-range slot that was never set returns
        /// null.
        /// </summary>
        public string psCfgStr(long vnIndex)
        {
            if (vnIndex > 0 & vnIndex <= mvarpsCfgStr.GetUpperBound(0))
            {
                return mvarpsCfgStr[(int)vnIndex];
            }
            else
            {
                return "";
            }
        }
        public void set_psCfgStr(long vnIndex, string value)
        {
            psCfgStr((int)vnIndex, value);
        }


        /// <summary>
        /// Setting the bulk string re-splits it at once, so mvarpsCfgStr always reflects the last
        /// value passed here.
        /// </summary>
        public void psBulkCfgStr(string vData)
        {
            mvarpsBulkCfgStr = vData;
            GetCfgStrFromBulkStr();
        }


        public string psBulkCfgStr()
        {
            return mvarpsBulkCfgStr;
        }

        /// <summary>
        /// Rebuilds mvarpsCfgStr from the bulk string. When a '|' is present, blank words are
        /// skipped and the rest are packed from slot 1, so "a||b" gives slot 1 = a and slot 2 = b.
        /// Without '|', the whole trimmed string goes to slot 1. An empty bulk string leaves the
        /// array empty; a null one throws when its Length is read.
        /// </summary>
        private void GetCfgStrFromBulkStr()
        {
            string[] arrStr = null;
            int numWords = 0;
            int nWord = 0;
            mvarpsCfgStr = new string[0];

            if (psBulkCfgStr().Length > 0)
            {
                // IndexOf returns -1 when '|' is absent, so IndexOf + 1 > 0 simply tests that '|'
                // occurs.
                if ((psBulkCfgStr().IndexOf("|") + 1) > 0)
                {
                    CUtility.EstraiParole(psBulkCfgStr(), "|", ref arrStr, ref numWords);
                    int j = 1;
                    for (nWord = 1; nWord <= numWords; nWord++)
                    {
                        if (Convert.ToString(arrStr[nWord - 1]).Trim(charsToTrim).Length > 0)
                        {
                            set_psCfgStr(Convert.ToInt64(j), Convert.ToString(arrStr[nWord - 1]).Trim(charsToTrim));
                            j++;
                        }
                    }

                }
                else
                {
                    set_psCfgStr(1, Convert.ToString(psBulkCfgStr()).Trim(charsToTrim));
                }
            }
        }

        /// <summary>
        /// Joins slots 1 onward of mvarpsCfgStr into mvarpsBulkCfgStr, trimming each entry and
        /// skipping blanks. Every slot from 1 up must be non-null, since each is trimmed. A
        /// separator is added before each kept entry other than slot 1, so a blank slot 1 followed
        /// by "x" yields "|x"; GetCfgStrFromBulkStr skips the empty leading word when reading it
        /// back.
        /// </summary>
        public void DefBulkCfgStr()
        {
            long nLength = 0;
            long nLoop = 0;
            string vsTemp = null;



            mvarpsBulkCfgStr = "";

            nLength = mvarpsCfgStr.GetUpperBound(0);


            // Upper bound 0 means only slot 0 exists, so the bulk string stays empty.
            if (nLength == 0)
            {
                return;
            }
            vsTemp = "";
            for (nLoop = 1; nLoop <= nLength; nLoop++)
            {
                if (mvarpsCfgStr[nLoop].Trim(charsToTrim).Length > 0)
                {
                    if (nLoop > 1)
                    {
                        vsTemp += "|";
                    }
                    if (mvarpsCfgStr[nLoop].Trim(charsToTrim).Length > 0)
                    {
                        vsTemp += mvarpsCfgStr[nLoop].Trim(charsToTrim);
                    }
                }
            }
            mvarpsBulkCfgStr = vsTemp;
        }
    }
}
