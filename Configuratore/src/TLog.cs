/*
 * Converts a data logger's 448-byte configuration block to and from the tool's in-memory model.
 * _tag_TLOGCFG.AnalizzaCfg walks the block with a running offset and fills a new _tag_TLOGCFG on
 * the device. It hands bytes 219 to 260 to _tag_TDATA.AnalizzaCfg and turns each enabled digital,
 * counter and analog input record into a variable in Device.arrVar. FillCfg writes the same fields
 * in the same order, taking the inputs back from those variables, so both methods must keep
 * identical offsets and widths. The _tag_AI helpers convert analog thresholds and hysteresis
 * between raw counts and engineering units using each input's full-scale values, and
 * checkUpdateLegSol can reset the daylight-saving dates after the user answers Yes.
 */
using System;
using System.Text;
using Configuratore;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Serves as a container: shared constants, byte helpers and the nested record layouts used to
    /// parse and build the configuration block.
    /// </summary>
    [Serializable]
    public class TLog
    {
        public const int TLOG = 4;
        /// <summary>
        /// Indices into a table of ERROR_COUNTERS_NUM slots, so every EC_ value must stay within
        /// 0..31; indices 7, 11 to 15 and 24 to 27 have no name here.
        /// </summary>
        public const int ERROR_COUNTERS_NUM = 32;
        public const int EC_RESET = 0;
        public const int EC_WATCHDOG = 1;
        public const int EC_COLDBOOT = 2;
        public const int EC_XT2_FAIL = 3;
        public const int EC_SEC_SKIP = 4;
        public const int EC_LOG_IDX = 5;
        public const int EC_FORCED_GSM_OFF = 6;
        public const int EC_XAD_RST = 8;
        public const int EC_XAD_CAL = 9;
        public const int EC_XAD_READ = 10;
        public const int EC_GSM_RESET = 16;
        public const int EC_GSM_TX_SMS_PDU = 17;
        public const int EC_GSM_TX_SMS_TEXT = 18;
        public const int EC_GSM_RX_SMS = 19;
        public const int EC_GSM_DEL_SMS = 20;
        public const int EC_GSM_REG = 21;
        public const int EC_GSM_CMGL = 22;
        public const int EC_GSM_PIN = 23;
        public const int EC_FTP_IO = 28;
        public const int EC_FTP_CLOSE = 29;
        public const int EC_FTP_OPEN = 30;
        public const int EC_FTP_CONFIG = 31;
        /// <summary>
        /// Indices into a table of LIFE_COUNTERS_NUM slots, so LC_ values run 0..7.
        /// </summary>
        public const int LIFE_COUNTERS_NUM = 8;
        public const int LC_TOTAL = 0;
        public const int LC_CPU_ON = 1;
        public const int LC_GSM_ON = 2;
        public const int LC_GSM_CONNECTED = 3;
        public const int LC_GPRS_PAYLOAD = 4;
        public const int LC_SENT_SMS = 5;
        public const int LC_SENT_GSM_PKT = 6;
        public const int LC_SOFTRTC = 7;
        public const int TXT_MSG_NUM = 64;
        public const int TXT_MSG_MAX_LEN = 100;
        public const int DESCRIPTIONS_NUM = 256;
        public const int DESCRIPTIONS_MAX_LEN = 64;
        public const int EXTRA_DATA_NUM = 32;
        public const int EXTRA_DATA_MAX_LEN = 240;

        /// <summary>
        /// Together with HIBYTE, splits a 16-bit value into the little-endian pair FillCfg writes:
        /// 0x1234 gives 0x34, then 0x12. BitConverter.ToUInt16 reads the value back in that order
        /// on little-endian Windows.
        /// </summary>
        public static byte LOBYTE(ushort shrt)
        { return (byte)(((shrt) & 0xff)); }

        public static byte HIBYTE(ushort shrt)
        { return (byte)(((shrt >> 8) & 0xff)); }

        /// <summary>
        /// Inverse of LOBYTE/HIBYTE: a is the low byte and b the high one, so MAKEWORD(0x34, 0x12)
        /// is 0x1234.
        /// </summary>
        public static ushort MAKEWORD(byte a, byte b)
        { return (ushort)(((ushort)(a)) | ((ushort)((ushort)(b)) << 8)); }


        
        /// <summary>
        /// Holds the bit masks and count/unit conversions used when analog input records are parsed
        /// and built.
        /// </summary>
        [Serializable]
        public struct _tag_AI
        {
            public byte Cfg;
            public byte AllEn;
            public byte Um;
            public byte Pos;
            public ushort Filter;
            public Int64 Css;
            public Int64 Csi;
            public ushort Soglia_BB;
            public ushort Soglia_B;
            public ushort Soglia_A;
            public ushort Soglia_AA;
            public ushort Isteresi;

            public const int AI_CFG_EN    = 128;		//abilitazione globale
            public const int AI_CFG_FLT   = 64;		//abilitazione filtro su ingresso
            public const int AI_CFG_ASYM  = 0x20;		//abilita rientri a diverso valore
            public const int AI_CFG_S_AA  = 0x08;		//soglia 3
            public const int AI_CFG_S_A   = 0x04;		//soglia 2
            public const int AI_CFG_S_B   = 0x02;		//soglia 1
            public const int AI_CFG_S_BB  = 0x01;		//soglia 0
            public const int AI_EN_R_AA	  = 0x80;		//abilita allarmi in uscita datagruppo 3
            public const int AI_EN_R_A    = 0x40;		//abilita allarmi in uscita datagruppo 2
            public const int AI_EN_R_B    = 0x20;		//abilita allarmi in uscita datagruppo 1
            public const int AI_EN_R_BB   = 0x10;		//abilita allarmi in uscita datagruppo 0
            public const int AI_EN_A_AA   = 0x8;		//abilita allarmi in ingresso datagruppo 3
            public const int AI_EN_A_A    = 0x4;		//abilita allarmi in ingresso datagruppo 2
            public const int AI_EN_A_B    = 0x2;		//abilita allarmi in ingresso datagruppo 1
            public const int AI_EN_A_BB   = 0x1;		//abilita allarmi in ingresso datagruppo 0
            /// <summary>
            /// Raw counts span 4096..61440, a width of 57344, and every conversion below scales
            /// against that width.
            /// </summary>
            public const int AI_TLOG_CSI  = 0x1000;	//conteggi da 4096mV ...
            public const int AI_TLOG_CSS  = 0xF000;	// ... a 61440mV
            /// <summary>
            /// SET_MASK is 0xE0, the three settings bits; ACT_MASK is 0x0F, the four incoming-alarm
            /// enable bits.
            /// </summary>
            public const int AI_CFG_SET_MASK = (AI_CFG_EN | AI_CFG_FLT | AI_CFG_ASYM);
            public const int AI_CFG_ACT_MASK = (AI_EN_A_A | AI_EN_A_AA | AI_EN_A_B | AI_EN_A_BB);
            
            /// <summary>
            /// Maps raw counts linearly onto CSI..CSS with integer division, so fractions are
            /// truncated. With CSS 20000 and CSI 4000, 18432 counts gives
            /// (18432-4096)*16000/57344+4000 = 8000. 4096 gives CSI and 61440 gives CSS.
            /// </summary>
            public static Int64 puntiToUI(ushort punti, Int64 CSS, Int64 CSI)
            {
                return (punti - AI_TLOG_CSI) * (CSS - CSI) / (AI_TLOG_CSS - AI_TLOG_CSI) + CSI; 
            }

            /// <summary>
            /// Scales a width rather than a point, so there is no offset term. With a 16000 range,
            /// 3584 counts gives 3584*16000/57344 = 1000.
            /// </summary>
            public static Int64 isteresiToUI(ushort punti, Int64 CSS, Int64 CSI)
            {
                return punti * (CSS - CSI) / (AI_TLOG_CSS-AI_TLOG_CSI);
            }

            /// <summary>
            /// Inverse of puntiToUI and computed in double, so CSS must differ from CSI. With CSS
            /// 20000 and CSI 4000, 8000 gives 4000*57344/16000+4096 = 18432, which puntiToUI turns
            /// back into 8000.
            /// </summary>
            public static Int16 UItoPunti(double value, Int64 CSS, Int64 CSI) // == actToADC == actToPunti
            { return unchecked((Int16)(Int32)((value - CSI) * (AI_TLOG_CSS - AI_TLOG_CSI) / (CSS - CSI) + AI_TLOG_CSI)); }

            /// <summary>
            /// Inverse of isteresiToUI: 1000 over a 16000 range gives 1000*57344/16000 = 3584
            /// counts.
            /// </summary>
            public static Int16 UItoisteresi(double value, Int64 CSS, Int64 CSI)
            { return (Int16)((value) * (AI_TLOG_CSS - AI_TLOG_CSI) / (CSS - CSI)); }
        };

        /// <summary>
        /// Mirrors the 42-byte timing and limits sub-block. AnalizzaCfg and FillCfg must visit the
        /// fields in exactly the same order and widths.
        /// </summary>
        [Serializable]
        public struct _tag_TDATA
        {
            public byte OraInizioGiornoFiscale;
            public byte MinutiInizioGiornoFiscale;
            public byte OraScaricoDati;
            public byte MinutiScaricoDati;
            public byte GiornoCollegamentoLOG;
            public byte OraCollegamentoLOG;
            public byte MinutoCollegamentoLOG;
            public byte NumeroMAXSMGiornalieri;
            public byte NumeroMAXConnessioniRete;
            public byte NumeroTentativi;
            public byte IntervalloFraTentativi;
            public byte IntervalloRisveglioGSM;
            public byte TimeOutComunicazioneDati;
            public byte MaxTempoGsmOn;
            public UInt16 SecondiAccensioneGSM;
            public byte StandardComunicazione;
            public byte IntervalloComunicazione;
            public byte DdpMinuteLenght;
            public byte PostAlarmExtraGsmOn;
            public byte SolToLeg_Mese;
            public byte SolToLeg_Giorno;
            public byte SolToLeg_Ora;
            public byte LegToSol_Mese;
            public byte LegToSol_Giorno;
            public byte LegToSol_Ora;
            public byte Debounce;
            public byte Analog_Fir;			//bit0-3 FtX(X=0-3) se 1 el is 25Hz(24ms), se 1 fir is LP, se 1 ai are 10Bits for Samples
            public UInt16 SampleInterval;  	//cycles spacing between LOG records
            public int Log_Start;
            public int Log_End;
            public byte Log_Flags;
            public byte Extra_Flags;
            public UInt16 Arch2Interval;

            /// <summary>
            /// Copies field by field, so any field added to the struct must also be added here, in
            /// AnalizzaCfg and in FillCfg.
            /// </summary>
            public _tag_TDATA clone()
            {
                _tag_TDATA tmp = new _tag_TDATA();
                tmp.OraInizioGiornoFiscale = this.OraInizioGiornoFiscale;
                tmp.MinutiInizioGiornoFiscale = this.MinutiInizioGiornoFiscale;
                tmp.OraScaricoDati = this.OraScaricoDati;
                tmp.MinutiScaricoDati = this.MinutiScaricoDati;
                tmp.GiornoCollegamentoLOG = this.GiornoCollegamentoLOG;
                tmp.OraCollegamentoLOG = this.OraCollegamentoLOG;
                tmp.MinutoCollegamentoLOG = this.MinutoCollegamentoLOG;
                tmp.NumeroMAXSMGiornalieri = this.NumeroMAXSMGiornalieri;
                tmp.NumeroMAXConnessioniRete = this.NumeroMAXConnessioniRete;
                tmp.NumeroTentativi = this.NumeroTentativi;
                tmp.IntervalloFraTentativi = this.IntervalloFraTentativi;
                tmp.IntervalloRisveglioGSM = this.IntervalloRisveglioGSM;
                tmp.TimeOutComunicazioneDati = this.TimeOutComunicazioneDati;
                tmp.MaxTempoGsmOn = this.MaxTempoGsmOn;
                tmp.SecondiAccensioneGSM = this.SecondiAccensioneGSM;
                tmp.StandardComunicazione = this.StandardComunicazione;
                tmp.IntervalloComunicazione = this.IntervalloComunicazione;
                tmp.DdpMinuteLenght = this.DdpMinuteLenght;
                tmp.PostAlarmExtraGsmOn = this.PostAlarmExtraGsmOn;
                tmp.SolToLeg_Mese = this.SolToLeg_Mese;
                tmp.SolToLeg_Giorno = this.SolToLeg_Giorno;
                tmp.SolToLeg_Ora = this.SolToLeg_Ora;
                tmp.LegToSol_Mese = this.LegToSol_Mese;
                tmp.LegToSol_Giorno = this.LegToSol_Giorno;
                tmp.LegToSol_Ora = this.LegToSol_Ora;
                tmp.Debounce = this.Debounce;
                tmp.Analog_Fir = this.Analog_Fir;
                tmp.SampleInterval = this.SampleInterval;
                tmp.Log_Start = this.Log_Start;
                tmp.Log_End = this.Log_End;
                tmp.Log_Flags = this.Log_Flags;
                tmp.Extra_Flags = this.Extra_Flags;
                tmp.Arch2Interval = this.Arch2Interval;

                return tmp;
            }

            /// <summary>
            /// Reads 42 bytes from offset i and leaves i just past them through the ref parameter,
            /// so the caller continues from there. If data ends early, the exception is caught and
            /// false is returned, with i and the earlier fields already changed.
            /// </summary>
            public bool AnalizzaCfg(ref byte[] data, ref int i)
            {
                try
                {
                    OraInizioGiornoFiscale = data[i]; i += 1;
                    MinutiInizioGiornoFiscale = data[i]; i += 1;
                    OraScaricoDati = data[i]; i += 1;
                    MinutiScaricoDati = data[i]; i += 1;
                    GiornoCollegamentoLOG = data[i]; i += 1;
                    OraCollegamentoLOG = data[i]; i += 1;
                    MinutoCollegamentoLOG = data[i]; i += 1;
                    NumeroMAXSMGiornalieri = data[i]; i += 1;
                    NumeroMAXConnessioniRete = data[i]; i += 1;
                    NumeroTentativi = data[i]; i += 1;
                    IntervalloFraTentativi = data[i]; i += 1;
                    IntervalloRisveglioGSM = data[i]; i += 1;
                    TimeOutComunicazioneDati = data[i]; i += 1;
                    MaxTempoGsmOn = data[i]; i += 1;
                    // Multi-byte fields are read with BitConverter, which is little-endian on
                    // Windows; this matches the LOBYTE/HIBYTE order that FillCfg writes.
                    SecondiAccensioneGSM = BitConverter.ToUInt16(data, i); i += 2;
                    StandardComunicazione = data[i]; i += 1;
                    IntervalloComunicazione = data[i]; i += 1;
                    DdpMinuteLenght = data[i]; i += 1;
                    PostAlarmExtraGsmOn = data[i]; i += 1;
                    SolToLeg_Mese = data[i]; i += 1;
                    SolToLeg_Giorno = data[i]; i += 1;
                    SolToLeg_Ora = data[i]; i += 1;
                    LegToSol_Mese = data[i]; i += 1;
                    LegToSol_Giorno = data[i]; i += 1;
                    LegToSol_Ora = data[i]; i += 1;
                    Debounce = data[i]; i += 1;
                    Analog_Fir = data[i]; i += 1;
                    SampleInterval = BitConverter.ToUInt16(data, i); i += 2;
                    // Log_Start and Log_End are signed 4-byte values; 14 + 2 + 4 + 6 + 2 + 2 + 4 +
                    // 4 + 2 + 2 bytes give the 42 consumed here.
                    Log_Start = BitConverter.ToInt32(data, i); i += 4;
                    Log_End = BitConverter.ToInt32(data, i); i += 4;
                    Log_Flags = data[i]; i += 1;
                    Extra_Flags = data[i]; i += 1;
                    Arch2Interval = BitConverter.ToUInt16(data, i); i += 2;


                    return true;
                }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
                catch { return false; }
            }
            /// <summary>
            /// Writes the same 42 bytes in the same order at offset i and advances i by that many.
            /// A buffer too short to hold them raises an exception that is caught, and false is
            /// returned.
            /// </summary>
            public bool FillCfg(ref byte[] data, ref int i)
            {
                try
                {
                    data[i] = OraInizioGiornoFiscale; i += 1;
                    data[i] = MinutiInizioGiornoFiscale; i += 1;
                    data[i] = OraScaricoDati; i += 1;
                    data[i] = MinutiScaricoDati; i += 1;
                    data[i] = GiornoCollegamentoLOG; i += 1;
                    data[i] = OraCollegamentoLOG; i += 1;
                    data[i] = MinutoCollegamentoLOG; i += 1;
                    data[i] = NumeroMAXSMGiornalieri; i += 1;
                    data[i] = NumeroMAXConnessioniRete; i += 1;
                    data[i] = NumeroTentativi; i += 1;
                    data[i] = IntervalloFraTentativi; i += 1;
                    data[i] = IntervalloRisveglioGSM; i += 1;
                    data[i] = TimeOutComunicazioneDati; i += 1;
                    data[i] = MaxTempoGsmOn; i += 1;
                    data[i] = LOBYTE(SecondiAccensioneGSM); i += 1;
                    data[i] = HIBYTE(SecondiAccensioneGSM); i += 1;
                    data[i] = StandardComunicazione; i += 1;
                    data[i] = IntervalloComunicazione; i += 1;
                    data[i] = DdpMinuteLenght; i += 1;
                    data[i] = PostAlarmExtraGsmOn; i += 1;
                    data[i] = SolToLeg_Mese; i += 1;
                    data[i] = SolToLeg_Giorno; i += 1;
                    data[i] = SolToLeg_Ora; i += 1;
                    data[i] = LegToSol_Mese; i += 1;
                    data[i] = LegToSol_Giorno; i += 1;
                    data[i] = LegToSol_Ora; i += 1;
                    data[i] = Debounce; i += 1;
                    data[i] = Analog_Fir; i += 1;
                    data[i] = LOBYTE(SampleInterval); i += 1;
                    data[i] = HIBYTE(SampleInterval); i += 1;
                    // GetBytes yields the four bytes in platform order, the same order ToInt32
                    // uses in AnalizzaCfg.
                    Array.Copy(BitConverter.GetBytes(Log_Start), 0, data, i, 4); i += 4;
                    Array.Copy(BitConverter.GetBytes(Log_End), 0, data, i, 4); i += 4;
                    data[i] = Log_Flags; i += 1;
                    data[i] = Extra_Flags; i += 1;
                    data[i] = LOBYTE(Arch2Interval); i += 1;
                    data[i] = HIBYTE(Arch2Interval); i += 1;

                    return true;
                }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
                catch { return false; }
            }
        };

        /// <summary>
        /// In-memory image of the whole block. Offsets are: header 0..5, FWRelease 6..9, text and
        /// number slots 10..192, Spare_1 193..218, TData 219..260 and Spare_2 261..287. After those
        /// come 8 digital records of 4 bytes (288..319), 4 counter records of 8 bytes (320..351)
        /// and 4 analog records of 24 bytes (352..447), 448 bytes in all.
        /// </summary>
        [Serializable]
        public class _tag_TLOGCFG
        {
            public UInt16 Size;
            public UInt16 ProgramNumber;
            /// <summary>
            /// 0x8000 is the default flag word, and FillCfg writes 0x8000 in place of a zero value.
            /// </summary>
            public UInt16 CfgFlags = 0x8000;

            /// <summary>
            /// LF_LOG_DIS_MSK combines the two channel bits into 0x03. LF_MIN_LOG_DIS has the value
            /// 0x80, and the input loops also use it as the top bit of each input's config byte to
            /// test or set.
            /// </summary>
            public const int LF_LOG_CH0_DIS   = 0x01;
            public const int LF_LOG_CH1_DIS   = 0x02;

            public const int LF_MIN_LOG_4M_EN = 0x04;	//abilita storage 4 minuti su mmc/sd (da fare in programma 64K)
            public const int LF_CTR_30M_SMS_EN = 0x08;	//abilita allarmi su contatori 30 minuti (da FW)
            public const int LF_CTR_15M_SMS_EN = 0x10;	//abilita allarmi su contatori 15 minuti (da FW)
            public const int LF_ANL_30M_SMS_EN = 0x20;	//abilita allarmi su ANL 30 minuti
            public const int LF_ANL_15M_SMS_EN = 0x40;	//abilita allarmi su ANL 15 minuti
            public const int LF_MIN_LOG_DIS = 0x80;	//abilita log dati "minimi per connessione"
            public const int LF_LOG_DIS_MSK =	(LF_LOG_CH0_DIS|LF_LOG_CH1_DIS);

            /// <summary>
            /// The constructor sizes these arrays to the width of their slot in the block; in most
            /// 17-byte slots only the first 16 bytes are copied.
            /// </summary>
            public Byte[] FWRelease;
            public Byte[] Password;
            public Byte[] CodiceIdentificativoOperatore;
            public Byte[] PIN;
            public Byte[] Spare_0;
            public Byte[] NumeroCentroOperativo;
            public Byte[] NumeroCentroOperativoDati;
            public Byte[] NumeroCentroOperativoBackUp;
            public Byte[] NumeroAusiliario1;
            public Byte[] NumeroAusiliario2;
            public Byte[] NumeroEmergenza;
            public Byte[] Spare_1;
            public _tag_TDATA TData;
            public Byte[] Spare_2;
            public _tag_DI[] DigitalInput;
            public _tag_SET_COUNTER[] Counter;
            public _tag_AI[] AnalogInput;
            public const int EF_PRECHARGE = 0x01;
            public const int EF_LECCO_MODE = 2;

            /// <summary>
            /// Sets defaults for a new configuration. AnalizzaCfg also starts from these values
            /// before it overwrites them with the parsed block.
            /// </summary>
            public _tag_TLOGCFG()
            {
                FWRelease = new byte[4];
                Password = new byte[17];
                CodiceIdentificativoOperatore = new byte[7];
                PIN = new byte[5];
                Spare_0 = new byte[16];
                NumeroCentroOperativo = new byte[17];
                NumeroCentroOperativoDati = new byte[17];
                NumeroCentroOperativoBackUp = new byte[17];
                NumeroAusiliario1 = new byte[17];
                NumeroAusiliario2 = new byte[17];
                NumeroEmergenza = new byte[17];
                Spare_1 = new byte[26];

                TData = new _tag_TDATA();

                Spare_2 = new byte[27];

                // The input sections of the block are mapped to Device.arrVar variables by
                // AnalizzaCfg and FillCfg rather than kept in these arrays.
                DigitalInput = new _tag_DI[8];
                Counter = new _tag_SET_COUNTER[4];
                AnalogInput = new _tag_AI[4];

                // Default limits and timings used when no block has been read.
                TData.NumeroMAXSMGiornalieri = 20;
                TData.NumeroMAXConnessioniRete = 10;
                TData.NumeroTentativi = 3;
                TData.IntervalloFraTentativi = 2;
                TData.IntervalloRisveglioGSM = 15;
                TData.TimeOutComunicazioneDati = 10;
                TData.MaxTempoGsmOn = 6;
                TData.SecondiAccensioneGSM = 120;
                TData.StandardComunicazione = 48;
                TData.DdpMinuteLenght = 1;
                TData.Debounce = 5;
                TData.SampleInterval = 1;
                TData.Arch2Interval = 60;
                // Default switch hours and months are March at 2 and October at 3; the day fields
                // stay 0 until checkUpdateLegSol fills them.
                TData.LegToSol_Ora = 3; TData.LegToSol_Mese = 10; TData.SolToLeg_Ora = 2; TData.SolToLeg_Mese = 3;
            }

            /// <summary>
            /// Compares the device's daylight-saving fields with March/hour 2 and October/hour 3 on
            /// the last Sundays of the current year. Because the days depend on DateTime.Now.Year,
            /// a configuration saved in an earlier year usually differs and triggers the question.
            /// </summary>
            public static void checkUpdateLegSol(ref CManager.Device Device)
            {
                     if( Device.tLogparam.TData.SolToLeg_Mese != (byte)3  || Device.tLogparam.TData.LegToSol_Mese != (byte)10 ||
                         Device.tLogparam.TData.LegToSol_Ora != (byte)3   || Device.tLogparam.TData.SolToLeg_Ora != (byte)2          ||
                         Device.tLogparam.TData.LegToSol_Giorno != dayLegToSol() || Device.tLogparam.TData.SolToLeg_Giorno!= daySolToLeg())
                     {
                          // On any answer other than Yes nothing is changed, so the same question
                          // appears on the next call.
                          if(MessageBox.Show(Properties.Resources.Aggiornare_le_date_del_cambio_, Properties.Resources.Impostazioni_DST, MessageBoxButtons.YesNo) == DialogResult.Yes)
                          {
                              Device.tLogparam.TData.LegToSol_Ora   = (byte)3; Device.tLogparam.TData.LegToSol_Mese = (byte)10; Device.tLogparam.TData.SolToLeg_Ora = (byte)2; Device.tLogparam.TData.SolToLeg_Mese = (byte)3;
                              Device.tLogparam.TData.LegToSol_Giorno = dayLegToSol();
                              Device.tLogparam.TData.SolToLeg_Giorno = daySolToLeg();
                          }
                     }
            }

            /// <summary>
            /// Day of month of October's last Sunday in the current year; daySolToLeg does the same
            /// for March.
            /// </summary>
            public static byte dayLegToSol() { return (lastSunday(new DateTime(DateTime.Now.Year, 10, 31))); }
            public static byte daySolToLeg() { return (lastSunday(new DateTime(DateTime.Now.Year, 3, 31))); }
            /// <summary>
            /// Steps back one day at a time from the given date until it reaches a Sunday, at most
            /// six steps. If October 31 is a Wednesday, it steps back three days and returns 28.
            /// Both callers start on day 31, so the result is always 25..31.
            /// </summary>
            public static byte lastSunday(DateTime n)   //determina lultima domenica del periodo
            {
                 while (n.DayOfWeek != DayOfWeek.Sunday) n = n.AddDays(-1);
                return ((byte)n.Day);
            }


            /// <summary>
            /// Parses a full block into a new _tag_TLOGCFG on the device and creates variables for
            /// the enabled inputs. It returns false on any exception, including data shorter than
            /// the offsets it reads.
            /// </summary>
            public static bool AnalizzaCfg(byte[] data, ref CManager.Device Device)
            {
                try
                {
                    int i = 0;
                    //-----------ONLINE RAI-PUT-----------
                    Device.tLogparam = new _tag_TLOGCFG();
                    // Size is kept as read and is not compared with 448.
                    Device.tLogparam.Size = BitConverter.ToUInt16(data, i); i += 2;
                    Device.tLogparam.ProgramNumber = BitConverter.ToUInt16(data, i); i += 2;
                    Device.tLogparam.CfgFlags = BitConverter.ToUInt16(data, i); i += 2;
                    Array.Copy(data, i, Device.tLogparam.FWRelease, 0, 4); i += 4;
                    // The tag text fills 16 bytes and the following slot byte is skipped. Trailing
                    // NULs are trimmed, and the offset moves from 10 to 27.
                    Device.tag = Encoding.ASCII.GetString(CUtility.SubArray(data, i, 16)).Trim('\0'); i += 17;
                    Array.Copy(data, i, Device.tLogparam.Password, 0, 16); i += 17;
                    Device.sDescrizione = Encoding.ASCII.GetString(CUtility.SubArray(data, i, 16)).Trim('\0'); i += 17;
                    Array.Copy(data, i, Device.tLogparam.CodiceIdentificativoOperatore, 0, 6); i += 7;
                    // Only 4 PIN bytes are copied, but the offset advances by the full 7-byte
                    // slot, from 68 to 75.
                    Array.Copy(data, i, Device.tLogparam.PIN, 0, 4); i += 7;
                    Array.Copy(data, i, Device.tLogparam.Spare_0, 0, 16); i += 16;
                    Array.Copy(data, i, Device.tLogparam.NumeroCentroOperativo, 0, 16); i += 17;
                    Array.Copy(data, i, Device.tLogparam.NumeroCentroOperativoDati, 0, 16); i += 17;
                    Array.Copy(data, i, Device.tLogparam.NumeroCentroOperativoBackUp, 0, 16); i += 17;
                    Array.Copy(data, i, Device.tLogparam.NumeroAusiliario1, 0, 16); i += 17;
                    Array.Copy(data, i, Device.tLogparam.NumeroAusiliario2, 0, 16); i += 17;
                    Array.Copy(data, i, Device.tLogparam.NumeroEmergenza, 0, 16); i += 17;
                    Array.Copy(data, i, Device.tLogparam.Spare_1, 0, 26); i += 26;

                    // The nested parse advances i from 219 to 261. Its failure aborts the whole
                    // parse.
                    if (!Device.tLogparam.TData.AnalizzaCfg(ref data, ref i))
                        return false;

                    // Spare_2 ends at offset 288, where the digital input records begin.
                    Array.Copy(data, i, Device.tLogparam.Spare_2, 0, 27); i += 27;

                    //IL
                    for (int k = 0; k < 8; k++)
                    {
                        // Each digital record is 4 bytes: a config byte, one byte not read here
                        // and a 16-bit delay. A variable is created only when the config byte's
                        // top bit is set.
                        if ((data[i] & (LF_MIN_LOG_DIS)) != 0)
                        {
                            // When no variable comes back, the record is skipped but i still
                            // advances below.
                            CManager.Variabile Var = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.DI, "DI" + (k + 1).ToString(), true, k, false);
                            if (Var != null)
                            {                                
                                Var.bAllarme = ((data[i] & (_tag_DI.DI_CFG_A_EN | _tag_DI.DI_CFG_R_EN)) != 0);
                                // The raw delay is multiplied by 60 when DI_CFG_FLT is set: a
                                // stored 5 becomes 300, otherwise it stays 5.
                                Var.psParamAlm.plRitardoAlmA = ((((data[i] & (_tag_DI.DI_CFG_FLT)) != 0) ? 60 : 1) * BitConverter.ToUInt16(data, i + 2));
                                // DI_CFG_ASYM makes the return delay 0; otherwise the return uses
                                // the same delay as activation.
                                Var.psParamAlm.plRitardoAlmR = ((((data[i] & (_tag_DI.DI_CFG_ASYM)) != 0) ? 0 : Var.psParamAlm.plRitardoAlmA));
                                Var.psParamAlm.DIGIT.bNC = ((data[i] & (_tag_DI.DI_CFG_SRIP)) != 0);
                            }
                        }
                        // The offset moves by the full record even for disabled inputs, keeping
                        // later records aligned.
                        i += 4;
                    }

                    //HR
                    for (int k = 0; k < 4; k++)
                    {
                        // Each counter record is 8 bytes: config, signed pulse weight, two 16-bit
                        // thresholds and a 16-bit prescaler. As with digital inputs, the top bit
                        // of the config byte decides whether a variable is made.
                        if ((data[i] & (LF_MIN_LOG_DIS)) != 0)
                        {
                            // Counter variables use addresses 970, 972, 974 and 976, the same keys
                            // FillCfg looks up.
                            CManager.Variabile Var = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.CNT, "CNT" + (k + 1).ToString(), true, 970 + k * 2, false);
                            if (Var != null)
                            { 
                                // The weight byte is read as signed, so 0xFF becomes -1.
                                Var.psParam.CNT.dPeso_Inpulso = (sbyte)data[i + 1];
                                Var.psParamAlm.FLOAT.pbAbilAlm[1] = ((data[i] & TLog._tag_SET_COUNTER.CNT_CFG_MAX) != 0);
                                Var.psParamAlm.FLOAT.pbAbilAlm[2] = ((data[i] & TLog._tag_SET_COUNTER.CNT_CFG_MIN) != 0);
                                Var.psParamAlm.FLOAT.pfSogliaAlm[1] = BitConverter.ToUInt16(data, i + 2);
                                Var.psParamAlm.FLOAT.pfSogliaAlm[2] = BitConverter.ToUInt16(data, i + 4);
                                Var.psParam.CNT.prescaler = BitConverter.ToUInt16(data, i + 6);
                                // Only the DIR bit is stored, so the value is rebuilt from k:
                                // counters 1 and 2 get B5 and counters 3 and 4 get B5 plus one, or
                                // 0 when the bit is clear.
                                Var.psParam.CNT.bandierina = ((data[i] & TLog._tag_SET_COUNTER.CNT_CFG_DIR) != 0) ? (byte)((k >> 1) + 5) : (byte)0;
                            }
                        }
                        i += 8;
                    }

                    //AI
                    for (int k = 0; k < 4; k++)
                    {
                        // Each analog record is 24 bytes. Byte 0 holds config and byte 1 the alarm
                        // enables. Bytes 2 and 3 are not read, bytes 4 and 5 hold the delay and
                        // bytes 6 to 13 hold two Int32 full-scale values. Five 16-bit count values
                        // follow.
                        if ((data[i] & (LF_MIN_LOG_DIS)) != 0)
                        {
                            CManager.Variabile Var = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "AI" + (k + 1).ToString(), true, k, false);
                            if (Var != null)
                            { 
                                // The delay is taken as a raw 16-bit value with no scaling; ASYM
                                // again forces the return delay to 0.
                                Var.psParamAlm.plRitardoAlmA = BitConverter.ToUInt16(data, i + 4);
                                Var.psParamAlm.plRitardoAlmR = ((data[i] & (TLog._tag_AI.AI_CFG_ASYM)) != 0 ? 0: Var.psParamAlm.plRitardoAlmA);
                                // Enable index 0 follows the AA bits and index 3 follows the BB
                                // bits. Either the incoming or the outgoing bit of a pair turns
                                // the index on.
                                Var.psParamAlm.FLOAT.pbAbilAlm[0] = ((data[i+1] & (_tag_AI.AI_EN_R_AA | _tag_AI.AI_EN_A_AA)) != 0);
                                Var.psParamAlm.FLOAT.pbAbilAlm[1] = ((data[i+1] & (_tag_AI.AI_EN_R_A | _tag_AI.AI_EN_A_A)) != 0);
                                Var.psParamAlm.FLOAT.pbAbilAlm[2] = ((data[i+1] & (_tag_AI.AI_EN_R_B | _tag_AI.AI_EN_A_B)) != 0);
                                Var.psParamAlm.FLOAT.pbAbilAlm[3] = ((data[i+1] & (_tag_AI.AI_EN_R_BB | _tag_AI.AI_EN_A_BB)) != 0);
                                // Any enable bit at all marks the variable as alarming.
                                Var.bAllarme = (data[i + 1] != 0);
                                Var.psParam.ANL.dFondoScala_max = BitConverter.ToInt32(data, i + 6);
                                Var.psParam.ANL.dFondoScala_min = BitConverter.ToInt32(data, i + 10);
                                // The count range is set before the thresholds below are converted
                                // with the full-scale values just read.
                                Var.psParam.ANL.plPuntiSup = _tag_AI.AI_TLOG_CSS;
                                Var.psParam.ANL.plPuntiInf = _tag_AI.AI_TLOG_CSI;
                                // Offsets 14, 16, 18 and 20 fill threshold indices 3, 2, 1 and 0.
                                // With a 20000/4000 range, stored 18432 becomes 8000.
                                Var.psParamAlm.FLOAT.pfSogliaAlm[3] = _tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 14), (long)Var.psParam.ANL.dFondoScala_max, (long)Var.psParam.ANL.dFondoScala_min);
                                Var.psParamAlm.FLOAT.pfSogliaAlm[2] = _tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 16), (long)Var.psParam.ANL.dFondoScala_max, (long)Var.psParam.ANL.dFondoScala_min);
                                Var.psParamAlm.FLOAT.pfSogliaAlm[1] = _tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 18), (long)Var.psParam.ANL.dFondoScala_max, (long)Var.psParam.ANL.dFondoScala_min);
                                Var.psParamAlm.FLOAT.pfSogliaAlm[0] = _tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 20), (long)Var.psParam.ANL.dFondoScala_max, (long)Var.psParam.ANL.dFondoScala_min);
                                // Hysteresis is converted as a width: 3584 counts over a 16000
                                // range gives 1000.
                                Var.psParamAlm.FLOAT.pfIsteresi = _tag_AI.isteresiToUI(BitConverter.ToUInt16(data, i + 22), (long)Var.psParam.ANL.dFondoScala_max, (long)Var.psParam.ANL.dFondoScala_min);
                            }
                        }
                        i += 24;
                    }
                    return true;
                }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
                catch { return false; }
            }

            /// <summary>
            /// Builds a fresh zero-filled 448-byte block, and the same length is written into its
            /// size field. Any slot the code does not write stays zero. On failure false is
            /// returned and data holds whatever was written so far.
            /// </summary>
            public static bool FillCfg(out byte[] data, CManager.Device Device)
            {
                data = new byte[448];
                try
                {
                    int i = 0;

                    //-----------RAI/PUT-ONLINE-----------
                    data[i] = LOBYTE(448); data[i + 1] = HIBYTE(448); i += 2;
                    // ProgramNumber goes out low byte first, matching the ToUInt16 read in
                    // AnalizzaCfg.
                    data[i] = LOBYTE(Device.tLogparam.ProgramNumber); data[i + 1] = HIBYTE(Device.tLogparam.ProgramNumber); i += 2;
                    // A zero flag word is replaced by 0x8000 only in the output;
                    // tLogparam.CfgFlags itself is not changed.
                    data[i] = LOBYTE((Device.tLogparam.CfgFlags == 0) ? (UInt16)0x8000 : Device.tLogparam.CfgFlags); data[i + 1] = HIBYTE((Device.tLogparam.CfgFlags == 0) ? (UInt16)0x8000 : Device.tLogparam.CfgFlags); i += 2;
                    // CopyRev keeps byte order unchanged, so this inverts the Array.Copy calls of
                    // AnalizzaCfg.
                    CopyRev(data, i, Device.tLogparam.FWRelease, 0, 4); i += 4;
                    // The text is padded with NULs to 16 characters and only 16 bytes are copied,
                    // so longer text is cut. The 17th slot byte stays zero.
                    CopyRev(data, i, Encoding.ASCII.GetBytes(Device.tag.PadRight(16, '\0')), 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.Password, 0, 16); i += 17;
                    CopyRev(data, i, Encoding.ASCII.GetBytes(Device.sDescrizione.PadRight(16, '\0')), 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.CodiceIdentificativoOperatore, 0, 6); i += 7;
                    // The PIN slot gets 4 bytes and its other 3 bytes stay zero.
                    CopyRev(data, i, Device.tLogparam.PIN, 0, 4); i += 7;
                    CopyRev(data, i, Device.tLogparam.Spare_0, 0, 16); i += 16;
                    CopyRev(data, i, Device.tLogparam.NumeroCentroOperativo, 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.NumeroCentroOperativoDati, 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.NumeroCentroOperativoBackUp, 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.NumeroAusiliario1, 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.NumeroAusiliario2, 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.NumeroEmergenza, 0, 16); i += 17;
                    CopyRev(data, i, Device.tLogparam.Spare_1, 0, 26); i += 26;

                    // The nested writer fills offsets 219..260 and advances i to 261.
                    if (!Device.tLogparam.TData.FillCfg(ref data, ref i))
                        return false;

                    CopyRev(data, i, Device.tLogparam.Spare_2, 0, 27); i += 27;

                    for (int k = 0; k < 8; k++)
                    {
                        // A digital input with no matching variable leaves its 4 bytes zero. Its
                        // top bit is then clear, so the next parse creates no variable for it.
                        CManager.Variabile var = Device.arrVar.retExistVar_deprec(CMappatore.AREA.IS, k);
                        if (var != null)
                        {
                            // The enable bit is always set. The alarm flag sets both A_EN and
                            // R_EN, and bNC sets SRIP. A zero return delay sets ASYM, and a delay
                            // above 65535 sets FLT.
                            data[i] = (byte)(TLog._tag_DI.DI_CFG_EN | (var.bAllarme ? (TLog._tag_DI.DI_CFG_A_EN | TLog._tag_DI.DI_CFG_R_EN) : 0) | (var.psParamAlm.DIGIT.bNC ? TLog._tag_DI.DI_CFG_SRIP : 0) | (var.psParamAlm.plRitardoAlmR == 0 ? TLog._tag_DI.DI_CFG_ASYM : 0) | (var.psParamAlm.plRitardoAlmA > 0xffff ? TLog._tag_DI.DI_CFG_FLT : 0));					//配置
                            // Delays above 65535 are stored divided by 60, and the integer
                            // division loses the remainder. 120000 becomes 2000 and reads back as
                            // 120000, but 100000 becomes 1666 and reads back as 99960.
                            data[i + 2] = LOBYTE((UInt16)((var.psParamAlm.plRitardoAlmA > 0xffff) ? var.psParamAlm.plRitardoAlmA / 60 : var.psParamAlm.plRitardoAlmA)); data[i + 3] = HIBYTE((UInt16)((var.psParamAlm.plRitardoAlmA > 0xffff) ? var.psParamAlm.plRitardoAlmA / 60 : var.psParamAlm.plRitardoAlmA));      //filtro a 16bit (ms)
                        }
                        i += 4;
                    }

                    for (int k = 0; k < 4; k++)
                    {
                        CManager.Variabile var = Device.arrVar.retExistVar_deprec(CMappatore.AREA.IR, 970 + k * 2);
                        if (var != null)
                        {
                            // The top bit is always set so AnalizzaCfg recreates the counter; any
                            // non-zero bandierina sets DIR.
                            data[i] = (byte)(LF_MIN_LOG_DIS | (var.psParamAlm.FLOAT.pbAbilAlm[1] ? TLog._tag_SET_COUNTER.CNT_CFG_MAX : 0) | (var.psParamAlm.FLOAT.pbAbilAlm[2] ? TLog._tag_SET_COUNTER.CNT_CFG_MIN : 0) | (var.psParam.CNT.bandierina > 0 ? TLog._tag_SET_COUNTER.CNT_CFG_DIR : 0));					//配置
                            // A weight outside -128..127 makes the checked conversion throw
                            // OverflowException. The catch below then returns false.
                            data[i + 1] = (byte)checked((sbyte)(int)var.psParam.CNT.dPeso_Inpulso);
                            data[i + 2] = LOBYTE((UInt16)var.psParamAlm.FLOAT.pfSogliaAlm[1]); data[i + 3] = HIBYTE((UInt16)var.psParamAlm.FLOAT.pfSogliaAlm[1]);
                            data[i + 4] = LOBYTE((UInt16)var.psParamAlm.FLOAT.pfSogliaAlm[2]); data[i + 5] = HIBYTE((UInt16)var.psParamAlm.FLOAT.pfSogliaAlm[2]);
                            data[i + 6] = LOBYTE((UInt16)var.psParam.CNT.prescaler); data[i + 7] = HIBYTE((UInt16)var.psParam.CNT.prescaler);
                        }
                        i += 8;
                    }//endfor k<4

                    // Analog records are looked up by area HR and index k; a missing variable
                    // leaves its 24 bytes zero.
                    for (int k = 0; k < 4; k++)
                    {
                        CManager.Variabile var = Device.arrVar.retExistVar_deprec(CMappatore.AREA.HR, k);
                        if (var != null)
                        {
                            // The top bit marks the input enabled, and a zero return delay sets
                            // ASYM, the reverse of the read.
                            data[i] = (byte)(LF_MIN_LOG_DIS | (var.psParamAlm.plRitardoAlmR == 0 ? TLog._tag_AI.AI_CFG_ASYM : 0));          //配置
                            // Each enabled index sets both its incoming and outgoing bits: indices
                            // 0 and 3 give 0x88 | 0x11 = 0x99.
                            data[i + 1] = (byte)(((var.psParamAlm.FLOAT.pbAbilAlm[0]) ? (TLog._tag_AI.AI_EN_R_AA | TLog._tag_AI.AI_EN_A_AA) : 0) | ((var.psParamAlm.FLOAT.pbAbilAlm[1]) ? (TLog._tag_AI.AI_EN_R_A | TLog._tag_AI.AI_EN_A_A) : 0) | ((var.psParamAlm.FLOAT.pbAbilAlm[2]) ? (TLog._tag_AI.AI_EN_R_B | TLog._tag_AI.AI_EN_A_B) : 0) | ((var.psParamAlm.FLOAT.pbAbilAlm[3]) ? (TLog._tag_AI.AI_EN_R_BB | TLog._tag_AI.AI_EN_A_BB) : 0));          //允许报警
                            // The delay is written as Int16 but read back as UInt16, so the bit
                            // pattern of 0..65535 survives: 40000 is stored as 0x9C40 and reads
                            // back as 40000.
                            Array.Copy(BitConverter.GetBytes((Int16)var.psParamAlm.plRitardoAlmA), 0, data, i + 4, 2);         //滤波16位 ms
                            Array.Copy(BitConverter.GetBytes((Int32)var.psParam.ANL.dFondoScala_max), 0, data, i + 6, 4);           //电流最大值
                            Array.Copy(BitConverter.GetBytes((Int32)var.psParam.ANL.dFondoScala_min), 0, data, i + 10, 4);          //最小电流
                            // The variable's count range is overwritten here as a side effect of
                            // building the block.
                            var.psParam.ANL.plPuntiSup = _tag_AI.AI_TLOG_CSS;
                            var.psParam.ANL.plPuntiInf = _tag_AI.AI_TLOG_CSI;
                            //缩放和范围
                            Array.Copy(BitConverter.GetBytes(_tag_AI.UItoPunti(var.psParamAlm.FLOAT.pfSogliaAlm[3], (long)var.psParam.ANL.dFondoScala_max, (long)var.psParam.ANL.dFondoScala_min)), 0, data, i + 14, 2);
                            // Thresholds go in reverse index order, so index 3 sits at offset 14
                            // and index 0 at offset 20, where AnalizzaCfg reads them back.
                            Array.Copy(BitConverter.GetBytes(_tag_AI.UItoPunti(var.psParamAlm.FLOAT.pfSogliaAlm[2], (long)var.psParam.ANL.dFondoScala_max, (long)var.psParam.ANL.dFondoScala_min)), 0, data, i + 16, 2);
                            Array.Copy(BitConverter.GetBytes(_tag_AI.UItoPunti(var.psParamAlm.FLOAT.pfSogliaAlm[1], (long)var.psParam.ANL.dFondoScala_max, (long)var.psParam.ANL.dFondoScala_min)), 0, data, i + 18, 2);
                            Array.Copy(BitConverter.GetBytes(_tag_AI.UItoPunti(var.psParamAlm.FLOAT.pfSogliaAlm[0], (long)var.psParam.ANL.dFondoScala_max, (long)var.psParam.ANL.dFondoScala_min)), 0, data, i + 20, 2);
                            // Hysteresis is scaled as a width with no 4096 offset, matching
                            // isteresiToUI.
                            Array.Copy(BitConverter.GetBytes(_tag_AI.UItoisteresi(var.psParamAlm.FLOAT.pfIsteresi, (long)var.psParam.ANL.dFondoScala_max, (long)var.psParam.ANL.dFondoScala_min)), 0, data, i + 22, 2);
                        }
                        i += 24;
                    }
                    return true;
                }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
                catch { return false; }
            }

            /// <summary>
            /// Copies len bytes in their original order from b at ib into a at ia. A source shorter
            /// than len is first replaced locally by CUtility.Redim(b, len), and the caller's array
            /// reference is not changed.
            /// </summary>
            public static void CopyRev(Byte[] a, int ia, Byte[] b, int ib, int len)
            {
                if (b.Length < len)
                {
                    b = (byte[])CUtility.Redim(b, len);
                }
                Array.Copy(b, ib, a, ia, len);
            }

            /// <summary>
            /// Builds a new instance and copies each field into it. Array.Copy needs each source
            /// array to be no longer than the array the constructor allocated. TData is copied
            /// through its own clone.
            /// </summary>
            public _tag_TLOGCFG clone()
            {
                _tag_TLOGCFG tmp = new _tag_TLOGCFG();
                tmp.Size = Size;
                tmp.ProgramNumber = ProgramNumber;
                tmp.CfgFlags = CfgFlags;
                Array.Copy(FWRelease, tmp.FWRelease, FWRelease.Length);
                Array.Copy(Password, tmp.Password, Password.Length);
                Array.Copy(CodiceIdentificativoOperatore, tmp.CodiceIdentificativoOperatore, CodiceIdentificativoOperatore.Length);
                Array.Copy(PIN, tmp.PIN, PIN.Length);
                tmp.PIN = (byte[])PIN.Clone();
                Array.Copy(Spare_0, tmp.Spare_0, Spare_0.Length);
                Array.Copy(NumeroCentroOperativo, tmp.NumeroCentroOperativo, NumeroCentroOperativo.Length);
                Array.Copy(NumeroCentroOperativoDati, tmp.NumeroCentroOperativoDati, NumeroCentroOperativoDati.Length);
                Array.Copy(NumeroCentroOperativoBackUp, tmp.NumeroCentroOperativoBackUp, NumeroCentroOperativoBackUp.Length);
                Array.Copy(NumeroAusiliario1, tmp.NumeroAusiliario1, NumeroAusiliario1.Length);
                Array.Copy(NumeroAusiliario2, tmp.NumeroAusiliario2, NumeroAusiliario2.Length);
                Array.Copy(NumeroEmergenza, tmp.NumeroEmergenza, NumeroEmergenza.Length);
                Array.Copy(Spare_1, tmp.Spare_1, Spare_1.Length);
                tmp.TData = TData.clone();
                Array.Copy(Spare_2, tmp.Spare_2, Spare_2.Length);
                // The input arrays hold structs, so Array.Copy copies their values into the new
                // arrays.
                Array.Copy(DigitalInput, tmp.DigitalInput, DigitalInput.Length);
                Array.Copy(Counter, tmp.Counter, Counter.Length);
                Array.Copy(AnalogInput, tmp.AnalogInput, AnalogInput.Length);
                
                return tmp;
            }
        };

        /// <summary>
        /// An event record is 16 bytes: a 4-byte TimeStamp, a 1-byte Type and 11 data bytes.
        /// </summary>
        [Serializable]
        public class _tag_EVENT
        {
            public const int DIMEVENT = 16;

            public Int32 TimeStamp;
            public Byte Type;
            public Byte[] Data = new byte[11];		//max 11

            /// <summary>
            /// Has the same bit value, 0x8000, as the default CfgFlags word.
            /// </summary>
            public const int CFLG_PW_DISABLE = 0x8000;
            public const int EVT_DIG_ALARM = 1;
            public const int EVT_CTR_ALARM = 2;
            public const int EVT_ANL_ALARM = 3;
            public const int EVT_BOOT = 10;
            public const int EVT_PULS = 11;
            public const int EVT_LOGIN = 16;
            public const int EVT_TIME_SET = 17;
            public const int EVT_CONFIG = 18;
            public const int EVT_PRESET_CTR = 19;
            public const int EVT_REMOTE_CLOSE = 20;
            public const int EVT_STATS_RESET = 21;
            public const int EVT_FWDL_CLOSE = 22;
            public const int EVT_CAMPAGNA_RST = 23;
            public const int EVT_CAMPAGNA_RST_END = 24;
            public const int EVT_CAMPAGNA_STR = 25;
            public const int EVT_CAMPAGNA_END = 26;
            public const int EVT_GSM_INIT_ERR = 32;
            public const int EVT_GSM_REG_ERR = 33;
            public const int EVT_GSM_PIN_ERR = 34;
            public const int EVT_SMS_LIMIT = 40;
            public const int EVT_DIAL_LIMIT = 41;
            public const int EVT_SOL_TO_LEG = 42;
            public const int EVT_LEG_TO_SOL = 43;
            public const int EVT_ACE_TRIM = 47;
            public const int EVT_GSM_DIAL = 48;
            public const int EVT_GSM_CONNECT = 49;
            public const int EVT_SMS_TX = 50;
            public const int EVT_SMS_RX = 51;
            public const int EVT_SMS_ACCEPTED = 52;
            public const int EVT_FTP_ACCESS = 56;
            public const int EVT_SMS_PRG_EXEC = 63;
        }

        /// <summary>
        /// Bits of a digital record's config byte, combined by FillCfg and tested by AnalizzaCfg.
        /// </summary>
        [Serializable]
        public struct _tag_DI
        {
            public const int DI_CFG_EN = 0x80;	//abilitazioni
            public const int DI_CFG_A_EN = 0x40;	//entrata in allarme
            public const int DI_CFG_R_EN = 0x20;	//ritorno a valore normale
            public const int DI_CFG_SRIP = 0x10;	//allarme su dis
            public const int DI_CFG_FLT = 0x8;	    //filtro da usare CRITICO
            public const int DI_CFG_ASYM = 0x4;	//rientri a valore diverso
            public const int DI_CFG_ALL = 0x2;	    //allarme tabellato/allarme parlante
            public const int DI_CFG_ACT = 0x1;	    //azione/non azione
        };

        /// <summary>
        /// Bits of a counter record's config byte; the parse and build code read the record by
        /// offset, not through these fields.
        /// </summary>
        [Serializable]
        public struct _tag_SET_COUNTER
        {
            public byte Cfg;
            public SByte Fm;
            public UInt16 SglMin;
            public UInt16 SglMax;
            public UInt16 Kflow; //Slot 4=On L/h | 5=Off L/h | 6=On L/M | 7=Off L/M

            public const int KFLOW_MUL = 100;	//Slot 4=On L/h | 5=Off L/h | 6=On L/LM | 7=Off L/LM //seconda versione


            public const int CNT_CFG_EN = 0x80;	//abilitato al conteggio
            public const int CNT_CFG_MAX = 0x40;	//abilita allarmi in ingresso: (CURRENT) > SUP
            public const int CNT_CFG_MIN = 0x20;	//abilita allarmi in ingresso: (CURRENT) < INF
            public const int CNT_CFG_DIR = 0x10;	//abilita statistiche orarie in maschera
            public const int CNT_CFG_ALL = 0x2;		//allarme tabellato/allarme parlante (CNT/TLogger4)		
            /// <summary>
            /// SET_MASK is 0xF0, the four high settings bits; ACT_MASK is 0x02.
            /// </summary>
            public const int CNT_CFG_SET_MASK = (CNT_CFG_EN | CNT_CFG_MAX | CNT_CFG_MIN | CNT_CFG_DIR);
            public const int CNT_CFG_ACT_MASK = CNT_CFG_ALL;	

        };
    }
}
