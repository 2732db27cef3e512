using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net;
using static Configuratore.CommLayerSimple;
using Configuratore.Properties;

 

namespace Configuratore
{
    // Livello di trasporto del protocollo MODBUS

    [Serializable]
    public class CModbusLayer : CommLayer
    {

        /// <summary>
        /// Function codes written into request frames. The receive loops spot a Modbus exception
        /// reply because it carries the same code with bit 0x80 set. So they compare (code &amp;
        /// 0x7F) while framing a reply and the exact code when parsing it.
        /// </summary>
        private enum FuncCode
        {
            //Standard
            READ_CO = 0X01,    // Funzione per lettura Coil
            READ_IS = 0x02,    // Funzione per lettura input di stato
            READ_HR = 0x03,    // Funzione per lettura Holding register
            READ_IR = 0x04,    // Funzione per lettura input register
            WRITESNG_CO = 0x05,    // Funzione per scrittura singola di coil
            WRITESNG_HR = 0x06,    // Funzione per scrittura singolo holding register
            WRITE_CO = 0x0F,   // Funzione per scrittura multipla di coil
            WRITE_HR = 0x10,    // Funzione per scrittura di holding register
            //Extended
            READEXT_CO = 0x1407,    // Funzione per lettura Coil
            /// <summary>
            /// Extended values pack two bytes. ReadExtFields sends the high byte (0x14 or 0x15) in
            /// the function-code position and the low byte after a fixed 0x07, and it matches
            /// replies against the high byte only.
            /// </summary>
            READEXT_HR = 0x1406,    // Funzione per lettura Holding register
            WRITEEXT_CO = 0x1507,    // Funzione per scrittura multipla di coil
            WRITEEXT_HR = 0x1506    // Funzione per scrittura di holding register
        };
        /// <summary>
        /// When UI is 0xFF, every receive loop accepts a reply from any unit: the unit-id
        /// comparison is skipped, and on the CRC-framed path the frame start is simply the first
        /// unscanned byte. The UI and id parameters of the public methods default to this value.
        /// </summary>
        private const byte BROADCASTUI = 0xFF;
        /// <summary>
        /// Bytes per request in ReadR, writeHR and writeHRFirmware. 200 bytes is 100 16-bit
        /// registers, which is why those loops pass 100 as the count for each full chunk and
        /// advance the register address by jb * MAXLENBYTE / 2.
        /// </summary>
        private const int MAXLENBYTE = 200;

        /// <summary>
        /// Advanced only by the TCP branch of ReadFields, cycling through 0..0x7FFD. The write and
        /// extended-read routines send a transaction id of 0 and leave it untouched.
        /// </summary>
        private int transId;           // transaction id TCP socket


            /// <summary>
            /// Passes the timeout to CommLayer. The receive loops below take their per-attempt
            /// deadline from m_RxTimeout.
            /// </summary>
            public CModbusLayer(int msTimeout) : base(msTimeout)
            {
            }

            /// <summary>
            /// Wraps an already connected socket. tcpAccept uses it to give each accepted
            /// connection its own layer with this instance's m_RxTimeout.
            /// </summary>
            public CModbusLayer(Socket sck, long msTimeout)
                    : base(sck, msTimeout)
            {
            }

            /// <summary>
            /// The list view and status box go to CommLayer; no member of this class reads them.
            /// </summary>
            public CModbusLayer(ListView lvDevices, TextBox txtStatus, int msTimeout)
                : base(lvDevices, txtStatus, msTimeout)
            {
            }

            /// <summary>
            /// The layer type goes to the base. Each request routine branches on m_Layer and takes
            /// the TCP path only for Layertype.TCPIP.
            /// </summary>
            public CModbusLayer (ListView lvDevices, TextBox txtStatus, int msTimeout, Layertype layerBle)
            : base(lvDevices, txtStatus, msTimeout, layerBle)
            {
            }

            /// <summary>
            /// Returns a new layer bound to the socket from m_Listener.Accept. On an out-of-memory,
            /// socket or other exception it logs, calls tcpClose on this instance and returns null,
            /// so callers must test the result for null.
            /// </summary>
            public CModbusLayer tcpAccept()
            {
            try
            {
                return new CModbusLayer(m_Listener.Accept(), m_RxTimeout);
            }
            catch (OutOfMemoryException)
            {
                // After this check, control falls through to the shared close-and-return-null path
                // below.
                Logger.CheckOutOfMemory();
            }
            catch (SocketException ex)
            {
                LogToFile("tcpAccept: Socket error n." + ex.SocketErrorCode);
            }
            catch (Exception ex)
            {
                LogToFile("tcpAccept: " + ex.GetType().Name);
            }
            // Reached only after a caught exception, because the successful path returns inside
            // the try.
            tcpClose();
            return null;
            }
            /// <summary>
            /// Casts RemoteEndPoint to IPEndPoint, so it relies on an IP socket. With no socket it
            /// returns null instead of throwing.
            /// </summary>
            public string remoteHost()
            {
                if (m_Socket != null)
                    return ((IPEndPoint)m_Socket.RemoteEndPoint).Address.ToString();
                return null;
            }
            /// <summary>
            /// Port of the connected peer, or 0 when there is no socket, so 0 also means "not
            /// connected".
            /// </summary>
            public int remotePort()
            {
                if (m_Socket != null)
                    return ((IPEndPoint)m_Socket.RemoteEndPoint).Port;
                return 0;
            }
            #region Lettura e scrittura di più registri

            //Read Input Register
            public CommQuality readIR(int Address, int LengthByte, out byte[] dataf, byte UI = 0xFF)
            {
                // HR=false makes ReadR issue function 0x04 requests. LengthByte is a byte count,
                // not a register count, and UI defaults to the 0xFF wildcard.
                return ReadR(false, Address, LengthByte, out dataf, UI);
            }

            /// <summary>
            /// Same chunking through ReadR with function 0x03. Example: readHR(0x100, 10, out buf)
            /// reads five registers starting at 0x100 into a 10-byte buf.
            /// </summary>
            public CommQuality readHR(int Address, int LengthByte, out byte[] dataf, byte UI = 0xFF)
            {
                return ReadR(true, Address, LengthByte, out dataf, UI);
            }

            /// <summary>
            /// Reads in chunks of at most 100 registers, copying chunk jb into dataf at jb * 200
            /// while the register address advances by 100 per chunk. It stops at the first failing
            /// chunk, so dataf keeps what earlier chunks delivered and the rest stays zero. The
            /// return value is the failing chunk's result after parseException.
            /// </summary>
            private CommQuality ReadR(bool HR, int Address, int LengthByte, out byte[] dataf, byte UI)
            {
                CommQuality ret = CommQuality.TIMEOUT;
                // Scratch buffer reused by every chunk and sized for the largest one. ReadFields
                // returns BADPROTOCOL instead of copying if a reply claims more bytes than this
                // holds.
                byte[] data = new byte[MAXLENBYTE];


            // Registers are two bytes, so an odd request is rounded up. LengthByte 5 becomes 6,
            // and dataf gets 6 bytes covering three registers.
            if (LengthByte % 2 == 1)
                    LengthByte++;
                dataf = new byte[LengthByte];

                // Runs (LengthByte - 1) / 200 + 1 times. Example: LengthByte 450 gives three
                // passes, jb = 0, 1, 2, at register offsets 0, 100 and 200.
                for (int jb = 0; jb <= ((LengthByte - 1) / MAXLENBYTE); jb++)
                {
                    // Only the last chunk can be short. When LengthByte is an exact multiple of
                    // 200, the last pass takes the full-chunk branch instead. In the 450 example,
                    // jb = 2 reads 450 % 200 = 50 bytes, i.e. 25 registers, into dataf[400..449].
                    if (jb == ((LengthByte - 1) / MAXLENBYTE) && LengthByte % MAXLENBYTE != 0)
                    {
                        if (HR)
                            ret = modbusReadHR(UI, Address + (jb * MAXLENBYTE / 2),  LengthByte % MAXLENBYTE / 2, data);
                        else
                            ret = modbusReadIR(UI, Address + (jb * MAXLENBYTE / 2),  LengthByte % MAXLENBYTE / 2, data);
                        // Copies exactly LengthByte % 200 bytes, so dataf ends at its padded
                        // length.
                        if (ret == CommQuality.SUCCESS)
                            Array.Copy(data, 0, dataf, jb * MAXLENBYTE, LengthByte % MAXLENBYTE);
                        else
                            ret = parseException(ret, data);
                    }
                    else
                    {
                        // Full chunk: always 100 registers, with all 200 bytes copied on success.
                        if (HR)
                            ret = modbusReadHR(UI, Address + (jb * MAXLENBYTE / 2), 100, data);
                        else
                            ret = modbusReadIR(UI, Address + (jb * MAXLENBYTE / 2), 100, data);
                        if (ret == CommQuality.SUCCESS)
                            Array.Copy(data, 0, dataf, jb * MAXLENBYTE, MAXLENBYTE);
                        else
                            ret = parseException(ret, data);
                    }
                    // Any non-success ends the whole read, and no later chunk is requested.
                    if (ret != CommQuality.SUCCESS)
                        break;
                }
                return ret;
            }
    /// <summary>
    /// Writes dataf to holding registers in 200-byte chunks, as writeHR does. It reports percentage
    /// progress to an optional BackgroundWorker. Register addresses are sent relative to the last
    /// chunk start that fell on an exact multiple of 65500, and id is the unit identifier.
    /// </summary>
    public CommQuality writeHRFirmware(int Address, int LengthByte, byte[] dataf, BackgroundWorker _bw= null, byte id= 255)
    {
      CommQuality ret = CommQuality.TIMEOUT;
      byte[] data = new byte[MAXLENBYTE];

      if (LengthByte % 2 != 0)  // If length is odd then padding is needed to manage arrays
      {
        LengthByte++;
        // If the caller's array already has room, the padding byte is zeroed in place, so the
        // caller sees dataf[LengthByte - 1] overwritten. Otherwise Array.Resize replaces only this
        // method's local reference, and the caller's array keeps its length.
        if( dataf.Length>= LengthByte) dataf[LengthByte - 1] = 0x00;
                else Array.Resize(ref dataf,LengthByte);
      }

            int progress = 0, gb;
      int oldphysAddress = 0;
      for (int jb = 0; jb <= ((LengthByte - 1) / MAXLENBYTE); jb++)
      {
                gb = (jb * MAXLENBYTE);
                // Percentage of bytes before this chunk. Example: LengthByte 1000 and jb = 2 give
                // gb = 400, and 400 * 100 / 999 = 40. The value is reported after the chunk is
                // written, so each report marks the start of the chunk just sent.
                progress = (gb * 100) / (LengthByte - 1);

                Array.Clear(data, 0, MAXLENBYTE);
                // Rebases addressing when a chunk's absolute register address is a multiple of
                // 65500. With Address 0, jb = 0 sets oldphysAddress to 0. jb = 655 reaches
                // register 65500, so the sent address restarts at 0. If Address is not a multiple
                // of 100, no chunk start lands on a multiple of 65500, so no rebasing happens.
                if ((Address + (jb * MAXLENBYTE / 2)) % 65500 == 0)
                    oldphysAddress = Address + (jb * MAXLENBYTE / 2);

                if (jb == ((LengthByte - 1) / MAXLENBYTE) && LengthByte % MAXLENBYTE != 0)
                {
                        // Source offset jb * 200 in dataf matches register offset jb * 100. Only
                        // LengthByte % 200 bytes are copied and sent for the short last chunk.
                        Array.Copy(dataf, jb * MAXLENBYTE, data, 0, LengthByte % MAXLENBYTE);
                        // The sent address is relative to oldphysAddress, and WriteFields puts
                        // only its low 16 bits into the frame.
                        ret = modbusWriteHR(id, Address + (jb * MAXLENBYTE / 2) - oldphysAddress, LengthByte % MAXLENBYTE / 2, data);
        
                }
                else
                {
                        Array.Copy(dataf, gb, data, 0, MAXLENBYTE);
                        ret = modbusWriteHR(id, Address + (jb * MAXLENBYTE / 2) - oldphysAddress, 100, data);
                }

        // On failure the exception code is converted and the chunk loop stops. Earlier chunks are
        // not rolled back, and the final 100 below is still reported.
        if (ret != CommQuality.SUCCESS)
        {
          ret = parseException(ret, data);
          break;
        }
        // Progress is reported only for chunks whose write returned SUCCESS.
        if (_bw != null)
            _bw.ReportProgress(progress);
      }
      // Runs whether the loop finished or broke on an error, so a reported 100 alone does not mean
      // success. Callers must check the returned value.
      progress = 100;
      if (_bw != null)
          _bw.ReportProgress(progress);
      return ret;
    }

