/*
 * Holds the data types the configurator uses for a logger. Enumerations nested in Device cover
 * protocol options, log event codes, control modes and expansion bitmasks. A catalogue maps each
 * commercial model to its hardware family and back. The rest are alarm actions with retry
 * settings, translations, attachments and measured variables. A commercial ID reaches a family
 * through gethwv, and surrogateCommerciale picks one representative model per family, so going
 * family to model to family returns the same family for every family it lists. Alarm actions and
 * variables are copied through clone methods that rebind their lists or parameters to a target
 * list map or device, and Variabile.checkStorico checks history slots against a sample limit on
 * SB-like devices.
 */
using System;
using System.Drawing;
namespace Configuratore
{
	/// <summary>
	/// classe base di lavoro
	/// </summary>
#pragma warning disable CS8632
	#region CManager
	public partial class CManager
	{
		#region Device

		public partial class Device : DeviceMainInfo
        {
           
               
               
                #region "MODIFICHE!!!!"
                public partial class Mapping104
                {
                    #region enumerate: INOP_IEC60870
                    /// <summary>
                    /// Values take their declaration order, 0 to 6, so reordering or inserting
                    /// members changes the integer each name stands for.
                    /// </summary>
                    public enum INOP_IEC60870
                    {
                        Fast_Standard,
                        Mivanor_Old,
                        Fast_SDI,
                        Midavio,
                        CONFIGURABLE_STANDARD,
                        COPE,
                        OnlyWrite
                    }
                    #endregion
                    #region enumerate :: adVal
                    /// <summary>
                    /// Members are plain integers grouped by the comments under dPar1, dPar2 and
                    /// dPar3. interoperabilit is 0, which is also the value of any adVal field that
                    /// was never assigned.
                    /// </summary>
                    public enum adVal
                    {
                        //dPar1 bits 0-7
                        interoperabilit /*10;*/         = 0,
            
                        /// <summary>
                        /// OR-ing with 0 leaves the value unchanged, so hr1stM_ME_NC_BASE is simply
                        /// 3. The declared order (3, 4, 6, 5) differs from the numeric order, so
                        /// Enum.GetValues yields these sorted by value, not as written.
                        /// </summary>
                        hr1stM_ME_NC_BASE /*3;*/        = 0| 3,
                        co1stM_SP_NA_BASE /*4;*/        = 0| 4,
                        co1stC_SC_NA_BASE /*6;*/        = 0| 6,
                        hr1stC_SE_NC_BASE /*5;*/        = 0| 5,
                        indirEsteso/*27*/               = 0| 27 ,

                        //dPar2 bits 15-23
                        hr1stM_ME_EXT /*28*/            = 28,
                        /// <summary>
                        /// As above, these are declared as 29 and 31 after 28, with 30 last, so
                        /// value order and declaration order differ here too.
                        /// </summary>
                        co1stM_SP_EXT /*29*/            = 29,
                        co1stC_SC_EXT /*31*/            = 31,
                        hr1stC_SE_EXT /*30*/            = 30,

                        //dPar3 bits 31-39
                        hrsizeM_ME_NC_BASE /*32*/       = 32,
                        /// <summary>
                        /// Declared as 33, 35, then 34, following the same pattern as the other two
                        /// groups.
                        /// </summary>
                        cosizeM_SP_NA_BASE /*33*/       = 33,
                        cosizeC_SC_NA_BASE /*35*/       = 35,
                        hrsizeC_SE_NC_BASE /*34*/       = 34
                    }
                        #endregion
                }
                #endregion
                #region class:Event_Log
                #region class:Event_Log_
                /// <summary>
                /// Read-only string views of the Evnt_log_S fields for display binding. Each getter
                /// converts on every read. The string-field getters call ToString on the field, so
                /// a field set to null throws when read; the initial values are empty strings.
                /// </summary>
                public class Evnt_log : Evnt_log_S
                {
                    #region Co
                    public string codicelogVis
                    {
                        get
                        {
                            // Unlike the other getters, the text comes from codicelog_Tostring
                            // instead of ToString on the enum.
                            return codicelog_Tostring(this.codicelog);
                        }
                    }
                    #endregion
                    #region DATETIME
                    public string dataoraVis
                    {
                        get
                        {
                            // DateTime.ToString() uses the current culture, so the same event
                            // shows a different format on machines with different regional
                            // settings.
                            return this.dataora.ToString();
                        }
                    }
                    #endregion
                    #region TAG
                    public string TAGVIS
                    {
                        get
                        {
                            return this.TAG.ToString();
                        }
                    }
                    #endregion
                    #region LOGM
                    public string LOGMVIS
                    {
                        get
                        {
                            return this.LOGM.ToString();
                        }
                    }
                    #endregion
                    #region omnia_user
                    public string omnia_userVIS
                    {
                        get
                        {
                            return this.omnia_user.ToString();
                        }
                    }
                    #endregion
                    #region omnia_Env1
                    public string omnia_Env1VIS
                    {
                        get
                        {
                            return this.omnia_Env1.ToString();
                        }
                    }
                    #endregion
                    #region omnia_Env2
                    public string omnia_Env2VIS
                    {
                        get
                        {
                            return this.omnia_Env2.ToString();
                        }
                    }
                    #endregion
                    #region omnia_Rnb
                    public string omnia_RnbVIS
                    {
                        get
                        {
                            return this.omnia_Rnb.ToString();
                        }
                    }
                    #endregion
                }
                #endregion

                #region class:Event_Log_S
                /// <summary>
                /// Plain data row for one log event. Fields are public and start with usable
                /// values: codiceLog.NONE, empty strings, a fixed timestamp and omnia_iddev of -1.
                /// </summary>
                public class Evnt_log_S
                {
                    #region campi
                    public int ID_DEVICE;

