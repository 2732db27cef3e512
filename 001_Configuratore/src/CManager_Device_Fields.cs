/*
 * Device settings that the rest of the program reads and writes but that no piece of the class
 * declared: file slots, NAT and static routes, LoRa and NB-IoT radio settings, MQTT certificates,
 * SMTP server, serial coding of the communication port, weir (stramazzo) table, expansion and
 * regulator settings, and the enums that index them. Types and sizes follow their use: the VIS
 * parameter pages (PRITAZO.7/.8) read and write the numeric ones as int, double or string, copyDev
 * copies each of them, and the database helpers store them by index or by name.
 */
using System;
using System.Collections.Generic;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            #region enums

            /// <summary>
            /// Index of the ladder slot in Files; same number as FileId.LADDER.
            /// </summary>
            public enum EFileType
            {
                LADDER = FileId.LADDER,
            }

            /// <summary>
            /// Index of the LogicLab project slot in Files; same number as FileId.LOGICLAB.
            /// </summary>
            public enum FileType
            {
                PROJECT_LOGIC_LAB = FileId.LOGICLAB,
            }

            /// <summary>
            /// Index of the LL pumping slot in Files; same number as FileId.LLPUMPINGWATER.
            /// </summary>
            public enum enFILES
            {
                enLLPUMP_FILE = FileId.LLPUMPINGWATER,
            }

            /// <summary>
            /// Flag word of the TLOG configuration: 0x8000 is the password-control flag that the
            /// parameter page sets or clears (tLogparam.CfgFlags).
            /// </summary>
            public enum CFG_FLAG : uint
            {
                PasswordControl = 0x8000,
            }

            /// <summary>
            /// Firmware feature bits of PQEVO/THOR units kept in expBitMask.
            /// </summary>
            [Flags]
            public enum RT_PQEVO_THOR_FMW_FEATURES
            {
                EXEFTR_CHART_COMPARISON = 1 << 0,
            }

            /// <summary>
            /// Block types that AutoGenInterface treats apart, on the cBlock.tipo constants:
            /// istanatees blocks go on web and display (WEBDISPLAY), oemAlarms only on the display
            /// (DISPLAY); the two custom tables are the tipo 11 and 12 that hasSubVarsReadWrite
            /// suffixes with startSpecial.
            /// </summary>
            public enum EBlockTypes
            {
                istanatees = CBlocks.cBlock.WEBDISPLAY,
                oemAlarms = CBlocks.cBlock.DISPLAY,
                tableCustom = 11,
                tableMeterCustom_16Registers = 12,
            }

            /// <summary>
            /// Slots of cWebMenu.pNumberSubPageIndex (0 to 10, in the order of its fields): read
            /// pages on realtime, write pages on parametri, alarms on alarm, settings on config.
            /// </summary>
            public enum EPageIndex
            {
                g1_itm_analogics = 0,       // realtime
                g2_itm_digitals = 1,        // sinottico
                g5_measurements = 2,        // trend
                g10_OEMAlarms = 3,          // alarm
                g4_settings = 4,            // config
                g3_setpoints = 5,           // parametri
                us9_CountVisualization = 6, // webcam
                us4_ScreenSelect = 7,       // realtrend
                g11_OEMParams = 8,          // parpid
                g12_alMassimo = 9,          // realpid
                us3_EnableDisable = 10,     // versioni
            }

            #endregion

            #region fields

            /// <summary>
            /// File slots indexed by FileId (8 ladder, 11 LogicLab, 12 LL pumping, 13 other);
            /// slots 1 to 7 are the generic files.
            /// </summary>
            public string[] Files = new string[(int)FileId.OTHER + 1];

            /// <summary>
            /// Date of the last save on the database; getAllFromDB compares it with the stored
            /// snapshot.
            /// </summary>
            public DateTime dtSaveOnDB = new DateTime(2020, 1, 1);

            /// <summary>
            /// Four port-forwarding entries (Nat1..Nat5 parameters, four blocks of six).
            /// </summary>
            public NAT_SB[] nat = new NAT_SB[4];

            /// <summary>
            /// Two static routes: network, sub-mask, gateway and gateway interface.
            /// </summary>
            public string[] route_net = new string[2];
            public string[] route_sub_mask = new string[2];
            public string[] route_gw = new string[2];
            public string[] route_interfGw = new string[2];

            public MASQ MasqOI;
            public int RTUfuse;
            public int freqAttivazioneNTP;

            // SMTP server of the unit
            public string ServerSMTP = string.Empty;
            public int PortSMTP = 25;
            public string UserSMTP = string.Empty;
            public string PswSMTP = string.Empty;

            // serial coding of the communication port: Baud, Parity (1..3), StopBits (1..2)
            public long CodificaComunicazione = 1;
            public long CodificaComunicazioneBaud = 1;
            public long CodificaComunicazioneDataBits = 8;
            public long CodificaComunicazioneParity = 1;
            public long CodificaComunicazioneStopBits = 1;

            // LoRa
            public string lora_DEVICE_ADDR = string.Empty;
            public string lora_AppKey = string.Empty;
            public string lora_NwkSKey = string.Empty;
            public string lora_AppSKey = string.Empty;
            public string lora_AppEUI = string.Empty;
            public string lora_DevEUI = string.Empty;
            public int lora_Frequenza_tx;
            /// <summary>
            /// Bit 0 Duty, bit 1 ABP, bit 2 ADR, and the following bits as the parameter page
            /// lists them.
            /// </summary>
            public int lora_Flags_Registro_Conf;
            public string lora_downlink_params = string.Empty;

            // NB-IoT / MQTT
            /// <summary>
            /// 0 SN, 1 COAP, 2 MQTT.
            /// </summary>
            public int NB_IOT_Flags_Registro_Conf;
            public string NB_IOT_SERVER = string.Empty;
            public int NB_IOT_port;
            public string NB_IOT_publishTopic = string.Empty;
            public string NB_IOT_subscribeTopic = string.Empty;
            public int NB_IOT_Frequenza_tx;
            public string NB_IOT_Username = string.Empty;
            public string MQTT_password = string.Empty;
            public string CAServerPath = string.Empty;
            public string ClientCertPath = string.Empty;
            public string PrivateKeyPath = string.Empty;

            // incoming call: five power-on windows of the modem (hour 255 = OFF)
            public int[] incCall_AccOra = new int[] { 255, 255, 255, 255, 255 };
            public int[] incCall_AccMin = new int[] { 255, 255, 255, 255, 255 };
            public int[] incCall_AccDurata = new int[5];
            public string incCall_RemPswBuff = string.Empty;

            // weir (stramazzo)
            public double stram_par1;
            public double stram_mmPrimovalorestramazzo;
            public double stram_deltaTraVariazioni;
            public int stram_numeroValori;
            public string stram_tabella = string.Empty;

            // expansions
            public double GLogPlus_PressioneAtmosferica = 1.01325;
            public int exp_AQL_FreqAcc_SA8345;
            public int exp_AQL_TStab_SA8345;
            public int exp_AQL_FreqAcc_Torbidit;
            public int exp_AQL_TStab_Torbidit;
            public double exp_ultasonico_FattoreFiltro;
            public int stabilizzazione;
            public int AlimentazioneEspansione = 1;
            public int PPL_Freq;

            // regulator
            public string pcrHostRegolatore = string.Empty;
            public int Time_SP_to_FlModNLi;
            public int FaultPressReg;
            public int PS_FC_UP;
            public int PS_FC_DOWN;
            public int MorsettoSp_4_20;
            public int DurataImpulsoMinimoPwSpin;

            // holiday ramp set points, slots 11 to 20
            public string Fascia11Festiva = string.Empty;
            public string Fascia12Festiva = string.Empty;
            public string Fascia13Festiva = string.Empty;
            public string Fascia14Festiva = string.Empty;
            public string Fascia15Festiva = string.Empty;
            public string Fascia16Festiva = string.Empty;
            public string Fascia17Festiva = string.Empty;
            public string Fascia18Festiva = string.Empty;
            public string Fascia19Festiva = string.Empty;
            public string Fascia20Festiva = string.Empty;

            /// <summary>
            /// Working value of the "setting changed" parameter of the PCR page; -1 = not read.
            /// </summary>
            public int tmp_settingChanged;

            /// <summary>
            /// Working lists of the editor: configured AI terminals (terminal, label) and the
            /// counter terminals still free.
            /// </summary>
            public Dictionary<int, string> listaMorsettiAIConfigurati = new Dictionary<int, string>();
            public List<int> listaMorsettiCNTNonConfigurati = new List<int>();

            #endregion

            /// <summary>
            /// Same date prefix as the other SB Modbus checks (secure 85, SNAM 87): LORVATOR over
            /// Modbus RTU comes after them.
            /// </summary>
            public bool Version_SBHasLORVATORModbus()
            {
                return this.version.CompareTo("2020-06-03 88") >= 0;
            }
        }
    }
}