    /// <summary>
    /// Chunked holding-register write like writeHR, but with 214-byte chunks (107 registers per
    /// request) and no progress reporting. Example: LengthByte 500 makes requests at Address,
    /// Address + 107 and Address + 214. The last carries 500 % 214 = 72 bytes (36 registers) from
    /// dataf[428].
    /// </summary>
    public CommQuality writeHRJSON(int Address, int LengthByte, byte[] dataf, byte id = 255)
    {
      CommQuality ret = CommQuality.TIMEOUT;
      // Sized to one chunk. 2 * 107 = 214 still fits the byte count that modbusWriteHR casts to
      // byte.
      byte[] data = new byte[214];

      if (LengthByte % 2 != 0)  // If length is odd then padding is needed to manage arrays
      {
        LengthByte++;
        // Same padding rule as writeHRFirmware: the caller's array is changed only when it is
        // already long enough.
        if (dataf.Length >= LengthByte) dataf[LengthByte - 1] = 0x00;
        else Array.Resize(ref dataf, LengthByte);
      }

      for (int jb = 0; jb <= ((LengthByte - 1) / 214); jb++)
      {
        Array.Clear(data, 0, 214);
        // The last chunk is short only when LengthByte is not a multiple of 214. Otherwise each
        // request carries 107 registers.
        if (jb == ((LengthByte - 1) / 214) && LengthByte % 214 != 0)
        {
          Array.Copy(dataf, jb * 214, data, 0, LengthByte % 214);
          ret = modbusWriteHR(id, Address + (jb * 214 / 2), LengthByte % 214 / 2, data);
        }
        else
        {
          Array.Copy(dataf, jb * 214, data, 0, 214);
          ret = modbusWriteHR(id, Address + (jb * 214 / 2), 107, data);
        }

        // The first failing chunk ends the write, and chunks already sent are not undone.
        if (ret != CommQuality.SUCCESS)
        {
          ret = parseException(ret, data);
          break;
        }
      }
      return ret;
    }
    /// <summary>
    /// Writes LengthByte bytes from dataf to consecutive holding registers, 100 registers per
    /// request, stopping at the first failure. Example: LengthByte 7 is padded to 8 and goes out as
    /// one request of 4 registers at Address.
    /// </summary>
    public CommQuality writeHR(int Address, int LengthByte, byte[] dataf, byte id = 255)
            {
                CommQuality ret = CommQuality.TIMEOUT;
                byte[] data = new byte[MAXLENBYTE];

            if (LengthByte % 2 != 0)  // If length is odd then padding is needed to manage arrays
                {
                    LengthByte++;
                    // Same padding rule: dataf is modified in place only when it already holds
                    // LengthByte bytes.
                    if( dataf.Length>= LengthByte) dataf[LengthByte - 1] = 0x00;
                    else Array.Resize(ref dataf,LengthByte);
                    }

                for (int jb = 0; jb <= ((LengthByte - 1) / MAXLENBYTE); jb++)
                {
                    Array.Clear(data, 0, MAXLENBYTE);
                    if (jb == ((LengthByte - 1) / MAXLENBYTE) && LengthByte % MAXLENBYTE != 0)
                    {
                        // Short last chunk of LengthByte % 200 bytes, i.e. half as many registers.
                        // Example: LengthByte 250 sends 100 registers at Address, then 25 at
                        // Address + 100.
                        Array.Copy(dataf, jb * MAXLENBYTE, data, 0, LengthByte % MAXLENBYTE);
                        ret = modbusWriteHR(id, Address + (jb * MAXLENBYTE / 2), LengthByte % MAXLENBYTE / 2, data);
        
                    }
                    else
                    {
                        Array.Copy(dataf, jb * MAXLENBYTE, data, 0, MAXLENBYTE);
                        // Full chunk at register Address + jb * 100. The 200-byte count is derived
                        // inside modbusWriteHR from the 100.
                        ret = modbusWriteHR(id, Address+ (jb * MAXLENBYTE / 2), 100, data);
                    }

                    if (ret != CommQuality.SUCCESS)
                    {
                        // parseException reads data[0], where WriteFields stored the device's
                        // exception code.
                        ret = parseException(ret, data);
                        break;
                    }
                }
                return ret;
            }

            /// <summary>
            /// Forces one coil. true is encoded FF 00 and false 00 00, the two values a Modbus
            /// single-coil write accepts. The same buffer receives the exception code on rejection.
            /// So, unlike the bool overload of modbusWriteSingleCO, the result here goes through
            /// parseException.
            /// </summary>
            public CommQuality writesingleCO(int start, bool val, byte id= 255)
            {
                byte[] data = new byte[2];

                if (val)
                    data[0] = 0xFF;
                else
                    data[0] = 0x00;

                data[1] = 0;

                return parseException(modbusWriteSingleCO(id, start, data), data);
            }
            #endregion

