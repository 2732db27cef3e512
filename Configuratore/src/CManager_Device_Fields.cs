/*
 * Device settings that the rest of the program reads and writes but that no piece of the class
 * declared: file slots, NAT and static routes, LoRa and NB-IoT radio settings, MQTT certificates,
 * SMTP server, serial coding of the communication port, weir (stramazzo) table, expansion and
 * regulator settings, and the enums that index them. Types and sizes follow their use: the VIS
 * parameter pages (PRITAZO.DeviceParamGet/.DeviceParamSet) read and write the numeric ones as int, double or string, copyDev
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

            /// <summary>
            /// Modbus address (Variabile.nAddr) of the variables drawn on the live chart, as the
            /// live console reads them: AI channels 0-6 and 18-24 (frmWinAquaLog.PollLoop publishes
            /// channel i under AI address i), totals from 9160 published as CNT 970 + 2 x position,
            /// monitored flows as FV 6032 + 2 x position.
            /// </summary>
            public enum code
            {
                pressure_1 = 0,
                pressure_2 = 1,
                pressure_3 = 2,
                analog_1 = 3,
                analog_2 = 4,
                analog_3 = 5,
                liquid_press = 6,
                test_flow_tot_l = 970,
                tot_flow_tot_l = 972,
                compl_flow_tot_l = 974,
                tot_rush_tot_l = 976,
                pump_ton_l = 978,
                hours_l = 980,
                mon_adot1 = 6032,
                mon_adot2 = 6034,
                analog_8 = 18,
                analog_9 = 19,
                analog_10 = 20,
                analog_11 = 21,
                analog_12 = 22,
                analog_13 = 23,
                level_l = 24,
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

            /// <summary>
            /// Guards the swap of pcolRetiExt when the external networks are read (CManager.BlocksNetworksComm.cs).
            /// </summary>
            private readonly object _retiExtSync = new object();

            #endregion

            /// <summary>
            /// IEC 60870-5-104 address (IOA) of a variable. On the SB path the 104 parameters give,
            /// per group, the first Modbus address (..._BASE), the group size (...size..._BASE) and
            /// the first IOA (..._EXT): analogs take two registers each (measure M_ME, set point
            /// C_SE), digitals one coil each (status M_SP, command C_SC), the same offsets
            /// CManager.setConfigFrom_json_ITG uses. Without the parameters (AQL path) the IOA is
            /// the Modbus address. A variable in both a read and a write group gets both IOAs,
            /// labelled "R: a / W: b" when withLabels is set, "a/b" otherwise; outside every
            /// group the result is empty.
            /// </summary>
            public string getString_iec_104(bool withLabels, Variabile v, ref Mapping104 m104)
            {
                if (m104 == null || !m104.Is104 || v == null)
                    return string.Empty;
                int addr = CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr, 0);
                if (m104.vp104 == null)
                    return addr.ToString();

                long read = -1, write = -1;
                if (!v.isDigital())
                {
                    read = ioa104(m104, addr, Mapping104.adVal.hr1stM_ME_NC_BASE, Mapping104.adVal.hrsizeM_ME_NC_BASE, Mapping104.adVal.hr1stM_ME_EXT, 2, 6 * 128);
                    write = ioa104(m104, addr, Mapping104.adVal.hr1stC_SE_NC_BASE, Mapping104.adVal.hrsizeC_SE_NC_BASE, Mapping104.adVal.hr1stC_SE_EXT, 2, 256);
                }
                else
                {
                    read = ioa104(m104, v.lMBAddr, Mapping104.adVal.co1stM_SP_NA_BASE, Mapping104.adVal.cosizeM_SP_NA_BASE, Mapping104.adVal.co1stM_SP_EXT, 1, 7 * 256);
                    write = ioa104(m104, v.lMBAddr, Mapping104.adVal.co1stC_SC_NA_BASE, Mapping104.adVal.cosizeC_SC_NA_BASE, Mapping104.adVal.co1stC_SC_EXT, 1, 3 * 256);
                }
                if (read >= 0 && write >= 0)
                    return withLabels ? "R: " + read.ToString() + " / W: " + write.ToString() : read.ToString() + "/" + write.ToString();
                if (read >= 0)
                    return read.ToString();
                if (write >= 0)
                    return write.ToString();
                return string.Empty;
            }

            /// <summary>
            /// IOA of addr in one group, or -1 when addr is outside it; a group size of 0 means the
            /// default size maxLen.
            /// </summary>
            private static long ioa104(Mapping104 m104, int addr, Mapping104.adVal first, Mapping104.adVal size, Mapping104.adVal firstIoa, int step, int maxLen)
            {
                long b, n, ioa;
                if (!m104.vp104.TryGetValue(first, out b))
                    return -1;
                if (!m104.vp104.TryGetValue(size, out n) || n <= 0)
                    n = maxLen;
                m104.vp104.TryGetValue(firstIoa, out ioa);
                long idx = addr - b;
                if (idx < 0 || idx % step != 0 || idx / step >= n)
                    return -1;
                return ioa + idx / step;
            }

            /// <summary>
            /// The unit's configuration parameters min..max as VIS parameters, for the parameter
            /// panels (PRITAZO.getParamVIS on this unit).
            /// </summary>
            public VisPar[] getParamVIS(int min, int max)
            {
                Device d = this;
                return PRITAZO.getParamVIS(ref d, min, max);
            }

            /// <summary>
            /// Writes back the VIS parameters min..max edited on a panel (PRITAZO.setParamVIS).
            /// </summary>
            public void setParamVIS(VisPar[] visPar, int min, int max)
            {
                Device d = this;
                PRITAZO.setParamVIS(ref d, visPar, min, max);
            }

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