                    public string TAG = "";
                    
                    public codiceLog codicelog = codiceLog.NONE;

                    /// <summary>
                    /// Every unfilled row shares this same default timestamp, so the timestamp
                    /// alone does not tell whether it was set.
                    /// </summary>
                    public DateTime dataora= new DateTime(2015, 1, 1);

                    public string LOGM = "";
                    
                    public long omnia_iddev = -1 ;
                    
                    public string omnia_user = "";
                    
                    public string omnia_Env1 = "";
                    
                    public string omnia_Env2 = "";
                    
                    public string omnia_Rnb = "";

                    #endregion
                }
                #endregion
                #endregion
                #region enum codici logEventi
                /// <summary>
                /// Only CREATO is given a number, and the members after it count up from 0: INVIATO
                /// 1, SALVATO 2, LETTO 3, EXPORTCENTRO 4, CARICATA 5, LETTURAPARZIALE 6,
                /// LETTO_PARAMETRI 7. A member inserted among them would shift every later implicit
                /// value. From DBDEFSETTED on, every value is explicit.
                /// </summary>
                public enum codiceLog
                {
                    //per precaricamento
                    NONE = -1,
                    //log locali     
                    CREATO = 0,
                    INVIATO,
                    SALVATO,
                    LETTO,
                    EXPORTCENTRO,
                    CARICATA,
                    LETTURAPARZIALE,//6
                    LETTO_PARAMETRI,//7
                    DBDEFSETTED = 70,
                    CLDEFSETTED = 71,
                    INCDEFSETTED = 72,
                    INCJOBABORTED = 76,

                    COMMIT = 80,
                    COMMIT_FORCE = 81,
                    DELETED = 85,
                    WITHDRAW = 90,
                    WITHDRAWLOCK = 91,
                    REL_LOCK = 92,



                    #region Valori OMNIA Begin da 120 a 199
                    /// <summary>
                    /// The region names 120 to 199 for these codes, but USER_ADDED, USER_DELETED,
                    /// GET_OMNIA_VERSION and UPDATE_OMNIA also sit inside it, with values 201 to
                    /// 253.
                    /// </summary>
                    CL_SENDING_CFG = 120,

                    CL_CFG_OK = 121,
                    CL_CFG_ERROR = 122,

                    CL_COMM_INSTALL_DEV_CMD = 123,
                    CL_COMM_DEV_OK = 124,
                    CL_COMM_DEV_ERROR = 125,
                    CL_RELOAD_DEV_CMD = 126,
                    CL_COMM_DEV_RUNNING = 127,

                    CL_WRITEINSTALL_DEV_CMD = 130,
                    CL_WRITEDEV_OK = 131,
                    CL_WRITEDEV_ERROR = 132,
                    CL_WRITE_DEV_CMD = 133,
                    CL_CMD_OK = 134,
                    CL_CMD_ERR = 135,

                    CL_COMMAND = 150,

                    DS_COMMAND = 151, 
                    
                    USER_ADDED = 201,
                    USER_DELETED = 202,
                    GET_OMNIA_VERSION = 220,
                    UPDATE_OMNIA = 253
                    #endregion
                }
                #endregion

                #region enum codici modalità configurazione
                /// <summary>
                /// Explicit values 0 to 8 match the declaration order. Casting an int in that range
                /// gives the member; any other int gives an unnamed value.
                /// </summary>
                public enum E_PCFUNZIONE
                {
                    Manuale = 0,
                    SP_fisso = 1,
                    SP_fasce_orarie = 2,
                    Flow_Modulation = 3,
                    SelfLearning = 4,
                    CL_SMS = 5, //AQLT
                    CL_Radio = 6, //AQLT
                    RTCP = 7, //AQLT
                    DA4_20 = 8 //AQLT
                }
                #endregion
                #region enum specifiche campi BITMASK TL Campo 72
                /// <summary>
                /// Each member is one bit, so a field value combines several: TL_5 | T_MON_1 is 9,
                /// and a bit is tested with (value &amp; (int)TL_Config_Main.T_MON_1) != 0. Without
                /// a Flags attribute, ToString on a combined value gives the number, such as "9",
                /// not the names.
                /// </summary>
                public enum TL_Config_Main
                {
                    TL_5 = 1,
                    TL_15 = 2,
                    TL_20 = 4,
                    T_MON_1 = 8,
                    T_MON_2 = 16,
                    T_MON_3 = 32,
                    T_MON_4 = 64,
                    T_POWER = 128
                }
                #endregion               
                #region enum specifiche campi BITMASK GLOG Exp-n Campo 204
                /// <summary>
                /// Bits are declared out of numeric order, and MX3000 at 0x10000 lies above 16
                /// bits, so the field holding them needs at least a 32-bit int. For example,
                /// IO_PACK | CAT | MODBUSSlave485 is 11.
                /// </summary>
                public enum GLOGEXPnBITMASK
                {
                    IO_PACK = 0x0001, //1
                    CAT = 0x0002,//2
                    T_MON = 0x0004,//4
                    SICK = 0x8000, //32768
                    MX3000 = 0x10000,//65536
                    MODBUSSlave485 = 0x0008,//8
                    PCR_closedloop = 0x00010,//16
                    PCR_Regolatore = 0x00020,//32
                    IO_PACK2 = 0x0040, //64
                    GPOWER = 0x0200, //512
                    WEIRFLOW = 0x0800, //2048
                }
                
