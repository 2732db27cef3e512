using System;
using System.Windows.Forms;

namespace Configuratore
{
	[Serializable]
	public class CAquaComm
	{
		public int lSecON;
		public int lSecOFF;
		public int nOraInizio;
		public int nOraFine;
		public int nMinutoInizio;
		public int nMinutoFine;
		public int nPeriodMeseOutBound;
		public int nPeriodoMeseInBound;
		public int nOraChiamata;
		public int nMinutoChiamata;
		public int nMetodoRetry;
		public int nMaxRetry;
		/// <summary>
		/// Destination records in "|type|param1|param2|param3|" form; splitting on '|' puts an
		/// empty string at index 0, so the type is always element 1.
		/// </summary>
		public string[] aDestCentro = new string[25];
		public int nEnableRadio;
		/// <summary>
		/// Six radio config strings, each 25 two-digit hex groups joined by single spaces, so a
		/// valid entry is 25*2+24 = 74 characters long.
		/// </summary>
		private string[] aConfigRadio = new string[6];
		public string sApnGprs = "";
		public string sUserGprs = "";
		public string sPwdGprs = "";
		
		public string sAddrFTP1 = "";
		public string sUserFTP1 = "";
		public string sPwdFTP1 = "";
		public int nModeFTP1;
		public string sAddrFTP2 = "";
		public string sUserFTP2 = "";
		public string sPwdFTP2 = "";
		public int nModeFTP2;
		public string sRadio = "";
		public string sOther = "";
		
		public CAquaComm()
		{
			int a;
			
			lSecON = 0;
			lSecOFF = 0;
			nOraInizio = 0;
			nOraFine = 0;
			nMinutoInizio = 0;
			nMinutoFine = 0;
			nPeriodMeseOutBound = 0;
			nPeriodoMeseInBound = 0;
			nOraChiamata = 0;
			nMinutoChiamata = 0;
			nMetodoRetry = 0;
			nMaxRetry = 0;
			nEnableRadio = 0;
			sApnGprs = "";
			sUserGprs = "";
			sPwdGprs = "";
			sAddrFTP1 = "";
			sUserFTP1 = "";
			sPwdFTP1 = "";
			nModeFTP1 = 0;
			sAddrFTP2 = "";
			sUserFTP2 = "";
			sPwdFTP2 = "";
			nModeFTP2 = 0;
			sRadio = "";
			sOther = "";
			// Every destination starts as "", which every reader treats as disabled or type 0.
			for (a = 0; a <= (25 - 1); a += 1)
			{
				aDestCentro[a] = "";
			}
			// sRadio is "" here, so splitting yields a single element and all six radio entries
			// get their per-index defaults.
			splitsRadio();
			
		}
		
