/*
 * Converts a data logger's 448-byte binary configuration image to and from the application's
 * device model. It also holds the logger's constant tables and the small structs that describe its
 * counters, events and channels. _tag_TLOGCFG.AnalizzaCfg walks the image with a running offset:
 * it copies the header and number blocks, hands a 42-byte timing block to _tag_TDATA.AnalizzaCfg,
 * and turns each enabled digital, counter and analog block into a variable on the device. FillCfg
 * rebuilds the image in the same slot order from those variables. Analog thresholds pass through
 * the _tag_AI point/unit conversions on both paths, and the parse and build methods turn any
 * exception into a false return.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Deployment;

namespace Configuratore
{
	/// <summary>
	/// Container for the logger constants and the nested configuration types; the parsing, building
	/// and date helpers used here are static or belong to nested types, so none of them needs a
	/// TLog instance.
	/// </summary>
	[Serializable()]
	public class TLog {
		
		#region Fields

		public const int TLOG = 4;
		/// <summary>
		/// Size of the error-counter table; every EC_ index below is under 32, and some slots, such
		/// as 7 and 11 to 15, have no named constant.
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
		/// Size of the life-counter table; its eight slots are each named by one LC_ index from 0
		/// to 7.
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
		private string m_Identifier;
		private ushort m_UserID;
		private static uint m_DemoExpirationTimer;
		private static int m_bDemoExpired;
		
		#endregion
		
		#region Ctors
		
		public TLog() {
		}

		#endregion
		
		#region Structs
		/// <summary>
		/// Analog channel description whose field order matches the 24-byte analog block: Cfg +0,
		/// AllEn +1, Um +2, Pos +3, Filter +4, Css +6, Csi +10, Soglia_BB to Soglia_AA at +14 to
		/// +20 and Isteresi at +22. Css and Csi take four bytes in the image although they are
		/// Int64 here. The static helpers map raw points onto engineering units between CSI and
		/// CSS.
		/// </summary>
		[System.Serializable()]
		public struct _tag_AI {
			public const int AI_CFG_EN = 0x80;
			public const int AI_CFG_FLT = 0x40;
			public const int AI_CFG_ASYM = 0x20;
			public const int AI_CFG_S_AA = 0x8;
			public const int AI_CFG_S_A = 0x4;
			public const int AI_CFG_S_B = 0x2;
			public const int AI_CFG_S_BB = 0x1;
			public const int AI_EN_R_AA = 0x80;
			public const int AI_EN_R_A = 0x40;
			public const int AI_EN_R_B = 0x20;
			public const int AI_EN_R_BB = 0x10;
			public const int AI_EN_A_AA = 0x8;
			public const int AI_EN_A_A = 0x4;
			public const int AI_EN_A_B = 0x2;
			public const int AI_EN_A_BB = 0x1;
			/// <summary>
			/// Raw point range: 0x1000 (4096) maps to CSI and 0xF000 (61440) to CSS, a span of
			/// 57344 points that all four conversion helpers use.
			/// </summary>
			public const int AI_TLOG_CSI = 0x1000;
			public const int AI_TLOG_CSS = 0xf000;
			/// <summary>
			/// The set mask 0xe0 covers the EN, FLT and ASYM bits; the action mask 0xf covers the
			/// four S_ bits.
			/// </summary>
			public const int AI_CFG_SET_MASK = 0xe0;
			public const int AI_CFG_ACT_MASK = 0xf;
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

			#region Functions
			/// <summary>
			/// Linear map from points to units, computed in Int64 with integer division that
			/// truncates. Example with CSS 1000 and CSI 0: (32768 - 4096) * 1000 / 57344 = 500.
			/// Points below 4096 give a value below CSI.
			/// </summary>
			public static Int64 puntiToUI(ushort punti, Int64 CSS, Int64 CSI) {
				return ((punti - AI_TLOG_CSI) * (CSS - CSI))/(AI_TLOG_CSS - AI_TLOG_CSI) + CSI;
			}
			/// <summary>
			/// Scales a hysteresis width without the 0x1000 offset, because a width is a difference
			/// and not a position. Example with a range of 1000: 8192 * 1000 / 57344 = 142.86,
			/// truncated to 142.
			/// </summary>
			public static Int64 isteresiToUI(ushort punti, Int64 CSS, Int64 CSI) {
				return (punti * (CSS - CSI))/(AI_TLOG_CSS - AI_TLOG_CSI);
			}
			/// <summary>
			/// Inverse of puntiToUI, computed in double and then cut to Int32 and, unchecked, to
			/// Int16. Example: 500 over 0..1000 gives 500 * 57344 / 1000 + 4096 = 32768, which
			/// wraps to -32768. Its two bytes are the same as ushort 0x8000, so reading them back
			/// with ToUInt16 and puntiToUI returns 500.
			/// </summary>
			public static Int16 UItoPunti(double value, Int64 CSS, Int64 CSI) {
				return unchecked((Int16)(Int32)((((double)value - CSI) * (AI_TLOG_CSS - AI_TLOG_CSI))/(CSS-CSI) + AI_TLOG_CSI));
			}
			/// <summary>
			/// Inverse of isteresiToUI without the offset. Truncation loses precision on a round
			/// trip: 142 over a range of 1000 gives 8142, and that reads back as 142 rather than
			/// the 8192 it may have come from.
			/// </summary>
			public static Int16 UItoisteresi(double value, Int64 CSS, Int64 CSI) {
				return (Int16)(((double)value * (AI_TLOG_CSS - AI_TLOG_CSI))/(CSS-CSI));
			}
			#endregion
		}
		/// <summary>
		/// Timing, GSM and logging parameters exchanged as one 42-byte block. Byte fields take one
		/// byte, ushort fields two, and Log_Start and Log_End four each, all in declaration order.
		/// </summary>
		[System.Serializable()]
		public struct _tag_TDATA {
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
			public ushort SecondiAccensioneGSM;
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
			public byte Analog_Fir;
			public ushort SampleInterval;
			public int Log_Start;
			public int Log_End;
			public byte Log_Flags;
			public byte Extra_Flags;
			public ushort Arch2Interval;

			#region Functions
			/// <summary>
			/// Returns a field-by-field copy; the struct holds only value fields, so the copy
			/// shares nothing with the source.
			/// </summary>
			public TLog._tag_TDATA clone() {
				return new TLog._tag_TDATA() {
					OraInizioGiornoFiscale = this.OraInizioGiornoFiscale,
					MinutiInizioGiornoFiscale = this.MinutiInizioGiornoFiscale,
					OraScaricoDati = this.OraScaricoDati,
					MinutiScaricoDati = this.MinutiScaricoDati,
					GiornoCollegamentoLOG = this.GiornoCollegamentoLOG,
					OraCollegamentoLOG = this.OraCollegamentoLOG,
					MinutoCollegamentoLOG = this.MinutoCollegamentoLOG,
					NumeroMAXSMGiornalieri = this.NumeroMAXSMGiornalieri,
					NumeroMAXConnessioniRete = this.NumeroMAXConnessioniRete,
					NumeroTentativi = this.NumeroTentativi,
					IntervalloFraTentativi = this.IntervalloFraTentativi,
					IntervalloRisveglioGSM = this.IntervalloRisveglioGSM,
					TimeOutComunicazioneDati = this.TimeOutComunicazioneDati,
					MaxTempoGsmOn = this.MaxTempoGsmOn,
					SecondiAccensioneGSM = this.SecondiAccensioneGSM,
					StandardComunicazione = this.StandardComunicazione,
					IntervalloComunicazione = this.IntervalloComunicazione,
					DdpMinuteLenght = this.DdpMinuteLenght,
					PostAlarmExtraGsmOn = this.PostAlarmExtraGsmOn,
					SolToLeg_Mese = this.SolToLeg_Mese,
					SolToLeg_Giorno = this.SolToLeg_Giorno,
					SolToLeg_Ora = this.SolToLeg_Ora,
					LegToSol_Mese = this.LegToSol_Mese,
					LegToSol_Giorno = this.LegToSol_Giorno,
					LegToSol_Ora = this.LegToSol_Ora,
					Debounce = this.Debounce,
					Analog_Fir = this.Analog_Fir,
					SampleInterval = this.SampleInterval,
					Log_Start = this.Log_Start,
					Log_End = this.Log_End,
					Log_Flags = this.Log_Flags,
					Extra_Flags = this.Extra_Flags,
					Arch2Interval = Arch2Interval,
				};
			}
			/// <summary>
			/// Reads the 42-byte block that starts at data[i], in declaration order, and leaves i
			/// just past it so the caller can continue with the next block. If the buffer is too
			/// short, an index or BitConverter call throws and the method returns false. Fields
			/// read before the failure keep their new values, and i stays at the start of the
			/// failed read.
			/// </summary>
			public bool AnalizzaCfg(ref byte[] data, ref int i) {
				try {
					OraInizioGiornoFiscale = data[i]; i++;
					MinutiInizioGiornoFiscale = data[i]; i++;
					OraScaricoDati = data[i]; i++;
					MinutiScaricoDati = data[i]; i++;
					GiornoCollegamentoLOG = data[i]; i++;
					OraCollegamentoLOG = data[i]; i++;
					MinutoCollegamentoLOG = data[i]; i++;                                                                
					NumeroMAXSMGiornalieri = data[i]; i++;
					NumeroMAXConnessioniRete = data[i]; i++;
					NumeroTentativi = data[i]; i++;
					IntervalloFraTentativi = data[i]; i++;
					IntervalloRisveglioGSM = data[i]; i++;
					TimeOutComunicazioneDati = data[i]; i++;
					MaxTempoGsmOn = data[i]; i++;
					SecondiAccensioneGSM = BitConverter.ToUInt16(data, i); i += (2);
					StandardComunicazione = data[i]; i++;
					IntervalloComunicazione = data[i]; i++;
					DdpMinuteLenght = data[i]; i++;
					PostAlarmExtraGsmOn = data[i]; i++;                             
					SolToLeg_Mese = data[i]; i++;
					SolToLeg_Giorno = data[i]; i++;
					SolToLeg_Ora = data[i]; i++;					
					LegToSol_Mese = data[i]; i++;
					LegToSol_Giorno = data[i]; i++;
					LegToSol_Ora = data[i]; i++;					
					Debounce = data[i]; i++;
					Analog_Fir = data[i]; i++;
					SampleInterval = BitConverter.ToUInt16(data, i); i += (2);
					// Log_Start and Log_End are read as four-byte Int32 values, which is why i
					// moves by 4.
					Log_Start = BitConverter.ToInt32(data, i); i += (4);
					Log_End = BitConverter.ToInt32(data, i); i += (4);
					Log_Flags = data[i]; i++;
					Extra_Flags = data[i]; i++;
					Arch2Interval = BitConverter.ToUInt16(data, i); i += (2);
					return true;
				}catch{
					return false;
				}
			}
			/// <summary>
			/// Writes the same 42 bytes, in the same order, that AnalizzaCfg reads, advancing i
			/// past them. Each 16-bit field fills two slots through CTLogLayer.LOBYTE and then
			/// HIBYTE, and the reader takes those same two slots with BitConverter.ToUInt16. A
			/// buffer with fewer than 42 bytes left makes the method return false after a partial
			/// write.
			/// </summary>
			public bool FillCfg(ref byte[] data, ref int i) {
				try {
					data[i] = OraInizioGiornoFiscale; i++;
					data[i] = MinutiInizioGiornoFiscale; i++;
					data[i] = OraScaricoDati; i++;
					data[i] = MinutiScaricoDati; i++;
					data[i] = GiornoCollegamentoLOG; i++;
					data[i] = OraCollegamentoLOG; i++;
					data[i] = MinutoCollegamentoLOG; i++;       
					data[i] = NumeroMAXSMGiornalieri; i++;
					data[i] = NumeroMAXConnessioniRete; i++;
					data[i] = NumeroTentativi; i++;
					data[i] = IntervalloFraTentativi; i++;
					data[i] = IntervalloRisveglioGSM; i++;
					data[i] = TimeOutComunicazioneDati; i++;
					data[i] = MaxTempoGsmOn; i++;
					data[i] = CTLogLayer.LOBYTE(SecondiAccensioneGSM); i++;
					data[i] = CTLogLayer.HIBYTE(SecondiAccensioneGSM); i++;
					data[i] = StandardComunicazione; i++;
					data[i] = IntervalloComunicazione; i++;
					data[i] = DdpMinuteLenght; i++;
					data[i] = PostAlarmExtraGsmOn; i++;
					data[i] = SolToLeg_Mese; i++;
					data[i] = SolToLeg_Giorno; i++;
					data[i] = SolToLeg_Ora; i++;
					data[i] = LegToSol_Mese; i++;
					data[i] = LegToSol_Giorno; i++;
					data[i] = LegToSol_Ora; i++;
					data[i] = Debounce; i++;
					data[i] = Analog_Fir; i++;
					data[i] = CTLogLayer.LOBYTE(SampleInterval); i++;
					data[i] = CTLogLayer.HIBYTE(SampleInterval); i++;
					// The Int32 fields use BitConverter.GetBytes, matching the
					// BitConverter.ToInt32 calls in the reader.
					Array.Copy(BitConverter.GetBytes(Log_Start), 0, data, i, 4); i += 4;
					Array.Copy(BitConverter.GetBytes(Log_End), 0, data, i, 4); i += 4;
					data[i] = Log_Flags; i++;
					data[i] = Extra_Flags; i++;
					data[i] = CTLogLayer.LOBYTE(Arch2Interval); i++;
					data[i] = CTLogLayer.HIBYTE(Arch2Interval); i++;
					return true;
				}catch{
					return false;
				}
			}
			#endregion
		}
		/// <summary>
		/// In-memory form of the logger configuration. The byte arrays hold raw operator, PIN and
		/// number fields, while the tag and description live on the device as text. AnalizzaCfg
		/// does not fill the channel arrays and FillCfg does not read them; channel settings live
		/// in the device's variables.
		/// </summary>
		[System.Serializable()]
		public class _tag_TLOGCFG {
			public const int LF_LOG_CH0_DIS = 0x1;
			public const int LF_LOG_CH1_DIS = 0x2;
			public const int LF_MIN_LOG_4M_EN = 0x4;
			public const int LF_CTR_30M_SMS_EN = 0x8;
			public const int LF_CTR_15M_SMS_EN = 0x10;
			public const int LF_ANL_30M_SMS_EN = 0x20;
			public const int LF_ANL_15M_SMS_EN = 0x40;
			/// <summary>
			/// 0x80 in byte 0 of each digital, counter and analog block marks the channel as
			/// present. The parser creates a variable only when the bit is set, and the builder
			/// sets it for every variable it finds.
			/// </summary>
			public const int LF_MIN_LOG_DIS = 0x80;
			public const int LF_LOG_DIS_MSK = 0x3;
			public const int EF_PRECHARGE = 0x1;
			public const int EF_LECCO_MODE = 0x2;
			public ushort Size;
			public ushort ProgramNumber;
			/// <summary>
			/// Default 0x8000; FillCfg also sends 0x8000 whenever CfgFlags is 0.
			/// </summary>
			public ushort CfgFlags = 0x8000;
			public byte[] FWRelease;
			public byte[] Password;
			public byte[] CodiceIdentificativoOperatore;
			public byte[] PIN;
			public byte[] Spare_0;
			public byte[] NumeroCentroOperativo;
			public byte[] NumeroCentroOperativoDati;
			public byte[] NumeroCentroOperativoBackUp;
			public byte[] NumeroAusiliario1;
			public byte[] NumeroAusiliario2;
			public byte[] NumeroEmergenza;
			public byte[] Spare_1;
			public TLog._tag_TDATA TData;
			public byte[] Spare_2;
			public TLog._tag_DI[] DigitalInput;
			public TLog._tag_SET_COUNTER[] Counter;
			public TLog._tag_AI[] AnalogInput;

			/// <summary>
			/// Allocates every array so that parsing and cloning can copy into it. Text and number
			/// fields get 17 bytes while 16 are exchanged, PIN gets 5 for 4 exchanged, and the
			/// operator code 7 for 6.
			/// </summary>
			public _tag_TLOGCFG() {
				this.FWRelease = new byte[4];
				this.Password = new byte[17];
				this.CodiceIdentificativoOperatore = new byte[7];
				this.PIN = new byte[5];
				this.Spare_0 = new byte[16];
				this.NumeroCentroOperativo = new byte[17];
				this.NumeroCentroOperativoDati = new byte[17];
				this.NumeroCentroOperativoBackUp = new byte[17];
				this.NumeroAusiliario1 = new byte[17];
				this.NumeroAusiliario2 = new byte[17];
				this.NumeroEmergenza = new byte[17];
				this.Spare_1 = new byte[26];

				this.TData = new TLog._tag_TDATA();
				this.Spare_2 = new byte[27];
				this.DigitalInput = new TLog._tag_DI[8];
				this.Counter = new TLog._tag_SET_COUNTER[4];
				this.AnalogInput = new TLog._tag_AI[4];
				
				// These defaults only matter for configurations built from scratch, because
				// AnalizzaCfg overwrites every TData field from the image right after
				// construction.
				this.TData.NumeroMAXSMGiornalieri = 20;
				this.TData.NumeroMAXConnessioniRete = 10;
				this.TData.NumeroTentativi = 3;
				this.TData.IntervalloFraTentativi = 2;
				this.TData.IntervalloRisveglioGSM = 15;
				this.TData.TimeOutComunicazioneDati = 10;
				this.TData.MaxTempoGsmOn = 6;
				this.TData.SecondiAccensioneGSM = 120;
				this.TData.StandardComunicazione = 0x30;      /* CLIP + SMS */
				this.TData.DdpMinuteLenght = 60;
				this.TData.Debounce = 5;
				this.TData.SampleInterval = 1;
				this.TData.Arch2Interval = 60;
				// The months and hours match what checkUpdateLegSol enforces. The day fields stay
				// 0, which never equals a computed last Sunday, so a new configuration triggers
				// the update prompt.
				this.TData.LegToSol_Ora = 3;
				this.TData.LegToSol_Mese = 10;
				this.TData.SolToLeg_Ora = 2;				
				this.TData.SolToLeg_Mese = 3;				
			}
			#region Functions
			/// <summary>
			/// Compares the stored daylight-saving change with March at 2 and October at 3 on this
			/// year's last Sundays, and asks the user about any difference. The computed days
			/// depend on the current year, so days that matched one year differ the next and the
			/// prompt returns. Device is passed by ref so the accepted values are written to the
			/// caller's device.
			/// </summary>
			public static void checkUpdateLegSol(ref CManager.Device Device) {
				if (Device.tLogparam.TData.SolToLeg_Mese != 3
					|| Device.tLogparam.TData.LegToSol_Mese != 10
					|| Device.tLogparam.TData.LegToSol_Ora != 3
					|| Device.tLogparam.TData.SolToLeg_Ora != 2
					|| Device.tLogparam.TData.LegToSol_Giorno != dayLegToSol()
					|| Device.tLogparam.TData.SolToLeg_Giorno != daySolToLeg()) {
					// Nothing changes unless the user answers Yes; then all six fields are
					// rewritten, including those that already matched.
					if (MessageBox.Show(Properties.Resources.Aggiornare_le_date_del_cambio_, Properties.Resources.Impostazioni_DST, MessageBoxButtons.YesNo) == DialogResult.Yes) {
						Device.tLogparam.TData.LegToSol_Ora = 3;
						Device.tLogparam.TData.LegToSol_Mese = 10;
						Device.tLogparam.TData.SolToLeg_Ora = 2;
						Device.tLogparam.TData.SolToLeg_Mese = 3;
						Device.tLogparam.TData.LegToSol_Giorno = dayLegToSol();
						Device.tLogparam.TData.SolToLeg_Giorno = daySolToLeg();
					}
				}
			}
			/// <summary>
			/// Day of the month of the last Sunday in October of the current year.
			/// </summary>
			public static byte dayLegToSol() {
				DateTime n  = new DateTime(DateTime.Now.Year, 10, 31);
				return lastSunday(n);
			}
			/// <summary>
			/// Day of the month of the last Sunday in March of the current year.
			/// </summary>
			public static byte daySolToLeg() {
				DateTime n = new DateTime(DateTime.Now.Year, 3, 31);
				return lastSunday(n);
			}
			/// <summary>
			/// Steps back one day at a time until a Sunday is reached, at most six steps. If the
			/// 31st is a Wednesday, three steps give the 28th, so a 31-day month always yields 25
			/// to 31.
			/// </summary>
			public static byte lastSunday(DateTime n) {
				while (n.DayOfWeek != DayOfWeek.Sunday) {
					n = n.AddDays(-1);
				}				
				return (byte)n.Day;
			}
			/// <summary>
			/// Parses an image from offset 0 into a new _tag_TLOGCFG that replaces
			/// Device.tLogparam. Slots can be wider than the bytes copied, such as 17 for 16, so
			/// the offset reaches 219 before the timing block and 261 after it. Spare_2 then brings
			/// it to 288, followed by 32 bytes of digital, 32 of counter and 96 of analog blocks,
			/// 448 in total. Any exception returns false and leaves the device partly updated,
			/// including variables already added.
			/// </summary>
			public static bool AnalizzaCfg(byte[] data, ref CManager.Device Device) {
				int i;
				try {
					i = 0;
					Device.tLogparam = new TLog._tag_TLOGCFG();
					Device.tLogparam.Size = BitConverter.ToUInt16(data, i);
					i += 2;
					Device.tLogparam.ProgramNumber = BitConverter.ToUInt16(data, i);
					i += 2;
					Device.tLogparam.CfgFlags = BitConverter.ToUInt16(data, i);
					i += 2;
					Array.Copy(data, i, Device.tLogparam.FWRelease, 0, 4);
					i += 4;
					// The tag is read from the first 16 bytes of a 17-byte slot as ASCII, and
					// trailing NULs are trimmed.
					Device.tag = Encoding.ASCII.GetString(CUtility.SubArray(data, i, 16)).Trim('\0');
					i += 17;
					Array.Copy(data, i, Device.tLogparam.Password, 0, 16);
					i += 17;
					Device.sDescrizione = Encoding.ASCII.GetString(CUtility.SubArray(data, i, 16)).Trim('\0');
					i += 17;
					// The operator code takes 6 bytes of a 7-byte slot, and the PIN takes 4 bytes
					// of another 7-byte slot.
					Array.Copy(data, i, Device.tLogparam.CodiceIdentificativoOperatore, 0, 6);
					i += 7;
					Array.Copy(data, i, Device.tLogparam.PIN, 0, 4);
					i += 7;
					Array.Copy(data, i, Device.tLogparam.Spare_0, 0, 16);
					i += 16;
					Array.Copy(data, i, Device.tLogparam.NumeroCentroOperativo, 0, 16);
					i += 17;
					Array.Copy(data, i, Device.tLogparam.NumeroCentroOperativoDati, 0, 16);
					i += 17;
					Array.Copy(data, i, Device.tLogparam.NumeroCentroOperativoBackUp, 0, 16);
					i += 17;
					Array.Copy(data, i, Device.tLogparam.NumeroAusiliario1, 0, 16);
					i += 17;
					Array.Copy(data, i, Device.tLogparam.NumeroAusiliario2, 0, 16);
					i += 17;
					Array.Copy(data, i, Device.tLogparam.NumeroEmergenza, 0, 16);
					i += 17;
					Array.Copy(data, i, Device.tLogparam.Spare_1, 0, 26);
					i += 26;
					// TData is a field, so the call updates the stored struct in place and moves i
					// by 42.
					if (!Device.tLogparam.TData.AnalizzaCfg(ref data, ref i)) {
						return false;
					}
					Array.Copy(data, i, Device.tLogparam.Spare_2, 0, 27);
					i += 27;
					for (int id = 0; id < 8; id++) {
						// Each digital block is 4 bytes: flags at +0 and the alarm delay word at
						// +2. A cleared 0x80 bit skips the channel, but i still moves on so that
						// later blocks stay aligned.
						if ((data[i] & TLog._tag_TLOGCFG.LF_MIN_LOG_DIS) != 0) {
							CManager.Variabile v = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.DI, "DI" + (id + 1), true, id);
							if (v != null) {
								// Bits 0x40 and 0x20 are the DI_CFG_A_EN and DI_CFG_R_EN values;
								// either one makes the variable alarm.
								v.bAllarme = ((data[i] & (0x40 | 0x20)) != 0);
								// Bit 0x08 means the delay word counts in units of 60: flags 0x08
								// with a word of 5 give 300, and without the bit they give 5.
								v.psParamAlm.plRitardoAlmA = ((data[i] & 8) != 0 ? 60: 1) * BitConverter.ToUInt16(data, i + 2);
								// Bit 0x04 forces the release delay to 0; otherwise the release
								// delay equals the alarm delay.
								v.psParamAlm.plRitardoAlmR = (data[i] & 4) != 0 ? 0 : v.psParamAlm.plRitardoAlmA;
								v.psParamAlm.DIGIT.bNC = ((data[i] & 16) != 0);
							}
						}
						i += 4;
					}
					for (int id = 0; id < 4; id++) {
						if ((data[i] & TLog._tag_TLOGCFG.LF_MIN_LOG_DIS) != 0) {
							// Each counter block is 8 bytes. Counters are registered at addresses
							// 970, 972, 974 and 976, and FillCfg looks them up at those same
							// addresses.
							CManager.Variabile v = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.CNT, "CNT" + (id + 1), true, 970 + id * 2);
							if (v != null) {
								// Byte +1 is a signed pulse weight, so 0xFF reads as -1.
								v.psParam.CNT.dPeso_Inpulso = (SByte)data[i + 1];
								v.psParamAlm.FLOAT.pbAbilAlm[1] = ((data[i] & 64) != 0);
								v.psParamAlm.FLOAT.pbAbilAlm[2] = ((data[i] & 32) != 0);
								v.psParamAlm.FLOAT.pfSogliaAlm[1] = BitConverter.ToUInt16(data, i + 2);
								v.psParamAlm.FLOAT.pfSogliaAlm[2] = BitConverter.ToUInt16(data, i + 4);
								v.psParam.CNT.prescaler = BitConverter.ToUInt16(data, i + 6);
								// Bit 0x10 only says whether bandierina is used; its value comes
								// from the index, 5 for counters 0 and 1 and 6 for counters 2 and
								// 3.
								v.psParam.CNT.bandierina = (data[i] & 16) != 0 ? (id/2)+5 : 0;
							}
						}
						i += 8;
					}
					for (int id = 0; id < 4; id++) {
						// Only blocks 0 and 1 create variables; blocks 2 and 3 are stepped over
						// even when enabled.
						if ((data[i] & TLog._tag_TLOGCFG.LF_MIN_LOG_DIS) != 0 && id < 2) {
							CManager.Variabile v = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "AI" + (id + 1), true, id);
							if (v != null) {
								// The alarm delay is the word at +4. Bit 0x20 of byte 0 sets the
								// release delay to 0; otherwise it equals the alarm delay.
								v.psParamAlm.plRitardoAlmA = BitConverter.ToUInt16(data, i + 4);
								v.psParamAlm.plRitardoAlmR = (data[i] & 32) != 0 ? 0 : v.psParamAlm.plRitardoAlmA;
								// Each alarm level has two enable bits in byte +1, for example
								// 0x80 and 0x08 for index 0, and either bit enables that level.
								v.psParamAlm.FLOAT.pbAbilAlm[0] = ((data[i + 1] & (0x80 | 0x8)) != 0);
								v.psParamAlm.FLOAT.pbAbilAlm[1] = ((data[i + 1] & (0x40 | 0x4)) != 0);
								v.psParamAlm.FLOAT.pbAbilAlm[2] = ((data[i + 1] & (0x20 | 0x2)) != 0);
								v.psParamAlm.FLOAT.pbAbilAlm[3] = ((data[i + 1] & (0x10 | 0x1)) != 0);
								// bAllarme is true when any of the eight enable bits is set.
								v.bAllarme = (data[i + 1] != 0);
								// Full-scale limits are Int32 values at +6 (max) and +10 (min).
								// They serve as CSS and CSI in the conversions below, passed as
								// long.
								v.psParam.ANL.dFondoScala_max = BitConverter.ToInt32(data, i + 6);
								v.psParam.ANL.dFondoScala_min = BitConverter.ToInt32(data, i + 10);
								v.psParam.ANL.plPuntiSup = TLog._tag_AI.AI_TLOG_CSS;
								v.psParam.ANL.plPuntiInf = TLog._tag_AI.AI_TLOG_CSI;
								// The words at +14, +16, +18 and +20 become thresholds [3], [2],
								// [1] and [0]. The hysteresis word at +22 uses isteresiToUI, which
								// scales without the point offset.
								v.psParamAlm.FLOAT.pfSogliaAlm[3] = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 14), (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min);
								v.psParamAlm.FLOAT.pfSogliaAlm[2] = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 16), (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min);
								v.psParamAlm.FLOAT.pfSogliaAlm[1] = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 18), (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min);
								v.psParamAlm.FLOAT.pfSogliaAlm[0] = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, i + 20), (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min);
								v.psParamAlm.FLOAT.pfIsteresi = TLog._tag_AI.isteresiToUI(BitConverter.ToUInt16(data, i + 22), (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min);
							}
						}
						i += 24;
					}
					return true;
				}catch{
					return false;
				}			
			}
			/// <summary>
			/// Builds the image in the same slot order as AnalizzaCfg, writing 448 as the size word
			/// whatever Size holds. A channel with no matching variable leaves its block all zero,
			/// which the parser then skips because bit 0x80 is clear. data is assigned before the
			/// try, so on a false return the caller still gets a partly written buffer.
			/// </summary>
			public static bool FillCfg(out byte[] data, CManager.Device Device) {
				int i;
				data = new byte[448];
				try {
					i = 0;
					data[i] = CTLogLayer.LOBYTE(448);
					data[i+1] = CTLogLayer.HIBYTE(448);
					i += 2;
					data[i] = CTLogLayer.LOBYTE(Device.tLogparam.ProgramNumber);
					data[i+1] = CTLogLayer.HIBYTE(Device.tLogparam.ProgramNumber);
					i += 2;
					data[i] = CTLogLayer.LOBYTE(Device.tLogparam.CfgFlags == 0 ? (ushort)0x8000 : Device.tLogparam.CfgFlags);
					data[i+1] = CTLogLayer.HIBYTE(Device.tLogparam.CfgFlags == 0 ? (ushort)0x8000 : Device.tLogparam.CfgFlags);
					i += 2;
					CopyRev(data, i, Device.tLogparam.FWRelease, 0, 4);
					i += 4;
					// The tag and description are padded with NUL to 16 characters, and only their
					// first 16 ASCII bytes are copied, so longer text is cut. The 17th byte of
					// each slot stays zero, and a null string throws, which makes the method
					// return false.
					CopyRev(data, i, Encoding.ASCII.GetBytes(Device.tag.PadRight(16, '\0')), 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.Password, 0, 16);
					i += 17;
					CopyRev(data, i, Encoding.ASCII.GetBytes(Device.sDescrizione.PadRight(16, '\0')), 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.CodiceIdentificativoOperatore, 0, 6);
					i += 7;
					// Only 4 PIN bytes are copied into a 7-byte slot; the other three stay zero
					// from the new array.
					CopyRev(data, i, Device.tLogparam.PIN, 0, 4);
					i += 7;
					CopyRev(data, i, Device.tLogparam.Spare_0, 0, 16);
					i += 16;
					CopyRev(data, i, Device.tLogparam.NumeroCentroOperativo, 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.NumeroCentroOperativoDati, 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.NumeroCentroOperativoBackUp, 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.NumeroAusiliario1, 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.NumeroAusiliario2, 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.NumeroEmergenza, 0, 16);
					i += 17;
					CopyRev(data, i, Device.tLogparam.Spare_1, 0, 26);
					i += 26;
					if (!Device.tLogparam.TData.FillCfg(ref data, ref i)) {
						return false;
					}
					CopyRev(data, i, Device.tLogparam.Spare_2, 0, 27);
					i += 27;
					// Digital channels are looked up in area IS by index 0 to 7.
					for (int id = 0; id < 8; id++) {
						CManager.Variabile v = Device.arrVar.retExistVar(CMappatore.AREA.IS, id);
						if(v != null){
							// The flag byte gets 0x80 always, 0x60 for an alarming variable, 0x10
							// for bNC, 0x04 when the release delay is 0, and 0x08 when the alarm
							// delay exceeds 0xFFFF. When read back, a release delay other than 0
							// comes back equal to the alarm delay.
							data[i] = (byte)(TLog._tag_TLOGCFG.LF_MIN_LOG_DIS |
								(v.bAllarme ? 0x60 : 0) |
								(v.psParamAlm.DIGIT.bNC ? 0x10 : 0) |
								(v.psParamAlm.plRitardoAlmR == 0 ? 0x04 : 0) |
								(v.psParamAlm.plRitardoAlmA > 0xFFFF ? 0x08 : 0));
							// Delays over 65535 are stored in units of 60: 70000 is sent as 1166
							// with bit 0x08, and parsing gives 1166 × 60 = 69960.
							data[i + 2] = CTLogLayer.LOBYTE((UInt16)(v.psParamAlm.plRitardoAlmA > 0xFFFF ? v.psParamAlm.plRitardoAlmA/60 : v.psParamAlm.plRitardoAlmA));
							data[i + 3] = CTLogLayer.HIBYTE((UInt16)(v.psParamAlm.plRitardoAlmA > 0xFFFF ? v.psParamAlm.plRitardoAlmA/60 : v.psParamAlm.plRitardoAlmA));
						}
						i += 4;
					}
					for (int id = 0; id < 4; id++) {
						CManager.Variabile v = Device.arrVar.retExistVar(CMappatore.AREA.IR, 970 + id * 2);
						if(v != null){
							data[i] = (byte)(TLog._tag_TLOGCFG.LF_MIN_LOG_DIS |
								(v.psParamAlm.FLOAT.pbAbilAlm[1] ? 0x40 : 0) |
								(v.psParamAlm.FLOAT.pbAbilAlm[2] ? 0x20 : 0) |
								(v.psParam.CNT.bandierina > 0 ? 0x10 : 0));
							// The checked conversion throws OverflowException for a weight outside
							// -128..127, such as 200, and the catch turns that into a false
							// return. The parser restores the sign through its SByte cast.
							data[i + 1] = (byte)checked((SByte)(int)v.psParam.CNT.dPeso_Inpulso);
							data[i + 2] = CTLogLayer.LOBYTE((UInt16)v.psParamAlm.FLOAT.pfSogliaAlm[1]);
							data[i + 3] = CTLogLayer.HIBYTE((UInt16)v.psParamAlm.FLOAT.pfSogliaAlm[1]);
							data[i + 4] = CTLogLayer.LOBYTE((UInt16)v.psParamAlm.FLOAT.pfSogliaAlm[2]);
							data[i + 5] = CTLogLayer.HIBYTE((UInt16)v.psParamAlm.FLOAT.pfSogliaAlm[2]);
							data[i + 6] = CTLogLayer.LOBYTE((UInt16)v.psParam.CNT.prescaler);
							data[i + 7] = CTLogLayer.HIBYTE((UInt16)v.psParam.CNT.prescaler);
						}
						i += 8;
					}
					// Unlike the parser, which handles only the first two analog blocks, the
					// builder fills every block whose variable exists in area HR.
					for (int id = 0; id < 4; id++) {
						CManager.Variabile v = Device.arrVar.retExistVar(CMappatore.AREA.HR, id);
						if(v != null){
							data[i] = (byte)(TLog._tag_TLOGCFG.LF_MIN_LOG_DIS |
								(v.psParamAlm.plRitardoAlmR == 0 ? 0x20 : 0));
							// Each enabled level sets both of its bits, from 0x80|0x08 for index 0
							// down to 0x10|0x01 for index 3, and the parser reads a level back
							// when either bit is set.
							data[i + 1] = (byte)(
								(v.psParamAlm.FLOAT.pbAbilAlm[0] ? (0x80 | 0x8) : 0) |(v.psParamAlm.FLOAT.pbAbilAlm[1] ? (0x40 | 0x4) : 0) |
								(v.psParamAlm.FLOAT.pbAbilAlm[2] ? (0x20 | 0x2) : 0) |(v.psParamAlm.FLOAT.pbAbilAlm[3] ? (0x10 | 0x1) : 0));
							// The alarm delay goes to +4. Bytes +2 and +3 stay zero, and byte 0
							// carries only 0x80 and the 0x20 zero-release bit.
							Array.Copy(BitConverter.GetBytes((Int16)v.psParamAlm.plRitardoAlmA), 0, data, i+4, 2);
							Array.Copy(BitConverter.GetBytes((Int32)v.psParam.ANL.dFondoScala_max), 0, data, i + 6, 4);
							Array.Copy(BitConverter.GetBytes((Int32)v.psParam.ANL.dFondoScala_min), 0, data, i + 10, 4);
							// Building also changes the variable: afterwards its raw point range
							// is 0x1000..0xF000 whatever it held before.
							v.psParam.ANL.plPuntiSup = TLog._tag_AI.AI_TLOG_CSS;
							v.psParam.ANL.plPuntiInf = TLog._tag_AI.AI_TLOG_CSI;
							// Thresholds are written in reverse index order, [3] at +14 through
							// [0] at +20, to mirror the parser. Each is converted from units to
							// points using the variable's full scale passed as long.
							Array.Copy(BitConverter.GetBytes(
									TLog._tag_AI.UItoPunti((double)v.psParamAlm.FLOAT.pfSogliaAlm[3], (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min)
								), 0, data, i + 14, 2);
							Array.Copy(BitConverter.GetBytes(
									TLog._tag_AI.UItoPunti((double)v.psParamAlm.FLOAT.pfSogliaAlm[2], (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min)
								), 0, data, i + 16, 2);
							Array.Copy(BitConverter.GetBytes(
									TLog._tag_AI.UItoPunti((double)v.psParamAlm.FLOAT.pfSogliaAlm[1], (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min)
								), 0, data, i + 18, 2);
							Array.Copy(BitConverter.GetBytes(
									TLog._tag_AI.UItoPunti((double)v.psParamAlm.FLOAT.pfSogliaAlm[0], (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min)
								), 0, data, i + 20, 2);
							Array.Copy(BitConverter.GetBytes(
									TLog._tag_AI.UItoisteresi((double)v.psParamAlm.FLOAT.pfIsteresi, (long)v.psParam.ANL.dFondoScala_max, (long)v.psParam.ANL.dFondoScala_min)
								), 0, data, i + 22, 2);
						}
						i += 24;
					}

					return true;
				}catch{
					return false;
				}
			}
			/// <summary>
			/// Copies len bytes from b starting at ib into a at ia, in their original order. A
			/// shorter b is first replaced by CUtility.Redim(b, len); that replacement is local, so
			/// the caller's array is not changed.
			/// </summary>
			public static void CopyRev(byte[] a, int ia, byte[] b, int ib, int len) {
				if(b.Length < len){
					b = (byte[])CUtility.Redim(b, len);
				}
				Array.Copy(b, ib, a, ia, len);
			}
			/// <summary>
			/// Returns a copy whose arrays are new instances from the constructor, filled with this
			/// object's contents. Each Array.Copy uses the source length, so it requires each
			/// source array to be no longer than the constructor's size.
			/// </summary>
			public TLog._tag_TLOGCFG clone() {
				TLog._tag_TLOGCFG x = new TLog._tag_TLOGCFG();

				x.Size = this.Size;
				x.ProgramNumber = this.ProgramNumber;
				x.CfgFlags = this.CfgFlags;

				Array.Copy(this.FWRelease, x.FWRelease, this.FWRelease.Length);
				Array.Copy(this.Password, x.Password, this.Password.Length);
				Array.Copy(this.CodiceIdentificativoOperatore, x.CodiceIdentificativoOperatore, this.CodiceIdentificativoOperatore.Length);
				Array.Copy(this.PIN, x.PIN, this.PIN.Length);
				// PIN is then replaced by a Clone of the source array, so the copy's PIN takes the
				// source length.
				x.PIN = (byte[])this.PIN.Clone();
				Array.Copy(this.Spare_0, x.Spare_0, this.Spare_0.Length);
				Array.Copy(this.NumeroCentroOperativo, x.NumeroCentroOperativo, this.NumeroCentroOperativo.Length);
				Array.Copy(this.NumeroCentroOperativoDati, x.NumeroCentroOperativoDati, this.NumeroCentroOperativoDati.Length);
				Array.Copy(this.NumeroCentroOperativoBackUp, x.NumeroCentroOperativoBackUp, this.NumeroCentroOperativoBackUp.Length);
				Array.Copy(this.NumeroAusiliario1, x.NumeroAusiliario1, this.NumeroAusiliario1.Length);
				Array.Copy(this.NumeroAusiliario2, x.NumeroAusiliario2, this.NumeroAusiliario2.Length);
				Array.Copy(this.NumeroEmergenza, x.NumeroEmergenza, this.NumeroEmergenza.Length);
				Array.Copy(this.Spare_1, x.Spare_1, this.Spare_1.Length);

				x.TData = this.TData.clone();

				Array.Copy(this.Spare_2, x.Spare_2, this.Spare_2.Length);
				// The channel arrays hold structs, so Array.Copy duplicates their values and the
				// copy shares no element state with the source.
				Array.Copy(this.DigitalInput, x.DigitalInput, this.DigitalInput.Length);
				Array.Copy(this.Counter, x.Counter, this.Counter.Length);
				Array.Copy(this.AnalogInput, x.AnalogInput, this.AnalogInput.Length);
				return x;
			}
			#endregion
		}
		/// <summary>
		/// One logger event record. DIMEVENT is 16, the sum of the field sizes 4 + 1 + 11, and the
		/// EVT_ constants are the values Type can hold.
		/// </summary>
		[System.Serializable()]
		public class _tag_EVENT {
			public const int DIMEVENT = 16;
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
			public int TimeStamp;
			public byte Type;
			public byte[] Data = new byte[11];
		}

		/// <summary>
		/// Bit masks for a digital input's configuration byte. The parser and builder use literal
		/// masks with the same values: 0x80 for presence, 0x40|0x20 for alarm, 0x10, 0x08 and 0x04.
		/// </summary>
		[System.Serializable()]
		public struct _tag_DI {
			public const int DI_CFG_EN = 0x80;
			public const int DI_CFG_A_EN = 0x40;
			public const int DI_CFG_R_EN = 0x20;
			public const int DI_CFG_SRIP = 0x10;
			public const int DI_CFG_FLT = 0x8;
			public const int DI_CFG_ASYM = 0x4;
			public const int DI_CFG_ALL = 0x2;
			public const int DI_CFG_ACT = 0x1;
		}

		/// <summary>
		/// Counter settings whose fields, 1 + 1 + 2 + 2 + 2 bytes, match the 8-byte counter block,
		/// with the signed weight Fm at +1.
		/// </summary>
		[System.Serializable()]
		public struct _tag_SET_COUNTER {
			public const int KFLOW_MUL = 100;
			public const int CNT_CFG_EN = 0x80;
			public const int CNT_CFG_MAX = 0x40;
			public const int CNT_CFG_MIN = 0x20;
			public const int CNT_CFG_DIR = 0x10;
			public const int CNT_CFG_ALL = 0x2;
			public const int CNT_CFG_SET_MASK = 0xF0;
			public const int CNT_CFG_ACT_MASK = 0x2;
			public byte Cfg;
			public sbyte Fm;
			public ushort SglMin;
			public ushort SglMax;
			public ushort Kflow;
		}
		#endregion
	}
}
