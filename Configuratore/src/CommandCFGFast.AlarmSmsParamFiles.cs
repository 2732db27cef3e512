/*
 * Converts a device's configuration between its in-memory model and the byte buffers and files
 * used to exchange it. WriteALM_SMSnTHRS packs alarm action destinations into fixed-width,
 * zero-padded slots. getSizeReadALM_SMSnTHRS computes the size of that data and
 * ReadDataBlock_ALM_SMSnTHRS unpacks it. All three walk azioniAlm in the same order with the same
 * slot widths, so the layout only matches while the action list and each sDest length stay the
 * same between calls. FillParam turns preset values and per-variable alarm settings into packets
 * in cPaksHR and cPaksCO. The other methods write variable and label comments to Comment.txt and
 * Comment.xml under root\app, read the XML back into the device, and build the page and table
 * block tree from conftab and displayIst XML files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static Configuratore.CManager;
using System.IO;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;
using System.Xml;
using System.Reflection;



namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {
        #region "SMS + tresholds..."

        /// <summary>
        /// Scrive i numeri e gli indirizzi delle azioni di allarme in pvDati
        /// </summary>
        public static bool WriteALM_SMSnTHRS(ref byte[] pvDati, ref int retLen, CManager.Device gcCurrentUnit)
        {

            bool retValue = false;
            try
            {
                int i = 0;
                int h = 0;
                int WRDimension = 0;
                int numWR = 0;

                string sPhone;

                h = 0;
                sPhone = null;
                h = 0;

                // Starts from an empty buffer and grows it by one slot per destination, so after
                // each slot h equals pvDati.Length and is the offset of the next slot.
                pvDati = new byte[0];

                if (gcCurrentUnit.azioniAlm != null)
                {
                    foreach (CManager.Azioni_Allarme act in gcCurrentUnit.azioniAlm)
                    {
                        // Only the CHIAMATA_CENTRO, SMS_REPERIBILE, EMAIL_LADDER and EMAIL action
                        // types carry destinations; any other action adds nothing to the buffer.
                        if ((act.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                            || act.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE
                            || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL_LADDER
                            || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL)
                            )
                        {
                            WRDimension = 0;
                            // The first two types get 20-byte slots and the email types 64-byte
                            // slots; the same widths are repeated in getSizeReadALM_SMSnTHRS and
                            // ReadDataBlock_ALM_SMSnTHRS and must stay equal to them.
                            if (act.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                            || act.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE)
                            {
                                WRDimension = 20;
                            }
                            else if (act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL_LADDER
                                || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL)
                            {
                                WRDimension = 64;
                            }
                            // Each sDest entry gets its own slot, in array order; numWR counts
                            // from 1, so the entry used is sDest[numWR - 1].
                            for (numWR = 1; numWR <= act.sDest.Length; numWR++)
                            {
                                Array.Resize(ref pvDati, pvDati.Length + WRDimension);

                                // Only spaces are trimmed from both ends, matching the Trim(' ')
                                // done when the slot is read back.
                                sPhone = act.sDest[numWR - 1].Trim(' ');

                                // Copies one byte per character and pads the rest of the slot with
                                // zeros; text longer than the slot is cut. For example, "ABC" in a
                                // 20-byte slot gives character codes in bytes 0 to 2 and zeros in
                                // bytes 3 to 19. A character code above 255 makes Convert.ToByte
                                // throw, which ends in the catch with false.
                                for (i = 0; i < WRDimension; i++)
                                {
                                    if (sPhone.Length > i)
                                    {
                                        pvDati[h + i] = Convert.ToByte(Convert.ToInt32(sPhone[i]));
                                    }
                                    else
                                    {
                                        pvDati[h + i] = 0x00;
                                    }
                                }
                                h += WRDimension;
                            }
                        }
                    } //for

                }

                // The byte total is halved into two-byte units: one SMS_REPERIBILE action with two
                // destinations gives h = 40 and retLen = 20, and each EMAIL destination adds 64
                // bytes, or 32 units.
                if (h > 0)
                {
                    retLen = h / 2; //convert in MBMaster logic
                }
                else
                {
                    retLen = 0;
                }


                retValue = true;
            }
            catch
            {
                // Any failure shows a message box with the method name and returns false; pvDati
                // may then hold a partly filled buffer and retLen keeps its previous value.
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
                retValue = false;
            }
            return retValue;
        }



        /// <summary>
        /// Overload that returns the uncapped size, passing aqualog as false.
        /// </summary>
        public static int getSizeReadALM_SMSnTHRS(CManager.Device gcCurrentUnit)
        {
            return getSizeReadALM_SMSnTHRS(false, gcCurrentUnit);
        }


        /// <summary>
        /// Computes, without building the buffer, the same length WriteALM_SMSnTHRS returns in
        /// retLen: the slot width times the destination count for each relevant action, halved at
        /// the end. A null unit, action list, action or sDest array counts as zero.
        /// </summary>
        public static int getSizeReadALM_SMSnTHRS(bool aqualog, CManager.Device gcCurrentUnit)
        {
            try
            {
                int WRDimension = 0;
                int totDimension = 0;
                if (gcCurrentUnit == null || gcCurrentUnit.azioniAlm == null)
                {
                    return 0;
                }
                foreach (CManager.Azioni_Allarme act in gcCurrentUnit.azioniAlm)
                {
                    if (act != null)
                    {
                        if ((act.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                            || act.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE
                            || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL_LADDER
                            || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL)
                            )
                        {
                            WRDimension = 0;
                            if (act.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                            || act.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE)
                            {
                                WRDimension = 20;
                            }
                            else if (act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL_LADDER
                                || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL)
                            {
                                WRDimension = 64;
                            }
                            if (act.sDest != null)
                            {
                                totDimension += WRDimension * act.sDest.Length;
                            }
                        }
                    }
                }

                // With aqualog set, the result is capped at 512. For example, 1100 bytes of slots
                // give 550, which is reported as 512. Without aqualog the full half is returned.
                if ((!aqualog) || (totDimension / 2 < 512))
                {
                    return totDimension / 2;
                }
                else
                {
                    return 512;
                }
            }
            catch
            {
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }


        /// <summary>
        /// Riempie i phone allarm
        /// </summary>
        public static bool ReadDataBlock_ALM_SMSnTHRS(byte[] arraydati, ref CManager.Device gcCurrentUnit)
        {

            try
            {
                // addrInArray is the running byte offset of the next slot in arraydati. It always
                // advances by a full slot width per destination, whatever the length of the text
                // found.
                long addrInArray = 0;
                long WRDimension = 0;

                addrInArray = 0;
                // A missing unit or action list returns false without changing any destination.
                if (gcCurrentUnit == null || gcCurrentUnit.azioniAlm == null)
                {
                    return false;
                }



                foreach (CManager.Azioni_Allarme act in gcCurrentUnit.azioniAlm)
                {
                    if (act != null)
                    {
                        if ((act.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                            || act.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE
                            || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL_LADDER
                            || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL)
                            )
                        {
                            WRDimension = 0;
                            if (act.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                            || act.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE)
                            {
                                WRDimension = 20;
                            }
                            else if (act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL_LADDER
                                || act.tipo == CManager.Azioni_Allarme.Tipo.EMAIL)
                            {
                                WRDimension = 64;
                            }
                            // The number of destinations read comes from the current sDest
                            // lengths, not from the data, so the action list must match the one
                            // used to size the read; only existing entries are overwritten.
                            if (act.sDest != null)
                            {
                                for (int i = 0; i < act.sDest.Length; i++)
                                {
                                    act.sDest[i] = string.Empty;
                                    for (int j = 0; j < WRDimension; j++)
                                    {
                                        // A zero byte ends the text early; a byte is never below
                                        // zero, so the test only matches 0x00. Without a zero
                                        // byte, all slot bytes are taken. An arraydati shorter
                                        // than the total slot size raises an index exception,
                                        // which the catch turns into false.
                                        if (arraydati[addrInArray + j] <= 0x00)
                                        {
                                            break;
                                        }
                                        // Each byte maps to the character with that code, the
                                        // inverse of the conversion in WriteALM_SMSnTHRS.
                                        act.sDest[i] = act.sDest[i] + System.Convert.ToChar(arraydati[addrInArray + j]).ToString();
                                    }
                                    // Leading and trailing spaces are removed, so a space-padded
                                    // slot reads back as the text alone.
                                    act.sDest[i] = act.sDest[i].Trim(' ');
                                    addrInArray += WRDimension;
                                }
                            }
                        }
                    }

                }


                return true;
            }
            catch
            {
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        #endregion


        #region "param from/to file"



        /// <summary>
        /// Builds the preset and alarm packets from every variable in arrVar. On any exception it
        /// shows a message box and returns false, and the lists then hold only the packets added so
        /// far.
        /// </summary>
        public static bool FillParam(CManager.Device gcCurrentUnit, ref CPacchetti cPaksHR, ref CPacchetti cPaksCO)
        {


            byte[] oByte;
            byte[] oCoByte;
            byte[] oByteHRMB;
            byte[] oCoByteALM;
            byte[] oByteMACHINE_AQ1;
            byte[] oByteMACHINE_AQ2;
            int address = 0;

            int i = 0;

            byte b1 = 0;
            byte b2 = 0;
            byte b3 = 0;
            byte b4 = 0;


            int step = 0;
            try
            {
                // Uses the unit's mapper when there is one, else a new CMappatore built for this
                // unit; the new one is not stored on the unit here.
                CMappatore cMap = gcCurrentUnit.arrVar.cMap ?? new CMappatore(gcCurrentUnit);
                oByte = null;
                oCoByte = null;
                oByteHRMB = null;
                oCoByteALM = null;
                oByteMACHINE_AQ1 = null;
                oByteMACHINE_AQ2 = null;
                address = 0;

                i = 0;

                b1 = 0;
                b2 = 0;
                b3 = 0;
                b4 = 0;

                step = 0;

                // Both lists are emptied first, so each call rebuilds the whole packet set.
                cPaksHR.clear();
                cPaksCO.clear();

                // oByte covers registers 1024 to 1422, oByteMACHINE_AQ2 registers 5000 to 5498,
                // oByteMACHINE_AQ1 registers 65430 to 65448, and oCoByte coils 1325 to 1723. Each
                // register buffer leaves room for a four-byte value at its last register; for
                // example, register 1422 writes bytes 796 to 799 of 801.
                oCoByte = new byte[399];
                oByte = new byte[801];
                oByteMACHINE_AQ2 = new byte[1001];
                oByteMACHINE_AQ1 = new byte[41];

                // Variables are visited in arrVar order, so a later variable at the same address
                // overwrites the bytes of an earlier one.
                foreach (CManager.Variabile item in gcCurrentUnit.arrVar)
                {
                    // Only presettable variables go into the preset buffers: analogue values take
                    // four bytes, digital ones a single coil byte.
                    if (item.isPresettable(gcCurrentUnit))
                    {
                        if (!item.isDigital())
                        {
                            // Integer-format presets are cast to long, which drops the fraction
                            // toward zero (12.7 becomes 12), then reduced to their low 32 bits by
                            // the byte round trip. Other formats are written as a 32-bit float.
                            if (item.isFormatLONGnotFloat())
                            {
                                CommandCFG.LongTo4Bytes(BitConverter.ToInt32(BitConverter.GetBytes((long)item.fPreset), 0), out b1, out b2, out b3, out b4);
                            }
                            else
                            {
                                CommandCFG.SingleTo4Bytes((float)item.fPreset, out b1, out b2, out b3, out b4);
                            }

                            // A value at register N fills registers N and N+1 at byte offset (N -
                            // base) * 2, with bytes in the order b4, b3, b2, b1. For example,
                            // lMBAddr 1030 writes oByte[12] to oByte[15]. Addresses outside the
                            // three ranges are not stored anywhere.
                            if (item.lMBAddr < 1423 && item.lMBAddr >= 1024)
                            {
                                address = (item.lMBAddr - 1024) * 2;
                                oByte[address] = b4;
                                oByte[address + 1] = b3;
                                oByte[address + 2] = b2;
                                oByte[address + 3] = b1;
                            }
                            else if (item.lMBAddr < 65449 && item.lMBAddr >= 65430)
                            {
                                address = (item.lMBAddr - 65430) * 2;
                                oByteMACHINE_AQ1[address] = b4;
                                oByteMACHINE_AQ1[address + 1] = b3;
                                oByteMACHINE_AQ1[address + 2] = b2;
                                oByteMACHINE_AQ1[address + 3] = b1;

                            }
                            else if (item.lMBAddr < 5499 && item.lMBAddr >= 5000)
                            {
                                address = (item.lMBAddr - 5000) * 2;
                                oByteMACHINE_AQ2[address] = b4;
                                oByteMACHINE_AQ2[address + 1] = b3;
                                oByteMACHINE_AQ2[address + 2] = b2;
                                oByteMACHINE_AQ2[address + 3] = b1;

                            }

                        }
                        else
                        {
                            // Each digital preset sets one byte at index lMBAddr - 1325: 1 for any
                            // non-zero preset, 0 otherwise. An address outside 1325 to 1723 throws
                            // and ends the method with false.
                            oCoByte[item.lMBAddr - 1325] = Convert.ToByte((item.fPreset == 0 ? 0 : 1));
                        }
                    }
                    // For alarm variables the mapper is set to the variable's real address and
                    // area, and a negative result skips the alarm settings. On success, the
                    // mapper's indirizzo and lunghezza fields describe the block holding this
                    // variable's alarm parameters, and all offsets below are taken from them.
                    if (item.bAllarme && cMap.setIndirizzo(CMappatore.realMbAddress(item.varTypeLogic, item.lMBAddr, 0), CMappatore.LogicTypeTostringArea(item.varTypeLogic, item.psParam.ED.pnEdDatiStarbox)) >= 0)
                    {
                        // Fresh buffers are made for each alarm variable, sized from the mapped
                        // lengths with two bytes per HR register, so each alarm variable becomes
                        // its own pair of packets.
                        oCoByteALM = new byte[cMap.lunghezzaCO + 1];
                        oByteHRMB = new byte[cMap.lunghezzaHR * 2 + 1];


                        // plRitardoAlmA and plRitardoAlmR go to indirizzoRitardo[0] and [1] as
                        // four-byte integers, in the same b4 to b1 order as the presets.
                        address = (cMap.indirizzoRitardo[0] - cMap.indirizzoHRInizio) * 2;
                        CommandCFG.LongTo4Bytes(item.psParamAlm.plRitardoAlmA, out b1, out b2, out b3, out b4);
                        oByteHRMB[address] = b4;
                        oByteHRMB[address + 1] = b3;
                        oByteHRMB[address + 2] = b2;
                        oByteHRMB[address + 3] = b1;


                        address = (cMap.indirizzoRitardo[1] - cMap.indirizzoHRInizio) * 2;
                        CommandCFG.LongTo4Bytes(item.psParamAlm.plRitardoAlmR, out b1, out b2, out b3, out b4);
                        oByteHRMB[address] = b4;
                        oByteHRMB[address + 1] = b3;
                        oByteHRMB[address + 2] = b2;
                        oByteHRMB[address + 3] = b1;

                        // Coil offsets are plain differences from indirizzoCOInizio, one byte per
                        // coil, without the doubling used for registers.
                        address = (cMap.indirizzoDisattivaAllarme - cMap.indirizzoCOInizio);
                        oCoByteALM[address] = (item.psParamAlm.bDisabilita ? (byte)1 : (byte)0);

                        // A digital alarm carries only the bNC flag. An analogue alarm carries
                        // thresholds, threshold enables, the bGiornoNotte flag and hysteresis
                        // instead.
                        if (item.isDigital())
                        {
                            address = (cMap.indirizzoLogicaInvertita - cMap.indirizzoCOInizio);
                            oCoByteALM[address] = (item.psParamAlm.DIGIT.bNC ? (byte)1 : (byte)0);
                        }
                        else
                        {
                            // Steps 1 to 4 write the float thresholds pfSogliaAlm[0] to [3]. Step
                            // 5 writes the four enable coils from pbAbilAlm and the bGiornoNotte
                            // coil. Step 6 writes the float pfIsteresi. Each step runs once per
                            // variable.
                            for (i = 1; i <= 6; i++)
                            {
                                if (i <= 4) //<=4  FLOAT
                                {
                                    address = (int)(cMap.indirizzoSoglia[i - 1] - cMap.indirizzoHRInizio) * 2;
                                    CommandCFG.SingleTo4Bytes((float)item.psParamAlm.FLOAT.pfSogliaAlm[i - 1], out b1, out b2, out b3, out b4);
                                    oByteHRMB[address] = b4;
                                    oByteHRMB[address + 1] = b3;
                                    oByteHRMB[address + 2] = b2;
                                    oByteHRMB[address + 3] = b1;
                                }
                                else if (i == 5) //==5  DIGITAL
                                {
                                    for (int j = 0; j <= 3; j++)
                                    {
                                        address = (int)(cMap.indirizzoAbilitazioneSoglie[j] - cMap.indirizzoCOInizio);
                                        oCoByteALM[address] = (item.psParamAlm.FLOAT.pbAbilAlm[j] ? (byte)1 : (byte)0);
                                    }
                                    address = (int)(cMap.indirizzoAbliGiornoNotte - cMap.indirizzoCOInizio);
                                    oCoByteALM[address] = (item.psParamAlm.FLOAT.bGiornoNotte ? (byte)1 : (byte)0);
                                }
                                else //6 HYSTERESIS
                                {
                                    address = (int)(cMap.indirizzoIsteresi - cMap.indirizzoHRInizio) * 2;
                                    CommandCFG.SingleTo4Bytes((float)item.psParamAlm.FLOAT.pfIsteresi, out b1, out b2, out b3, out b4);
                                    oByteHRMB[address] = b4;
                                    oByteHRMB[address + 1] = b3;
                                    oByteHRMB[address + 2] = b2;
                                    oByteHRMB[address + 3] = b1;
                                }
                            }
                        }

                        // Adds this variable's register and coil packets with the mapped start
                        // addresses and lengths. A variable that is both alarmed and presettable
                        // also has its preset in the fixed buffers.
                        cPaksHR.addPack(cMap.indirizzoHRInizio, cMap.lunghezzaHR, oByteHRMB);
                        cPaksCO.addPack(cMap.indirizzoCOInizio, cMap.lunghezzaCO, oCoByteALM);


                    }
                }
                // The four fixed preset packets are added after all alarm packets, and only for
                // units where isAqlLike is false; for other units the preset buffers are filled
                // but not added to any list. The lengths match the buffer ranges: 499 registers
                // from 5000, 399 from 1024, 19 from 65430 and 398 coils from 1325.
                if (!CManager.Device.isAqlLike(gcCurrentUnit.hwv))
                {
                    cPaksHR.addPack(5000, 499, oByteMACHINE_AQ2);
                    cPaksHR.addPack(1024, 399, oByte);
                    cPaksHR.addPack(65430, 19, oByteMACHINE_AQ1);
                    cPaksCO.addPack(1325, 398, oCoByte);
                }

                return true;

            }
            catch
            {
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }





        /// <summary>
        /// copia variabili in un file
        /// </summary>
        public static bool WriteCommentFile(CManager.Device gcCurrentUnit, string pXMLPath)
        {
            // Both writers always run, because each result is taken before the two are combined,
            // so a failed TXT file does not stop the XML file; the result is true only when both
            // succeed.
            bool b = WriteCommentFileTXT(gcCurrentUnit, pXMLPath);
            bool bXml = WriteCommentFileXML(gcCurrentUnit, pXMLPath);
            return b && bXml;
        }




        public static bool WriteCommentFileTXT(CManager.Device gcCurrentUnit, string pXMLPath)
        {
            string str;

            FileStream fs;
            try
            {


                // FileSystem.Dir returns the file name when Comment.txt exists and an empty string
                // otherwise, so an existing file is deleted before it is created again.
                if (FileSystem.Dir(pXMLPath + "root\\app\\Comment.txt", FileAttribute.Normal).Length > 0)
                {
                    File.Delete(pXMLPath + "root\\app\\Comment.txt");
                }
                // FileShare.None keeps other readers and writers out until the stream is closed.
                fs = File.Open(pXMLPath + "root\\app\\Comment.txt", FileMode.Create, FileAccess.Write, FileShare.None);
                if (fs != null)
                {
                    foreach (CManager.Variabile item in gcCurrentUnit.arrVar)
                    {
                        // Each variable becomes one line with its description, then both state
                        // texts joined as state0/state1 when both are non-empty, else an empty
                        // field. For example "Pump;Off/On;" or "Level;;".
                        if (!string.Equals(item.sDescStato0, string.Empty) && !string.Equals(item.sDescStato1, string.Empty))
                        {
                            str = item.sDescrizione + ";" + item.sDescStato0 + "/" + item.sDescStato1 + ";";
                        }
                        else
                        {
                            str = item.sDescrizione + ";;";
                        }
                        // ASCII encoding gives one byte per character, so str.Length is the byte
                        // count, and characters outside ASCII are written as '?'. Each line ends
                        // with CR LF.
                        fs.Write(Encoding.ASCII.GetBytes(str), 0, str.Length);
                        fs.WriteByte(13);
                        fs.WriteByte(10);
                    }
                    fs.Close();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                return false;
            }
        }


        /// <summary>
        /// Writes Comment.xml with a comment root that holds a vars element, with one entry per
        /// variable written by CVariabile.writeVar, and a labels element. ReadCommentFileXML reads
        /// the same structure back.
        /// </summary>
        public static bool WriteCommentFileXML(CManager.Device gcCurrentUnit, string pXMLPath)
        {
            XmlWriter writer = null;
            try
            {

                if (FileSystem.Dir(pXMLPath + "root\\app\\Comment.xml", FileAttribute.Normal).Length > 0)
                {
                    File.Delete(pXMLPath + "root\\app\\Comment.xml");
                }


                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = ("\t");
                settings.NewLineChars = ("\n");
                settings.OmitXmlDeclaration = true;

                writer = XmlWriter.Create(pXMLPath + "root\\app\\Comment.xml", settings);
                writer.WriteStartElement("comment");


                writer.WriteStartElement("vars");
                foreach (CManager.Variabile item in gcCurrentUnit.arrVar)
                {
                    CVariabile.writeVar(writer, item, true, gcCurrentUnit.arrVar, true);
                }
                writer.WriteEndElement();


                writer.WriteStartElement("labels");
                foreach (CBlocks.cBlock page in gcCurrentUnit.blocks)
                {
                    // Labels come from every block of tipo 20 except one named "button". Each of
                    // its sub-blocks becomes an element named after it, with spaces replaced by
                    // underscores, holding desc1 and desc2.
                    if (page.tipo == 20 && !string.Equals("button", page.nome))
                    {
                        foreach (Configuratore.CBlocks.cBlock item in page.subBlocks)
                        {
                            writer.WriteStartElement(item.nome.Replace(' ', '_'));
                            writer.WriteElementString("desc1", XMLUtil.stringToxml(item.descrizioneL1));
                            writer.WriteElementString("desc2", XMLUtil.stringToxml(item.descrizioneL2));
                            writer.WriteEndElement();
                        }
                    }
                }
                writer.WriteEndElement();


                writer.WriteEndElement();
                writer.WriteEndDocument();

                //Close output device
                writer.Flush();
                writer.Close();


                return true;

            }
            catch (Exception ex)
            {
                // A writer left open by a failure is closed here, so the file is released before
                // false is returned.
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                if (writer != null)
                {
                    writer.Close();
                }
                return false;
            }




        }




        /// <summary>
        /// legge il file XML dei commenti e aggiorna variabili ed etichette
        /// </summary>
        public static bool ReadCommentFileXML(ref CManager.Device gcCurrentUnit, string pXMLPath)
        {

            // Returns false when Comment.xml is missing. Otherwise it updates variables and adds
            // labels, and returns false if anything throws, for example on a missing vars or
            // labels node or a num outside arrVar.
            try
            {



                if (!File.Exists(pXMLPath + "root\\app\\Comment.xml"))
                {
                    return false;
                }


                XmlDocument doc = new XmlDocument();
                doc.Load(pXMLPath + "root\\app\\Comment.xml");

                XmlNode varsNode = doc.SelectSingleNode("/comment/vars");
                foreach (XmlNode item in varsNode.ChildNodes)
                {
                    if (item.Name.Trim() == "var")
                    {
                        XmlNode numNode = item.SelectSingleNode("num");
                        if (numNode != null)
                        {
                            // The text of num is converted to a number and used directly as the
                            // index into arrVar, so the file order does not need to match the
                            // list. Children other than var, and var entries without num, are
                            // skipped.
                            CManager.Variabile vrs = gcCurrentUnit.arrVar[(int)SimulateVal.Val(XMLUtil.innerText(numNode))];
                            if (vrs != null)
                            {
                                CVariabile.readVar(item, vrs);
                            }
                        }
                    }
                }
                XmlNode labelsNode = doc.SelectSingleNode("/comment/labels");
                // Each call appends a new page named labels with tipo 20, the type
                // WriteCommentFileXML takes labels from, so a repeated call adds another such
                // page.
                CBlocks.cBlock labelPage = new CBlocks.cBlock("labels", 99);
                labelPage.tipo = 20;
                gcCurrentUnit.blocks.Add(labelPage);

                foreach (XmlNode item in labelsNode.ChildNodes)
                {
                    // Each child element becomes a label sub-block named with the element name as
                    // written, so underscores stay underscores. Sub-blocks are numbered from 0 in
                    // file order.
                    CBlocks.cBlock labelItem = new CBlocks.cBlock("", 0);
                    labelItem.ordine = labelPage.subBlocks.Count();
                    labelPage.subBlocks.Add(labelItem);
                    labelItem.nome = item.Name;

                    labelItem.tipo = 20;

                    // desc1 and desc2 fill the two description texts of the label.
                    labelItem.descrizioneL1 = XMLUtil.innerText(item.SelectSingleNode("desc1"));
                    labelItem.descrizioneL2 = XMLUtil.innerText(item.SelectSingleNode("desc2"));



                }



                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                return false;
            }
        }



        /// <summary>
        /// COPIA PAGINE E TABELLE DAL ROOTFS
        /// </summary>
        public static bool readPages(ref CManager.Device gcCurrentUnit, string pXMLPath)
        {
            // Builds page blocks from every conftab*.xml in var\www\htdocs and then every
            // displayIst*.xml in root\app under pXMLPath. There is no try/catch, so a missing
            // folder, malformed XML or a file without a tabelle root throws to the caller;
            // otherwise the result is always true.
            XmlDocument pageDoc = new XmlDocument();
            XmlNode pageRoot;
            // list of all pages on file
            string[] allPages = Directory.GetFiles(pXMLPath + "var\\www\\htdocs\\", "conftab*.xml");

            // Concatenates two sequences.
            allPages = allPages.Concat(Directory.GetFiles(pXMLPath + "root\\app\\", "displayIst*.xml")).ToArray();
            // currentId gives each file a running order number, and is incremented even for files
            // whose block is later dropped as a duplicate.
            int currentId = 0;

            // keeps translation xml_index -> block_index
            Dictionary<int, int> blockMap = new Dictionary<int, int>();
            // conftab files come first, so when a displayIst file repeats a tipoPag already seen,
            // the block built from the conftab file is found in blockMap and changed to tipo 1.
            foreach (string aPage in allPages)
            {
                if (File.Exists(aPage))
                {
                    // The same XmlDocument is reused for every file, and Load replaces its
                    // previous content each time.
                    pageDoc.Load(aPage);
                    pageRoot = pageDoc.SelectSingleNode("/tabelle");
                    CBlocks.cBlock blk = new CBlocks.cBlock("", 0);
                    // The starting type depends on the file: 3 for displayIst, 2 for conftab. A
                    // tipoPag value may replace it below.
                    if (aPage.IndexOf("displayIst") >= 0)
                    {
                        blk.tipo = 3;
                    }
                    else
                    {
                        blk.tipo = 2;
                    }
                    blk.ordine = currentId++;

                    foreach (XmlNode node in pageRoot.ChildNodes)
                    {
                        if (node.Name.Trim() == "idPag")
                        {
                            blk.nome = XMLUtil.innerText(node);
                        }
                        if (node.Name.Trim() == "nomePag")
                        {
                            // nomePag also becomes the name when idPag has not set one yet. Nodes
                            // are read in file order, so an idPag placed after nomePag overwrites
                            // this fallback.
                            blk.descrizioneL1 = XMLUtil.innerText(node);
                            if (string.IsNullOrEmpty(blk.nome))
                            {
                                blk.nome = XMLUtil.innerText(node);
                            }
                        }
                        if (node.Name.Trim() == "nomePag2")
                        {
                            blk.descrizioneL2 = XMLUtil.innerText(node);
                        }
                        // tipoPag decides whether and how the page is added to
                        // gcCurrentUnit.blocks. A page without a tipoPag element is never added,
                        // though its tables are still parsed into a block that is dropped.
                        if (node.Name.Trim() == "tipoPag")
                        {
                            // this will check if the block already exist
                            if (blockMap.ContainsKey((int)SimulateVal.Val(XMLUtil.innerText(node))))
                            {
                                int blockId;
                                // A page type already in blockMap counts as the same page: a
                                // displayIst file marks the existing block as tipo 1. The break
                                // then stops reading this file, so the new block and any later
                                // nodes are dropped.
                                if (blockMap.TryGetValue((int)SimulateVal.Val(XMLUtil.innerText(node)), out blockId))
                                {
                                    if (aPage.IndexOf("displayIst") >= 0)
                                    {
                                        gcCurrentUnit.blocks[blockId].tipo = 1;
                                    }
                                    break;
                                }
                            }
                            else if (string.Equals(XMLUtil.innerText(node), "32") ||
                                string.Equals(XMLUtil.innerText(node), "33") ||
                                string.Equals(XMLUtil.innerText(node), "3") ||
                                string.Equals(XMLUtil.innerText(node), "0") ||
                                string.Equals(XMLUtil.innerText(node), "1")
                            )
                            {

                                // Types 32, 33 and 3 become tipo 1 and types 0 and 1 become tipo
                                // 2, whichever file they come from.
                                if (string.Equals(XMLUtil.innerText(node), "32") ||
                                    string.Equals(XMLUtil.innerText(node), "33") ||
                                    string.Equals(XMLUtil.innerText(node), "3")
                                )
                                {
                                    //pagina avanzata                                                                        
                                    blk.tipo = 1;
                                }
                                else
                                {
                                    //pagina standard      
                                    blk.tipo = 2;
                                }

                                gcCurrentUnit.blocks.Add(blk);
                                // blockMap maps the numeric tipoPag to the block's index in
                                // blocks, so only one block is kept per page type.
                                blockMap.Add((int)SimulateVal.Val(XMLUtil.innerText(node)), gcCurrentUnit.blocks.IndexOf(blk));

                            }
                            else
                            {
                                // Any other type keeps the type set from the file, 2 or 3.
                                gcCurrentUnit.blocks.Add(blk);
                                blockMap.Add((int)SimulateVal.Val(XMLUtil.innerText(node)), gcCurrentUnit.blocks.IndexOf(blk));
                            }
                        }
                        {

                            // Padding with seven spaces lets Substring(0, 7) work on names shorter
                            // than seven characters, so any element whose name starts with tabella
                            // is read as a table.
                            if ((node.Name.Trim() + "       ").Substring(0, 7) == "tabella")
                            {

                                CBlocks.cBlock blk2 = new CBlocks.cBlock("", 0);




                                // Tables start as tipo 10 and become 11 or 12 when tipoTab is 2 or
                                // 3. They are numbered from 1 by their position in the page.
                                blk2.tipo = 10;
                                blk.subBlocks.Add(blk2);
                                blk2.ordine = blk.subBlocks.Count;


                                foreach (XmlNode tabNode in node.ChildNodes)
                                {
                                    if (tabNode.Name.Trim() == "idTab")
                                    {
                                        blk2.nome = XMLUtil.innerText(tabNode);
                                    }
                                    else if (tabNode.Name.Trim() == "nomeTab")
                                    {
                                        blk2.descrizioneL1 = XMLUtil.innerText(tabNode);
                                        if (string.IsNullOrEmpty(blk2.nome))
                                        {
                                            blk2.nome = XMLUtil.innerText(tabNode);
                                        }
                                    }
                                    else if (tabNode.Name.Trim() == "nomeTab2")
                                    {
                                        blk2.descrizioneL2 = XMLUtil.innerText(tabNode);
                                    }
                                    else if (tabNode.Name.Trim() == "tipoTab")
                                    {
                                        int tabType = (int)SimulateVal.Val(XMLUtil.innerText(tabNode));
                                        if (tabType == 2)
                                        {
                                            blk2.tipo = 11;
                                        }
                                        else if (tabType == 3)
                                        {
                                            blk2.tipo = 12;
                                        }

                                    }
                                    else if (tabNode.Name.Trim() == "numCol")
                                    {
                                        // numeroColonne holds the rows of a tipo 11 table and the columns of any other
                                        if (blk2.tipo != 11)
                                            blk2.numeroColonne = (int)SimulateVal.Val(XMLUtil.innerText(tabNode));
                                    } else if (tabNode.Name.Trim() == "numRows")
                                    {
                                        // numCol and numRows both test blk2.tipo, so they are only
                                        // read as intended when tipoTab comes before them in the
                                        // file.
                                        if (blk2.tipo == 11)
                                            blk2.numeroColonne = (int)SimulateVal.Val(XMLUtil.innerText(tabNode));
                                    }
                                    else if (tabNode.Name.Trim() == "descCol")
                                    {
                                        foreach (XmlNode nStartNode in tabNode.ChildNodes)
                                        {
                                            if (nStartNode.Name.Trim() == "nStart")
                                            {
                                                // Only the last nStart inside descCol is kept as
                                                // startSpecial.
                                                blk2.startSpecial = (int)SimulateVal.Val(XMLUtil.innerText(nStartNode));
                                            }
                                        }
                                    }
                                    else if (tabNode.Name.Trim() == "dato")
                                    {
                                        foreach (XmlNode varZ in tabNode.ChildNodes)
                                        {
                                            if (varZ.Name.Trim() == "var")
                                            {
                                                // Each var under dato becomes a varBlock named by
                                                // its text, with its position in subVars as the
                                                // second argument.
                                                blk2.subVars.Add(new CBlocks.varBlock(XMLUtil.innerText(varZ), blk2.subVars.Count));
                                            }
                                        }
                                    }
                                    else if (tabNode.Name.Trim() == "col")
                                    {
                                        // Each col becomes a VARTABLE varBlock: var gives the
                                        // variable name, intest gives tagvis and nStart gives
                                        // startingPadder. dato and col entries share the same
                                        // subVars list in file order.
                                        CBlocks.varBlock var = new CBlocks.varBlock();
                                        var.funzione = CBlocks.varBlock.FunzioneVar.VARTABLE;
                                        foreach (XmlNode varZ in tabNode.ChildNodes)
                                        {
                                            if (varZ.Name.Trim() == "var")
                                            {
                                                var.psvarName = XMLUtil.innerText(varZ);
                                            }
                                            else if (varZ.Name.Trim() == "intest")
                                            {
                                                var.tagvis = XMLUtil.innerText(varZ);
                                            }
                                            else if (varZ.Name.Trim() == "nStart")
                                            {
                                                var.startingPadder = XMLUtil.innerText(varZ);
                                            }
                                        }
                                        var.ordine = blk2.subVars.Count;
                                        blk2.subVars.Add(var);
                                    }
                                }
                            }





                        }
                    }
                }
            }
            // Reached only when every file was read without an exception.
            return true;
        }
        #endregion
    }
}
