/*
 * Downloads the device's stored archives and alarm log over Modbus into CSV text, a CSV file and a
 * list of historical records, and handles several buttons and panels of the device form.
 * readArchives drives the download. It sizes archive pages on Aqualog-like hardware, selects each
 * enabled archive by writing a selector to holding register 65405, and hands the reading to
 * readNotHFarchive or readHFarchive; it then reads the optional pressure-regulator archives and
 * the alarm ring before writing 0 back to the selector. readSamples decodes one block of samples
 * and appends records to the shared ListDatiStorVar, ticking the progress bar through
 * barraLetturaStorici. The Ethernet handler connects, authenticates and asks for the time range
 * via startTrends. It runs readArchives and, on success, inserts the collected records and opens
 * the CSV folder; the other handlers queue commands on lm_Cmd or show and fill the regulator
 * panel.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Configuratore.Properties;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;
using wcl;
using ICSharpCode.SharpZipLib.Checksums;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {
        /// <summary>
        /// Returns false when any Modbus step fails with a result other than SUCCESS or EXCEPTION,
        /// or when an exception is caught; otherwise returns true. sSepCol and sSepDec are the CSV
        /// column and decimal separators, passed on to every archive reader.
        /// </summary>
        private bool readArchives(string sSepCol, string sSepDec)
        {
            // Starts as SUCCESS so the checks after each step only fail once a real call has
            // reported a problem.
            CommLayer.CommQuality com = CommLayer.CommQuality.SUCCESS;
            // One 256-byte buffer is shared by every selector write (only bytes 0 and 1 are
            // filled) and by the alarm reads, whose largest block is 120 registers, or 240 bytes.
            byte[] arData = new byte[256];
            StringBuilder csvBuff = new StringBuilder();
            try
            {
                // On Aqualog-like hardware the archives get a page size in proportion to how many
                // samples each one stores per hour. For example, two enabled archives whose
                // SecFreqStorefromCode values are 60 and 300 give secoverall = 60 + 12 = 72 and
                // pagesize = 1024 / 72 = 14, so plPagesize becomes 840 and 168.
                if (CManager.Device.isAqlLike(gcCurrentUnit.hwv))
                {
                    int secoverall = 0;
                    for (int i = 0; i < gcCompleteArrVar.Count; i++)
                    {
                        if (gcCompleteArrVar[i].bStorici())
                            for (int o = 0; o < gcCompleteArrVar[i].psHist.Length; o++)
                            {
                                if (gcCompleteArrVar[i].psHist[o].enabled)
                                {
                                    if (gcCompleteArrVar[i].psHist[o].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
                                    {
                                        // Daily archives (N86400) are left out of the sum, and
                                        // DP/DPCORR archives are counted twice, matching the
                                        // double sample width readSamples uses for them.
                                        secoverall += 3600 / CVariabile.PSHist.SecFreqStorefromCode(gcCompleteArrVar[i].psHist[o].plTimeIntervalStore);
                                        if (gcCompleteArrVar[i].psHist[o].type == CVariabile.EHistType.DP || gcCompleteArrVar[i].psHist[o].type == CVariabile.EHistType.DPCORR)
                                            secoverall += 3600 / CVariabile.PSHist.SecFreqStorefromCode(gcCompleteArrVar[i].psHist[o].plTimeIntervalStore);
                                    }
                                    // Each enabled archive is reset to 0 first. Daily archives,
                                    // and every archive when secoverall is 0 or above 1024, keep
                                    // 0, which readSamples treats as no page limit.
                                    gcCompleteArrVar[i].psHist[o].plPagesize = 0;
                                }
                            }
                    }
                    // Guards the division below when only daily archives are enabled.
                    if (secoverall != 0)
                    {
                        int pagesize = 1024 / secoverall;
                        // pagesize is 0 when more than 1024 samples per hour are stored in total;
                        // the sizes then stay 0 and page clamping is off.
                        if (pagesize > 0)
                        {
                            for (int i = 0; i < gcCompleteArrVar.Count; i++)
                            {
                                if (gcCompleteArrVar.ElementAt(i).bStorici())
                                    for (int o = 0; o < gcCompleteArrVar[i].psHist.Length; o++)
                                    {
                                        // Uses the same filter as the counting pass, so only
                                        // archives that contributed to secoverall get a size.
                                        if (gcCompleteArrVar[i].psHist[o].enabled && gcCompleteArrVar[i].psHist[o].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
                                            gcCompleteArrVar[i].psHist[o].plPagesize = pagesize * (3600 / CVariabile.PSHist.SecFreqStorefromCode(gcCompleteArrVar[i].psHist[o].plTimeIntervalStore));
                                    }
                            }
                        }
                    }
                }

                // Reads every enabled archive of every variable that has archives, in variable
                // order and then in archive order.
                foreach (CManager.Variabile var in gcCompleteArrVar)
                {
                    if (var.bStorici())
                    {
                        // Sets the mapper address from the variable's logical type and Modbus
                        // address before any of its archives are read.
                        CMappatore.setIndirizzo(CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr, 0), CMappatore.LogicTypeTostringArea(var.varTypeLogic, var.psParam.ED.pnEdDatiStarbox));
                        // pagina counts only enabled archives and indexes numeroStorico, so the
                        // selector depends on an archive's position among the enabled ones.
                        int pagina = 0;
                        foreach (CVariabile.PSHist psHist in var.psHist)
                        {
                            if (psHist.enabled)
                            {
                                int pag;
                                // Non-HF archives take their selector from numeroStorico; the HF
                                // archive's selector is 65528 plus the variable's Modbus address.
                                if (psHist.type != CVariabile.EHistType.HF)
                                    pag = CMappatore.numeroStorico[pagina];
                                else
                                    pag = 65528 + var.lMBAddr;
                                // The selector goes out low byte first, e.g. pag 300 gives
                                // arData[0] = 44 and arData[1] = 1.
                                arData[0] = (byte)(pag % 256);
                                arData[1] = (byte)(pag / 256);
                                // Writing the selector to register 65405 on unit 255 must come
                                // before the read, so the reader sees the chosen archive.
                                com = cModbus.modbusWriteSingleHR(255, 65405, arData);
                                // If the selector write fails the archive is not read, but the
                                // write result still goes through the check below.
                                if (com == CommLayer.CommQuality.SUCCESS)
                                {
                                    if (psHist.type != CVariabile.EHistType.HF)
                                        com = readNotHFarchive(var.sTag, var.varTypeLogic, var.psParam.ANL, psHist, sSepCol, sSepDec);
                                    else
                                        com = readHFarchive(var.sTag, var.varTypeLogic, var.psParam.ANL, psHist, sSepCol, sSepDec);
                                }

                                // Advanced even when the read failed, so the next enabled archive
                                // still gets its own numeroStorico entry.
                                pagina++;
                                // EXCEPTION lets the download go on to the next archive; any other
                                // failure aborts the whole download.
                                if ((com != CommLayer.CommQuality.SUCCESS) && (com != CommLayer.CommQuality.EXCEPTION))
                                    return false;
                            }
                        }
                    }
                }
                // The pressure-regulator archives are read only while the regulator button is
                // enabled and an AI variable sits on the terminal PCdbyMorsPv.
                if (this.btRegolatorepressione.Enabled)
                {
                    CManager.Variabile var = gcCompleteArrVar.FirstOrDefault(p => p.getMorsetto() == gcCurrentUnit.PCdbyMorsPv && p.varTypeLogic == CVariabile.ECanTypeLog.AI);
                    if (var != null)
                    {
                        // HF type works as a marker: if no enabled non-HF archive is found, the
                        // type stays HF and the regulator archives are skipped.
                        CVariabile.PSHist psHist = new CVariabile.PSHist();
                        psHist.type = CVariabile.EHistType.HF;
                        foreach (CVariabile.PSHist ps in var.psHist)
                        {
                            if (ps.enabled && ps.type != CVariabile.EHistType.HF)
                            {
                                // Settings of the first enabled non-HF archive, taken through
                                // clone(), serve as the template for the regulator archives.
                                psHist = ps.clone();
                                break;
                            }
                        }
                        if (psHist.type != CVariabile.EHistType.HF)
                        {
                            // Three regulator archives are selected with the same high byte 116
                            // and low bytes (0xFFFF - 100), (0xFFFF - 99) and (0xFFFF - 98),
                            // truncated to a byte by unchecked.
                            arData[0] = unchecked((byte)(0xFFFF - 100));
                            arData[1] = 116;


                            // Each regulator archive is tried on its own; com is overwritten by
                            // the next selector write, so these results do not end the download.
                            com = cModbus.modbusWriteSingleHR(255, 65405, arData);
                            if (com == CommLayer.CommQuality.SUCCESS)
                                com = readNotHFarchive("Set Point_PID", CVariabile.ECanTypeLog.FV, var.psParam.ANL, psHist, sSepCol, sSepDec);
                            arData[0] = unchecked((byte)(0xFFFF - 99));
                            arData[1] = 116;
                            com = cModbus.modbusWriteSingleHR(255, 65405, arData);
                            if (com == CommLayer.CommQuality.SUCCESS)
                            {
                                // The regulator output and PCR pressure archives are decoded as
                                // FLOAT, whatever the template's own value type is.
                                psHist.varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                com = readNotHFarchive("Regulator Output_PID", CVariabile.ECanTypeLog.FV, var.psParam.ANL, psHist, sSepCol, sSepDec);
                            }
                            // The third archive is read only when the unit reports the closed-loop
                            // regulator flag.
                            if (gcCurrentUnit.has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.PCR_Regolatore_closedloop))
                            {
                                arData[0] = unchecked((byte)(0xFFFF - 98));
                                arData[1] = 116;
                                com = cModbus.modbusWriteSingleHR(255, 65405, arData);
                                if (com == CommLayer.CommQuality.SUCCESS)
                                {
                                    psHist.varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    com = readNotHFarchive("Pressione PCR", CVariabile.ECanTypeLog.FV, var.psParam.ANL, psHist, sSepCol, sSepDec);
                                }
                            }
                        }
                    }
                }


                // Each alarm record takes 10 registers (the decoding steps 20 bytes per record),
                // and up to 12 records are read per request, so a block is 120 registers.
                int widthByte = 10;
                int readReg = 12;
                int maxAllarms;
                // maxAllarms is the size of the alarm ring: 64 records on the listed hardware and
                // 6553 elsewhere.
                switch (gcCurrentUnit.hwv)
                {
                    case CManager.Device.HWV.AQL:
                    case CManager.Device.HWV.AQLT:
                    case CManager.Device.HWV.GLOGPlus:
                    case CManager.Device.HWV.TANKLOG:
                    case CManager.Device.HWV.PQ:
                    case CManager.Device.HWV.TL_GATEWAY:
                        maxAllarms = 64; break;
                    default:
                        maxAllarms = 6553; break;
                }


                // Selector 0x00FF (low byte 0xFF, high byte 0) switches register 65405 to the
                // alarm log.
                arData[0] = 0xFF;
                arData[1] = 0;
                com = cModbus.modbusWriteSingleHR(255, 65405, arData);
                // EXCEPTION skips the alarm log without failing, and the selector reset below
                // still runs; other failures return false.
                if ((com != CommLayer.CommQuality.SUCCESS) && (com != CommLayer.CommQuality.EXCEPTION))
                    return false;
                else if (com == CommLayer.CommQuality.SUCCESS)
                {
                    // Reads a 6-register header; its first 32-bit value is taken as the ring
                    // position that the backwards walk starts from.
                    com = cModbus.modbusReadHR(255, 0, 6, arData);
                    if (com == CommLayer.CommQuality.SUCCESS)
                    {
                        int SampsNotRead = BitConverter.ToInt32(arData, 0);
                        int Numal = maxAllarms;
                        // Creates the CSV folder if needed and picks a free name by adding "_0"
                        // until none exists, e.g. Tag_Alarms.csv, then Tag_Alarms_0.csv, then
                        // Tag_Alarms_0_0.csv.
                        string nomefile = folderCsv;
                        if (!Directory.Exists(nomefile))
                            Directory.CreateDirectory(nomefile);
                        nomefile += gcCurrentUnit.tag + "_Alarms";
                        while (File.Exists(nomefile + ".csv"))
                            nomefile += "_0";
                        StreamWriter sw = new StreamWriter(nomefile + ".csv");
                        StringBuilder sb = new StringBuilder();
                        try
                        {
                        // Walks the ring backwards, newest records first, stopping after
                        // maxAllarms records, at an empty slot or at an unknown variable.
                        while (Numal > 0)
                        {
                            int writePunt, blockcount;
                            // With the position at 30 and a ring of 64, the reads cover records
                            // 18–29, then 6–17, then 0–5 (SampsNotRead is then reset to 64), then
                            // 52–63, wrapping around the ring.
                            if (SampsNotRead >= readReg)
                            {
                                writePunt = SampsNotRead - readReg;
                                blockcount = readReg;
                                SampsNotRead = writePunt;
                            }
                            else if (SampsNotRead > 0)
                            {
                                writePunt = 0;
                                blockcount = SampsNotRead;
                                SampsNotRead = maxAllarms;
                            }
                            else
                            {
                                // A position of 0 starts from the end of the ring; a ring smaller
                                // than 12 is read in one block.
                                if (maxAllarms < readReg) { writePunt = 0; blockcount = maxAllarms; }
                                else { writePunt = maxAllarms - readReg; blockcount = readReg; }
                                SampsNotRead = writePunt;
                            }
                            // The record index is turned into a register address past the
                            // 6-register header.
                            com = cModbus.modbusReadHR(255, 0x06 + widthByte * writePunt, widthByte * blockcount, arData);
                            // A failed block read ends the walk; com stays failed, so the file is
                            // deleted and false is returned.
                            if (com != CommLayer.CommQuality.SUCCESS)
                                break;
                            // Records in a block are decoded from the last to the first, so the
                            // CSV lists alarms newest first.
                            int i = blockcount;
                            while (i-- > 0)
                            {
                                // The 32-bit value at byte 6 of a record is used as Unix seconds;
                                // 0 or less marks an empty slot and ends the whole log.
                                long t = (BitConverter.ToInt32(arData, 0x06 + 2 * 10 * i));
                                if (t > 0)
                                {
                                    DateTime d = new DateTime(1970, 1, 1);
                                    d = d.AddSeconds(t);
                                    // Adds one hour when the time falls in daylight saving time
                                    // according to the local time zone of the PC.
                                    if (d.IsDaylightSavingTime()) d = d.AddSeconds(3600);
                                    // Record layout as decoded here: an Int64 logical address at
                                    // byte 0 (its low 16 bits give the Modbus address), a state
                                    // byte at byte 4, and a float value at byte 0x0A.
                                    long addrLog = BitConverter.ToInt64(arData, 2 * 10 * i);
                                    byte state = (arData[0x04 + 2 * 10 * i]);
                                    string vaoo = BitConverter.ToSingle(arData, 0x0A + 2 * 10 * i).ToString("0.000", CultureInfo.InvariantCulture);
                                    string v9 = BitConverter.ToInt32(arData, 0x0E + 2 * 10 * i).ToString();
                                    string v10 = BitConverter.ToInt16(arData, 0x12 + 2 * 10 * i).ToString();
                                    // Looks up the alarm's variable by area and address; if it is
                                    // not found, the walk stops.
                                    CManager.Variabile v = gcCurrentUnit.arrVar.retExistVar(CMappatore.LogicTypetoArea(CVariabile.GetLogTypeFromLogicAddr(addrLog)
                                        , CVariabile.EDSBVar.BV), (int)(addrLog % 0x10000));
                                    if (v != null)
                                    {
                                        sb.Append(v.sDescrizione + sSepCol);
                                        sb.Append(d.ToString("dd-MM-yyyy HH:mm:ss") + sSepCol);
                                        if (v.varTypeLogic == CVariabile.ECanTypeLog.DI || v.varTypeLogic == CVariabile.ECanTypeLog.BV)
                                        {
                                            // For digital variables, states 1 and 2 are written as
                                            // ALM and every other state as RET.
                                            if (state == 1 || state == 2)
                                                sb.Append("ALM" + sSepCol);
                                            else
                                                sb.Append("RET" + sSepCol);
                                        }
                                        else
                                        {
                                            // For analog variables, states 5–9 are alarms and the
                                            // remainder chooses the level. For example, 7 gives
                                            // ALM-H, 2 gives RET-H, 4 gives plain RET, 9 writes no
                                            // state column, and 12 falls to the RET branch as
                                            // RET-H.
                                            if (state / 5 == 1)
                                                switch (state % 5)
                                                {
                                                    case 0:
                                                        sb.Append("ALM-LL" + sSepCol);
                                                        break;
                                                    case 1:
                                                        sb.Append("ALM-L" + sSepCol);
                                                        break;
                                                    case 2:
                                                        sb.Append("ALM-H" + sSepCol);
                                                        break;
                                                    case 3:
                                                        sb.Append("ALM-HH" + sSepCol);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            else
                                                switch (state % 5)
                                                {
                                                    case 0:
                                                        sb.Append("RET-LL" + sSepCol);
                                                        break;
                                                    case 1:
                                                        sb.Append("RET-L" + sSepCol);
                                                        break;
                                                    case 2:
                                                        sb.Append("RET-H" + sSepCol);
                                                        break;
                                                    case 3:
                                                        sb.Append("RET-HH" + sSepCol);
                                                        break;
                                                    default:
                                                        sb.Append("RET" + sSepCol);
                                                        break;
                                                }
                                            // The float is formatted with three decimals using the
                                            // invariant culture, so it keeps a '.' decimal point
                                            // whatever sSepDec is.
                                            if (vaoo.Length > 0)
                                                sb.Append(vaoo + sSepCol);
                                        }
                                        sb.Append("\r\n");
                                        // Counts only records that were written, ending the walk
                                        // once maxAllarms have been written.
                                        if (--Numal == 0) break;
                                    }
                                    else
                                    {
                                        Numal = 0; break;
                                    }
                                }
                                else
                                {
                                    Numal = 0;
                                    break;
                                }
                            }
                        }
                        // The text is written in one go after the walk. A failed block read then
                        // deletes the file, so a partial log is not left behind.
                        sw.Write(sb.ToString());
                        sw.Close();
                        if (com != CommLayer.CommQuality.SUCCESS)
                            File.Delete(nomefile + ".csv");
                        }
                        catch
                        {
                            // On an exception the file is closed and deleted, and the exception is
                            // rethrown to the outer handler, which logs it and returns false.
                            sw.Close();
                            File.Delete(nomefile + ".csv");
                            throw;
                        }

                    }
                    // A failed alarm read returns false before the selector is reset.
                    if (com != CommLayer.CommQuality.SUCCESS)
                        return false;
                }
                // Writes selector 0 back to register 65405; its result is not checked and does not
                // affect the return value.
                arData[0] = 0;
                arData[1] = 0;
                cModbus.modbusWriteSingleHR(255, 65405, arData);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>
        /// Reads one block of one archive ring and decodes it into CSV lines (sCsvBuff) and
        /// DatiStorici records. The ref parameters carry progress between calls. writePunt is the
        /// ring position past the newest sample, SampsNotRead counts the samples still to read,
        /// Timestamp and OffsetMillis hold the time reached, and bStartHF marks the first record.
        /// Returns the Modbus result, or ABORT when an exception is caught.
        /// </summary>
        CommLayer.CommQuality readSamples(string sTag, CVariabile.ECanTypeLog varTypeLogic, CVariabile.psParamAnalog ANL, int writePunt, CVariabile.PSHist cStor, int ArchLength, double ArchSampleTime,
            ref int SampsNotRead, ref long Timestamp, ref long OffsetMillis, string sepCol, string sSepDec, out string sCsvBuff, ref bool bStartHF)
        {
            sCsvBuff = "";
            int Cnt, writeCnt, blockcount, wsize, OffsetBlock;
            long timeInterval;
            bool bMillis;
            int buf_i;
            ulong buf_ulong;
            double buf_d;
            string TempValStr;
            bool valid;
            byte[] arData = new byte[256];

            CommLayer.CommQuality com;

            try
            {
                // dDes starts at Timestamp; second-based samples add one interval before being
                // stamped, so the first sample is stamped Timestamp plus one interval.
                DateTime dDes = new DateTime(1970, 1, 1);
                dDes = dDes.AddSeconds(Timestamp);


                //variable type
                CVariabile.ECanTypeLog Vtype = defStorCanType(varTypeLogic, cStor);
                // wsize is the number of registers per sample: 1 for DI/AI (16-bit), 4 for
                // DP/DPCORR (64-bit double), and 2 for the rest (32-bit).
                switch (Vtype)
                {
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.AI: wsize = 0x01; break;
                    default:
                        if (cStor.type == CVariabile.EHistType.DP || cStor.type == CVariabile.EHistType.DPCORR)
                            wsize = 0x04;
                        else
                            wsize = 0x02;
                        break;
                }
                //storic type
                if (ArchSampleTime < 1)
                {
                    // Intervals under one second are kept in milliseconds, e.g. 0.2 gives 200 with
                    // bMillis set; longer ones are rounded to seconds, e.g. 60.4 gives 60.
                    timeInterval = (long)(ArchSampleTime * 1000 + 0.5);
                    bMillis = true;
                }
                else
                {
                    bMillis = false;
                    timeInterval = (long)(ArchSampleTime + 0.5);
                }
                //start address reading
                //number of samples to read
                if (writePunt >= SampsNotRead)
                {
                    // When there is no wrap, the read starts SampsNotRead samples before
                    // writePunt, oldest first, with at most 124 registers per request. Example:
                    // wsize 2, writePunt 100 and SampsNotRead 80 give OffsetBlock 40 and
                    // blockcount 124, which is 62 samples.
                    OffsetBlock = (writePunt - SampsNotRead) * wsize;
                    if ((SampsNotRead * wsize) > 124)
                        blockcount = 124;
                    else
                        blockcount = (SampsNotRead * wsize);
                }
                else
                {
                    // When the samples wrap, the start is taken one ring length back and the read
                    // stops at the ring's end. Example: ArchLength 1000, writePunt 10,
                    // SampsNotRead 50 and wsize 1 give OffsetBlock 960 and blockcount 40.
                    OffsetBlock = (writePunt - SampsNotRead + ArchLength) * wsize;
                    if ((OffsetBlock + 124) > (ArchLength * wsize))
                        blockcount = (ArchLength * wsize) - OffsetBlock;
                    else
                        blockcount = 124;
                }
                // Keeps a block from crossing a page boundary. Example: plPagesize 840 with wsize
                // 2 gives pages of 1680 registers, so OffsetBlock 1600 with blockcount 124 is cut
                // to 80.
                if (cStor.plPagesize != 0)
                {
                    int pagesize = cStor.plPagesize * wsize;
                    if (OffsetBlock % pagesize + blockcount > pagesize)
                        blockcount = pagesize - OffsetBlock % pagesize;
                }
                // Archives spanning 65530 registers or more are read with the extended request,
                // whose address is a ulong.
                if ((ArchLength * wsize) < 65530)
                    com = cModbus.modbusReadHR(255, 0x06 + OffsetBlock, blockcount, arData);
                else
                    com = cModbus.modbusReadEXTHR(255, (ulong)(0x06 + OffsetBlock), blockcount, arData);

                if (com == CommLayer.CommQuality.SUCCESS)
                {
                    // Only whole samples are counted; SampsNotRead drops by the number decoded,
                    // which moves the next call forward.
                    int blocknCnt = blockcount / wsize;
                    SampsNotRead = SampsNotRead - blocknCnt;
                    for (Cnt = 0; Cnt < blocknCnt; Cnt++)
                    {
                        // Millisecond archives keep dDes fixed and advance OffsetMillis per sample
                        // instead.
                        if (!bMillis)
                        {
                            Timestamp += timeInterval;
                            dDes = dDes.AddSeconds(timeInterval);
                        }
                        switch (Vtype)
                        {
                            case CVariabile.ECanTypeLog.AI:
                                // Scales the raw 16-bit value linearly from the point range to the
                                // engineering range, e.g. points 0–10000 and scale 0–10 turn raw
                                // 2500 into 2.5.
                                buf_i = BitConverter.ToUInt16(arData, 2 * Cnt);
                                //Val = (val - pun_min) / (punt_max - punt_min) * (scala_max - scala_min) + scala_min
                                buf_d = ANL.dFondoScala_min + ((double)buf_i - ANL.plPuntiInf) / (ANL.plPuntiSup - ANL.plPuntiInf) * (ANL.dFondoScala_max - ANL.dFondoScala_min);

                                // Formats with '.' and then swaps in sSepDec so the CSV uses the
                                // chosen decimal separator; the value is parsed back further down.
                                TempValStr = buf_d.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", sSepDec);
                                valid = true;
                                break;
                            case CVariabile.ECanTypeLog.DI:
                                buf_i = BitConverter.ToUInt16(arData, 2 * Cnt);
                                // A raw 32768 is written as 0 and flagged NV; any other value
                                // becomes 0 or 1.
                                if (buf_i != 32768)
                                {
                                    TempValStr = (buf_i == 0 ? "0" : "1");
                                    valid = true;
                                }
                                else
                                {
                                    TempValStr = "0";
                                    valid = false;
                                }
                                break;
                            case CVariabile.ECanTypeLog.CNT:
                            case CVariabile.ECanTypeLog.LV:
                                buf_i = BitConverter.ToInt32(arData, 4 * Cnt);
                                // The bit pattern 0x80000000 marks an invalid counter or long
                                // sample, written as 0 NV.
                                if ((uint)buf_i != 0x80000000)
                                {
                                    TempValStr = buf_i.ToString();
                                    valid = true;
                                }
                                else
                                {
                                    TempValStr = "0";
                                    valid = false;
                                }
                                break;
                            case CVariabile.ECanTypeLog.FV:
                                if (cStor.type == CVariabile.EHistType.DP || cStor.type == CVariabile.EHistType.DPCORR)
                                {
                                    buf_ulong = BitConverter.ToUInt64(arData, 8 * Cnt);
                                    // An all-ones 64-bit pattern marks an invalid double sample.
                                    if (buf_ulong != 0xffffffffffffffff)
                                    {
                                        buf_d = BitConverter.ToDouble(arData, 8 * Cnt);
                                        TempValStr = buf_d.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", sSepDec);

                                        valid = true;
                                    }
                                    else
                                    {
                                        TempValStr = "0";
                                        valid = false;
                                    }
                                }
                                else
                                {
                                    buf_i = BitConverter.ToInt32(arData, 4 * Cnt);
                                    // An all-ones 32-bit pattern marks an invalid float sample;
                                    // other values are read as a single.
                                    if ((uint)buf_i != 0xffffffff)
                                    {
                                        buf_d = BitConverter.ToSingle(arData, 4 * Cnt);
                                        TempValStr = buf_d.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", sSepDec);
                                        valid = true;
                                    }
                                    else
                                    {
                                        TempValStr = "0";
                                        valid = false;
                                    }
                                }
                                break;
                            // Any other decoded type is written as 0 and flagged NV.
                            default:
                                TempValStr = "0";
                                valid = false;
                                break;
                        }
                        CManager.DatiStorici tt = new CManager.DatiStorici();
                        if (bMillis)
                        {
                            // Each CSV line holds the timestamp, the value and V or NV, separated
                            // by sepCol; millisecond archives also show milliseconds.
                            sCsvBuff = sCsvBuff + dDes.AddMilliseconds(OffsetMillis).ToString("dd-MM-yyyy HH:mm:ss.fff");
                            tt.dtTimeStamp = dDes.AddMilliseconds(OffsetMillis);
                            tt.bIS_HF = true;
                            OffsetMillis += timeInterval;
                        }
                        else
                        {
                            sCsvBuff = sCsvBuff + dDes.ToString("dd-MM-yyyy HH:mm:ss");
                            tt.dtTimeStamp = dDes;
                        }
                        sCsvBuff = sCsvBuff + sepCol;
                        sCsvBuff = sCsvBuff + TempValStr + sepCol;
                        sCsvBuff = sCsvBuff + (valid ? "V" : "NV") + "\r\n";

                        // Only the first record after bStartHF is set gets the start comment,
                        // which is then made non-editable; the flag is cleared after every record.
                        if (bStartHF)
                        {
                            tt.sCommento = Resources.INIZIO_COLPO_D_ARIETE;
                            tt.bCommModificabile = false;
                        }
                        tt.nIDDevice = gcCurrentUnit.nID;
                        tt.sTag = sTag;
                        // Adds a suffix to the tag by archive type so each archive is stored under
                        // its own tag, e.g. tag P1 with a MIN archive becomes P1_MIN. Counter
                        // variables use their own suffix set.
                        if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
                        {
                            if (cStor.type == CVariabile.EHistType.CNT)
                                tt.sTag = tt.sTag + "_RAW";
                            else if (cStor.type == CVariabile.EHistType.DELTA_PESATO)
                                tt.sTag = tt.sTag + "_PART";
                            else if (cStor.type == CVariabile.EHistType.DELTA_NON_PESATO)
                                tt.sTag = tt.sTag + "_RAWPART";
                        }
                        else if (cStor.type == CVariabile.EHistType.MIN)
                            tt.sTag = tt.sTag + "_MIN";
                        else if (cStor.type == CVariabile.EHistType.MAX)
                            tt.sTag = tt.sTag + "_MAX";
                        else if (cStor.type == CVariabile.EHistType.MED)
                            tt.sTag = tt.sTag + "_MED";
                        else if (cStor.type == CVariabile.EHistType.DP)
                            tt.sTag = tt.sTag + "D";
                        else if (cStor.type == CVariabile.EHistType.DPCORR)
                            tt.sTag = tt.sTag + "COR";
                        // A "NaN" text is stored as 0 and marked invalid; otherwise the value is
                        // parsed after turning sSepDec back into '.'.
                        tt.dDato = (TempValStr == "NaN" ? 0 : SimulateVal.Val(TempValStr.Replace(sSepDec, ".")));
                        tt.bValid = (TempValStr == "NaN" ? false : valid);
                        // Records pile up in the form-level ListDatiStorVar; button3_Click inserts
                        // them once the whole download has succeeded.
                        ListDatiStorVar.Add(tt);
                        bStartHF = false;
                        // Moves the progress bar one step per decoded sample.
                        barraLetturaStorici();
                    }
                }
                return com;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return CommLayer.CommQuality.ABORT;
            }
        }
        delegate void barraLetturaStoriciECB();
        /// <summary>
        /// Advances the progress bar on the UI thread. From another thread it calls itself again
        /// through Invoke, which waits until done. nInc rises by one step up to 1000, then 1001
        /// (the bar stays at maximum), then goes back to 0, so the bar cycles rather than showing
        /// true progress.
        /// </summary>
        private void barraLetturaStorici()
        {
            if (barLetturaStorici.InvokeRequired)
            {
                barraLetturaStoriciECB e = new barraLetturaStoriciECB(barraLetturaStorici);
                this.Invoke(e, new object[] { });
            }
            else
            {
                // Maximum and Step are set again on every call, so the bar follows the 0–1000
                // cycle whatever it was set to before.
                barLetturaStorici.Maximum = 1000;
                barLetturaStorici.Step = 1;
                switch (nInc)
                {
                    case (1000): nInc = 1001; break;
                    case (1001): nInc = 0; break;
                    default: nInc += barLetturaStorici.Step; break;
                }
                if (nInc < (1001)) barLetturaStorici.Value = nInc;
                else
                    barLetturaStorici.Value = barLetturaStorici.Maximum;
            }
        }


        /// <summary>
        /// Hides the regulator panel and asks for the time range and output folder; only after both
        /// are confirmed is a TRENDS command queued on lm_Cmd.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            pnlRegolatorePressione.Visible = false;
            if (startTrends())
            {
                folderCsv = gcCurrentUnit.GetUserPath();
                FolderBrowserDialog fld = new FolderBrowserDialog();
                fld.SelectedPath = folderCsv;
                if (fld.ShowDialog() == DialogResult.OK)
                {
                    // A trailing backslash is needed because the CSV names are built by appending
                    // the tag straight to folderCsv.
                    folderCsv = fld.SelectedPath + "\\";
                    lm_Cmd.Add(new commandFull(RtuCommand.TRENDS));
                }



            }
        }
        /// <summary>
        /// Asks whether to download the whole archive. Yes sets a start date one year back with the
        /// default 22 seconds after and 3 seconds before. No opens the calendar dialog and returns
        /// false when it was aborted.
        /// </summary>
        private bool startTrends()
        {
            if (MessageBox.Show(Resources.Scaricare_tutti_gli_storici_pr, Resources.Scaricare_tutto_l_archivio_sto, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                lblLetturaStorici.Visible = true;
                barLetturaStorici.Visible = true;
                barLetturaStorici.Value = 0;
                dataSelezionata = DateAndTime.Now.AddDays(-365);
                secafter = 22;
                secpre = 3;

                return true;
            }
            else
            {
                frmCalendario frm = new frmCalendario();

                //check colpo d'ariete
                foreach (CManager.Variabile vv in gcCompleteArrVar)
                    if (vv.bStorici())
                        foreach (CVariabile.PSHist ps in vv.psHist)
                            if (ps.enabled && ps.type == CVariabile.EHistType.HF)
                            { frm.colpoariete = true; break; }

                frm.dataSelezionata = DateTime.Now.AddDays(-1);
                frm.secafter = secafter;
                frm.secbefore = secpre;
                frm.ShowDialog();
                // The progress label and bar are shown even when the calendar was aborted.
                lblLetturaStorici.Visible = true;
                barLetturaStorici.Visible = true;
                barLetturaStorici.Value = 0;

                // The chosen date and seconds are kept in fields for later reads and become the
                // calendar's defaults next time.
                dataSelezionata = frm.dataSelezionata;
                secafter = frm.secafter;
                secpre = frm.secbefore;
                bool abort = frm.abort;
                frm.Dispose();
                return !abort;

            }
        }
        /// <summary>
        /// Opens the charts dialog for the current device and waits until it is closed.
        /// </summary>
        private void btnGrafici_Click(object sender, EventArgs e)
        {
            frmGrafici f = new frmGrafici();
            f.Device = gcCurrentUnit;

            f.ShowDialog();
        }

        /// <summary>
        /// Ethernet download: connects over TCP, authenticates with the password, asks for the
        /// range, runs readArchives on the calling thread and stores the results; the form closes
        /// at the end of every path.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)// ETH download
        {
            grpIP.Enabled = false;
            // An empty or zero port field falls back to 502.
            if (SimulateVal.Val(txtPort.Text) == 0) txtPort.Text = "502";
            this.Cursor = Cursors.WaitCursor;
            cModbus = new CModbusLayer(5000);
            if (cModbus.tcpConnect(txtIP.Text, int.Parse(txtPort.Text)))
            {
                if (authComm(txtPwdIP.Text.Trim()))
                {
                    // If the range dialog is cancelled, the session is ended and the connection
                    // and form are closed straight away.
                    if (!startTrends())
                    {
                        endComm();
                        this.Cursor = Cursors.Default;
                        cModbus.tcpClose();
                        this.Close();
                        return;
                    }
                    lblLetturaStorici.Visible = true;
                    barLetturaStorici.Visible = true;
                    // Runs on the calling thread, so barraLetturaStorici updates the bar directly
                    // without Invoke.
                    bool ret = readArchives(Program.gblSet.pSeparatoreCSV, Program.gblSet.pSeparatoreDecimale);
                    endComm();
                    this.Cursor = Cursors.Default;
                    // Records are inserted and the list cleared only after a successful download;
                    // on failure only a warning is shown.
                    if (ret)
                    {
                        Process.Start("explorer.exe", folderCsv);
                        CManager.DatiStorici.InsertDatiStorici(ListDatiStorVar);
                        CManager.DatiStorici.InsertCommentiStorici(ListDatiStorVar, true);
                        ListDatiStorVar.Clear();
                    }
                    else
                        MessageBox.Show(Resources.Lettura_archivio_storico_falli, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(Resources.Collegamento_ad_Aqualog_fallit, Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                cModbus.tcpClose();
            }
            else
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Resources.Impossibile_aprire_la_porta, Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Close();
        }



        /// <summary>
        /// Queues a PRESET command carrying the four bytes of the float typed in txtPreset; it
        /// needs a selected counter and text that parses in the current culture.
        /// </summary>
        private void btnPreset_Click(object sender, EventArgs e)
        {

            float preset;
            if (cmbCNT.SelectedIndex >= 0 && float.TryParse(txtPreset.Text.Trim(), out preset))
            {
                commandFull cmp = new commandFull(RtuCommand.PRESET);
                cmp.val = BitConverter.GetBytes(preset);
                lm_Cmd.Add(cmp);
            }
            else
                MessageBox.Show(Resources.Compilare_i_campi_contatore_e_, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Queues a PCR command carrying the four bytes of the unsigned rate typed in txtPCR; text
        /// that does not parse as uint shows a warning.
        /// </summary>
        private void btnPCR_Click(object sender, EventArgs e)
        {
            uint rate;
            if (txtPCR.Text.Trim().Length > 0 && uint.TryParse(txtPCR.Text.Trim(), out rate))
            {
                commandFull cmp = new commandFull(RtuCommand.PCR);
                cmp.val = BitConverter.GetBytes(rate);
                lm_Cmd.Add(cmp);
            }
            else
                MessageBox.Show(Resources.Compilare_il_rate_del_punto_cr, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shows the scan options panel at the position of label10.
        /// </summary>
        private void valSCAN_MouseHover(object sender, EventArgs e)
        {

            pnlScanOp.Left = label10.Left;
            pnlScanOp.Top = label10.Top;
            pnlScanOp.Visible = true;
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            pnlScanOp.Visible = false;
        }


        private void label7_Click(object sender, EventArgs e)
        {
            pnlRegolatorePressione.Visible = false;
        }


        /// <summary>
        /// Toggles the regulator panel; when it opens, it hides the charts panel and covers the
        /// bounds of grpIO.
        /// </summary>
        private void btRegolatorepressione_Click(object sender, EventArgs e)
        {
            if (pnlGraf.Visible) pnlGraf.Visible = false;

            if (pnlRegolatorePressione.Visible)
                label7_Click(this, null);
            else
            {
                pnlRegolatorePressione.Visible = true;
                pnlRegolatorePressione.Left = grpIO.Left;
                pnlRegolatorePressione.Top = grpIO.Top;
                pnlRegolatorePressione.Width = grpIO.Width;
                pnlRegolatorePressione.Height = grpIO.Height;
            }
        }

        /// <summary>
        /// Queues a general parameter read for panel pan. The length is in registers, half the byte
        /// length, and the reply goes to parseRegGenRead.
        /// </summary>
        private void addRegPressRead(int pan = 0)
        {
            commandFull cPF = new commandFull(RtuCommand.READPARGEN);
            cPF.mbReg = PARAMstartMB[pan];
            cPF.len = PARAMLenMBByte[pan] / 2;
            cPF.iPan = pan;
            cPF.parse = new parseFuction(parseRegGenRead);
            lm_Cmd.Add(cPF);
        }

        /// <summary>
        /// Queues a 2-register read at address 1024 of the CO area, with the reply handled by
        /// parseCOPressRead.
        /// </summary>
        private void addCOPressRead()
        {
            commandFull cPF = new commandFull(RtuCommand.READPARGEN);
            cPF.mbReg = 1024;
            cPF.len = 2;
            cPF.area = CMappatore.AREA.CO;
            cPF.parse = new parseFuction(parseCOPressRead);
            lm_Cmd.Add(cPF);
        }
        delegate void parseRegPressReadEVC(byte[] arraydati);
        /// <summary>
        /// Fills the regulator panel from a raw block of 4-byte parameters, starting at
        /// PARAMstartRange[0]. Replies under 168 bytes are ignored. It moves to the UI thread
        /// through Invoke when called from another thread.
        /// </summary>
        private void parseRegPressRead(byte[] arraydati)
        {
            if (arraydati.Length < 168) return;
            if (pnlRegolatorePressione.InvokeRequired)
            {
                parseRegPressReadEVC ec = new parseRegPressReadEVC(parseRegPressRead);
                this.Invoke(ec, new object[] { arraydati });
            }
            else
            {
                int an = 0;
                VisPar[] cPar = gcCurrentUnit.getParamVIS(PARAMstartRange[0], PARAMstopRange[0]);

                int buf;
                float bufg;
                // Indexed by parameter number, so the array is sized to the last number plus one;
                // entries below the start stay null.
                string[] v = new string[PARAMstopRange[0] + 1];
                // an advances by 4 bytes per parameter; the four bytes are passed to the
                // converters in reverse order.
                for (int i = PARAMstartRange[0]; i <= PARAMstopRange[0]; i++, an += 4)
                    switch (i)
                    {
                        // These parameters are shown as integers, 1119 as a bitmask description,
                        // 1115–1117 as a combo description, and all others as floats.
                        case 1105:
                        case 1106:
                        case 1111:
                        case 1112:
                        case 1113:
                        case 1114:
                        case 1146:
                        case 1147:
                            buf = CommandCFG.LongFrom4Bytes(arraydati[an + 3], arraydati[an + 2], arraydati[an + 1], arraydati[an + 0]);
                            v[i] = buf.ToString();
                            break;
                        case 1119:
                            buf = CommandCFG.LongFrom4Bytes(arraydati[an + 3], arraydati[an + 2], arraydati[an + 1], arraydati[an + 0]);
                            v[i] = cPar[i].getDescFromValComboBitmask(buf);
                            break;
                        case 1115:
                        case 1116:
                        case 1117:
                            buf = CommandCFG.LongFrom4Bytes(arraydati[an + 3], arraydati[an + 2], arraydati[an + 1], arraydati[an + 0]);
                            v[i] = cPar[i].getDescFromValCombo(buf);
                            break;
                        default:
                            bufg = CommandCFG.SingleFrom4Bytes(arraydati[an + 3], arraydati[an + 2], arraydati[an + 1], arraydati[an + 0]);
                            v[i] = bufg.ToString();
                            break;
                    }

                // Controls tagged "lblPres_N" show the value of parameter N; those tagged
                // "fromOS_N" show which measurement parameter N is taken from.
                foreach (Control cl in pnlRegolatorePressione.Controls)
                    if (cl.Tag != null)
                    {
                        string tag = cl.Tag.ToString();
                        if (tag.IndexOf("lblPres_") == 0)
                        {
                            // The number after the prefix is the parameter number, e.g.
                            // "lblPres_1105" shows v[1105].
                            int bi = (int)SimulateVal.Val(tag.Substring("lblPres_".Length));
                            if (v[bi] != null)
                                cl.Text = v[bi];
                        }
                        else
                            if (tag.IndexOf("fromOS_") == 0)
                        {
                            int bi = (int)SimulateVal.Val(tag.Substring("fromOS_".Length));
                            // The byte offset is worked out again from the parameter number,
                            // because an has already run past the end in the loop above.
                            an = (bi - PARAMstartRange[0]) * 4;
                            buf = CommandCFG.LongFrom4Bytes(arraydati[an + 3], arraydati[an + 2], arraydati[an + 1], arraydati[an + 0]);

                            // A source code of 0 clears the label.
                            if (buf == 0) cl.Text = "";
                            else
                            {
                                // GLOGPlus maps source codes 1, 2, 3, 6, 7, 8 and 9 to its
                                // measurement labels; other hardware maps codes 1–4.
                                if (gcCurrentUnit.hwv == CManager.Device.HWV.GLOGPlus)
                                {
                                    if (buf == 1) tag = valP1.Text;
                                    else
                                        if (buf == 2) tag = valP2.Text;
                                    else
                                        if (buf == 3) tag = valP3.Text;
                                    else
                                        if (buf == 6) tag = valA3.Text;
                                    else
                                        if (buf == 7) tag = valPT.Text;
                                    else
                                        if (buf == 8) tag = valQ1.Text;
                                    else
                                        if (buf == 9) tag = valQ2.Text;
                                }
                                else
                                {
                                    if (buf == 1) tag = valP1.Text;
                                    else
                                        if (buf == 2) tag = valP2.Text;
                                    else
                                        if (buf == 3) tag = valQ1.Text;
                                    else
                                        if (buf == 4) tag = valQ2.Text;
                                }

                                // Adds the matching unit for the upstream pressure, downstream
                                // pressure and flow parameters (1115–1117).
                                if (bi == 1115) tag += gcCurrentUnit.getUmisPMonteParen();
                                else
                                    if (bi == 1116) tag += gcCurrentUnit.getUmisPValleParen();
                                else
                                    if (bi == 1117) tag += gcCurrentUnit.getUmisPortataParen();

                                cl.Text = "Actual: " + tag;
                            }
                        }
                    }
            }
        }

    }
}
