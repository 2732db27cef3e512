/*
 * Classifies telemetry units by hardware version and by commercial model id, and holds the full
 * settings record for one unit. DeviceMainInfo pairs each static family predicate with an instance
 * twin that applies it to the unit's own hwv or nTipoDevice. Several commercial-id checks first
 * map the id to a hardware version through Device_Tipo.gethwv. Device extends DeviceMainInfo with
 * public fields for network, VPN, regulation setpoints and time-slot schedules. It also keeps one
 * int, expBitMask, that four expansion flag enums all read and write through the has, add and
 * reset helpers, while reset_as_Commercial_gLog_Exp clears the families a model does not use.
 */
using System;
using System.Collections.Generic;
namespace Configuratore
{
    public partial class CManager
    {
        public partial class DeviceMainInfo
        {
            /// <summary>
            /// Members after NONE take consecutive implicit values, SB1 = 1 up to PQEVO = 17 (for
            /// instance AQL is 3 and PQ is 9), so inserting a member in the middle renumbers every
            /// later one; DMS is pinned to 128 and does not move.
            /// </summary>
            public enum HWV
            {
                NONE = 0, /// non specificato
                SB1, /// Synchroboard 1
                SB2, /// Synchroboard 2
                AQL, /// AquaLog
                SB3, /// Synchroboard3
                AQLT, /// AquaLog Twin
                GLOGPlus, /// AquaLog Plus
                TLOG, /// TankLog
                TANKLOG, /// TankLog V2
                PQ, /// Pressure Qtrol
                TL_GATEWAY, /// TankLog Gateway
                GLOG_SLIM, /// GasLog Slim
                SB3PLUS, /// Synchroboard3 Plus
                PQPLUS, /// Pressure Qtrol Plus
                HWV_OBLEDOR, /// Obledor, 
                SB3_CUBE, /// Synchroboard3 in modalita' CUBE Master/ Esclave
                CP4_LOG, /// eP_Log 
                PQEVO, /// nuovo telecontrollo Pressure Qtrol Evo con computer a bordo
                E__GSM_SCADA, /// GSM units kept out of the job list (frmJobsList)
                GSM_SCADA,
                GSM__SCADA,
                AltriGsm,
                TeleCAMPANIA,
                DMS = 128 /// File binario del DMS
            }
            /// <summary>
            /// Matches TLOG alone; TANKLOG is a separate member and returns false here.
            /// </summary>
            public static bool isTLOG(HWV hwV)
            {
                return (hwV == HWV.TLOG);
            }
            /// <summary>
            /// Instance twin: applies the static check to this unit's stored hwv.
            /// </summary>
            public bool isTLOG()
            {
                return isTLOG(hwv);
            }
            public static bool isCP4_LOG(HWV hwV)
            {
                return (hwV == HWV.CP4_LOG);
            }
            public bool isCP4_LOG()
            {
                return isCP4_LOG(hwv);
            }
            /// <summary>
            /// Unlike isTLOG, this twin tests the commercial id nTipoDevice, not the hardware
            /// version.
            /// </summary>
            public bool isAW_LOG()
            {
                return isAW_LOG(nTipoDevice);
            }
            public bool isEvo()
            {
                return isEvo(nTipoDevice);
            }
            /// <summary>
            /// True for the three AW commercial ids, the ITG variant included.
            /// </summary>
            public static bool isAW_LOG(CManager.Device_Tipo.idCommerciale tipoDev)
            {
                return ((tipoDev == CManager.Device_Tipo.idCommerciale.GLOG_AW) || (tipoDev == CManager.Device_Tipo.idCommerciale.AQUALOG_AW) || (tipoDev == CManager.Device_Tipo.idCommerciale.GLOG_AW_ITG));
            }
            /// <summary>
            /// Tests commercial ids only; PQEVO, EPLOG_EVO_FIO and EPLOG_EVO_ITG are not in this
            /// set, so they return false.
            /// </summary>
            public static bool isEvo(CManager.Device_Tipo.idCommerciale tipoDev)
            {
                return ((tipoDev == CManager.Device_Tipo.idCommerciale.PE_LOG_EVO) || (tipoDev == CManager.Device_Tipo.idCommerciale.GLOG_EVO) || (tipoDev == CManager.Device_Tipo.idCommerciale.GLOG_EVO_ITG));
            }
            /// <summary>
            /// PE_LOG_EVO is in both this set and isEvo, so one unit can answer true to both
            /// predicates.
            /// </summary>
            public static bool isEpLogLike(CManager.Device_Tipo.idCommerciale tipoDev)
            {
                switch (tipoDev)
                {
                    case CManager.Device_Tipo.idCommerciale.PE_LOG:
                    case CManager.Device_Tipo.idCommerciale.PE_LOG_EVO:
                    case CManager.Device_Tipo.idCommerciale.EPLOG_EVO_FIO:
                    case CManager.Device_Tipo.idCommerciale.EPLOG_EVO_ITG:
                        return true;
                    default:
                        return false;
                }
            }
            public bool isEpLogLike()
            {
                return isEpLogLike(nTipoDevice);
            }
            /// <summary>
            /// Ten hardware versions count as AQL-like, CP4_LOG and PQEVO among them; NONE, TLOG,
            /// HWV_OBLEDOR, SB3_CUBE, DMS and the SB versions return false.
            /// </summary>
            public static bool isAqlLike(HWV hwV)
            {
                switch (hwV)
                {
                    case CManager.DeviceMainInfo.HWV.AQL:
                    case CManager.DeviceMainInfo.HWV.AQLT:
                    case CManager.DeviceMainInfo.HWV.GLOGPlus:
                    case CManager.DeviceMainInfo.HWV.TANKLOG:
                    case CManager.DeviceMainInfo.HWV.PQ:
                    case CManager.DeviceMainInfo.HWV.TL_GATEWAY:
                    case CManager.DeviceMainInfo.HWV.GLOG_SLIM:
                    case CManager.DeviceMainInfo.HWV.PQPLUS:
                    case CManager.DeviceMainInfo.HWV.CP4_LOG:
                    case CManager.DeviceMainInfo.HWV.PQEVO:
                        return true;
                    default:
                        return false;
                }
            }
            /// <summary>
            /// The answer depends on how gethwv maps the commercial id to hardware, not on any
            /// stored hwv.
            /// </summary>
            public static bool isAqlLike(CManager.Device_Tipo.idCommerciale tipoDev)
            {
                CManager.DeviceMainInfo.HWV hwv = CManager.Device_Tipo.gethwv(tipoDev);
                return (DeviceMainInfo.isAqlLike(hwv));
            }
            /// <summary>
            /// Maps the commercial id to hardware first, then accepts PQ, PQPLUS or PQEVO, so every
            /// commercial id that gethwv places on those boards counts.
            /// </summary>
            public static bool isPQLike(CManager.Device_Tipo.idCommerciale tipoDev)
            {
                CManager.DeviceMainInfo.HWV hwv = CManager.Device_Tipo.gethwv(tipoDev);
                return ((hwv == CManager.DeviceMainInfo.HWV.PQ) || (hwv == CManager.DeviceMainInfo.HWV.PQPLUS) || (hwv == CManager.DeviceMainInfo.HWV.PQEVO));
            }
            /// <summary>
            /// Only GLOG_AW_ITG and GLOG_EVO_ITG count; other ids ending in ITG, such as
            /// EPLOG_EVO_ITG and DEVISU_REPLICA_ITG, return false.
            /// </summary>
            public static bool isCommercial_ITG(CManager.Device_Tipo.idCommerciale id)
            {
                switch (id)
                {

                    case Device_Tipo.idCommerciale.GLOG_AW_ITG:
                    case Device_Tipo.idCommerciale.GLOG_EVO_ITG:
                        return true;
                    default:
                        return false;

                }
            }
            public bool isCommercialITG()
            {
                return isCommercial_ITG(nTipoDevice);
            }
            /// <summary>
            /// AQUALOG_AW and PQEVO appear here as well as in isCommercialAcqua, so these lists
            /// overlap rather than partition the ids.
            /// </summary>
            public static bool isRegolatoreToggled(Device_Tipo.idCommerciale id)
            {
                switch (id)
                {
                    case Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO:
                    case Device_Tipo.idCommerciale.AQUALOG_MON_CNT:
                    case Device_Tipo.idCommerciale.AQUALOG_T_CNT:
                    case Device_Tipo.idCommerciale.AQUALOG_AW:
                    case Device_Tipo.idCommerciale.PQEVO:
                    case Device_Tipo.idCommerciale.PQEVO_THOR:
                        return true;
                    default: return false;
                }

            }
            /// <summary>
            /// PQEVO is the one id shared with isRegolatoreToggled.
            /// </summary>
            public static bool isColpoAriete(Device_Tipo.idCommerciale id)
            {
                switch(id)
                {
                    case Device_Tipo.idCommerciale.AQL_MONITOR:
                    case Device_Tipo.idCommerciale.AQUALOG_PIQ2O:
                    case Device_Tipo.idCommerciale.AQUALOG_PIQPlus:
                    case Device_Tipo.idCommerciale.PQEVO:
                        return true;
                    default: return false;
                }
            }
            /// <summary>
            /// The water list; a commercial id not named here returns false even if its hardware is
            /// AQL-like.
            /// </summary>
            public static bool isCommercialAcqua(Device_Tipo.idCommerciale id)
            {
                switch (id)
                {
                    case Device_Tipo.idCommerciale.AQL_MONITOR:
                    case Device_Tipo.idCommerciale.AQL_T:
                    case Device_Tipo.idCommerciale.AQL_SMART:
                    case Device_Tipo.idCommerciale.AQL_MASTER:
                    case Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO:
                    case Device_Tipo.idCommerciale.AQUALOG_PIQ2O:
                    case Device_Tipo.idCommerciale.TL_GATEWAY:
                    case Device_Tipo.idCommerciale.AQUALOG_MON_CNT:
                    case Device_Tipo.idCommerciale.AQUALOG_T_CNT:
                    case Device_Tipo.idCommerciale.AQL_DISCOVERY:
                    case Device_Tipo.idCommerciale.AQUALOG_PIQPlus:
                    case Device_Tipo.idCommerciale.AQL_DEVISU:
                    case Device_Tipo.idCommerciale.AQL_MON_PLUS:
                    case Device_Tipo.idCommerciale.AQUALOG_AW:
                    case Device_Tipo.idCommerciale.PQEVO:
                    case Device_Tipo.idCommerciale.PQEVO_THOR:
                        return true;
                    default:
                        return false;

                }
            }
            /// <summary>
            /// The gas list includes PE_LOG and GLOG_EVO but not PE_LOG_EVO or the ITG variants,
            /// which therefore return false here.
            /// </summary>
            public static bool isCommercialGas(Device_Tipo.idCommerciale id)
            {
                switch (id)
                {
                    case Device_Tipo.idCommerciale.G_LOG:
                    case Device_Tipo.idCommerciale.G_LOG_PLUS:
                    case Device_Tipo.idCommerciale.G_SMART:
                    case Device_Tipo.idCommerciale.G_MASTER:
                    case Device_Tipo.idCommerciale.TANKLOG:
                    case Device_Tipo.idCommerciale.PP_GAS:
                    case Device_Tipo.idCommerciale.GENIUS3:
                    case Device_Tipo.idCommerciale.GLOG_SLIM:
                    case Device_Tipo.idCommerciale.GENIUS_SLIM:
                    case Device_Tipo.idCommerciale.GENIUS_PPM:
                    case Device_Tipo.idCommerciale.PE_LOG:
                    case Device_Tipo.idCommerciale.GLOG_AW:
                    case Device_Tipo.idCommerciale.CP4_LOG:
                    case Device_Tipo.idCommerciale.GLOG_EVO:
                    case Device_Tipo.idCommerciale.M_LOG_PLUS:
                        return true;
                    default:
                        return false;

                }
            }
            /// <summary>
            /// Same three ids as isURM_Like; the two are separate lists, so adding an id to one
            /// does not change the other.
            /// </summary>
            public static bool isCommercialLogicLab(Device_Tipo.idCommerciale id)
            {
                switch (id)
                {
                    case Device_Tipo.idCommerciale.SB_URM:
                    case Device_Tipo.idCommerciale.DEVISU_URM:
                    case Device_Tipo.idCommerciale.SBSMART_URM:
                        return true;
                    default:
                        return false;

                }
            }
            /// <summary>
            /// Instance twins of the commercial checks all pass nTipoDevice.
            /// </summary>
            public bool isCommercialAcqua()
            {
                return DeviceMainInfo.isCommercialAcqua(nTipoDevice);
            }

