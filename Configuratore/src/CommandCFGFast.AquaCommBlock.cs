/*
 * Converts a unit's water-control and communication settings between the in-memory device objects
 * and the flat byte blocks exchanged with the device. Two readers fill a CManager.Device from
 * fixed-offset runs of 4-byte fields and rethrow any failure after logging it.
 * FillDataBlockAquaComm serializes the unit's aquaComm settings into a 2048-byte buffer, and
 * AnalizzaDataBlockAquaCOMM walks the same layout back into it; both of these log errors and
 * return false instead of throwing. The decoder mirrors the encoder's field order, widths and byte
 * pairing, so the two must be changed together. Every reader assigns properties as it goes, so an
 * exception leaves the fields read before it already updated.
 */
using System;
namespace Configuratore {
    internal partial class CommandCFGFast : CommandCFG {
        /// <summary>
        /// Reads consecutive 4-byte fields starting at offset 0 into the device's PC* and pcr*
        /// properties, stepping over unread gaps between groups. Each value is built by passing
        /// bytes vRel+3 down to vRel, the same argument order the other readers in this class use.
        /// The last field ends at offset 344, so a shorter array throws IndexOutOfRangeException,
        /// which is logged and rethrown after the earlier properties have already been set.
        /// </summary>
        public static void AnalizzaOtherparamAcqua(byte[] arraydati, ref CManager.Device currentUnit) {
            try {
                int vRel = 0;
                // vRel is the running offset and each line adds its field's width after reading,
                // so inserting or removing a line shifts every later field.
                currentUnit.PCdKP = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdKI = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdKD = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdBMMin = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdBMMax = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdMaxValU = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdMaxValIA = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdSPMin = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdSPMax = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdIP = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdIPmVsPv = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCiRefresh = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCiURMan = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCiNCycON = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCiNCycOFF = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdbyMorsPm = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdbyMorsPv = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.PCdbyMorsP = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                // Skips two 4-byte words: the 18 fields above end at 72, so SetPointDefault sits
                // at offset 80.
                vRel += 4 * 2;
                currentUnit.SetPointDefault = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                // One more unread word; SP1 starts at 88 and the ten SP/Q pairs run up to offset
                // 168.
                vRel += 4;
                currentUnit.SP1 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q1 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP2 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q2 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP3 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q3 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP4 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q4 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP5 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q5 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP6 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q6 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP7 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q7 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP8 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q8 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP9 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q9 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SP10 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.Q10 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                // Skips 24 bytes, putting SPF1 at offset 192.
                vRel += 24;
                currentUnit.SPF1 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SPF2 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SPF3 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.SPF4 = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                // Ten unread words after SPF4, which ends at 208, so pcrPercErrUp is read at 248.
                vRel += 4 * 10;
                currentUnit.pcrPercErrUp = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                // One more skipped word; pcrMaxPortata is at 256 and pcrPercErrDown at 260.
                vRel += 4;
                currentUnit.pcrMaxPortata = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrPercErrDown = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                // Reset before appending, otherwise the previous value would be extended.
                currentUnit.pcrPeriferica = "";
                for (int i = 0; i < 20; i++) {
                    // The byte type is unsigned, so this only matches 0: the text stops at the
                    // first zero byte, while the full 20-byte field is still consumed below.
                    if (arraydati[vRel + i] <= 0)
                        break;
                    // Each byte becomes the char with the same code, so values above 127 map to
                    // Latin-1 code points.
                    currentUnit.pcrPeriferica += ((char)arraydati[vRel + i]);
                }
                // Advances by the whole field width wherever the text ended, keeping pcrSPgiorno
                // at offset 284 and the fields after it fixed.
                vRel += 20;
                currentUnit.pcrSPgiorno = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrSPnotte = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrOraBeginGiorno = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrMinutiBeginGiorno = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrOraEndGiorno = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrMinutiEndGiorno = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrBandaMorta = SingleFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrTempoRetrySMS = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrMaxNumSMSGiorno = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrIndirizzoRTURegol = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrRitardoFuoriSoglia = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.pcrNumTelRegol = "";
                // Same zero-terminated read for a 16-byte field at offset 328, which is why the
                // block must hold at least 344 bytes.
                for (int i = 0; i < 16; i++) {
                    if (arraydati[vRel + i] <= 0)
                        break;
                    currentUnit.pcrNumTelRegol += ((char)arraydati[vRel + i]);
                }
                vRel += 16;

            }
            catch (Exception ex) {
                // Rethrowing hands callers the original exception, unlike the two data-block
                // methods below that swallow it and return false.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                throw;
            }
        }