		public CAquaComm clone()
		{
			// The object initializer runs after the constructor, so the defaults it sets are
			// overwritten; both arrays are copied with Clone so the copy's slots can be reassigned
			// without touching this instance.
			return new CAquaComm() {lSecON=this.lSecON, lSecOFF=this.lSecOFF,
			nOraInizio=this.nOraInizio, nOraFine=this.nOraFine,
			nMinutoInizio=this.nMinutoInizio, nMinutoFine=this.nMinutoFine,
			nPeriodMeseOutBound=this.nPeriodMeseOutBound, nPeriodoMeseInBound=this.nPeriodoMeseInBound,
			nOraChiamata=this.nOraChiamata, nMinutoChiamata=this.nMinutoChiamata,
			nMetodoRetry=this.nMetodoRetry, nMaxRetry=this.nMaxRetry,
			aDestCentro=(string[])this.aDestCentro.Clone(), nEnableRadio = this.nEnableRadio,
			aConfigRadio = (string[])this.aConfigRadio.Clone(), sApnGprs = this.sApnGprs,
			sUserGprs = this.sUserGprs, sPwdGprs = this.sPwdGprs,
			sAddrFTP1 = this.sAddrFTP1, sUserFTP1 = this.sUserFTP1, sPwdFTP1 = this.sPwdFTP1, nModeFTP1 = this.nModeFTP1,
			sAddrFTP2 = this.sAddrFTP2, sUserFTP2 = this.sUserFTP2, sPwdFTP2 = this.sPwdFTP2, nModeFTP2 = this.nModeFTP2,
			sRadio = this.sRadio, sOther = this.sOther
			};
		}
		
		
		/// <summary>
		/// Packs record ind into a block whose first char has the type code as its value; types 2,
		/// 4 and 7 give 16 chars, type 3 gives 16, type 6 gives 64, and every other case yields the
		/// single char '\0'.
		/// </summary>
		public string splitDest(int ind)
		{
			string s_dest="";
			
			if ((this.aDestCentro[ind] == "") || (this.aDestCentro[ind] == null)) {
				s_dest = '\0'.ToString();
			}else{
				int j;
				
				string[] obj = this.aDestCentro[ind].Split('|');
				
				// At least two elements means a type field exists; "" or a record without '|'
				// falls to the '\0' result.
				if (obj.GetUpperBound(0) > 0){
					if (obj[1] == "0") {
						s_dest = '\0'.ToString();
					}else if ( Microsoft.VisualBasic.Information.IsNumeric((object)obj[1]) ) {
						// Type 5 passes the numeric test but matches none of the branches below,
						// so it ends in the final else and collapses to '\0'.
						s_dest = ((char)int.Parse(obj[1])).ToString();
						if ((obj[1] == "2" || obj[1] == "4" || obj[1] == "7")) {
							// Text longer than 14 is cut to 14; padding runs from length+2 to 16,
							// adding 15-length nulls, e.g. "12345" gives 1+5+10 = 16 chars.
							if (obj[2].Length > 14) {
								s_dest += (obj[2]).Substring(0, 14);
								for (j = obj[2].Substring(0, 14).Length + 2; j <= 16; j += 1) {
									s_dest += '\0';
								}
							}else{
								s_dest += obj[2];
								for (j = (obj[2].Length + 2); j <= 16; j += 1) {
									s_dest += '\0';
								}
							}
						}else if (obj[1] == "3") {
							string[] ip=obj[2].Split('.');
							
							// Each dotted octet becomes one char; octets missing from a short
							// address are filled with '\0', so exactly four are written.
							for (j = 0; j <= 3; j += 1) {
								if (ip.Length > j) {
									s_dest += ((char)(int.Parse(ip[j]))).ToString();
								}else{
									s_dest += '\0';
								}
							}
							// Port is split big-endian into two chars, e.g. 8080 gives 31 and 144.
							s_dest += ((char)(int.Parse(obj[3]) / 256)).ToString();
							s_dest += ((char)(int.Parse(obj[3]) % 256)).ToString();
							s_dest += ((char)(int.Parse(obj[4]))).ToString();
							// Eight nulls pad the type 3 block from 8 chars (type, four octets,
							// two port bytes, third param) to 16.
							for (j = 9; j <= 16; j += 1) {
								s_dest += '\0';
							}
						}else if (obj[1] == "6") {
							// The type 6 text is capped at 60 chars and padded to 61 chars total
							// with the type char, then port high, port low and the third param
							// bring the block to 64.
							s_dest += ( obj[2].Substring(0, Math.Min(obj[2].Length, 60)) ).ToString();
							for (int i = obj[2].Substring(0, Math.Min(obj[2].Length, 60)).Length + 2; i <= 61; i += 1) {
								s_dest += '\0';
							}
							s_dest += ((char)(System.Convert.ToInt64(obj[3]) / 256)).ToString();
							s_dest += ((char)(System.Convert.ToInt64(obj[3]) % 256)).ToString();
							s_dest += (((char)System.Convert.ToInt64(obj[4]))).ToString();
						}else{
							s_dest = '\0'.ToString();
						}
					}else{
						s_dest = '\0'.ToString();
					}
				}else{
					s_dest = '\0'.ToString();
				}
			}
			return s_dest;
		}
		
		
		/// <summary>
		/// Inverse of splitDest: decodes the block by reading each char's numeric value, and
		/// rewrites slot ind, replacing whatever was there.
		/// </summary>
		public void componiDest(int ind, string sixteen)
		{
			this.aDestCentro[ind] = "";
			// A block of zero or one char, such as the lone '\0' splitDest emits for disabled
			// slots, becomes "|0|".
			if (sixteen.Length > 1) {
				int nTipo = ((int)char.Parse(sixteen.Substring(0, 1)));
				this.aDestCentro[ind] = "|" + nTipo.ToString() + "|";
				
				if (nTipo == 2 || nTipo == 4 || nTipo == 7) {
					// Reads chars 1 to 14, then strips spaces and null padding, so the block must
					// be at least 15 chars long.
					this.aDestCentro[ind] += (sixteen.Substring(1, 14)).Trim(' ').Replace("\0", "") + "|";
				}else if (nTipo == 3) {
					this.aDestCentro[ind] += ((int)(char.Parse(sixteen.Substring(1, 1)))).ToString() + "." + ((int)(char.Parse(sixteen.Substring(2, 1)))).ToString() + "." + ((int)(char.Parse(sixteen.Substring(3, 1)))).ToString() + "." + ((int)(char.Parse(sixteen.Substring(4, 1)))).ToString() + "|";
					// Rebuilds the port from high and low chars, e.g. chars 31 and 144 give
					// 31*256+144 = 8080.
					this.aDestCentro[ind] += ((int)char.Parse(sixteen.Substring(5, 1)) * 256 + (int)char.Parse(sixteen.Substring(6, 1))).ToString() + "|";
					this.aDestCentro[ind] += ((int)(char.Parse(sixteen.Substring(7, 1)))).ToString() + "|";
				} else if (nTipo == 6) {
					// Text comes from chars 1 to 59; port and third param are read from positions
					// 61 to 63, so the block must be at least 64 chars.
					this.aDestCentro[ind] += System.Convert.ToString((sixteen.Substring(1, 59)).Trim(' ').Replace("\0", "")) + "|";
					this.aDestCentro[ind] += (System.Convert.ToInt32(sixteen[61]) * 256 + System.Convert.ToInt32(sixteen[62])).ToString() + "|";
					this.aDestCentro[ind] += ((System.Convert.ToInt32(sixteen[63]))).ToString() + "|";
				}else{
					// Unrecognised type codes, including 5, are stored as disabled.
					this.aDestCentro[ind] = "|0|";
				}
				
			}else{
				this.aDestCentro[ind] = "|0|";
			}
		}
		
		
		public string GetaConfigRadio(int ind)
		{
			// Lazily replaces a missing or malformed entry with that index's default, so callers
			// always get a 74-char string for indexes 0 to 5.
			if (aConfigRadio[ind] == null || aConfigRadio[ind].Length != 74) {
				switch (ind) {
					case 0:
						aConfigRadio[ind] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
						break;
					case 1:
						aConfigRadio[ind] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
						break;
					case 2:
						aConfigRadio[ind] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
						break;
					case 3:
						aConfigRadio[ind] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
						break;
					case 4:
						aConfigRadio[ind] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
						break;
					case 5:
						aConfigRadio[ind] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
						break;
				}
			}
			return this.aConfigRadio[ind];
		}
		