            public bool isCommercialGas()
            {
                return DeviceMainInfo.isCommercialGas(nTipoDevice);
            }
            /// <summary>
            /// Reads the stored hwv, while the static commercial-id overload derives hardware
            /// through gethwv; the two agree only when hwv matches gethwv(nTipoDevice).
            /// </summary>
            public bool isAqlLike()
            {
                return DeviceMainInfo.isAqlLike(hwv);
            }
            public bool isPQLike()
            {
                return isPQLike(nTipoDevice);
            }
            public bool isDevisuLike()
            {
                return CManager.DeviceMainInfo.isDevisuLike(this.nTipoDevice);
            }
            public bool isCommercialLogicLab()
            {
                return DeviceMainInfo.isCommercialLogicLab(nTipoDevice);
            }
            /// <summary>
            /// True for the same three ids that isCommercialLogicLab accepts.
            /// </summary>
            public static bool isURM_Like(CManager.Device_Tipo.idCommerciale nTipoDevice)
            {
                return (nTipoDevice == CManager.Device_Tipo.idCommerciale.SB_URM) || (nTipoDevice == CManager.Device_Tipo.idCommerciale.DEVISU_URM) || (nTipoDevice == CManager.Device_Tipo.idCommerciale.SBSMART_URM);
            }
            public bool isURM_Like()
            {
                return isURM_Like(nTipoDevice);
            }
            /// <summary>
            /// Needs SB hardware and bit 0 of flagsRTU: on SB3 a flagsRTU of 5 (binary 101) gives
            /// true and 4 gives false, while on AQL hardware the result is false whatever the
            /// flags.
            /// </summary>
            public bool isLogicLab()
            {
                return ((this.isSBLike() == true) && ((this.flagsRTU & 0x1) == 0x1));
            }
            /// <summary>
            /// Seven commercial ids count as Devisu-like, AQL_DEVISU and DEVISU_REPLICA_ITG
            /// included.
            /// </summary>
            public static bool isDevisuLike(CManager.Device_Tipo.idCommerciale nTipoDevice)
            {
                switch (nTipoDevice)
                {
                    case Device_Tipo.idCommerciale.DEVISU:
                    case Device_Tipo.idCommerciale.DEVISU_URM:
                    case Device_Tipo.idCommerciale.DEVISU_REPLICA:
                    case Device_Tipo.idCommerciale.DEVISU_VIRTUALIZER:
                    case Device_Tipo.idCommerciale.DEVISU_PLUS:
                    case Device_Tipo.idCommerciale.AQL_DEVISU:
                    case Device_Tipo.idCommerciale.DEVISU_REPLICA_ITG:
                        return true;
                    default:
                        return false;
                }
            }
            /// <summary>
            /// Only SB1, SB2, SB3 and SB3PLUS match; SB3_CUBE is a separate hardware value and
            /// returns false.
            /// </summary>
            public static bool isSBLike(HWV hwV)
            {
                return (
                    (hwV == HWV.SB1) ||
                    (hwV == HWV.SB2) ||
                    (hwV == HWV.SB3) ||
                    (hwV == HWV.SB3PLUS));

            }
            public bool isSBLike()
            {
                return (isSBLike(hwv));
            }
            /// <summary>
            /// Goes through gethwv, so a commercial id on SB3_CUBE hardware is not SB-like.
            /// </summary>
            public static bool isSBLike(CManager.Device_Tipo.idCommerciale tipoComm)
            {
                return (DeviceMainInfo.isSBLike(CManager.Device_Tipo.gethwv(tipoComm)));
            }



        }
        [Serializable]
        public partial class Device : DeviceMainInfo
        {
            /// <summary>
            /// Being const, this value is compiled into callers and is not stored with the object's
            /// field data.
            /// </summary>
            public const int NUMPARAMDB = 1652;
            public DateTime dtDatora;
            public int hasLadder_TMP, hasVPN_TMP, hasLogicLab_TMP;
            /// <summary>
            /// No initializer here, so this list and the other reference fields stay null until
            /// assigned.
            /// </summary>
            public List<CManager.Azioni_Allarme> azioniAlm;

