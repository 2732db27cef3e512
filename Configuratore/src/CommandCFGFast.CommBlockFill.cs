/*
 * Turns the communication channels of one device into a byte buffer made of 16-bit words.
 * NumWBlockComm works out how many words one channel's block takes, from its task type, its padded
 * strings and its list of application protocols. FillDataBlockComm calls it for each channel,
 * writes that size into the block header and uses it to move on to the next block. The two methods
 * must agree word for word: blocks are laid end to end by this count, while the fields inside a
 * block are placed by separate byte offsets. Strings are written one byte per character and padded
 * with a zero byte to an even length.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
 
using Microsoft.VisualBasic;
using System.Reflection;

namespace Configuratore
{
	 partial class CommandCFGFast:CommandCFG
	{
		/// <summary>
		/// Returns the size in words of one channel block, counting its own length word. Each
		/// string term uses (L + L % 2) / 2, which rounds up to whole words: a 7-character string
		/// gives (7 + 1) / 2 = 4.
		/// </summary>
		public static long NumWBlockComm(CComunicazione cComm)
		{
			long lenMsg = 0;
			int index = 0;
			
			// DefBulkCfgStr is called before psBulkCfgStr is read. FillDataBlockComm reads
			// psBulkCfgStr only after calling this method, so it relies on this call too.
			cComm.DefBulkCfgStr();
			//Num Block
			lenMsg = 1;
			
			// porta
			lenMsg++;
			
			// parametri di comunicazione
			if (cComm.peTipoTask == 0 || cComm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_DEDICATA)
			{
				// Four words hold the serial settings: a 4-byte baud rate, then one byte each for
				// port, parity, stop bits and data bits.
				lenMsg = lenMsg + 4;
			}
			else if (cComm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
			{
				cComm.DefBulkCfgStr();
				// The six fixed words are the four serial words, the string length word and the
				// enable mask word. The string follows, rounded up to whole words.
				lenMsg = lenMsg + 6 + (cComm.psBulkCfgStr().Length + cComm.psBulkCfgStr().Length % 2) / 2;
			}
			else if (cComm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM)
			{
				// The four serial words plus the model word.
				lenMsg = lenMsg + 5;
			}
			else if (cComm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
			{
				// The five fixed words are TCP port, protocol, enable mask, address length and
				// timeout.
				lenMsg = lenMsg + 5;
				if (cComm.psIpCentro2.Length > 0)
				{
					// Both addresses go out as one string with a separator between them, hence the
					// extra 1. For lengths 9 and 11 that is 21 characters, and (21 + 1) / 2 = 11
					// words.
					lenMsg = lenMsg + (cComm.psIpCentro1.Length + cComm.psIpCentro2.Length + 1 + (cComm.psIpCentro2.Length + cComm.psIpCentro1.Length + 1) % 2) / 2;
				}
				else
				{
					lenMsg = lenMsg + (cComm.psIpCentro1.Length + cComm.psIpCentro1.Length % 2) / 2;
				}
			}
			else if (cComm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
			{
				cComm.DefBulkCfgStr();
				// The 11 fixed words are four serial words, TCP port, protocol, string length,
				// mask, address length, attach length and timeout. The 8 more words are the
				// 16-byte phone field.
				lenMsg = lenMsg + 11 + 8 + (cComm.psBulkCfgStr().Length + cComm.psBulkCfgStr().Length % 2) / 2;
				if (cComm.psIpCentro2.Length > 0)
				{
					lenMsg = lenMsg + (cComm.psIpCentro1.Length + cComm.psIpCentro2.Length + 1 + (cComm.psIpCentro2.Length + cComm.psIpCentro1.Length + 1) % 2) / 2;
				}
				else
				{
					lenMsg = lenMsg + (cComm.psIpCentro1.Length + cComm.psIpCentro1.Length % 2) / 2;
				}
				// The attach string, rounded up to whole words.
				lenMsg = lenMsg + (cComm.psAttach.Length + cComm.psAttach.Length % 2) / 2;
			}
			
			// num prot. appl.
			lenMsg++;
			// Each application protocol adds its descriptor word plus any parameters. These counts
			// must match the bytes FillDataBlockComm writes for the same descriptor.
			for (index = 0; index < cComm.mvarpcProtAppl.Count; index++)
			{
				if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU)
				{
					
					lenMsg++;
				}
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP)
				{
					lenMsg++;
				}
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA)
				{
					lenMsg++;
				}
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_FTP)
				{
					// The descriptor word plus 16 bytes of address text.
					lenMsg = lenMsg + 1 + 8;
				}
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870)
				{
					lenMsg++;
					// Descriptor, one combined word, two 4-byte floats and twelve 2-byte values: 1
					// + 1 + 4 + 12 = 18 words.
					lenMsg += 17;
				}
				//MODBUS RTU Client
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU)
				{
					lenMsg++;
				}
				//MODBUS TCP Client
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
				{
					lenMsg++;
				}
				else if (cComm.mvarpcProtAppl[index].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
				{
					// Descriptor, two floats, twelve values and a trailing word: 1 + 4 + 12 + 1 =
					// 18 words.
					lenMsg += 18;
				}
				else
				{
					// Any other descriptor is sent as its descriptor word alone.
					lenMsg++;
				}
				
			}
			
			return lenMsg;
		}
		
		
		
		/// <summary>
		/// Writes the whole communication section of gcCurrentUnit into vDati and returns true on
		/// success. A null unit returns false and leaves vDati as it was. Any exception, such as
		/// Convert.ToByte on a character above 255, is logged and gives false, with vDati possibly
		/// half filled.
		/// </summary>
		public static bool FillDataBlockComm(ref Byte[] vDati, ref int retLen, CManager.Device gcCurrentUnit)
		{
			bool result = false;
			try
			{
				int index, indexProtAppl;
				int ind;
				long lenCommC = 0;
				long offSetW = 0;
				Byte hW1, w1, w2, hW2;
				Byte hlw1, hlw2;
				long protOffSet = 0;
				long ind0, fLen = 0, lenName = 0;
				long lenIP1 = 0, lenAttach = 0;
				long offSetIP = 0;
				long offAttach = 0;
				long lenProt = 0;
				string name;
				string[] vIP;
				
				result = false;
				if (gcCurrentUnit == null) return result;
				
				// A fixed working buffer of 8388608 bytes. A configuration needing more raises an
				// index exception, which the catch turns into false. The array is cut down to size
				// at the end.
				vDati = new Byte[8388608];
				//Comm per unità corrente
				UnsingIntTo2Bytes(gcCurrentUnit.pcolComunicazioni.Count, out vDati[1], out vDati[0]);
				// offSetW counts words. Word 0 (bytes 0 and 1) holds the channel count, so the
				// first block starts at word 1. The first output of UnsingIntTo2Bytes goes to the
				// higher index there, and every 2-byte field below follows the same order.
				offSetW = 1;
                foreach (CComunicazione current in gcCurrentUnit.pcolComunicazioni)
				{
					// ind0 is one byte before the block start, so byte n of a block sits at ind0 +
					// n. For offSetW = 1, ind0 = 1 and the block begins at byte 2.
					ind0 = 2 * offSetW - 1;
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP || current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						// Addresses are trimmed before NumWBlockComm measures them, so the counted
						// length equals the length written later.
						current.psIpCentro1 = current.psIpCentro1.Trim();
						current.psIpCentro2 = current.psIpCentro2.Trim();
					}
					lenCommC = NumWBlockComm(current);
					
					// The header word holds the block length minus the header word itself.
					UnsingIntTo2Bytes(System.Convert.ToInt32(lenCommC) - 1, out hW1, out w1);
					vDati[ind0 + 1] = w1;
					vDati[ind0 + 2] = hW1;
					
					UnsingIntTo2Bytes((int) current.peTipoTask, out hW1, out w1);
					vDati[ind0 + 3] = w1;
					vDati[ind0 + 4] = hW1;
					
					if (current.peTipoTask == 0 || current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA || current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_DEDICATA || current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM || current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						// The four outputs of LongTo4Bytes are stored in reverse order at bytes 5
						// to 8, the same reversal as the 2-byte fields.
						LongTo4Bytes(System.Convert.ToInt32(current.serial.plBaud), out hW1, out hlw1, out hlw2, out hW2);
						vDati[ind0 + 5] = hW2;
						vDati[ind0 + 6] = hlw2;
						vDati[ind0 + 7] = hlw1;
						vDati[ind0 + 8] = hW1;
						vDati[ind0 + 9] = System.Convert.ToByte(current.serial.pnComPort);
						vDati[ind0 + 10] = System.Convert.ToByte(current.serial.plParity);
						vDati[ind0 + 11] = System.Convert.ToByte(current.serial.pnStopBit);
						vDati[ind0 + 12] = System.Convert.ToByte(current.serial.pnDataBit);
					}
					
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
					{
						// The string length is stored rounded up to an even number, matching the
						// zero padding added when the string is copied.
						UnsingIntTo2Bytes(current.psBulkCfgStr().Length + current.psBulkCfgStr().Length % 2, out w1, out w2);
						vDati[ind0 + 13] = w2;
						vDati[ind0 + 14] = w1;
						
						// The string bytes start after protOffSet. In GPRS the TCP port and
						// protocol words come first, so the offset is 18 there.
						protOffSet = 14;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						UnsingIntTo2Bytes(current.psBulkCfgStr().Length + current.psBulkCfgStr().Length % 2, out w1, out w2);
						vDati[ind0 + 17] = w2;
						vDati[ind0 + 18] = w1;
						
						protOffSet = 18;
					}
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM)
					{
						// The model word sits right after the eight serial bytes.
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.pnModel), out w1, out w2);
						vDati[ind0 + 13] = w2;
						vDati[ind0 + 14] = w1;
					}
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
					{
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.plPortTCP), out w1, out w2);
						// A TCP/IP channel has no serial settings, so its port and protocol take
						// bytes 5 to 8 instead.
						vDati[ind0 + 5] = w2;
						vDati[ind0 + 6] = w1;
						
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.peProtocol), out w1, out w2);
						vDati[ind0 + 7] = w2;
						vDati[ind0 + 8] = w1;
						
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.plPortTCP), out w1, out w2);
						vDati[ind0 + 13] = w2;
						vDati[ind0 + 14] = w1;
						
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.peProtocol), out w1, out w2);
						vDati[ind0 + 15] = w2;
						vDati[ind0 + 16] = w1;
						
					}
					
					//Dati commutata
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA || current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						// Copies the string one byte per character from protOffSet + 1. An odd
						// lenName is then made even by a zero byte, and every later offset uses
						// the padded value.
						name = current.psBulkCfgStr();
						lenName = name.Length;
						for (ind = 1; ind <= lenName; ind++)
						{
							vDati[ind0 + protOffSet + ind] = System.Convert.ToByte(name[ind - 1]);
						}
						
						if (lenName % 2 == 1)
						{
							lenName = lenName + 1;
							vDati[ind0 + protOffSet + lenName] = 0;
						}
					}
					
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
					{
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.pnMaskAbil), out w1, out w2);
						// The mask word follows the padded string.
						vDati[ind0 + protOffSet + lenName + 1] = w2;
						vDati[ind0 + protOffSet + lenName + 2] = w1;
						
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
					{
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.pnMaskAbil), out w1, out w2);
						vDati[ind0 + 9] = w2;
						vDati[ind0 + 10] = w1;
						
						lenIP1 = current.psIpCentro1.Length;
						if (current.psIpCentro2.Length > 0)
						{
							// The separator is counted, then the total is rounded to even to match
							// the padded string written below.
							lenIP1 = lenIP1 + 1 + current.psIpCentro2.Length;
						}
						lenIP1 = lenIP1 + lenIP1 % 2;
						UnsingIntTo2Bytes(System.Convert.ToInt32(lenIP1), out w1, out w2);
						vDati[ind0 + 11] = w2;
						vDati[ind0 + 12] = w1;
						
						// Address characters start at ind0 + offSetIP + 1.
						offSetIP = 12;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.pnMaskAbil), out w1, out w2);
						// In GPRS the order is mask, address length, address, attach length,
						// attach. Each field is placed after the padded length of the string
						// before it.
						vDati[ind0 + 19 + lenName] = w2;
						vDati[ind0 + 20 + lenName] = w1;
						
						lenIP1 = current.psIpCentro1.Length;
						if (current.psIpCentro2.Length > 0)
						{
							lenIP1 = lenIP1 + 1 + current.psIpCentro2.Length;
						}
						lenIP1 = lenIP1 + lenIP1 % 2;
						UnsingIntTo2Bytes(System.Convert.ToInt32(lenIP1), out w1, out w2);
						vDati[ind0 + 21 + lenName] = w2;
						vDati[ind0 + 22 + lenName] = w1;
						
						offSetIP = 22 + lenName;
						
						lenAttach = current.psAttach.Length;
						lenAttach = lenAttach + lenAttach % 2;
						UnsingIntTo2Bytes(System.Convert.ToInt32(lenAttach), out w1, out w2);
						vDati[ind0 + 23 + lenName + lenIP1] = w2;
						vDati[ind0 + 24 + lenName + lenIP1] = w1;
						
						// Attach characters start at ind0 + offAttach + 1.
						offAttach = 24 + lenName + lenIP1;
					}
					
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
					{
						current.psIpCentro1 = current.psIpCentro1.Trim();
						current.psIpCentro2 = current.psIpCentro2.Trim();
						if (current.psIpCentro2.Length > 0)
						{
							// The separator written here is the extra character counted in the
							// length fields.
							name = current.psIpCentro1 + "|" + current.psIpCentro2;
						}
						else
						{
							name = current.psIpCentro1;
						}
						// Measured again from the joined string. After padding it equals the
						// length already written at bytes 11 and 12.
						lenIP1 = name.Length;
						for (ind = 1; ind <= lenIP1; ind++)
						{
							vDati[ind0 + offSetIP + ind] = System.Convert.ToByte(name[ind - 1]);
						}
						
						if (lenIP1 % 2 == 1)
						{
							lenIP1 = lenIP1 + 1;
							vDati[ind0 + offSetIP + lenIP1] = 0;
						}
					}
					
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						current.psIpCentro1 = current.psIpCentro1.Trim();
						current.psIpCentro2 = current.psIpCentro2.Trim();
						if (current.psIpCentro2.Length > 0)
						{
							name = current.psIpCentro1 + "|" + current.psIpCentro2;
						}
						else
						{
							name = current.psIpCentro1;
						}
						lenIP1 = name.Length;
						for (ind = 1; ind <= lenIP1; ind++)
						{
							vDati[ind0 + offSetIP + ind] = System.Convert.ToByte(name[ind - 1]);
						}
						
						if (lenIP1 % 2 == 1)
						{
							lenIP1 = lenIP1 + 1;
							vDati[ind0 + offSetIP + lenIP1] = 0;
						}
						
						// The attach string goes right after its length word and is zero-padded to
						// even.
						name = current.psAttach;
						lenAttach = name.Length;
						for (ind = 1; ind <= lenAttach; ind++)
						{
							vDati[ind0 + offAttach + ind] = System.Convert.ToByte(name[ind - 1]);
						}
						
						if (lenAttach % 2 == 1)
						{
							lenAttach = lenAttach + 1;
							vDati[ind0 + offAttach + lenAttach] = 0;
						}
						
					}
					
					if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
					{
						// The timeout follows the padded address.
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.pnTimeOut), out w1, out w2);
						vDati[ind0 + offSetIP + lenIP1 + 1] = w2;
						vDati[ind0 + offSetIP + lenIP1 + 2] = w1;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						// The phone field is always 16 bytes. Positions past the number are zero
						// and byte 16 is always zero, so at most 15 characters are kept. A
						// 10-digit number fills bytes 1 to 10 and zeros 11 to 16.
						for (ind = 1; ind <= 16; ind++)
						{
							if (ind > current.psTelCentro.Length || ind == 16)
							{
								vDati[ind0 + offAttach + lenAttach + ind] = 0;
							}
							else
							{
								vDati[ind0 + offAttach + lenAttach + ind] = System.Convert.ToByte(current.psTelCentro[ind - 1]);
							}
						}
						
						// The timeout follows the phone field.
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.pnTimeOut), out w1, out w2);
						vDati[ind0 + offAttach + lenAttach + 1 + 16] = w2;
						vDati[ind0 + offAttach + lenAttach + 2 + 16] = w1;
						
					}
					
					// lenProt is the byte length of the task-specific part after the 4 header
					// bytes (length word and type word). The protocol count therefore lands at
					// ind0 + lenProt + 5: for a dedicated modem, 8 serial bytes put it at ind0 +
					// 13 and 14.
					if (current.peTipoTask == 0)
					{
						lenProt = 8;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
					{
						lenProt = 12 + lenName;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_DEDICATA)
					{
						lenProt = 8;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM)
					{
						lenProt = 10;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
					{
						lenProt = 10 + lenIP1;
					}
					else if (current.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
					{
						// The 22 fixed bytes are 8 serial bytes plus seven 2-byte fields: port,
						// protocol, string length, mask, address length, attach length and
						// timeout.
						lenProt = 22 + lenName + lenIP1 + lenAttach + 16;
					}
					//relativo al canale
					UnsingIntTo2Bytes(current.mvarpcProtAppl.Count, out w1, out w2);
					vDati[ind0 + lenProt + 5] = w2;
					vDati[ind0 + lenProt + 6] = w1;
					
					// fLen is the last byte written. Each protocol puts its descriptor at fLen + 1
					// and + 2, then moves fLen past everything it wrote.
					fLen = ind0 + lenProt + 6;
					for (indexProtAppl = 0; indexProtAppl < current.mvarpcProtAppl.Count; indexProtAppl++)
					{
						UnsingIntTo2Bytes(System.Convert.ToInt32(current.mvarpcProtAppl[indexProtAppl].peDescrittore), out w1, out w2);
						vDati[fLen + 1] = w2;
						vDati[fLen + 2] = w1;
						if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU)
						{
							
							fLen = fLen + 2;
						}
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP)
						{
							fLen = fLen + 2;
						}
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA)
						{
							fLen = fLen + 2;
						}
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_FTP)
						{
							// A 16-byte address field after the descriptor, cut to 16 characters
							// or zero-padded.
							name = current.mvarpcProtAppl[indexProtAppl].psIPAddrCentro;
							for (ind = 1; ind <= 16; ind++)
							{
								if (ind - 1 < name.Length)
								{
									vDati[fLen + 2 + ind] = System.Convert.ToByte(name[ind - 1]);
								}
								else
								{
									vDati[fLen + 2 + ind] = 0;
								}
							}
							fLen = fLen + 2 + 16;
						}
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870)
						{
							fLen = fLen + 2;
							// The parameters are '|'-separated fields in psIPAddrCentro, each
							// parsed with SimulateVal.Val. Fields that are absent are written as
							// zeros.
							vIP = (current.mvarpcProtAppl[indexProtAppl].psIPAddrCentro).Split('|');
							if (1 <= vIP.GetUpperBound(0))
							{
								// The first two fields are packed into one word as field0 * 256 +
								// field1 * 512 + 255. For fields 1 and 2 that is 256 + 1024 + 255
								// = 1535.
								UnsingIntTo2Bytes((int) (System.Convert.ToInt32(SimulateVal.Val(vIP[0])) * 256 + System.Convert.ToInt32(SimulateVal.Val(vIP[1])) * 512 + 255), out w1, out w2);
								vDati[fLen + 1] = w2;
								vDati[fLen + 2] = w1;
							}
							else
							{
								vDati[fLen + 1] = 0;
								vDati[fLen + 2] = 0;
							}
							fLen = fLen + 2;
							// Fields 2 to 15 follow in order. Fields 7 and 8 are 4-byte floats and
							// the rest are 2-byte values taken modulo 65536, so 70000 becomes
							// 4464.
							for (index = 2; index <= 15; index++)
							{
								if (index == 7 || index == 8)
								{
									if (index <= vIP.GetUpperBound(0))
									{
										// Float bytes are stored in reverse of the output order,
										// as with the baud rate.
										SingleTo4Bytes(System.Convert.ToSingle(SimulateVal.Val(vIP[index])), out hW1, out hlw1, out hlw2, out hW2);
										vDati[fLen + 1] = hW2;
										vDati[fLen + 2] = hlw2;
										vDati[fLen + 3] = hlw1;
										vDati[fLen + 4] = hW1;
									}
									else
									{
										vDati[fLen + 1] = 0;
										vDati[fLen + 2] = 0;
										vDati[fLen + 3] = 0;
										vDati[fLen + 4] = 0;
									}
									fLen = fLen + 4;
								}
								else
								{
									if (index <= vIP.GetUpperBound(0))
									{
										UnsingIntTo2Bytes(System.Convert.ToInt32(System.Convert.ToInt64(SimulateVal.Val(vIP[index])) % 65536), out w1, out w2);
										vDati[fLen + 1] = w2;
										vDati[fLen + 2] = w1;
									}
									else
									{
										vDati[fLen + 1] = 0;
										vDati[fLen + 2] = 0;
									}
									fLen = fLen + 2;
								}
							}
						}
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
						{
							// Here fields 1 to 14 come first, with 1 and 2 as floats, and field 0
							// is written last as a single word.
							vIP = current.mvarpcProtAppl[indexProtAppl].psIPAddrCentro.Split('|');
							fLen = fLen + 2;
							for (index = 1; index <= 14; index++)
							{
								if (index == 1 || index == 2)
								{
									if (index <= vIP.GetUpperBound(0))
									{
										SingleTo4Bytes(System.Convert.ToSingle(SimulateVal.Val(vIP[index])), out hW1, out hlw1, out hlw2, out hW2);
										vDati[fLen + 1] = hW2;
										vDati[fLen + 2] = hlw2;
										vDati[fLen + 3] = hlw1;
										vDati[fLen + 4] = hW1;
									}
									else
									{
										vDati[fLen + 1] = 0;
										vDati[fLen + 2] = 0;
										vDati[fLen + 3] = 0;
										vDati[fLen + 4] = 0;
									}
									fLen = fLen + 4;
								}
								else
								{
									if (index <= vIP.GetUpperBound(0))
									{
										UnsingIntTo2Bytes(System.Convert.ToInt32(System.Convert.ToInt64(SimulateVal.Val(vIP[index])) % 65536), out w1, out w2);
										vDati[fLen + 1] = w2;
										vDati[fLen + 2] = w1;
									}
									else
									{
										vDati[fLen + 1] = 0;
										vDati[fLen + 2] = 0;
									}
									fLen = fLen + 2;
								}
							}
							
							// Field 0 goes after the other fourteen as the final word of this
							// protocol.
							if (0 <= vIP.GetUpperBound(0))
							{
								UnsingIntTo2Bytes(System.Convert.ToInt32(System.Convert.ToInt64(SimulateVal.Val(vIP[0])) % 65536), out w1, out w2);
								vDati[fLen + 1] = w2;
								vDati[fLen + 2] = w1;
							}
							else
							{
								vDati[fLen + 1] = 0;
								vDati[fLen + 2] = 0;
							}
							fLen = fLen + 2;
						}
						//MODBUS RTU Client
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU)
						{
							fLen = fLen + 2;
							//MODBUS TCP Client
						}
						else if (current.mvarpcProtAppl[indexProtAppl].peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
						{
							fLen = fLen + 2;
						}
						else
						{
							fLen = fLen + 2;
						}
						
					}
					
					// The next block starts lenCommC words later. If NumWBlockComm's count
					// differed from the bytes written, blocks would overlap or leave gaps.
					offSetW = offSetW + lenCommC;
				}
				
				// Keeps up to the last written byte plus ten more. fLen is the last byte of the
				// last channel's protocol list. With no channels it stays 0, leaving 10 bytes that
				// hold the zero count.
				Array.Resize(ref vDati, System.Convert.ToInt32(fLen + 10));
				
				result = true;
			}
			catch (Exception ex)
			{
				// The failing method and the exception are logged before false is returned.
				Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
				return result;
			}
			return result;
		}
	}
}