                #endregion
                #region enum specifiche campi BITMASK AW Exp-n Campo 296
            /// <summary>
            /// The same bit carries different names in different masks: 0x0200 is GPOWER in
            /// GLOGEXPnBITMASK and ULTRASONIC here, so a value must be decoded with the enum of the
            /// field it came from. CARICA_BATTERIA (0x0400) is declared after PORTATA_STRAMAZZO
            /// (0x0800) but is the lower bit.
            /// </summary>
            public enum AW_BITMASK
                {
                    T_MON = 0x0004,//4
                    SONDA_SA8345 = 0x0080,//128
                    ULTRASONIC = 0x0200, //512
                    PORTATA_STRAMAZZO = 0x0800, //2048
                    CARICA_BATTERIA = 0x0400, //1024
                    SONDA_KELLER = 0x1000, //4096
                    GENERIC = 0x2000, //8192
                    POWER_SPIN_LIMIT = 0x0002 //2 bit of Flags_AWLog: regulator in PowerSpin mode (frmPCR)
                }
                
                #endregion
                #region enum specifiche campi BITMASK AQL Exp-n Campo 360

                /// <summary>
                /// SONDA_SA8345 uses the same bit, 0x0080, as in AW_BITMASK; TOBIDITA takes the
                /// next bit up, 0x0100.
                /// </summary>
                public enum AQLEXPnBITMASK
                {
                    SONDA_SA8345 = 0x0080, //128
                    TOBIDITA = 0x0100, //256
                }

                #endregion
                #region enum specifiche campi BITMASK PQ Exp-n Campo 392
                /// <summary>
                /// ULTRASONIC and PORTATA_STRAMAZZO keep the same bits as in AW_BITMASK, so the two
                /// masks agree on these two options.
                /// </summary>
                public enum PQ_BITMASK
                {
                    ULTRASONIC = 0x0200, //512
                    PORTATA_STRAMAZZO = 0x0800 //2048
                }
                #endregion
                #region enum specifiche campi BITMASK PQEVO Exp-n Campo 392
             
                /// <summary>
                /// One bit per option, so several can be set together: Duty_Enable | ADR_Enable |
                /// Public_Network_Enable is 1 + 4 + 8 = 13.
                /// </summary>
                public enum lora_FLAGS
                {
                    Duty_Enable = 0x0001,//1
                    ABP_Enable = 0x0002,//2
                    ADR_Enable = 0x0004,//4
                    Public_Network_Enable = 0x0008,//8
                    Confirmed_Uplink_Enable = 0x0010,//16
                    Low_Power_Enable = 0x0020,//32
                    Classe_C = 0x0040,//64
                }

                /// <summary>
                /// Unlike the masks around it, these values count 0, 1, 2 and are not bits, so a
                /// field holds exactly one of them. SN is 0, the value of an unassigned field.
                /// </summary>
                public enum NB_IOT_FLAGS
                {
                    SN = 0,
                    COAP = 1,
                    MQTT = 2,
                }
            

                #endregion
            #region enum specifiche campi MODBUS_SLAVE_OPTIONS MASQ

                /// <summary>
                /// A selection, not a mask: the values 0, 1, 2, 10 and 20 are compared by equality.
                /// ETH0_1 is its own value 10, not ETH0 | ETH1, which would be 1.
                /// </summary>
                public enum MASQ
                {
                    ETH0 = 0,
                    ETH1 = 1,
                    ETH2 = 2,
                    ETH0_1 = 10,
                    TAP0 = 20,
                }

                #endregion


        }
		#endregion
        #region Device_Tipo
        /// <summary>
        /// Describes one commercial model: its ID, text fields, and an image held both as a Bitmap
        /// and as a string. The ID alone decides the hardware family through gethwv.
        /// </summary>
        [Serializable]
		public class Device_Tipo
		{
			#region campi dati
			public idCommerciale ID;
			public string sDescrizione;
			public string sMarca;
			public string sModello;
			public string strImmagine;
			public Bitmap immagine;
			#endregion
			#region enumerazioni
			