            /// <summary>
            /// The class is marked Serializable, so for the runtime formatters to serialize the
            /// whole object, reference fields such as this one need serializable types.
            /// </summary>
            public CAquaComm aquaComm;
            public List<CManager.Attachment> attachmentsList;
            public bool bhistFascia;
            public bool bDOfascia;
            public int Sys_Lang;
            public string DescrizioneLingua1;
            public string DescrizioneLingua2;
            public CManager.cWebMenu pWebMenu;
            public List<CComunicazione> pcolComunicazioni;
            public List<CExtDevice.CReteExt> pcolRetiExt;
            /// blocks
            public List<CBlocks.cBlock> blocks;
            /// parametri display      
            public bool enableRemoteDisplay;
            public string ipRemoteDisplay;
            public int portRemoteDisplay;
            // Parametri di espansione terminali
            /// Bitmask
            #region expBitMask
            // BIT 0 -> Misuratore ultrasonico
            // BIT 1 -> Sonda SA8345
            // BIT 2 -> Sistemi Pack
            // BIT 3 -> Stazione Meteorologica
            // BIT 4 -> XYLEM
            // BIT 5 -> Sonda KELLER (Pressure Qtrol)
            // BIT 8 -> Pack_2  (eP_Log)
            // BIT 9 -> GSM(TCP/IP) (eP_Log)