		/// <summary>
		/// Stores the value unchecked; a wrong-length string is replaced by the default the next
		/// time GetaConfigRadio reads that slot.
		/// </summary>
		public void SetaConfigRadio(int ind, string ConfigRadio)
		{
			aConfigRadio[ind] = ConfigRadio;
		}
		
		public string GetTipoStringfromDest(int ind)
		{
			return GetTipoStringfromDest(aDestCentro[ind]);
		}
		
		/// <summary>
		/// Maps the type field to a display label; "", a record without '|' and unknown codes such
		/// as 0 all give "Disabilitato".
		/// </summary>
		public static string GetTipoStringfromDest(string sdest)
		{
			string[] obj;
			string outvalue = "Disabilitato";
			if (sdest != "") {
				obj = sdest.Split('|');
				if (obj.GetUpperBound(0) > 0) {
					if (obj[1] == "2") {
						outvalue = "SMS";
					}else if (obj[1] == "3") {
						outvalue = "GPRS to IP";
					}else if (obj[1] == "4") {
						outvalue = "DATI";
					}else if (obj[1] == "5") {
						outvalue = "FTP";
					}else if (obj[1] == "6") {
						outvalue = "GPRS to URL";
					}else if (obj[1] == "7") {
						outvalue = "PCR SMS";
					}
					
				}
			}
			return outvalue;
		}
		
		/// <summary>
		/// Maps types 2 to 7 onto a zero-based list position 1 to 6, leaving 0 for disabled or
		/// unknown; GetTipoDestfromIndex reverses it.
		/// </summary>
		public static int getindexfromDest(string sdest)
		{
			string[] obj;
			int indexvalue = 0;
			if (sdest != "") {
				obj = sdest.Split('|');
				if (obj.GetUpperBound(0) > 0) {
					if (obj[1] == "2") {
						indexvalue = 1;
					}else if (obj[1] == "3") {
						indexvalue = 2;
					}else if (obj[1] == "4") {
						indexvalue = 3;
					}else if (obj[1] == "5") {
						indexvalue = 4;
					}else if (obj[1] == "6") {
						indexvalue = 5;
					}else if (obj[1] == "7") {
						indexvalue = 6;
					}
					
				}
			}
			return indexvalue;
		}
		
		public static string GetTipoDestfromIndex(int index)
		{
			string tipo = "0";
			
			// Position 0 or below means disabled ("0"); otherwise the type is one more, e.g.
			// position 4 gives "5".
			if (index > 0) {
				tipo = (index + 1).ToString();
			}
			return tipo;
		}
		
		public int GetTipofromDest(int ind)
		{
			return GetTipofromDest(aDestCentro[ind]);
		}
		