			/// <summary>
			/// Values count from NONE = -1, so AQL_MONITOR is 0 and each member adds one, up to
			/// SB2_ITG at 42. GLOG_EVO is set to 44, leaving 43 unnamed. Counting resumes from
			/// there, so PE_LOG_EVO is 45, GLOG_EVO_ITG is 52 and BT290_SYNC is 54. Inserting a member anywhere
			/// shifts every later implicit value.
			/// </summary>
			public enum idCommerciale
			{
				NONE = -1,
				AQL_MONITOR, //0 HWV.AQL //
				AQL_T,//1 HW.AQLT
				G_LOG,//2 HWV.AQL
				SB2,//3 HMAIN.SB2
				SBSMART,//4  HWV.SB3
				DEVISU,//5  HWV.SB3
				G_LOG_PLUS,//6 HWV.GLOGPlus
				TLOG, //7 HWV.TLOG
				SB_URM,  //8 HWV.SB2
				G_SMART, //9 HWV.SB3
				G_MASTER, //10 HWV.SB2
				AQL_SMART, //11 HWV.SB3
				AQL_MASTER, //12 HWV.SB2
				DEVISU_URM, //13 HWV.SB3
				TANKLOG, //14 HWV.TANKLOG
				DEVISU_REPLICA, //15 HWV.SB3
				AQUALOG_CNT_DEMO, //16 HWV.AQLT
				AQUALOG_PIQ2O, //17 HWV.PQ
				TL_GATEWAY, //18 HWV.TLGATEWAY
				PP_GAS, //19 HWV.TANKLOG
				AQUALOG_MON_CNT, //20 HWV.AQL
				AQUALOG_T_CNT, //21 HWV.GLOGPlus
				C_LOG_VV, //22 HWV.TLOG
				C_LOG_PS, //23 HWV.TLOG
				GENIUS3, //24 HWV.GLOGPlus
				AQL_DISCOVERY, //25 HWV.AQL
				DEVISU_VIRTUALIZER, //26 HWV.SB3
				GLOG_SLIM, //27 HWV.GLOG_SLIM
				GENIUS_SLIM, //28 HWV.GLOG_SLIM
				SBSMART_PLUS, //29 HWV.SB3PLUS
				DEVISU_PLUS, //30 HWV.SB3PLUS
				SBSMART_URM, //31  HWV.SB3
				AQUALOG_PIQPlus,//32 HWV.PQPLUS
				GENIUS_PPM, //33 HWV.GLOG_SLIM
				PE_LOG, //34 HWV.GLOG_SLIM
				AQL_DEVISU, //35  HWV.SB3
				AQL_MON_PLUS, //36 HWV.GLOGPlus
				GLOG_AW, //37 HWV.GLOGPlus
				CP4_LOG, //38 HMAIN.CP4
				AQUALOG_AW, //39 HWV.GLOGPlus
				PQEVO, //40 HWV.PQEVO				
				SBSMART_ITG,//41  HWV.SB3
				SB2_ITG, //42 HWV.SB2
				GLOG_EVO=44,
				PE_LOG_EVO,//45
				PQEVO_THOR, //46 HWV.PQEVO	
				M_LOG_PLUS,//47 HWV.GLOGPlus
				DEVISU_REPLICA_ITG,
                EPLOG_EVO_FIO,//49
                EPLOG_EVO_ITG,
                GLOG_AW_ITG,//51
                GLOG_EVO_ITG,//52
                BT290,//53
                BT290_SYNC//54
            }
			#endregion
			#region proprietà e funzioni di sistema
     
            /// <summary>
            /// Integer form of ID: NONE gives -1 and GLOG_EVO gives 44.
            /// </summary>
            public int idINT
			{
				get { return (int)ID; }
			}
			#endregion
			/// <summary>
			/// Maps a commercial model to its hardware family; several models share one family,
			/// e.g. TANKLOG and PP_GAS both give TANKLOG. NONE and any value without a case fall to
			/// the default and give SB3, so an unknown model is treated as SB3 hardware rather than
			/// rejected. A new commercial ID needs its own case here unless SB3 is meant.
			/// </summary>
			public static DeviceMainInfo.HWV gethwv(Device_Tipo.idCommerciale ID)
			{
				switch (ID)
				{
					case Device_Tipo.idCommerciale.SBSMART:
					case Device_Tipo.idCommerciale.DEVISU:
                    case Device_Tipo.idCommerciale.G_SMART : 
                    case Device_Tipo.idCommerciale.AQL_SMART:
                    case Device_Tipo.idCommerciale.DEVISU_URM:
                    case Device_Tipo.idCommerciale.DEVISU_REPLICA:
                    case Device_Tipo.idCommerciale.DEVISU_VIRTUALIZER:
                    case Device_Tipo.idCommerciale.SBSMART_URM:
                    case Device_Tipo.idCommerciale.AQL_DEVISU:
                    case Device_Tipo.idCommerciale.SBSMART_ITG:
                    case Device_Tipo.idCommerciale.DEVISU_REPLICA_ITG:
                    return DeviceMainInfo.HWV.SB3; 
                    case Device_Tipo.idCommerciale.AQL_MONITOR:
                    case Device_Tipo.idCommerciale.G_LOG:
				    case Device_Tipo.idCommerciale.AQUALOG_MON_CNT:
				    case Device_Tipo.idCommerciale.AQL_DISCOVERY:

                    return DeviceMainInfo.HWV.AQL;
                    case Device_Tipo.idCommerciale.AQL_T:
				    case Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO:

                    return DeviceMainInfo.HWV.AQLT;
                    case Device_Tipo.idCommerciale.G_LOG_PLUS:
				    case Device_Tipo.idCommerciale.M_LOG_PLUS:
                   return DeviceMainInfo.HWV.GLOGPlus;
                    // GLOG_EVO and GLOG_EVO_ITG return GLOGPlus, as do the G_LOG_PLUS group above
                    // and the GLOG_AW group below, so these three case groups behave alike.
                    case Device_Tipo.idCommerciale.GLOG_EVO:
				    case Device_Tipo.idCommerciale.GLOG_EVO_ITG:
                        return DeviceMainInfo.HWV.GLOGPlus;
                    case Device_Tipo.idCommerciale.AQUALOG_T_CNT:
					case Device_Tipo.idCommerciale.GENIUS3:
					case Device_Tipo.idCommerciale.AQL_MON_PLUS:
					case Device_Tipo.idCommerciale.GLOG_AW:
					case Device_Tipo.idCommerciale.AQUALOG_AW:
					case Device_Tipo.idCommerciale.GLOG_AW_ITG:
                    return DeviceMainInfo.HWV.GLOGPlus;
                    case Device_Tipo.idCommerciale.TLOG:
				    case Device_Tipo.idCommerciale.C_LOG_VV:
				    case Device_Tipo.idCommerciale.C_LOG_PS:
                    return DeviceMainInfo.HWV.TLOG;
                    case Device_Tipo.idCommerciale.SB2 :
                    case Device_Tipo.idCommerciale.SB_URM:
                    case Device_Tipo.idCommerciale.G_MASTER :
                    case Device_Tipo.idCommerciale.AQL_MASTER:
                    case Device_Tipo.idCommerciale.SB2_ITG:
                    return DeviceMainInfo.HWV.SB2;
                    case Device_Tipo.idCommerciale.TANKLOG:
				    case Device_Tipo.idCommerciale.PP_GAS:
                    return DeviceMainInfo.HWV.TANKLOG;
                    case Device_Tipo.idCommerciale.GLOG_SLIM:
				    case Device_Tipo.idCommerciale.GENIUS_SLIM:
				    case Device_Tipo.idCommerciale.GENIUS_PPM:
                    return DeviceMainInfo.HWV.GLOG_SLIM;
                    case Device_Tipo.idCommerciale.AQUALOG_PIQ2O:
                    return DeviceMainInfo.HWV.PQ;
                    case Device_Tipo.idCommerciale.TL_GATEWAY:
                    return DeviceMainInfo.HWV.TL_GATEWAY;
                    case Device_Tipo.idCommerciale.SBSMART_PLUS:
				    case Device_Tipo.idCommerciale.DEVISU_PLUS:
                    return DeviceMainInfo.HWV.SB3PLUS;
                    case Device_Tipo.idCommerciale.AQUALOG_PIQPlus:
                    return DeviceMainInfo.HWV.PQPLUS;
                    // PE_LOG and the PE_LOG_EVO group return GLOG_SLIM, the same family as the
                    // GLOG_SLIM group above.
                    case Device_Tipo.idCommerciale.PE_LOG:
                        return DeviceMainInfo.HWV.GLOG_SLIM;
                    case Device_Tipo.idCommerciale.PE_LOG_EVO:
				    case Device_Tipo.idCommerciale.EPLOG_EVO_FIO:
				    case Device_Tipo.idCommerciale.EPLOG_EVO_ITG:
                         return DeviceMainInfo.HWV.GLOG_SLIM;
                    case Device_Tipo.idCommerciale.CP4_LOG:
                    return DeviceMainInfo.HWV.CP4_LOG;
                    case Device_Tipo.idCommerciale.PQEVO:
                        return DeviceMainInfo.HWV.PQEVO;
                    case Device_Tipo.idCommerciale.PQEVO_THOR:
                        return DeviceMainInfo.HWV.PQEVO;
                    default:
                    return DeviceMainInfo.HWV.SB3
                        ;
                }
			}
            /// <summary>
            /// Instance shortcut that passes this object's ID to the static mapping.
            /// </summary>
            public DeviceMainInfo.HWV gethwv()
			{
				return gethwv(ID);
			}