            // BIT 10 -> SICK
            // BIT 11 -> MX3000
            // BIT 14 -> CAT
            // BIT 16 -> T_MON

            // BIT 17 ->  Portata Stramazzo

            // BIT 18 -> Tobidità sonda multiparametrica (AQL)
            #endregion
            public int expBitMask;

            /// Parametri PID
            public Byte[] ParamPID;

            /// parametri conteggio volume loggato
            /// \param morsettoAIConteggioVolume indica il morsetto per il conteggio del volume in AI espressa in 0,1LOGsecondo le specifiche di <c>byte_Morsetti</c>; 
            /// \param morsettoCNTConteggioVolume indica il morsetto per il conteggio del volume inCNT espressa in 0,1LOG secondo le specifiche di <c>byte_Morsetti</c>;
            public int morsettoAIConteggioVolume, morsettoCNTConteggioVolume;
            //parametri grandezza distretti
            /// \param H2 slope del fattore di conversione V2-\>V3
            /// \param N2 offset del fattore di conversione V2-\>V3
            public double H2, N2;
            /// <summary>
            /// Two temperature and three pressure offsets stored as plain doubles, with no range
            /// applied here.
            /// </summary>
            public double GLogPlus_OffsetTemperatura_1, GLogPlus_OffsetTemperatura_2;
            public double GLogPlus_OffsetPressione_1, GLogPlus_OffsetPressione_2, GLogPlus_OffsetPressione_3;
            public bool enableEVC;
            public string pinSim;

            /// parametri gestione installazione
            /// \param dtInstallazione indica la data di installazione configurata sul terminale
            /// \param dtConfCentro indica la data dell'ultima configurazione eseguita dal centro
            public DateTime dtInstallazione;
            public DateTime dtConfCentro;
            public string psLocalita;
            public string psProvincia;
            public string psVia;
            public string psCAP;
            public string psNote;
            public bool pbHistUSB;
            public int pnCom2;
            public int pnCom3;
            public int pnCom4;

            /// parametri di ridondanza
            public bool ctEnableRedundancy;
            public string ctReundancy2ndIp;

            public int pnserialDisplay;

            /// Parametri accesso IP
            public bool pbDHCP;
            /// <summary>
            /// Interface settings come as a bool plus a string, such as pbDGW with psDGW; they are
            /// independent fields, so nothing here ties a string's content to its flag.
            /// </summary>
            public bool pbSMask;
            public bool pbDGW;
            public string psDGW;
            public bool pbDNS1;
            public string psDNS1;
            public bool pbDNS2;
            public string psDNS2;
            public bool pbAlive;
            public string psAlive;
            public string psAlive2;
            /// <summary>
            /// Stored as long; no port or interval range is enforced by the field.
            /// </summary>
            public long pnAlive;
            public int pnAliveDO;
            public int pnAliveDONC;
            public bool pbAlivedDns;
            public string psAlivedDns;
            public bool pbAliveDay;
            public int pnAliveHour;
            public int pnAliveMinute;
            public bool Masq_b;
            /// <summary>
            /// Kept next to the separate bool Masq_b; nothing here keeps the two consistent.
            /// </summary>
            public MASQ MasqII;
            public bool ipForward;
            public int FrequenzaRT_RAM_Hist;
            public int nFusoOrarioLoc;
            public int nFusoOrarioCentro;
            /// <summary>
            /// The primary VPN server and two slave servers each have a bool, an address string and
            /// a port held as long, with no range check at this level.
            /// </summary>
            public bool pbVPN;
            public bool pbVPNServer;
            public string psVPNServer;
            public string psVPNIP;
            public long pnVPN;
            public bool pbVPNcerDup;
            public bool pbVPNServerSlave1;
            public string psVPNIpServerSlave1;
            public long pnVPNPortSlave1;
            public bool pbVPNServerSlave2;
            public string psVPNIpServerSlave2;
            public long pnVPNPortSlave2;
            public bool pbAPNPrivato;
            public string psEmailUser;
            public string psEmailPassword;
            public bool pbDhcpServerEth0;
            /// <summary>
            /// The low and high DHCP range ends are independent ints; nothing here requires low to
            /// be at most high.
            /// </summary>
            public int pnRangeLDhcpEth0;
            public int pnRangeHDhcpEth0;

            /// \param pbVPNipFrmSrvr true indica VPN ip configurabile dal server
            public bool pbVPNipFrmSrvr;
            public bool pbVPNAES256;
            public bool pbVPNHMACFirewall;
            public bool pbVPNtun;
            public bool pbEth1Enable;
            public bool pbEth1Dhcp;
            public string psEth1IP;
            public string psEth1sMask;
            public bool pbEth1sMask;
            public string psEth1DGW;
            public bool pbEth1DGW;
            public bool pbDhcpServerEth1;
            public int pnRangeLDhcpEth1;
            public int pnRangeHDhcpEth1;
            public bool pbEth2Enable;
            public bool pbEth2Dhcp;
            public string psEth2IP;
            public string psEth2sMask;
            public bool pbEth2sMask;
            public string psEth2DGW;
            public bool pbEth2DGW;
            public bool pbDhcpServerEth2;
            public int pnRangeLDhcpEth2;
            public int pnRangeHDhcpEth2;
            public bool dhcpwifi;