        /// <summary>
        /// Reads two 4-byte values at offsets 0 and 4, so the array needs at least 8 bytes; errors
        /// are logged and rethrown.
        /// </summary>
        public static void AnalizzaFusorario(byte[] arraydati, ref CManager.Device currentUnit) {
            try {
                int vRel = 0;
                currentUnit.nFusoOrarioLoc = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
                currentUnit.nFusoOrarioCentro = LongFrom4Bytes(arraydati[vRel + 3], arraydati[vRel + 2], arraydati[vRel + 1], arraydati[vRel + 0]); vRel += 4;
            }
            catch (Exception ex) {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes gcCurrentUnit.aquaComm plus the unit's pinSim into a new 2048-byte array
        /// assigned to vDati, replacing whatever array the caller passed. Fields go back to back
        /// from offset 0: timings, a 400-byte destination area, zero-padded text fields, FTP modes,
        /// a radio flag, six 25-byte radio configurations, then a counted list of 18-byte
        /// properties parsed from sOther. On success retLen receives the used length in 16-bit
        /// words; on an exception vDati may be partly filled and retLen is left as it was.
        /// </summary>
        public static bool FillDataBlockAquaComm(ref byte[] vDati, ref int retLen, CManager.Device gcCurrentUnit) {
            bool result = false;
            byte vH = 0, vL = 0, vLL = 0, vLH = 0;
            // wI is the write offset into vDati; wJ, wK and wL are cursors reused by several
            // sections, so each section sets them before use.
            int wI = 0, wJ = 0, wK = 0, wL = 0;
            string wS = null;
            string[] part1;
            string[] props;

            try {
                CAquaComm wC = gcCurrentUnit.aquaComm;
                // The layout up to the property list takes 846 bytes, leaving room for 66
                // properties of 18 bytes (846 + 66 × 18 = 2034); a 67th would write past index
                // 2047 and end in the catch, returning false.
                vDati = new byte[2048];

                //Tempi
                wI = 0;
                // Two-byte values are stored with vL at the lower offset and vH after it;
                // AnalizzaDataBlockAquaCOMM reads them back with the same pairing.
                CommandCFG.UnsingIntTo2Bytes(wC.lSecON, out vH, out vL);
                vDati[wI] = vL;
                vDati[wI + 1] = vH;
                wI += 2;
                // A zero off-time is sent as 65535 and the decoder turns 65535 back into 0, so
                // both 0 and 65535 read back as 0.
                if (wC.lSecOFF == 0) {
                    CommandCFG.UnsingIntTo2Bytes(65535, out vH, out vL);
                }
                else {
                    CommandCFG.UnsingIntTo2Bytes(wC.lSecOFF, out vH, out vL);
                }
                vDati[wI] = vL;
                vDati[wI + 1] = vH;
                wI += 2;
                // Ten one-byte settings at offsets 4 to 13; % 256 reduces each value before the
                // narrowing cast, e.g. 300 becomes 44.
                vDati[wI] = (byte)(wC.nOraInizio % 256); wI++;
                vDati[wI] = (byte)(wC.nMinutoInizio % 256); wI++;
                vDati[wI] = (byte)(wC.nOraFine % 256); wI++;
                vDati[wI] = (byte)(wC.nMinutoFine % 256); wI++;
                vDati[wI] = (byte)(wC.nPeriodMeseOutBound % 256); wI++;
                vDati[wI] = (byte)(wC.nPeriodoMeseInBound % 256); wI++;
                vDati[wI] = (byte)(wC.nOraChiamata % 256); wI++;
                vDati[wI] = (byte)(wC.nMinutoChiamata % 256); wI++;
                vDati[wI] = (byte)(wC.nMetodoRetry % 256); wI++;
                vDati[wI] = (byte)(wC.nMaxRetry % 256); wI++;

                //Destinazioni
                wJ = wI;
                wK = 0;
                while (wK < 15) {
                    wS = wC.splitDest(wK);
                    wL = 0;
                    while (wL < wS.Length) {
                        vDati[wJ] = (byte)wS[wL];
                        wJ++;
                        wL++;
                    }
                    // After each destination the rest of the area up to offset wI + 399 is zeroed;
                    // later destinations overwrite those zeros, so once all 15 are written only
                    // the unused tail stays zero. The decoder tells the entries apart only by each
                    // one's first byte.
                    for (wL = wJ; wL <= (wI + 400 - 1); wL++) {
                        vDati[wL] = 0;

                    }
                    wK++;
                }
                // The next section always begins 400 bytes after the area started, at offset 414,
                // however many bytes the destinations used.
                wI += 400;
                // Text fields are fixed width: characters past the width are dropped, and shorter
                // or null strings are padded with zero bytes. The APN takes 50 bytes (414 to 463),
                // the user 50 and the password 45.
                wK = 1;
                while (wK <= 50) {
                    if (wC.sApnGprs != null) {
                        if (wK <= wC.sApnGprs.Length)
                            vDati[wI] = (byte)wC.sApnGprs[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                wK = 1;
                while (wK <= 50) {
                    if (wC.sUserGprs != null) {
                        if (wK <= wC.sUserGprs.Length)
                            vDati[wI] = (byte)wC.sUserGprs[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                wK = 1;
                while (wK <= 45) {
                    if (wC.sPwdGprs != null) {
                        if (wK <= wC.sPwdGprs.Length)
                            vDati[wI] = (byte)wC.sPwdGprs[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                // The PIN field is 5 bytes, but only the first four characters are sent because of
                // wK < 5; the fifth byte is always 0.
                wK = 1;
                while (wK <= 5) {
                    if (gcCurrentUnit.pinSim != null) {
                        if ((wK <= gcCurrentUnit.pinSim.Length) && (wK < 5))
                            vDati[wI] = (byte)gcCurrentUnit.pinSim[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                // FTP1 address occupies 32 bytes from offset 564, followed by 16-byte user and
                // password fields and a one-byte mode at 628.
                wK = 1;
                while (wK <= 32) {
                    if (wC.sAddrFTP1 != null) {
                        if (wK <= wC.sAddrFTP1.Length)
                            vDati[wI] = (byte)wC.sAddrFTP1[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                wK = 1;
                while (wK <= 16) {
                    if (wC.sUserFTP1 != null) {
                        if (wK <= wC.sUserFTP1.Length)
                            vDati[wI] = (byte)wC.sUserFTP1[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                wK = 1;
                while (wK <= 16) {
                    if (wC.sPwdFTP1 != null) {
                        if (wK <= wC.sPwdFTP1.Length)
                            vDati[wI] = (byte)wC.sPwdFTP1[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                vDati[wI] = (byte)(wC.nModeFTP1 % 256);
                wI += 1;
                // FTP2 repeats the same 32/16/16/1 layout from offset 629, ending at 694.
                wK = 1;
                while (wK <= 32) {
                    if (wC.sAddrFTP2 != null) {
                        if (wK <= wC.sAddrFTP2.Length)
                            vDati[wI] = (byte)wC.sAddrFTP2[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                wK = 1;
                while (wK <= 16) {
                    if (wC.sUserFTP2 != null) {
                        if (wK <= wC.sUserFTP2.Length)
                            vDati[wI] = (byte)wC.sUserFTP2[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                wK = 1;
                while (wK <= 16) {
                    if (wC.sPwdFTP2 != null) {
                        if (wK <= wC.sPwdFTP2.Length)
                            vDati[wI] = (byte)wC.sPwdFTP2[wK - 1];
                        else
                            vDati[wI] = 0;
                    }
                    else
                        vDati[wI] = 0;
                    wI += 1;
                    wK++;
                }
                vDati[wI] = (byte)(wC.nModeFTP2 % 256);
                wI += 1;
                // Only the remainder modulo 2 is sent, so for non-negative values this byte is 0
                // or 1.
                vDati[wI] = (byte)(wC.nEnableRadio % 2);
                wI += 1;
                wL = 1;
                while (wL <= 6) {
                    // Six radio configurations of 25 bytes each fill offsets 695 to 844. The
                    // string from HexToString must have at least 25 characters since wS[24] is
                    // read, and anything beyond 25 is not sent.
                    wS = CommandCFG.HexToString(wC.GetaConfigRadio(wL - 1));
                    wK = 1;
                    while (wK <= 25) {
                        vDati[wI] = (byte)wS[wK - 1];
                        wI += 1;
                        wK++;
                    }

                    wL++;
                }
                // A null or space-only sOther is replaced on wC itself by "0|", meaning zero
                // properties; this Trim removes only spaces.
                if (wC.sOther == null)
                    wC.sOther = "0|";
                if (wC.sOther.Trim(new char[] { ' ' }).Length == 0)
                    wC.sOther = "0|";
                // sOther has the form count|p0$p1$p2$p3$p4$p5$p6|...: part1[0] is the property
                // count and each later part holds one property's seven $-separated fields.
                part1 = wC.sOther.Split('|');
                // The count goes to offset 845; Convert.ToByte throws for counts outside 0 to 255,
                // which ends in the catch.
                vDati[wI] = System.Convert.ToByte(SimulateVal.Val(part1[0]));
                wI++;
                wL = 0;
                // Loops over the declared count, not part1.Length: if fewer properties are listed
                // than counted, part1[wL + 1] throws and the method returns false.
                while (wL < System.Convert.ToInt32(SimulateVal.Val(part1[0]))) {
                    props = part1[wL + 1].Split('$');
                    wK = 0;
                    // Each property takes 18 bytes in field order 0 to 6 with widths 2, 1, 2, 1,
                    // 4, 4, 4; wK drives the order, not the order of the case labels. A field
                    // missing from props is written as zeros of its width. Example: "1|10$2"
                    // writes count 1, then 10 as two bytes with vL first, 2 as one byte, and 15
                    // zero bytes.
                    while (wK <= 6) {
                        switch (wK) {
                            case 0:
                                if (wK >= props.Length) {
                                    vDati[wI] = 0;
                                    vDati[wI + 1] = 0;
                                    wI += 2;
                                }
                                else {
                                    CommandCFG.UnsingIntTo2Bytes(System.Convert.ToInt32(SimulateVal.Val(props[wK])), out vH, out vL);
                                    vDati[wI] = vL;
                                    vDati[wI + 1] = vH;
                                    wI += 2;
                                }
                                break;
                            case 1:
                                if (wK >= props.Length) {
                                    vDati[wI] = 0;
                                    wI++;
                                }
                                else {
                                    // One-byte fields pass through Convert.ToByte, which throws
                                    // for values outside 0 to 255.
                                    vDati[wI] = (byte)(System.Convert.ToByte(SimulateVal.Val(props[wK])) % 256);
                                    wI++;
                                }
                                break;
                            case 2:
                                if (wK >= props.Length) {
                                    vDati[wI] = 0;
                                    vDati[wI + 1] = 0;
                                    wI += 2;
                                }
                                else {
                                    CommandCFG.UnsingIntTo2Bytes(System.Convert.ToInt32(SimulateVal.Val(props[wK])), out vH, out vL);
                                    vDati[wI] = vL;
                                    vDati[wI + 1] = vH;
                                    wI += 2;
                                }
                                break;
                            case 4:
                            case 5:
                                if (wK >= props.Length) {
                                    vDati[wI] = 0;
                                    vDati[wI + 1] = 0;
                                    vDati[wI + 2] = 0;
                                    vDati[wI + 3] = 0;
                                    wI += 4;
                                }
                                else {
                                    // Four-byte integers are laid out vL, vH, vLH, vLL from the
                                    // lowest offset; the decoder passes them to LongFrom4Bytes in
                                    // reverse offset order to rebuild the value.
                                    CommandCFG.LongTo4Bytes(System.Convert.ToInt32(SimulateVal.Val(props[wK])), out vLL, out vLH, out vH, out vL);
                                    vDati[wI] = vL;
                                    vDati[wI + 1] = vH;
                                    vDati[wI + 2] = vLH;
                                    vDati[wI + 3] = vLL;
                                    wI += 4;
                                }
                                break;
                            case 3:
                                if (wK >= props.Length) {
                                    vDati[wI] = 0;
                                    wI++;
                                }
                                else {
                                    vDati[wI] = (byte)(System.Convert.ToByte(SimulateVal.Val(props[wK])) % 256);
                                    wI++;
                                }
                                break;
                            case 6:
                                if (wK >= props.Length) {
                                    vDati[wI] = 0;
                                    vDati[wI + 1] = 0;
                                    vDati[wI + 2] = 0;
                                    vDati[wI + 3] = 0;
                                    wI += 4;
                                }
                                else {
                                    // Field 6 is a single-precision value laid out in the same
                                    // four-byte order as the integers.
                                    CommandCFG.SingleTo4Bytes(System.Convert.ToSingle(SimulateVal.Val(props[wK])), out vLL, out vLH, out vH, out vL);
                                    vDati[wI] = vL;
                                    vDati[wI + 1] = vH;
                                    vDati[wI + 2] = vLH;
                                    vDati[wI + 3] = vLL;
                                    wI += 4;
                                }
                                break;

                        }
                        wK++;
                    }
                    wL++;
                }
                // Length in 16-bit words, rounded up: with no properties wI ends at 846, giving
                // 423; an odd end such as 847 gives 424.
                retLen = ((wI + 1) / 2);
                result = true;
            }
            catch (Exception ex) {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Parses a block laid out as FillDataBlockAquaComm writes it back into
        /// gcCurrentUnit.aquaComm and pinSim, walking the same offsets. Text fields drop every zero
        /// byte, so fields the encoder wrote from null come back as empty strings. No lengths are
        /// checked: a short array throws IndexOutOfRangeException, which is logged, and the method
        /// returns false with the earlier fields already updated.
        /// </summary>
        public static bool AnalizzaDataBlockAquaCOMM(byte[] arraydati, ref CManager.Device gcCurrentUnit) {
            bool result = false;
            int wI, wJ, n, wK, wEndDest;
            string wS;
            int wNProp;
            try {
                wI = 0;
                wJ = 0;
                n = 0;
                wS = null;
                wNProp = 0;
                CAquaComm wC = gcCurrentUnit.aquaComm;
                wI = 0;
                // The higher-offset byte is passed first, matching the encoder's vL-then-vH order.
                wC.lSecON = CommandCFG.Bytes2ToUnsingInt(arraydati[wI + 1], arraydati[wI]);
                wI += 2;
                wC.lSecOFF = CommandCFG.Bytes2ToUnsingInt(arraydati[wI + 1], arraydati[wI]);
                // Undoes the encoder's mapping of a zero off-time to 65535.
                if (wC.lSecOFF == 65535)
                    wC.lSecOFF = 0;
                wI += 2;
                // Single bytes at offsets 4 to 13 go straight into the properties without any
                // range check.
                wC.nOraInizio = arraydati[wI]; wI++;
                wC.nMinutoInizio = arraydati[wI]; wI++;
                wC.nOraFine = arraydati[wI]; wI++;
                wC.nMinutoFine = arraydati[wI]; wI++;
                wC.nPeriodMeseOutBound = arraydati[wI]; wI++;
                wC.nPeriodoMeseInBound = arraydati[wI]; wI++;
                wC.nOraChiamata = arraydati[wI]; wI++;
                wC.nMinutoChiamata = arraydati[wI]; wI++;
                wC.nMetodoRetry = arraydati[wI]; wI++;
                wC.nMaxRetry = arraydati[wI]; wI++;
                //Destinazioni
                wEndDest = wI + 400;
                wS = "";
                wJ = 0;
                while (wJ < 15) {
                    wS = "";
                    // The first byte of each destination selects how many bytes it spans, that
                    // byte included: 2, 3, 4 or 7 mean 16, 5 or 6 mean 64, anything else 1.
                    // Example: an entry starting with 5 consumes 64 bytes, while an empty slot
                    // starting with 0 consumes one, so 15 empty slots read only 15 bytes.
                    if ((arraydati[wI] == 2)
                        || (arraydati[wI] == 3)
                        || (arraydati[wI] == 4)
                        || (arraydati[wI] == 7))
                        n = 16;
                    else if ((arraydati[wI] == 5) || (arraydati[wI] == 6))
                        n = 64;
                    else
                        n = 1;
                    // Bytes are copied as chars including any zeros, so componiDest receives the
                    // raw entry with its leading code byte.
                    for (wK = 1; wK <= n; wK++) {
                        wS = wS + (char)arraydati[wI];
                        wI++;
                    }
                    wC.componiDest(wJ, wS);
                    wJ++;
                }
                // Jumps to the end of the area so the later fields do not depend on how many bytes
                // the destinations consumed.
                wI = wEndDest;
                wS = "";
                wJ = 1;
                while (wJ <= 50) {
                    // Zero bytes are skipped wherever they occur rather than ending the string, so
                    // padding disappears and any zero inside the text is dropped too.
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sApnGprs = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 50) {
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sUserGprs = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 45) {
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sPwdGprs = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 5) {
                    // Consumes the whole 5-byte PIN field but keeps at most its first four
                    // characters, mirroring the encoder.
                    if ((wJ < 5) && arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                gcCurrentUnit.pinSim = wS;
                wS = "";
                // When the FTP1 address field starts with byte 1, all 32 bytes are kept verbatim,
                // zeros included; otherwise zeros are skipped as for the other text fields.
                if (arraydati[wI] == 1) {
                    wJ = 1;
                    while (wJ <= 32) {
                        wS = wS + ((char)arraydati[wI]);
                        wI += 1;
                        wJ++;
                    }
                }
                else {
                    wJ = 1;
                    while (wJ <= 32) {
                        if (arraydati[wI] != 0) {
                            wS = wS + ((char)arraydati[wI]);
                        }
                        wI += 1;
                        wJ++;
                    }
                }
                wC.sAddrFTP1 = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 16) {
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sUserFTP1 = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 16) {
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sPwdFTP1 = wS;
                wC.nModeFTP1 = arraydati[wI];
                wI += 1;
                wS = "";
                // Same two-way rule for the FTP2 address field.
                if (arraydati[wI] == 1) {
                    wJ = 1;
                    while (wJ <= 32) {
                        wS = wS + ((char)arraydati[wI]);
                        wI += 1;
                        wJ++;
                    }
                }
                else {
                    wJ = 1;
                    while (wJ <= 32) {
                        if (arraydati[wI] != 0) {
                            wS = wS + ((char)arraydati[wI]);
                        }
                        wI += 1;
                        wJ++;
                    }
                }
                wC.sAddrFTP2 = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 16) {
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sUserFTP2 = wS;
                wS = "";
                wJ = 1;
                while (wJ <= 16) {
                    if (arraydati[wI] != 0) {
                        wS = wS + ((char)arraydati[wI]);
                    }
                    wI += 1;
                    wJ++;
                }
                wC.sPwdFTP2 = wS;
                wC.nModeFTP2 = arraydati[wI];
                wI += 1;
                // Stored as read; the encoder's % 2 is not applied on the way back.
                wC.nEnableRadio = arraydati[wI];
                wI += 1;
                wJ = 1;
                while (wJ <= 6) {
                    wS = "";
                    wK = 1;
                    while (wK <= 25) {
                        // Each of the six 25-byte radio blocks is copied raw and converted by
                        // StringToHex before SetaConfigRadio stores it.
                        wS = wS + ((char)arraydati[wI]);
                        wI += 1;
                        wK++;
                    }
                    wC.SetaConfigRadio(wJ - 1, CommandCFG.StringToHex(wS));
                    wJ++;
                }
                // Rebuilds sOther in the form the encoder splits: the count first, then "|" before
                // each property's first field and "$" before each of the other six.
                wC.sOther = arraydati[wI] + "";
                wNProp = arraydati[wI];
                wI += 1;
                wJ = 0;
                // Each property consumes 18 bytes with widths 2, 1, 2, 1, 4, 4, 4. Example: a
                // block the encoder built from "1|10$2" reads back as "1|10$2$0$0$0$0$0", with the
                // missing fields now explicit zeros.
                while (wJ < wNProp) {
                    wK = 0;
                    while (wK <= 6) {
                        switch (wK) {
                            case 0:
                                wC.sOther = wC.sOther + "|" + CommandCFG.Bytes2ToUnsingInt(arraydati[wI + 1], arraydati[wI]);
                                wI += 2;
                                break;
                            case 1:
                                wC.sOther = wC.sOther + "$" + arraydati[wI];
                                wI += 1;
                                break;
                            case 2:
                                wC.sOther = wC.sOther + "$" + CommandCFG.Bytes2ToUnsingInt(arraydati[wI + 1], arraydati[wI]);
                                wI += 2;
                                break;
                            case 4:
                            case 5:
                                wC.sOther = wC.sOther + "$" + CommandCFG.LongFrom4Bytes(arraydati[wI + 3], arraydati[wI + 2], arraydati[wI + 1], arraydati[wI]);
                                wI += 4;
                                break;
                            case 6:
                                // The value in field 6 is appended through the default
                                // number-to-string conversion, whose decimal separator depends on
                                // the current culture.
                                wC.sOther = wC.sOther + "$" + CommandCFG.SingleFrom4Bytes(arraydati[wI + 3], arraydati[wI + 2], arraydati[wI + 1], arraydati[wI]);
                                wI += 4;
                                break;
                            case 3:
                                wC.sOther = wC.sOther + "$" + arraydati[wI];
                                wI += 1;
                                break;
                        }
                        wK++;
                    }
                    wJ++;
                }
                result = true;
            }
            catch (Exception ex) {
                // Logged and turned into a false return rather than rethrown.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                result = false;
            }
            return result;
        }
    }
}
