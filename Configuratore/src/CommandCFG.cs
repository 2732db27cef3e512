/*
 * Holds the state of one exchange with a device (command direction, job, modem flags, background
 * worker, current device, two database handles) and a set of static helpers that turn numbers into
 * bytes and hexadecimal text and back. The integer splitters do the arithmetic themselves and
 * return the most significant byte first through their out parameters. The float, double and long
 * helpers instead reorder the array that BitConverter produces, so each "From" method undoes its
 * matching "To" method on a little-endian machine.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.SqlServerCe;

namespace Configuratore
{
    //----------------------------------------------------------------------------------
    /// <summary>
    /// Classe di interfaccia base al dispositivo (Modularizzata)
    /// </summary>
    public class CommandCFG
    {
        /// <summary>
        /// Codifica comandi da Browser
        /// </summary>
        public enum VERSO : byte
        {
            /// <summary>Invalido</summary>
            NONE = 255,
            /// <summary>Monitoraggio nel browser</summary>
            MONITOR = 10,
            /// <summary>Monitoraggio nel browser con mantenimento connessione</summary>
            MONITORKEEP = 11,


            /// <summary>
            /// Codes fall into groups: 0 and 1 for transfers, 10 and 11 for monitoring, and 20 on
            /// its own; NONE uses 255 so it cannot collide with any of them.
            /// </summary>
            STORICO = 20,


            /// <summary>Invio a dispositivo</summary>
            SEND = 0,
            /// <summary>Ricezione da dispositivo</summary>
            RECV = 1,
            /// <summary>Lettura della configurazione dal dispositivo (come RECV)</summary>
            READ = RECV
        };

        //----------------------------------------------------------------------------------

        protected VERSO verso;
        public Server_Job Job;

        //----------------------------------------------------------------------------------

        /// <summary>
        /// Chiamata proveniente da un MODEM
        /// </summary>
        protected bool bModem;
        protected bool incomingModem;
        /// <summary>
        /// Numero del modem
        /// </summary>
        protected string sModemNumber;		
        //----------------------------------------------------------------------------------

        /// <summary>
        /// Backgroud per elaborazione dati
        /// </summary>
        protected System.ComponentModel.BackgroundWorker _bw;

        /// <summary>
        /// Dispositivo attuale gestito in esecuzione
        /// </summary>
        public CManager.Device gcCurrentUnit;
        public bool bEnd;
        
        /// <summary>
        /// Defaults for the three _Unknown settings: no rejection, an empty password, and G_LOG as
        /// the device type.
        /// </summary>
        public bool bRejectNotScheduled_Unknown = false;
        public String bPassword_Unknown = "";
        public CManager.Device_Tipo.idCommerciale tipoDeviceDefault_Unknown = CManager.Device_Tipo.idCommerciale.G_LOG;

        public static String INVALIDPASSWORD = "{{[']}}";
        //----------------------------------------------------------------------------------

        protected CSQLGlobal m_clsDBManager;
        protected CSQLGlobal m_SuperVisor;

        //----------------------------------------------------------------------------------

        public CommandCFG()
        {
        }

        //----------------------------------------------------------------------------------
        // FUNZIONI UTILI METODI STATICI
        //----------------------------------------------------------------------------------
        public static string HexToString(string HexToStr)
        {
            string strNext;
            string strValue = null;
            int I;
            // Steps by 3 because the input is read as two hex digits plus one separator, the
            // layout StringToHex produces: "41 42" reads "41" at I=1 and "42" at I=4, then stops
            // at I=7. Every group needs both digits, or Substring throws; empty input returns null
            // because strValue starts null and the loop never runs.
            for (I = 1; I <= HexToStr.Length; I += 3)
            {
                // Each byte becomes one character, so only character codes 0 to 255 can be
                // produced.
                strNext = ((char)Convert.ToByte(HexToStr.Substring(I - 1, 2), 16)).ToString();
                strValue = strValue + strNext;
            }

            return strValue;
        }
        public static string StringToHex(string StrToHex)
        {
            string strNext;
            string strValue = string.Empty;
            int I;

            for (I = 1; I <= StrToHex.Length; I += 1)
            {
                // Convert.ToString(int, 16) gives lowercase digits with no padding, so '\n' (10)
                // yields "a", which becomes "A" and then "0A". Characters above 0xFF give three or
                // four digits, which HexToString cannot read back.
                strNext = Convert.ToString(Convert.ToInt32(StrToHex[I - 1]), 16).ToUpper();

                if (strNext.Length == 1)
                {
                    strNext = "0" + strNext;
                }

                // Each pair gets a leading space; for "AB" this builds " 41 42", and TrimStart
                // below leaves "41 42". Empty input returns an empty string, not null.
                strValue = strValue + new string(' ', 1) + strNext;
            }

            return strValue.TrimStart(' ');
        }
        //---------------------------------------------------------

        public static void UnsingIntTo2Bytes(int vlUnsignedIntVal, out byte rbytHighByte, out byte rbytLowByte)
        {
            // 1000 gives high 3 and low 232. The byte casts keep only the low 8 bits in the
            // default unchecked context, so values above 65535 lose their upper bits.
            rbytHighByte = (byte)(vlUnsignedIntVal / 256);
            rbytLowByte = (byte)(vlUnsignedIntVal % 256);
        }
        public static void UnsingIntTo2Bytes(long vlUnsignedIntVal, out byte rbytHighByte, out byte rbytLowByte)
        {
            rbytHighByte = (byte)(vlUnsignedIntVal / 256);
            rbytLowByte = (byte)(vlUnsignedIntVal % 256);
        }
        public static void SingIntTo2Bytes(int vnSignedIntVal, out byte rbytHighByte, out byte rbytLowByte)
        {
            int vlVal = 0;

            // Maps a negative value to its 16-bit two's-complement form before splitting: -2
            // becomes 65534, giving bytes 255 and 254.
            if (vnSignedIntVal < 0)
            {
                vlVal = vnSignedIntVal + 65536;
            }
            else
            {
                vlVal = vnSignedIntVal;
            }

            UnsingIntTo2Bytes(vlVal, out rbytHighByte, out rbytLowByte);
        }
        public static int Bytes2ToSingInt(byte vbytHighByte, byte vbytLowByte)
        {
            int functionReturnValue = 0;
            int vlValueInt = 0;

            // Rebuilds the unsigned value, then the check below folds values above 32767 back to
            // negatives: 255 and 254 give 65534, which becomes -2.
            vlValueInt = Convert.ToInt32(vbytLowByte) + 256 * Convert.ToInt32(vbytHighByte);

            if (vlValueInt > 32767)
            {
                vlValueInt -= 65536;
            }

            if (vlValueInt >= -32768 && vlValueInt <= 32767)
            {
                functionReturnValue = vlValueInt;
            }

            return functionReturnValue;
        }
        public static int Bytes2ToUnsingInt(byte vbytHighByte, byte vbytLowByte)
        {      
            // Gives 0 to 65535 with no sign handling: bytes 3 and 232 give 1000.
            return Convert.ToInt32(vbytLowByte) + 256 * Convert.ToInt32(vbytHighByte);
        }

        //---------------------------------------------------------
        public static string SingleToHex(float vfSingleVal)
        {
            // Produces 8 hex digits with no separators, in BitConverter's byte order: 1.0f gives
            // "0000803F" on a little-endian machine.
            return CommandCFG.ByteArrayToStringHex(BitConverter.GetBytes(vfSingleVal));
        }
        public static float HexToSingle(string vfSingleVal)
        {
            // Reads only the first four bytes of the text (eight digits) with the default length.
            return BitConverter.ToSingle(CommandCFG.StringHexToByteArray(vfSingleVal), 0);
        }

        public static string ByteArrayToStringHex(byte[] pvDati)
        {
            // BitConverter.ToString gives "00-00-80-3F"; removing the dashes leaves the compact
            // form.
            return BitConverter.ToString(pvDati).Replace("-", string.Empty);
        }

        /// <summary>
        /// Always reads from the start of hex, converting lenbyte*2 digits. The string must hold at
        /// least that many digits, or Substring throws.
        /// </summary>
        public static byte[] StringHexToByteArray(string hex, int start = 0, int lenbyte = 4)
        {
            int ll = lenbyte * 2;
            byte[] rvDati = new byte[ll / 2];

            for (int k = 0; k < ll; k += 2)
            {
                rvDati[k / 2] = Convert.ToByte(hex.Substring(k, 2), 16);
            }

            return rvDati;
        }

        public static void SingleTo4Bytes(float vfSingleVal, out byte rbytByteHH, out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL)
        {
            byte[] rvDati = BitConverter.GetBytes(vfSingleVal);

            // BitConverter's array puts the least significant byte first, so it is reversed into
            // HH..LL: 1.0f gives HH=0x3F, H=0x80, L=0, LL=0.
            rbytByteLL = rvDati[0];
            rbytByteL = rvDati[1];
            rbytByteH = rvDati[2];
            rbytByteHH = rvDati[3];
        }
        public static float SingleFrom4Bytes(byte vbytByteHH, byte vbytByteH, byte vbytByteL, byte vbytByteLL)
        {
            // Puts the bytes back in BitConverter's order, so SingleFrom4Bytes reverses
            // SingleTo4Bytes.
            byte[] pvDati = { vbytByteLL, vbytByteL, vbytByteH, vbytByteHH };

            return BitConverter.ToSingle(pvDati, 0);
        }

        //---------------------------------------------------------
        protected static void doubleTo8Bytes(double vfSingleVal, out byte rbytByteHHHH,
                                              out byte rbytByteHHH, out byte rbytByteHH,
                                              out byte rbytByteH, out byte rbytByteL,
                                              out byte rbytByteLL, out byte rbytByteLLL, out byte rbytByteLLLL)
        {
            // Same reversal as SingleTo4Bytes, applied to the eight bytes of a double.
            byte[] rvDati = BitConverter.GetBytes(vfSingleVal);

            rbytByteLLLL = rvDati[0];
            rbytByteLLL = rvDati[1];
            rbytByteLL = rvDati[2];
            rbytByteL = rvDati[3];
            rbytByteH = rvDati[4];
            rbytByteHH = rvDati[5];
            rbytByteHHH = rvDati[6];
            rbytByteHHHH = rvDati[7];
        }
        protected static double DoubleFrom8Bytes(byte vbytByteHHHH, byte vbytByteHHH, byte vbytByteHH, byte vbytByteH, byte vbytByteL, byte vbytByteLL, byte vbytByteLLL, byte vbytByteLLLL)
        {

            // Puts the bytes back least significant first, so DoubleFrom8Bytes reverses
            // doubleTo8Bytes.
            byte[] pvDati ={vbytByteLLLL, vbytByteLLL, vbytByteLL, vbytByteL, vbytByteH, vbytByteHH, vbytByteHHH, vbytByteHHHH};
            return BitConverter.ToDouble(pvDati, 0);
        }

        //---------------------------------------------------------

        public static void LongTo8Bytes(long vlLongVal, out byte rbytByteHH_H, 
                                         out byte rbytByteH_H, out byte rbytByteL_H, out byte rbytByteLL_H,
                                         out byte rbytByteHH_L, out byte rbytByteH_L, out byte rbytByteL_L, out byte rbytByteLL_L)
        {
            // Each shift moves one 8-bit group to the bottom and the byte cast keeps it, so the
            // bytes come out most significant first whatever the machine's byte order.
            rbytByteHH_H = (byte)(vlLongVal >> 56);
            rbytByteH_H = (byte)(vlLongVal >> 48);
            rbytByteL_H = (byte)(vlLongVal >> 40);
            rbytByteLL_H = (byte)(vlLongVal >> 32);

            rbytByteHH_L = (byte)(vlLongVal >> 24);
            rbytByteH_L = (byte)(vlLongVal >> 16);
            rbytByteL_L = (byte)(vlLongVal >> 8);
            rbytByteLL_L = (byte)(vlLongVal);
        }
        public static long LongFrom8Bytes(byte rbytByteHH_H, byte rbytByteH_H, byte rbytByteL_H, byte rbytByteLL_H, byte rbytByteHH_L, byte rbytByteH_L, byte rbytByteL_L, byte rbytByteLL_L)
        {
            // Ordered least significant first for BitConverter.ToInt64, so
            // LongFrom8Bytes(LongTo8Bytes(x)) returns x on a little-endian machine.
            byte[] pvDati ={rbytByteLL_L, rbytByteL_L, rbytByteH_L, rbytByteHH_L,
                          rbytByteLL_H, rbytByteL_H, rbytByteH_H, rbytByteHH_H};

            return BitConverter.ToInt64(pvDati, 0);
        }

        //---------------------------------------------------------

        public static void LongTo4Bytes(int vlLongVal, out byte rbytByteHH, out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL)
        {
            // 0x01020304 gives 1, 2, 3, 4. For negatives, >> on int keeps the sign, but the byte
            // cast keeps only the low bits, so -1 gives four bytes of 255.
            rbytByteHH = (byte)(vlLongVal >> 24);
            rbytByteH = (byte)(vlLongVal >> 16);
            rbytByteL = (byte)(vlLongVal >> 8);
            rbytByteLL = (byte)(vlLongVal);
        }
        public static void LongTo4Bytes(long vlLongVal, out byte rbytByteHH, out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL)
        {
            // Convert.ToInt32(long) throws OverflowException when the value is outside the int
            // range, so this overload accepts only values that fit in 32 bits.
            int vlIntVal = Convert.ToInt32(vlLongVal);

            rbytByteHH = (byte)(vlIntVal >> 24);
            rbytByteH = (byte)(vlIntVal >> 16);
            rbytByteL = (byte)(vlIntVal >> 8);
            rbytByteLL = (byte)(vlIntVal);
        }

        public static int LongFrom4Bytes(byte vbytByteHH, byte vbytByteH, byte vbytByteL, byte vbytByteLL)
        {
            // Returns a signed int: bytes 255, 255, 255, 255 give -1, matching what LongTo4Bytes
            // produces from -1.
            byte[] pvDati ={vbytByteLL, vbytByteL, vbytByteH, vbytByteHH};
            return BitConverter.ToInt32(pvDati, 0);
        }
    }
}