            /// <summary>
            /// Primary and secondary VLAN ids as plain ints, with no range limit here.
            /// </summary>
            public int vlan;
            public int vlan_secondary;

            /// NTP
            public bool bNTP;

            /// SMTP
            public int AUTT_SMTP;
            public int ConnSMTP;


            /// flag speciali per sbLog
            public int Flags_AWLog;

            /// parametri regolazioni
            /// \param REGFunzione Configura il tipo di algoritmo di       <br/>regolazione da utilizzare.
            public int REGFunzione;

            /// parametri PID
            /// \param PCfunzione numer della modali&agrave; di regolazione PID, 
            /// ovviamente nell'enumerativo PCfunzione
            public E_PCFUNZIONE PCfunzione;
            public double PCdKD, PCdSPMin;
            public int PCiURMan, PCdbyMorsPm;

            /// Parametri punti di lavoro standard
            /// \param SPn setPoint manuale (in L/s)
            /// \param Qn valore in L/s del n-iesimo setpoint
            public double SP1, Q1;
            /// <summary>
            /// Ten SP/Q pairs as separate named fields rather than an array, so each slot must be
            /// read or written by name.
            /// </summary>
            public double SP2, Q2;
            public double SP3, Q3;
            public double SP4, Q4;
            public double SP5, Q5;
            public double SP6, Q6;
            public double SP7, Q7;
            public double SP8, Q8;
            public double SP9, Q9;
            public double SP10, Q10;

            /// <summary>
            /// Threshold and hysteresis for the upstream emergency pressure, kept as separate
            /// doubles with no ordering enforced.
            /// </summary>
            public double SogliaPMONTEEmergenza;
            public double IsteresiPMONTEEmergenza;// URMan
                                                  /// flag modulazione portata
            public int flagsFlowModulation;

            /// punti di funzionemanto Flag Fasce
            /// \param SPFn pressione da applicare nella fascian
            public double SPF1;
            /// <summary>
            /// SPF1 to SPF4 form four slots of the same shape, again as individual fields.
            /// </summary>
            public double SPF2;
            public double SPF3;
            public double SPF4;

            // parametri portata continua (dPm = cost)
            /// \param pcrMaxPortata Portata massima equipaggiamento (in l/s)
            /// \param pcrPercErrUp Limite massimo di errore di regolazione a monte
            /// \param pcrPercErrDown Limite minimo di errore regolazione a monte
            /// \param pcrPeriferica Indirizzo del contatore relativo all'utenza periferica da pilotare
            public double pcrMaxPortata, pcrPercErrUp, pcrPercErrDown;
            public string pcrPeriferica;
            /// <summary>
            /// Day and night setpoints paired with the begin and end hour and minute ints below;
            /// any int is accepted, so hours 0-23 and minutes 0-59 are not enforced here.
            /// </summary>
            public double pcrSPgiorno, pcrSPnotte;
            public int pcrOraBeginGiorno, pcrMinutiBeginGiorno, pcrOraEndGiorno, pcrMinutiEndGiorno;
            public double pcrBandaMorta;
            /// <summary>
            /// Retry time, daily SMS cap, RTU address and out-of-threshold delay are plain ints
            /// with no bounds in this class.
            /// </summary>
            public int pcrTempoRetrySMS, pcrMaxNumSMSGiorno, pcrIndirizzoRTURegol, pcrRitardoFuoriSoglia;
            public string pcrNumTelRegol;

            // Parametri set point locali (Regolazione PCR) per Smart Logic
            public double pcrSL_DeltaAltezza, pcrSL_DeltaPMin, pcrSL_DeltaPMax;
            /// <summary>
            /// Local setpoint parameters for Smart Logic regulation, all unbounded numeric fields.
            /// </summary>
            public int pcrSL_NumHourFromLastTableUpdate;
            public double pcrSL_Adaptive_Max_Flow_Reg;

            // Regolazione localc2
            public double pcrSL_Day_SP_PPCR, pcrSL_Night_SP_PPCR;
            /// <summary>
            /// Day and night start times split into separate hour and minute ints.
            /// </summary>
            public int pcrSL_Day_Hour_SP_PPCR, pcrSL_Day_Min_SP_PPCR, pcrSL_Night_Hour_SP_PPCR, pcrSL_Night_Min_SP_PPCR;
            // Parametro Filtro Ultrasonico
            /// <param name="exp_ultasonico_tipoFiltro">tipo filtro nel misuratore ultrasonico (valori pari a 10, 30, 50, 90, 95, 98)<param>
            public int exp_ultasonico_tipoFiltro;

            //chiamata in ingresso
            public int incCall_bitmaskAbilChiamata;
            /// <summary>
            /// Port, Modbus address and history count for incoming calls; their ranges are not
            /// checked here.
            /// </summary>
            public int incCall_TCPPort;
            public int incCall_REM_ModbusAddr;
            public int incCall_RemHistNumToRead;

            // Secondi tra ciclo on e off per ESAG
            public int Sec_ON_PCR_CL, Sec_OFF_PCR_CL;

