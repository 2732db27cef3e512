/*
 * The transfer core of CommandCFGFast: the session with a Modbus RTU that writes (VERSO.SEND) or reads
 * (VERSO.RECV/READ) its whole configuration step by step through STEP, and the session with an RTU that
 * calls in (bw_DoWorkUnknown). The exchange uses the register map of AddrSM:
 *   HR 65007  written with 8 registers: access password; read as 1 register: RTU address
 *   IR 65008  communication version (7 registers of text)
 *   HR 65200  RTU name (10 registers), HR 65010 serial number (5 registers), HR 65001 clock
 *   HR 65404  (STARBOXCFG_HRorCR) the control register CR: 0 normal, 1 RTU block, 2 IO, 3 COMM, 4 EXP, 5 ALM,
 *             6 HIST, 7 EXT, 8 parameter holding registers, 9 parameter coils, 10 alarm SMS numbers,
 *             11 other parameters, 12 time zone, 13 polynomials of the pressure sensors, 22 ITG payload
 *   HR 65407  (STARBOXCFG_BASETABLE_START) two registers: length in bytes of the selected block table
 *   HR 0..    the selected block table (from STARBOXCFG_ALM_SMSnTHRS for block 10)
 *   CO 57407  configuration accepted (STARBOXCFG_OK_CONF_COIL), CO 63489 end of connection
 * Each block is built and parsed by the Fill and Analizza helpers of the other CommandCFGFast pieces.
 * The options of frmSendData go to the unit in the same way, each file a block of its own whose table is the file:
 *   C_READ_CHK_CALIB  CR 14: calibration points of the sensors (SensoriCalib)
 *   C_CHECK_SSH       CR 27 (non AQL-like units): two bytes, cyber security on (useCyberSecurity), old SSH check (oldcheckssh)
 *   S_WRITEFILE_BULK  CR 15 ladder (.clp of Files[8], writeladder 2/3), 17 PEM certificate (certPem),
 *                     18/19/20 TLS CA, client certificate, private key (NB-IoT), 21 firmware, 22 ITG payload (its JSON)
 *   S_TRANSFER_ZIP    CR 16: the VPN files (Files[1..7], with bVPNLoad) in one zip, each under its psFileVPN name
 *   S_WRITE_CR_RESET  commands written to CR with no table: 23 clean history, 24 clean alarms, 25 clean variables
 *   DISCONNECT        CR 26 reboot (rebootAtEnd, writeladder 3) instead of the end-of-connection coil
 * A file's length goes to HR 65407 whole; its bytes follow in pieces of at most FILE_PIECE bytes, each written
 * from HR 0, which the unit appends (a firmware can be longer than the table). Only-ladder-and-reboot
 * (onlySendLadder) runs S_WRITEFILE_BULK with the ladder alone, then the reboot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static Configuratore.CVariabile;

// The communication tests drive CommandCFGFast and CommandCFGTlog, which are internal.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Configuratore.Tests")]

namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {
        /// <summary>Block codes written to the control register (STARBOXCFG_HRorCR).</summary>
        public enum CR : ushort
        {
            RESET = 0, FIRST = 1, IO = 2, COMM = 3, EXP = 4, ALM = 5, HIST = 6, EXT = 7, PHR = 8, PCO = 9, ALM_SMSNUM = 10, OTHER = 11, FUSORARIO = 12, POLY = 13,
            CALIB = 14, LADDER = 15, VPN = 16, CERT = 17, TLS_CA = 18, TLS_CERT = 19, TLS_KEY = 20, FIRMWARE = 21, ITG = 22,
            CLEAN_HIST = 23, CLEAN_ALM = 24, CLEAN_VAR = 25, REBOOT = 26, SSH = 27
        }
        /// <summary>Largest piece of a file written to the table at once.</summary>
        private const int FILE_PIECE = 60000;

        private const byte UI = 0xFF;
        /// <summary>Layout of the RTU block (CR 1): address, name, three passwords, user serial, daylight saving.</summary>
        private const int RTU_ADDR_OFS = 0, RTU_NAME_OFS = 2, RTU_PWD_OFS = 22, RTU_PWD_LEN = 16, RTU_USER_OFS = 70, RTU_USER_LEN = 20, RTU_ORALEGALE_OFS = 90;

        private string password = INVALIDPASSWORD;

        public SensoreCalib[] SensoriCalib;
        public byte[] certPem;
        public byte[] byteCAServer;
        public byte[] byteClientCert;
        public byte[] bytePrivateKey;
        public string jsonFile_ITG_payload;
        public bool oldcheckssh;
        public bool rebootAtEnd;
        public bool cleanVariabli;
        public bool onlyAggOra;
        public bool onlySendLadder;
        public byte[] writeFirmware;
        public bool useCyberSecurity = true;
        /// <summary>0 no ladder, 1 read it, 2 write it, 3 write it and reboot.</summary>
        public int writeladder;
        public bool readOnlyparam;
        public bool readOnlyParamSafe;
        public bool readOnlyParamITG;
        public bool readOnlyParamCOHR_ITG;
        public bool readFromFolder;
        public string folderToRead = "";
        public string pathUsb = "";
        public bool useUSB;

        /// <summary>
        /// Comando di scrittura/lettura della configurazione di una RTU Modbus.
        /// </summary>
        public CommandCFGFast(ref CSQLGlobal m_clsDBManager, ref CSQLGlobal m_SuperVisor, bool use_supervisor,
            ref BackgroundWorker bw, ref CModbusLayer cMod, VERSO v, string gsIp, int portssh, bool vpn, bool aggOra,
            bool cleanhist, bool cleanalm, string psw, bool parGAS, bool Modem = false, string NumTel = "")
            : this(ref bw, ref cMod, v, gsIp, portssh, vpn, aggOra, cleanhist, cleanalm, psw == INVALIDPASSWORD, parGAS, Modem, NumTel)
        {
            this.m_clsDBManager = m_clsDBManager;
            if (use_supervisor)
                this.m_SuperVisor = null;
            else
                this.m_SuperVisor = m_SuperVisor;
            password = psw;
        }

        /// <summary>
        /// Chiamata in ingresso da una RTU Modbus.
        /// </summary>
        public CommandCFGFast(ref CSQLGlobal m_clsDBManager, ref CSQLGlobal m_SuperVisor, bool use_supervisor,
            ref BackgroundWorker bw, ref CModbusLayer cMod)
            : this(ref bw, ref cMod)
        {
            this.m_clsDBManager = m_clsDBManager;
            if (use_supervisor)
                this.m_SuperVisor = null;
            else
                this.m_SuperVisor = m_SuperVisor;
            bSilent = true;
        }

        #region CPacchetti
        /// <summary>
        /// Packets of parameter registers (or coils) to write, and the image of the unit's parameter memory
        /// (virtualSM) that they fill, or that a read fills.
        /// </summary>
        public class CPacchetti
        {
            public class CPacchetto
            {
                public int address;
                public int length;
                public byte[] data;
            }

            /// <summary>Parameter memory: two bytes a holding register, or one byte (0/1) a coil.</summary>
            public class CVirtualSM
            {
                private readonly bool coil;
                private byte[] dati;

                public CVirtualSM(bool coil)
                {
                    this.coil = coil;
                    dati = new byte[coil ? 65536 : 65536 * 2];
                }
                public void clear() { Array.Clear(dati, 0, dati.Length); }
                public byte[] GetDatiArray() { return dati; }
                public void SetDati(int address, int length, byte[] data)
                {
                    int n = coil ? length : length * 2;
                    int start = coil ? address : address * 2;
                    n = Math.Min(Math.Min(n, data.Length), dati.Length - start);
                    if (start >= 0 && n > 0)
                        Array.Copy(data, 0, dati, start, n);
                }
            }

            public readonly bool coil;
            public List<CPacchetto> packs = new List<CPacchetto>();
            public CVirtualSM virtualSM;

            public CPacchetti(bool coil)
            {
                this.coil = coil;
                virtualSM = new CVirtualSM(coil);
            }

            public void clear()
            {
                packs.Clear();
                virtualSM.clear();
            }

            public void addPack(int address, int length, byte[] data)
            {
                packs.Add(new CPacchetto() { address = address, length = length, data = data });
                virtualSM.SetDati(address, length, data);
            }

            /// <summary>Reads a configuration block file (.cfg) as it is.</summary>
            public static bool ReadGenDataBlockFile(ref byte[] retdata, string path)
            {
                try
                {
                    if (!File.Exists(path))
                        return false;
                    retdata = File.ReadAllBytes(path);
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                    return false;
                }
            }

            /// <summary>Writes the first len bytes of a configuration block to a .cfg file.</summary>
            public static bool WriteGenDataBlockFile(byte[] data, int len, string path)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    byte[] b = new byte[len];
                    Array.Copy(data, b, Math.Min(len, data.Length));
                    File.WriteAllBytes(path, b);
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                    return false;
                }
            }
        }
        #endregion

        #region blocks IO / ALM / HIST
        /// <summary>
        /// Builds the variables of the unit from the IO block (the layout of FillDataBlockIO); presets come from
        /// the parameter memory images hr and co.
        /// </summary>
        public static bool AnalizzaDataBlockIO(byte[] arraydati, byte[] hr, byte[] co, ref CManager.Device gcCurrentUnit, string pXMLPath, bool bSilent)
        {
            try
            {
                if (gcCurrentUnit == null) return false;
                int plCntVar = Bytes2ToUnsingInt(arraydati[1], arraydati[0]);
                int i = 1;
                for (int n = 0; n < plCntVar; n++)
                {
                    int plBase = 2 * i - 1;
                    int step = Bytes2ToUnsingInt(arraydati[plBase + 2], arraydati[plBase + 1]) + 1;
                    CManager.Variabile var = new CManager.Variabile();
                    var.varTypeFisic = (ECanTypeFis)arraydati[plBase + 3];
                    var.varTypeLogic = (ECanTypeLog)arraydati[plBase + 4];

                    StringBuilder sb = new StringBuilder();
                    for (int j = 9; j <= 40 && arraydati[plBase + j] != 0; j++)
                        sb.Append((char)arraydati[plBase + j]);
                    var.sTag = sb.ToString();
                    sb.Clear();
                    for (int j = 41; j <= 48 && arraydati[plBase + j] != 0; j++)
                        sb.Append((char)arraydati[plBase + j]);
                    var.sUmis = sb.Length > 0 ? sb.ToString() : " ";

                    int plTmp = Bytes2ToUnsingInt(arraydati[plBase + 50], arraydati[plBase + 49]);
                    var.bReadableHMI = (plTmp & 1) != 0;
                    var.bWriteableHMI = (plTmp & 2) != 0;
                    var.bDigHist = (plTmp & 4) != 0;
                    var.psParamAlm.ALMPRIORITY = plTmp / 8;

                    var.lMBAddr = LongFrom4Bytes(arraydati[plBase + 54], arraydati[plBase + 53], arraydati[plBase + 52], arraydati[plBase + 51]);

                    if (var.varTypeFisic == ECanTypeFis.ESPANSIONE)
                    {
                        var.psParam.EXP.pnIndexRete = arraydati[plBase + 55];
                        var.psParam.EXP.pnIndexEsp = arraydati[plBase + 56];
                        var.psParam.EXP.pnIndexTrama = arraydati[plBase + 57];
                        var.psParam.EXP.pnMorsettoEsp = arraydati[plBase + 58];
                    }

                    if (var.varTypeLogic == ECanTypeLog.ED)
                    {
                        var.psParam.ED.pnEdDatiStarbox = (EDSBVar)Bytes2ToUnsingInt(arraydati[plBase + 56], arraydati[plBase + 55]);
                        var.psParam.ED.pnEdDatiDEV = (EDDevVar)Bytes2ToUnsingInt(arraydati[plBase + 58], arraydati[plBase + 57]);
                        var.psParam.ED.pfEdFScala = SingleFrom4Bytes(arraydati[plBase + 62], arraydati[plBase + 61], arraydati[plBase + 60], arraydati[plBase + 59]);
                        var.psParam.ED.pfEdFBase = SingleFrom4Bytes(arraydati[plBase + 66], arraydati[plBase + 65], arraydati[plBase + 64], arraydati[plBase + 63]);
                    }
                    else if (var.varTypeLogic == ECanTypeLog.LV)
                    {
                        var.psParam.LV.pfLVFScala = SingleFrom4Bytes(arraydati[plBase + 62], arraydati[plBase + 61], arraydati[plBase + 60], arraydati[plBase + 59]);
                    }
                    else if (var.varTypeLogic == ECanTypeLog.AI || var.varTypeLogic == ECanTypeLog.AO)
                    {
                        var.psParam.ANL.tipo = (ECanTypeMorsettoAI)Bytes2ToUnsingInt(arraydati[plBase + 58], arraydati[plBase + 57]);
                        var.psParam.ANL.dFondoScala_min = SingleFrom4Bytes(arraydati[plBase + 62], arraydati[plBase + 61], arraydati[plBase + 60], arraydati[plBase + 59]);
                        var.psParam.ANL.dFondoScala_max = SingleFrom4Bytes(arraydati[plBase + 66], arraydati[plBase + 65], arraydati[plBase + 64], arraydati[plBase + 63]);
                        var.psParam.ANL.plPuntiInf = Bytes2ToUnsingInt(arraydati[plBase + 68], arraydati[plBase + 67]);
                        var.psParam.ANL.plPuntiSup = Bytes2ToUnsingInt(arraydati[plBase + 70], arraydati[plBase + 69]);
                    }
                    else if (var.varTypeLogic == ECanTypeLog.CNT)
                    {
                        var.psParam.CNT.prescaler = Bytes2ToUnsingInt(arraydati[plBase + 58], arraydati[plBase + 57]);
                        int tf = Bytes2ToUnsingInt(arraydati[plBase + 60], arraydati[plBase + 59]);
                        var.psParam.CNT.tipo = tf / 256;
                        var.psParam.CNT.IntervalloFinestra = tf % 256;
                        var.psParam.CNT.dPeso_Inpulso = SingleFrom4Bytes(arraydati[plBase + 64], arraydati[plBase + 63], arraydati[plBase + 62], arraydati[plBase + 61]);
                        int band = Bytes2ToUnsingInt(arraydati[plBase + 66], arraydati[plBase + 65]);
                        var.psParam.CNT.bBandierina = (band & 128) != 0;
                        var.psParam.CNT.bandierina = band & 127;
                        var.psParam.CNT.filtroAntiRimbalzo = Bytes2ToUnsingInt(arraydati[plBase + 68], arraydati[plBase + 67]);
                    }
                    else if (var.varTypeLogic == ECanTypeLog.DO)
                    {
                        if (gcCurrentUnit.isAqlLike())
                        {
                            var.psParam.DO_ACQ.peTipoDO = (ETipoUscitaDigitale_ACQ)Bytes2ToUnsingInt(arraydati[plBase + 58], arraydati[plBase + 57]);
                            var.psParam.DO_ACQ.piIndiceMorsettoContatore = Bytes2ToUnsingInt(arraydati[plBase + 60], arraydati[plBase + 59]);
                            var.psParam.DO_ACQ.pdFattoreRipetizione = DoubleFrom8Bytes(arraydati[plBase + 68], arraydati[plBase + 67], arraydati[plBase + 66], arraydati[plBase + 65],
                                                                                      arraydati[plBase + 64], arraydati[plBase + 63], arraydati[plBase + 62], arraydati[plBase + 61]);
                        }
                        else
                        {
                            var.psParam.DO.peTipoDO = (ETipoUscitaDigitale)Bytes2ToUnsingInt(arraydati[plBase + 60], arraydati[plBase + 59]);
                            var.psParam.DO.plDurataImpulsoDO = Bytes2ToUnsingInt(arraydati[plBase + 62], arraydati[plBase + 61]);
                        }
                    }

                    if (gcCurrentUnit.isSBLike())
                    {
                        var.rDeltaV = SingleFrom4Bytes(arraydati[plBase + 74], arraydati[plBase + 73], arraydati[plBase + 72], arraydati[plBase + 71]);
                        var.rDeltaT = LongFrom4Bytes(arraydati[plBase + 78], arraydati[plBase + 77], arraydati[plBase + 76], arraydati[plBase + 75]);
                    }

                    gcCurrentUnit.arrVar.Add(var);

                    if (var.isPresettable(gcCurrentUnit))
                        var.fPreset = presetLetto(var, hr, co) ?? var.fPreset;
                    i = i + step;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                if (!bSilent)
                    MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>The preset of a variable in the parameter memory images hr and co: the same places FillParam writes it to.</summary>
        private static double? presetLetto(CManager.Variabile var, byte[] hr, byte[] co)
        {
            if (var.isDigital())
                return var.lMBAddr < co.Length ? co[var.lMBAddr] == 0 ? 0 : 1 : (double?)null;
            int a = var.lMBAddr * 2;
            if (a + 3 >= hr.Length)
                return null;
            return var.isFormatLONGnotFloat() ? (double)LongFrom4Bytes(hr[a + 3], hr[a + 2], hr[a + 1], hr[a]) : SingleFrom4Bytes(hr[a + 3], hr[a + 2], hr[a + 1], hr[a]);
        }

        /// <summary>ALM block: the variables with an alarm, as (address, logic type) pairs of three words each.</summary>
        public static bool FillDataBlockALM(ref byte[] pvDati, ref int retLen, CManager.Device gcCurrentUnit)
        {
            try
            {
                List<CManager.Variabile> alm = gcCurrentUnit.arrVar.Where(p => p.bAllarme).ToList();
                pvDati = new byte[2 + alm.Count * 6];
                UnsingIntTo2Bytes(alm.Count, out pvDati[1], out pvDati[0]);
                int k = 2;
                foreach (CManager.Variabile var in alm)
                {
                    LongTo4Bytes(var.lMBAddr, out pvDati[k + 3], out pvDati[k + 2], out pvDati[k + 1], out pvDati[k]);
                    pvDati[k + 4] = (byte)var.varTypeLogic;
                    k += 6;
                }
                retLen = pvDati.Length / 2;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>The variables listed in an ALM block.</summary>
        private static List<CManager.Variabile> almVars(byte[] arraydati, CManager.Device gcCurrentUnit)
        {
            List<CManager.Variabile> ret = new List<CManager.Variabile>();
            int n = Bytes2ToUnsingInt(arraydati[1], arraydati[0]);
            for (int k = 2, i = 0; i < n; i++, k += 6)
            {
                int addr = LongFrom4Bytes(arraydati[k + 3], arraydati[k + 2], arraydati[k + 1], arraydati[k]);
                ECanTypeLog tl = (ECanTypeLog)arraydati[k + 4];
                CManager.Variabile var = gcCurrentUnit.arrVar.FirstOrDefault(p => p.lMBAddr == addr && p.varTypeLogic == tl);
                if (var != null)
                    ret.Add(var);
            }
            return ret;
        }

        /// <summary>
        /// Reads the ALM block: each listed variable gets its alarm, whose parameters come from the parameter
        /// memory images hr and co at the places FillParam writes them to.
        /// </summary>
        public static bool AnalizzaDataBlockALM(byte[] arraydati, byte[] hr, byte[] co, ref CManager.Device gcCurrentUnit)
        {
            try
            {
                CMappatore cMap = gcCurrentUnit.arrVar.cMap ?? new CMappatore(gcCurrentUnit);
                foreach (CManager.Variabile item in almVars(arraydati, gcCurrentUnit))
                {
                    item.bAllarme = true;
                    if (cMap.setIndirizzo(CMappatore.realMbAddress(item.varTypeLogic, item.lMBAddr, 0), CMappatore.LogicTypeTostringArea(item.varTypeLogic, item.psParam.ED.pnEdDatiStarbox)) < 0)
                        continue;
                    int a = cMap.indirizzoRitardo[0] * 2;
                    item.psParamAlm.plRitardoAlmA = LongFrom4Bytes(hr[a + 3], hr[a + 2], hr[a + 1], hr[a]);
                    a = cMap.indirizzoRitardo[1] * 2;
                    item.psParamAlm.plRitardoAlmR = LongFrom4Bytes(hr[a + 3], hr[a + 2], hr[a + 1], hr[a]);
                    item.psParamAlm.bDisabilita = co[cMap.indirizzoDisattivaAllarme] != 0;
                    if (item.isDigital())
                    {
                        item.psParamAlm.DIGIT.bNC = co[cMap.indirizzoLogicaInvertita] != 0;
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            a = cMap.indirizzoSoglia[i] * 2;
                            item.psParamAlm.FLOAT.pfSogliaAlm[i] = SingleFrom4Bytes(hr[a + 3], hr[a + 2], hr[a + 1], hr[a]);
                            item.psParamAlm.FLOAT.pbAbilAlm[i] = co[cMap.indirizzoAbilitazioneSoglie[i]] != 0;
                        }
                        item.psParamAlm.FLOAT.bGiornoNotte = co[cMap.indirizzoAbliGiornoNotte] != 0;
                        a = cMap.indirizzoIsteresi * 2;
                        item.psParamAlm.FLOAT.pfIsteresi = SingleFrom4Bytes(hr[a + 3], hr[a + 2], hr[a + 1], hr[a]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        private const int HIST_ENTRY = 18;

        /// <summary>HIST block: one entry of nine words for each enabled history slot of each variable.</summary>
        public static bool FillDataBlockHist(ref byte[] pvDati, ref int retLen, CManager.Device gcCurrentUnit)
        {
            try
            {
                List<byte> l = new List<byte>() { 0, 0 };
                int n = 0;
                foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                {
                    if (var.psHist == null) continue;
                    for (int k = 0; k < var.psHist.Length; k++)
                    {
                        PSHist h = var.psHist[k];
                        if (!h.enabled) continue;
                        byte[] e = new byte[HIST_ENTRY];
                        LongTo4Bytes(var.lMBAddr, out e[3], out e[2], out e[1], out e[0]);
                        e[4] = (byte)var.varTypeLogic;
                        e[5] = (byte)k;
                        e[6] = (byte)(sbyte)h.type;
                        e[7] = (byte)h.varType;
                        e[8] = (byte)h.plDurata;
                        UnsingIntTo2Bytes((int)h.plTimeIntervalStore, out e[10], out e[9]);
                        UnsingIntTo2Bytes(h.plTimeSampling, out e[12], out e[11]);
                        LongTo4Bytes(h.numSample, out e[16], out e[15], out e[14], out e[13]);
                        e[17] = (byte)(h.timestamp ? 1 : 0);
                        l.AddRange(e);
                        n++;
                    }
                }
                pvDati = l.ToArray();
                UnsingIntTo2Bytes(n, out pvDati[1], out pvDati[0]);
                retLen = pvDati.Length / 2;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>Reads the HIST block into the history slots of the variables it names.</summary>
        public static bool AnalizzaDataBlockHist(byte[] arraydati, ref CManager.Device gcCurrentUnit)
        {
            try
            {
                int n = Bytes2ToUnsingInt(arraydati[1], arraydati[0]);
                for (int i = 0, o = 2; i < n; i++, o += HIST_ENTRY)
                {
                    int addr = LongFrom4Bytes(arraydati[o + 3], arraydati[o + 2], arraydati[o + 1], arraydati[o]);
                    ECanTypeLog tl = (ECanTypeLog)arraydati[o + 4];
                    CManager.Variabile var = gcCurrentUnit.arrVar.FirstOrDefault(p => p.lMBAddr == addr && p.varTypeLogic == tl);
                    int k = arraydati[o + 5];
                    if (var == null || var.psHist == null || k >= var.psHist.Length) continue;
                    var.psHist[k].enabled = true;
                    var.psHist[k].type = (EHistType)(sbyte)arraydati[o + 6];
                    var.psHist[k].varType = (EHistVarTypeSBOX)arraydati[o + 7];
                    var.psHist[k].plDurata = (EDurStor)arraydati[o + 8];
                    var.psHist[k].plTimeIntervalStore = (EFreqStor)Bytes2ToUnsingInt(arraydati[o + 10], arraydati[o + 9]);
                    var.psHist[k].plTimeSampling = Bytes2ToUnsingInt(arraydati[o + 12], arraydati[o + 11]);
                    var.psHist[k].numSample = LongFrom4Bytes(arraydati[o + 16], arraydati[o + 15], arraydati[o + 14], arraydati[o + 13]);
                    var.psHist[k].timestamp = arraydati[o + 17] != 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>RTU block (CR 1): address, name, passwords, user serial and daylight saving flag.</summary>
        private static byte[] FillDataBlockRTU(CManager.Device dev)
        {
            byte[] b = new byte[AddrSM.AQL_RTU_CFG_MAX_SIZE];
            UnsingIntTo2Bytes(dev.nIdRtuAddr, out b[RTU_ADDR_OFS + 1], out b[RTU_ADDR_OFS]);
            putString(b, RTU_NAME_OFS, AddrSM.AQLSIZENAME, dev.tag);
            putString(b, RTU_PWD_OFS, RTU_PWD_LEN, dev.password1);
            putString(b, RTU_PWD_OFS + RTU_PWD_LEN, RTU_PWD_LEN, dev.password2);
            putString(b, RTU_PWD_OFS + 2 * RTU_PWD_LEN, RTU_PWD_LEN, dev.password3);
            putString(b, RTU_USER_OFS, RTU_USER_LEN, dev.userSerialNumber);
            b[RTU_ORALEGALE_OFS] = (byte)(dev.bVisOraLegale ? 1 : 0);
            return b;
        }

        private static void putString(byte[] b, int ofs, int len, string s)
        {
            byte[] t = Encoding.UTF8.GetBytes(s ?? "");
            Array.Copy(t, 0, b, ofs, Math.Min(len, t.Length));
        }

        private static string getString(byte[] b, int ofs, int len)
        {
            int n = 0;
            while (n < len && ofs + n < b.Length && b[ofs + n] != 0) n++;
            return Encoding.UTF8.GetString(b, ofs, n);
        }
        #endregion

        #region Modbus helpers
        private CommLayerSimple.CommQuality writeCR(CR cr)
        {
            byte[] data = new byte[2];
            UnsingIntTo2Bytes((int)cr, out data[0], out data[1]);
            return cModbus.modbusWriteSingleHR(UI, AddrSM.STARBOXCFG_HRorCR, data);
        }

        private static int baseOf(CR cr)
        {
            return cr == CR.ALM_SMSNUM ? AddrSM.STARBOXCFG_ALM_SMSnTHRS : 0;
        }

        /// <summary>Writes the table of the selected block: its length, then its bytes.</summary>
        private CommLayerSimple.CommQuality writeBlock(CR cr, byte[] data, int len)
        {
            byte[] l = new byte[4];
            LongTo4Bytes(len, out l[0], out l[1], out l[2], out l[3]);
            CommLayerSimple.CommQuality q = cModbus.modbusWriteHR(UI, AddrSM.STARBOXCFG_BASETABLE_START, 2, l);
            if (q != CommLayerSimple.CommQuality.SUCCESS || len == 0)
                return q;
            byte[] b = new byte[len + (len % 2)];
            Array.Copy(data, b, Math.Min(len, data.Length));
            return cModbus.writeHR(baseOf(cr), b.Length, b, UI);
        }

        /// <summary>Writes a file as the table of its block (see the header), then CR 0.</summary>
        private CommLayerSimple.CommQuality writeFile(CR cr, byte[] file)
        {
            CommLayerSimple.CommQuality q = writeCR(cr);
            byte[] l = new byte[4];
            LongTo4Bytes(file.Length, out l[0], out l[1], out l[2], out l[3]);
            if (q == CommLayerSimple.CommQuality.SUCCESS)
                q = cModbus.modbusWriteHR(UI, AddrSM.STARBOXCFG_BASETABLE_START, 2, l);
            for (int s = 0; q == CommLayerSimple.CommQuality.SUCCESS && s < file.Length; s += FILE_PIECE)
            {
                int n = Math.Min(FILE_PIECE, file.Length - s);
                byte[] b = new byte[n + n % 2];
                Array.Copy(file, s, b, 0, n);
                q = cModbus.writeHR(0, b.Length, b, UI);
            }
            if (q == CommLayerSimple.CommQuality.SUCCESS)
                q = writeCR(CR.RESET);
            return q;
        }

        /// <summary>The bytes of a file kept in a Files slot (hex of its encoded content).</summary>
        private static byte[] slotFile(string hex)
        {
            byte[] b = CUtility.StringHexToByteArray(hex);
            CUtility.decriptByte(ref b);
            return b;
        }

        /// <summary>The files of S_WRITEFILE_BULK, each with its block: the ladder only when onlySendLadder.</summary>
        private List<KeyValuePair<CR, byte[]>> bulkFiles()
        {
            List<KeyValuePair<CR, byte[]>> l = new List<KeyValuePair<CR, byte[]>>();
            if (writeladder >= 2 && !string.IsNullOrEmpty(gcCurrentUnit.Files[(int)CManager.FileId.LADDER]))
                l.Add(new KeyValuePair<CR, byte[]>(CR.LADDER, slotFile(gcCurrentUnit.Files[(int)CManager.FileId.LADDER])));
            if (onlySendLadder)
                return l;
            foreach (KeyValuePair<CR, byte[]> f in new[] { new KeyValuePair<CR, byte[]>(CR.CERT, certPem), new KeyValuePair<CR, byte[]>(CR.TLS_CA, byteCAServer),
                new KeyValuePair<CR, byte[]>(CR.TLS_CERT, byteClientCert), new KeyValuePair<CR, byte[]>(CR.TLS_KEY, bytePrivateKey), new KeyValuePair<CR, byte[]>(CR.FIRMWARE, writeFirmware) })
                if (f.Value != null)
                    l.Add(f);
            if (!string.IsNullOrEmpty(jsonFile_ITG_payload))
            {
                // Files[13]: the spreadsheet and the JSON, each as hex, joined by SPLITTER_HEX_OTHER; the unit gets the JSON.
                string[] hj = jsonFile_ITG_payload.ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                l.Add(new KeyValuePair<CR, byte[]>(CR.ITG, Encoding.ASCII.GetBytes(CUtility.FileContentFromHexString(hj[hj.Length - 1]))));
            }
            return l;
        }

        /// <summary>The VPN files of the unit (Files[1..7]) in one zip, each under its name; null when there is none.</summary>
        private byte[] vpnZip()
        {
            if (!bVPNLoad)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                int n = 0;
                using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream z = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(ms) { IsStreamOwner = false })
                {
                    for (int i = 1; i < CManager.Device.psFileVPN.Length; i++)
                    {
                        if (string.IsNullOrEmpty(gcCurrentUnit.Files[i]))
                            continue;
                        byte[] b = slotFile(gcCurrentUnit.Files[i]);
                        z.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(CManager.Device.psFileVPN[i]));
                        z.Write(b, 0, b.Length);
                        n++;
                    }
                }
                return n > 0 ? ms.ToArray() : null;
            }
        }

        /// <summary>Calibration block: for each sensor slot its number of points, then each point's x and y (four bytes each).</summary>
        private static byte[] FillCalib(SensoreCalib[] sensori)
        {
            List<byte> l = new List<byte>();
            foreach (SensoreCalib c in sensori)
            {
                List<System.Drawing.Point> p = c != null && c.IOExist ? c.sensori : new List<System.Drawing.Point>();
                byte[] e = new byte[2 + p.Count * 8];
                UnsingIntTo2Bytes(p.Count, out e[1], out e[0]);
                for (int i = 0, k = 2; i < p.Count; i++, k += 8)
                {
                    LongTo4Bytes(p[i].X, out e[k + 3], out e[k + 2], out e[k + 1], out e[k]);
                    LongTo4Bytes(p[i].Y, out e[k + 7], out e[k + 6], out e[k + 5], out e[k + 4]);
                }
                l.AddRange(e);
            }
            return l.ToArray();
        }

        /// <summary>Reads the table of the selected block; an empty table reads as a block of no entries.</summary>
        private CommLayerSimple.CommQuality readBlock(CR cr, out byte[] data)
        {
            data = new byte[2];
            byte[] l = new byte[4];
            CommLayerSimple.CommQuality q = cModbus.modbusReadHR(UI, AddrSM.STARBOXCFG_BASETABLE_START, 2, l);
            if (q != CommLayerSimple.CommQuality.SUCCESS)
                return q;
            int len = LongFrom4Bytes(l[0], l[1], l[2], l[3]);
            if (len <= 0)
                return q;
            q = cModbus.readHR(baseOf(cr), len, out byte[] b, UI);
            if (q == CommLayerSimple.CommQuality.SUCCESS)
            {
                data = new byte[Math.Max(len, 2)];
                Array.Copy(b, data, len);
            }
            return q;
        }

        /// <summary>Writes the parameter packets: holding registers, or coils packed eight to a byte.</summary>
        private CommLayerSimple.CommQuality writePacks(CPacchetti paks)
        {
            CommLayerSimple.CommQuality q = CommLayerSimple.CommQuality.SUCCESS;
            foreach (CPacchetti.CPacchetto p in paks.packs)
            {
                if (!paks.coil)
                {
                    byte[] b = new byte[p.length * 2];
                    Array.Copy(p.data, b, Math.Min(b.Length, p.data.Length));
                    q = cModbus.writeHR(p.address, b.Length, b, UI);
                }
                else
                {
                    for (int s = 0; s < p.length && q == CommLayerSimple.CommQuality.SUCCESS; s += 800)
                    {
                        int n = Math.Min(800, p.length - s);
                        byte[] bits = new byte[(n + 7) / 8];
                        for (int k = 0; k < n; k++)
                            if (s + k < p.data.Length && p.data[s + k] != 0)
                                bits[k / 8] |= (byte)(1 << (k % 8));
                        q = cModbus.modbusWriteCO(UI, p.address + s, n, bits);
                    }
                }
                if (q != CommLayerSimple.CommQuality.SUCCESS)
                    break;
            }
            return q;
        }

        /// <summary>Reads a range of parameter registers or coils into the parameter memory image.</summary>
        private CommLayerSimple.CommQuality readPack(CPacchetti paks, int address, int length)
        {
            if (!paks.coil)
            {
                CommLayerSimple.CommQuality q = cModbus.readHR(address, length * 2, out byte[] b, UI);
                if (q == CommLayerSimple.CommQuality.SUCCESS)
                    paks.virtualSM.SetDati(address, length, b);
                return q;
            }
            for (int s = 0; s < length; s += 800)
            {
                int n = Math.Min(800, length - s);
                byte[] bits = new byte[256];
                CommLayerSimple.CommQuality q = cModbus.modbusReadCO(UI, address + s, n, bits);
                if (q != CommLayerSimple.CommQuality.SUCCESS)
                    return q;
                byte[] one = new byte[n];
                for (int k = 0; k < n; k++)
                    one[k] = (byte)((bits[k / 8] >> (k % 8)) & 1);
                paks.virtualSM.SetDati(address + s, n, one);
            }
            return CommLayerSimple.CommQuality.SUCCESS;
        }

        /// <summary>Access with the password: a refused password is an exception answer.</summary>
        private CommLayerSimple.CommQuality access(string pwd)
        {
            byte[] arrByte = new byte[256];
            Encoding.UTF8.GetBytes(pwd ?? "").CopyTo(arrByte, 0);
            CommLayerSimple.CommQuality q = cModbus.modbusWriteHR(UI, AddrSM.STARBOXCFG_PSW_FIRST_ACC, 8, arrByte);
            if (q == CommLayerSimple.CommQuality.EXCEPTION)
            {
                string msg = defPwd ? Properties.Resources.Autenticazione_fallita_con_pas0
                                    : Properties.Resources.Autenticazione_fallita_con_pas + " '" + pwd + "'. ";
                report(0, Properties.Resources.Attenzione + msg + Constants.vbCrLf);
            }
            return q;
        }

        private void report(int progress, string msg)
        {
            if (!bSilent)
                _bw.ReportProgress(progress, msg);
            else if (Job != null)
                Job.InsertStep(msg);
        }

        private void deviceLog(CManager.Device.codiceLog cod)
        {
            if (m_clsDBManager != null)
                gcCurrentUnit.insert_Device_Log(ref m_clsDBManager, cod, "");
        }

        /// <summary>Folder that holds the .cfg files of an SB-like unit (USB stick, folder read, or a work folder).</summary>
        private string cfgFolder()
        {
            if (useUSB) return pathUsb;
            if (readFromFolder) return folderToRead;
            return Program.pathConfig + "tmp" + Program.ProcId + "\\";
        }
        #endregion

        #region steps
        public static int getProgressfromStep(STEP step)
        {
            return (int)step * 100 / (int)STEP.END;
        }

        public static string getActionfromStep(STEP step)
        {
            return step.ToString();
        }

        /// <summary>Next step of a write after step s (non-SB units skip the file steps; a USB write has only them).</summary>
        private STEP nextSend(STEP s)
        {
            STEP n = s + 1;
            if (useUSB && n > STEP.S_WRITE_SB_XML)
                return STEP.END;
            if (onlySendLadder)
                return n <= STEP.S_WRITEFILE_BULK ? STEP.S_WRITEFILE_BULK : STEP.DISCONNECT;
            while (true)
            {
                bool skip = false;
                switch (n)
                {
                    case STEP.C_READ_CHK_CALIB: skip = SensoriCalib == null; break;
                    case STEP.C_CHECK_SSH: skip = gcCurrentUnit.isAqlLike(); break;
                    case STEP.C_ABORT: skip = true; break;
                    case STEP.S_WRITE_POLY: skip = SensoriPol == null; break;
                    case STEP.S_WRITE_ALM_SMSNUM: break;
                    case STEP.S_WRITE_OTHER: skip = !(gcCurrentUnit.isAqlLike() || pargas); break;
                    case STEP.S_WRITE_SERIAL: skip = !writeSeriale; break;
                    case STEP.S_WRITEFILE_BULK: skip = bulkFiles().Count == 0; break;
                    case STEP.S_TRANSFER_ZIP: skip = vpnZip() == null; break;
                    case STEP.S_AUTOGEN_INTERFACE:
                    case STEP.S_COMPILE_HMI:
                    case STEP.S_WAIT:
                        skip = true; break;
                    case STEP.S_SAVE_PAGES:
                    case STEP.S_CREATE_CFG_FILE:
                    case STEP.S_WRITE_COMMENT:
                    case STEP.S_WRITE_SB_XML:
                        skip = !gcCurrentUnit.isSBLike(); break;
                    case STEP.S_CALL_CENTER: skip = !bCallCentro; break;
                    case STEP.S_AGG_ORA: skip = !aggOra; break;
                    case STEP.S_ABORT: n = STEP.DISCONNECT; break;
                }
                if (!skip) return n;
                n = n + 1;
            }
        }

        /// <summary>
        /// A read of the parameters only (tsOnlyParam, tsParamSAFE, btItg, and the read that starts an ITG Send):
        /// the unit's variables stay, their presets read from the unit go to frmRTU.listVarPresetReaded.
        /// </summary>
        private bool paramOnly
        {
            get { return !readFromFolder && (readOnlyparam || readOnlyParamSafe || readOnlyParamITG || readOnlyParamCOHR_ITG); }
        }

        /// <summary>
        /// The variables a parameter-only read brings back: for SAFE the presettable ED variables (the parameters the
        /// SAFE import makes, CSAFEDesktop.readXls), otherwise every presettable variable.
        /// </summary>
        private List<CManager.Variabile> paramVars()
        {
            return gcCurrentUnit.arrVar.Where(v => v.isPresettable(gcCurrentUnit) && (!readOnlyParamSafe || v.varTypeLogic == ECanTypeLog.ED)).ToList();
        }

        /// <summary>Next step of a read after step s (a parameter-only read: the parameter steps, and the ITG payload for btItg).</summary>
        private STEP nextRecv(STEP s)
        {
            STEP n = s + 1;
            while (true)
            {
                bool skip = false;
                switch (n)
                {
                    case STEP.R_READFILE_BULK: skip = !readFromFolder && !readOnlyParamITG; break;
                    case STEP.R_READ_SB_XML:
                    case STEP.R_READ_COHR:
                    case STEP.R_READ_CFG_FILE:
                        skip = !readFromFolder; break;
                    case STEP.R_READ_OTHER: skip = !(gcCurrentUnit.isAqlLike() || pargas); break;
                    case STEP.R_ABORT: n = STEP.DISCONNECT; break;
                }
                if (paramOnly && n != STEP.DISCONNECT && n != STEP.R_READFILE_BULK && n != STEP.R_READ_CR_RESET && (n < STEP.R_WRITE_CR_8_PHR || n > STEP.R_READ_PARAM_CO))
                    skip = true;
                if (!skip) return n;
                n = n + 1;
            }
        }

        /// <summary>
        /// Thread: scrittura (SEND) o lettura (RECV/READ) della configurazione completa della RTU corrente.
        /// Result: 100 done, -1 communication failure, -2 aborted by a step, -3 cancelled.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            CommLayerSimple.CommQuality commReturn = CommLayerSimple.CommQuality.SUCCESS;
            STEP nStatus = STEP.C_READ_COMM_VERSION, nPrevious = nStatus;
            bool isRetry = true;
            bool send = verso == VERSO.SEND;
            byte[] data;
            int retLen = 0;
            cPaksHR = new CPacchetti(false);
            cPaksCO = new CPacchetti(true);
            try
            {
                if (bModem && !incomingModem && !useUSB)
                {
                    report(1, "Check Modem" + Constants.vbCrLf);
                    CommLayerSimple.StatusCall st = cModbus.ModemCheck();
                    if (st == CommLayerSimple.StatusCall.OK)
                    {
                        report(1, "Connecting..." + Constants.vbCrLf);
                        st = cModbus.ModemStartConnection(sModemNumber);
                    }
                    report(1, st.ToString() + Constants.vbCrLf);
                    if (st != CommLayerSimple.StatusCall.CONNECT && st != CommLayerSimple.StatusCall.OK)
                        nStatus = STEP.C_ABORT;
                }
                if (readFromFolder)
                    nStatus = STEP.R_WRITE_CR_1_FIRST;
                else if (useUSB)
                    nStatus = nextSend(STEP.S_WRITEFILE_BULK);

                while (nStatus != STEP.C_ABORT && nStatus != STEP.S_ABORT && nStatus != STEP.R_ABORT && nStatus != STEP.END)
                {
                    if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                    {
                        isRetry = true;
                        report(getProgressfromStep(nStatus), getActionfromStep(nStatus) + " - START" + Constants.vbCrLf);
                    }
                    else
                    {
                        isRetry = false;
                        report(getProgressfromStep(nStatus), getActionfromStep(nStatus) + " - RETRY" + Constants.vbCrLf);
                    }
                    nPrevious = nStatus;
                    commReturn = CommLayerSimple.CommQuality.SUCCESS;
                    byte[] tmp;
                    switch (nStatus)
                    {
                        case STEP.C_READ_COMM_VERSION:
                            commReturn = cModbus.readIR(AddrSM.REG_COMM_VERSION, 14, out tmp, UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                gcCurrentUnit.version = getString(tmp, 0, 14).Trim();
                                nStatus = STEP.C_ACCESS;
                            }
                            break;
                        case STEP.C_ACCESS:
                        case STEP.S_ACCESS:
                            commReturn = access(defPwd ? Program.gblSet.lev3passwordDefault : password);
                            if (commReturn == CommLayerSimple.CommQuality.EXCEPTION)
                            {
                                commReturn = CommLayerSimple.CommQuality.SUCCESS;
                                nStatus = nStatus == STEP.C_ACCESS ? STEP.C_ABORT : STEP.S_ABORT;
                            }
                            else if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                nStatus = nStatus == STEP.C_ACCESS ? STEP.C_READ_RTU_ADDR : nextSend(nStatus);
                            break;
                        case STEP.C_READ_RTU_ADDR:
                            tmp = new byte[2];
                            commReturn = cModbus.modbusReadHR(UI, AddrSM.STARBOXCFG_PSW_RTU_ADDR, 1, tmp);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                report(getProgressfromStep(nStatus), "RTU " + Bytes2ToUnsingInt(tmp[1], tmp[0]) + Constants.vbCrLf);
                                if (onlyAggOra)
                                    nStatus = STEP.S_AGG_ORA;
                                else
                                    nStatus = send ? nextSend(nStatus) : STEP.R_WRITE_CR_1_FIRST;
                            }
                            break;
                        case STEP.C_READ_CHK_CALIB:
                            data = FillCalib(SensoriCalib);
                            commReturn = writeFile(CR.CALIB, data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.C_CHECK_SSH:
                            commReturn = writeCR(CR.SSH);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                commReturn = writeBlock(CR.SSH, new byte[] { (byte)(useCyberSecurity ? 1 : 0), (byte)(oldcheckssh ? 1 : 0) }, 2);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;

                        #region SEND
                        case STEP.S_WRITE_POLY:
                            commReturn = writeCR(CR.POLY);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                data = new byte[SensoriPol.Length * 256];
                                for (int i = 0; i < SensoriPol.Length; i++)
                                {
                                    SensorePol.FillSensorePol(ref SensoriPol[i], out tmp);
                                    Array.Copy(tmp, 0, data, i * 256, 256);
                                }
                                commReturn = writeBlock(CR.POLY, data, data.Length);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_1_FIRST:
                            commReturn = writeCR(CR.FIRST);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                data = FillDataBlockRTU(gcCurrentUnit);
                                commReturn = writeBlock(CR.FIRST, new byte[0], data.Length);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_ORA_LEGALE:
                            data = FillDataBlockRTU(gcCurrentUnit);
                            commReturn = cModbus.writeHR(RTU_ORALEGALE_OFS / 2, 2, new byte[] { data[RTU_ORALEGALE_OFS], data[RTU_ORALEGALE_OFS + 1] }, UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_RTU_ADDRESS:
                            data = FillDataBlockRTU(gcCurrentUnit);
                            commReturn = cModbus.writeHR(RTU_ADDR_OFS / 2, RTU_PWD_OFS - RTU_ADDR_OFS, CUtility.SubArray(data, RTU_ADDR_OFS, RTU_PWD_OFS - RTU_ADDR_OFS), UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_RTU_PWD:
                            data = FillDataBlockRTU(gcCurrentUnit);
                            commReturn = cModbus.writeHR(RTU_PWD_OFS / 2, 3 * RTU_PWD_LEN, CUtility.SubArray(data, RTU_PWD_OFS, 3 * RTU_PWD_LEN), UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_RTU_USER:
                            data = FillDataBlockRTU(gcCurrentUnit);
                            commReturn = cModbus.writeHR(RTU_USER_OFS / 2, RTU_USER_LEN, CUtility.SubArray(data, RTU_USER_OFS, RTU_USER_LEN), UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_2_IO: commReturn = writeCR(CR.IO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_4_EXP: commReturn = writeCR(CR.EXP);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_5_ALM: commReturn = writeCR(CR.ALM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_3_COMM: commReturn = writeCR(CR.COMM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_6_HIST: commReturn = writeCR(CR.HIST);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_7_EXT: commReturn = writeCR(CR.EXT);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_10: commReturn = writeCR(CR.ALM_SMSNUM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_8_PHR: commReturn = writeCR(CR.PHR);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_9_PCO: commReturn = writeCR(CR.PCO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_CR_RESET:
                            if (cleanHist) commReturn = writeCR(CR.CLEAN_HIST);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS && cleanAlm) commReturn = writeCR(CR.CLEAN_ALM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS && cleanVariabli) commReturn = writeCR(CR.CLEAN_VAR);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_AH_IO:
                            data = null; retLen = 0;
                            if (!FillDataBlockIO(ref data, ref retLen, gcCurrentUnit)) { nStatus = STEP.S_ABORT; break; }
                            commReturn = writeBlock(CR.IO, data, retLen * 2);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_AH_EXP:
                            commReturn = writeBlock(CR.EXP, new byte[0], AddrSM.AQL_ESP_CFG_MAX_SIZE);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_AH_ALM:
                            data = null; retLen = 0;
                            if (!FillDataBlockALM(ref data, ref retLen, gcCurrentUnit)) { nStatus = STEP.S_ABORT; break; }
                            commReturn = writeBlock(CR.ALM, data, data.Length);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_AH_COMM:
                            data = null; retLen = 0;
                            if (!(gcCurrentUnit.isAqlLike() ? FillDataBlockAquaComm(ref data, ref retLen, gcCurrentUnit) : FillDataBlockComm(ref data, ref retLen, gcCurrentUnit)))
                            { nStatus = STEP.S_ABORT; break; }
                            commReturn = writeBlock(CR.COMM, data, retLen > 0 ? retLen * 2 : data.Length);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_AH_HIST:
                            data = null; retLen = 0;
                            if (!FillDataBlockHist(ref data, ref retLen, gcCurrentUnit)) { nStatus = STEP.S_ABORT; break; }
                            commReturn = writeBlock(CR.HIST, data, data.Length);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_AH_EXT:
                            data = null; retLen = 0;
                            if (!FillDataBlockExt(ref data, ref retLen, gcCurrentUnit)) { nStatus = STEP.S_ABORT; break; }
                            commReturn = writeBlock(CR.EXT, data, data.Length);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_ALM_SMSNUM:
                            data = null; retLen = 0;
                            if (!WriteALM_SMSnTHRS(ref data, ref retLen, gcCurrentUnit)) { nStatus = STEP.S_ABORT; break; }
                            commReturn = writeBlock(CR.ALM_SMSNUM, data, retLen * 2);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_PARAM_HR:
                            if (!FillParam(gcCurrentUnit, ref cPaksHR, ref cPaksCO)) { nStatus = STEP.S_ABORT; break; }
                            commReturn = writePacks(cPaksHR);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_PARAM_CO:
                            commReturn = writePacks(cPaksCO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_OTHER:
                            commReturn = writeCR(CR.OTHER);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                data = pargas ? FillOtherparamGas(gcCurrentUnit) : FillOtherparamAcqua(gcCurrentUnit);
                                commReturn = writeBlock(CR.OTHER, data, data.Length);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_FUSORARIO:
                            commReturn = writeCR(CR.FUSORARIO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                data = FillFusorario(gcCurrentUnit);
                                commReturn = writeBlock(CR.FUSORARIO, data, data.Length);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_SERIAL:
                            data = new byte[10];
                            putString(data, 0, 10, gcCurrentUnit.userSerialNumber);
                            commReturn = cModbus.modbusWriteHR(UI, AddrSM.AQL_SERIALNR_ADDR, 5, data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_SAVE_PAGES:
                            nStatus = savePages(gcCurrentUnit, cfgFolder()) ? nextSend(nStatus) : STEP.S_ABORT;
                            break;
                        case STEP.S_CREATE_CFG_FILE:
                            {
                                string f = cfgFolder() + "root\\app\\";
                                bool ok = true;
                                data = null; retLen = 0;
                                ok &= FillDataBlockIO(ref data, ref retLen, gcCurrentUnit) && CPacchetti.WriteGenDataBlockFile(data, retLen * 2, f + "IO_CFG_FILE.cfg");
                                data = null; retLen = 0;
                                ok &= FillDataBlockComm(ref data, ref retLen, gcCurrentUnit) && CPacchetti.WriteGenDataBlockFile(data, data.Length, f + "Com_Cfg_file.cfg");
                                data = null; retLen = 0;
                                ok &= FillDataBlockALM(ref data, ref retLen, gcCurrentUnit) && CPacchetti.WriteGenDataBlockFile(data, data.Length, f + "Alm_cfg_file.cfg");
                                data = null; retLen = 0;
                                ok &= FillDataBlockHist(ref data, ref retLen, gcCurrentUnit) && CPacchetti.WriteGenDataBlockFile(data, data.Length, f + "Hist_cfg_file.cfg");
                                data = null; retLen = 0;
                                ok &= FillDataBlockExt(ref data, ref retLen, gcCurrentUnit) && CPacchetti.WriteGenDataBlockFile(data, data.Length, f + "Cfg_ExtDevProc.cfg");
                                data = null; retLen = 0;
                                ok &= WriteALM_SMSnTHRS(ref data, ref retLen, gcCurrentUnit) && CPacchetti.WriteGenDataBlockFile(data, retLen * 2, f + "var\\ParamSD.bin");
                                nStatus = ok ? nextSend(nStatus) : STEP.S_ABORT;
                            }
                            break;
                        case STEP.S_WRITE_COMMENT:
                            nStatus = WriteCommentFile(gcCurrentUnit, cfgFolder()) ? nextSend(nStatus) : STEP.S_ABORT;
                            break;
                        case STEP.S_WRITE_SB_XML:
                            nStatus = WriteFileSBConfig(gcCurrentUnit, cfgFolder()) ? nextSend(nStatus) : STEP.S_ABORT;
                            break;
                        case STEP.S_WRITEFILE_BULK:
                            foreach (KeyValuePair<CR, byte[]> f in bulkFiles())
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                    commReturn = writeFile(f.Key, f.Value);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_TRANSFER_ZIP:
                            commReturn = writeFile(CR.VPN, vpnZip());
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_CALL_CENTER:
                            commReturn = cModbus.modbusWriteSingleCO(UI, AddrSM.STARBOXCFG_OK_CONF_COIL + 1, true);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextSend(nStatus);
                            break;
                        case STEP.S_WRITE_OK_CONF:
                            commReturn = cModbus.modbusWriteSingleCO(UI, AddrSM.STARBOXCFG_OK_CONF_COIL, true);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                frmRTU.sRetSend = "SEND";
                                deviceLog(CManager.Device.codiceLog.INVIATO);
                                nStatus = nextSend(nStatus);
                            }
                            break;
                        case STEP.S_AGG_ORA:
                            {
                                DateTime now = DateTime.Now;
                                data = new byte[] { (byte)now.Month, (byte)(now.Year % 1000), (byte)now.Hour, (byte)now.Day, (byte)now.Second, (byte)now.Minute, 0, 0 };
                                commReturn = cModbus.modbusWriteHR(UI, AddrSM.REG_WRITE_TIME, 4, data);
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = STEP.DISCONNECT;
                            }
                            break;
                        #endregion

                        #region RECV
                        case STEP.R_WRITE_CR_1_FIRST:
                            if (paramOnly)
                                frmRTU.sb.Clear();
                            else
                            {
                                gcCurrentUnit.clearForRead();
                                frmRTU.sRetSend = "PartREAD";
                                deviceLog(CManager.Device.codiceLog.LETTURAPARZIALE);
                            }
                            if (readFromFolder) { nStatus = STEP.R_READFILE_BULK; break; }
                            commReturn = writeCR(CR.FIRST);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_NUM_USER:
                            commReturn = cModbus.readHR(RTU_USER_OFS / 2, RTU_USER_LEN, out tmp, UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                gcCurrentUnit.userSerialNumber = getString(tmp, 0, RTU_USER_LEN);
                                nStatus = nextRecv(nStatus);
                            }
                            break;
                        case STEP.R_READ_RTU_ADDRESS:
                            commReturn = cModbus.readHR(RTU_ADDR_OFS / 2, RTU_USER_OFS - RTU_ADDR_OFS, out tmp, UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                gcCurrentUnit.nIdRtuAddr = Bytes2ToUnsingInt(tmp[RTU_ADDR_OFS + 1], tmp[RTU_ADDR_OFS]);
                                gcCurrentUnit.tag = getString(tmp, RTU_NAME_OFS, AddrSM.AQLSIZENAME);
                                gcCurrentUnit.password1 = getString(tmp, RTU_PWD_OFS, RTU_PWD_LEN);
                                gcCurrentUnit.password2 = getString(tmp, RTU_PWD_OFS + RTU_PWD_LEN, RTU_PWD_LEN);
                                gcCurrentUnit.password3 = getString(tmp, RTU_PWD_OFS + 2 * RTU_PWD_LEN, RTU_PWD_LEN);
                                nStatus = nextRecv(nStatus);
                            }
                            break;
                        case STEP.R_READ_ORA_LEGALE:
                            commReturn = cModbus.readHR(RTU_ORALEGALE_OFS / 2, 2, out tmp, UI);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                gcCurrentUnit.bVisOraLegale = tmp[0] != 0;
                                nStatus = nextRecv(nStatus);
                            }
                            break;
                        case STEP.R_READFILE_BULK:
                            if (!readFromFolder)
                            {
                                // btItg: the ITG payload the unit holds (its JSON, as the write sends it) becomes the JSON part
                                // of Files[13]; the spreadsheet part before SPLITTER_HEX_OTHER stays.
                                commReturn = writeCR(CR.ITG);
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readBlock(CR.ITG, out data);
                                else data = new byte[0];
                                string itg = Encoding.ASCII.GetString(data).TrimEnd('\0');
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS && itg.Length > 0)
                                    gcCurrentUnit.Files[13] = (gcCurrentUnit.Files[13] ?? "").ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None)[0]
                                        + CManager.SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(itg);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_SB_XML:
                        case STEP.R_READ_COHR:
                            nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_CFG_FILE:
                            {
                                string f = cfgFolder();
                                if (!ReadFileSBConfig(ref gcCurrentUnit, f) || !readCfgFile(cPaksHR, cPaksCO, ref gcCurrentUnit, f, bSilent))
                                    nStatus = STEP.R_ABORT;
                                else
                                {
                                    frmRTU.sRetSend = "READ";
                                    deviceLog(CManager.Device.codiceLog.LETTO);
                                    nStatus = STEP.END;
                                }
                            }
                            break;
                        case STEP.R_WRITE_CR_8_PHR: commReturn = writeCR(CR.PHR);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_9_PCO: commReturn = writeCR(CR.PCO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_2_IO: commReturn = writeCR(CR.IO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_4_EXP: commReturn = writeCR(CR.EXP);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_5_ALM: commReturn = writeCR(CR.ALM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_3_COMM: commReturn = writeCR(CR.COMM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_6_HIST: commReturn = writeCR(CR.HIST);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_7_EXT: commReturn = writeCR(CR.EXT);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_WRITE_CR_10: commReturn = writeCR(CR.ALM_SMSNUM);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_CR_RESET: commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS && paramOnly)
                            {
                                // The presets as the unit holds them, for frmImportParam (READPARAM).
                                frmRTU.listVarPresetReaded = new List<CManager.Variabile>();
                                foreach (CManager.Variabile v in paramVars())
                                {
                                    CManager.Variabile letta = v.clone(gcCurrentUnit);
                                    letta.fPreset = presetLetto(v, cPaksHR.virtualSM.GetDatiArray(), cPaksCO.virtualSM.GetDatiArray()) ?? v.fPreset;
                                    frmRTU.listVarPresetReaded.Add(letta);
                                }
                                frmRTU.sRetSend = "READPARAM";
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_PARAM_HR:
                            cPaksHR.clear();
                            if (paramOnly)
                            {
                                foreach (CManager.Variabile v in paramVars().Where(p => !p.isDigital()))
                                    if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readPack(cPaksHR, v.lMBAddr, 2);
                            }
                            else if (!gcCurrentUnit.isAqlLike())
                            {
                                commReturn = readPack(cPaksHR, 5000, 499);
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readPack(cPaksHR, 1024, 399);
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readPack(cPaksHR, 65430, 19);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_PARAM_CO:
                            cPaksCO.clear();
                            if (paramOnly)
                            {
                                foreach (CManager.Variabile v in paramVars().Where(p => p.isDigital()))
                                    if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readPack(cPaksCO, v.lMBAddr, 1);
                            }
                            else if (!gcCurrentUnit.isAqlLike())
                                commReturn = readPack(cPaksCO, 1325, 398);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_AH_IO:
                            commReturn = readBlock(CR.IO, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                nStatus = AnalizzaDataBlockIO(data, cPaksHR.virtualSM.GetDatiArray(), cPaksCO.virtualSM.GetDatiArray(), ref gcCurrentUnit, cfgFolder(), bSilent) ? nextRecv(nStatus) : STEP.R_ABORT;
                            break;
                        case STEP.R_READ_AH_EXP:
                            commReturn = readBlock(CR.EXP, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_AH_ALM:
                            commReturn = readBlock(CR.ALM, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                // The alarm parameters of the listed variables are read from the parameter memory.
                                CMappatore cMap = gcCurrentUnit.arrVar.cMap ?? new CMappatore(gcCurrentUnit);
                                commReturn = writeCR(CR.PHR);
                                foreach (CManager.Variabile item in almVars(data, gcCurrentUnit))
                                {
                                    if (commReturn != CommLayerSimple.CommQuality.SUCCESS) break;
                                    if (cMap.setIndirizzo(CMappatore.realMbAddress(item.varTypeLogic, item.lMBAddr, 0), CMappatore.LogicTypeTostringArea(item.varTypeLogic, item.psParam.ED.pnEdDatiStarbox)) < 0)
                                        continue;
                                    if (cMap.lunghezzaHR > 0)
                                        commReturn = readPack(cPaksHR, cMap.indirizzoHRInizio, cMap.lunghezzaHR);
                                    if (commReturn == CommLayerSimple.CommQuality.SUCCESS && cMap.lunghezzaCO > 0)
                                        commReturn = readPack(cPaksCO, cMap.indirizzoCOInizio, cMap.lunghezzaCO);
                                }
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                    commReturn = writeCR(CR.ALM);
                                if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                    nStatus = AnalizzaDataBlockALM(data, cPaksHR.virtualSM.GetDatiArray(), cPaksCO.virtualSM.GetDatiArray(), ref gcCurrentUnit) ? nextRecv(nStatus) : STEP.R_ABORT;
                            }
                            break;
                        case STEP.R_READ_AH_COMM:
                            commReturn = readBlock(CR.COMM, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                nStatus = (gcCurrentUnit.isAqlLike() ? AnalizzaDataBlockAquaCOMM(data, ref gcCurrentUnit) : AnalizzaDataBlockCOMM(data, ref gcCurrentUnit)) ? nextRecv(nStatus) : STEP.R_ABORT;
                            break;
                        case STEP.R_READ_AH_HIST:
                            commReturn = readBlock(CR.HIST, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                nStatus = AnalizzaDataBlockHist(data, ref gcCurrentUnit) ? nextRecv(nStatus) : STEP.R_ABORT;
                            break;
                        case STEP.R_READ_AH_EXT:
                            commReturn = readBlock(CR.EXT, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                nStatus = AnalizzaDataBlockEXT(data, ref gcCurrentUnit) ? nextRecv(nStatus) : STEP.R_ABORT;
                            break;
                        case STEP.R_READ_ALM_SMSNUM:
                            commReturn = readBlock(CR.ALM_SMSNUM, out data);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                                nStatus = (data.Length <= 2 || ReadDataBlock_ALM_SMSnTHRS(data, ref gcCurrentUnit)) ? nextRecv(nStatus) : STEP.R_ABORT;
                            break;
                        case STEP.R_READ_OTHER:
                            commReturn = writeCR(CR.OTHER);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readBlock(CR.OTHER, out data);
                            else data = new byte[0];
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS && data.Length > 2)
                            {
                                if (pargas) AnalizzaOtherparamGas(data, ref gcCurrentUnit);
                                else AnalizzaOtherparamAcqua(data, ref gcCurrentUnit);
                            }
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_FUSORARIO:
                            commReturn = writeCR(CR.FUSORARIO);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = readBlock(CR.FUSORARIO, out data);
                            else data = new byte[0];
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS && data.Length >= 8)
                                AnalizzaFusorario(data, ref gcCurrentUnit);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) commReturn = writeCR(CR.RESET);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS) nStatus = nextRecv(nStatus);
                            break;
                        case STEP.R_READ_SERIAL:
                            tmp = new byte[10];
                            commReturn = cModbus.modbusReadHR(UI, AddrSM.AQL_SERIALNR_ADDR, 5, tmp);
                            if (commReturn == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                if (!readOnlyparam)
                                {
                                    frmRTU.sRetSend = "READ";
                                    deviceLog(CManager.Device.codiceLog.LETTO);
                                }
                                nStatus = STEP.DISCONNECT;
                            }
                            break;
                        #endregion

                        case STEP.DISCONNECT:
                            if (send && !onlyAggOra && (rebootAtEnd || writeladder == 3))
                                writeCR(CR.REBOOT);
                            else
                                cModbus.modbusWriteSingleCO(UI, AddrSM.STARBOXCFG_CLOSE_CONN_COIL, true);
                            commReturn = CommLayerSimple.CommQuality.SUCCESS;
                            nStatus = STEP.END;
                            break;
                        default:
                            nStatus = send ? nextSend(nStatus) : nextRecv(nStatus);
                            break;
                    }

                    if (commReturn == CommLayerSimple.CommQuality.SUCCESS && nStatus != nPrevious
                        && nStatus != STEP.S_ABORT && nStatus != STEP.R_ABORT && nStatus != STEP.C_ABORT)
                    {
                        report(getProgressfromStep(nStatus), getActionfromStep(nPrevious) + " - DONE" + Constants.vbCrLf);
                        if (nStatus == STEP.END)
                            e.Result = 100;
                    }
                    else if (commReturn != CommLayerSimple.CommQuality.SUCCESS)
                    {
                        report(getProgressfromStep(nStatus), getActionfromStep(nPrevious) + " - ERROR " + commReturn + Constants.vbCrLf);
                        if (!isRetry)
                        {
                            report(100, "UNABLE TO PROCEDE" + Constants.vbCrLf);
                            e.Result = -1;
                            return;
                        }
                    }

                    if (_bw.CancellationPending)
                    {
                        report(getProgressfromStep(nStatus), "ABORT FROM USER" + Constants.vbCrLf);
                        e.Result = -3;
                        e.Cancel = true;
                        return;
                    }
                }
                if (nStatus == STEP.S_ABORT || nStatus == STEP.R_ABORT || nStatus == STEP.C_ABORT)
                {
                    report(100, getActionfromStep(nPrevious) + " - ERROR" + Constants.vbCrLf);
                    e.Result = -2;
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                e.Result = -1;
            }
            catch (Exception ex)
            {
                cModbus.LogToFile("DoWork eccezione " + ex.StackTrace + " " + ex.Message);
                report(100, "UNABLE TO PROCEDE" + Constants.vbCrLf);
                e.Result = -1;
            }
        }

        /// <summary>
        /// An RTU called in on the listener: it is identified by its address and name, and the job pending for it
        /// is run (a read of its configuration when nothing is scheduled, unless that is refused). The outcome
        /// goes to the job record.
        /// </summary>
        private void bw_DoWorkUnknown(object sender, DoWorkEventArgs e)
        {
            bSilent = true;
            e.Result = -1;
            try
            {
                Job = new Server_Job(ref m_clsDBManager);
                Job.InsertStep("MODBUS - INCOMING CONNECTION " + cModbus.remoteHost());

                byte[] tmp = new byte[2];
                if (access(bPassword_Unknown) != CommLayerSimple.CommQuality.SUCCESS
                    || cModbus.modbusReadHR(UI, AddrSM.STARBOXCFG_PSW_RTU_ADDR, 1, tmp) != CommLayerSimple.CommQuality.SUCCESS)
                {
                    Job.InsertStep("MODBUS - Error Reading ID");
                    return;
                }
                int addr = Bytes2ToUnsingInt(tmp[1], tmp[0]);
                tmp = new byte[20];
                string name = "";
                if (cModbus.modbusReadHR(UI, AddrSM.AQL_RTU_NAME, 10, tmp) == CommLayerSimple.CommQuality.SUCCESS)
                    name = getString(tmp, 0, AddrSM.AQLSIZENAME);

                CManager.Device dvTemp = new CManager.Device(tipoDeviceDefault_Unknown);
                bool bAmbiguos = false;
                bool found = CManagerDB.GetDeviceWithAddress(ref m_clsDBManager, ref dvTemp, addr, ref bAmbiguos);
                if (found && bAmbiguos)
                    found = CManagerDB.GetDeviceWithName(ref m_clsDBManager, ref dvTemp, addr, name);
                if (found)
                {
                    Job.InsertStep("MODBUS - IDENTIFIED RTU " + addr + " " + name);
                    verso = Job.GetPending(dvTemp.nID, dvTemp.omnia_iddev, dvTemp.omnia_revision);
                    if (verso == VERSO.NONE)
                    {
                        if (bRejectNotScheduled_Unknown)
                        {
                            Job.InsertStep("MODBUS - NO OPERATION SCHEDULED");
                            cModbus.modbusWriteSingleCO(UI, AddrSM.STARBOXCFG_CLOSE_CONN_COIL, true);
                            return;
                        }
                        verso = VERSO.RECV;
                    }
                }
                else
                {
                    if (bRejectNotScheduled_Unknown)
                    {
                        Job.InsertStep("MODBUS - NO RTU FOUND WITH ADDRESS " + addr);
                        cModbus.modbusWriteSingleCO(UI, AddrSM.STARBOXCFG_CLOSE_CONN_COIL, true);
                        return;
                    }
                    Job.InsertStep("MODBUS - NEW RTU " + addr + " " + name);
                    dvTemp.nIdRtuAddr = addr;
                    dvTemp.tag = name;
                    verso = VERSO.RECV;
                }
                gcCurrentUnit = dvTemp;
                if (verso == VERSO.SEND)
                {
                    gcCurrentUnit.getAllFromDB(m_clsDBManager, true);
                    gcCurrentUnit.arrVar = gcCurrentUnit.arrVar.genAllVar(ref m_clsDBManager, gcCurrentUnit);
                }
                password = bPassword_Unknown;
                defPwd = false;

                bw_DoWork(sender, e);

                if (e.Result is int r && r == 100)
                {
                    if (verso != VERSO.SEND)
                    {
                        gcCurrentUnit.checkUmis(ref m_clsDBManager);
                        CManagerDB.savetoDB(ref m_clsDBManager, ref gcCurrentUnit);
                    }
                    Job.InsertStep("MODBUS - OPERATION ENDED CORRECTLY");
                    Job.UpdateStato(Server_Job.STATO.SUCCESS);
                }
                else
                    Job.InsertStep("MODBUS - OPERATION FAILED " + e.Result);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception ex)
            {
                cModbus.LogToFile("DoWorkUnknown eccezione " + ex.StackTrace + " " + ex.Message);
                if (Job != null)
                    Job.InsertStep("MODBUS - WORKER EXCEPTION " + ex.Message);
            }
        }
        #endregion
    }
}