            /// <summary>
            /// Reverse mapping that picks one representative model per family, e.g. TANKLOG
            /// hardware gives PP_GAS, not TANKLOG. For every family with a case, gethwv of the
            /// result returns that same family. Model to family to model is not stable: DEVISU maps
            /// to SB3 and back to SBSMART. Families without a case give SBSMART, whose family is
            /// SB3.
            /// </summary>
            public static Device_Tipo.idCommerciale surrogateCommerciale(DeviceMainInfo.HWV hwv )
			{
				switch (hwv)
				{
					case DeviceMainInfo.HWV.AQL:
                       return Device_Tipo.idCommerciale.AQL_MONITOR; //0 HWV.AQL //
                    case DeviceMainInfo.HWV.AQLT:
                    return Device_Tipo.idCommerciale.AQL_T;//1 HW.AQLT
                    case DeviceMainInfo.HWV.GLOGPlus:
                        return Device_Tipo.idCommerciale.G_LOG_PLUS;
                    case DeviceMainInfo.HWV.SB2:
                    return Device_Tipo.idCommerciale.SB2; //3 HMAIN.SB2
                    case DeviceMainInfo.HWV.SB3:
                    return Device_Tipo.idCommerciale.SBSMART;
                    case DeviceMainInfo.HWV.GLOG_SLIM:
                        return Device_Tipo.idCommerciale.GLOG_SLIM;
                    case DeviceMainInfo.HWV.TANKLOG:
                    return Device_Tipo.idCommerciale.PP_GAS; //19 HWV.TANKLOG
                    case DeviceMainInfo.HWV.TLOG:
                    return Device_Tipo.idCommerciale.TLOG; //7 HWV.TLOG
                    case DeviceMainInfo.HWV.PQ:
                    return Device_Tipo.idCommerciale.AQUALOG_PIQ2O; //17 HWV.PQ
                    case DeviceMainInfo.HWV.TL_GATEWAY:
                    return Device_Tipo.idCommerciale.TL_GATEWAY; //18 HWV.TLGATEWAY
                    case DeviceMainInfo.HWV.SB3PLUS:
                        return Device_Tipo.idCommerciale.SBSMART_PLUS; //29 HWV.SB3PLUS
                    case DeviceMainInfo.HWV.PQPLUS:
                        return Device_Tipo.idCommerciale.AQUALOG_PIQPlus; //32 HWV.PQPLUS
                    case DeviceMainInfo.HWV.CP4_LOG:
                        return Device_Tipo.idCommerciale.CP4_LOG; //38 HWV.CP4_LOG
                    case DeviceMainInfo.HWV.PQEVO:
                        return Device_Tipo.idCommerciale.PQEVO; //40 HWV.PQEVO				
                    default:
                    return Device_Tipo.idCommerciale.SBSMART; //4 HWV.SB3
				}
			}
            /// <summary>
            /// Minimal constructor: the text fields start empty, while immagine and strImmagine
            /// stay null, so code reading the image must handle null.
            /// </summary>
            public Device_Tipo(idCommerciale nid)
            {
				ID = nid;
				sDescrizione = string.Empty;
				sMarca = string.Empty;
				sModello = string.Empty;
            }
			/// <summary>
			/// Costruttore standard
			/// </summary>
			public Device_Tipo(idCommerciale nID, string sDescrizione, string sMarca, string sModello,Bitmap immagine,string imgStr )
			{
				// The Bitmap reference is stored as given, so the caller and this object share one
				// image object.
				this.ID = nID;
				this.sDescrizione = sDescrizione;
				this.sMarca = sMarca;
				this.sModello = sModello;
                this.immagine = immagine;
                this.strImmagine = imgStr;

            }
		}
		#endregion
		#region Attachment
		/// <summary>
		/// Pairs an id with a file name and a file held as a string. The parameterless constructor
		/// leaves the id at 0 and both strings null.
		/// </summary>
		[Serializable]
		public class Attachment
		{
			public int idAttachment;
			public string fileName;
			public string file;
			public Attachment()
			{}
			public Attachment(int id, string fileName, string file)
			{
				this.idAttachment = id;
				this.fileName = fileName;
				this.file = file;
			}
		}
		#endregion
		#region Azioni_Allarme
		/// <summary>
		/// One alarm action: its type, destination addresses, retry settings, and two variable
		/// lists, varAll and varRit, built from the variable list the action belongs to.
		/// </summary>
		[Serializable]
		public class Azioni_Allarme
		{
			#region enumerations
			/// <summary>
			/// tipologia dell'azione di allarme
			/// </summary>
			public enum Tipo
			{
				NONE = -1,
				LOG_EVENTO = 0,
				CHIAMATA_CENTRO = 1,
                SMS_REPERIBILE = 2,
                EMAIL_ACCREMO     = 3, /**Mail inviata tramite antenna GSM*/
                SHOT_FOTO         = 4,
                EMAIL_LADDER      = 5, /**Mail inviata in base alla scala allarmi SB2, SBSMART*/
                PROVE_FTP         = 6,
                WEBCAM            = 7,
                EMAIL             = 8, /**LAN - SBS: Invio E-Mail tramite protocollo SMTP tramite antenna ETH*/
                CONNESSIONE_CENTRO  = 9, /**LAN - GL5: Invio segnalazione a centro tramite protocollo TCP*/
                COMANDO_DIGIT     = 10,
                CHIAMATA_PERIF_REMOTA_RW        = 11,
                ATTIVA_FINESTRA_GPRS = 12,
                CHIAMATA_A_CENTRO_RIPETUTA = 13
            }
			#endregion
			#region campi
			/// <summary>
			/// Identificativo
			/// </summary>
			public int ID;
			/// <summary>
			/// Tipologia dell'azione di allarme
			/// </summary>
			public CManager.Azioni_Allarme.Tipo tipo;
			public string descrizione ;
			/// <summary>
			/// Indirizzi a cui inviare la segnalazione
			/// </summary>
            public string [] sDest;
			/// <summary>
			/// Meccanismo di retry
			/// </summary>
			public int	meccanismo_retry;
			/// <summary>
			/// Numero di retry per l'allarme
			/// </summary>
			public int	numero_retry;
			/// <summary>
			/// Attesa del retry
			/// </summary>
			public int	attesa_retry;
			/// <summary>
			/// Durata
			/// </summary>
			public int	durata;
			/// <summary>
			/// After construction with a list, varAll and varRit are empty copies of that list;
			/// clone rebinds them to the target list's map.
			/// </summary>
			public CListVar varAll ;
			public CListVar varRit ;
			#endregion
			#region constructors
			/// <summary>
			/// Leaves every field at its default: tipo is 0, which is LOG_EVENTO rather than NONE.
			/// The retry values are 0 and the variable lists null.
			/// </summary>
			public Azioni_Allarme() {}
			/// <summary>
			/// Sets the retry wait and the duration to 300 each. tipo keeps its default 0, which is
			/// LOG_EVENTO, since NONE is -1.
			/// </summary>
			public Azioni_Allarme(CListVar listVar)
			{
				this.varAll = listVar.cloneEmpty();
				this.varRit = listVar.cloneEmpty();

				this.attesa_retry = 300;
				this.durata = 300;
			}
			/// <summary>
			/// Same as the list-only constructor, with the type also given.
			/// </summary>
			public Azioni_Allarme(CManager.Azioni_Allarme.Tipo tp,CListVar listVar)
			{
				this.tipo = tp;
				this.varAll = listVar.cloneEmpty();
				this.varRit = listVar.cloneEmpty();

				this.attesa_retry = 300;
				this.durata = 300;
			}
			#endregion
			#region clone
			/// <summary>
			/// Builds a copy for listVar. Scalars are copied, and sDest becomes an empty array when
			/// null or a copy otherwise. varAll and varRit are cloned against listVar.cMap,
			/// replacing the empty lists the constructor made. Example: sDest null, numero_retry 3,
			/// attesa_retry 60 gives a copy with an empty sDest, numero_retry 3 and attesa_retry
			/// 60, overwriting the constructor's 300.
			/// </summary>
			public Azioni_Allarme clone(CListVar listVar)
			{
				Azioni_Allarme a = new Azioni_Allarme(listVar);
				a.ID = this.ID;
				a.tipo = this.tipo;
				a.descrizione = this.descrizione;
				if (this.sDest == null)
				{
					a.sDest = new string[]{};
				}
				else
				{
					// Array.Clone makes a new array with the same strings; since strings are
					// immutable, the two arrays can then be changed independently.
					a.sDest = ((string[])this.sDest.Clone());
				}
				a.meccanismo_retry = this.meccanismo_retry;
				a.numero_retry = this.numero_retry;
				a.attesa_retry = this.attesa_retry;
				a.durata = this.durata;
				a.varAll = this.varAll.clone(listVar.cMap);
				a.varRit = this.varRit.clone(listVar.cMap);
				return a;
			}
			#endregion
			#region funzioni statiche
			/// <summary>
			/// Turns a type into its localized label from the resources. CHIAMATA_A_CENTRO_RIPETUTA
			/// returns a fixed string instead, NONE gives the Disabilitato resource, and any value
			/// without a case gives "???".
			/// </summary>
			public static string tipoToString(CManager.Azioni_Allarme.Tipo tipo)
			{
				switch(tipo)
				{
					case CManager.Azioni_Allarme.Tipo.LOG_EVENTO:
						return Properties.Resources.Log_Evento;
					case CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO:
						return Properties.Resources.Chiama_Centro;
					case CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE:
						return Properties.Resources.SMS_a_Reperibile;
					case CManager.Azioni_Allarme.Tipo.EMAIL_ACCREMO:
						return Properties.Resources.E_Mail_Acc_Rem;
					case CManager.Azioni_Allarme.Tipo.SHOT_FOTO:
						return Properties.Resources.Shot_foto;
					case CManager.Azioni_Allarme.Tipo.EMAIL_LADDER:
						return Properties.Resources.E_Mail_Ladder;
					case CManager.Azioni_Allarme.Tipo.PROVE_FTP:
						return Properties.Resources.Prove_FTP;
					case CManager.Azioni_Allarme.Tipo.WEBCAM:
						return Properties.Resources.Webcam;
					case CManager.Azioni_Allarme.Tipo.EMAIL:
						return Properties.Resources.E_Mail_ETH;
					case CManager.Azioni_Allarme.Tipo.CONNESSIONE_CENTRO:
						return Properties.Resources.Connessione_TCP;
					case CManager.Azioni_Allarme.Tipo.COMANDO_DIGIT:
						return Properties.Resources.Comando_digitale;
					case CManager.Azioni_Allarme.Tipo.ATTIVA_FINESTRA_GPRS:
						return Properties.Resources.Attivazione_finestra_GPRS;
					case CManager.Azioni_Allarme.Tipo.CHIAMATA_A_CENTRO_RIPETUTA:
						return "Chiamata a Centro Ripetuta";
					case CManager.Azioni_Allarme.Tipo.NONE:
						return Properties.Resources.Disabilitato;
					default:
						return "???";
				}
			}
			/// <summary>
			/// Casts the int with no range check, so a number that names no Tipo member, such as
			/// 99, reaches the default and gives "???"; -1 gives the NONE text.
			/// </summary>
			public static string tipoToString(int tipo)
			{
				return Azioni_Allarme.tipoToString((CManager.Azioni_Allarme.Tipo) tipo);
			}
			#endregion
		}
		#endregion
		#region class Translate 
		/// <summary>
		/// Classe inserimento corrispondenza in di un ID e le stringhe di traduzione
		/// </summary>
		[System.Serializable]
		public class Translate 
		{ 
			#region campi
			/// <summary>
			/// ID
			/// </summary>
			public Int32 nID;
			/// <summary>
			/// Valore in Italiano
			/// </summary>
			public string sTraduzioneIT;
			/// <summary>
			/// Valore in Inglese
			/// </summary>
			public string sTraduzioneEN;
			#endregion
			#region costruttori
			/// <summary>
			/// costruttore
			/// </summary>
			public Translate() 
			{
				// Starts with ID 0 and empty strings, so a new entry never holds null texts.
				nID = 0;
				sTraduzioneIT = string.Empty;
				sTraduzioneEN = string.Empty;
			}
			#endregion

		}
		#endregion
		#region class Variabile
		/// <summary>
		/// Classe descrizione variabile
		/// </summary>
		[Serializable]
		public partial class Variabile : CVariabile
		{
			#region campi dati
			/// <summary>
			/// ID variabile
			/// </summary>
			public int nID_Variabile;
			/// <summary>
			/// ID unità di misura
			/// </summary>
			public int nUmis;
			/// <summary>
			/// forma bitmap
			/// </summary>
			public System.Drawing.Bitmap img;
			#endregion
			#region costruttori
			/// <summary>
			/// Costruttore standard
			/// </summary>
			public Variabile()
			{
				// A new variable has unit id -1 and a unit text of a single space; img stays null
				// until set.
				nID_Variabile = 0;
				nUmis = -1;
				sUmis = " ";
				img = null;
			}
			#endregion
			#region funzioni di sistema