            // punti di funzionemanto Regoalzione Flag Fasce
            /// \param SPRFn pressione da applicare nella fascian
            public double SPRF1, SPRF2, SPRF3, SPRF4, SPRF5, SPRF6, SPRF7, SPRF8, SPRF9, SPRF10;
            /// <summary>
            /// SPRF1 to SPRF20 make twenty weekday pressure slots, each with a start time in the
            /// OraBeginGiornoSPRFn and MinBeginGiornoSPRFn fields below.
            /// </summary>
            public double SPRF11, SPRF12, SPRF13, SPRF14, SPRF15, SPRF16, SPRF17, SPRF18, SPRF19, SPRF20;
            /// <summary>
            /// FestSPRF1 to FestSPRF20 mirror the twenty SPRF slots one for one, with their own
            /// start times in the Fest fields below.
            /// </summary>
            public double FestSPRF1;
            public double FestSPRF2;
            public double FestSPRF3;
            public double FestSPRF4;
            public double FestSPRF5;
            public double FestSPRF6;
            public double FestSPRF7;
            public double FestSPRF8;
            public double FestSPRF9;
            public double FestSPRF10;
            public double FestSPRF11, FestSPRF12, FestSPRF13, FestSPRF14, FestSPRF15, FestSPRF16, FestSPRF17, FestSPRF18, FestSPRF19, FestSPRF20;
            /// <summary>
            /// Start hour and minute for each slot as separate ints; adding a slot means adding two
            /// more fields here.
            /// </summary>
            public int OraBeginGiornoSPRF1;
            public int MinBeginGiornoSPRF1;
            public int OraBeginGiornoSPRF2;
            public int MinBeginGiornoSPRF2;
            public int OraBeginGiornoSPRF3;
            public int MinBeginGiornoSPRF3;
            public int OraBeginGiornoSPRF4;
            public int MinBeginGiornoSPRF4;
            public int OraBeginGiornoSPRF5;
            public int MinBeginGiornoSPRF5;
            public int OraBeginGiornoSPRF6;
            public int MinBeginGiornoSPRF6;
            public int OraBeginGiornoSPRF7;
            public int MinBeginGiornoSPRF7;
            public int OraBeginGiornoSPRF8;
            public int MinBeginGiornoSPRF8;
            public int OraBeginGiornoSPRF9;
            public int MinBeginGiornoSPRF9;
            public int OraBeginGiornoSPRF10;
            public int MinBeginGiornoSPRF10;
            /// <summary>
            /// Slots 11 to 20 follow the same hour/minute pattern, declared on one line.
            /// </summary>
            public int OraBeginGiornoSPRF11, MinBeginGiornoSPRF11, OraBeginGiornoSPRF12, MinBeginGiornoSPRF12, OraBeginGiornoSPRF13, MinBeginGiornoSPRF13, OraBeginGiornoSPRF14, MinBeginGiornoSPRF14, OraBeginGiornoSPRF15, MinBeginGiornoSPRF15, OraBeginGiornoSPRF16, MinBeginGiornoSPRF16, OraBeginGiornoSPRF17, MinBeginGiornoSPRF17, OraBeginGiornoSPRF18, MinBeginGiornoSPRF18, OraBeginGiornoSPRF19, MinBeginGiornoSPRF19, OraBeginGiornoSPRF20, MinBeginGiornoSPRF20;
            public int FestOraBeginGiornoSPRF1;
            public int FestMinBeginGiornoSPRF1;
            public int FestOraBeginGiornoSPRF2;
            public int FestMinBeginGiornoSPRF2;
            public int FestOraBeginGiornoSPRF3;
            public int FestMinBeginGiornoSPRF3;
            public int FestOraBeginGiornoSPRF4;
            public int FestMinBeginGiornoSPRF4;
            public int FestOraBeginGiornoSPRF5;
            public int FestMinBeginGiornoSPRF5;
            public int FestOraBeginGiornoSPRF6;
            public int FestMinBeginGiornoSPRF6;
            public int FestOraBeginGiornoSPRF7;
            public int FestMinBeginGiornoSPRF7;
            public int FestOraBeginGiornoSPRF8;
            public int FestMinBeginGiornoSPRF8;
            public int FestOraBeginGiornoSPRF9;
            public int FestMinBeginGiornoSPRF9;
            public int FestOraBeginGiornoSPRF10;
            public int FestMinBeginGiornoSPRF10;
            public int FestOraBeginGiornoSPRF11, FestMinBeginGiornoSPRF11, FestOraBeginGiornoSPRF12, FestMinBeginGiornoSPRF12, FestOraBeginGiornoSPRF13, FestMinBeginGiornoSPRF13, FestOraBeginGiornoSPRF14, FestMinBeginGiornoSPRF14, FestOraBeginGiornoSPRF15, FestMinBeginGiornoSPRF15, FestOraBeginGiornoSPRF16, FestMinBeginGiornoSPRF16, FestOraBeginGiornoSPRF17, FestMinBeginGiornoSPRF17, FestOraBeginGiornoSPRF18, FestMinBeginGiornoSPRF18, FestOraBeginGiornoSPRF19, FestMinBeginGiornoSPRF19, FestOraBeginGiornoSPRF20, FestMinBeginGiornoSPRF20;
            /// <summary>
            /// Ramp duration and the slot flags are plain ints; their units and bit layout are not
            /// defined in this class.
            /// </summary>
            public int DurataRampa;
            public int flagsSPFasce;
            /// <summary>
            /// //vvvvvv ESPANSIONE IO
            /// </summary>
            public int IndirizzoEspansione;

            //IN, OUT Analog STRAM
            public const int STRAM_MAXNUMEROVALORI = 1000;
            /// <summary>
            /// Formula selector, height and terminal for the stram readings; STRAM_MAXNUMEROVALORI
            /// above is const and is not stored per object.
            /// </summary>
            public int stram_tipoFormula;
            public double stram_mmAltezzaStramazzo;
            public int stram_morsttoWave;

