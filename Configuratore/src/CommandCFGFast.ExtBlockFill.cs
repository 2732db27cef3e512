/*
 * Serializes the unit's external-network configuration (its networks, their devices, the frames on
 * each device and the variables mapped into those frames) into one flat byte array.
 * FillDataBlockExt walks the model twice. The first walk only estimates a buffer size. The second
 * writes each network as a block that opens with a length word, a type word and a device count,
 * then a type-specific header, the per-device records and the per-frame records. Fields stored as
 * '|'-separated text in the psOther strings are read one at a time with a 1-based cursor m.
 * Variable tags are turned into 1-based positions in the unit's variable list. Most 16-bit values
 * go through UnsingIntTo2Bytes and are stored b2 first, and any exception ends in a message box
 * and a false result.
 */
using System;

using System.Windows.Forms;

namespace Configuratore
{
    partial class CommandCFGFast: CommandCFG
    {
        
        /// <summary>
        /// Returns true once pvDati holds the finished block, cut to the bytes written plus ten. It
        /// returns false when the unit is null, when a frame variable or a SNAM history tag cannot
        /// be resolved, or when anything throws. pvDati is reassigned right after sizing, so any
        /// false return after that point leaves the caller holding the new, partly filled buffer.
        /// The write cursor i only increases; besides writes at i or small fixed offsets from it,
        /// only the SNMP OID length slot and each network's length word at k1 are filled in
        /// afterwards.
        /// </summary>
        public static bool FillDataBlockExt(ref byte[] pvDati, ref int retLen, CManager.Device gcCurrentUnit)
        {
            try
            {

                bool retVal = false;
                // lenAll does four jobs: the buffer size estimate, each network's provisional
                // length, the byte length of an encoded SNMP OID, and a loop index in the
                // STRINGMON block. k1 keeps the byte offset where the current network block
                // started, so its length word can be rewritten once the block is complete.
                long lenAll = 0, i = 0, k1;
                byte b1 = 0, b2 = 0, b3 = 0, b4 = 0;
                int m = 0;
                int serialMulti = 0;
                long num_var;
                string s0 = null, s = null;
                string[] s2 = null;

                long[] lng = null;
                long dec;
                long dec0;
                long d = 0;
                // psvar is reused as a byte loop index, as the 1-based position reached while
                // scanning the variable list, and in the SNAM block as the index of an EXT history
                // entry, where -2 marks a successful lookup.
                int i1, x, psvar;
                string[] s4 = null;
                retVal = false;
                // Without a unit there is nothing to size or write, and this is the only exit that
                // leaves the caller's pvDati untouched.
                if ((gcCurrentUnit == null))
                {
                    return retVal;
                }
                
                // Calcolo lunghezza
                lenAll = 0;

                // The first pass only estimates: 16 per network, 8 plus 43 per device, and for
                // each frame 8 plus 3 per listed variable. For example, one network with one
                // device and one frame of 4 variables gives 16 + 51 + 20 = 87. The margin below
                // brings this to 599, and doubling it allocates 1198 bytes.
                foreach (CExtDevice.CReteExt netExt in gcCurrentUnit.pcolRetiExt)
                {
                    lenAll += 16;
                    for (i = 1; i <= netExt.pcolExtDev.Count; i++)
                    {
                        lenAll += 8;
                        // Parametri S7 PLC (stringhe e slot), IP e porta del device
                        lenAll += 43;
                        // Per ogni device
                        foreach (CExtDevice.CTramaExt ete in netExt.pcolExtDev[(int)i - 1].pcolTrame)
                        {
                            // SNMP frames also add half the length of their psOther text, because
                            // the encoded OID written later grows with that text and not with the
                            // variable count.
                            if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP)
                            {
                                // lunghezza aumenta perchè è una stringa
                                lenAll = lenAll + 8 + ete.pcolTV.Count * 3 + ete.psOther.Length / 2;
                            }
                            else
                            {
                                lenAll = lenAll + 8 + ete.pcolTV.Count * 3;
                            }
                        }
                    }
                }
                // Margine di sicurezza oltre la stima per device
                lenAll += 512;

                // The estimate is doubled to get the array length. Nothing below checks the
                // remaining room, so a write past the end throws IndexOutOfRangeException and the
                // catch turns it into false. Any new field added to a record needs room in the
                // estimate above.
                pvDati = new byte[(int) (lenAll * 2)];
                // From here on lenAll only holds per-network scratch values.
                lenAll = 0;
                
                // Numero di reti e CAN
                UnsingIntTo2Bytes(gcCurrentUnit.pcolRetiExt.Count, out b1, out b2);
                // The first word is the number of networks, stored b2 then b1, the byte order used
                // for nearly every word below. Network blocks start right after it, at byte 2.
                pvDati[0] = b2;
                pvDati[1] = b1;
                // i is the one write cursor for the whole buffer; each network, device and frame
                // record is appended where the previous one stopped.
                i = 2;

                foreach (CExtDevice.CReteExt netExt in gcCurrentUnit.pcolRetiExt)
                {
                    // Each branch first writes a provisional length word at i, which is exactly
                    // k1. After the branch finishes, that word is overwritten with the real block
                    // size in words, so the provisional values never reach the output.
                    k1 = i;

                    // fare lunghezza
                    if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77 | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNMASTER | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511 | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SMRCPL | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_OMRON_HOSTLINK | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_REGAS | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_OMRON_FINS | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AURORA_POWERONE | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_POWERONE | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_SEPAM | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TYTRONIC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_AREVA | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON)
                    {
                        // Lunghezza
                        lenAll = 6;
                        // Provisional length for the serial, Modbus, S7 and TCP-style types listed
                        // in the condition above: 6, plus 4 per device, plus 6 and 3 per variable
                        // for each frame. The value minus one is written and later replaced.
                        // MB_RETERADIO, STRINGMON, SNAM and ODOTRONIC networks have their own
                        // branches further down.
                        for (i1 = 1; i1 <= netExt.pcolExtDev.Count; i1++)
                        {
                            // sIPdest e usrDestPath
                            lenAll += 4;

                            // Per ogni device
                            foreach (CExtDevice.CTramaExt ete in netExt.pcolExtDev[i1 - 1].pcolTrame)
                            {
                                lenAll = lenAll + 6 + ete.pcolTV.Count * 3;
                            }
                        }
                        // Lunghezza trovata, allocare vettore 
                        UnsingIntTo2Bytes((int) (lenAll - 1), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        // The enum's numeric value is written as is, so changing the values of
                        // ETipoReteExt changes the bytes produced for every network.
                        UnsingIntTo2Bytes((int) netExt.peTipoRete, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;
                        
                        // The device count comes from the same collection the device loop below
                        // walks, so it always matches the number of device records that follow.
                        UnsingIntTo2Bytes(netExt.pcolExtDev.Count, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;
                        
                        // d=2
                        if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC
                            || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG)
                        {
                            // Utente da trovare e porta IP
                            for (psvar = 0; psvar <= 15; psvar++)
                            {
                                // The TCP-style header is 18 bytes: a 16-byte zero-filled text
                                // slot at i, then a port word at i+16. S7PLC adds one more word at
                                // i+18, for 20 bytes.
                                pvDati[psvar + (int)i] = 0;
                            }

                            // Path utente
                            if (netExt.psOther != null && netExt.psOther.Length > 2)
                            {
                                // m is a 1-based cursor into psOther, and starting at 2 skips its
                                // first character. Each field is read as Substring(m - 1,
                                // IndexOf('|', m - 1) + 1 - m), which is the text from m - 1 up to
                                // the next '|'; m then moves just past that '|'. For '|plc1|102|'
                                // the first read gives 'plc1' with m becoming 7, and the next read
                                // gives '102'.
                                m = 2;

                                // The user path field is cut to at most 15 characters and trimmed.
                                // A field with no closing '|' makes IndexOf return -1, which gives
                                // a negative length and throws into the catch block.
                                s = netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m).PadRight(15).Substring(0, 15).Trim();
                                // The second field is the destination port. Convert.ToInt32 throws
                                // FormatException on non-numeric text, which ends the whole fill
                                // with false.
                                m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1; // elimino la parte non utile!
                                // porta di configurazione di destinazione
                                UnsingIntTo2Bytes(Convert.ToInt32(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            }

                            // For every TCP-style type except S7PLC, the first device's IP and
                            // port replace the values just parsed from psOther. psOther therefore
                            // supplies the header address only when the network has no devices.
                            // S7PLC keeps the psOther path and port.
                            if (netExt.peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                            {
                                // IP dest
                                if ((netExt.pcolExtDev != null) && (netExt.pcolExtDev.Count > 0))
                                {
                                    m = 2;
                                    s = netExt.pcolExtDev[0].psIPDev;
                                    UnsingIntTo2Bytes(netExt.pcolExtDev[0].plPortDev, out b1, out b2);
                                }
                            }
                            // At most 16 characters are copied into the zeroed slot.
                            // Convert.ToByte on a char above 255 throws OverflowException, so only
                            // 8-bit characters can be stored.
                            for (psvar = 0; psvar <= s.Length - 1; psvar++)
                            {
                                pvDati[psvar + (int)i] = Convert.ToByte(s[psvar]);
                                if (psvar == 15)
                                    break;
                            }
                            // The port word follows the text slot. d records how many header bytes
                            // were laid down, so the shared i += d after the branches can step
                            // over them.
                            pvDati[(int)i + 16] = b2;
                            pvDati[(int)i + 17] = b1;
                            d = 18;

                            // qui ci sarà la gestione degli slot...carattere per carattere es: * 2 0;
                            if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                            {
                                // S7PLC carries the same psOther cursor on to a third field and
                                // stores it as the extra word at i+18.
                                d = 20;

                                m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                                UnsingIntTo2Bytes(Convert.ToInt32(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                                pvDati[(int)i + 18] = b2;
                                pvDati[(int)i + 19] = b1;
                            }
                        }
                        else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511)
                        {
                            // The AS511 header is only the COM port word. serialMulti is cleared
                            // here and in the two branches below because it is tested after the
                            // branch and again per device.
                            serialMulti = 0;
                            UnsingIntTo2Bytes(netExt.serial.pnComPort, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            d = 2;
                        }
                        else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                        {
                            // The gateway number is element 1 of psOther split on '|'; for 'x|3'
                            // the text taken is '3'.
                            m = 2;
                            // Trovo il numero di gateway
                            if (netExt.psOther.Split('|').Length > 1)
                            {
                                s = netExt.psOther.Split('|')[1];
                            }
                            else
                            {
                                // Without a second element the gateway text defaults to '1'.
                                s = "1";
                            }
                            serialMulti = 0;
                            // The text goes through SimulateVal.Val and a cast to int before being
                            // stored as one word, so this field is not read with the cursor m.
                            UnsingIntTo2Bytes((int)SimulateVal.Val(s), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            d = 2;
                        }
                        else
                        {
                            // Serial header: a 4-byte baud rate stored b4 down to b1, then one
                            // byte each for COM port, parity, stop bits and data bits, 8 bytes in
                            // all.
                            serialMulti = 0;

                            // Ora devo scrivere il flag multiserial per IEC62056-2121.
                            // Ho il proprio tipo di rete, posso discernere in uscita.
                            if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON)
                            {
                                // Sempre che psOther non abbia lunghezza zero
                                if (netExt.psOther.Length > 3)
                                {
                                    // For DLMS, ISKRA and ITRON the first psOther field is a
                                    // multi-serial flag, read only when psOther is longer than 3
                                    // characters. When the flag is non-zero, the cursor is left on
                                    // the second field for the extra words written after the
                                    // header.
                                    m = 2;

                                    // Trovo il flag di seriale multipla e aggiorno il parser
                                    if (Convert.ToInt32(SimulateVal.Val(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m))) != 0)
                                    {
                                        serialMulti = 1;
                                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                                    }
                                }
                            }

                            // The baud rate is cast to int before splitting, so it must fit in 32
                            // bits.
                            LongTo4Bytes((int) netExt.serial.plBaud, out b1, out b2, out b3, out b4);
                            pvDati[i] = b4;
                            pvDati[i + 1] = b3;
                            pvDati[i + 2] = b2;
                            pvDati[i + 3] = b1;
                            // The multi-serial flag is folded into the COM port byte by adding 64,
                            // so port 2 with the flag set is written as 66. The (byte) cast keeps
                            // only the low 8 bits of the sum.
                            pvDati[i + 4] = (byte) (netExt.serial.pnComPort + serialMulti * 64);
                            pvDati[i + 5] = (byte) netExt.serial.plParity;
                            pvDati[i + 6] = (byte) netExt.serial.pnStopBit;
                            pvDati[i + 7] = (byte) netExt.serial.pnDataBit;
                            d = 8;
                        }
                        // Steps over the type-specific header, whose size each branch left in d:
                        // 18 or 20 for TCP-style, 2 for AS511, S7USB and S7MPI, and 8 for serial.
                        i += d;

                        // Gestione multipla. Prima del numero di CAN va il numero di gateway
                        if (serialMulti == 1)
                        {
                            // With the flag set, the second and third fields of the network's
                            // psOther follow as two words in that order, before any device record.
                            UnsingIntTo2Bytes(Convert.ToInt32(SimulateVal.Val(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m))), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                            
                            UnsingIntTo2Bytes(Convert.ToInt32(SimulateVal.Val(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m))), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;
                        }

                        // One record per device, in collection order: frame count, type-dependent
                        // address words, optional type-specific extras, the optional IP and port,
                        // and then the frames.
                        foreach (CExtDevice.CExtDev ExtDevn in netExt.pcolExtDev)
                        {
                            // Salvare numero di trame
                            UnsingIntTo2Bytes(ExtDevn.pcolTrame.Count, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Registro di ogni device se necessario
                            if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP
                                || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511)
                            {
                                // SNMP and AS511 devices carry only the alarm and elable
                                // addresses, with no Modbus address word.
                                UnsingIntTo2Bytes((int) ExtDevn.pnAlarmAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                m = 2;
                                UnsingIntTo2Bytes(ExtDevn.pnElableAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;
                            }
                            else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                            {
                                // Here the Modbus address is split by hand, low byte first, rather
                                // than through UnsingIntTo2Bytes. Address 0x1234 gives 0x34 then
                                // 0x12.
                                pvDati[i] = (byte) (ExtDevn.pnModbusAddr % 0x100);
                                pvDati[i + 1] = (byte) ((ExtDevn.pnModbusAddr / 0x100) % 0x100);
                                i += 2;

                                UnsingIntTo2Bytes((int)ExtDevn.pnAlarmAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                m = 2;
                                UnsingIntTo2Bytes(ExtDevn.pnElableAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                                {
                                    m = 1;
                                    // S7PLC devices keep their PLC parameters as '|'-separated
                                    // elements of psOther, taken whole because m = 1 means index
                                    // 0. Elements 1 to 19 are walked in order. A missing element
                                    // is written as zeros of the right width, so the record size
                                    // does not depend on how many elements psOther has.
                                    s4 = ExtDevn.psOther.Substring(m - 1).Split('|');
                                    for (x = 1; x <= 19; x++)
                                    {
                                        switch (x)
                                        {
                                            // Elements 3 and 6 produce no output of their own.
                                            // Element 3 is consumed by the flag word of case 1,
                                            // and element 6 is not read here.
                                            case 3:
                                            case 6:
                                                continue;
                                            // The flag word is 2 plus 4 when element 1 is '1',
                                            // plus 1 when element 3 exists and is '1'. So '1' and
                                            // '1' give 7, '1' and '0' give 6, and '0' and '1' give
                                            // 1.
                                            case 1: // Tipo di dispositivo, Ethernet o PB
                                                if (x <= s4.GetUpperBound(0))
                                                {
                                                    UnsingIntTo2Bytes((s4[1] == "1" ? 1 : 0) * 2 + (s4.GetUpperBound(0) >= 3 && s4[3] == "1" ? 1 : 0) + (s4[1] == "1" ? 1 : 0) * 4, out b1, out b2);
                                                    pvDati[i] = b2;
                                                    pvDati[i + 1] = b1;
                                                }
                                                else
                                                {
                                                    pvDati[i] = 0;
                                                    pvDati[i + 1] = 0;
                                                }
                                                ;
                                                i += 2;

                                                break;
                                            case 2:
                                            case 4:
                                            case 7: // Stringhe, solo 4
                                                // Elements 2, 4 and 7 are text. Each gets a zeroed
                                                // 16-byte slot, and i moves on by 16 whatever the
                                                // text length.
                                                for (psvar = 0; psvar <= 15; psvar++)
                                                {
                                                    pvDati[psvar + (int)i] = 0;
                                                }
                                                if (x <= s4.GetUpperBound(0))
                                                {
                                                    // Characters are copied from the start of the slot,
                                                    // and Convert.ToByte throws on any character above
                                                    // 255.
                                                    for (psvar = 0; psvar <= s4[x].Length - 1; psvar++)
                                                    {
                                                        pvDati[psvar + (int)i] = Convert.ToByte(s4[x][psvar]);
                                                    }
                                                }
                                                i += 16;
                                                break;
                                            // The remaining elements, 5 and 8 to 19, are numbers
                                            // taken modulo 0x10000, or a zero word when absent.
                                            // One S7PLC device adds 2 + 3 × 16 + 13 × 2 = 76 bytes
                                            // in this loop.
                                            default:
                                                if (x <= s4.GetUpperBound(0))
                                                {
                                                    UnsingIntTo2Bytes(Convert.ToInt32(SimulateVal.Val(s4[x])) % 0x10000, out b1, out b2);
                                                    pvDati[i] = (byte) b2;
                                                    pvDati[i + 1] = (byte) b1;
                                                }
                                                else
                                                {
                                                    pvDati[i] = 0;
                                                    pvDati[i + 1] = 0;
                                                }
                                                ;
                                                i += 2;
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // All other types write the Modbus address, the alarm address and
                                // the elable address, in that order.
                                UnsingIntTo2Bytes((int) ExtDevn.pnModbusAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                UnsingIntTo2Bytes((int) ExtDevn.pnAlarmAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // m restarts at 2 because the DLMS, SEPAM/TYTRONIC/AREVA,
                                // MB_TCP/MB_TCP_INC/MB_DIALUP and ISKRA/ITRON extras below read
                                // from this device's own psOther, not from the network's.
                                m = 2;
                                UnsingIntTo2Bytes(ExtDevn.pnElableAddr, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // Num slave e DEVICE BEN
                                if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS)
                                {
                                    // Path device remoti
                                    s = Convert.ToString(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)).Trim(' ');
                                    // A non-empty DLMS first field is written as a length word of
                                    // 8, then exactly 8 bytes of text, cut or zero-padded. An
                                    // empty field is written as a single zero word. For example
                                    // 'A12' becomes 8, then 'A', '1', '2' and five zeros.
                                    if (s.Length > 0)
                                    {
                                        UnsingIntTo2Bytes(8, out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;

                                        for (psvar = 1; psvar <= 8; psvar++)
                                        {
                                            if (psvar <= s.Length)
                                            {
                                                pvDati[i] = Convert.ToByte(s[psvar - 1]);
                                            }
                                            else
                                            {
                                                pvDati[i] = 0;
                                            }
                                            ;
                                            i += 1;
                                        }
                                    }
                                    else
                                    {
                                        pvDati[i] = 0;
                                        pvDati[i + 1] = 0;
                                        i += 2;
                                    }

                                    // Moves to the second field. The block below is written only
                                    // when the network's multi-serial flag was set. When the
                                    // cursor has passed the end of psOther, an empty text and a
                                    // zero word are written instead of reading a field.
                                    m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;
                                    if (serialMulti == 1)
                                    {
                                        if (m < (long) ExtDevn.psOther.Length)
                                        {
                                            s = Convert.ToString(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)).Trim(' ');
                                        }
                                        else
                                        {
                                            s = "";
                                        }
                                        ;
                                        // Variable-length text is stored as its length word
                                        // followed by its bytes.
                                        UnsingIntTo2Bytes(s.Length, out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;
                                        m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;


                                        // The bytes are padded to an even count: 'ABC' takes 4
                                        // bytes with one trailing zero, and 'AB' takes 2.
                                        for (psvar = 1; psvar <= s.Length + Convert.ToInt32(s.Length) % 2; psvar++)
                                        {
                                            if (psvar <= s.Length)
                                            {
                                                pvDati[i] = Convert.ToByte(s[psvar - 1]);
                                            }
                                            else
                                            {
                                                pvDati[i] = 0;
                                            }
                                            ;
                                            i += 1;
                                        }

                                        // The last multi-serial field is a number read through
                                        // SimulateVal.Val, or zero when the cursor is already past
                                        // the end of psOther.
                                        if (m < (long) ExtDevn.psOther.Length)
                                        {
                                            UnsingIntTo2Bytes(Convert.ToInt32(SimulateVal.Val(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m))), out b1, out b2);
                                        }
                                        else
                                        {
                                            b2 = 0;
                                            b1 = 0;
                                        }
                                        ;
                                        pvDati[i] = (byte) b2;
                                        pvDati[i + 1] = (byte) b1;
                                        i += 2;

                                        m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;
                                    }
                                }
                                else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_SEPAM | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TYTRONIC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_AREVA)
                                {
                                    // Num slave
                                    UnsingIntTo2Bytes(Convert.ToInt32(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                                    // SEPAM, TYTRONIC and AREVA devices add the slave number from
                                    // their first psOther field. Convert.ToInt32 throws on
                                    // non-numeric text, which ends the fill with false.
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                } // Config dial up e TCP >>> Sul DEVICE BEN ho il path utente
                                else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP)
                                {
                                    // Path device remoti
                                    s = Convert.ToString(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)).Trim(' ');
                                    m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;


                                    // The MB_TCP, MB_TCP_INC and MB_DIALUP path is a fixed 16-byte
                                    // field, cut or zero-padded.
                                    for (psvar = 1; psvar <= 16; psvar++)
                                    {
                                        if (psvar <= s.Length)
                                        {
                                            pvDati[i] = Convert.ToByte(s[psvar - 1]);
                                        }
                                        else
                                        {
                                            pvDati[i] = 0;
                                        }
                                        ;
                                        i += 1;
                                    }

                                    // Torno alla versione random della data per device 57
                                    s = Convert.ToString(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)).Trim(' ');
                                    // SimulateVal.IsNumeric guards the conversion, so a
                                    // non-numeric second field falls back to 1 instead of
                                    // throwing.
                                    if (SimulateVal.IsNumeric(s))
                                    {
                                        UnsingIntTo2Bytes(Convert.ToInt32(s), out b1, out b2);
                                    }
                                    else
                                    {
                                        UnsingIntTo2Bytes(1, out b1, out b2);
                                    }

                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                } // DATI AGGIUNTIVI PER iec ISKRA e ITRON
                                else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON)
                                {
                                    // Path modem dial
                                    s = Convert.ToString(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)).Trim(' ');
                                    // For ISKRA and ITRON an empty first field is replaced by '0',
                                    // so the 16-byte slot starts with at least one character. The
                                    // multi-serial extras then follow exactly as for DLMS.
                                    if (s.Trim(' ').Length == 0)
                                    {
                                        s = "0";
                                    }
                                    ;
                                    m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;


                                    for (psvar = 1; psvar <= 16; psvar++)
                                    {
                                        if (psvar <= s.Length)
                                        {
                                            pvDati[i] = Convert.ToByte(s[psvar - 1]);
                                        }
                                        else
                                        {
                                            pvDati[i] = 0;
                                        }
                                        ;
                                        i += 1;
                                    }

                                    // Scrivo dati di serialmulti se serve.
                                    if (serialMulti == 1)
                                    {
                                        if (m < (long) ExtDevn.psOther.Length)
                                        {
                                            s = Convert.ToString(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m)).Trim(' ');
                                        }
                                        else
                                        {
                                            s = "";
                                        }
                                        ;
                                        // As in the DLMS block, the text is written as a length
                                        // word followed by its bytes padded to an even count, and
                                        // the numeric field after it becomes zero when the cursor
                                        // is past the end.
                                        UnsingIntTo2Bytes(s.Length, out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;
                                        m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;


                                        // padding
                                        for (psvar = 1; psvar <= s.Length + Convert.ToInt32(s.Length) % 2; psvar++)
                                        {
                                            if (psvar <= s.Length)
                                            {
                                                pvDati[i] = Convert.ToByte(s[psvar - 1]);
                                            }
                                            else
                                            {
                                                pvDati[i] = 0;
                                            }
                                            ;
                                            i += 1;
                                        }

                                        if (m < (long) ExtDevn.psOther.Length)
                                        {
                                            UnsingIntTo2Bytes(Convert.ToInt32(SimulateVal.Val(ExtDevn.psOther.Substring(m - 1, ExtDevn.psOther.IndexOf("|", m - 1) + 1 - m))), out b1, out b2);
                                        }
                                        else
                                        {
                                            b2 = 0;
                                            b1 = 0;
                                        }
                                        ;
                                        pvDati[i] = (byte) b2;
                                        pvDati[i + 1] = (byte) b1;
                                        i += 2;

                                        m = ExtDevn.psOther.IndexOf("|", m - 1) + 1 + 1;
                                    }
                                }
                            }

                            // stringtrama
                            if ((netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC
                                 || netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG)
                                & netExt.pcolExtDev.Count > 1)
                            {
                                // Serve ip e porta del device sulla destra
                                for (psvar = 0; psvar <= 15; psvar++)
                                {
                                    // A per-device IP and port are written only when a TCP-style
                                    // network has more than one device. With a single device the
                                    // network header already holds the address; for types other
                                    // than S7PLC it was taken from that same device. The layout is
                                    // 16 bytes of IP text, then the port word.
                                    pvDati[psvar + (int)i] = 0;
                                }
                                for (psvar = 0; psvar <= ExtDevn.psIPDev.Length - 1; psvar++)
                                {
                                    pvDati[psvar + (int)i] = Convert.ToByte(ExtDevn.psIPDev[psvar]);
                                }
                                // i moves past the whole 16-byte slot whatever the length of the
                                // IP text.
                                i += 16;

                                UnsingIntTo2Bytes(ExtDevn.plPortDev, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;
                            }

                            // Frame records follow. Their header depends on the network type, but
                            // every frame then writes its time frequency word, an optional timeout
                            // word, and one entry per variable when peTipoTrama has the 4 bit set.
                            foreach (CExtDevice.CTramaExt trme in ExtDevn.pcolTrame)
                            {
                                if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS)
                                {
                                    // In arrivo le trame per i registri
                                    trme.peTipoTrama = trme.peTipoTrama & 3 | 4;
                                    // DLMS frames have their type rewritten in the model itself,
                                    // and the change persists after this call. The low two bits
                                    // are kept and the 4 bit is forced on, since & binds tighter
                                    // than |, so 1 becomes 5 and 6 stays 6. Every DLMS frame is
                                    // therefore followed by its variable list.
                                    UnsingIntTo2Bytes((int) trme.peTipoTrama, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    // Serve informazione su quale registro è il primo in trama
                                    UnsingIntTo2Bytes((int) trme.plFirstReg, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }
                                else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SMRCPL)
                                {
                                    // Forzo in lettura singola
                                    trme.peTipoTrama = 5;
                                    // SMRCPL frames are also changed in the model, to type 5,
                                    // which has the 4 bit set, so their variable lists are always
                                    // written. Their header is type, variable count and the
                                    // constant 67.
                                    UnsingIntTo2Bytes((int) trme.peTipoTrama, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    UnsingIntTo2Bytes(trme.pcolTV.Count, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    UnsingIntTo2Bytes(67, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }
                                else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP)
                                {
                                    // Funzione = Tipotrama
                                    UnsingIntTo2Bytes((int) trme.peTipoTrama, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                    
                                    // Dimensione, attenzione se multipla non va la dimensione nè tagli
                                    if ((trme.peTipoTrama & 4) == 4)
                                    {
                                        // The size is the number of listed variables when the 4
                                        // bit is set, and plNumTV otherwise. The same rule is used
                                        // for generic frames and for MB_RETERADIO frames.
                                        UnsingIntTo2Bytes(trme.pcolTV.Count, out b1, out b2);
                                    }
                                    else
                                    {
                                        UnsingIntTo2Bytes((int) trme.plNumTV, out b1, out b2);
                                    }

                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    // primo registro = ntaglio
                                    UnsingIntTo2Bytes((int) trme.pnNumDati, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    // dummy
                                    i += 2;

                                    // The two bytes skipped just before stay unwritten until the
                                    // OID has been encoded, and then receive its byte length. Byte
                                    // 43 opens the OID bytes and is counted in lenAll, which
                                    // starts at 1 for it.
                                    pvDati[i] = 43;
                                    i += 1;

                                    lenAll = 1;
                                    // psOther holds the OID as dot-separated text, and elements 0
                                    // and 1 are not encoded. Each element from index 2 on is
                                    // written in base 128, most significant group first, with the
                                    // high bit set on every byte except the last. A non-numeric
                                    // element becomes a single 0 byte.
                                    s2 = trme.psOther.Split('.');
                                    for (psvar = 2; psvar <= s2.GetUpperBound(0); psvar++)
                                    {
                                        if (SimulateVal.IsNumeric(s2[psvar]))
                                        {
                                            dec0 = Convert.ToInt64(s2[psvar]);
                                            if (dec0 > 0)
                                            {
                                                // x is one less than the number of base-128 digits,
                                                // and lng is filled from its end. For 300,
                                                // log128(300) is about 1.17, so x = 1. Then lng[1] =
                                                // 300 & 127 = 44, and 300 / 128 = 2 gives lng[0] = 2
                                                // | 128 = 130, so the bytes written are 130 and 44.
                                                x = (int) Math.Floor(Math.Log(dec0) / Math.Log(128));
                                                lng = new long[x + 1];
                                                while (dec0 > 0)
                                                {
                                                    if (x == lng.GetUpperBound(0))
                                                    {
                                                        // Only the last byte of an element lacks the 128
                                                        // bit, which marks where the element ends.
                                                        lng[x] = dec0 & 127;
                                                    }
                                                    else
                                                    {
                                                        lng[x] = (dec0 & 127) | 128;
                                                    }
                                                    ;
                                                    dec0 = dec0 / 128;
                                                    x -= 1;
                                                }
                                            }
                                            else
                                            {
                                                // Zero is written as a single 0 byte; the logarithm
                                                // above would not give a digit count for it.
                                                lng = new long[1];
                                                lng[0] = 0;
                                            }
                                            for (x = 0; x <= lng.GetUpperBound(0); x++)
                                            {
                                                pvDati[i] = (byte) lng[x];
                                                i += 1;
                                                lenAll += 1;
                                            }
                                        }
                                        else
                                        {
                                            pvDati[i] = 0;
                                            i += 1;
                                            lenAll += 1;
                                        }
                                    }
                                    // After the OID, i is lenAll bytes past the byte 43, so i -
                                    // lenAll - 2 is the first byte of the reserved slot. For
                                    // elements 6 and 300 after the first two, lenAll = 1 + 1 + 2 =
                                    // 4.
                                    UnsingIntTo2Bytes(lenAll, out b1, out b2);
                                    pvDati[(int) i - lenAll - 2] = b2;
                                    pvDati[(int) (i - lenAll + 1) - 2] = b1;
                                    // An odd OID length gets one zero pad byte, so the OID bytes
                                    // always take an even number of bytes. The stored length does
                                    // not include the pad.
                                    if ((lenAll % 2) == 1)
                                    {
                                        pvDati[i] = 0;
                                        i += 1;
                                    }
                                }
                                else
                                {
                                    // Generic frame header: type, size, function, first register
                                    // and pnNumDati, one word each.
                                    UnsingIntTo2Bytes(trme.peTipoTrama, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    if ((trme.peTipoTrama & 4) == 4)
                                    {
                                        UnsingIntTo2Bytes(trme.pcolTV.Count, out b1, out b2);
                                    }
                                    else
                                    {
                                        UnsingIntTo2Bytes(trme.plNumTV, out b1, out b2);
                                    }
                                    ;
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                    
                                    // Per quarz la funzione volevo fosse un datiaggiuntivi
                                    if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                                    {
                                        // For S7PLC the function word is the absolute value of the
                                        // frame's psOther read as a number, instead of peFunzione.
                                        UnsingIntTo2Bytes(Math.Abs(Convert.ToInt64(SimulateVal.Val(trme.psOther))), out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;
                                    }
                                    else
                                    {
                                        UnsingIntTo2Bytes(Math.Abs(trme.peFunzione), out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;
                                    }

                                    UnsingIntTo2Bytes(trme.plFirstReg, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    UnsingIntTo2Bytes(trme.pnNumDati, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }

                                // Every frame type writes its time frequency word here, right
                                // after its own header.
                                UnsingIntTo2Bytes(trme.plTimeFreq, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB | netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                                {
                                    // Only MB_ASCII, STECAGRIDDEV, M_BUSDEV, TCPSOLUTRONIC,
                                    // SUNDOG, S7USB and S7MPI frames carry a timeout word; for the
                                    // others it is not part of the record.
                                    UnsingIntTo2Bytes(trme.plTimeout, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }
                                if ((trme.peTipoTrama & 4) == 4)
                                {
                                    // Each variable is looked up by tag in the unit's variable
                                    // list and written as its position. A null entry, a null name
                                    // or an unknown tag stops the whole fill with a logged message
                                    // and false, leaving pvDati partly filled.
                                    foreach (CExtDevice.varExt v in trme.pcolTV)
                                    {
                                        if (v == null)
                                        {
                                            Logger.Log(System.Reflection.MethodBase.GetCurrentMethod() + Configuratore.Properties.Resources.Impossibile_continuare
                                                + Environment.NewLine + Configuratore.Properties.Resources.Una_o_più_variabili_nella_conf
                                                + Environment.NewLine + Configuratore.Properties.Resources.La_prima_è
                                                + s + "'" + trme.peFunzione + " " + trme.plFirstReg
                                                + "." + Environment.NewLine + Configuratore.Properties.Resources.Controllare_la_configurazione, "");
                                            retVal = false;
                                            return retVal;
                                        } // quando c'è scritto "|" al posto nome variabile 
                                        else if (v.sVarName == null)
                                        {
                                            Logger.Log(System.Reflection.MethodBase.GetCurrentMethod() + Configuratore.Properties.Resources.Impossibile_continuare
                                                + Environment.NewLine + Configuratore.Properties.Resources.Una_o_più_variabili_nella_conf
                                                + Environment.NewLine + Configuratore.Properties.Resources.La_prima_è
                                                + s + "'" + trme.peFunzione + " " + trme.plFirstReg
                                                + "." + Environment.NewLine + Configuratore.Properties.Resources.Controllare_la_configurazione, "");
                                            retVal = false;
                                            return retVal;
                                        }
                                        else
                                        {
                                            m = 2;
                                            s = v.sVarName;

                                            // Trovare il numero della variabile
                                            psvar = 0;
                                            num_var = 0;
                                            dec = 0;
                                            // A linear scan: psvar counts from 1, so the first
                                            // entry of arrVar is number 1 and 0 means not found.
                                            // On a match the mapper is pointed at the variable's
                                            // address and area, and its first historical number is
                                            // kept in dec for DLMS.
                                            foreach (CManager.Variabile varx in gcCurrentUnit.arrVar)
                                            {
                                                psvar += 1;
                                                // Tags are compared after trimming spaces on both
                                                // sides, so ' T1 ' matches 'T1'. The comparison is
                                                // case-sensitive.
                                                if (s.Trim(' ') == varx.sTag.Trim(' '))
                                                {
                                                    num_var = psvar;
                                                    gcCurrentUnit.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(varx.varTypeLogic, varx.lMBAddr, 0), CMappatore.LogicTypeTostringArea(varx.varTypeLogic, varx.psParam.ED.pnEdDatiStarbox));
                                                    dec = gcCurrentUnit.arrVar.cMap.numeroStorico[0];
                                                    break;
                                                }
                                            }
                                            if ((num_var == 0))
                                            {
                                                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod() + Configuratore.Properties.Resources.Impossibile_continuare
                                                    + Environment.NewLine + Configuratore.Properties.Resources.Una_o_più_variabili_nella_conf
                                                    + Environment.NewLine + Configuratore.Properties.Resources.La_prima_è
                                                    + s + "'" + trme.peFunzione + " " + trme.plFirstReg
                                                    + "." + Environment.NewLine + Configuratore.Properties.Resources.Controllare_la_configurazione, "");
                                                retVal = false;
                                                return retVal;
                                            }
                                            else
                                            {
                                                UnsingIntTo2Bytes(num_var, out b1, out b2);
                                                pvDati[i] = b2;
                                                pvDati[i + 1] = b1;
                                                i += 2;

                                                // Non-DLMS variables carry byte and bit offsets
                                                // within the frame. DLMS variables carry instead the
                                                // historical register number found during the
                                                // lookup.
                                                if (netExt.peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS)
                                                {
                                                    // Scrivo byteoffs e boffsset
                                                    UnsingIntTo2Bytes(v.byteoffs, out b1, out b2);
                                                    pvDati[i] = b2;
                                                    pvDati[i + 1] = b1;
                                                    i += 2;

                                                    UnsingIntTo2Bytes(v.bitoffs, out b1, out b2);
                                                    pvDati[i] = b2;
                                                    pvDati[i + 1] = b1;
                                                    i += 2;
                                                }
                                                else
                                                {
                                                    // Scrivo il numero del registro virtuale
                                                    UnsingIntTo2Bytes(dec, out b1, out b2);
                                                    pvDati[i] = b2;
                                                    pvDati[i + 1] = b1;
                                                    i += 2;
                                                }
                                            } // Sezione non trovata
                                        } // Sezione corretta
                                    }
                                }
                            } // next trama
                        } // next device per rete
                    }
                    else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RETERADIO)
                    {
                        // Riscrivo la rete
                        lenAll = 6;
                        // MB_RETERADIO provisional length: 12, plus 8 per device, plus 9 and 3 per
                        // variable for each frame. Like the others, it is replaced by the word
                        // count at the end.
                        lenAll += 6;
                        foreach (CExtDevice.CExtDev Ext_dev in netExt.pcolExtDev)
                        {
                            lenAll += 8;
                            foreach (CExtDevice.CTramaExt ete in Ext_dev.pcolTrame)
                            {
                                lenAll = lenAll + 9 + ete.pcolTV.Count * 3;
                            }
                        }

                        UnsingIntTo2Bytes(lenAll - 1, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes((int) netExt.peTipoRete, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes(netExt.pcolExtDev.Count, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        // Primo, salvo i parametri della rete
                        m = 2;
                        // tempo di read
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        // Seven network settings are read in order from the network's psOther
                        // fields with Convert.ToInt64. Each must be numeric and closed by '|', or
                        // the fill ends in the catch block.
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;
                        
                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                        // trigger
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;
                        
                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                        // schedule
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;
                        
                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                        // delay iniziale
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                        // tempo di check
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                        // Timeout
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        m = netExt.psOther.IndexOf("|", m - 1) + 1 + 1;
                        // fieldSwitchTime
                        UnsingIntTo2Bytes(Convert.ToInt64(netExt.psOther.Substring(m - 1, netExt.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        // Dati della seriale: ok
                        LongTo4Bytes((int) netExt.serial.plBaud, out b1, out b2, out b3, out b4);
                        // The 8-byte serial block matches the other serial networks, but the COM
                        // port byte never carries the multi-serial 64.
                        pvDati[i] = b4;
                        pvDati[i + 1] = b3;
                        pvDati[i + 2] = b2;
                        pvDati[i + 3] = b1;
                        pvDati[i + 4] = (byte) netExt.serial.pnComPort;
                        pvDati[i + 5] = (byte) netExt.serial.plParity;
                        pvDati[i + 6] = (byte) netExt.serial.pnStopBit;
                        pvDati[i + 7] = (byte) netExt.serial.pnDataBit;
                        d = 8;
                        i += d;

                        foreach (CExtDevice.CExtDev extDevx in netExt.pcolExtDev)
                        {
                            // Salvare numero di trame
                            UnsingIntTo2Bytes(extDevx.pcolTrame.Count, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Poi tutto il retradio
                            m = 2;
                            // Data arrivo
                            UnsingIntTo2Bytes(extDevx.pnElableAddr, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Data partenza
                            UnsingIntTo2Bytes(extDevx.pnAlarmAddr, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Id rete
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            // freq invio msg
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            // tempo per risposta
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            // forza rete
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            // maxNodes
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Num slave e DEVICE
                            // Config nuovo > 2 BYTE dummy
                            pvDati[i] = 0;
                            pvDati[i + 1] = 0;
                            i += 2;
                            
                            // Per ogni device
                            foreach (CExtDevice.CTramaExt ete in extDevx.pcolTrame)
                            {
                                // Frame layout here is type, size, function, first register,
                                // pnNumDati and time frequency, six words with no timeout word,
                                // followed by the variable list when the 4 bit is set.
                                UnsingIntTo2Bytes(ete.peTipoTrama, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // Stabilisco la lunghezza della trama
                                if ((ete.peTipoTrama & 4) == 4)
                                {
                                    UnsingIntTo2Bytes(ete.pcolTV.Count, out b1, out b2);
                                }
                                else
                                {
                                    UnsingIntTo2Bytes((int) ete.plNumTV, out b1, out b2);
                                }

                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;
                                
                                // funzione di lettura
                                UnsingIntTo2Bytes(ete.peFunzione, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // registro di partenza
                                UnsingIntTo2Bytes((int) ete.plFirstReg, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // numero dati da leggere
                                UnsingIntTo2Bytes((int) ete.pnNumDati, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // Frequenza di lettura dati
                                UnsingIntTo2Bytes((int) ete.plTimeFreq, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                // caso in cui la trama ha le singole variabili
                                if ((ete.peTipoTrama & 4) == 4)
                                {
                                    foreach (CExtDevice.varExt vtrm in ete.pcolTV)
                                    {
                                        m = 2;

                                        // Salvare nome variabile
                                        s = vtrm.sVarName;
                                        
                                        // Trovare il numero della variabile
                                        psvar = 0;
                                        num_var = 0;

                                        foreach (CManager.Variabile varx in gcCurrentUnit.arrVar)
                                        {
                                            psvar += 1;
                                            if (s.Trim(' ') == varx.sTag.Trim(' '))
                                            {
                                                num_var = psvar;
                                                break;
                                            }
                                        }
                                        // Unlike the main branch, an unknown tag is not an error
                                        // here: num_var stays 0 and a zero position is written. A
                                        // null name would throw at Trim and end in the catch
                                        // block.
                                        UnsingIntTo2Bytes(num_var, out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;

                                        UnsingIntTo2Bytes(vtrm.byteoffs, out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;

                                        UnsingIntTo2Bytes(vtrm.bitoffs, out b1, out b2);
                                        pvDati[i] = b2;
                                        pvDati[i + 1] = b1;
                                        i += 2;

                                    } // next variabile
                                }
                            } // next trama
                        }
                    }
                    else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STRINGMON)
                    {
                        // STRINGMON provisional length: 7, plus 10 per device, plus 1 and 2 per
                        // variable for each frame.
                        lenAll = 3;
                        lenAll += 4;
                        foreach (CExtDevice.CExtDev Ext_dev in netExt.pcolExtDev)
                        {
                            lenAll += 10; // 16 byte + 4 path (diviso 2) + 2 baudrate (diviso 2)
                            foreach (CExtDevice.CTramaExt ete in Ext_dev.pcolTrame)
                            {
                                lenAll = lenAll + 1 + ete.pcolTV.Count * 2;
                            }
                        }

                        UnsingIntTo2Bytes(lenAll - 1, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes((int) netExt.peTipoRete, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes(netExt.pcolExtDev.Count, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        // Dati della seriale: fatti sopra
                        LongTo4Bytes((int) netExt.serial.plBaud, out b1, out b2, out b3, out b4);
                        pvDati[i] = b4;
                        pvDati[i + 1] = b3;
                        pvDati[i + 2] = b2;
                        pvDati[i + 3] = b1;
                        pvDati[i + 4] = (byte) netExt.serial.pnComPort;
                        pvDati[i + 5] = (byte) netExt.serial.plParity;
                        pvDati[i + 6] = (byte) netExt.serial.pnStopBit;
                        pvDati[i + 7] = (byte) netExt.serial.pnDataBit;
                        d = 8;
                        i += d;

                        // Dati Strings
                        foreach (CExtDevice.CExtDev extDevx in netExt.pcolExtDev)
                        {
                            // parametro1 (path), 16 byte ascii
                            s0 = "SM";
                            // The 16-byte text is built from the constant 'SM', left-padded with
                            // '0' characters to exactly 16, which gives fourteen '0' then 'SM'.
                            // The cut to 16 never applies to this constant.
                            if (s0.Length > 16)
                            {
                                s0 = s0.Substring(0, 16);
                            }
                            else
                            {
                                if (s0.Length < 16)
                                {
                                    while (s0.Length < 16)
                                    {
                                        s0 = "0" + s0;
                                    }
                                }
                            }
                            // lenAll is reused here as a 1-based loop counter. Its provisional
                            // length was already written and is replaced at the end of the
                            // network.
                            for (lenAll = 1; lenAll <= 16; lenAll++)
                            {
                                pvDati[(int) (i + lenAll - 1)] = Convert.ToByte(s0[(int) lenAll - 1]);
                            }
                            i += 16;

                            // parametro2
                            UnsingIntTo2Bytes((int)extDevx.pnAlarmAddr, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;
                            
                            // parametro3 e 4
                            m = 2;
                            // The first field of the device's psOther is stored as a number after
                            // the alarm address.
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Per ogni device
                            foreach (CExtDevice.CTramaExt ete in extDevx.pcolTrame)
                            {
                                // Salvare numero di variabili
                                UnsingIntTo2Bytes(ete.pcolTV.Count, out b1, out b2);
                                // Each frame contributes its variable count, then for each
                                // variable its 1-based position (0 if unknown) and byteoffs. No
                                // bit offset is written.
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                foreach (CExtDevice.varExt vtrm in ete.pcolTV)
                                {
                                    m = 2;

                                    // Salvare nome variabile
                                    s = vtrm.sVarName;
                                    
                                    // Trovare il numero della variabile
                                    psvar = 0;
                                    num_var = 0;

                                    foreach (CManager.Variabile varx in gcCurrentUnit.arrVar)
                                    {
                                        psvar += 1;
                                        if (s.Trim(' ') == varx.sTag.Trim(' '))
                                        {
                                            num_var = psvar;
                                            break;
                                        }
                                    }
                                    UnsingIntTo2Bytes(num_var, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                    
                                    // Data in stringMon è solo il tag
                                    UnsingIntTo2Bytes(vtrm.byteoffs, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }
                            }
                        }
                    }
                    else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNAM) // SNAM FLOW COMPUTER
                    {
                        // SNAM provisional length: 7, plus 5 per device, plus 1 and 2 per variable
                        // for each frame.
                        lenAll = 3;
                        lenAll += 4;
                        foreach (CExtDevice.CExtDev Ext_dev in netExt.pcolExtDev)
                        {
                            lenAll += 5; // 1 alarm flag e 2 num var cambio alert
                            foreach (CExtDevice.CTramaExt ete in Ext_dev.pcolTrame)
                            {
                                lenAll = lenAll + 1 + ete.pcolTV.Count * 2;
                            }
                        }

                        UnsingIntTo2Bytes(lenAll - 1, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes((int) netExt.peTipoRete, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes(netExt.pcolExtDev.Count, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        // Dati della seriale: fatti sopra
                        LongTo4Bytes((int) netExt.serial.plBaud, out b1, out b2, out b3, out b4);
                        pvDati[i] = b4;
                        pvDati[i + 1] = b3;
                        pvDati[i + 2] = b2;
                        pvDati[i + 3] = b1;
                        pvDati[i + 4] = (byte) netExt.serial.pnComPort;
                        pvDati[i + 5] = (byte) netExt.serial.plParity;
                        pvDati[i + 6] = (byte) netExt.serial.pnStopBit;
                        pvDati[i + 7] = (byte) netExt.serial.pnDataBit;
                        d = 8;
                        i += d;

                        // Dati Strings
                        foreach (CExtDevice.CExtDev extDevx in netExt.pcolExtDev)
                        {
                            // In ordine r/w alert, device id a 16 bit, data corrente, esportata, fallback, alert, toll flow
                            UnsingIntTo2Bytes(extDevx.pnAlarmAddr, out b1, out b2);
                            // Each SNAM device writes alarm and elable addresses, two numeric
                            // psOther fields, one word found through a variable's histories, three
                            // more words, and then its frames.
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;
                            
                            UnsingIntTo2Bytes(extDevx.pnElableAddr, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = 2;
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // The third field is a tag. Only ED variables with histories count.
                            // For the first one whose tag matches, the mapper is set to its
                            // address, and psvar counts the history entries before the first of
                            // type EXT; that entry's numeroStorico is written. With two other
                            // histories before the EXT one, the word comes from numeroStorico[2].
                            s = extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m);
                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            psvar = 0;
                            foreach (CManager.Variabile varx in gcCurrentUnit.arrVar)
                            {
                                if (varx.varTypeLogic == CVariabile.ECanTypeLog.ED && varx.bStorici())
                                {
                                    if (s.Trim(' ') == varx.sTag.Trim(' '))
                                    {
                                        psvar = 0;
                                        gcCurrentUnit.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(varx.varTypeLogic, varx.lMBAddr, 0), CMappatore.LogicTypeTostringArea(varx.varTypeLogic, varx.psParam.ED.pnEdDatiStarbox));

                                        foreach (CVariabile.PSHist storice in varx.psHist)
                                        {
                                            if (storice.type == CVariabile.EHistType.EXT)
                                            {
                                                // psvar is the index in psHist of the EXT entry and
                                                // is used directly as an index into numeroStorico.
                                                // The -2 value tells the check below that the lookup
                                                // succeeded.
                                                UnsingIntTo2Bytes(gcCurrentUnit.arrVar.cMap.numeroStorico[psvar], out b1, out b2);
                                                psvar = -2;
                                                break;
                                            }
                                            psvar += 1;
                                        }
                                        break;
                                    }
                                }
                            }
                            // Failure covers a tag with no matching ED variable with histories,
                            // and a match that has no EXT history. Either way an error box names
                            // the tag and the device, and the fill stops with false.
                            if (psvar != -2)
                            {
                                MessageBox.Show(Configuratore.Properties.Resources.La_variabile0 + s + Configuratore.Properties.Resources._per_il_device + extDevx.descr + Configuratore.Properties.Resources._non_è_presente_o_non_ha_lo_st, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                retVal = false;
                                return retVal;
                            }
                            // b1 and b2 still hold the value computed inside the history loop,
                            // since nothing changes them before this store.
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            // Nuova sintassi, oltra metà dei dispositivi non hanno uscite aliquota e fallback correttamente settaggi.
                            // Scelto da firmware di inizializzare a ZERO, quindi il default sono i sensori continuano a fornire la propria.
                            // A quest'ora dalla form sono inesistenti, blindo tutti a zero con questo pezzo di codice
                            if (m > extDevx.psOther.Length)
                            {
                                // When the cursor has passed the end of psOther, the three words
                                // are written as zeros. Otherwise each one is read as a number
                                // from the next field.
                                pvDati[i] = 0;
                                pvDati[i + 1] = 0;
                                i += 2;
                                pvDati[i] = 0;
                                pvDati[i + 1] = 0;
                                i += 2;
                                pvDati[i] = 0;
                                pvDati[i + 1] = 0;
                                i += 2;
                            }
                            else
                            {
                                UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                                m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                                m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                                m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;
                            }

                            // Per ogni device i raggruppamenti di variabili su trame, per quanto obsoleto, va salvato.
                            foreach (CExtDevice.CTramaExt ete in extDevx.pcolTrame)
                            {
                                // Salvare numero di variabili in trama, suppongo massimo 16
                                UnsingIntTo2Bytes(ete.pcolTV.Count, out b1, out b2);
                                // Frame records match STRINGMON: variable count, then position and
                                // byteoffs for each variable, with 0 for an unknown tag.
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                foreach (CExtDevice.varExt v in ete.pcolTV)
                                {
                                    m = 2;

                                    // Salvare nome variabile
                                    s = v.sVarName;
                                    
                                    // Trovare il numero della variabile
                                    psvar = 0;
                                    num_var = 0;

                                    foreach (CManager.Variabile varx in gcCurrentUnit.arrVar)
                                    {
                                        psvar += 1;
                                        if (s.Trim(' ') == varx.sTag.Trim(' '))
                                        {
                                            num_var = psvar;
                                            break;
                                        }
                                    }
                                    UnsingIntTo2Bytes(num_var, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    // Alla seconda metà va l'indice di dove leggere, non servono piu gli offset in bit vista la media mobile in cancorrenti
                                    UnsingIntTo2Bytes(v.byteoffs, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }
                            }
                        }
                    }
                    else if (netExt.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ODOTRONIC)
                    {
                        // ODOTRONIC provisional length: 7, plus 3 per device, plus 1 and 2 per
                        // variable for each frame.
                        lenAll = 3;
                        lenAll += 4;
                        foreach (CExtDevice.CExtDev Ext_dev in netExt.pcolExtDev)
                        {
                            lenAll += 3; // 1 dove stare, 2 in > out
                            foreach (CExtDevice.CTramaExt ete in Ext_dev.pcolTrame)
                            {
                                lenAll = lenAll + 1 + ete.pcolTV.Count * 2;
                            }
                        }

                        UnsingIntTo2Bytes(lenAll - 1, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes((int) netExt.peTipoRete, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        UnsingIntTo2Bytes(netExt.pcolExtDev.Count, out b1, out b2);
                        pvDati[i] = b2;
                        pvDati[i + 1] = b1;
                        i += 2;

                        // Dati della seriale: fatti sopra
                        LongTo4Bytes(netExt.serial.plBaud, out b1, out b2, out b3, out b4);
                        pvDati[i] = b4;
                        pvDati[i + 1] = b3;
                        pvDati[i + 2] = b2;
                        pvDati[i + 3] = b1;
                        pvDati[i + 4] = (byte) netExt.serial.pnComPort;
                        pvDati[i + 5] = (byte) netExt.serial.plParity;
                        pvDati[i + 6] = (byte) netExt.serial.pnStopBit;
                        pvDati[i + 7] = (byte) netExt.serial.pnDataBit;
                        d = 8;
                        i += d;

                        // Dati Strings
                        foreach (CExtDevice.CExtDev extDevx in netExt.pcolExtDev)
                        {
                            UnsingIntTo2Bytes(extDevx.pnAlarmAddr, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;
                            
                            UnsingIntTo2Bytes(extDevx.pnElableAddr, out b1, out b2);
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;

                            m = 2;
                            // The first field of the device's psOther is skipped and the second is
                            // stored as a number.
                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            UnsingIntTo2Bytes(Convert.ToInt64(extDevx.psOther.Substring(m - 1, extDevx.psOther.IndexOf("|", m - 1) + 1 - m)), out b1, out b2);
                            m = extDevx.psOther.IndexOf("|", m - 1) + 1 + 1;
                            pvDati[i] = b2;
                            pvDati[i + 1] = b1;
                            i += 2;
                            
                            // Per ogni device i raggruppamenti di variabili su trame, per quanto obsoleto, va salvato.
                            foreach (CExtDevice.CTramaExt ete in extDevx.pcolTrame)
                            {
                                // Salvare numero di variabili in trama, suppongo massimo 16
                                UnsingIntTo2Bytes(ete.pcolTV.Count, out b1, out b2);
                                pvDati[i] = b2;
                                pvDati[i + 1] = b1;
                                i += 2;

                                foreach (CExtDevice.varExt v in ete.pcolTV)
                                {
                                    m = 2;
                                    s = v.sVarName;
                                    
                                    // Trovare il numero della variabile
                                    psvar = 0;
                                    num_var = 0;

                                    foreach (CManager.Variabile varx in gcCurrentUnit.arrVar)
                                    {
                                        psvar += 1;
                                        if (s.Trim(' ') == varx.sTag.Trim(' '))
                                        {
                                            num_var = psvar;
                                            break;
                                        }
                                    }
                                    UnsingIntTo2Bytes(num_var, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;

                                    // Alla seconda metà va l'indice di dove leggere, non servono piu gli offset in bit vista la media mobile in cancorrenti
                                    UnsingIntTo2Bytes(v.byteoffs, out b1, out b2);
                                    pvDati[i] = b2;
                                    pvDati[i + 1] = b1;
                                    i += 2;
                                }
                            }
                        }
                    }

                    // Lunghezza della rete in word
                    UnsingIntTo2Bytes((int) (((i - k1) / 2) + (((i - k1) % 2))), out b1, out b2);
                    // The real block length replaces the provisional word at k1: the bytes written
                    // since k1, counted in 2-byte words and rounded up, including the length word
                    // itself. A 37-byte block gives 18 + 1 = 19.
                    pvDati[k1] = (byte) b2;
                    pvDati[k1 + 1] = (byte) b1;
                }

                // Cuts the oversized buffer to the bytes written plus ten more. Array.Resize
                // copies into a new array and keeps the leading bytes.
                Array.Resize(ref pvDati, (int) (i + 10));
                
                retVal = true;
                return retVal;
            }
            catch
            {
                // Any exception lands here, such as a non-numeric field, a field with no closing
                // '|', a character above 255, a null reference or an index past the estimated
                // size. The user sees a generic box with the method name, and the caller gets
                // false.
                MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
