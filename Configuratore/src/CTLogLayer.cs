/*
 * Builds and parses the framed byte exchanges with a logger unit, and turns the replies into
 * configuration bytes, live values and timestamped history records. Every frame starts with 0x05
 * 0x64 and a length byte. From the length byte on, bytes travel in blocks of at most 16, each
 * followed by a CRC from computeCRCTLB. RequestRespond sends a seven-byte query and returns the
 * reply without CRCs. SendConfirm sends longer commands and waits for an acknowledgement, with up
 * to three attempts, and SendNoreply only transmits. The operations below build on these three,
 * and the archive readers pass each reply payload to ExtractHistData, which appends DatiStorici
 * records.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Text;

    using System.Threading;
    using System.Net.Sockets;

    using System.Windows.Forms;
    using static Configuratore.CManager;

    /// <summary>
    /// Keeps no frame state between calls, because every exchange builds its own transmit and
    /// receive buffers. The only state shared across methods is lsRealTime and the mutex that
    /// guards its refresh.
    /// </summary>
    [Serializable]
    public class CTLogLayer : CommLayer
    {
        /// <summary>
        /// Lista valori real time da visualizzare nell'HEx View.
        /// </summary>
        public List<RealtimeVar> lsRealTime = new List<RealtimeVar>();

        #region Error code

        /// <summary>
        /// Errori
        /// </summary>
        public enum ErrCode : int
        {
            /// <summary>
            /// These numbers are the status codes the unit reports. getStringFromErrCode(byte)
            /// casts a received byte straight to this type, so changing a number changes which
            /// message a reply gets.
            /// </summary>
            WRONGCRC = 1,
            WRONGLEN = 2,
            NOFUNC = 3, // Funzione non supportata o non abilitata
            RTUBUSY = 4,
            WRONGMODE = 5,
            WRONGCTR = 6,
            NOACCESS = 10,
            WRONGPRM = 20, // Parametro fuori range
            WRONGADDR = 21, // Indirizzo fuori range
            CONFIGRJC = 22,
            WRONGPW = 40,
            ARCH_NODAY = 50,
            ARCH_CRC = 51, // CRC errato
            ARCH_TS = 52, // TimeStamp errato
            ARCH_EMPTY = 53, // PAgina di archivio vuota
            TIMEOUT = 128,
            INTERNAL = 129
        }

        #endregion

        /// <summary>
        /// Layout selectors for ExtractHistData's type argument. doReadArchive passes 2 or 4
        /// (CNTQH, AIQH), doReadArchiveCATH passes CATH and doReadArchive2 passes AICS.
        /// ExtractHistData also decodes the other layouts, but none of the readers in this class
        /// requests them.
        /// </summary>
        public const int UNKN = 0;
        public const int CNTH = 1;
        public const int CNTQH = 2;
        public const int AIH = 3;
        public const int AIQH = 4;
        public const int CATH = 5;
        public const int CNTCQM = 6;
        public const int AICQM = 7;
        public const int AICS = 8; // AI in Campionamento Spot

        #region CRC Table

        /// <summary>
        /// A 256-entry lookup table indexed by one byte. computeCRCTLB folds each data byte into
        /// the running CRC with one lookup, so both ends of the link must use exactly these entries
        /// or every block fails its check.
        /// </summary>
        private ushort[] CRCTLB_TABLE = {
            0, 15717, 31434, 18351, 62868, 51441, 36702, 45627,
            54861, 60200, 44167, 37346, 9177, 7868, 22803, 25718,
            37375, 44186, 60213, 54864, 25707, 22798, 7841, 9156,
            18354, 31447, 15736, 29, 45606, 36675, 51436, 62857,
            7835, 9214, 25681, 22836, 60175, 54890, 37317, 44192,
            51414, 62899, 45596, 36729, 15682, 39, 18312, 31469,
            36708, 45569, 62894, 51403, 31472, 18325, 58, 15711,
            22825, 25676, 9187, 7814, 44221, 37336, 54903, 60178,
            15670, 83, 18428, 31385, 51362, 62919, 45672, 36621,
            60283, 54814, 37297, 44244, 7919, 9098, 25637, 22848,
            44233, 37292, 54787, 60262, 22877, 25656, 9111, 7922,
            31364, 18401, 78, 15659, 36624, 45685, 62938, 51391,
            9133, 7880, 22887, 25602, 54841, 60252, 44275, 37270,
            62944, 51333, 36650, 45647, 116, 15633, 31422, 18395,
            45650, 36663, 51352, 62973, 18374, 31395, 15628, 105,
            25631, 22906, 7893, 9136, 37259, 44270, 60225, 54820,
            31340, 18185, 166, 15811, 36856, 45725, 62770, 51287,
            44065, 37188, 55019, 60302, 22965, 25808, 9087, 7706,
            60307, 55030, 37209, 44092, 7687, 9058, 25805, 22952,
            15838, 187, 18196, 31345, 51274, 62767, 45696, 36837,
            25847, 22930, 7741, 9048, 37219, 44038, 60329, 54988,
            45754, 36831, 51312, 62741, 18222, 31307, 15844, 129,
            62728, 51309, 36802, 45735, 156, 15865, 31318, 18227,
            9029, 7712, 22927, 25834, 54993, 60340, 44059, 37246,
            18266, 31295, 15760, 245, 45774, 36779, 51204, 62817,
            37143, 44146, 60381, 54968, 25731, 23014, 7753, 9004,
            54949, 60352, 44143, 37130, 9009, 7764, 23035, 25758,
            232, 15757, 31266, 18247, 62844, 51225, 36790, 45779,
            22977, 25764, 8971, 7790, 44117, 37168, 54943, 60410,
            36748, 45801, 62790, 51235, 31256, 18301, 210, 15799,
            51262, 62811, 45812, 36753, 15786, 207, 18272, 31237,
            7795, 8982, 25785, 23004, 60391, 54914, 37165, 44104
        };

        #endregion

        #region Computazione CRC
        /// <summary>
        /// Computa il CRC a 16 bit  
        /// </summary>
        /// <param name="stream"></param> Stream di dati
        /// <param name="offset"></param> Offset su Stream
        /// <param name="len"></param> Lunghezza dello stram
        /// <returns>CRC computato</returns>
        private ushort computeCRCTLB(Byte[] stream, int offset, int len)
        {
            ushort crc;
            int i;

            // The running value starts at all ones and is complemented at the end, so an empty
            // range (len 0) returns 0xFFFF ^ 0xFFFF = 0.
            crc = 0xFFFF;

            // len counts bytes from offset and is not an end index. The callers in this class pass
            // block sizes of at most 16 bytes.
            for (i = offset; i < len + offset; ++i)
            {
                // The high byte of the CRC XORed with the data byte gives a table index in 0..255.
                // Shifting left by 8 and casting back to ushort drops the old high byte, so each
                // step consumes exactly one input byte.
                crc = (ushort)((crc << 8) ^ CRCTLB_TABLE[(((crc >> 8)) ^ stream[i])]);
            }

            return (ushort)(crc ^ 0xFFFF);
        }

        #endregion

        #region Mapping Error Code
        /// <summary>
        /// Conversione dell'errore in stringa
        /// </summary>
        /// <param name="errcode">Codice di errore</param>
        public string getStringFromErrCode(byte errcode)
        {
            try
            {
                // Casting a byte to the enum never throws. An undefined value such as 7 reaches
                // the default branch of the other overload and yields an empty string.
                return getStringFromErrCode((CTLogLayer.ErrCode)errcode);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                return "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Conversione dell'errore in stringa
        /// </summary>
        /// <param name="errcode">Codice di errore</param>
        public string getStringFromErrCode(CTLogLayer.ErrCode errcode)
        {
            // Every code without a case returns an empty string instead of throwing, so callers
            // can show the result directly.
            switch (errcode)
            {
                case CTLogLayer.ErrCode.WRONGCRC:
                    return "La periferica ha ricevuto un CRC errato";
                case CTLogLayer.ErrCode.WRONGLEN:
                    return "E' stato ricevuto un comando con un campo LEN diverso daquello atteso";
                case CTLogLayer.ErrCode.NOFUNC:
                    return "E' stata ricevuta una FUN SBF non supportata o non abilitata";
                case CTLogLayer.ErrCode.RTUBUSY:
                    return "La periferica e' occupata e non può eseguire quanto richiesto";
                case CTLogLayer.ErrCode.WRONGMODE:
                    return "(non usato)";
                case CTLogLayer.ErrCode.WRONGCTR:
                    return "E' stato ricevuto un CTR non congruente con la FUN.SBF";
                case CTLogLayer.ErrCode.NOACCESS:
                    return "Non e' stato effettuato il login";
                case CTLogLayer.ErrCode.WRONGPRM:
                    return "Un parametro e' fuori del range consentito";
                case CTLogLayer.ErrCode.WRONGADDR:
                    return "L'indirizzo fornito e' fuori del range consentito";
                case CTLogLayer.ErrCode.CONFIGRJC:
                    return "Configurazione rifiutata (identificativo errato)";
                case CTLogLayer.ErrCode.WRONGPW:
                    return "Password errata";
                case CTLogLayer.ErrCode.ARCH_NODAY:
                    return "Giornata di archivio non esistente";
                case CTLogLayer.ErrCode.ARCH_CRC:
                    return "CRC errato nella pagina di archivio";
                case CTLogLayer.ErrCode.ARCH_TS:
                    return "Timestamp errato nella pagina di archivio";
                case CTLogLayer.ErrCode.ARCH_EMPTY:
                    return "Pagina di archivio vuota";
                case CTLogLayer.ErrCode.TIMEOUT:
                    return "Generico errore di timeout";
                case CTLogLayer.ErrCode.INTERNAL:
                    return "Generico errore interno ";
                default:
                    return "";
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="msTimeout">Timeout da utilizzare in tutte le fasi di listen e dialogo</param>
        public CTLogLayer(int msTimeout) : base(msTimeout)
        { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="msTimeout">Timeout da utilizzare in tutte le fasi di listen e dialogo</param>
        /// <param name="sck">Socket su cui operare</param>
        public CTLogLayer(Socket sck, long msTimeout) : base(sck, msTimeout)
        { }

        public CTLogLayer(ListView lvDevices, TextBox txtStatus, int msTimeout) : base(lvDevices, txtStatus, msTimeout) { }

        /// <summary>
        /// doReadInputs holds this mutex for the whole refresh of lsRealTime, so a thread that
        /// waits on it sees either the old or the new set of values.
        /// </summary>
        public System.Threading.Mutex mut = new System.Threading.Mutex();

        #endregion

        #region Metodi che non fanno parte dello stack di protocollo
        /// <summary>
        /// Invia una richiesta di risposta
        /// </summary>
        /// <param name="Request">Richiesta da inviare</param>
        /// <param name="data">Dato di output</param>
        /// <returns>CommQuality che identifica la qualità della trasmissione</returns>
        public CommQuality RequestRespond(ref byte[] Request, out Byte[] data)
        {
            int nRead;
            // Convenience overload for callers that do not need the length byte reported by a
            // multi-part reply.
            return RequestRespond(ref Request, out data, out nRead);
        }

        /// <summary>
        /// Invia una richiesta di risposta
        /// </summary>
        /// <param name="Request">Richiesta da inviare</param>
        /// <param name="data">Dato di output</param>
        /// <returns>CommQuality che identifica la qualità della trasmissione</returns>
        public CommQuality RequestRespond(ref byte[] Request, out Byte[] data, out int nRead)
        {
            string sLogLine;
            CommQuality uReturn = CommQuality.TIMEOUT;
            UInt16 uTimeout = 0;
            ParsingStep parsingStep = ParsingStep.WAIT_START;
            Int64 tTimeout;
            UInt16 uRead, uIdx;
            UInt16 uCount = 0, logidx = 0, uEndFrame = 0, uCntFrame = 0;
            UInt16 usCRC, iCount;

            nRead = 0;
            data = new byte[0];

            UInt16 iOutIdx = 0;
            // Only the first 17 bytes form the request frame: two start bytes, the length byte,
            // the control byte, four zero bytes, seven request bytes and a two-byte CRC.
            byte[] Out = new byte[32];
            // Receive buffer for the whole reply, including any bytes before the start pair. Each
            // read is limited to the space left in it.
            byte[] fulldata = new byte[8192];

            Out[0] = 0x05;
            Out[1] = 0x64;
            // 0x0C is the length byte for seven data bytes: 7 + 5. SendConfirm applies the same
            // rule with m_Tx[2] = DataLen + 5.
            Out[2] = 0x0C;
            Out[3] = 0x4E;
            Out[4] = 0;
            Out[5] = 0;
            Out[6] = 0;
            Out[7] = 0;

            // Only Request[0..6] are sent: FUN, SBF and five parameter bytes. Request must hold at
            // least seven bytes or the copy throws, and longer commands must go through
            // SendConfirm.
            Array.Copy(Request, 0, Out, 8, 7);

            // The whole frame fits in one block, so a single CRC covers bytes 2 to 14 (13 bytes:
            // the length byte plus 12). It is stored high byte first.
            usCRC = computeCRCTLB(Out, 2, 13);
            Out[15] = TLog.HIBYTE(usCRC);
            Out[16] = TLog.LOBYTE(usCRC);

            iOutIdx = 0;

            uReturn = CommQuality.TIMEOUT;
            uTimeout = 0;
            uCount = 0;
            uCntFrame = 0;
            uEndFrame = 0;
            iCount = 0;

            // Out[8] and Out[9] are the request's FUN and SBF, and they are logged before anything
            // is sent.
            sLogLine = ("Request/Response. Function " + Out[8].ToString());
            sLogLine += " SubFunction " + Out[9].ToString();
            sLogLine += ".";
            LogToFile(sLogLine);

            string sTrace = "TX: ";
            sTrace = this.BUILDBINSTR(sTrace, Out, 0, Out.Length);
            sTrace += "\r\n";

            // Bytes still queued from an earlier exchange are dropped before sending, so they
            // cannot be parsed as part of this reply.
            m_rxQueue.Clear();
            Send(Out, 17);
            this.LogToFile(sTrace);

            // DateTime ticks are 100 ns, so multiplying the millisecond timeout by 10000 converts
            // it. For example, 2000 ms puts the deadline 20,000,000 ticks ahead.
            tTimeout = System.DateTime.Now.Ticks + m_RxTimeout * 10000;

            parsingStep = ParsingStep.WAIT_START;
            uCount = 0;

            uIdx = 0;

            // Each pass appends whatever Receive returns and re-runs the parser from the current
            // stage. The deadline is checked only when a pass reads nothing, so a steady trickle
            // of bytes that never completes a frame keeps the loop alive.
            while (parsingStep != ParsingStep.END_PARSING)
            {
                uRead = (UInt16)Receive(fulldata, uIdx, 8192 - uIdx);

                if (uRead > 0)
                {
                    uIdx += uRead;
                    if (uIdx > 8192)
                    {
                        parsingStep = ParsingStep.END_PARSING;
                        uReturn = CommQuality.TIMEOUT;
                    }

                    switch (parsingStep)
                    {
                        case ParsingStep.WAIT_START:
                            // At least two bytes must be present before the start pair 0x05 0x64
                            // can be looked for.
                            if (uIdx > uCount + 1)
                            {
                                uCntFrame = uCount;
                                while (uCntFrame < uIdx)
                                {
                                    if (uCntFrame + 1 >= 8192)
                                        break;

                                    // Bytes before the start pair are skipped, so leading noise is
                                    // tolerated as long as a start pair follows in the same
                                    // buffer.
                                    if (fulldata[uCntFrame] == 0x05 && fulldata[uCntFrame + 1] == 0x64)
                                        break;

                                    uCntFrame++;
                                }

                                // If the received bytes hold no start pair, parsing ends at once
                                // with TIMEOUT. Because uIdx is non-zero, the log below reports
                                // this as noise.
                                if (uCntFrame < uIdx)
                                    parsingStep = ParsingStep.WAIT_LENGTH;
                                else
                                {
                                    parsingStep = ParsingStep.END_PARSING;
                                    uReturn = CommQuality.TIMEOUT;
                                    continue;
                                }
                            }
                            else
                                break;

                            // Each stage falls into the next once its condition holds. Otherwise
                            // it breaks, and the next read resumes from the stage kept in
                            // parsingStep.
                            goto case ParsingStep.WAIT_LENGTH;

                        case ParsingStep.WAIT_LENGTH:
                            if (uIdx > uCntFrame + 2)
                            {
                                // The length byte L means L + 1 bytes, counting itself, are spread
                                // over blocks of 16, and each full block takes 18 bytes with its
                                // CRC. uEndFrame is the index of the frame's last byte. Example: L
                                // = 12 gives 13 bytes and no full block, so uEndFrame is start + 1
                                // here. The partial block then adds 13 + 2, ending at start + 16,
                                // which is a 17-byte frame.
                                uEndFrame = (UInt16)(uCntFrame + 2 + (fulldata[uCntFrame + 2] + 1) / 16 * 18 - 1);

                                // A remainder adds its bytes plus two CRC bytes. With L = 20 (21
                                // bytes), the full block puts the end at start + 19, and the
                                // remaining 5 bytes add 7, ending at start + 26 for a 27-byte
                                // frame.
                                if ((fulldata[uCntFrame + 2] + 1) % 16 != 0)
                                    uEndFrame += (UInt16)((fulldata[uCntFrame + 2] + 1) % 16 + 2);
                            }
                            else
                                break;

                            goto case ParsingStep.WAIT_END;

                        case ParsingStep.WAIT_END:
                            // uIdx is a count and uEndFrame is an index, so the whole frame has
                            // arrived once the count exceeds the index.
                            if (uIdx > uEndFrame)
                            {
                                parsingStep = ParsingStep.CALC_CRC;
                            }
                            else
                                break;

                            goto case ParsingStep.CALC_CRC;

                        case ParsingStep.CALC_CRC:
                            // Blocks start at the length byte; the two start bytes are outside
                            // every CRC.
                            logidx = (ushort)(uCntFrame + 2);

                            while (logidx < uEndFrame)
                            {
                                // The current block holds up to 16 bytes. The last block is
                                // shorter and ends two bytes before uEndFrame, leaving room for
                                // its CRC.
                                iCount = (ushort)(uEndFrame - logidx - 1);
                                if (iCount > 16) iCount = 16;

                                usCRC = computeCRCTLB(fulldata, logidx, iCount);

                                // The two bytes right after the block hold its CRC. A single
                                // mismatch rejects the whole reply as BADCHKSUM, and blocks that
                                // already passed are not kept as a result.
                                if (usCRC == TLog.MAKEWORD(fulldata[logidx + iCount + 1], fulldata[logidx + iCount]))
                                {
                                    // data grows to exactly the sum of the block sizes, so it ends
                                    // up L + 1 bytes long with the start bytes and CRCs removed.
                                    // data[0] is the length byte, data[1] the control byte, and
                                    // data[6] and data[7] sit where the request carried FUN and
                                    // SBF.
                                    if (data.Length < iOutIdx + iCount)
                                        data = CUtility.Redim(data, iOutIdx + iCount);

                                    Array.Copy(fulldata, logidx, data, iOutIdx, iCount);

                                    iOutIdx += iCount;
                                    // Skips the block and its two CRC bytes to reach the start of
                                    // the next block.
                                    logidx += (ushort)(iCount + 2);

                                    parsingStep = ParsingStep.PARSE_ANSWER;
                                }
                                else
                                {
                                    parsingStep = ParsingStep.END_PARSING;
                                    uReturn = CommQuality.BADCHKSUM;

                                    break;
                                }
                            }

                            // After a CRC failure parsingStep is END_PARSING, so the outer loop
                            // ends right away.
                            if (parsingStep == ParsingStep.END_PARSING)
                                continue;

                            goto case ParsingStep.PARSE_ANSWER;

                        case ParsingStep.PARSE_ANSWER:
                            parsingStep = ParsingStep.END_PARSING;

                            // A valid reply has more than eight bytes and control byte 13 at
                            // data[1]; anything else is BADPROTOCOL.
                            if (data.Length > 8 && data[1] == 13)
                            {
                                // The unit must echo the request's FUN and SBF. data[6] = 0xFF
                                // with data[7] = 1 is its exception reply, whose code sits at
                                // data[8] and is logged below.
                                if (data[6] == Request[0] && data[7] == Request[1])
                                {
                                    // When data[8] is 1, nRead reports the reply's length byte,
                                    // and readCfg uses it to decide whether a second request
                                    // follows. Otherwise nRead stays 0.
                                    if (data[8] == 1)
                                    {
                                        nRead = data[0];
                                    }

                                    uReturn = CommQuality.SUCCESS;
                                } else if (data[6] == 0xFF && data[7] == 1)
                                {
                                    uReturn = CommQuality.EXCEPTION;
                                }
                                else
                                    uReturn = CommQuality.BADPROTOCOL;
                            }
                            else
                                uReturn = CommQuality.BADPROTOCOL;

                            break;
                    }
                }
                else
                  if (System.DateTime.Now.Ticks > tTimeout)
                {
                    // Reached only when a pass read nothing and the deadline has passed.
                    parsingStep = ParsingStep.END_PARSING;
                    uReturn = CommQuality.TIMEOUT;
                }
            }

            // RequestRespond makes a single attempt and returns its outcome. This switch only
            // builds the log text, dumping the received bytes from the start pair on.
            switch (uReturn)
            {
                case CommQuality.BADCHKSUM:
                    sLogLine = "Bad CRC. Received: " + fulldata[logidx + iCount] + " " + fulldata[logidx + iCount + 1];
                    sLogLine += " Expected: " + ((Byte)TLog.LOBYTE(usCRC)).ToString() + " " + ((Byte)TLog.HIBYTE(usCRC)).ToString();
                    sLogLine += "\r\nRX: ";

                    sLogLine = BUILDBINSTR(sLogLine, fulldata, uCntFrame, (ushort)(uIdx - uCntFrame));

                    break;

                case CommQuality.BADPROTOCOL:
                    sLogLine = "Bad frame. See traffic log.";
                    sLogLine += "\r\nRX: ";

                    sLogLine = BUILDBINSTR(sLogLine, fulldata, uCntFrame, (ushort)(uIdx - uCntFrame));

                    break;

                case CommQuality.EXCEPTION:
                    sLogLine = "Protocol Exception: " + data[8].ToString();
                    sLogLine += "\r\nRX: ";

                    sLogLine = BUILDBINSTR(sLogLine, fulldata, uCntFrame, (ushort)(uIdx - uCntFrame));

                    break;

                case CommQuality.TIMEOUT:
                    if (uIdx > 0)
                    {
                        sLogLine = "Noise received.";
                        sLogLine += "\r\nRX: ";

                        sLogLine = BUILDBINSTR(sLogLine, fulldata, 0, uIdx);
                    }
                    else
                    {
                        sLogLine = "No answer.";
                        sLogLine += "\r\nRX: TIMEOUT";
                    }

                    if (++uTimeout == 3)
                    {
                        break;
                    }

                    break;

                case CommQuality.SUCCESS:
                    sLogLine = "RX: ";
                    sLogLine = BUILDBINSTR(sLogLine, fulldata, uCntFrame, (ushort)(uEndFrame - uCntFrame));

                    break;
            }
            sLogLine += "\r\n";

            LogToFile(sLogLine);

            return (uReturn);
        }

        #endregion

        #region Metodi che fanno parte dello stack di protocollo
        /// <summary>
        /// Richiede l'identificativo della TLogRTU
        /// </summary>
        /// <param name="sRtuID">Out del codice di identificazione della periferica</param>
        /// <returns></returns>
        public CommQuality doIdentification(out string sRtuID)
        {
            byte[] data;
            byte[] sId = new byte[17];
            // Seven-byte query with FUN 0x65, SBF 0x01 and no parameters, so it fits
            // RequestRespond's single-block frame.
            byte[] Out = {
                          0x65, // FUN
                          0x01, // SBF
                          0x00, // CTR
                          0x00, // Resv
                          0x00, // Resv
                          0x00, 0x00
                         }; // LEN 

            sRtuID = "";

            LogToFile("TLog RTU. Request identification...");

            CommQuality retCode = RequestRespond(ref Out, out data);

            // The identifier is read from bytes 23 to 38. A reply shorter than 39 bytes is
            // therefore rejected as BADFRAME, even when its CRCs and echo were fine.
            if (retCode == CommQuality.SUCCESS && data.Length < 7 + 16 + 16)
            {
                retCode = CommQuality.BADFRAME;
                LogToFile("Bad response frame.");
            }

            if (retCode == CommQuality.SUCCESS)
            {
                // sId ends with a zero 17th byte, and the ASCII text is then stripped of NULs at
                // both ends. An identifier shorter than 16 characters therefore comes back without
                // padding.
                Array.Copy(data, 7 + 16, sId, 0, 16);
                sId[16] = 0;
                sRtuID = System.Text.Encoding.ASCII.GetString(sId).Trim('\0');
                LogToFile("RTU Identifier " + sRtuID);
            }

            return (retCode);
        }

        /// <summary>
        /// Effettua l'autenticazione della TLogRTU
        /// </summary>
        /// <param name="m_UserID">UserID</param>
        /// <param name="m_OutPassword">Password</param>
        /// <returns></returns>
        public CommQuality doAuthentication(UInt16 m_UserID, Byte[] m_OutPassword)
        {
            // 32-byte command buffer: FUN 0x65, SBF 0x02, bytes 2 to 6 left zero, the user ID at 7
            // and 8, and the password from 9.
            Byte[] Out = new byte[32];

            Out[0] = 0x65;
            Out[1] = 0x02;
            // The user ID goes low byte first.
            Out[7] = TLog.LOBYTE(m_UserID);
            Out[8] = TLog.HIBYTE(m_UserID);

            // The password must fit from offset 9, so at most 23 bytes, or the copy throws. Only
            // bytes 0 to 24 are sent, so at most 16 password bytes reach the unit, and shorter
            // passwords are padded with zeros.
            Array.Copy(m_OutPassword, 0, Out, 9, m_OutPassword.Length);

            // A refusal from the unit comes back as EXCEPTION, and its code is only written to the
            // log.
            return (SendConfirm(Out, 25));
        }

        /// <summary>
        /// Legge tutta la configurazione dalla TLogRTU
        /// </summary>
        /// <param name="data2">Out dei dati</param>
        /// <returns></returns>
        public CommQuality readCfg(out byte[] data2)
        {
            // Byte 3 is 1 in the first request. The reply's length byte, reported through nRead,
            // decides whether a second request follows.
            byte[] Out = {
                          0x67, // FUN
                          0x01, // SBF
                          0x00, // Index Block
                          0x01, // Resv
                          0x00, // Resv
                          0x00, 0x00
                         }; // LEN 
            int nRead;
            byte[] data;

            CommQuality retCode = RequestRespond(ref Out, out data, out nRead);

            // Rejects replies too short for the 13-byte head. It also rejects multi-part replies
            // whose length byte is below 12 or claims more bytes than arrived.
            if (retCode == CommQuality.SUCCESS &&
                (data.Length < 13 || (nRead != 0 && (nRead < 12 || nRead - 12 > data.Length - 13))))
            {
                retCode = CommQuality.BADFRAME;
                LogToFile("Bad response frame.");
            }

            // Success copies configuration bytes into data2. On failure data2 gets the raw reply
            // array instead, which is empty when no frame was parsed.
            if (retCode == CommQuality.SUCCESS)
            {
                // Configuration bytes start at data[13]; bytes 0 to 12 form the reply head.
                data2 = new byte[data.Length - 13];
                Array.Copy(data, 13, data2, 0, data.Length - 13);

                if (nRead != 0)
                {
                    // data holds L + 1 bytes with data[0] = L, so indices 13 to L give L − 12
                    // bytes. Example: L = 100 gives a 101-byte array and 88 configuration bytes.
                    Array.Copy(data, 13, data2, 0, nRead - 12); //Number of bytes -12 !? because the received bytes contain 12 bytes of header

                    // The second request repeats the first except byte 6, which carries how many
                    // configuration bytes have already been received.
                    Out = new byte[] { 0x67, 0x01, 0x00, 0x01, 0x00, 0x00, (Byte)(nRead - 12) };

                    retCode = RequestRespond(ref Out, out data);

                    // Only the head length is checked on the second reply, and its whole payload
                    // from index 13 is appended.
                    if (retCode == CommQuality.SUCCESS && data.Length < 13)
                    {
                        retCode = CommQuality.BADFRAME;
                        LogToFile("Bad response frame.");
                    }

                    if (retCode == CommQuality.SUCCESS)
                    {
                        // data2 grows by the second payload, which is copied right after the bytes
                        // taken from the first reply.
                        data2 = CUtility.Redim(data2, data2.Length + data.Length - 13);
                        Array.Copy(data, 13, data2, nRead - 12, data.Length - 13);
                    }
                }
            }
            else
                data2 = data;

            return (retCode);
        }

        /// <summary>
        /// Scrive tutta la configurazione dalla TLogRTU
        /// </summary>
        /// <param name="data">Dati della configurazione</param>
        /// <returns></returns>
        public CommQuality writeCfg(byte[] data)
        {
            byte[] Out = new byte[256];

            int iBlock = 0;
            CommQuality retCode;

            // The configuration goes out in 240-byte blocks. Each block must be confirmed through
            // SendConfirm before the next one is sent.
            int dataLen = data.Length;

            // The test is strictly greater, so exactly 240 bytes travel as a single final block.
            // Example: 500 bytes send two 240-byte blocks, then a final block of 20.
            while (dataLen > 240)
            {
                Array.Copy(new byte[] {0x68, //FUN
                                       0x01, //SBF
                                       0x01, //CTR - Not last block
                                       0x01, //Resv
                                       0x00, //Resv
                                       0x00, 0x00}, //length of data
                           Out, 7);

                Array.Copy(data,  iBlock * 240,  Out, 7, 240);

                iBlock++;

                dataLen -= 240;

                // The first block the unit does not confirm ends the transfer, and its CommQuality
                // is returned. Blocks already sent are not undone.
                retCode = SendConfirm(Out, 247);

                if (retCode != CommQuality.SUCCESS)
                    return retCode;
            }

            Array.Copy(new byte[] { 0x68, //FUN
                                    0x01, //SBF
                                    0x00, //CTR
                                    0x01, //Resv
                                    0x00, //Resv
                                    0x00, 240 }, //length of data
                       Out, 7);

            Array.Copy(data, iBlock * 240, Out, 7, (Byte)(dataLen));

            // The final block's length goes to SendConfirm as 7 header bytes plus the remaining
            // data, so 20 bytes left give 27.
            retCode = SendConfirm(Out, (Byte)(dataLen + 7));

            return retCode;
        }

        /// <summary>
        /// Esegue la richiesta degli input della TLogRTU
        /// </summary>
        /// <returns></returns>
        public CommQuality doReadInputs(Device tmpDev, Device tmpDevOrig)
        {
            UInt16 ii;
            byte[] data;
            byte[] Out = {
                          0x66, // FUN
                          0x01, // SBF
                          0x00, // CTR
                          0x00, // Resv
                          0x00, // Resv
                          0x00, 0x00
                         }; // LEN 
            bool bVal;
            float fVal;
            int nVal;
            string strDescription;
            Variabile varOrig;
            double m_min=0;
            double m_max=0;

            LogToFile("TLog RTU. Read Inputs...");
            // The reply is parsed only on SUCCESS. Any other result is returned unchanged and
            // leaves lsRealTime as it was.
            CommQuality retCode = RequestRespond(ref Out, out data);

            DateTime curTime = System.DateTime.Now;
            try
            {
                // The mutex is held for the whole refresh, so the values in lsRealTime change as
                // one update.
                mut.WaitOne();
                if (retCode == CommQuality.SUCCESS)
                {
                    // Byte 19 carries eight digital inputs, bit ii for terminal ii + 1. The label
                    // is the configured tag, or DI_n when none is configured.
                    for (ii = 0; ii < 8; ii++)
                    {
                        bVal = (data[19] & (1 << ii)) != 0;

                        varOrig = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CVariabile.ECanTypeLog.DI && p.getMorsetto() == ii + 1);
                        if (varOrig != null)
                            strDescription = varOrig.sTag;
                        else
                            strDescription = "DI_" + (ii + 1);

                        RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.DI, ii, (bVal), true, curTime, strDescription);
                    }

                    for (ii = 0; ii < 8; ii++)
                    {
                        // Byte 20 carries the alarm bits for the same eight inputs. They are
                        // stored as BV entries whose label is ALM_ plus the input name.
                        bVal = (data[20] & (1 << ii)) != 0;
                        varOrig = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CVariabile.ECanTypeLog.DI && p.getMorsetto() == ii + 1);
                        if (varOrig != null)
                            strDescription = "ALM_" + varOrig.sTag;
                        else
                            strDescription = "ALM_DI_" + (ii + 1);

                        RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.BV, ii, (bVal), true, curTime, strDescription);
                    }

                    for (ii = 0; ii < 4; ii++)
                    {
                        // Four counters are 4-byte floats at 21, 25, 29 and 33. A raw pattern of
                        // 0xFFFFFFFF marks a counter invalid.
                        fVal = BitConverter.ToSingle(data, 21 + ii * 4);

                        varOrig = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.getMorsetto() == ii + 1);
                        if (varOrig != null)
                            strDescription = varOrig.sTag;
                        else
                            strDescription = "CNT_" + (ii + 1);
                        RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.CNT, ii, (fVal), (BitConverter.ToUInt32(data, 21 + ii * 4) != 0xFFFFFFFF), curTime, strDescription);
                    }

                    for (ii = 0; ii < 4; ii++)
                    {
                        m_min = 0;
                        m_max = 0;
                        // Four analog inputs are 16-bit raw counts at 37 to 44, and 0xFFFF marks
                        // an input invalid.
                        nVal = BitConverter.ToUInt16(data, 37 + 2 * ii);
                        varOrig = tmpDevOrig.arrVar.Find(p => (p.varTypeLogic == CVariabile.ECanTypeLog.AI) && p.getMorsetto() == ii + 1);
                        // The scale starts from the original configuration's full-scale limits.
                        if (varOrig != null)
                        {
                            strDescription = varOrig.sTag;
                            m_min = varOrig.psParam.ANL.dFondoScala_min;
                            m_max = varOrig.psParam.ANL.dFondoScala_max;
                        }
                        else
                            strDescription = "AI_" + (ii + 1);

                        // The edited configuration wins when its span is non-zero. If it has no
                        // variable on this terminal, the label falls back to AI_n even when the
                        // original had a tag.
                        varOrig = tmpDev.arrVar.Find(p => (p.varTypeLogic == CVariabile.ECanTypeLog.AI) && p.getMorsetto() == ii + 1);
                        if (varOrig != null)
                        {
                            if (varOrig.psParam.ANL.dFondoScala_max - varOrig.psParam.ANL.dFondoScala_min != 0)
                            {
                                m_min = varOrig.psParam.ANL.dFondoScala_min;
                                m_max = varOrig.psParam.ANL.dFondoScala_max;
                            }
                        }
                        else
                            strDescription = "AI_" + (ii + 1);

                        // A zero span from both sources falls back to 0 ~ 100. Example: original 4
                        // and 20 with edited 0 and 0 keeps 4 ~ 20, and neither configured gives 0
                        // ~ 100.
                        if (m_max - m_min == 0)
                        {
                            m_min = 0;
                            m_max = 100;
                        }

                        // The chosen range is appended to the label, as in AI_1 (0 ~ 100).
                        strDescription += " (" + m_min.ToString() + " ~ " + m_max.ToString() + ")";

                        // The raw count is passed together with the raw span 0x1000 to 0xF000 and
                        // the engineering span m_min to m_max.
                        RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.AI, ii, (nVal), 0x1000, 0xF000, m_min, m_max, (BitConverter.ToUInt16(data, 37 + ii * 2) != 0xFFFF), curTime, strDescription);
                    }

                    // Battery Level
                    fVal = BitConverter.ToUInt16(data, 45) / 1000f;
                    // Battery is the 16-bit value at 45 divided by 1000, so a raw 3600 becomes
                    // 3.6.
                    RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.FV, 1024, fVal, true, curTime, "Battery");

                    // RF Level
                    nVal = data[47];
                    // RF level is the single byte at 47, stored as it is.
                    RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.FV, 1026, nVal, true, curTime, "RF_level");

                    // Both return paths release the mutex taken above.
                    mut.ReleaseMutex();
                    return (retCode);
                }
                mut.ReleaseMutex();
                return (retCode);
            }
            catch(OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                return (retCode);
            }
            catch { mut.ReleaseMutex(); LogToFile("Bad response frame."); return CommQuality.BADFRAME; }
 
        }

        /// <summary>
        /// Invia l'orario al data logger
        /// </summary>
        /// <returns></returns>
        public CommQuality doSetClock()
        {
            DateTime curTime = new DateTime();

            curTime = System.DateTime.Now;

            // During daylight saving time one hour is removed, so the unit always gets standard
            // local time. doReadArchive and doReadArchive2 add the hour back when they stamp
            // records.
            if (curTime.IsDaylightSavingTime())
                curTime = curTime.AddHours(-1);

            // The year goes as two digits (Year % 100), followed by month, day, hour, minute and
            // second.
            byte[] Out = {
                          0x68, // FUN
                          0x04, // SBF
                          0x5A, // CTR
                          0x00, // Resv
                          0x00, // Resv
                          0x00, 0x00, // LEN 
                          (byte)(curTime.Year%100),
                          (byte)curTime.Month,
                          (byte)curTime.Day,
                          (byte)curTime.Hour,
                          (byte)curTime.Minute,
                          (byte)curTime.Second
                         }; 

            LogToFile("TLOG. Set Clock.");

            // Thirteen bytes exceed RequestRespond's fixed seven, so the clock goes through
            // SendConfirm. That gives a 16-byte first block with ten data bytes and a second block
            // with the last three.
            return (SendConfirm(Out, 13));
        }

        /// <summary>
        /// Termina la comunicazione con la TLogRTU
        /// </summary>
        public void doEndComm()
        {
            byte[] Out = {
                          0x65, // FUN
                          0x63, // SBF
                          0x00, // CTR
                          0x00, // Resv
                          0x00, // Resv
                          0x00, 0x00
                         }; // LEN 

            LogToFile("TLog RTU. LogOut and End Comm.");

            // Sent without waiting for a reply, so nothing tells the caller whether the unit
            // received it.
            SendNoreply(ref Out, 7);
        }

        #region Funzioni di basso livello del protocollo
        /// <summary>
        /// Invia una richiesta con conferma
        /// </summary>
        /// <param name="data">Richiesta da inviare</param>
        /// <param name="DataLen">Lunghezza dei dati</param>
        public CommQuality SendConfirm(byte[] data, Byte DataLen)
        {
            string sLogLine;
            UInt16 uTimeout = 0;
            UInt16 i = 1;

            ParsingStep parsingStep = ParsingStep.WAIT_START;
            Int64 tTimeout;
            UInt16 uRead, uIdx;
            UInt16 uCount = 0, logidx = 0, uEndFrame = 0, uCntFrame = 0;
            UInt16 usCRC, iCount = 0;

            UInt16 iOutIdx = 0;
            Byte uDataIdx, uLastCExtraLen;
            // The 288-byte buffer holds the framed command. That is the two start bytes and the
            // 16-byte first block with its CRC, then further blocks of up to 16 data bytes plus 2
            // CRC bytes each.
            byte[] m_Tx = new byte[288];
            byte[] fulldata = new byte[8192];
            CommQuality retCode = CommQuality.TIMEOUT;

            m_Tx[0] = 0x05;
            m_Tx[1] = 0x64;
            // The length byte is the data bytes + 5 (the control byte and the four zero bytes at 4
            // to 7). The receiver uses it to find block boundaries.
            m_Tx[2] = (Byte)(DataLen + 5);
            m_Tx[3] = 0x46;
            m_Tx[4] = 0;
            m_Tx[5] = 0;
            m_Tx[6] = 0;
            m_Tx[7] = 0;

            // The first block covers bytes 2 to 7 (six header bytes) and up to ten data bytes.
            // Example: DataLen 7 gives a 13-byte block and a 17-byte frame, while DataLen 25 gives
            // a full 16-byte first block holding ten data bytes.
            if (DataLen > 10)
                uLastCExtraLen = 16;
            else
                uLastCExtraLen = (Byte)(DataLen + 6);

            Array.Copy(data, 0, m_Tx, 8, uLastCExtraLen - 6);

            // The first block's CRC starts at the length byte and is stored high byte first, right
            // after the block.
            usCRC = computeCRCTLB(m_Tx, 2, uLastCExtraLen);
            m_Tx[uLastCExtraLen + 2] = TLog.HIBYTE(usCRC);
            m_Tx[uLastCExtraLen + 3] = TLog.LOBYTE(usCRC);

            // iOutIdx is the next free byte in m_Tx, and uDataIdx is the first data byte not yet
            // framed.
            iOutIdx = (UInt16)(uLastCExtraLen + 4);
            uDataIdx = (Byte)(uLastCExtraLen - 6);

            // The remaining data goes in blocks of up to 16 bytes, each with its own CRC. Example:
            // DataLen 25 leaves 15 bytes in one block, so the frame is 2 + 18 + 17 = 37 bytes.
            while (uDataIdx < DataLen)
            {
                uLastCExtraLen = (Byte)(DataLen - uDataIdx);
                if (uLastCExtraLen > 16) uLastCExtraLen = 16;

                Array.Copy(data, uDataIdx, m_Tx, iOutIdx, uLastCExtraLen);

                // A block CRC covers only that block's bytes and is stored high byte first, as in
                // the first block.
                usCRC = computeCRCTLB(m_Tx, iOutIdx, uLastCExtraLen);
                m_Tx[iOutIdx + uLastCExtraLen] = TLog.HIBYTE(usCRC);
                m_Tx[iOutIdx + uLastCExtraLen + 1] = TLog.LOBYTE(usCRC);

                uDataIdx += uLastCExtraLen;
                iOutIdx += (UInt16)(uLastCExtraLen + 2);
            }

            sLogLine = "Send/Confirm. Function ";

            sLogLine += m_Tx[8].ToString();
            sLogLine += " SubFunction ";
            sLogLine += m_Tx[9].ToString();

            sLogLine += ".";
            LogToFile(sLogLine);

            string sTrace = BUILDBINSTR("TX: ", m_Tx, 0, iOutIdx);
            sTrace += "\r\n";

            // i is the loop flag. It drops to 0 on success, on an exception reply, or after the
            // third failed attempt.
            while (i != 0)
            {
                // Every attempt resends the same frame and restarts the deadline and the parser
                // from an empty buffer.
                m_rxQueue.Clear();
                Send(m_Tx, iOutIdx);
                LogToFile(sTrace);

                tTimeout = System.DateTime.Now.Ticks + m_RxTimeout * 10000;

                parsingStep = ParsingStep.WAIT_START;
                uCount = 0;

                uIdx = 0;

                while (parsingStep != ParsingStep.END_PARSING)
                {
                    uRead = (UInt16)Receive(fulldata, uIdx, 8192 - uIdx);

                    if (uRead > 0)
                    {
                        uIdx += uRead;
                        if (uIdx > 8192)
                        {
                            parsingStep = ParsingStep.END_PARSING;
                            retCode = CommQuality.TIMEOUT;
                        }

                        switch (parsingStep)
                        {
                            case ParsingStep.WAIT_START:
                                if (uIdx > uCount + 1)
                                {
                                    uCntFrame = uCount;
                                    while (uCntFrame < uIdx)
                                    {
                                        if (uCntFrame + 1 >= 8192)
                                            break;

                                        if (fulldata[uCntFrame] == 0x05 && fulldata[uCntFrame + 1] == 0x64)
                                            break;

                                        uCntFrame++;
                                    }

                                    if (uCntFrame < uIdx)
                                        parsingStep = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        parsingStep = ParsingStep.END_PARSING;
                                        retCode = CommQuality.TIMEOUT;
                                        continue;
                                    }
                                }
                                else
                                    break;

                                goto case ParsingStep.WAIT_LENGTH;

                            case ParsingStep.WAIT_LENGTH:
                                if (uIdx > uCntFrame + 2)
                                {
                                    uEndFrame = (UInt16)(uCntFrame + 2 + (fulldata[uCntFrame + 2] + 1) / 16 * 18 - 1);

                                    if ((fulldata[uCntFrame + 2] + 1) % 16 != 0)
                                        uEndFrame += (UInt16)((fulldata[uCntFrame + 2] + 1) % 16 + 2);
                                }
                                else
                                    break;

                                goto case ParsingStep.WAIT_END;

                            case ParsingStep.WAIT_END:
                                if (uIdx > uEndFrame)
                                {
                                    parsingStep = ParsingStep.CALC_CRC;
                                }
                                else
                                    break;

                                goto case ParsingStep.CALC_CRC;

                            case ParsingStep.CALC_CRC:
                                logidx = (UInt16)(uCntFrame + 2);

                                while (logidx < uEndFrame)
                                {
                                    iCount = (UInt16)(uEndFrame - logidx - 1);
                                    if (iCount > 16) iCount = 16;

                                    usCRC = computeCRCTLB(fulldata, logidx, iCount);

                                    if (usCRC == TLog.MAKEWORD(fulldata[logidx + iCount + 1], fulldata[logidx + iCount]))
                                    {
                                        // Only the first block of the acknowledgement is verified.
                                        // It is copied into the caller's data array, cut to that
                                        // array's length, so the first bytes of the command buffer
                                        // are overwritten by the reply.
                                        Array.Copy(fulldata, logidx, data, 0, Math.Min((int)iCount, data.Length));
                                        logidx += (UInt16)(iCount + 2);

                                        parsingStep = ParsingStep.PARSE_ANSWER;
                                        break;
                                    }
                                    else
                                    {
                                        parsingStep = ParsingStep.END_PARSING;
                                        retCode = CommQuality.BADCHKSUM;

                                        break;
                                    }
                                }

                                // A failed CRC leaves parsingStep at END_PARSING, so the answer
                                // check is skipped.
                                if (parsingStep != ParsingStep.PARSE_ANSWER)
                                    continue;

                                goto case ParsingStep.PARSE_ANSWER;

                            case ParsingStep.PARSE_ANSWER:
                                parsingStep = ParsingStep.END_PARSING;

                                // An acknowledgement needs control byte 0x06 at data[1]. data[8]
                                // is 0 for success, 1 for an exception whose code is logged from
                                // data[9], and anything else gives BADPROTOCOL.
                                if (data.Length > 9 && data[1] == 0x06)
                                {
                                    if (data[8] == 0)
                                        retCode = CommQuality.SUCCESS;
                                    else
                                        if (data[8] == 0x01)
                                        retCode = CommQuality.EXCEPTION;
                                    else
                                        retCode = CommQuality.BADPROTOCOL;
                                }
                                else
                                    retCode = CommQuality.BADPROTOCOL;

                                break;
                        }
                    }
                    else
                      if (System.DateTime.Now.Ticks > tTimeout)
                    {
                        parsingStep = ParsingStep.END_PARSING;
                        retCode = CommQuality.TIMEOUT;
                    }
                }

                switch (retCode)
                {
                    case CommQuality.BADCHKSUM:
                        sLogLine = "Bad CRC. Received: ";
                        sLogLine += fulldata[logidx + iCount].ToString();
                        sLogLine += fulldata[logidx + iCount + 1].ToString();
                        sLogLine += " Expected: ";
                        sLogLine += ((Byte)TLog.LOBYTE(usCRC)).ToString();
                        sLogLine += ((Byte)TLog.HIBYTE(usCRC)).ToString();

                        LogToFile(sLogLine);

                        sLogLine = BUILDBINSTR("RX: ", fulldata, uCntFrame, (ushort)(uIdx - uCntFrame));

                        // CRC errors, bad frames and timeouts each use one of three attempts. The
                        // third failure ends the loop, and its code is returned.
                        if (++uTimeout == 3)
                        {
                            i = 0;
                        }

                        break;

                    case CommQuality.BADPROTOCOL:
                        LogToFile("Bad frame. See traffic log.");

                        sLogLine = BUILDBINSTR("RX: ", fulldata, uCntFrame, (ushort)(uIdx - uCntFrame));

                        if (++uTimeout == 3)
                        {
                            i = 0;
                        }
                        break;
                    case CommQuality.EXCEPTION:
                        LogToFile("Protocol Exception: " + data[9].ToString());

                        sLogLine = BUILDBINSTR("RX: ", fulldata, uCntFrame, (ushort)(uIdx - uCntFrame));
                        // An exception reply is final and is not retried.
                        i = 0;
                        break;

                    case CommQuality.TIMEOUT:
                        if (uIdx > 0)
                        {
                            sLogLine = "Noise received.";
                            LogToFile(sLogLine);
                            sLogLine = BUILDBINSTR("RX: ", fulldata, 0, uIdx);
                        }
                        else
                        {
                            sLogLine = "No answer.";
                            LogToFile(sLogLine);

                            sLogLine = "RX: TIMEOUT";
                        }

                        if (++uTimeout == 3)
                        {
                            i = 0;
                        }
                        break;

                    case CommQuality.SUCCESS:
                        sLogLine = BUILDBINSTR("RX: ", fulldata, uCntFrame, (ushort)(uEndFrame - uCntFrame));

                        i = 0;
                        break;
                }

                sLogLine += "\r\n";
                LogToFile(sLogLine);
            }

            return (retCode);
        }

        /// <summary>
        /// Invia una richiesta senza risposta
        /// </summary>
        /// <param name="data">Richiesta da inviare</param>
        public void SendNoreply(ref byte[] data, Byte DataLen)
        {
            string sLogLine;
            Byte uDataIdx, uLastCExtraLen;
            UInt16 iOutIdx = 0;

            // Uses the same framing as SendConfirm, with control byte 0x44 and a 256-byte buffer.
            byte[] m_Tx = new byte[256];

            m_Tx[0] = 0x05;
            m_Tx[1] = 0x64;
            m_Tx[2] = (Byte)(DataLen + 5);
            m_Tx[3] = 0x44;
            m_Tx[4] = 0;
            m_Tx[5] = 0;
            m_Tx[6] = 0;
            m_Tx[7] = 0;

            if (DataLen > 10)
                uLastCExtraLen = 16;
            else
                uLastCExtraLen = (Byte)(DataLen + 6);

            Array.Copy(data, 0, m_Tx, 8, uLastCExtraLen - 6);

            UInt16 usCRC = computeCRCTLB(m_Tx, 2, uLastCExtraLen);
            m_Tx[uLastCExtraLen + 2] = TLog.HIBYTE(usCRC);
            m_Tx[uLastCExtraLen + 3] = TLog.LOBYTE(usCRC);

            iOutIdx = (UInt16)(uLastCExtraLen + 4);
            uDataIdx = (Byte)(uLastCExtraLen - 6);

            // Further blocks carry up to 16 data bytes each, followed by a two-byte CRC.
            while (uDataIdx < DataLen)
            {
                uLastCExtraLen = (Byte)(DataLen - uDataIdx);
                if (uLastCExtraLen > 16) uLastCExtraLen = 16;

                Array.Copy(data, uDataIdx, m_Tx, iOutIdx, uLastCExtraLen);

                usCRC = computeCRCTLB(m_Tx, iOutIdx, uLastCExtraLen);
                m_Tx[iOutIdx + uLastCExtraLen] = TLog.HIBYTE(usCRC);
                m_Tx[iOutIdx + uLastCExtraLen + 1] = TLog.LOBYTE(usCRC);

                uDataIdx += uLastCExtraLen;
                iOutIdx += (UInt16)(uLastCExtraLen + 2);
            }

            sLogLine = "Send/No Reply. Function ";
            sLogLine += m_Tx[8].ToString();
            sLogLine += " SubFunction ";
            sLogLine += m_Tx[9].ToString();

            sLogLine += ".";
            LogToFile(sLogLine);

            sLogLine = "TX: ";

            sLogLine = BUILDBINSTR("TX: ", m_Tx, 0, iOutIdx);
            sLogLine += "\r\n";
            LogToFile(sLogLine);

            m_rxQueue.Clear();
            // The queue is cleared and the frame sent. No reply is read, so the caller never
            // learns the result of the command.
            Send(m_Tx, iOutIdx);
        }

        /// <summary>
        /// Decodes one archive payload into DatiStorici records appended to lstData, with type
        /// choosing the layout. Timestamp is the first record's time and advances by each layout's
        /// interval. fCSL and fCSH are the scale limits for layouts that do not carry their own.
        /// Offsets count from the start of the payload, which the readers cut after the reply head.
        /// An unknown type adds nothing.
        /// </summary>
        public void ExtractHistData(int IdDev, ref List<DatiStorici> lstData, byte type, DateTime Timestamp, byte[] data, string sVar, int fCSL = 0x000F, int fCSH = 0x001F, byte iFact = 0)
        {
            // The counter layouts overwrite this factor; the analog layouts do not use it.
            float fFact = 0.001f;
            UInt16 ii;
            UInt32 uiVal;
            float fVal;
            DatiStorici istDatoS = new DatiStorici();

            switch (type)
            {
                case (byte)CNTH:
                    // Hourly counter layout, where byte 56 is a power-of-ten exponent. Example:
                    // exponent 2 turns a raw 250 into 25000.
                    fFact = (float)Math.Pow(10, data[56]);

                    //TOT
                    fVal = (float)BitConverter.ToUInt32(data, 0) * fFact;
                    istDatoS = new DatiStorici();
                    istDatoS.nIDDevice = IdDev;
                    // The total is always marked valid. The daily value and each hourly slot are
                    // invalid when they hold all ones.
                    istDatoS.bValid = true;
                    istDatoS.dDato = fVal;
                    istDatoS.dtTimeStamp = Timestamp;
                    istDatoS.sTag = sVar + "_TOT";

                    lstData.Add(istDatoS);

                    //DAY
                    uiVal = BitConverter.ToUInt32(data, 52);
                    fVal = uiVal * fFact;
                    istDatoS = new DatiStorici();
                    istDatoS.nIDDevice = IdDev;
                    istDatoS.bValid = (uiVal != 0xFFFFFFFF);
                    istDatoS.dDato = fVal;
                    istDatoS.dtTimeStamp = Timestamp;
                    istDatoS.sTag = sVar + "_DAY";

                    lstData.Add(istDatoS);

                    // 24 hourly values at bytes 4 to 51, two bytes each, stamped an hour apart
                    // starting at Timestamp.
                    for (ii = 0; ii < 24; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 4 + 2 * ii);
                        fVal = uiVal * fFact;

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        Timestamp = Timestamp.AddSeconds(60 * 60);
                    }
                    break;

                case (byte)CNTQH:
                    // Quarter-hour counter layout: the total at 0, 96 values at 4 to 195, the
                    // daily value at 196 and the exponent at 200.
                    fFact = (float)Math.Pow(10, data[200]);

                    //TOT
                    uiVal = BitConverter.ToUInt32(data, 0);
                    fVal = uiVal * fFact;
                    istDatoS = new DatiStorici();
                    istDatoS.nIDDevice = IdDev;
                    istDatoS.bValid = (uiVal != 0xFFFFFFFF);
                    istDatoS.dDato = fVal;
                    istDatoS.dtTimeStamp = Timestamp;
                    istDatoS.sTag = sVar + "_TOT";

                    lstData.Add(istDatoS);

                    //DAY
                    uiVal = BitConverter.ToUInt32(data, 196);
                    fVal = uiVal * fFact;
                    istDatoS = new DatiStorici();
                    istDatoS.nIDDevice = IdDev;
                    istDatoS.bValid = (uiVal != 0xFFFFFFFF);
                    istDatoS.dDato = fVal;
                    istDatoS.dtTimeStamp = Timestamp;
                    istDatoS.sTag = sVar + "_DAY";

                    lstData.Add(istDatoS);

                    for (ii = 0; ii < 96; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 4 + 2 * ii);
                        fVal = uiVal * fFact;

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        // 96 slots of 15 minutes cover one day.
                        Timestamp = Timestamp.AddSeconds(15 * 60);
                    }
                    break;

                case (byte)CNTCQM:

                    // Five-minute layout: each of the 120 raw values has 4096 subtracted before
                    // scaling. A raw 4096 gives 0, and 5096 gives about 1.744.
                    fFact = 0.0017438616f;

                    for (ii = 0; ii < 120; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 2 * ii);
                        fVal = (uiVal - 4096) * fFact;

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        // 120 slots of five minutes cover ten hours.
                        Timestamp = Timestamp.AddSeconds(5 * 60);
                    }
                    break;

                case (byte)AIH:

                    // The hourly analog layout carries its own scale limits as 32-bit integers at
                    // 0 and 52, and these replace the fCSL and fCSH arguments.
                    fCSL = BitConverter.ToInt32(data, 0);
                    fCSH = BitConverter.ToInt32(data, 52);

                    for (ii = 0; ii < 24; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 4 + 2 * ii);
                        // Each raw count is converted with TLog._tag_AI.puntiToUI using those
                        // limits, and 0xFFFF marks the slot invalid.
                        fVal = TLog._tag_AI.puntiToUI((UInt16)uiVal, fCSL, fCSH);

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        Timestamp = Timestamp.AddSeconds(60 * 60);
                    }
                    break;

                case (byte)AIQH:
                    // Quarter-hour analog layout: limits at 0 and 196, with 96 raw values between
                    // them.
                    fCSL = BitConverter.ToInt32(data, 0);
                    fCSH = BitConverter.ToInt32(data, 196);

                    for (ii = 0; ii < 96; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 4 + 2 * ii);
                        fVal = TLog._tag_AI.puntiToUI((UInt16)uiVal, fCSL, fCSH);

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        Timestamp = Timestamp.AddSeconds(15 * 60);
                    }
                    break;

                case (byte)AICQM:
                    // This layout carries no limits, so conversion uses the fCSL and fCSH passed
                    // in, or their defaults.
                    for (ii = 0; ii < 120; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 2 * ii);
                        fVal = TLog._tag_AI.puntiToUI((UInt16)uiVal, fCSL, fCSH);

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        Timestamp = Timestamp.AddSeconds(5 * 60);
                    }
                    break;

                case (byte)AICS:
                    // Spot-sampling layout: 120 values one minute apart, so two hours per payload,
                    // matching the two-hour step in doReadArchive2. The limits come from the
                    // arguments.
                    for (ii = 0; ii < 120; ii++)
                    {
                        uiVal = BitConverter.ToUInt16(data, 2 * ii);
                        fVal = TLog._tag_AI.puntiToUI((UInt16)uiVal, fCSL, fCSH);

                        istDatoS = new DatiStorici();
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.bValid = (uiVal != 0xFFFF);
                        istDatoS.dDato = fVal;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.sTag = sVar;

                        lstData.Add(istDatoS);

                        Timestamp = Timestamp.AddSeconds(1 * 60);
                    }
                    break;

                case (byte)CATH:
                    // Two channels, each named CAT_AI_n whatever sVar holds. All their records
                    // share the same Timestamp and are marked valid.
                    for (ii = 0; ii < 2; ii++)
                    {
                        sVar = "CAT_AI_" + (ii + 1);

                        // Channel n's limits are 32-bit integers at 4(n−1) and 12 + 4(n−1). Its
                        // 40-byte statistics block starts at 24 + 40(n−1), so channel 2 spans
                        // bytes 64 to 103.
                        fCSL = BitConverter.ToInt32(data, 0 + 4 * ii);
                        fCSH = BitConverter.ToInt32(data, 12 + 4 * ii);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MIN";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        // The minimum, the unsuffixed value and the maximum at block offsets 0, 2
                        // and 4 are raw counts converted with the channel's limits.
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 24 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar ?? "";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 26 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MAX";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 28 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_NBB";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        // Block offsets 6 to 13 hold four 16-bit counts, stored without
                        // conversion.
                        istDatoS.dDato = ((UInt16)(BitConverter.ToUInt16(data, 30 + 40 * ii)));
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_NB";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = ((UInt16)(BitConverter.ToUInt16(data, 32 + 40 * ii)));
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_NA";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = ((UInt16)(BitConverter.ToUInt16(data, 34 + 40 * ii)));
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_NAA";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = ((UInt16)(BitConverter.ToUInt16(data, 36 + 40 * ii)));
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_SBB";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        // Block offsets 14 to 25 hold four 24-bit little-endian sums. Bytes 0x10,
                        // 0x00, 0x01 give 16 + 0 + 65536 = 65552.
                        istDatoS.dDato = ((UInt32)(data[38 + 40 * ii] + data[39 + 40 * ii] * 256 + data[40 + 40 * ii] * 65536));
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_SB";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = ((UInt32)(data[41 + 40 * ii] + data[42 + 40 * ii] * 256 + data[43 + 40 * ii] * 65536));
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_SA";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = (UInt32)(data[44 + 40 * ii] + data[45 + 40 * ii] * 256 + data[46 + 40 * ii] * 65536);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_SAA";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = (UInt32)(data[47 + 40 * ii] + data[48 + 40 * ii] * 256 + data[49 + 40 * ii] * 65536);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MINM";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        // Block offsets 26 to 39 hold seven more raw counts, converted with the
                        // channel's limits.
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 50 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MAXM";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 52 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MINH";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 54 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MAXH";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 56 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MINSQRT";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 58 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_MAXSQRT";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 60 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);

                        istDatoS = new DatiStorici();
                        istDatoS.sTag = sVar + "_SQRT";
                        istDatoS.nIDDevice = IdDev;
                        istDatoS.dtTimeStamp = Timestamp;
                        istDatoS.bValid = true;
                        istDatoS.dDato = TLog._tag_AI.puntiToUI((UInt16)(BitConverter.ToUInt16(data, 62 + 40 * ii)), fCSL, fCSH);
                        lstData.Add(istDatoS);
                    }

                    break;
            }
        }

        /// <summary>
        /// Esegue la richiesta di archivio della TLogRTU
        /// </summary>
        /// <returns></returns>
        public CommQuality doReadArchive(Device device, DateTime inizio, DateTime fine, ref List<DatiStorici> lstData)
        {
            CommQuality retCode = CommQuality.TIMEOUT;
            DateTime curTime;
            byte[] data = new byte[256];
            DateTime dateTime;
            byte uCns;

            byte[] Out = {
                          0x66, // FUN
                          0x0B, // SBF
                          0x00, // Numero del contatore
                          0x01, // CTR
                          0x00, // Anno
                          0x00, // Mese
                          0x00
                         }; // Giorno

            // Only the day of the start is kept. fine is compared as given, so a fine with a time
            // of day still includes its own day.
            inizio = inizio.Date;

            // Each physical counter or analog variable is read day by day; other types are
            // skipped.
            foreach (Variabile tmpVar in device.arrVar)
            {
                if (tmpVar.isFisic())
                {
                    Out[0] = 0x66;

                    // Counters use SBF 0x0B and the quarter-hour counter layout (2), and analog
                    // inputs use SBF 0x0C and the quarter-hour analog layout (4). Byte 2 is the
                    // zero-based terminal and byte 3 is 1.
                    if (tmpVar.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        uCns = 0x02;
                        Out[1] = 0x0B;
                        Out[2] = (byte)(tmpVar.getMorsetto() - 1);
                        Out[3] = 0x01;
                    }
                    else
                        if (tmpVar.varTypeLogic == CVariabile.ECanTypeLog.AI)
                    {
                        uCns = 0x04;
                        Out[1] = 0x0C;
                        Out[2] = (byte)(tmpVar.getMorsetto() - 1);
                        Out[3] = 0x01;
                    }
                    else
                        continue;

                    // The code is reset for each variable, so a failure stops only that variable's
                    // remaining days, and the value returned is the last variable's outcome. With
                    // no counter or analog variable, the method returns TIMEOUT.
                    retCode = CommQuality.SUCCESS;

                    for (curTime = inizio; DateTime.Compare(curTime, fine) <= 0 && retCode == CommQuality.SUCCESS; curTime = curTime.AddDays(1))
                    {
                        // The day goes as two-digit year, month and day in bytes 4 to 6.
                        Out[4] = (byte)(curTime.Year % 100);
                        Out[5] = (byte)curTime.Month;
                        Out[6] = (byte)curTime.Day;

                        retCode = RequestRespond(ref Out, out data);

                        if ((retCode == CommQuality.SUCCESS))
                        {
                            // The reply must echo the requested date at data[10..12] and carry the
                            // full 19-byte head, since the payload starts at 19.
                            if (data.Length < 19 || (Out[4] != data[10]) || (Out[5] != data[11]) || (Out[6] != data[12]))
                            {
                                retCode = CommQuality.BADFRAME;
                                LogToFile("Bad response frame.");
                            }
                        }

                        if (retCode == CommQuality.SUCCESS)
                        {
                            // Midnight moves one hour later during daylight saving time, matching
                            // the hour doSetClock removes when it sets the unit's clock.
                            dateTime = curTime.AddHours(curTime.IsDaylightSavingTime() ? 1 : 0);

                            // Records are tagged with the variable type and terminal, such as
                            // CNT3.
                            ExtractHistData(device.nID, ref lstData, uCns, dateTime, CUtility.SubArray(data, 19, data.Length - 19), tmpVar.varTypeLogic.ToString() + tmpVar.getMorsetto());
                        }
                    }
                }
            }

            return (retCode);
        }

        /// <summary>
        /// Esegue la richiesta di archivio della TLogRTU
        /// </summary>
        /// <returns></returns>
        public CommQuality doReadArchiveCATH(Device device, DateTime inizio, DateTime fine, ref List<DatiStorici> lstData)
        {
            CommQuality retCode = CommQuality.TIMEOUT;
            DateTime curTime;
            byte[] data = new byte[256];
            DateTime dateTime;
            // Timestamps in the reply are offsets from this base.
            DateTime basedT = new DateTime(2000, 1, 1);
            byte[] Out = {
                          0x66, // FUN
                          0x0C, // SBF
                          0x00, // Numero del contatore
                          0x00, // CTR
                          0x00, // Anno
                          0x00, // Mese
                          0x00
                         }; // Giorno
            int morsetto = 1;

            inizio = inizio.Date;

            // morsetto is fixed at 1, so this block always runs.
            if (morsetto != 0)
            {
                LogToFile("Cathodic Protection Historical data.");

                Out[0] = 0x66;
                Out[1] = 0x0C;
                // Byte 3 becomes 0x10 and byte 2 stays 0, so unlike doReadArchive the request
                // names no terminal.
                Out[3] |= 0x10;

                // One request per day. The first failure stops the loop and is returned, and an
                // empty range returns TIMEOUT.
                for (curTime = inizio; DateTime.Compare(curTime, fine) <= 0; curTime = curTime.AddDays(1))
                {
                    Out[4] = (byte)(curTime.Year % 100);
                    Out[5] = (byte)curTime.Month;
                    Out[6] = (byte)curTime.Day;

                    retCode = RequestRespond(ref Out, out data);

                    if ((retCode == CommQuality.SUCCESS))
                    {
                        if (data.Length < 19 || (Out[4] != data[10]) || (Out[5] != data[11]) || (Out[6] != data[12]))
                        {
                            retCode = CommQuality.BADFRAME;
                            LogToFile("Bad response frame.");
                        }
                    }

                    if (retCode != CommQuality.SUCCESS)
                        break;

                    // The record time comes from the reply. Bytes 13 to 18 are added to the base
                    // as years, months, days, hours, minutes and seconds, in that order, and no
                    // daylight-saving shift is applied.
                    dateTime = basedT.AddYears(data[13]).AddMonths(data[14]).AddDays(data[15]).AddHours(data[16]).AddMinutes(data[17]).AddSeconds(data[18]);

                    // sVar is null because the CATH layout names its own records.
                    ExtractHistData(device.nID, ref lstData, (byte)CATH, dateTime, CUtility.SubArray(data, 19, data.Length - 19), null);
                }
            }

            return (retCode);
        }

        /// <summary>
        /// Esegue la richiesta di archivio della TLogRTU
        /// </summary>
        /// <returns></returns>
        public CommQuality doReadArchive2(Device device, ref List<DatiStorici> lstData)
        {
            // Starts at SUCCESS and is never reset, so the first failure blocks every remaining
            // request and is returned. An empty logging window returns SUCCESS without sending
            // anything.
            CommQuality retCode = CommQuality.SUCCESS;
            DateTime curTime;
            byte[] data = new byte[256];
            DateTime dateTime;
            int fCSL; int fCSH;

            byte[] Out = {
                          0x66, // FUN
                          0x09, // SBF
                          0x00, // AI
                          0x00, // t+0
                          0x00, 0x00, 0x00
                         }; // t+3

            DateTime basedT = new DateTime(2000, 1, 1);

            // The terminal count comes from CMappatore for the device type. morsetto is zero-based
            // here, while getMorsetto is one-based.
            for (int morsetto = 0; morsetto < CMappatore.GetNumMorsettiFromDevice(device.nTipoDevice, CVariabile.ECanTypeLog.AI, 0); morsetto++)
            {
                Variabile tmpVar = device.arrVar.Find(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() - 1 == morsetto);
                if (tmpVar != null)
                {
                    // Configured full-scale limits are truncated to int. Without a variable, the
                    // raw span 0x1000 to 0xF000 is used.
                    fCSL = (int)tmpVar.psParam.ANL.dFondoScala_min;
                    fCSH = (int)tmpVar.psParam.ANL.dFondoScala_max;
                }
                else
                {
                    fCSL = 0x1000;
                    fCSH = 0xF000;
                }

                // Three passes per terminal, i = 0, 1 and 2, tagged min, avg and max.
                for (int i = 0; i < 3; i++)
                {
                    Out[0] = 0x66;
                    Out[1] = 0x09;
                    // The terminal goes in the high nibble and the pass in the low one, so
                    // terminal index 2 on pass 1 gives 0x21.
                    Out[2] = (byte)((morsetto << 4) + i);

                    // Walks the unit's logging window from Log_Start to Log_End, in seconds from
                    // the base, in two-hour steps. Each step matches one 120-minute payload.
                    for (curTime = basedT.AddSeconds(device.tLogparam.TData.Log_Start); DateTime.Compare(curTime, basedT.AddSeconds(device.tLogparam.TData.Log_End)) <= 0 && retCode == CommQuality.SUCCESS; curTime = curTime.AddHours(2))
                    {
                        UInt32 tmpTS = (UInt32)(curTime - basedT).TotalSeconds;

                        // The seconds count goes big-endian in bytes 3 to 6, so 0x01020304 becomes
                        // 01 02 03 04.
                        Out[3] = (byte)(tmpTS >> 24);
                        Out[4] = (byte)(tmpTS >> 16);
                        Out[5] = (byte)(tmpTS >> 8);
                        Out[6] = (byte)tmpTS;

                        retCode = RequestRespond(ref Out, out data);

                        if ((retCode == CommQuality.SUCCESS))
                        {
                            // Only the low three bytes of the timestamp are checked against the
                            // echo at data[10..12], and the payload starts at 13.
                            if (data.Length < 13 || (Out[4] != data[10]) || (Out[5] != data[11]) || (Out[6] != data[12]))
                            {
                                retCode = CommQuality.BADFRAME;
                                LogToFile("Bad response frame.");
                            }
                        }

                        if (retCode == CommQuality.SUCCESS)
                        {
                            // Shifted one hour later during daylight saving time, as in
                            // doReadArchive.
                            dateTime = curTime.AddHours(curTime.IsDaylightSavingTime() ? 1 : 0);

                            // Tags look like AI_1_CMP_min, and the limits chosen above are passed
                            // to the AICS layout.
                            ExtractHistData(device.nID, ref lstData, (byte)AICS, dateTime, CUtility.SubArray(data, 13, data.Length - 13), CVariabile.ECanTypeLog.AI.ToString() + "_" + (morsetto + 1) + "_CMP_" + (i == 0 ? "min" : (i == 1 ? "avg" : "max")), fCSL, fCSH);
                        }
                    }
                }
            }

            return (retCode);
        }
        #endregion

        #endregion
    }
}