            //MONTE
            //*****************
            public int PPL_Abil_min;
            /// <summary>
            /// Enable ints and limits for upstream pressure and temperature, stored without
            /// validation.
            /// </summary>
            public int PPL_Abil_max;
            public int PPL_Abill_pres;
            public int PPL_Abill_temp;
            public double PPL_min;
            public double PPL_max;
            public double PPL_temp_run;
            public double PPL_temp_spec;
            public bool lora_enable;
            /// <summary>
            /// LoRa uplink format and downlink function use types from cRtuGenXml.
            /// </summary>
            public cRtuGenXml.LoraUplinkFormat lora_uplinkformat;

            public cRtuGenXml.DownlinkFunction lora_downlinkfunction;
            public bool NB_IOT_enable;
            public int NB_IOT_QosPublish;
            /// <summary>
            /// NB-IoT reuses the same LoraUplinkFormat and DownlinkFunction types as the LoRa
            /// settings.
            /// </summary>
            public cRtuGenXml.LoraUplinkFormat NB_IOT_uplinkformat;

            public cRtuGenXml.DownlinkFunction NB_IOT_downlinkfunction;
            public string NB_IOT_tagRTU_Activity;

            /// <summary>
            /// Independent MQTT connection and publishing switches.
            /// </summary>
            public bool MQTT_auth;
            public bool useTLS;
            public bool CleanSession;
            public bool EnableSendDiagnostic;
            public bool EnableSendaAlm;
            public bool EnableSendCfg;

            //TEMP

            public bool tmp_isFrom101;

            /// <summary>
            /// Plain bools with no logic attached in this class.
            /// </summary>
            public bool tmp_Chk_Radio_PCR_per_CL;
            public bool tmp_isPowerSpin;

            public bool tmp_is_at_PCR;

            public MBroker.commlayers_properties prop_CL;
            /// <summary>
            /// Null until assigned; its length is not fixed by this class.
            /// </summary>
            public SensoreCalib[] sensoriCalib;