		/// <summary>
		/// Returns the numeric type 2 to 7, or 0 for empty, unsplittable or unknown records.
		/// </summary>
		public static int GetTipofromDest(string sdest)
		{
			string[] obj;
			int tipo = 0;
			if (sdest != "") {
				obj = sdest.Split('|');
				if (obj.GetUpperBound(0) > 0) {
					if (obj[1] == "2") {
						tipo = 2;
					}else if (obj[1] == "3") {
						tipo = 3;
					}else if (obj[1] == "4") {
						tipo = 4;
					}else if (obj[1] == "5") {
						tipo = 5;
					}else if (obj[1] == "6") {
						tipo = 6;
					}else if (obj[1] == "7") {
						tipo = 7;
					}
					
				}
			}
			return tipo;
		}
		
		
		
		public string GetFirstParamString(int ind)
		{
			return GetFirstParamString(aDestCentro[ind]);
		}
		
		public static string GetFirstParamString(string sdest)
		{
			string[] obj;
			string sRet = "";
			
			if (sdest != "") {
				obj = sdest.Split('|');
				if (obj.GetUpperBound(0) > 0) {
					// Every destination type except 5 carries a first parameter, read only when a
					// third element exists.
					if (((obj[1] == "2") || (obj[1] == "4")) || (obj[1] == "7")||(obj[1] == "3")||(obj[1] == "6")) {
						if (obj.GetUpperBound(0) > 1) {
							sRet = obj[2];
						}
					}
				}
			}
			return sRet;
		}
		
		public int GetSecondParamLong(int ind)
		{
			return GetSecondParamLong(aDestCentro[ind]);
		}
		
		public static int GetSecondParamLong(string sdest)
		{
			string[] obj;
			int lRet = 0;
			
			if (sdest != "") {
				obj = sdest.Split('|');
				if (obj.GetUpperBound(0) > 0) {
					// Only types 3 and 6 carry a port; int.Parse throws if that field is not an
					// integer.
					if ((obj[1] == "3") || (obj[1] == "6")) {
						if (obj.GetUpperBound(0) > 2) {
							lRet = int.Parse(obj[3]);
						}
					}
				}
			}
			return lRet;
		}
		
		public int GetThirdParamLong(int ind)
		{
			return GetThirdParamLong(aDestCentro[ind]);
		}
		
		public static int GetThirdParamLong(string sdest)
		{
			string[] obj;
			int lRet = 0;
			
			if (sdest != "") {
				obj = sdest.Split('|');
				if (obj.GetUpperBound(0) > 0) {
					if( ((obj[1] == "3") || (obj[1] == "6")) ){
						// The fifth element is parsed only when SimulateVal.Val of it casts to 1,
						// so other stored values yield 0.
						if (obj.GetUpperBound(0) > 3 && ((int)SimulateVal.Val(obj[4]))==1) {
							lRet = int.Parse(obj[4]);
						}
					}
				}
			}
			return lRet;
		}
		
		/// <summary>
		/// Expects sRadio as "enable|cfg0|cfg1|cfg2|cfg3|cfg4|cfg5"; a non-numeric enable field
		/// becomes 0, and each config that is not 74 chars is replaced by its default.
		/// </summary>
		public void splitsRadio()
		{
			string[] obj;
			int nValue;
			
			obj = sRadio.Split('|');
			if (obj.GetUpperBound(0) >= 5) {
				
				if (int.TryParse(obj[0], out nValue)) {
					nEnableRadio = int.Parse(obj[0]);
				}else{
					nEnableRadio = 0;
				}
				
				for (int i = 0; i <= 5; i += 1) {
					aConfigRadio[i] = obj[i + 1];
					
					if (aConfigRadio[i].Length != 74) {
						switch(i)
						{
							case 0:
								aConfigRadio[i] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
								break;
							case 1:
								aConfigRadio[i] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
								break;
							case 2:
								aConfigRadio[i] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
								break;
							case 3:
								aConfigRadio[i] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
								break;
							case 4:
								aConfigRadio[i] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
								break;
							case 5:
								aConfigRadio[i] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
								break;
						}
					}
				}
				
			}else{
				
				for (int i = 0; i <= 5; i += 1) {
					switch(i)
					{
						case 0:
							aConfigRadio[i] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
							break;
						case 1:
							aConfigRadio[i] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
							break;
						case 2:
							aConfigRadio[i] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
							break;
						case 3:
							aConfigRadio[i] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
							break;
						case 4:
							aConfigRadio[i] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
							break;
						case 5:
							aConfigRadio[i] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
							break;
					}
				}
				
			}
		}
		
		/// <summary>
		/// Builds the string splitsRadio reads, with no trailing separator, e.g. enable 1 gives
		/// "1|cfg0|cfg1|cfg2|cfg3|cfg4|cfg5".
		/// </summary>
		public void composesRadio()
		{
			sRadio = nEnableRadio + "|";
			
			for (int i = 0; i <= 5; i += 1) {
				if (i != 5) {
					sRadio += aConfigRadio[i] + "|";
				}else{
					sRadio += aConfigRadio[i];
				}
			}
		}
	}
}