			#region storici
			/// <summary>
			/// True exactly when nHist() is positive, so a count of zero or less gives false.
			/// </summary>
			public bool bStorici()
			{
				if(nHist() > 0)
				{
					return true;
				}
				return false;
			}
			/// <summary>
			/// esamina se vi sono storici su lev 0
			/// </summary>
			/// <returns></returns>
			public bool bStoriciLev0()
			{
				// Same test on nHistLev0(): any positive count gives true.
				if(nHistLev0() > 0)
				{
					return true;
				}
				return false;
			}
			/// <summary>
			/// <para>controlla se le variabili candidate ad avere storici 
			/// superano il massimo di campioni
			/// </para>
			/// </summary>
			public void checkStorico(Device dev, out bool over32k)
			{
				// Starts false and only ever turns true, since it takes over only when over is
				// true. One slot over the limit keeps the result true even if later slots are not.
				// Example: slots 0 and 2 enabled, slot 0 reports over, slot 2 does not, and
				// over32k ends true. The caller gets false when the device is not SB-like or the
				// variable has no histories.
				over32k = false;
				//verifichiamo se è sbsmart
				bool over = false;
				// The check runs only for SB-like devices; for any other device no history slot is
				// touched.
				if(dev.isSBLike())
				{
					//verificare se ci sono storici
					if(bStorici())
					{
						//ciclo sullo storico
						for(int h= 0; h < this.psHist.Length; h++)
						{
							//verifica se storico è abilitato
							if(this.psHist[h].enabled)
							{
								// over is overwritten by each call, so at any moment it holds only
								// the latest slot's result; over32k keeps the running answer.
								this.psHist[h].checkSetMaxNumCampioniSB(out over);
								//verifica sorpasso oltre i 32k (storici pubblicati)
								if(over)
								{
									over32k = over;
								}
							}
						}
						//verificare se la variabile è un contatore
						if(this.varTypeLogic ==  CVariabile.ECanTypeLog.CNT)
						{
							// Counter variables carry derived variables in psParam.CNT.derived.
							// Their enabled slots get the same check and feed the same over32k,
							// and null entries are skipped. This loop runs only when the variable
							// itself has histories, since it sits inside the bStorici test.
							foreach(Variabile varDerived in this.psParam.CNT.derived)
							{
								//verifica se ci sono storici
								if(varDerived != null)
								{
									//ciclo sullo storico
									for(int h= 0; h < varDerived.psHist.Length; h++)
									{
										//verifica se storico è abilitato
										if(varDerived.psHist[h].enabled)
										{
											varDerived.psHist[h].checkSetMaxNumCampioniSB(out over);
											//verifica sorpasso oltre i 32k (storici pubblicati)
											if(over)
											{
												over32k = over;
											}
										}
										//fine if storico
									}
									//fine ciclo for storici
								}
								//fine if su variabile derivata
							}
							//fine foreach su boolean cnt
						}
						//fine if cnt
					}
					//fine if variabile ha storici
				}
				//fine if sb like
			}
			#endregion
			#region clone
			/// <summary>
			/// Builds a new Variabile field by field. psParam is cloned against device; each
			/// history slot, psParamAlm and AWCustomExpVars are cloned through their own clone
			/// methods, and img through Bitmap.Clone. device may be null; it affects only how
			/// psParam is cloned and whether slots 0 and 4 keep their sample count.
			/// </summary>
			public Variabile clone(Device device = null)
			{
				Variabile var = new Variabile();
				var.nID_Variabile = this.nID_Variabile;
				if(this.img != null)
				{
					// Bitmap.Clone gives a separate image object, so disposing the copy's image
					// leaves the source's image usable.
					var.img = (System.Drawing.Bitmap)this.img.Clone();
				}
				var.nUmis = this.nUmis;
				var.genType = this.genType;
				var.srcVar_varTypeLogic = this.srcVar_varTypeLogic;
				var.srcVar_lMBAddr = this.srcVar_lMBAddr;
				var.srcVar_typeDest = this.srcVar_typeDest;
				// The target device is passed on as given, null included.
				var.psParam = this.psParam.clone(device);
				var.varTypeFisic = this.varTypeFisic;
				var.varTypeLogic = this.varTypeLogic;
				var.sTag = this.sTag;
				var.sUmis = this.sUmis;
				var.lMBAddr = this.lMBAddr;
				
				var.sDescrizione = this.sDescrizione;
				var.sDescStato0 = this.sDescStato0;
				var.sDescStato1 = this.sDescStato1;
				var.sDescrizioneBis = this.sDescrizioneBis;
				var.sDescStato0Bis = this.sDescStato0Bis;
				var.sDescStato1Bis = this.sDescStato1Bis;
				
				var.AuthLevel = this.AuthLevel;
				// The copy gets an array of the same length, so the slot count follows the source
				// variable, not the device.
				var.psHist = new CVariabile.PSHist[this.psHist.Length];
				for(int x = 0; x < this.psHist.Length; x++)
				{
					var.psHist[x] = this.psHist[x].clone();
					// Applies to history slots 0 and 4 only, when no device is given or its
					// nTipoDevice is SB-like: the copy's numSample is set to zero. Other slots
					// keep the cloned count. Example: device null and six slots, so slots 0 and 4
					// get numSample 0 and slots 1, 2, 3 and 5 keep theirs.
					if(x == 4 || x == 0)
					{
						if(device == null || DeviceMainInfo.isSBLike(device.nTipoDevice))
						{
							var.psHist[x].numSample = 0;
						}
					}
				}
				var.bAllarme = this.bAllarme;
				var.psParamAlm = this.psParamAlm.clone();
				var.bReadableHMI = this.bReadableHMI;
				var.disabled = this.disabled;
				var.bWriteableHMI = this.bWriteableHMI;
				var.bStoriciPrematurati = this.bStoriciPrematurati;
				var.n_AW_AttesaAI_50ms = this.n_AW_AttesaAI_50ms;
				var.bDigHist = this.bDigHist;
				var.doublePrecision = this.doublePrecision;
				var.isURM = this.isURM;
				var.btemp = this.btemp;
				var.fPreset = this.fPreset;
				var.nAddrPresent = this.nAddrPresent;
				var.sNoteAgg = this.sNoteAgg;
				var.sNoteAggBis = this.sNoteAggBis;
				var.lblGen1= this.lblGen1;
				var.lblGen2 = this.lblGen2;
				var.lblGen3 = this.lblGen3;
                var.lblGen4 = this.lblGen4;
                var.rDeltaT = this.rDeltaT;
				var.rDeltaV = this.rDeltaV;
				// Refers to this object's AWCustomExpVars, like the other fields, and is cloned
				// without a device, unlike psParam.
				var.AWCustomExpVars = AWCustomExpVars.clone();
				return var;
			}
			#endregion

			#endregion
		}
		#endregion
    }
	#endregion
#pragma warning restore CS8632
}