            //metodi
            public static bool has_gLog_Exp(CManager.Device.PQ_BITMASK exp, int gLogexp)
            {
                if (gLogexp < 1)
                    return false;
                else
                    return ((gLogexp & (int)exp) != 0);
            }
            /// <summary>
            /// Every path, default included, returns DodgerBlue.
            /// </summary>
            public static System.Drawing.Color color_gLog_Exp(CManager.Device.PQ_BITMASK exp)
            {
                switch (exp)
                {
                    case CManager.Device.PQ_BITMASK.ULTRASONIC:
                        return System.Drawing.Color.DodgerBlue;
                    case CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO:
                        return System.Drawing.Color.DodgerBlue;
                    default:
                        return System.Drawing.Color.DodgerBlue;
                }
            }
            /// <summary>
            /// Instance twin that tests this unit's expBitMask.
            /// </summary>
            public bool has_gLog_Exp(CManager.Device.PQ_BITMASK exp)
            {
                return has_gLog_Exp(exp, this.expBitMask);
            }
            public void reset_gLog_Exp(CManager.Device.PQ_BITMASK exp)
            {
                // 268435455 is 0x0FFFFFFF, so XOR with exp turns exp's low-28 bits off, and the
                // AND clears them in expBitMask; for a flag within those bits, any set bits 28 to
                // 31 are cleared too. Example: mask 13 (binary 1101) with flag 4 gives 13 &
                // (0x0FFFFFFF ^ 4) = 9.
                this.expBitMask = this.expBitMask & (268435455 ^ (int)exp);
                // PORTATA_STRAMAZZO survives a PQ reset only while ULTRASONIC is still set, even
                // when an unrelated flag was cleared; the recursive call clears it and then finds
                // it absent, so recursion stops after one level.
                if (!this.has_gLog_Exp(PQ_BITMASK.ULTRASONIC))
                {
                    if (this.has_gLog_Exp(PQ_BITMASK.PORTATA_STRAMAZZO))
                        this.reset_gLog_Exp(PQ_BITMASK.PORTATA_STRAMAZZO);
                }
            }
            /// <summary>
            /// OR sets the flag and is idempotent; there is no matching cascade, so
            /// PORTATA_STRAMAZZO can be set without ULTRASONIC until the next PQ reset.
            /// </summary>
            public void add_gLog_Exp(CManager.Device.PQ_BITMASK exp)
            {
                this.expBitMask = this.expBitMask | (int)exp;
            }
            /// <summary>
            /// Same below-1 rule and bit test as the PQ overload, for AQL flags.
            /// </summary>
            public static bool has_gLog_Exp(CManager.Device.AQLEXPnBITMASK exp, int gLogexp)
            {
                if (gLogexp < 1)
                    return false;
                else
                    return ((gLogexp & (int)exp) != 0);
            }
            /// <summary>
            /// Only SONDA_SA8345 gets DodgerBlue; everything else, TOBIDITA included, is
            /// DarkOliveGreen.
            /// </summary>
            public static System.Drawing.Color color_gLog_Exp(CManager.Device.AQLEXPnBITMASK exp)
            {
                switch (exp)
                {
                    case CManager.Device.AQLEXPnBITMASK.SONDA_SA8345:
                        return System.Drawing.Color.DodgerBlue;
                    case CManager.Device.AQLEXPnBITMASK.TOBIDITA:
                        return System.Drawing.Color.DarkOliveGreen;

                    default:
                        return System.Drawing.Color.DarkOliveGreen;
                }
            }
            public bool has_gLog_Exp(CManager.Device.AQLEXPnBITMASK exp)
            {
                return has_gLog_Exp(exp, this.expBitMask);
            }
            /// <summary>
            /// Same mask arithmetic as the PQ reset but with no cascade to other flags.
            /// </summary>
            public void reset_gLog_Exp(CManager.Device.AQLEXPnBITMASK exp)
            {
                this.expBitMask = this.expBitMask & (268435455 ^ (int)exp);
            }
            public void add_gLog_Exp(CManager.Device.AQLEXPnBITMASK exp)
            {
                this.expBitMask = this.expBitMask | (int)exp;
            }
            /// <summary>
            /// Clears the expansion flags that do not belong to the unit's commercial family;
            /// branches are tried in order, and a unit matching none keeps expBitMask unchanged.
            /// </summary>
            public void reset_as_Commercial_gLog_Exp()
            {

                // AQL_MON_PLUS is checked first and keeps only the AQL flags, so it loses every
                // GLOG and PQ expansion.
                if (this.nTipoDevice == Device_Tipo.idCommerciale.AQL_MON_PLUS)
                {
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.IO_PACK);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.IO_PACK2);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.SICK);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.MX3000);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.CAT);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.T_MON);
                    // Clearing ULTRASONIC already drops PORTATA_STRAMAZZO through the cascade, so
                    // the next call only repeats a clear.
                    this.reset_gLog_Exp(PQ_BITMASK.ULTRASONIC);
                    this.reset_gLog_Exp(PQ_BITMASK.PORTATA_STRAMAZZO);
                }
                else if (this.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS || this.nTipoDevice == Device_Tipo.idCommerciale.GENIUS3 || this.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO || this.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS)
                {
                    // For G_LOG_PLUS, GENIUS3, GLOG_EVO and M_LOG_PLUS the AQL flags and
                    // PORTATA_STRAMAZZO go, while ULTRASONIC stays.
                    this.reset_gLog_Exp(AQLEXPnBITMASK.SONDA_SA8345);
                    this.reset_gLog_Exp(AQLEXPnBITMASK.TOBIDITA);
                    this.reset_gLog_Exp(PQ_BITMASK.PORTATA_STRAMAZZO);
                }
                else if (this.isPQLike())
                {
                    // PQ-like units, found through gethwv on nTipoDevice, lose the AQL and GLOG
                    // flags and keep ULTRASONIC and PORTATA_STRAMAZZO.
                    this.reset_gLog_Exp(AQLEXPnBITMASK.SONDA_SA8345);
                    this.reset_gLog_Exp(AQLEXPnBITMASK.TOBIDITA);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.IO_PACK);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.IO_PACK2);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.SICK);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.MX3000);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.CAT);
                    this.reset_gLog_Exp(GLOGEXPnBITMASK.T_MON);
                }
            }

            /// <summary>
            /// Same below-1 rule and bit test, for GLOG flags.
            /// </summary>
            public static bool has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK exp, int gLogexp)
            {
                if (gLogexp < 1)
                    return false;
                else
                    return ((gLogexp & (int)exp) != 0);
            }
            public static System.Drawing.Color color_gLog_Exp(CManager.Device.GLOGEXPnBITMASK exp)
            {
                switch (exp)
                {
                    case CManager.Device.GLOGEXPnBITMASK.IO_PACK:
                        return System.Drawing.Color.DodgerBlue;
                    case CManager.Device.GLOGEXPnBITMASK.CAT:
                        // FromArgb with three arguments sets alpha to 255 and uses the RGB
                        // components 183, 65 and 14.
                        return System.Drawing.Color.FromArgb(183, 65, 14);
                    case CManager.Device.GLOGEXPnBITMASK.IO_PACK2:
                        return System.Drawing.Color.DeepPink;
                    case CManager.Device.GLOGEXPnBITMASK.SICK:
                    case CManager.Device.GLOGEXPnBITMASK.MX3000:
                        return System.Drawing.Color.DarkTurquoise;
                    default:
                        return System.Drawing.Color.DarkOliveGreen;
                }
            }
            public bool has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK exp)
            {
                return has_gLog_Exp(exp, this.expBitMask);
            }
            /// <summary>
            /// No cascade here, unlike the PQ reset.
            /// </summary>
            public void reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK exp)
            {
                this.expBitMask = this.expBitMask & (268435455 ^ (int)exp);
            }
            /// <summary>
            /// OR sets the GLOG flag and leaves every other bit as it was.
            /// </summary>
            public void add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK exp)
            {
                this.expBitMask = this.expBitMask | (int)exp;
            }
            /// <summary>
            /// Takes the mask as an argument and applies the same below-1 rule; no instance twin
            /// over expBitMask is declared for AW flags here.
            /// </summary>
            public static bool has_AWLog_Exp(CManager.Device.AW_BITMASK exp, int gLogexp)
            {
                if (gLogexp < 1)
                    return false;
                else
                    return ((gLogexp & (int)exp) != 0);
            }
            /// <summary>
            /// ULTRASONIC and PORTATA_STRAMAZZO share Teal, the two probes share DodgerBlue, and
            /// unlisted AW flags fall back to DarkOliveGreen.
            /// </summary>
            public static System.Drawing.Color color_AWLog_Exp(CManager.Device.AW_BITMASK exp)
            {
                switch (exp)
                {
                    case CManager.Device.AW_BITMASK.CARICA_BATTERIA:
                        return System.Drawing.Color.DarkGoldenrod;

                    case CManager.Device.AW_BITMASK.SONDA_SA8345:
                    case CManager.Device.AW_BITMASK.SONDA_KELLER:
                        return System.Drawing.Color.DodgerBlue;

                    case CManager.Device.AW_BITMASK.ULTRASONIC:
                    case CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO:
                        return System.Drawing.Color.Teal;

                    case CManager.Device.AW_BITMASK.GENERIC:
                        return System.Drawing.Color.DarkOrange;
                    case CManager.Device.AW_BITMASK.T_MON:
                        return System.Drawing.Color.DarkOliveGreen;
                    default:
                        return System.Drawing.Color.DarkOliveGreen;
                }
            }

        }
    }
}
