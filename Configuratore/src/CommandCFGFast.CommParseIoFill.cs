/*
 * Converts between the device's binary configuration blocks and configuration objects:
 * AnalizzaDataBlockCOMM decodes a communication block into CComunicazione tasks appended to the
 * unit's pcolComunicazioni, and FillDataBlockIO encodes the unit's variables into an I/O block.
 * Both blocks start with a count word followed by records that each begin with a length word.
 * Records are addressed through a 1-based word counter, and the byte position is computed as 2 *
 * counter - 1. The two methods share no state here, and each one logs any exception through Logger
 * and returns false, or returns true once the whole block has been handled.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Configuratore;
using CommandCFG = Configuratore.CommandCFG;
using CManager = Configuratore.CManager;
using CComunicazione = Configuratore.CComunicazione;
using CExtDevice = Configuratore.CExtDevice;
using static Configuratore.CVariabile;
using System.Reflection;

namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {
        /// <summary>
        /// AnalizzaDatablockCOMM
        /// </summary>
        new public static bool AnalizzaDataBlockCOMM(Byte[] arraydati, ref CManager.Device gcCurrentUnit)
        {
            // Any exception during the parse, such as an index running past the end of a truncated
            // block, lands in the catch below, and tasks already appended to pcolComunicazioni
            // before the failure stay there.
            try
            {
                CComunicazione pccomm = null;
                long plNTask = 0;
                // plLead is a 1-based word counter marking where the current task starts, and
                // plStart is derived from it as 2 * plLead - 1.
                long plLead = 0;
                // plLenTask is the task size in 16-bit words: the stored length plus one for the
                // length word itself.
                long plLenTask = 0;
                // lenTaskTmp is a byte offset from plStart, chosen per task type so that the
                // protocol count word sits at plStart + lenTaskTmp + 5 and + 6.
                long lenTaskTmp = 0;
                long plStart = 0;
                long i = 0;
                // plLenTestiUSSD is a text length in bytes, and plLenNumeriUSSD is the offset just
                // before that text starts.
                long plLenTestiUSSD = 0;
                long plLenNumeriUSSD = 0;
                // plLenProtoIP and plStartText give the length and preceding offset of the IP
                // text, and plLenAttach and plStartAttach do the same for the attach text.
                long plLenProtoIP = 0;
                long plStartText = 0;
                long plLenAttach = 0;
                long plStartAttach = 0;
                long xx = 0;
                // plOff first holds the position of the '|' separator and is later reused as the
                // running byte cursor through the protocol records.
                long plOff = 0;
                String dest = null;
                long j = 0;
                int t = 0;
                int plTmp = 0;
                
                // A null unit is reported as failure, while a block with zero tasks counts as
                // success with nothing added.
                if (gcCurrentUnit == null) return false;

                // The first word holds the task count. The helper receives the higher index first,
                // mirroring how FillDataBlockIO stores byteL at index 0 and byteH at index 1.
                plNTask = Bytes2ToUnsingInt(arraydati[1], arraydati[0]);

                if (plNTask == 0) return true;


                // Starting plLead at 1 makes plStart 1 for the first task, so its length word is
                // at bytes 2 and 3 and its type word at 4 and 5, right after the count word.
                plLead = 1;
                for (i = 1; i <= plNTask; i++)
                {
                    pccomm = new CComunicazione();
                    // Tasks are named by their 1-based position in the block; for example, the
                    // third task becomes TASK3.
                    pccomm.psNome = "TASK" + i;

                    plStart = 2 * plLead - 1;

                    // Worked example: a stored length of 7 gives plLenTask 8, so after this task
                    // plLead moves from 1 to 9 and the next plStart is 17, sixteen bytes further
                    // on.
                    plLenTask = 1 + Bytes2ToUnsingInt(arraydati[plStart + 2], arraydati[plStart + 1]);

                    pccomm.peTipoTask = (CComunicazione.ETipoTaskComm)(Bytes2ToUnsingInt(arraydati[plStart + 4], arraydati[plStart + 3]));

                    //for local ,modem, radiomodem,gprsdialup
                    if ((pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_SERIALE)
                        || (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                        || (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_DEDICATA)
                        || (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM)
                        || (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP))
                    {
                        // Every listed type shares one serial layout from plStart + 5 to + 12: a
                        // 4-byte baud rate, then single bytes for port, parity, stop bits and data
                        // bits.
                        pccomm.serial.plBaud = LongFrom4Bytes(arraydati[plStart + 8], arraydati[plStart + 7], arraydati[plStart + 6], arraydati[plStart + 5]);
                        pccomm.serial.pnComPort = arraydati[plStart + 9];
                        pccomm.serial.plParity = (CExtDevice.Parity)(arraydati[plStart + 10]);
                        pccomm.serial.pnStopBit = arraydati[plStart + 11];
                        pccomm.serial.pnDataBit = arraydati[plStart + 12];
                    }

                    //for task modem commutata
                    if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                    {
                        // For this type the text length follows the serial fields. plLenNumeriUSSD
                        // 14 makes the text begin at plStart + 15, and the mask word follows the
                        // text directly; for example, a 10-byte text puts the mask at +25 and +26.
                        plLenTestiUSSD = Bytes2ToUnsingInt(arraydati[plStart + 14], arraydati[plStart + 13]);
                        plLenNumeriUSSD = 14;
                        pccomm.pnMaskAbil = Bytes2ToUnsingInt(arraydati[plStart + 16 + plLenTestiUSSD], arraydati[plStart + 15 + plLenTestiUSSD]);
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                    {
                        // GPRS dial-up adds a port word and a protocol word after the serial
                        // fields, which pushes its text length to +17/+18 and the text start to
                        // plStart + 19.
                        pccomm.plPortTCP = Bytes2ToUnsingInt(arraydati[plStart + 14], arraydati[plStart + 13]);
                        pccomm.peProtocol = (CComunicazione.ETcpProtocolTaskComm)(Bytes2ToUnsingInt(arraydati[plStart + 16], arraydati[plStart + 15]));

                        plLenTestiUSSD = Bytes2ToUnsingInt(arraydati[plStart + 18], arraydati[plStart + 17]);
                        plLenNumeriUSSD = 18;
                        pccomm.pnMaskAbil = Bytes2ToUnsingInt(arraydati[plStart + 20 + plLenTestiUSSD], arraydati[plStart + 19 + plLenTestiUSSD]);

                        // After the mask come the IP text length and, after that text, the attach
                        // length. Each later position adds the lengths before it, so plStartText
                        // and plStartAttach are offsets of the byte just before each text.
                        plLenProtoIP = Bytes2ToUnsingInt(arraydati[plStart + 22 + plLenTestiUSSD], arraydati[plStart + 21 + plLenTestiUSSD]);
                        plStartText = 22 + plLenTestiUSSD;
                        plLenAttach = Bytes2ToUnsingInt(arraydati[plStart + 24 + plLenTestiUSSD + plLenProtoIP], arraydati[plStart + 23 + plLenTestiUSSD + plLenProtoIP]);
                        plStartAttach = 24 + plLenTestiUSSD + plLenProtoIP;
                        pccomm.psTelCentro = "";
                        // The 16 bytes after the attach text become psTelCentro. Here zero bytes
                        // are dropped, whereas the other texts turn them into spaces.
                        for (xx = 1; xx <= 16; xx++)
                        {
                            if (arraydati[plStart + plStartAttach + plLenAttach + xx] > 0)
                            {
                                pccomm.psTelCentro = pccomm.psTelCentro + Convert.ToChar(arraydati[plStart + plStartAttach + plLenAttach + xx]);
                            }
                        }

                        // The timeout word follows those 16 bytes, at offsets 17 and 18 past the
                        // end of the attach text.
                        pccomm.pnTimeOut = Bytes2ToUnsingInt(arraydati[plStart + plStartAttach + plLenAttach + 16 + 2],
                                                                    arraydati[plStart + plStartAttach + plLenAttach + 16 + 1]);
                    }
                    //for task p2p tcp ip
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
                    {
                        // TCP/IP tasks have no serial fields, so their port, protocol, mask and IP
                        // text length start at plStart + 5.
                        pccomm.plPortTCP = Bytes2ToUnsingInt(arraydati[plStart + 6], arraydati[plStart + 5]);
                        pccomm.peProtocol = (CComunicazione.ETcpProtocolTaskComm)(Bytes2ToUnsingInt(arraydati[plStart + 8], arraydati[plStart + 7]));
                        pccomm.pnMaskAbil = Bytes2ToUnsingInt(arraydati[plStart + 10], arraydati[plStart + 9]);

                        plLenProtoIP = Bytes2ToUnsingInt(arraydati[plStart + 12], arraydati[plStart + 11]);
                        // With plStartText 12, the IP text runs from plStart + 13 and the timeout
                        // word follows it directly.
                        plStartText = 12;

                        pccomm.pnTimeOut = Bytes2ToUnsingInt(arraydati[plStart + 14 + plLenProtoIP], arraydati[plStart + 13 + plLenProtoIP]);
                    }
                    //for radiomodem
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM)
                    {
                        // Radiomodem keeps the serial fields and adds only a model word at
                        // +13/+14.
                        pccomm.pnModel = Bytes2ToUnsingInt(arraydati[plStart + 14], arraydati[plStart + 13]);
                    }


                    // Texts are read in a second pass, after the lengths and start offsets for the
                    // chosen type are known.
                    if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                    {
                        dest = "";
                        // Each text byte becomes a char, and a zero byte becomes a space, so the
                        // string always has the stored length; for example, length 5 with bytes A,
                        // B, 0, 0, 0 gives "AB" followed by three spaces.
                        for (xx = 1; xx <= plLenTestiUSSD; xx++)
                        {
                            if (arraydati[plStart + plLenNumeriUSSD + xx] > 0)
                            {
                                dest = dest + Convert.ToChar(arraydati[plStart + plLenNumeriUSSD + xx]);
                            }
                            else
                            { dest = dest + " "; }
                        }
                        // The text is passed to psBulkCfgStr as an argument rather than assigned
                        // to a field of the task.
                        pccomm.psBulkCfgStr(dest);
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
                    {
                        dest = "";
                        for (xx = 1; xx <= plLenProtoIP; xx++)
                        {
                            if (arraydati[plStart + plStartText + xx] > 0)
                            {
                                dest = dest + Convert.ToChar(arraydati[plStart + plStartText + xx]);
                            }
                            else
                            { dest = dest + " "; }
                        }

                        // Character 124 is '|'. IndexOf yields -1 when it is absent, so plOff
                        // becomes 0 in that case and otherwise the 1-based position of the
                        // separator. For "A|B", plOff is 2, which gives psIpCentro1 "A" and
                        // psIpCentro2 "B".
                        plOff = dest.IndexOf(Convert.ToChar(124).ToString()) + 1;
                        // A separator in first position gives plOff 1 and, like a missing
                        // separator, puts the whole text in psIpCentro1 and leaves psIpCentro2
                        // untouched.
                        if (plOff > 1)
                        {
                            pccomm.psIpCentro1 = dest.Substring(0, Convert.ToInt32(plOff) - 1);
                            pccomm.psIpCentro2 = dest.Substring(Convert.ToInt32(plOff));
                        }
                        else
                        { pccomm.psIpCentro1 = dest; }
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                    {
                        // GPRS dial-up reads three texts in turn: the one passed to psBulkCfgStr,
                        // the IP text split on '|' as for TCP/IP, and the attach text stored in
                        // psAttach.
                        dest = "";
                        for (xx = 1; xx <= plLenTestiUSSD; xx++)
                        {
                            if (arraydati[plStart + plLenNumeriUSSD + xx] > 0)
                            { dest = dest + Convert.ToChar(arraydati[plStart + plLenNumeriUSSD + xx]); }
                            else
                            { dest = dest + " "; }
                        }
                        pccomm.psBulkCfgStr(dest);
                        dest = "";
                        for (xx = 1; xx <= plLenProtoIP; xx++)
                        {
                            if (arraydati[plStart + plStartText + xx] > 0)
                            {
                                dest = dest + Convert.ToChar(arraydati[plStart + plStartText + xx]);
                            }
                            else
                            { dest = dest + " "; }
                        }

                        plOff = dest.IndexOf(Convert.ToChar(124).ToString()) + 1;
                        if (plOff > 1)
                        {
                            pccomm.psIpCentro1 = dest.Substring(0, Convert.ToInt32(plOff) - 1);
                            pccomm.psIpCentro2 = dest.Substring(Convert.ToInt32(plOff));
                        }
                        else
                        { pccomm.psIpCentro1 = dest; }
                        dest = "";
                        for (xx = 1; xx <= plLenAttach; xx++)
                        {
                            if (arraydati[plStart + plStartAttach + xx] > 0)
                            { dest = dest + Convert.ToChar(arraydati[plStart + plStartAttach + xx]); }
                            else
                            { dest = dest + " "; }
                        }
                        pccomm.psAttach = dest;
                    }


                    // lenTaskTmp puts plStart + lenTaskTmp + 5 just after the last field read for
                    // the type. Serial and dedicated modem tasks end at +12 and radiomodem at +14.
                    // Switched modem ends after its mask, and TCP/IP and GPRS end after the
                    // timeout word.
                    if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_SERIALE)
                    {
                        lenTaskTmp = 8;
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                    {
                        // For example, a switched modem with a 10-byte text has its mask at
                        // +25/+26, so lenTaskTmp 22 places the count word at +27/+28.
                        lenTaskTmp = 12 + plLenTestiUSSD;
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_DEDICATA)
                    {
                        lenTaskTmp = 8;
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_RADIOMODEM)
                    {
                        lenTaskTmp = 10;
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
                    {
                        lenTaskTmp = 10 + plLenProtoIP;	
                    }
                    else if (pccomm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                    {
                        // The extra 16 covers the psTelCentro bytes, so the count word comes right
                        // after the timeout word.
                        lenTaskTmp = 22 + plLenTestiUSSD + plLenProtoIP + plLenAttach + 16;
                    }

                    // plTmp is the number of application protocol records that follow. plOff is
                    // left on the count word's last byte, so each record's descriptor is read at
                    // plOff + 1 and + 2.
                    plTmp = Bytes2ToUnsingInt(arraydati[plStart + lenTaskTmp + 6], arraydati[plStart + lenTaskTmp + 5]);
                    plOff = plStart + lenTaskTmp + 6;

                    pccomm.mvarpcProtAppl = new List<CComunicazione.CProtocolloApplicativo>();

                    for (j = 0; j < plTmp; j++)
                    {
                        CComunicazione.CProtocolloApplicativo prot = new CComunicazione.CProtocolloApplicativo();
                        // The record joins the list before its fields are filled, so it is already
                        // present if a later read throws.
                        pccomm.mvarpcProtAppl.Add(prot);
                        prot.peDescrittore = (CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)(Bytes2ToUnsingInt(arraydati[plOff + 2], arraydati[plOff + 1]));

                        // Each branch must move plOff by exactly the bytes its record occupies,
                        // because the next record is read relative to it. The Modbus kinds consist
                        // of only the 2-byte descriptor.
                        if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU)
                        {
                            plOff = plOff + 2;
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP)
                        {
                            plOff = plOff + 2;
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA)
                        {
                            plOff = plOff + 2;
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_FTP)
                        {
                            prot.psIPAddrCentro = "";
                            // FTP records hold 16 bytes after the descriptor. The first 15 are
                            // read as the address with zero bytes skipped, and plOff moves past
                            // all 18.
                            for (xx = 1; xx <= 15; xx++)
                            {
                                if (arraydati[plOff + 2 + xx] > 0)
                                    prot.psIPAddrCentro = prot.psIPAddrCentro + Convert.ToChar(arraydati[plOff + 2 + xx]);
                            }
                            plOff = plOff + 2 + 16;
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870)
                        {
                            // IEC 60870 records: after the descriptor, one word supplies two
                            // flags, then fourteen values spanning 32 bytes are joined with '|'
                            // into psIPAddrCentro.
                            plOff = plOff + 2;
                            prot.psIPAddrCentro = "";
                            // Division binds tighter than &, so this tests bit 0 of the word
                            // divided by 256, and the next line tests bit 1. For example, a word
                            // of 768 gives 3, so both flags read "1".
                            prot.psIPAddrCentro = prot.psIPAddrCentro + ((Double)(Bytes2ToUnsingInt(arraydati[plOff + 2], arraydati[plOff + 1]) / 256 & 1) == 0 ? "0" : "1") + "|";
                            prot.psIPAddrCentro = prot.psIPAddrCentro + ((Double)(Bytes2ToUnsingInt(arraydati[plOff + 2], arraydati[plOff + 1]) / 256 & 2) == 0 ? "0" : "1") + "|";
                            plOff = plOff + 2;
                            // Items 7 and 8 are 4-byte floats and the other twelve are 2-byte
                            // words, which decides how far plOff moves on each pass.
                            for (t = 2; t <= 15; t++)
                            {
                                if (t == 7 || t == 8)
                                {
                                    prot.psIPAddrCentro = prot.psIPAddrCentro + SingleFrom4Bytes(arraydati[plOff + 4], arraydati[plOff + 3], arraydati[plOff + 2], arraydati[plOff + 1]) + "|";
                                    plOff = plOff + 4;
                                }
                                else
                                {
                                    prot.psIPAddrCentro = prot.psIPAddrCentro + Bytes2ToUnsingInt(arraydati[plOff + 2], arraydati[plOff + 1]) + "|";
                                    plOff = plOff + 2;
                                }
                            }
                            // The trailing '|' left by the last item is cut off, leaving sixteen
                            // fields.
                            prot.psIPAddrCentro = prot.psIPAddrCentro.Substring(0, prot.psIPAddrCentro.Length - 1);
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                        {
                            // IEC 60870-104 records: two floats and then twelve words, 32 bytes in
                            // all, are joined with '|'.
                            plOff = plOff + 2;
                            prot.psIPAddrCentro = "";
                            for (t = 1; t <= 14; t++)
                            {
                                if (t == 1 || t == 2)
                                {
                                    prot.psIPAddrCentro = prot.psIPAddrCentro + SingleFrom4Bytes(arraydati[plOff + 4], arraydati[plOff + 3], arraydati[plOff + 2], arraydati[plOff + 1]) + "|";
                                    plOff = plOff + 4;
                                }
                                else
                                {
                                    prot.psIPAddrCentro = prot.psIPAddrCentro + Bytes2ToUnsingInt(arraydati[plOff + 2], arraydati[plOff + 1]) + "|";
                                    plOff = plOff + 2;
                                }
                            }
                            prot.psIPAddrCentro = prot.psIPAddrCentro.Substring(0, prot.psIPAddrCentro.Length - 1);
                            // A further word read after those 32 bytes is put in front. For
                            // example, 5 joined ahead of the fourteen values gives fifteen fields
                            // starting with "5|".
                            prot.psIPAddrCentro = Bytes2ToUnsingInt(arraydati[plOff + 2], arraydati[plOff + 1]) + "|" + prot.psIPAddrCentro;
                            plOff = plOff + 2;
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU)
                        {
                            plOff = plOff + 2;
                        }
                        else if (prot.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                        {
                            plOff = plOff + 2;
                        }
                        else
                        {
                            // An unrecognised descriptor is stored as DPA_NONE, and only its
                            // descriptor word is skipped.
                            prot.peDescrittore = CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_NONE;
                            plOff = plOff + 2;
                        }
                    }
                    // The next task position comes from the declared task length, not from plOff,
                    // so the stored length word alone decides where the next task starts.
                    plLead = plLead + plLenTask;
                    // The task is appended only after all its fields and protocols have been read,
                    // so a failure partway through leaves it out.
                    gcCurrentUnit.pcolComunicazioni.Add(pccomm);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged with the current method and reported as false instead of
                // being rethrown.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>
        /// Allocates a fresh buffer into pvDati and sets retLen to its used size in 16-bit words.
        /// gcCurrentUnit is dereferenced without a null check, so a null unit ends in the catch and
        /// returns false.
        /// </summary>
        public static bool FillDataBlockIO(ref byte[] pvDati, ref int retLen, CManager.Device gcCurrentUnit)
        {
            try
            {
                int plCntVar = 0;
                int step = 0;
                int i = 0;
                int j = 0;
                int plBase = 0;
                int plTmp = 0;
                String dest = null;
                byte byteHH = 0;
                byte byteH = 0;
                byte byteL = 0;
                byte byteLL=0, byteHHHH=0, byteHHH=0;
                byte byteLLL=0, byteLLLL=0;

                // SB-like units send every variable in 39-word records, with four extra words for
                // the delta fields. Other units send only VAR and CNTD variables in 35-word
                // records.
                if (gcCurrentUnit.isSBLike())
                {
                    plCntVar = gcCurrentUnit.arrVar.Count;
                    step = 35 + 4;
                }
                else
                {
                    // This count must match the foreach filter below, because both the count word
                    // and the buffer size are taken from it.
                    plCntVar = gcCurrentUnit.arrVar.Where( p => p.genType==EGenType.VAR || p.genType==EGenType.CNTD).Count();
                    step = 35;
                }
                // Example: three non-SB variables need 3 * 35 * 2 + 4 = 214 bytes, with the count
                // word at 0 and 1, records at 2 through 211, and the last two bytes left at zero.
                pvDati = new byte[(plCntVar * step) * 2 + 4];

                // The count goes out low byte first at index 0, the order AnalizzaDataBlockCOMM
                // assumes when it reads its own count.
                UnsingIntTo2Bytes(plCntVar, out byteH, out byteL);

                pvDati[0] = byteL;
                pvDati[1] = byteH;

                // i is a 1-based word counter, and plBase = 2 * i - 1 puts record fields at plBase
                // + 1 onward, so the first record starts at byte 2, right after the count.
                i = 1;
                // The isSBLike term lets every variable through for SB-like units, matching the
                // full count taken above.
                foreach (CManager.Variabile var in gcCurrentUnit.arrVar.Where(p => p.genType == EGenType.VAR ||
                                                                                   p.genType == EGenType.CNTD||
                                                                                   gcCurrentUnit.isSBLike()))
                {
                    plBase = 2 * i - 1;

                    // Each record begins with its length in words excluding this word: 34 for
                    // non-SB records or 38 for SB-like ones.
                    UnsingIntTo2Bytes(step - 1, out byteH, out byteL);
                    pvDati[plBase + 1] = byteL;
                    pvDati[plBase + 2] = byteH;

                    pvDati[plBase + 3] = (byte)var.varTypeFisic;
                    pvDati[plBase + 4] = (byte)var.varTypeLogic;

                    // Four-byte values are stored in the reverse of the order LongTo4Bytes returns
                    // them, with its last output at the lowest index.
                    LongTo4Bytes(var.CalcolaLogicAddrEsteso(), out byteHH, out byteH, out byteL, out byteLL);
                    pvDati[plBase + 5] = byteLL;
                    pvDati[plBase + 6] = byteL;
                    pvDati[plBase + 7] = byteH;
                    pvDati[plBase + 8] = byteHH;

                    // The tag fills 32 bytes from +9 to +40: longer tags are cut and shorter ones
                    // are padded with zeros. A null sTag throws here, and the method returns
                    // false.
                    dest = var.sTag.Trim(' ');
                    for (j = 9; j <= 40; j++)
                    {
                        if (dest.Length > j - 8-1)
                        {
                            // Convert.ToByte throws for a character above 255, which also ends in
                            // the catch.
                            pvDati[plBase + j] = Convert.ToByte(dest[j - 8-1]);
                        }
                        else
                        {
                            pvDati[plBase + j] = 0;
                        }
                    }

                    // sUmis may be null and is then sent as all zeros. Otherwise it gets 8 bytes
                    // from +41 to +48 under the same cut-or-pad rule.
                    if (var.sUmis != null)
                        dest = var.sUmis.Trim(' ');
                    else
                        dest = "";
                    for (j = 41; j <= 48; j++)
                    {
                        if (dest.Length > j - 40-1)
                        {
                            pvDati[plBase + j] = Convert.ToByte(Convert.ToInt32(dest[j - 40-1]));
                        }
                        else
                        {
                            pvDati[plBase + j] = 0;
                        }
                    }

                    // Flag word: bit 0 is bReadableHMI, bit 1 is bWriteableHMI, bit 2 is bDigHist,
                    // and the alarm priority occupies bit 3 upward. For example, readable and
                    // writeable with priority 2 gives 1 + 2 + 16 = 19.
                    plTmp = 0;
                    if (var.bReadableHMI)
                    {
                        plTmp = plTmp + 1;
                    }
                    if (var.bWriteableHMI)
                    {
                        plTmp = plTmp + 2;
                    }
                    if (var.bDigHist)
                    {
                        plTmp = plTmp + 4;
                    }

                    plTmp = plTmp + var.psParamAlm.ALMPRIORITY * 8;

                    UnsingIntTo2Bytes(plTmp, out byteH, out byteL);
                    pvDati[plBase + 49] = byteL;
                    pvDati[plBase + 50] = byteH;

                    LongTo4Bytes(var.lMBAddr , out byteHH, out byteH, out byteL, out byteLL);

                    pvDati[plBase + 51] = byteLL;
                    pvDati[plBase + 52] = byteL;
                    pvDati[plBase + 53] = byteH;
                    pvDati[plBase + 54] = byteHH;

                    // Bytes +55 to +70 are cleared first, so any field a variable type does not
                    // use goes out as zero.
                    for (j = 55; j <= 70; j++)
                    {
                        pvDati[plBase + j] = 0;
                    }

                    // Physical-type fields are written before the logical-type ones. Where both
                    // use the same bytes, as ED does with +55 to +58, the logical values are the
                    // ones that remain.
                    if (var.varTypeFisic == ECanTypeFis.ESPANSIONE)
                    {
                        pvDati[plBase + 55] = (byte)(var.psParam.EXP.pnIndexRete);
                        pvDati[plBase + 56] = (byte)(var.psParam.EXP.pnIndexEsp);
                        pvDati[plBase + 57] = (byte)(var.psParam.EXP.pnIndexTrama);
                        pvDati[plBase + 58] = (byte)(var.psParam.EXP.pnMorsettoEsp);
                    }
                    else if (var.varTypeFisic == ECanTypeFis.INTERNAL)
                    {
                        // Internal variables carry only the getMorsetto word at +55/+56.
                        UnsingIntTo2Bytes(var.getMorsetto() , out byteH, out byteL);
                        pvDati[plBase + 55] = byteL;
                        pvDati[plBase + 56] = byteH;
                    }


                    if (var.varTypeLogic == ECanTypeLog.ED)
                    {
                        UnsingIntTo2Bytes((int)var.psParam.ED.pnEdDatiStarbox , out byteH,out byteL);
                        pvDati[plBase + 55] = byteL;
                        pvDati[plBase + 56] = byteH;

                        UnsingIntTo2Bytes((int)var.psParam.ED.pnEdDatiDEV , out byteH,out byteL);
                        pvDati[plBase + 57] = byteL;
                        pvDati[plBase + 58] = byteH;

                        // Floats use the same reversed byte order as the 4-byte integers, with
                        // SingleTo4Bytes' last output at the lowest index.
                        SingleTo4Bytes((float)var.psParam.ED.pfEdFScala , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 59] = byteLL;
                        pvDati[plBase + 60] = byteL;
                        pvDati[plBase + 61] = byteH;
                        pvDati[plBase + 62] = byteHH;

                        SingleTo4Bytes((float)var.psParam.ED.pfEdFBase , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 63] = byteLL;
                        pvDati[plBase + 64] = byteL;
                        pvDati[plBase + 65] = byteH;
                        pvDati[plBase + 66] = byteHH;
                    }
                    else if (var.varTypeLogic == ECanTypeLog.LV)
                    {
                        SingleTo4Bytes((float)var.psParam.LV.pfLVFScala , out byteHH,out byteH,out byteL, out byteLL);

                        pvDati[plBase + 59] = byteLL;
                        pvDati[plBase + 60] = byteL;
                        pvDati[plBase + 61] = byteH;
                        pvDati[plBase + 62] = byteHH;
                    }
                    else if (var.varTypeLogic == ECanTypeLog.AI || var.varTypeLogic == ECanTypeLog.AO)
                    {
                        // AI and AO share one layout: a type word, two 4-byte scale limits, and
                        // two point-count words filling up to +70.
                        UnsingIntTo2Bytes((int)var.psParam.ANL.tipo , out byteH,out byteL);
                        pvDati[plBase + 57] = byteL;
                        pvDati[plBase + 58] = byteH;

                        SingleTo4Bytes((float)var.psParam.ANL.dFondoScala_min , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 59] = byteLL;
                        pvDati[plBase + 60] = byteL;
                        pvDati[plBase + 61] = byteH;
                        pvDati[plBase + 62] = byteHH;

                        SingleTo4Bytes((float)var.psParam.ANL.dFondoScala_max , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 63] = byteLL;
                        pvDati[plBase + 64] = byteL;
                        pvDati[plBase + 65] = byteH;
                        pvDati[plBase + 66] = byteHH;

                        UnsingIntTo2Bytes(var.psParam.ANL.plPuntiInf , out byteH,out byteL);
                        pvDati[plBase + 67] = byteL;
                        pvDati[plBase + 68] = byteH;

                        UnsingIntTo2Bytes(var.psParam.ANL.plPuntiSup , out byteH,out byteL);
                        pvDati[plBase + 69] = byteL;
                        pvDati[plBase + 70] = byteH;
                    }
                    else if (var.varTypeLogic == ECanTypeLog.CNT)
                    {
                        UnsingIntTo2Bytes(var.psParam.CNT.prescaler , out byteH,out byteL);
                        pvDati[plBase + 57] = byteL;
                        pvDati[plBase + 58] = byteH;

                        // tipo goes in the high byte and IntervalloFinestra in the low byte; for
                        // example, tipo 1 with IntervalloFinestra 5 gives 261.
                        UnsingIntTo2Bytes((int)(var.psParam.CNT.tipo) * 256 + (int)(var.psParam.CNT.IntervalloFinestra), out byteH,out byteL);
                        pvDati[plBase + 59] = byteL;
                        pvDati[plBase + 60] = byteH;

                        SingleTo4Bytes((float)var.psParam.CNT.dPeso_Inpulso , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 61] = byteLL;
                        pvDati[plBase + 62] = byteL;
                        pvDati[plBase + 63] = byteH;
                        pvDati[plBase + 64] = byteHH;

                        // bBandierina adds 128 (bit 7) on top of bandierina; for example, 3 with
                        // the flag set gives 131.
                        UnsingIntTo2Bytes(var.psParam.CNT.bandierina + (var.psParam.CNT.bBandierina ?128:0)  , out byteH,out byteL);
                        pvDati[plBase + 65] = byteL;
                        pvDati[plBase + 66] = byteH;

                        UnsingIntTo2Bytes((int)var.psParam.CNT.filtroAntiRimbalzo , out byteH,out byteL);
                        pvDati[plBase + 67] = byteL;
                        pvDati[plBase + 68] = byteH;

                    }
                    else if (var.varTypeLogic == ECanTypeLog.DO)
                    {

                        // AQL-like units use a DO layout starting at +57, with an 8-byte double at
                        // +61 to +68. Other units put the DO type at +59 and plDurataImpulsoDO at
                        // +61.
                        if(gcCurrentUnit.isAqlLike())
                        {
                            UnsingIntTo2Bytes((int)var.psParam.DO_ACQ.peTipoDO , out byteH,out byteL);
                            pvDati[plBase + 57] = byteL;
                            pvDati[plBase + 58] = byteH;

                            UnsingIntTo2Bytes(var.psParam.DO_ACQ.piIndiceMorsettoContatore , out byteH,out byteL);
                            pvDati[plBase + 59] = byteL;
                            pvDati[plBase + 60] = byteH;

                            // The eight bytes go out in the reverse of doubleTo8Bytes' output
                            // order, with its last output at +61.
                            doubleTo8Bytes(var.psParam.DO_ACQ.pdFattoreRipetizione , out byteHHHH, out byteHHH, out byteHH, out byteH, out byteL, out byteLL, out byteLLL, out byteLLLL);
                            pvDati[plBase + 61] = byteLLLL;
                            pvDati[plBase + 62] = byteLLL;
                            pvDati[plBase + 63] = byteLL;
                            pvDati[plBase + 64] = byteL;
                            pvDati[plBase + 65] = byteH;
                            pvDati[plBase + 66] = byteHH;
                            pvDati[plBase + 67] = byteHHH;
                            pvDati[plBase + 68] = byteHHHH;

                        }
                        else
                        {
                            UnsingIntTo2Bytes((int)var.psParam.DO.peTipoDO , out byteH,out byteL);
                            pvDati[plBase + 59] = byteL;
                            pvDati[plBase + 60] = byteH;
                            UnsingIntTo2Bytes(var.psParam.DO.plDurataImpulsoDO , out byteH,out byteL);
                            pvDati[plBase + 61] = byteL;
                            pvDati[plBase + 62] = byteH;
                        }
                    }

                    // Only SB-like records have the four extra words, +71 to +78, that hold these
                    // two fields.
                    if (gcCurrentUnit.isSBLike())
                    {
                        SingleTo4Bytes((float)var.rDeltaV , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 71] = byteLL;
                        pvDati[plBase + 72] = byteL;
                        pvDati[plBase + 73] = byteH;
                        pvDati[plBase + 74] = byteHH;

                        // rDeltaT is cast to long, so any fractional part is dropped before
                        // packing.
                        LongTo4Bytes((long)var.rDeltaT , out byteHH,out byteH,out byteL, out byteLL);
                        pvDati[plBase + 75] = byteLL;
                        pvDati[plBase + 76] = byteL;
                        pvDati[plBase + 77] = byteH;
                        pvDati[plBase + 78] = byteHH;
                    }

                    // Advancing by step words moves plBase by 2 * step bytes, for example 70 for
                    // non-SB records, so the second record starts at plBase 71.
                    i = i + step;
                }
                // retLen counts words: one for the count plus step per record, for example 106 for
                // three non-SB variables.
                retLen = 1 + (step) * plCntVar;

                return true;
            }
            catch (Exception ex)
            {
                // As in the parser, the exception is logged with the current method and the caller
                // sees only false.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }
    }
}