            /// <summary>
            /// Only EXCEPTION results are translated, and every other CommQuality passes through
            /// unchanged. data[0] holds the Modbus exception code. Listed codes map to named
            /// CommQuality values. Any unlisted code, 0x09 included, shows a modal error box and
            /// yields EXCEPTION, so the calling thread waits until the user closes the box.
            /// </summary>
            private static CommQuality parseException(CommQuality ret, byte[] data)
            {
                if (ret == CommQuality.EXCEPTION)
                {
                    switch (data[0])
                    {
                        case 0x01:
                            return CommQuality.ILLEGAL_FUNCTION;
                        case 0x02:
                            return CommQuality.ILLEGAL_DATA_ADDRESS;
                        case 0x03:
                            return CommQuality.ILLEGAL_DATA_VALUE;
                        case 0x04:
                            return CommQuality.FAILURE_IN_ASSOCIATED_DEVICE;
                        case 0x05:
                            return CommQuality.ACKNOWLEDGE;
                        case 0x06:
                            return CommQuality.BUSY_REJECTED_MSG;
                        case 0x07:
                            return CommQuality.NAK;
                        case 0x08:
                            return CommQuality.MEMORY_PARITY_ERROR;
                        case 0x0A:
                            return CommQuality.GATEWAY_PATH_UNVAILABLE;
                        case 0x0B:
                            return CommQuality.GATEWAY_TARGET_DEVICE_FAILED;
                        // 0x64 lies outside the standard Modbus exception codes and is mapped to
                        // AUTH_REQUIRED.
                        case 0x64:
                            return CommQuality.AUTH_REQUIRED;
                        default:
						{
							string messaggio = Resources.Eccezzione_errore;
                            // Converted to int, so the box shows the code in decimal: 0x0C appears
                            // as 12.
                            int codiceEcc = (int)data[0];
                            System.Windows.Forms.MessageBox.Show(messaggio + codiceEcc, Resources.Errrore_Modbus, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return CommQuality.EXCEPTION;
						}
    }
                }
                return ret;
            }
            #region Funzioni Lettura e scrittura PUBLIC

            /// <summary>
            /// Length is a register count. data must hold the reply's byte count (2 * Length for
            /// registers), or ReadFields returns BADPROTOCOL instead of copying.
            /// </summary>
            public CommQuality modbusReadHR(
                byte		UI,		            // Holding register unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di word da leggere
                byte[]		data		        // Dati letti
                )
            {
                return ReadFields(UI, FuncCode.READ_HR, Address, Length, data);
            }
            /// <summary>
            /// Function 0x04, with the same buffer rule as modbusReadHR.
            /// </summary>
            public CommQuality modbusReadIR(
            byte		UI,		            // input register unit identifier
            int			Address,            // Indirizzo di elemento iniziale
            int			Length,				// Numero di dati da leggere
            byte[]		data		        // Dati letti
            )
            {
                return ReadFields(UI, FuncCode.READ_IR, Address, Length, data);
            }
            /// <summary>
            /// Function 0x01. Length counts coils, and the reply packs eight per byte, so 10 coils
            /// need at least 2 bytes in data.
            /// </summary>
            public CommQuality modbusReadCO(
                byte		UI,		            // Coils unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di dati da leggere
                byte[]		data                // Dati letti
                )
            {
                return ReadFields(UI, FuncCode.READ_CO, Address, Length, data);
            }

            /// <summary>
            /// Function 0x02, with discrete inputs packed eight per byte like coils.
            /// </summary>
            public CommQuality modbusReadIS(
                byte		UI,		            // input status unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di dati da leggere
                byte[]		data                // Dati letti
                )
            {
                return ReadFields(UI, FuncCode.READ_IS, Address, Length, data);
            }

            /// <summary>
            /// The address is 64-bit, but only its low 32 bits go into the frame. data is allocated
            /// by ReadExtFields with at least 256 bytes, so it can be longer than the bytes
            /// actually returned.
            /// </summary>
            public CommQuality modbusReadEXTHR(
                byte		UI,		            // Holding register unit identifier
                ulong		Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di word da leggere
                out byte[]  data		        // Dati letti
                )
            {
                return ReadExtFields(UI, FuncCode.READEXT_HR, Address, Length, out data);
            }

            /// <summary>
            /// numseg is packed into the address. ReadExtFields_Teltabex shifts Address left 16
            /// bits and ORs numseg in, and data comes back exactly Length * 2 bytes long.
            /// </summary>
            public CommQuality modbusReadEXTHR_Teltabex(
                byte		UI,		            // Holding register unit identifier
                ulong		Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di word da leggere
                out byte[]  data,                // Dati letti
                ushort numseg
                )
            {
                return ReadExtFields_Teltabex(UI, FuncCode.READEXT_HR, Address, Length, out data, numseg);
            }


            /// <summary>
            /// Function 0x10. The byte count is 2 * Length cast to byte, so Length must stay at or
            /// below 127; the chunked writers use 100 and 107. data must hold that many bytes and
            /// receives the exception code on rejection.
            /// </summary>
            public CommQuality modbusWriteHR(
                byte		UI,		            // Holding register unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di word da scrivere
                byte[]		data		        // Dati da scrivere
                )
            {
                return WriteFields(UI, FuncCode.WRITE_HR, Address, Length, (byte)(2 * Length), data);
            }
            /// <summary>
            /// Function 0x0F. Length counts coils, and the byte count is rounded up: 10 coils give
            /// (10 + 7) / 8 = 2 bytes.
            /// </summary>
            public CommQuality modbusWriteCO(
                byte		UI,		            // coil unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                int			Length,				// Numero di word da scrivere
                byte[]		data		        // Dati da scrivere
                )
            {
                return WriteFields(UI, FuncCode.WRITE_CO, Address, Length, (byte)((Length + 7) / 8), data);
            }
            /// <summary>
            /// Function 0x06. data[0] and data[1] are the register value, placed in the frame in
            /// that order.
            /// </summary>
            public CommQuality modbusWriteSingleHR(
                byte		UI,		            // Holding register unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                byte[]		data		        // Dati da scrivere
                )
            {
                return WriteField(UI, FuncCode.WRITESNG_HR, Address, data);
            }
            /// <summary>
            /// The two value bytes are sent as given, so the caller picks the encoding, as
            /// writesingleCO does.
            /// </summary>
            public CommQuality modbusWriteSingleCO(
                byte		UI,		            // coil unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                byte[]		data		        // Dati da scrivere
                )
            {
                return WriteField(UI, FuncCode.WRITESNG_CO, Address, data);
            }
            /// <summary>
            /// Builds the FF 00 or 00 00 value itself. The result is not passed through
            /// parseException, so a rejection comes back as plain EXCEPTION, and the exception code
            /// lands in the local buffer.
            /// </summary>
            public CommQuality modbusWriteSingleCO(
                byte		UI,		            // coil unit identifier
                int			Address,            // Indirizzo di elemento iniziale
                bool		data		        // Dati da scrivere
                )
            {
                byte[] buff;
                if (data)
                    buff = new byte[] { 0xFF, 0x00 };
                else
                    buff = new byte[] { 0x00, 0x00 };
                return WriteField(UI, FuncCode.WRITESNG_CO, Address, buff);
            }
            #endregion

            #region Funzioni Lettura e scrittura PRIVATE

            /// <summary>
            /// Sends one standard read request and parses the reply. On TCP the request carries the
            /// next transaction id, and the reply must echo it. On other layers a CRC16 is appended
            /// and checked on the reply. Both branches retry timeouts and malformed replies, up to
            /// three attempts in total. They stop at once on success or on a Modbus exception,
            /// which leaves its code in data[0].
            /// </summary>
            private CommQuality ReadFields(
                byte		UI,						// unit identifier
                FuncCode	Function,				// Funzione richiesta
                int			Address,				// Indirizzo di elemento iniziale
                int			Length,					// Numero di word o bobine da leggere
                byte[]		data					// Dati letti
                )
            {
                string		msg, preview;
                CommQuality ret = CommQuality.TIMEOUT;
                int    attempt;
                int	  ix, rd, rxLen, nRx;			// ix = indice di parsing, rd = numero di byte ricevuti, rxLen = lunghezza atteso messaggio di risposta, nRx = byte letti nell'ultima ricezione
                // One receive buffer for the whole call. Every attempt restarts filling it at
                // offset 0.
                byte[]		rx = new byte[8192];			// Buffer messaggio ricevuto
                DateTime	end;
                ParsingStep step;					// parse state
                // Index in rx where the current candidate reply begins. All field offsets below
                // are relative to it.
                int	  startFrame = 0;						// Indice di inizio della struttura Modbus

                // Prepara il messaggio da inviare
                msg = "UI ";
                msg += UI.ToString("X2");
                msg += " Read ";
                switch (Function)
                {
                    case FuncCode.READ_CO:
                        msg += " COILS";
                        break;
                    case FuncCode.READ_IS:
                        msg += " INPUT STATUS";
                        break;
                    case FuncCode.READ_HR:
                        msg += " HOLDING REGISTERS";
                        break;
                    case FuncCode.READ_IR:
                        msg += " INPUT REGISTERS";
                        break;
                }
                msg += " Address ";
                msg += Address.ToString("X4");
                msg += " Length ";
                msg += Length.ToString("X4");
                msg += ".";
                LogToFile(msg);
                // TCP branch. Any other m_Layer value uses the CRC-framed branch further down.
                if (m_Layer == Layertype.TCPIP)
                {
                    attempt = 0;
                    bool tentativo = true;
                    // Advanced once per call, before the retry loop, so all three attempts send
                    // the same id and a reply to any of them is accepted. Example: transId 0x7FFD
                    // becomes 0, because 0x7FFE % 0x7FFE = 0.
                    transId = (transId + 1) % 0x7FFE;
                    int txId = transId; // protect value is an interlock check
                    // MBAP header, then the PDU, 12 bytes in all. The header is transaction id,
                    // protocol id 0, and length 6. That length counts unit id, function, two
                    // address bytes and two quantity bytes.
                    byte[] tmpTx = new byte[]{
                                   (byte)((txId >> 8) & 0xFF), (byte)(txId & 0xFF),
                                    0, 0, 0, 6,
                                    UI, (byte)Function,
                                    (byte)((Address >> 8) & 0xFF), (byte)(Address & 0xFF),
                                    (byte)((Length >> 8) & 0xFF), (byte)(Length & 0xFF)
                                   };
                    // The TX preview is built once and logged after every send.
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 12);

                    while (tentativo)
                    {
                        Send(tmpTx, 12);
                        LogToFile(preview);

                        // Attende la risposta con timeout
                        end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                        // The deadline is fixed at send time for each attempt, and arriving bytes
                        // do not extend it.
                        step = ParsingStep.WAIT_START;
                        ix = 0;
                        rd = 0;

                          rxLen = 8192; // Attende di oltre la lunghezza massima pacchetto Modbus

                        while (step != ParsingStep.END_PARSING)
                        {
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            // Receive appends at rd into the remaining room, so rx accumulates
                            // everything read in this attempt, noise included.
                            nRx = Receive(rx, rd, 8192 - rd);
                            if (nRx > 0 || (step == ParsingStep.WAIT_START && ix < rd)) // bytes left after a rejected start are scanned again
                            {
                                rd += nRx;
                                // Ends the attempt as a timeout if the running count ever passes
                                // the buffer size.
                                if (rd > 8192)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                                // The reply start is the high byte of the transaction id. For ids
                                // below 0x100 that byte is 0, so any zero byte is a candidate.
                                // With no candidate, ix moves to rd, and scanning resumes only
                                // after more bytes arrive.
                                if (step == ParsingStep.WAIT_START)
                                {
                                    // Verifica il TX ID ricevuto
                                    for (startFrame = ix; startFrame < rd; startFrame++)
                                    {
                                        if (startFrame >= 8192)
                                            break;
                                        if (rx[startFrame] == ((txId >> 8) & 0xFF))
                                            break;
                                    }
                                    if (startFrame < rd)
                                        step = ParsingStep.WAIT_LENGTH;
                                    else
                                        ix = startFrame;
                                }
                                // Needs eight bytes from the candidate start, through the function
                                // code at offset 7. A wrong unit id, function or low id byte
                                // (offset 1) drops only this candidate, and the scan restarts at
                                // the next byte.
                                if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 7))
                                {
                                    if (rx[startFrame + 6] == UI || UI == 0xFF)
                                    {
                                        // Masking with 0x7F lets exception replies through as
                                        // well. rxLen then becomes the index of the reply's last
                                        // byte: 6 header bytes plus the length at offset 5, minus
                                        // one. Only the low length byte is read, so the reply must
                                        // stay under 256 bytes.
                                        if ((rx[startFrame + 7] & 0x7F) == (byte)Function && rx[startFrame + 1] == (byte)(txId & 0xFF))
                                        {
                                            // Attende di ricevere il pacchetto completo
                                            rxLen = startFrame + rx[startFrame + 5] + 5;
                                            step = ParsingStep.WAIT_END;
                                        }
                                        else
                                        {
                                            ix = startFrame + 1;
                                            step = ParsingStep.WAIT_START;
                                        }
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                // rd > rxLen means the byte at rxLen, the reply's last byte, has
                                // arrived.
                                if (step == ParsingStep.WAIT_END && rd > rxLen)
                                    // pacchetto atteso ricevuto
                                    step = ParsingStep.PARSE_ANSWER;
                                if (step == ParsingStep.PARSE_ANSWER)
                                {
                                    // An exact function match is a normal reply, with the byte
                                    // count at offset 8 and data from offset 9. Reading 2
                                    // registers gives count 4 and data at startFrame + 9..12. A
                                    // count larger than data.Length gives BADPROTOCOL, which is
                                    // retried.
                                    if (rx[startFrame + 7] == (byte)Function)
                                    {
                                        // Copy answer
                                        if (rx[startFrame + 8] <= data.Length)
                                        {
                                            Array.Copy(rx, startFrame + 9, data, 0, rx[startFrame + 8]);
                                            ret = CommQuality.SUCCESS;
                                        }
                                        else
                                            ret = CommQuality.BADPROTOCOL;
                                    }
                                    else
                                    {
                                        // In an exception reply the code sits where the byte count
                                        // would be. It is stored in data[0] for parseException.
                                        data[0] = rx[startFrame + 8];
                                        ret = CommQuality.EXCEPTION;
                                    }
                                    step = ParsingStep.END_PARSING;
                                }
                            }
                            else if (DateTime.Now.CompareTo(end) > 0)
                            {
                                // No new bytes and the deadline has passed, so the attempt ends as
                                // TIMEOUT. Otherwise the loop sleeps 2 ms before polling again.
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                            else
                                Thread.Sleep(2);
                        }
                        // The RX log shows every byte read in the attempt, not only the accepted
                        // frame.
                        preview = BUILDBINSTR("RX:", rx, 0, rd);
                        LogToFile(preview);
                        // TIMEOUT and BADPROTOCOL are retried until the third attempt, while
                        // EXCEPTION and SUCCESS end the loop. These are the only results this
                        // branch produces, so the loop always terminates.
                        switch (ret)
                        {
                            case CommQuality.BADPROTOCOL:
                                // Bad frame detected, retry
                                LogToFile("Bad frame. See traffic log.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.EXCEPTION:
                                // Bad protocol, request failed
                                msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 8]);
                                LogToFile(msg);
                                tentativo = false;
                                break;
                            case CommQuality.TIMEOUT:
                                // No answer, retry
                                if (rd > 0)
                                    LogToFile("Noise received.");
                                else
                                    LogToFile("No answer.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.SUCCESS:
                                tentativo = false;
                                break;
                        }
                    }
                }
                else // Standard protocol
                {
                    // Frame of unit id, function, and address and quantity high byte first. Then
                    // comes the CRC16 of those six bytes, stored low byte first at indexes 6 and
                    // 7.
                    byte[] tmpTx = new byte[]{
                                   UI,(byte)Function,
                                    (byte)((Address >> 8) & 0xFF), (byte)(Address & 0xFF),
                                    (byte)((Length >> 8) & 0xFF), (byte)(Length & 0xFF),
                                    0,	// CRC16 low
                                    0	// CRC16 high
                                   };
                    int chksum;

                    attempt = 0;
                    bool tentata = true;
                    chksum = computeCRC16(tmpTx, 0, 6);
                    tmpTx[6] = (byte)chksum;
                    tmpTx[7] = (byte)(chksum >> 8);
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 8);
                    while (tentata)
                    {
                        // A failed Send makes this attempt ABORT without waiting. Setting
                        // END_PARSING skips the receive loop, and ABORT is retried like a timeout.
                        if (Send(tmpTx, 8) == false)
                        {
                            ret = CommQuality.ABORT;
                            step = ParsingStep.END_PARSING;
                            end = DateTime.Now;
                        }
                        else
                        {
                            LogToFile(preview);
                            // Attende la risposta
                            end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                            step = ParsingStep.WAIT_START;
                        }
                        ix=0;
                        rd=0;

                        rxLen= 8192;    // In attesa di oltre la lunghezza massima pacchetto Modbus

                        while (step != ParsingStep.END_PARSING)
                        {
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            nRx = Receive(rx, rd, 8192 - rd);
                            // Unlike the TCP branch, there is no rescan without new bytes and no
                            // sleep. After a rejected candidate, the next byte is examined only
                            // when more data arrives, and the loop polls continuously until the
                            // deadline.
                            if (nRx > 0)
                            {
                                rd += nRx;
                                if (rd > 8192)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                                // The start is the first byte equal to UI, or simply the byte at
                                // ix when UI is 0xFF. If the received bytes hold no match, the
                                // attempt ends at once as TIMEOUT (logged as noise) instead of
                                // waiting for more.
                                if (step == ParsingStep.WAIT_START)
                                {
                                    for (startFrame = ix; startFrame < rd; startFrame++)
                                    {
                                        if (startFrame >= 8192)
                                            break;
                                        if (rx[startFrame] == UI || UI == 0xFF)
                                            break;
                                    }
                                    if (startFrame < rd)
                                        step = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.TIMEOUT;
                                    }
                                }
                                // Three bytes fix the length. A normal reply is 5 + count bytes,
                                // so startFrame + 4 + count is its last index: reading 4 registers
                                // gives count 8 and rxLen = startFrame + 12. An exception reply is
                                // 5 bytes, so its last index is startFrame + 4.
                                if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 2))
                                {
                                    if (rx[startFrame + 1] == (byte)Function)
                                    {
                                        rxLen = startFrame + 4 + rx[startFrame + 2];
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else if ((rx[startFrame + 1] & 0x7F) == (byte)Function)
                                    {
                                        rxLen = startFrame + 4;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                if (step == ParsingStep.WAIT_END && rd > rxLen)
                                    // Messaggio atteso ricevuto
                                    step = ParsingStep.CALC_CRC;
                                // The CRC16 covers everything before the two CRC bytes, rxLen - 1
                                // - startFrame bytes. It is compared with the received CRC read
                                // low byte first, and a mismatch ends the attempt as BADCHKSUM,
                                // which is retried.
                                if (step == ParsingStep.CALC_CRC)
                                {
                                    chksum = computeCRC16(rx, startFrame, rxLen - 1 - startFrame);
                                    if (chksum == (rx[rxLen - 1] + (rx[rxLen] << 8)))
                                        step = ParsingStep.PARSE_ANSWER;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.BADCHKSUM;
                                    }
                                }
                                // In a normal reply the byte count is at offset 2 and data starts
                                // at offset 3, copied only if it fits data. In an exception reply
                                // the code at offset 2 goes to data[0].
                                if (step == ParsingStep.PARSE_ANSWER)
                                {
                                    if (rx[startFrame + 1] == (byte)Function)
                                    {
                                        // Copia i dati ricevuti
                                        if (rx[startFrame + 2] <= data.Length)
                                        {
                                            Array.Copy(rx, startFrame + 3, data, 0, rx[startFrame + 2]);
                                            ret = CommQuality.SUCCESS;
                                        }
                                        else
                                            ret = CommQuality.BADPROTOCOL;
                                    }
                                    else
                                    {
                                        data[0] = rx[startFrame + 2];
                                        ret = CommQuality.EXCEPTION;
                                    }
                                    step = ParsingStep.END_PARSING;
                                }
                            }
                            else if (DateTime.Now.CompareTo(end) > 0)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                        }
                        preview = BUILDBINSTR("RX:", rx, 0, rd);
                        LogToFile(preview);
                        // Every result except SUCCESS and EXCEPTION is retried, up to three
                        // attempts, each resending the same frame.
                        switch (ret)
                        {
                            // The logged received CRC uses rx[rxLen - 1] and rx[rxLen], in the
                            // same low-then-high order as the comparison.
                            case CommQuality.BADCHKSUM:
                                // Bad crc detected, retry
                                msg = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}",
                                        rx[rxLen - 1], rx[rxLen], chksum & 0xFF, (chksum >> 8) & 0xFF);
                                LogToFile(msg);
                                if (++attempt == 3)
                                    tentata = false;
                                break;
                            case CommQuality.BADPROTOCOL:
                                // Bad frame detected, retry
                                LogToFile("Bad frame. See traffic log.");
                                if (++attempt == 3)
                                    tentata = false;
                                break;
                            case CommQuality.EXCEPTION:
                                // Bad protocol, request failed
                                msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 2]);
                                LogToFile(msg);
                                tentata = false;
                                break;
                            case CommQuality.TIMEOUT:
                                // No answer, retry
                                if (rd > 0)
                                    LogToFile("Noise received.");
                                else
                                    LogToFile("No answer.");
                                if (++attempt == 3)
                                    tentata = false;
                                break;
                            case CommQuality.ABORT:
                                // Send failed, retry
                                LogToFile("Abort-Error in send.");
                                if (++attempt == 3)
                                    tentata = false;
                                break;
                            case CommQuality.SUCCESS:
                                tentata = false;
                                break;
                        }
                    }
                }
                // lastComm is overwritten with this request's final result, after any retries.
                lastComm = ret;
                return ret;
            }
            
            /// <summary>
            /// Sends one multiple-write request carrying BytesLen bytes from data. The reply must
            /// echo the start address and quantity. The TCP branch sends once with transaction id 0
            /// and does not retry. The other branch appends a CRC16 and retries like ReadFields. On
            /// an exception reply the code overwrites data[0] of the caller's buffer.
            /// </summary>
            private CommQuality WriteFields(byte UI, FuncCode Function, int Address, int FieldsLen, byte BytesLen, byte[] data)
            {
                string msg, preview;
                CommQuality ret = CommQuality.TIMEOUT;
                int	attempt;
                DateTime end;
                int ix, rd, rxLen, nRx;
                ParsingStep step;
                int startFrame = 0;
                byte[] rx = new byte[8192];
                // Sized well beyond the largest frame built here, which is at most 13 + BytesLen
                // bytes with BytesLen at most 255.
                byte[] tmpTx = new byte[8192];


                // Prepara il messaggio da inviare
                msg = "UI ";
                msg += UI.ToString("X2");
                msg += " Write MULTIPLE";
                switch (Function)
                {
                    case FuncCode.WRITE_CO:
                        msg += " COILS";
                        break;
                    case FuncCode.WRITE_HR:
                        msg += " HOLDING REGISTERS";
                        break;
                }
                msg += " Address ";
                msg += Address.ToString("X4");
                msg += " Length ";
                msg += FieldsLen.ToString("X4");
                msg += ".";
                LogToFile(msg);

                // TCP branch: one send and one receive loop, with no retry.
                if (m_Layer == Layertype.TCPIP)
                {
                    tmpTx[0] = 0x00; tmpTx[1] = 0x00; tmpTx[2] = 0x00; tmpTx[3] = 0x00; tmpTx[4] = 0x00; // field not relevant
                    // Counts unit id, function, address, quantity, byte count and the data: 7 +
                    // BytesLen. Example: 100 registers give 7 + 200 = 207.
                    tmpTx[5] = (byte)(7 + BytesLen);
                    tmpTx[6] = UI;
                    tmpTx[7] = (byte)Function;
                    tmpTx[8] = (byte)(Address >> 8);
                    tmpTx[9] = (byte)Address;
                    tmpTx[10] = (byte)(FieldsLen >> 8);
                    tmpTx[11] = (byte)FieldsLen;
                    tmpTx[12] = BytesLen;
                    // data must hold at least BytesLen bytes for this copy.
                    Array.Copy(data, 0, tmpTx, 13, BytesLen);
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 13 + BytesLen);
                    // Sent once, and the result of Send is not examined in this branch.
                    Send(tmpTx, 13 + BytesLen);
                    LogToFile(preview);
                    // Attende la risposta

                    end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                    step = ParsingStep.WAIT_START;
                    ix = 0;
                    rd = 0;
                    rxLen = 8192; // Attende di oltre la lunghezza massima pacchetto Modbus
                    while (step != ParsingStep.END_PARSING)
                    {
                        if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        nRx = Receive(rx, rd, 8192 - rd);
                        if (nRx > 0 || (step == ParsingStep.WAIT_START && ix < rd)) // bytes left after a rejected start are scanned again
                        {
                            rd += nRx;
                            if (rd > 8192)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                            // Because the request's transaction id is 0, the reply start is the
                            // first zero byte. The unit id and function at offsets 6 and 7 then
                            // confirm or reject it. Unlike ReadFields, the low id byte is not
                            // compared.
                            if (step == ParsingStep.WAIT_START)
                            {
                                // Verifica l'assenza di TX ID
                                for (startFrame = ix; startFrame < rd; startFrame++)
                                {
                                    if (startFrame >= 8192)
                                        break;
                                    if (rx[startFrame] == 0x00)
                                        break;
                                }
                                if (startFrame < rd)
                                    step = ParsingStep.WAIT_LENGTH;
                                else
                                    ix = startFrame;
                            }
                            // Same framing as ReadFields. rxLen is startFrame + the length byte at
                            // offset 5 + 5, the index of the last reply byte.
                            if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 7))
                            {
                                if (rx[startFrame + 6] == UI || UI == 0xFF)
                                {
                                    if ((rx[startFrame + 7] & 0x7F) == (byte)Function)
                                    {
                                        // Attende di ricevere il pacchetto completo
                                        rxLen = startFrame + rx[startFrame + 5] + 5;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                else
                                {
                                    ix = startFrame + 1;
                                    step = ParsingStep.WAIT_START;
                                }
                            }
                            if (step == ParsingStep.WAIT_END && rd > rxLen)
                                // pacchetto atteso ricevuto
                                step = ParsingStep.PARSE_ANSWER;
                            if (step == ParsingStep.PARSE_ANSWER)
                            {
                                // A normal reply echoes the request, so bytes 8 to 11 must equal
                                // the start address and quantity in tmpTx. Any difference is
                                // BADPROTOCOL.
                                if (rx[startFrame + 7] == (byte)Function)
                                {
                                    if (
                                        (rx[startFrame + 8] == tmpTx[8]) &&
                                        (rx[startFrame + 9] == tmpTx[9]) &&
                                        (rx[startFrame + 10] == tmpTx[10]) &&
                                        (rx[startFrame + 11] == tmpTx[11])
                                        )
                                        ret = CommQuality.SUCCESS;
                                    else
                                        ret = CommQuality.BADPROTOCOL;
                                }
                                else
                                {
                                    // The exception code overwrites data[0] of the caller's
                                    // buffer.
                                    data[0] = rx[startFrame + 8];
                                    ret = CommQuality.EXCEPTION;
                                }
                                step = ParsingStep.END_PARSING;
                            }
                        }
                        else
                        {
                            // There is no sleep here, so the loop polls Receive continuously until
                            // data arrives or the deadline passes.
                            DateTime ora = DateTime.Now;
                            if (ora.CompareTo(end) > 0)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                        }
                    }
                    preview = BUILDBINSTR("RX:", rx, 0, rd);
                    LogToFile(preview);
                    // Logging only. Whatever came back from the single try is returned.
                    switch (ret)
                    {
                        case CommQuality.BADPROTOCOL:
                            // Bad protocol, request failed
                            msg = String.Format("Bad frame. See traffic log.");
                            LogToFile(msg);
                            break;
                        case CommQuality.EXCEPTION:
                            // Bad protocol, request failed
                            msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 8]);
                            LogToFile(msg);
                            break;
                        case CommQuality.TIMEOUT:
                            // No answer
                            if (rd > 0)
                                LogToFile("Noise received.");
                            else
                                LogToFile("No answer.");
                            break;
                    }
                }
                else // Standard protocol
                {
                    int chksum;

                    // Frame of unit id, function, address, quantity, byte count and data, then a
                    // CRC16 over the first 7 + BytesLen bytes, low byte first. Example: 100
                    // registers give 207 bytes before the CRC and 209 sent.
                    tmpTx[0] = UI;
                    tmpTx[1] = (byte)Function;
                    tmpTx[2] = (byte)(Address >> 8);
                    tmpTx[3] = (byte)Address;
                    tmpTx[4] = (byte)(FieldsLen >> 8);
                    tmpTx[5] = (byte)FieldsLen;
                    tmpTx[6] = BytesLen;
                    Array.Copy(data, 0, tmpTx, 7, BytesLen);
                    chksum = computeCRC16(tmpTx, 0, 7 + BytesLen);
                    tmpTx[BytesLen + 7] = (byte)chksum;
                    tmpTx[BytesLen + 8] = (byte)(chksum >> 8);
                    attempt = 0;
                    bool tentativo = true;
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 9 + BytesLen);
                    while (tentativo)
                    {
                        // The result of Send is not checked here, unlike the read routine's CRC
                        // branch, so ABORT never occurs.
                        Send(tmpTx, 9 + BytesLen);
                        LogToFile(preview);
                        // Attende la risposta
                        end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                        step = ParsingStep.WAIT_START;
                        ix = 0;
                        rd = 0;
                        rxLen = 8192;  // Attende di oltre la lunghezza massima pacchetto Modbus
                        while (step != ParsingStep.END_PARSING)
                        {
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            nRx = Receive(rx, rd, 8192 - rd);
                            if (nRx > 0)
                            {
                                rd += nRx;
                                if (rd > 8192)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                                // Same start search as in ReadFields. If no received byte matches,
                                // the attempt ends as TIMEOUT.
                                if (step == ParsingStep.WAIT_START)
                                {
                                    for (startFrame = ix; startFrame < rd; startFrame++)
                                    {
                                        if (startFrame >= 8192)
                                            break;
                                        if (rx[startFrame] == UI || UI == 0xFF)
                                            break;
                                    }
                                    if (startFrame < rd)
                                        step = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.TIMEOUT;
                                    }
                                }
                                // Two bytes are enough to decide. A normal write reply is always 8
                                // bytes (last index startFrame + 7), and an exception reply is 5
                                // (last index startFrame + 4).
                                if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 1))
                                {
                                    if (rx[startFrame + 1] == (byte)Function)
                                    {
                                        rxLen = startFrame + 7;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else if ((rx[startFrame + 1] & 0x7F) == (byte)Function)
                                    {
                                        rxLen = startFrame + 4;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                if (step == ParsingStep.WAIT_END && rd > rxLen)
                                    // Messaggio atteso ricevuto
                                    step = ParsingStep.CALC_CRC;
                                if (step == ParsingStep.CALC_CRC)
                                {
                                    chksum = computeCRC16(rx, startFrame, rxLen - 1 - startFrame);
                                    // For the 8-byte write reply the CRC covers 6 bytes and is
                                    // compared with bytes 6 and 7.
                                    if (chksum == (rx[rxLen - 1] + (rx[rxLen] << 8)))
                                        step = ParsingStep.PARSE_ANSWER;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.BADCHKSUM;
                                    }
                                }
                                if (step == ParsingStep.PARSE_ANSWER)
                                {
                                    // The echoed address and quantity at offsets 2 to 5 must match
                                    // the request.
                                    if (rx[startFrame + 1] == (byte)Function)
                                    {
                                        if (
                                            (rx[startFrame + 2] == tmpTx[2]) &&
                                            (rx[startFrame + 3] == tmpTx[3]) &&
                                            (rx[startFrame + 4] == tmpTx[4]) &&
                                            (rx[startFrame + 5] == tmpTx[5])
                                            )
                                            ret = CommQuality.SUCCESS;
                                        else
                                            ret = CommQuality.BADPROTOCOL;

                                    }
                                    else
                                    {
                                        // The exception code is copied into the caller's data[0].
                                        data[0] = rx[startFrame + 2];
                                        ret = CommQuality.EXCEPTION;
                                    }
                                    step = ParsingStep.END_PARSING;
                                }
                            }
                            else
                            {
                                DateTime ora = DateTime.Now;
                                if (ora.CompareTo(end) > 0)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                            }
                        }
                        preview = BUILDBINSTR("RX:", rx, 0, rd);
                        LogToFile(preview);
                        // Checksum, frame and timeout failures are retried up to three attempts,
                        // while exceptions and success stop at once.
                        switch (ret)
                        {
                            case CommQuality.BADCHKSUM:
                                // Bad crc detected, retry
                                msg = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}",
                                        rx[rxLen - 1], rx[rxLen], chksum & 0xFF, (chksum >> 8) & 0xFF);
                                LogToFile(msg);
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.BADPROTOCOL:
                                // Bad frame detected, retry
                                LogToFile("Bad frame. See traffic log.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.EXCEPTION:
                                // Bad protocol, request failed
                                msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 2]);
                                LogToFile(msg);
                                tentativo = false;
                                break;
                            case CommQuality.TIMEOUT:
                                // No answer, retry
                                if (rd > 0)
                                    LogToFile("Noise received.");
                                else
                                    LogToFile("No answer.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.SUCCESS:
                                tentativo = false;
                                break;
                        }
                    }
                }
                // Final result recorded in lastComm.
                lastComm = ret;
                return ret;
            }
            /// <summary>
            /// Single write of one coil or one register. data[0] and data[1] are the value bytes
            /// and must both exist, because they are logged and sent. The device echoes the whole
            /// request, so success means address and value came back unchanged. TCP sends once with
            /// transaction id 0, while the CRC branch retries up to three attempts.
            /// </summary>
            private CommQuality WriteField(byte UI, FuncCode Function, int Address, byte[] data)
            {
                string msg, preview;
                CommQuality ret = CommQuality.TIMEOUT;
                int	attempt;
                DateTime end;
                int ix, rd, rxLen, nRx;
                ParsingStep step;
                int startFrame = 0;
                byte[] rx = new byte[8192];

                // Prepara il messaggio da inviare
                msg = "UI ";
                msg += UI.ToString("X2");
                msg += " Write SINGLE";
                switch (Function)
                {
                    case FuncCode.WRITESNG_CO:
                        msg += " COIL";
                        break;
                    case FuncCode.WRITESNG_HR:
                        msg += " HOLDING REGISTER";
                        break;
                }
                msg += " Address ";
                msg += Address.ToString("X4");
                msg += " Data ";
                // Logged as four hex digits, e.g. FF00 for a coil switched on.
                msg += data[0].ToString("X2");
                msg += data[1].ToString("X2");
                msg += ".";
                LogToFile(msg);
                if (m_Layer == Layertype.TCPIP)
                {
                    // 12-byte TCP frame: zero transaction and protocol ids and length 6, then unit
                    // id, function, address and the two value bytes.
                    byte[] tmpTx = new byte[]{
                                   0x00, 0x00, 0x00, 0x00, 0x00, 6,
                                   UI, (byte)Function,
                                   (byte)(Address >> 8), (byte)(Address & 0xFF),
                                   data[0], data[1]
                                   };

                    preview = BUILDBINSTR("TX:", tmpTx, 0, 12);
                    // Sent once, since this branch has no retry loop.
                    Send(tmpTx, 12);
                    LogToFile(preview);
                    // Attende la risposta
                    end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                    step = ParsingStep.WAIT_START;
                    ix = 0;
                    rd = 0;
                    rxLen = 8192; // Attende di oltre la lunghezza massima pacchetto Modbus
                    while (step != ParsingStep.END_PARSING)
                    {
                        if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        nRx = Receive(rx, rd, 8192 - rd);
                        if (nRx > 0 || (step == ParsingStep.WAIT_START && ix < rd)) // bytes left after a rejected start are scanned again
                        {
                            rd += nRx;
                            if (rd > 8192)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                            // A zero byte marks the frame start, because the request's transaction
                            // id is 0.
                            if (step == ParsingStep.WAIT_START)
                            {
                                // Verifica l'assenza di TX ID
                                for (startFrame = ix; startFrame < rd; startFrame++)
                                {
                                    if (startFrame >= 8192)
                                        break;
                                    if (rx[startFrame] == 0x00)
                                        break;
                                }
                                if (startFrame < rd)
                                    step = ParsingStep.WAIT_LENGTH;
                                else
                                    ix = startFrame;
                            }
                            if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 7))
                            {
                                if (rx[startFrame + 6] == UI || UI == 0xFF)
                                {
                                    if ((rx[startFrame + 7] & 0x7F) == (byte)Function)
                                    {
                                        // Attende di ricevere il pacchetto completo
                                        rxLen = startFrame + rx[startFrame + 5] + 5;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                else
                                {
                                    ix = startFrame + 1;
                                    step = ParsingStep.WAIT_START;
                                }
                            }
                            if (step == ParsingStep.WAIT_END && rd > rxLen)
                                // pacchetto atteso ricevuto
                                step = ParsingStep.PARSE_ANSWER;
                            if (step == ParsingStep.PARSE_ANSWER)
                            {
                                // Offsets 8 to 11 hold the echoed address and value, compared with
                                // the same positions in tmpTx.
                                if (rx[startFrame + 7] == (byte)Function)
                                {
                                    if (
                                        (rx[startFrame + 8] == tmpTx[8]) &&
                                        (rx[startFrame + 9] == tmpTx[9]) &&
                                        (rx[startFrame + 10] == tmpTx[10]) &&
                                        (rx[startFrame + 11] == tmpTx[11])
                                        )
                                        ret = CommQuality.SUCCESS;
                                    else
                                        ret = CommQuality.BADPROTOCOL;
                                }
                                else
                                {
                                    // On an exception the code replaces data[0] of the caller's
                                    // array, which is what writesingleCO passes to parseException.
                                    data[0] = rx[startFrame + 8];
                                    ret = CommQuality.EXCEPTION;
                                }
                                step = ParsingStep.END_PARSING;
                            }
                        }
                        else
                        {
                            DateTime ora = DateTime.Now;
                            if (ora.CompareTo(end) > 0)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                        }
                    }
                    preview = BUILDBINSTR("RX:", rx, 0, rd);
                    LogToFile(preview);
                    switch (ret)
                    {
                        case CommQuality.BADPROTOCOL:
                            // Bad protocol, request failed
                            msg = String.Format("Bad frame. See traffic log.");
                            LogToFile(msg);
                            break;
                        case CommQuality.EXCEPTION:
                            // Bad protocol, request failed
                            msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 8]);
                            LogToFile(msg);
                            break;
                        case CommQuality.TIMEOUT:
                            // No answer
                            if (rd > 0)
                                LogToFile("Noise received.");
                            else
                                LogToFile("No answer.");
                            break;
                    }
                }
                else // Standard protocol
                {
                    // 8-byte frame: six payload bytes followed by their CRC16, low byte first.
                    byte[] tmpTx = new byte[]{
                                        UI,(byte)Function,
                                        (byte)(Address >> 8), (byte)(Address & 0xFF),
                                        data[0], data[1],
                                        0,	// CRC16 low
                                        0	// CRC16 high
                                        };
                    int chksum;
                
                    attempt = 0;
                    bool tentativo = true;
                    // CRC16 over the six bytes before the CRC slots.
                    chksum = computeCRC16(tmpTx, 0, 6);
                tmpTx[6] = (byte)chksum;
                    tmpTx[7] = (byte)(chksum >> 8);
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 8);
                    while (tentativo)
                    {
                        Send(tmpTx, 8);
                        LogToFile(preview);
                        // Attende la risposta
                        end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                        step = ParsingStep.WAIT_START;
                        ix = 0;
                        rd = 0;
                        rxLen = 8192;  // Attende di oltre la lunghezza massima pacchetto Modbus
                        while (step != ParsingStep.END_PARSING)
                        {
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            nRx = Receive(rx, rd, 8192 - rd);
                            if (nRx > 0)
                            {
                                rd += nRx;
                                if (rd > 8192)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                                if (step == ParsingStep.WAIT_START)
                                {
                                    for (startFrame = ix; startFrame < rd; startFrame++)
                                    {
                                        if (startFrame >= 8192)
                                            break;
                                        if (rx[startFrame] == UI || UI == 0xFF)
                                            break;
                                    }
                                    if (startFrame < rd)
                                        step = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.TIMEOUT;
                                    }
                                }
                                // A normal reply echoes all 8 bytes, so rxLen is startFrame + 7.
                                // An exception reply is 5 bytes.
                                if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 1))
                                {
                                    if (rx[startFrame + 1] == (byte)Function)
                                    {
                                        rxLen = startFrame + 7;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else if ((rx[startFrame + 1] & 0x7F) == (byte)Function)
                                    {
                                        rxLen = startFrame + 4;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                if (step == ParsingStep.WAIT_END && rd > rxLen)
                                    // Messaggio atteso ricevuto
                                    step = ParsingStep.CALC_CRC;
                                if (step == ParsingStep.CALC_CRC)
                                {
                                    // The CRC covers the 6 echoed bytes and is compared with bytes
                                    // 6 and 7.
                                    chksum = computeCRC16(rx, startFrame, rxLen - 1 - startFrame);
                                    if (chksum == (rx[rxLen - 1] + (rx[rxLen] << 8)))
                                        step = ParsingStep.PARSE_ANSWER;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.BADCHKSUM;
                                    }
                                }
                                if (step == ParsingStep.PARSE_ANSWER)
                                {
                                    // Bytes 2 to 5 of the reply must equal the address and value
                                    // sent.
                                    if (rx[startFrame + 1] == (byte)Function)
                                    {
                                        if (
                                            (rx[startFrame + 2] == tmpTx[2]) &&
                                            (rx[startFrame + 3] == tmpTx[3]) &&
                                            (rx[startFrame + 4] == tmpTx[4]) &&
                                            (rx[startFrame + 5] == tmpTx[5])
                                            )
                                            ret = CommQuality.SUCCESS;
                                        else
                                            ret = CommQuality.BADPROTOCOL;

                                    }
                                    else
                                    {
                                        // The exception code goes into the caller's data[0].
                                        data[0] = rx[startFrame + 2];
                                        ret = CommQuality.EXCEPTION;
                                    }
                                    step = ParsingStep.END_PARSING;
                                }
                            }
                            else
                            {
                                DateTime ora = DateTime.Now;
                                if (ora.CompareTo(end) > 0)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                            }
                        }
                        preview = BUILDBINSTR("RX:", rx, 0, rd);
                        LogToFile(preview);
                        // Same three-attempt retry policy as the other CRC-framed routines.
                        switch (ret)
                        {
                            case CommQuality.BADCHKSUM:
                                // Bad crc detected, retry
                                msg = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}",
                                        rx[rxLen - 1], rx[rxLen], chksum & 0xFF, (chksum >> 8) & 0xFF);
                                LogToFile(msg);
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.BADPROTOCOL:
                                // Bad frame detected, retry
                                LogToFile("Bad frame. See traffic log.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.EXCEPTION:
                                // Bad protocol, request failed
                                msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 2]);
                                LogToFile(msg);
                                tentativo = false;
                                break;
                            case CommQuality.TIMEOUT:
                                // No answer, retry
                                if (rd > 0)
                                    LogToFile("Noise received.");
                                else
                                    LogToFile("No answer.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.SUCCESS:
                                tentativo = false;
                                break;
                        }
                    }
                }
                lastComm = ret;
                return ret;
            }

            /// <summary>
            /// Extended read with a 32-bit address on the wire and the function split around a
            /// fixed 0x07 byte. data is allocated here at the larger of 2 * Length and 256 bytes:
            /// Length 10 gives 256 and Length 200 gives 400. The copied count is one byte (at most
            /// 255), so the copies below always fit. The CRC branch retries, while TCP sends once.
            /// </summary>
            private CommQuality ReadExtFields(
                byte		UI,						// unit identifier
                FuncCode	Function,				// Funzione richiesta
                ulong		Address,				// Indirizzo di elemento iniziale
                int			Length,					// Numero di word o bobine da leggere
                out byte[]	data					// Dati letti
                )
            {
                int dataLength = Length * 2;
                if (dataLength > 256)
                    data = new byte[dataLength];
                else
                    data = new byte[256];

                string msg, preview;

                CommQuality ret = CommQuality.TIMEOUT;
                int	attempt;
                DateTime end;
                int ix, rd, rxLen, nRx;
                ParsingStep step;
                int startFrame = 0;
                byte[] rx = new byte[8192];

                // Prepara il messaggio da inviare
                msg = "UI ";
                msg += UI.ToString("X2");
                msg += " Read ";
                switch (Function)
                {
                    case FuncCode.READEXT_HR:
                        msg += " EXTENDED REGISTERS";
                        break;
                    case FuncCode.READEXT_CO:
                        msg += " EXTENDED COILS";
                        break;
                }
                msg += " Address ";
                // X8 pads to at least eight hex digits. Addresses above 32 bits print in full,
                // although only the low 32 bits are sent.
                msg += Address.ToString("X8");
                msg += " Length ";
                msg += Length.ToString("X4");
                msg += ".";
                LogToFile(msg);

                if (m_Layer == Layertype.TCPIP)
                {

                    // Ten-byte PDU after the six-byte header: unit id, high function byte, 0x07,
                    // low function byte, four address bytes high first, then two length bytes.
                    byte[] tmpTx = new byte[]{
                                   0x00, 0x00, 0x00, 0x00, 0x00, 10,
                                   UI,(byte)(((uint)Function>>8) & 0xFF),
                                   0x07, (byte)Function,
                                   (byte)((Address >> 24) & 0xFF), (byte)((Address >> 16) & 0xFF),
                                   (byte)((Address >> 8) & 0xFF), (byte)(Address & 0xFF),
                                   (byte)((Length >> 8) & 0xFF), (byte)(Length & 0xFF)
                                   };

                    preview = BUILDBINSTR("TX:", tmpTx, 0, 16);
                    // Single send, with no retry loop in the TCP branch.
                    Send(tmpTx, 16);
                    LogToFile(preview);
                    // Attende la risposta
                    end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                    step = ParsingStep.WAIT_START;
                    ix = 0;
                    rd = 0;
                    rxLen = 8192; // Attende di oltre la lunghezza massima pacchetto Modbus
                    while (step != ParsingStep.END_PARSING)
                    {
                        if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        nRx = Receive(rx, rd, 8192 - rd);
                        if (nRx > 0 || (step == ParsingStep.WAIT_START && ix < rd)) // bytes left after a rejected start are scanned again
                        {
                            rd += nRx;
                            if (rd > 8192)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                            // Because the transaction id sent is 0, the reply start is the first
                            // zero byte, as in the write routines.
                            if (step == ParsingStep.WAIT_START)
                            {
                                // Verifica l'assenza di TX ID
                                for (startFrame = ix; startFrame < rd; startFrame++)
                                {
                                    if (startFrame >= 8192)
                                        break;
                                    if (rx[startFrame] == 0x00)
                                        break;
                                }
                                if (startFrame < rd)
                                    step = ParsingStep.WAIT_LENGTH;
                                else
                                    ix = startFrame;
                            }
                            if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 7))
                            {
                                if (rx[startFrame + 6] == UI || UI == 0xFF)
                                {
                                    // Replies are matched on the high function byte only (0x14 for
                                    // READEXT_HR). Masking with 0x7F lets an exception reply with
                                    // bit 0x80 set be framed too.
                                    if ((rx[startFrame + 7] & 0x7F) == (byte)((uint)Function >> 8))
                                    {
                                        // Attende di ricevere il pacchetto completo
                                        rxLen = startFrame + rx[startFrame + 5] + 5;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                else
                                {
                                    ix = startFrame + 1;
                                    step = ParsingStep.WAIT_START;
                                }
                            }
                            if (step == ParsingStep.WAIT_END && rd > rxLen)
                                // pacchetto atteso ricevuto
                                step = ParsingStep.PARSE_ANSWER;
                            if (step == ParsingStep.PARSE_ANSWER)
                            {
                                // The byte count is at offset 9 and data starts at offset 11, with
                                // no size check because data holds at least 256 bytes. In an
                                // exception reply the code at offset 8 goes to data[0].
                                if (rx[startFrame + 7] == (byte)((uint)Function >> 8))
                                {
                                    Array.Copy(rx, startFrame + 11, data, 0, rx[startFrame + 9]);
                                    ret = CommQuality.SUCCESS;
                                }
                                else
                                {
                                    data[0] = rx[startFrame + 8];
                                    ret = CommQuality.EXCEPTION;
                                }
                                step = ParsingStep.END_PARSING;
                            }
                        }
                        else
                        {
                            DateTime ora = DateTime.Now;
                            if (ora.CompareTo(end) > 0)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                        }
                    }
                    preview = BUILDBINSTR("RX:", rx, 0, rd);
                    LogToFile(preview);
                    switch (ret)
                    {
                        case CommQuality.BADPROTOCOL:
                            // Bad protocol, request failed
                            msg = String.Format("Bad frame. See traffic log.");
                            LogToFile(msg);
                            break;
                        case CommQuality.EXCEPTION:
                            // Bad protocol, request failed
                            msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 8]);
                            LogToFile(msg);
                            break;
                        case CommQuality.TIMEOUT:
                            // No answer
                            if (rd > 0)
                                LogToFile("Noise received.");
                            else
                                LogToFile("No answer.");
                            break;
                    }
                }
                else // Standard protocol
                {
                    // Same PDU without the MBAP header, followed by the CRC16 of its ten bytes.
                    byte[] tmpTx = new byte[]{
                                   UI,(byte)(((uint)Function>>8) & 0xFF),
                                   0x07, (byte)Function,
                                   (byte)((Address >> 24) & 0xFF), (byte)((Address >> 16) & 0xFF),
                                   (byte)((Address >> 8) & 0xFF), (byte)(Address & 0xFF),
                                   (byte)((Length >> 8) & 0xFF), (byte)(Length & 0xFF),
                                   0,	// CRC16 low
                                   0	// CRC16 high
                                   };
                    int chksum;

                
                    attempt = 0;
                    bool tentativo = true;
                    // CRC16 of the ten request bytes, stored low then high at indexes 10 and 11.
                    chksum = computeCRC16(tmpTx, 0, 10);
                    tmpTx[10] = (byte)chksum;
                    tmpTx[11] = (byte)(chksum >> 8);
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 12);
                    while (tentativo)
                    {
                        Send(tmpTx, 12);
                        LogToFile(preview);
                        // Attende la risposta
                        end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                        step = ParsingStep.WAIT_START;
                        ix = 0;
                        rd = 0;
                        rxLen = 8192;  // Attende di oltre la lunghezza massima pacchetto Modbus
                        while (step != ParsingStep.END_PARSING)
                        {
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            nRx = Receive(rx, rd, 8192 - rd);
                            if (nRx > 0)
                            {
                                rd += nRx;
                                if (rd > 8192)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                                // As in ReadFields, the start byte must equal UI unless UI is
                                // 0xFF, and a miss ends the attempt as TIMEOUT.
                                if (step == ParsingStep.WAIT_START)
                                {
                                    for (startFrame = ix; startFrame < rd; startFrame++)
                                    {
                                        if (startFrame >= 8192)
                                            break;
                                        if (rx[startFrame] == UI || UI == 0xFF)
                                            break;
                                    }
                                    if (startFrame < rd)
                                        step = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.TIMEOUT;
                                    }
                                }
                                // The byte at offset 2 sets the frame length, with the last index
                                // at startFrame + 4 + that value. The byte at offset 3 gives how
                                // many bytes to copy.
                                if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 2))
                                {
                                    if (rx[startFrame + 1] == (byte)((uint)Function >> 8))
                                    {
                                        rxLen = startFrame + 4 + rx[startFrame + 2];
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else if ((rx[startFrame + 1] & 0x7F) == (byte)((uint)Function >> 8))
                                    {
                                        rxLen = startFrame + 4;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                if (step == ParsingStep.WAIT_END && rd > rxLen)
                                    // Messaggio atteso ricevuto
                                    step = ParsingStep.CALC_CRC;
                                // The CRC over all bytes before the last two must match them read
                                // low byte first, or the attempt is retried as BADCHKSUM.
                                if (step == ParsingStep.CALC_CRC)
                                {
                                    chksum = computeCRC16(rx, startFrame, rxLen - 1 - startFrame);
                                    if (chksum == (rx[rxLen - 1] + (rx[rxLen] << 8)))
                                        step = ParsingStep.PARSE_ANSWER;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.BADCHKSUM;
                                    }
                                }
                                if (step == ParsingStep.PARSE_ANSWER)
                                {
                                    // Copies rx[startFrame + 3] bytes from offset 5. Exception
                                    // replies carry their code at offset 2.
                                    if (rx[startFrame + 1] == (byte)((uint)Function >> 8))
                                    {
                                        // Copia i dati ricevuti
                                        Array.Copy(rx, startFrame + 5, data, 0, rx[startFrame + 3]);
                                        ret = CommQuality.SUCCESS;
                                    }
                                    else
                                    {
                                        data[0] = rx[startFrame + 2];
                                        ret = CommQuality.EXCEPTION;
                                    }
                                    step = ParsingStep.END_PARSING;
                                }
                            }
                            else
                            {
                                DateTime ora = DateTime.Now;
                                if (ora.CompareTo(end) > 0)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                            }
                        }
                        preview = BUILDBINSTR("RX:", rx, 0, rd);
                        LogToFile(preview);
                        // Up to three attempts for checksum, frame and timeout failures, while
                        // exceptions and success stop at once.
                        switch (ret)
                        {
                            case CommQuality.BADCHKSUM:
                                // Bad crc detected, retry
                                msg = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}",
                                            rx[rxLen - 1], rx[rxLen], chksum & 0xFF, (chksum >> 8) & 0xFF);
                                LogToFile(msg);
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.BADPROTOCOL:
                                // Bad frame detected, retry
                                LogToFile("Bad frame. See traffic log.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.EXCEPTION:
                                // Bad protocol, request failed
                                msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 2]);
                                LogToFile(msg);
                                tentativo = false;
                                break;
                            case CommQuality.TIMEOUT:
                                // No answer, retry
                                if (rd > 0)
                                    LogToFile("Noise received.");
                                else
                                    LogToFile("No answer.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.SUCCESS:
                                tentativo = false;
                                break;
                        }
                    }
                }
                lastComm = ret;
                return ret;
            }

            /// <summary>
            /// Variant of ReadExtFields in which numseg fills the low 16 bits of the address sent.
            /// data is exactly 2 * Length bytes, and replies larger than that are rejected as
            /// BADPROTOCOL. On the CRC path, one byte fewer than the count at offset 3 is copied.
            /// </summary>
            private CommQuality ReadExtFields_Teltabex(
        byte		    UI,						// unit identifier
        FuncCode	    Function,				// Funzione richiesta
        ulong		    Address,				// Indirizzo di elemento iniziale
        int			    Length,					// Numero di word o bobine da leggere
        out byte[]	    data,						// Dati letti
        ushort numseg
        )
            {
                // Example: Address 0x12 and numseg 3 give 0x120003, sent as 00 12 00 03. Address
                // bits above 15 move past bit 31 and are not sent.
                Address = (Address << 16) | numseg;

                // Exactly sized, unlike in ReadExtFields, so each branch below checks the reply's
                // count before copying.
                data = new byte[Length * 2];

                string msg, preview;

                CommQuality ret = CommQuality.TIMEOUT;
                int	attempt;
                DateTime end;
                int ix, rd, rxLen, nRx;
                ParsingStep step;
                int startFrame = 0;
                byte[] rx = new byte[8192];

                // Prepara il messaggio da inviare
                msg = "UI ";
                msg += UI.ToString("X2");
                msg += " Read ";
                switch (Function)
                {
                    case FuncCode.READEXT_HR:
                        msg += " EXTENDED REGISTERS";
                        break;
                    case FuncCode.READEXT_CO:
                        msg += " EXTENDED COILS";
                        break;
                }
                msg += " Address ";
                // The log shows the combined address-and-numseg value.
                msg += Address.ToString("X8");
                msg += " Length ";
                msg += Length.ToString("X4");
                msg += ".";
                LogToFile(msg);

                if (m_Layer == Layertype.TCPIP)
                {

                    // Same 16-byte frame as ReadExtFields, built from the combined address.
                    byte[] tmpTx = new byte[]{
                                   0x00, 0x00, 0x00, 0x00, 0x00, 10,
                                   UI,(byte)(((uint)Function>>8) & 0xFF),
                                   0x07, (byte)Function,
                                   (byte)((Address >> 24) & 0xFF), (byte)((Address >> 16) & 0xFF),
                                   (byte)((Address >> 8) & 0xFF), (byte)(Address & 0xFF),
                                   (byte)((Length >> 8) & 0xFF), (byte)(Length & 0xFF)
                                   };

                    preview = BUILDBINSTR("TX:", tmpTx, 0, 16);
                    Send(tmpTx, 16);
                    LogToFile(preview);
                    // Attende la risposta
                    end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                    step = ParsingStep.WAIT_START;
                    ix = 0;
                    rd = 0;
                    rxLen = 8192; // Attende di oltre la lunghezza massima pacchetto Modbus
                    while (step != ParsingStep.END_PARSING)
                    {
                        if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                        nRx = Receive(rx, rd, 8192 - rd);
                        if (nRx > 0 || (step == ParsingStep.WAIT_START && ix < rd)) // bytes left after a rejected start are scanned again
                        {
                            rd += nRx;
                            if (rd > 8192)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                            if (step == ParsingStep.WAIT_START)
                            {
                                // Verifica l'assenza di TX ID
                                for (startFrame = ix; startFrame < rd; startFrame++)
                                {
                                    if (startFrame >= 8192)
                                        break;
                                    if (rx[startFrame] == 0x00)
                                        break;
                                }
                                if (startFrame < rd)
                                    step = ParsingStep.WAIT_LENGTH;
                                else
                                    ix = startFrame;
                            }
                            if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 7))
                            {
                                if (rx[startFrame + 6] == UI || UI == 0xFF)
                                {
                                    // Framed on the high function byte, as in ReadExtFields.
                                    if ((rx[startFrame + 7] & 0x7F) == (byte)((uint)Function >> 8))
                                    {
                                        // Attende di ricevere il pacchetto completo
                                        rxLen = startFrame + rx[startFrame + 5] + 5;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                else
                                {
                                    ix = startFrame + 1;
                                    step = ParsingStep.WAIT_START;
                                }
                            }
                            if (step == ParsingStep.WAIT_END && rd > rxLen)
                                // pacchetto atteso ricevuto
                                step = ParsingStep.PARSE_ANSWER;
                            if (step == ParsingStep.PARSE_ANSWER)
                            {
                                if (rx[startFrame + 7] == (byte)((uint)Function >> 8))
                                {
                                    // A byte count above 2 * Length is BADPROTOCOL. This branch
                                    // does not retry, so that result is returned directly.
                                    if (rx[startFrame + 9] <= data.Length)
                                    {
                                        Array.Copy(rx, startFrame + 11, data, 0, rx[startFrame + 9]);
                                        ret = CommQuality.SUCCESS;
                                    }
                                    else
                                        ret = CommQuality.BADPROTOCOL;
                                }
                                else
                                {
                                    data[0] = rx[startFrame + 8];
                                    ret = CommQuality.EXCEPTION;
                                }
                                step = ParsingStep.END_PARSING;
                            }
                        }
                        else
                        {
                            DateTime ora = DateTime.Now;
                            if (ora.CompareTo(end) > 0)
                            {
                                step = ParsingStep.END_PARSING;
                                ret = CommQuality.TIMEOUT;
                            }
                        }
                    }
                    preview = BUILDBINSTR("RX:", rx, 0, rd);
                    LogToFile(preview);
                    switch (ret)
                    {
                        case CommQuality.BADPROTOCOL:
                            // Bad protocol, request failed
                            msg = String.Format("Bad frame. See traffic log.");
                            LogToFile(msg);
                            break;
                        case CommQuality.EXCEPTION:
                            // Bad protocol, request failed
                            msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 8]);
                            LogToFile(msg);
                            break;
                        case CommQuality.TIMEOUT:
                            // No answer
                            if (rd > 0)
                                LogToFile("Noise received.");
                            else
                                LogToFile("No answer.");
                            break;
                    }
                }
                else // Standard protocol
                {
                    // The first two address bytes come from the combined value, i.e. the low 16
                    // bits of the caller's Address. The next two are numseg written directly, the
                    // same bytes the TCP branch sends.
                    byte[] tmpTx = new byte[]{
                                   UI,(byte)(((uint)Function>>8) & 0xFF),
                                   0x07, (byte)Function,
                                   (byte)((Address >> 24) & 0xFF), (byte)((Address >> 16) & 0xFF),
                                   (byte)(((uint)numseg >> 8) & 0xFF), (byte)(numseg & 0xFF),
                                   (byte)((Length >> 8) & 0xFF), (byte)(Length & 0xFF),
                                   0,	// CRC16 low
                                   0	// CRC16 high
                                   };

                    int chksum;


                    attempt = 0;
                    bool tentativo = true;
                    // CRC16 of the ten request bytes, stored low then high at indexes 10 and 11.
                    chksum = computeCRC16(tmpTx, 0, 10);
                    tmpTx[10] = (byte)chksum;
                    tmpTx[11] = (byte)(chksum >> 8);
                    preview = BUILDBINSTR("TX:", tmpTx, 0, 12);
                    while (tentativo)
                    {
                        Send(tmpTx, 12);
                        LogToFile(preview);
                        // Attende la risposta
                        end = DateTime.Now.AddMilliseconds(m_RxTimeout);
                        step = ParsingStep.WAIT_START;
                        ix = 0;
                        rd = 0;
                        rxLen = 8192;  // Attende di oltre la lunghezza massima pacchetto Modbus
                        while (step != ParsingStep.END_PARSING)
                        {
                            if (Application.MessageLoop) Application.DoEvents(); // only a thread with a message loop has events to pump
                            nRx = Receive(rx, rd, 8192 - rd);
                            if (nRx > 0)
                            {
                                rd += nRx;
                                if (rd > 8192)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                                if (step == ParsingStep.WAIT_START)
                                {
                                    for (startFrame = ix; startFrame < rd; startFrame++)
                                    {
                                        if (startFrame >= 8192)
                                            break;
                                        if (rx[startFrame] == UI || UI == 0xFF)
                                            break;
                                    }
                                    if (startFrame < rd)
                                        step = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.TIMEOUT;
                                    }
                                }
                                if (step == ParsingStep.WAIT_LENGTH && rd > (startFrame + 2))
                                {
                                    if (rx[startFrame + 1] == (byte)((uint)Function >> 8))
                                    {
                                        // The frame length comes from offset 2, as in
                                        // ReadExtFields.
                                        rxLen = startFrame + 4 + rx[startFrame + 2];
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else if ((rx[startFrame + 1] & 0x7F) == (byte)((uint)Function >> 8))
                                    {
                                        rxLen = startFrame + 4;
                                        step = ParsingStep.WAIT_END;
                                    }
                                    else
                                    {
                                        ix = startFrame + 1;
                                        step = ParsingStep.WAIT_START;
                                    }
                                }
                                if (step == ParsingStep.WAIT_END && rd > rxLen)
                                    // Messaggio atteso ricevuto
                                    step = ParsingStep.CALC_CRC;
                                if (step == ParsingStep.CALC_CRC)
                                {
                                    chksum = computeCRC16(rx, startFrame, rxLen - 1 - startFrame);
                                    if (chksum == (rx[rxLen - 1] + (rx[rxLen] << 8)))
                                        step = ParsingStep.PARSE_ANSWER;
                                    else
                                    {
                                        step = ParsingStep.END_PARSING;
                                        ret = CommQuality.BADCHKSUM;
                                    }
                                }
                                if (step == ParsingStep.PARSE_ANSWER)
                                {
                                    if (rx[startFrame + 1] == (byte)((uint)Function >> 8))
                                    {
                                        // Copia i dati ricevuti
                                        if (rx[startFrame + 3] >= 1 && rx[startFrame + 3] - 1 <= data.Length)
                                        {
                                            Array.Copy(rx, startFrame + 5, data, 0, rx[startFrame + 3] - 1);
                                            ret = CommQuality.SUCCESS;
                                        }
                                        else
                                            ret = CommQuality.BADPROTOCOL;
                                    }
                                    else
                                    {
                                        data[0] = rx[startFrame + 2];
                                        ret = CommQuality.EXCEPTION;
                                    }
                                    step = ParsingStep.END_PARSING;
                                }
                            }
                            else
                            {
                                DateTime ora = DateTime.Now;
                                if (ora.CompareTo(end) > 0)
                                {
                                    step = ParsingStep.END_PARSING;
                                    ret = CommQuality.TIMEOUT;
                                }
                            }
                        }
                        preview = BUILDBINSTR("RX:", rx, 0, rd);
                        LogToFile(preview);
                        // Checksum, frame and timeout failures are retried up to three attempts in
                        // total.
                        switch (ret)
                        {
                            case CommQuality.BADCHKSUM:
                                // Bad crc detected, retry
                                msg = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}",
                                            rx[rxLen - 1], rx[rxLen], chksum & 0xFF, (chksum >> 8) & 0xFF);
                                LogToFile(msg);
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.BADPROTOCOL:
                                // Bad frame detected, retry
                                LogToFile("Bad frame. See traffic log.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.EXCEPTION:
                                // Bad protocol, request failed
                                msg = String.Format("Protocol Exception: {0:X2}", rx[startFrame + 2]);
                                LogToFile(msg);
                                tentativo = false;
                                break;
                            case CommQuality.TIMEOUT:
                                // No answer, retry
                                if (rd > 0)
                                    LogToFile("Noise received.");
                                else
                                    LogToFile("No answer.");
                                if (++attempt == 3)
                                    tentativo = false;
                                break;
                            case CommQuality.SUCCESS:
                                tentativo = false;
                                break;
                        }
                    }
                }
                // Final result recorded in lastComm.
                lastComm = ret;
                return ret;
            }
            #endregion


        }
}
