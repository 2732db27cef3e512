/*
 * Reads one pump section of a line-based import text, starting at a given index, and turns it into
 * configuration on a device. That configuration is process variables created through addURMVar,
 * extended-frame entries for serial reads and writes, and a pump block that lists those variables
 * for display. A single loop walks the lines, and each bracketed tag picks a handler that reads a
 * fixed number of following lines and then steps past them, whether or not the mode bits let it
 * create anything. The [MODE] value sets a bit mask and the inverter and device flags, which all
 * later handlers consult, so it must come first. Range values, threshold presets and the alarm
 * delay are kept in locals for the [ADDRESS] handler. The method returns the index of the line
 * after the closing [END line.
 */
using System;
using System.Collections.Generic;

namespace Configuratore
{
    public static partial class CUtility
    {
        // da importa esp
        private static int importaPmpURM(string[] lines, int nStart, string sGrp, CManager.Device newDevice, bool bNew,
            CExtDevice.CTramaExt traDI, CExtDevice.CTramaExt traAI, ref bool bSetpoint,
            CExtDevice.CExtDev extInv = null, int nRate = 0, string sInv = "", string sUmisVP = ""
        )
        {

            // Numbers in the import text are parsed with this culture. It starts as Italian, but
            // its decimal separator is forced to '.' and its group separator to ',', so '12.5'
            // reads as 12.5 and '1,250.5' as 1250.5 whatever the machine's own locale. Only the
            // double.Parse calls for ranges and thresholds use it; the int.Parse calls for [MODE]
            // and [TIMEOUTALL] use the current culture.
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("it-IT");
            provider.NumberFormat.NumberDecimalSeparator = ".";
            provider.NumberFormat.NumberGroupSeparator = ",";


            // Bit mask from the [MODE] section. It stays 0 until that section is read, so every
            // tag handler met before [MODE] consumes its lines but creates nothing, and the bDisp
            // naming choices fall back to the pump names.
            int nMode = 0;

            // alarm and alarm2 hold the variables created by [SONDINO] and [INTERVENED].
            // [TIMEOUTALL] writes its delay into them only if they already exist, so those two
            // sections must come before it to get the delay; if a section repeats, only the latest
            // variable is kept.
            CManager.Variabile alarm = null;
            CManager.Variabile alarm2 = null;
            // temp and current keep the analogue variables from [TEMPMOTORE] and [CORRENTE], so
            // the threshold variables built under [ADDRESS] can copy their unit. If the section
            // was absent, its bit was clear or addURMVar returned null, they stay null and the
            // threshold unit is left as addURMVar set it.
            CManager.Variabile temp = null;
            CManager.Variabile current = null;
            // Presets for the threshold variables, read from the range sections. Each stays 0 when
            // its section was not read or its variable could not be created, because the parse
            // happens only inside the non-null branch.
            double nhighTempVal = 0, nlowCurVal = 0, nhighCurVal = 0;
            // bInverter and bDisp choose which [ADDRESS] layout is read; bDisp also changes the
            // tag suffixes and descriptions of several digital inputs. Only [MODE] sets them. When
            // both are set, the inverter layout is used because it is tested first.
            bool bInverter = false;
            bool bDisp = false;

            // Alarm delay from [TIMEOUTALL], reused for every alarm created afterwards under
            // [ADDRESS]; it stays 0 if that section comes later or is missing.
            int nTOAll = 0;

            //apro il blocco corrispondente alla pompa
            int nrLine = nStart;

            // Every tag and block name starts with this prefix: the group name, an underscore,
            // then either sInv or, when sInv is empty, the next input line, which is consumed. For
            // example sGrp '1' with a name line 'P2' gives '1_P2', and the scan then starts on the
            // line after the name.
            string sVarPrefix = sGrp + "_";
            if (sInv.Length > 0)
            {
                sVarPrefix += sInv;
            }
            else
            {
                sVarPrefix += lines[nrLine++];
            }
            // Descriptions use the same prefix with every underscore turned into a hyphen, so
            // '1_P2' becomes '1-P2'; this also changes any underscore inside the name part.
            string sGrp2 = sVarPrefix.Replace('_', '-');

            // The target group defaults to the last block of the device, so the blocks list must
            // not be empty. When updating an existing device, the first block of type 1 named
            // 'Gruppo ' plus sGrp replaces it; if none matches, the last block is still used.
            CBlocks.cBlock dest_group = newDevice.blocks[newDevice.blocks.Count - 1];
            if (!bNew)
            {
                foreach (CBlocks.cBlock g in newDevice.blocks)
                {
                    if (g.tipo == 1 && g.nome == "Gruppo " + sGrp)
                    {
                        dest_group = g;
                        break;
                    }
                }
            }
            // pump_block ends up as either the matched block or a new one. Every variable of this
            // section is listed in it except _ENABLE and _ERRCOMM, which go to the first device
            // block.
            CBlocks.cBlock pump_block = null;
            // Finds an existing pump block in the group by name suffix, so a block named 'Pompa',
            // 'Inverter' or 'Dispositivo' plus the prefix all match. The leading space keeps
            // '1_P2' from matching a block ending in '11_P2'. The first match wins.
            foreach (CBlocks.cBlock pump in dest_group.subBlocks)

            {
                if (pump.tipo == 1 && pump.nome.EndsWith(" " + sVarPrefix))
                {
                    //trovato pompa
                    pump_block = pump;
                    break;
                }
            }
            // A fresh block is created for every new device even if a match was found, and also
            // when updating and nothing matched. A reused block keeps its current subVars, and the
            // entries built here are appended after them.
            if (bNew || pump_block == null)
            {
                //vado di default 
                pump_block = new CBlocks.cBlock("Pompa " + sVarPrefix, 0);
                pump_block.descrizioneL1 = "Pompa " + sVarPrefix;
                pump_block.tipo = 1;
                pump_block.ordine = 1;
                dest_group.subBlocks.Add(pump_block);
                pump_block.subVars = new List<CBlocks.varBlock>();
            }
            // Running display order for pump block entries. Each variable added to pump_block
            // takes the next value, starting from 0 even when the block was reused.
            int block_ind = 0;

            // Main scan: the section ends at the first line starting with '[END '. If there is no
            // such line, the index runs past the array and an IndexOutOfRangeException is thrown.
            // Tags are found with IndexOf, so a tag anywhere in a line matches. Each handler below
            // consumes a fixed count of lines, so the file layout must match exactly.
            while (!lines[nrLine].StartsWith("[END "))
            {

                // [MODE] is followed by one integer line. Bits 0x10000 or 0x20000 mark an inverter
                // and rename the block. Bit 0x40000 together with the inverter flag sets the
                // caller's bSetpoint. Bits 0x100, 0x400 or 0x4000 mark a device and rename the
                // block again. Example: 0x10004 sets bInverter, leaves bDisp false and lets the
                // [TEMPMOTORE] handler run.
                if (lines[nrLine].IndexOf("[MODE]") != -1)
                {
                    nMode = 0;
                    nMode = int.Parse(lines[nrLine + 1]);
                    if ((nMode & 0x10000) != 0 || (nMode & 0x20000) != 0)
                    {
                        bInverter = true;
                        pump_block.nome = "Inverter " + sVarPrefix;
                        pump_block.descrizioneL1 = "Inverter " + sVarPrefix;
                    }
                    // bSetpoint is a ref flag owned by the caller. It is only ever set to true
                    // here, never cleared, so a true value from an earlier call survives.
                    if (bInverter && (nMode & 0x40000) != 0)
                        bSetpoint = true;

                    // Device bits are checked after the inverter bits, so when both kinds are
                    // present the block ends up named 'Dispositivo' while [ADDRESS] still reads
                    // the inverter layout.
                    if ((nMode & 0x400) != 0 || (nMode & 0x4000) != 0
                                || (nMode & 0x100) != 0)
                    {
                        bDisp = true;
                        pump_block.nome = "Dispositivo " + sVarPrefix;
                        pump_block.descrizioneL1 = "Dispositivo " + sVarPrefix;
                    }
                    nrLine += 2;
                }
                else if (lines[nrLine].IndexOf("[INMARCIA]") != -1)
                {
                    //inmarcia
                    if ((nMode & 0x20) != 0)
                    {
                        // Bit 0x20 enables this digital input. The section is three lines: the
                        // tag, an address string passed to addURMVar, and a flag line where
                        // exactly '1' makes the alarm normally closed. addURMVar may return null;
                        // then nothing is configured, but the three lines are still skipped.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + "_RUNNING", sGrp2 + " Interruttore di marcia", lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            // When addURMVar made the variable an ED type, it is read as a coil
                            // through the shared traDI frame. Its offset is the number after the
                            // first '/' in the address minus 16, so an address ending '/21' gives
                            // offset 5. Without a '/', IndexOf gives -1 and the whole string is
                            // parsed. A non-numeric tail throws a FormatException.
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                    }
                    // Three lines are consumed whether or not bit 0x20 is set, which keeps the
                    // fixed layout in step.
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[TERMICO]") != -1)
                {
                    if ((nMode & 0x40) != 0)
                    {
                        // Bit 0x40. With bDisp the same input is named _ALARM with a generic
                        // description instead of _THERMTRIP. Besides polarity, it receives the
                        // shared urmMaskGrAzAlmA and urmMaskGrAzAlmR masks, which the running,
                        // automatic, klixon, PTC, open and closed inputs do not get.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + (!bDisp ? "_THERMTRIP" : "_ALARM"),
                          sGrp2 + (!bDisp ? " Scatto termico" : " Allarme generico"), lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[AUTOMATICO]") != -1)
                {
                    if ((nMode & 0x200) != 0)
                    {
                        // Bit 0x200. It uses the same three-line layout, the same ED rule (address
                        // number minus 16, added to traDI) and the same alarm handling without
                        // masks as [INMARCIA].
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + "_AUTO",
                            sGrp2 + " Selettore Automatico", lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[MARCIA]") != -1)
                {
                    //modifica coils: aggiungo anche se bInverter
                    if (!bInverter && (nMode & 0x80) != 0 || (nMode & 0x40000) != 0)
                    {
                        // The run command output is created when bit 0x80 is set on a non-inverter
                        // pump, or whenever bit 0x40000 is set, because && binds tighter than ||.
                        // So an inverter with 0x40000 still gets _DORUN. The third line of the
                        // section is not read.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DO, sVarPrefix + "_DORUN",
                            "Comando di marcia", lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            // An ED output is not put in traDI. It gets its own frame: type 14,
                            // function code 15, plTimeFreq 50, one data item, starting at the
                            // number after '/' minus 8 (for example '/12' gives 4), with the
                            // variable at offset 0. Unlike the inputs, it is not flagged as an
                            // alarm.
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                CExtDevice.varExt rvar = new CExtDevice.varExt(var.sTag, 0, 0);
                                CExtDevice.CTramaExt rtrama = new CExtDevice.CTramaExt();

                                rtrama.peTipoTrama = 14;
                                rtrama.peFunzione = 15;
                                rtrama.plTimeFreq = 50;
                                rtrama.plFirstReg =
                                    int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 8;
                                rtrama.pnNumDati = 1;
                                rtrama.addVar(rvar);
                                // The frame is attached only to the first external device of
                                // urmReteExt. When urmReteExt is null or that entry is null, the
                                // frame is built but not stored anywhere, and the variable is
                                // still listed in the block.
                                if (urmReteExt != null)
                                {
                                    CExtDevice.CExtDev rdev = urmReteExt.pcolExtDev[0];
                                    if (rdev != null)
                                    {
                                        rdev.pcolTrame.Add(rtrama);
                                    }
                                }
                            }
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[ONINVERTER]") != -1)
                {
                    if (((nMode & 0x20000) != 0))
                    {
                        // Bit 0x20000. This input is not made an alarm, so the third line of its
                        // section is not read. The ED offset follows the same minus-16 rule into
                        // traDI.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + "_DRIVEDPUMP",
                            "Sotto inverter", lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[KLIXON]") != -1)
                {
                    //klixon
                    if ((nMode & 0x01) != 0)
                    {
                        // Bit 0x01. With bDisp it becomes the _STATE input with a 'Stato'
                        // description. It is an alarm with file polarity but without group masks.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + (!bDisp ? "_KLIXONSWITCH" : "_STATE"), sGrp2 + (!bDisp ? " Interruttore Klixon" : " Stato"), lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[CONVPTC]") != -1)
                {
                    //interruttore PTCSWITCH
                    if ((nMode & 0x02) != 0)
                    {
                        // Bit 0x02, with the same three-line layout and alarm handling as
                        // [KLIXON]. Its tag and description do not change with bDisp.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + "_PTCSWITCH", sGrp2 + " Interrutore PTC", lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[SONDINO]") != -1)
                {
                    //sondino olio
                    if ((nMode & 0x08) != 0)
                    {
                        // Bit 0x08. The result is kept in alarm so that a later [TIMEOUTALL] can
                        // set its delays. It receives the group masks, and with bDisp it is named
                        // _WARNING.
                        alarm = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + (!bDisp ? "_OILPROBE" : "_WARNING"), sGrp2 + (!bDisp ? " Sondino olio" : " Avviso"), lines[nrLine + 1]);
                        if (alarm != null)
                        {
                            alarm.sDescStato1 = "on";
                            alarm.sDescStato0 = "off";
                            if (alarm.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                alarm.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(alarm.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            alarm.bAllarme = true;
                            alarm.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            alarm.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            alarm.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            pump_block.subVars.Add(new CBlocks.varBlock(alarm.sTag, block_ind++));

                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[TEMPMOTORE]") != -1)
                {
                    //temperatura motore
                    if ((nMode & 0x04) != 0)
                    {
                        // Bit 0x04. The section has seven lines: tag, address, range minimum,
                        // range maximum, high threshold preset, one line not read here, and the
                        // unit of measure. Once the variable exists, the range lines are parsed
                        // before its type is checked, so a malformed number throws whichever
                        // branch follows.
                        temp = newDevice.addURMVar(CVariabile.ECanTypeLog.AI, sVarPrefix + "_ENGINETEMP", "Temperatura motore", lines[nrLine + 1]);
                        if (temp != null)
                        {
                            double dmin = double.Parse(lines[nrLine + 2], provider);
                            double dmax = double.Parse(lines[nrLine + 3], provider);

                            // A physical analogue input gets the 4-20 mA terminal type.
                            // setPuntiStandard runs with newDevice.hwv before the full-scale
                            // limits are written, so the minimum and maximum from the file are the
                            // last values set.
                            if (temp.varTypeLogic == CVariabile.ECanTypeLog.AI)
                            {
                                temp.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                                temp.setPuntiStandard(newDevice.hwv);
                                temp.psParam.ANL.dFondoScala_min = dmin;
                                temp.psParam.ANL.dFondoScala_max = dmax;
                            }
                            else if (temp.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                // An ED input is read as a word from traAI with base dmin and
                                // scale (dmax - dmin) / 32768, so a range of 0 to 100 gives about
                                // 0.0030518. Its frame offset is twice the number after '/' minus
                                // 8: '/10' gives 2 and offset 4.
                                temp.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;//port "Gestione"
                                temp.psParam.ED.pfEdFBase = dmin;
                                temp.psParam.ED.pfEdFScala = (dmax - dmin) / 32768;
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 8;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(temp.sTag, regF * 2, 0);
                                traAI.addVar(extVar);
                            }
                            // The threshold preset is parsed only here, so nhighTempVal stays 0
                            // without this variable. History slot 0 gets a 300 s storage interval
                            // through SecFreqStoretoCode, sampling 30, MED type, FLOAT values, and
                            // a duration of nArchiveNumDays days in seconds; 30 days gives
                            // 2,592,000 before SecDuratatoNearCode.
                            nhighTempVal = double.Parse(lines[nrLine + 4], provider);
                            temp.sUmis = lines[nrLine + 6];
                            temp.psHist[0].enabled = true;
                            temp.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            temp.psHist[0].plTimeSampling = 30;
                            temp.psHist[0].type = CVariabile.EHistType.MED;
                            temp.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            temp.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            pump_block.subVars.Add(new CBlocks.varBlock(temp.sTag, block_ind++));

                        }
                    }
                    // Seven lines are always consumed, matching the layout described above.
                    nrLine += 7;
                }
                else if (lines[nrLine].IndexOf("[CORRENTE]") != -1)
                {
                    if ((nMode & 0x10) != 0)
                    {
                        // Bit 0x10. The section has eight lines: tag, address, range minimum and
                        // maximum, low and high threshold presets, one line not read here, and the
                        // unit. Scaling, register offset and history follow the same rules as
                        // [TEMPMOTORE].
                        current = newDevice.addURMVar(CVariabile.ECanTypeLog.AI, sVarPrefix + "_CURRENT", "Corrente motore", lines[nrLine + 1]);
                        if (current != null)
                        {
                            double dmin = double.Parse(lines[nrLine + 2], provider);
                            double dmax = double.Parse(lines[nrLine + 3], provider);

                            // For the AI case, dmin and dmax become the full scale after
                            // setPuntiStandard. For the ED case, the value is a word in traAI at
                            // offset (n - 8) × 2, with the same 32768-based scale as the
                            // temperature.
                            if (current.varTypeLogic == CVariabile.ECanTypeLog.AI)
                            {
                                current.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                                current.setPuntiStandard(newDevice.hwv);
                                current.psParam.ANL.dFondoScala_min = dmin;
                                current.psParam.ANL.dFondoScala_max = dmax;
                            }
                            else if (current.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                current.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;//port "Gestione"
                                current.psParam.ED.pfEdFBase = dmin;
                                current.psParam.ED.pfEdFScala = (dmax - dmin) / 32768;
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 8;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(current.sTag, regF * 2, 0);
                                traAI.addVar(extVar);
                            }
                            // Both presets are parsed only when the variable exists, so nlowCurVal
                            // and nhighCurVal stay 0 otherwise. Example: '2.5' and '12' here
                            // become the presets of _L_CURR and _H_CURR under [ADDRESS].
                            nlowCurVal = double.Parse(lines[nrLine + 4], provider);
                            nhighCurVal = double.Parse(lines[nrLine + 5], provider);
                            current.sUmis = lines[nrLine + 7];
                            current.psHist[0].enabled = true;
                            current.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            current.psHist[0].plTimeSampling = 30;
                            current.psHist[0].type = CVariabile.EHistType.MED;
                            current.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            current.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            pump_block.subVars.Add(new CBlocks.varBlock(current.sTag, block_ind++));
                        }
                    }
                    nrLine += 8;
                }
                else if (lines[nrLine].IndexOf("[OPEN]") != -1)
                {
                    //interruttore aperto
                    if ((nMode & 0x800) != 0)
                    {
                        // Bit 0x800. With bDisp it is named _STATE2. It is an alarm with file
                        // polarity and no group masks.
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + (!bDisp ? "_OPENSWITCH" : "_STATE2"),
                           sGrp2 + (!bDisp ? " Interruttore di protezione aperto" : " Stato2"), lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");

                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[CLOSED]") != -1)
                {
                    //interr.prot.chiuso
                    if ((nMode & 0x1000) != 0)
                    {
                        // Bit 0x1000. With bDisp it is named _STATE3. It is treated the same way
                        // as [OPEN].
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + (!bDisp ? "_CLOSEDSWITCH" : "_STATE3"),
                            sGrp2 + (!bDisp ? " Interruttore di protezione chiuso" : " Stato3"), lines[nrLine + 1]);
                        if (var != null)
                        {
                            var.sDescStato1 = "on";
                            var.sDescStato0 = "off";
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(var.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            var.bAllarme = true;
                            var.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[INTERVENED]") != -1)
                {
                    //protezione intervenuta
                    if ((nMode & 0x2000) != 0)
                    {
                        // Bit 0x2000. The result is kept in alarm2 for [TIMEOUTALL] and given the
                        // group masks, like [SONDINO]. With bDisp it becomes _ALARM2.
                        alarm2 = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sVarPrefix + (!bDisp ? "_PROTSWITCH" : "_ALARM2"),
                            sGrp2 + (!bDisp ? " Protezione intervenuta" : " Allarme generico 2"), lines[nrLine + 1]);
                        if (alarm2 != null)
                        {
                            alarm2.sDescStato1 = "on";
                            alarm2.sDescStato0 = "off";
                            if (alarm2.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                alarm2.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //lo metto in trama estesa
                                int regF = int.Parse(lines[nrLine + 1].Substring(lines[nrLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt extVar = new CExtDevice.varExt(alarm2.sTag, regF, 0);
                                traDI.addVar(extVar);
                            }
                            //verifico allarme
                            alarm2.bAllarme = true;
                            alarm2.psParamAlm.DIGIT.bNC = lines[nrLine + 2].Equals("1");
                            alarm2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            alarm2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            pump_block.subVars.Add(new CBlocks.varBlock(alarm2.sTag, block_ind++));

                        }
                    }
                    nrLine += 3;
                }
                else if (lines[nrLine].IndexOf("[TIMEOUTALL]") != -1)
                {
                    //timeout allarmi
                    nTOAll = int.Parse(lines[nrLine + 1]);
                    // [TIMEOUTALL] has one integer line. The delay goes into both plRitardoAlmA
                    // and plRitardoAlmR of alarm and alarm2 when they exist, and is kept in nTOAll
                    // for the alarms created by [ADDRESS]. With the order [SONDINO], [TIMEOUTALL],
                    // [ADDRESS], all of them get the value; an [ADDRESS] placed first gets 0.
                    if (alarm != null)
                    {
                        alarm.psParamAlm.plRitardoAlmA = nTOAll;
                        alarm.psParamAlm.plRitardoAlmR = nTOAll;
                    }
                    if (alarm2 != null)
                    {
                        alarm2.psParamAlm.plRitardoAlmA = nTOAll;
                        alarm2.psParamAlm.plRitardoAlmR = nTOAll;
                    }
                    nrLine += 2;
                }
                else if (lines[nrLine].IndexOf("[ADDRESS]") != -1)
                {
                    // [ADDRESS] holds one address line per virtual variable. A plain pump uses 17
                    // lines: tag, +1 high temperature threshold, +2/+3 current thresholds, +4 run
                    // hours, +5 energy, +6 volume, +7 run count, +8 flow, +9/+10 drive voltage and
                    // current, +11/+12 remote start and stop, +13 high temperature alarm, +14/+15
                    // current alarms, +16 _RUNFAULT. Addresses of variables that are not created
                    // are still skipped.
                    if (!bInverter && !bDisp)
                    {
                        //soglia alta temp
                        if ((nMode & 0x04) != 0)
                        {
                            // Bit 0x04: a threshold variable writable from the HMI. Its preset
                            // comes from the [TEMPMOTORE] threshold line, and its unit is copied
                            // from temp when that exists, so [TEMPMOTORE] must come earlier for
                            // both to be filled.
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_H_TEMP", "Soglia alta temperatura", lines[nrLine + 1], false, true);
                            if (var != null)
                            {
                                //abilito la scrittura su HMI
                                var.bWriteableHMI = true;
                                //imposta il preset a quello definito col "range"
                                var.fPreset = nhighTempVal;
                                //unità di misura è quella della temp
                                if (temp != null)
                                    var.sUmis = temp.sUmis;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));


                            }
                        }
                        //soglie bassa/alta corrente
                        if ((nMode & 0x10) != 0)
                        {
                            // Bit 0x10 gates the two current thresholds and also the energy
                            // variable. Their presets come from the [CORRENTE] threshold lines,
                            // and their units are copied from current when it exists.
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_L_CURR", "Soglia bassa corrente", lines[nrLine + 2], false, true);
                            if (var != null)
                            {
                                //abilito la scrittura su HMI
                                var.bWriteableHMI = true;
                                //imposta il preset a quello definito col "range"
                                var.fPreset = nlowCurVal;
                                if (current != null)
                                    var.sUmis = current.sUmis;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                            }
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_H_CURR", "Soglia alta corrente",
                                lines[nrLine + 3], false, true);
                            if (var != null)
                            {
                                //abilito la scrittura su HMI
                                var.bWriteableHMI = true;
                                //imposta il preset a quello definito col "range"
                                var.fPreset = nhighCurVal;
                                if (current != null)
                                    var.sUmis = current.sUmis;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                            }


                            // Energy is read from +5, although it is created after the thresholds
                            // at +2 and +3. It stores hourly (3600 s) with sampling 30 and MED
                            // type, in the fixed unit "KWh".
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_ENERGY", "Energia dissipata", lines[nrLine + 5], false, true);
                            if (var != null)
                            {
                                var.sUmis = "KWh";
                                var.psHist[0].enabled = true;
                                var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                                var.psHist[0].plTimeSampling = 30;
                                var.psHist[0].type = CVariabile.EHistType.MED;
                                var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }

                        }
                        //hours run
                        {
                            // Run hours, pumped volume, run count and flow are created for every
                            // plain pump, whatever the mode bits. The first three store hourly
                            // with IST type and no sampling value; the run count is an LV variable
                            // stored as LNG, the others as FLOAT.
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_HRUN", "Tempo di marcia",
                                lines[nrLine + 4], false, true);
                            if (var != null)
                            {
                                var.sUmis = "H";
                                var.psHist[0].enabled = true;
                                var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                                var.psHist[0].type = CVariabile.EHistType.IST;
                                var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_VOLCALC", "Volume pompato calcolato",
                                lines[nrLine + 6], false, true);
                            if (var != null)
                            {
                                var.sUmis = "MC";
                                var.psHist[0].enabled = true;
                                var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                                var.psHist[0].type = CVariabile.EHistType.IST;
                                var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sVarPrefix + "_NUMRUN", "Contatore marcia",
                                lines[nrLine + 7], false, true);
                            if (var != null)
                            {
                                var.psHist[0].enabled = true;
                                var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                                var.psHist[0].type = CVariabile.EHistType.IST;
                                var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //flow
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_FLOWCALC", "Portata calcolata",
                                lines[nrLine + 8], false, false);
                            // Flow stores every 300 s with sampling 30 and MED type, like the
                            // analogue inputs. The last addURMVar argument is false here, whereas
                            // the counters above pass true.
                            if (var != null)
                            {
                                var.sUmis = "MC/h";
                                var.psHist[0].enabled = true;
                                var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                                var.psHist[0].plTimeSampling = 30;
                                var.psHist[0].type = CVariabile.EHistType.MED;
                                var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            // Bit 0x8000 adds the drive voltage and current from +9 and +10, both
                            // stored every 300 s with MED type, in "V" and "A".
                            if ((nMode & 0x8000) != 0)
                            {
                                var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_DRVVOLTAGE", "Tensione da inverter",
                                  lines[nrLine + 9], false, false);
                                if (var != null)
                                {
                                    var.sUmis = "V";
                                    var.psHist[0].enabled = true;
                                    var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                                    var.psHist[0].plTimeSampling = 30;
                                    var.psHist[0].type = CVariabile.EHistType.MED;
                                    var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                    var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                }
                                var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_DRVCURRENT", "Corrente da inverter",
                                  lines[nrLine + 10], false, false);
                                if (var != null)
                                {
                                    var.sUmis = "A";
                                    var.psHist[0].enabled = true;
                                    var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                                    var.psHist[0].plTimeSampling = 30;
                                    var.psHist[0].type = CVariabile.EHistType.MED;
                                    var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                    var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                }
                            }
                        }
                        {
                            //attivazione remota
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_REMSTART", sGrp2 + " Marcia da remoto", lines[nrLine + 11], false, false);
                            // Remote start and stop (+11, +12) are boolean variables created for
                            // every plain pump. They get state texts and a place in the block, but
                            // no alarm settings.
                            if (var != null)
                            {
                                var.sDescStato1 = "on";
                                var.sDescStato0 = "off";
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }

                            //deattivazione remota
                            {
                                var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_REMSTOP", sGrp2 + " Arresto da remoto", lines[nrLine + 12], false, false);
                                if (var != null)
                                {
                                    var.sDescStato1 = "on";
                                    var.sDescStato0 = "off";
                                    //il blocco
                                    pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                }

                            }
                        }
                        //allarme alta temperatura
                        {
                            // The high temperature alarm is created even when bit 0x04 is off.
                            // Like the other [ADDRESS] alarms, it takes the group masks and nTOAll
                            // for both delays, so its delay depends on [TIMEOUTALL] having been
                            // read earlier.
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_HIGHTEMP", sGrp2 + " Allarme alta temperatura", lines[nrLine + 13], false, false);

                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.bAllarme = true;
                                var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                var.psParamAlm.plRitardoAlmA = nTOAll;
                                var.psParamAlm.plRitardoAlmR = nTOAll;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                        }

                        // Bit 0x10 adds the low and high current alarms from +14 and +15, with the
                        // same masks and delays as the temperature alarm.
                        if ((nMode & 0x10) != 0)
                        {
                            //soglie bassa/alta corrente
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_LOWCURR", sGrp2 + " Allarme bassa corrente", lines[nrLine + 14], false, false);


                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.bAllarme = true;
                                var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                var.psParamAlm.plRitardoAlmA = nTOAll;
                                var.psParamAlm.plRitardoAlmR = nTOAll;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_HIGHCURR", sGrp2 + " Allarme alta corrente",
                                lines[nrLine + 15], false, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.bAllarme = true;
                                var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                var.psParamAlm.plRitardoAlmA = nTOAll;
                                var.psParamAlm.plRitardoAlmR = nTOAll;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                        }
                        //timeout marcia fallita
                        {
                            // _RUNFAULT (+16) is created for every plain pump and passes true as
                            // the last addURMVar argument, unlike the other alarms here.
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_RUNFAULT", sGrp2 + " Marcia fallita",
                                lines[nrLine + 16], false, true);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.bAllarme = true;
                                var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                var.psParamAlm.plRitardoAlmA = nTOAll;
                                var.psParamAlm.plRitardoAlmR = nTOAll;
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                        }
                        // 17 lines are consumed: the tag plus 16 addresses, whether or not each
                        // variable was created.
                        nrLine += 17;
                    }
                    else if (bInverter)
                    {
                        // The inverter layout uses 18 lines: +1 frequency, +2 feedback, +3
                        // setpoint, +4 voltage, +5 current, +6/+7 remote start and stop, +8 to +15
                        // status bits, +16 _ERRCOMM, +17 _RUNFAULT. Every read value is attached
                        // to a frame on extInv, so extInv must be non-null here. rv2 is reused for
                        // each frame entry.
                        CExtDevice.varExt rv2;
                        //frequenza
                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_FREQUENCY", "Frequenza", lines[nrLine + 1], true, false);
                        if (var != null)
                        {
                            var.sUmis = "Hz";
                            var.psHist[0].enabled = true;
                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            var.psHist[0].plTimeSampling = 30;
                            var.psHist[0].type = CVariabile.EHistType.MED;
                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            //trovo la trama estesa corrispondente
                            CExtDevice.CTramaExt trama = null;
                            // When updating, an existing function-3 frame on extInv starting at
                            // 16129 is reused. Otherwise a new frame of type 0x45 with one data
                            // item is appended, with plTimeFreq of 10 × nRate (nRate 5 gives 50).
                            // The frequency is a WORD with scale 0.1, in "Hz".
                            foreach (CExtDevice.CTramaExt ltrama in extInv.pcolTrame)
                            {
                                if (ltrama.peFunzione == 3 && ltrama.plFirstReg == 16129)
                                {
                                    trama = ltrama;
                                    break;
                                }
                            }
                            // When bNew is true, a new frame is always appended even if a matching
                            // one is already in the list. With the default nRate of 0, plTimeFreq
                            // becomes 0.
                            if (bNew || trama == null)
                            {
                                trama = new CExtDevice.CTramaExt();
                                trama.peTipoTrama = 0x45;
                                trama.peFunzione = 3;
                                trama.plTimeFreq = 10 * nRate;
                                trama.plFirstReg = 16129;
                                trama.pnNumDati = 1;
                                extInv.pcolTrame.Add(trama);
                            }
                            var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            // Each analogue inverter value sits at offset 0 of its own frame.
                            // pnNumDati matches the data type: one item for WORD, two for
                            // Signed_DWORD.
                            rv2 = new CExtDevice.varExt(var.sTag, 0, 0);
                            var.psParam.ED.pfEdFScala = 0.1;
                            trama.addVar(rv2);

                            //il blocco
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                        //retroazione
                        var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_FEEDBACK", "Segnale di retroazione", lines[nrLine + 2], true, false);

                        if (var != null)
                        {
                            var.sUmis = sUmisVP;
                            var.psHist[0].enabled = true;
                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            var.psHist[0].plTimeSampling = 30;
                            var.psHist[0].type = CVariabile.EHistType.MED;
                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            //trovo la trama estesa corrispondente
                            CExtDevice.CTramaExt trama = null;
                            // Feedback uses start register 16519 with two items, Signed_DWORD and
                            // scale 0.001. Its unit comes from sUmisVP, which is empty unless the
                            // caller passed it.
                            foreach (CExtDevice.CTramaExt ltrama in extInv.pcolTrame)
                            {
                                if (ltrama.peFunzione == 3 && ltrama.plFirstReg == 16519)
                                {
                                    trama = ltrama;
                                    break;
                                }
                            }
                            if (bNew || trama == null)
                            {
                                trama = new CExtDevice.CTramaExt();
                                trama.peTipoTrama = 0x45;
                                trama.peFunzione = 3;
                                trama.plTimeFreq = 10 * nRate;
                                trama.plFirstReg = 16519;
                                trama.pnNumDati = 2;
                                extInv.pcolTrame.Add(trama);
                            }
                            var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                            var.psParam.ED.pfEdFScala = 0.001;
                            rv2 = new CExtDevice.varExt(var.sTag, 0, 0);
                            trama.addVar(rv2);

                            //il blocco
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                        //setpoint
                        var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_SETPOINT", "Setpoint", lines[nrLine + 3], true, false);
                        if (var != null)
                        {
                            var.sUmis = sUmisVP;
                            var.psHist[0].enabled = true;
                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            var.psHist[0].type = CVariabile.EHistType.IST;
                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            //trovo la trama estesa corrispondente
                            CExtDevice.CTramaExt trama = null;
                            // Setpoint uses start register 20209 with the same format as feedback.
                            // Its history uses IST type and sets no sampling value, unlike the
                            // other inverter readings.
                            foreach (CExtDevice.CTramaExt ltrama in extInv.pcolTrame)
                            {
                                if (ltrama.peFunzione == 3 && ltrama.plFirstReg == 20209)
                                {
                                    trama = ltrama;
                                    break;
                                }
                            }
                            if (bNew || trama == null)
                            {
                                trama = new CExtDevice.CTramaExt();
                                trama.peTipoTrama = 0x45;
                                trama.peFunzione = 3;
                                trama.plTimeFreq = 10 * nRate;
                                trama.plFirstReg = 20209;
                                trama.pnNumDati = 2;
                                extInv.pcolTrame.Add(trama);
                            }
                            var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                            var.psParam.ED.pfEdFScala = 0.001;
                            rv2 = new CExtDevice.varExt(var.sTag, 0, 0);
                            trama.addVar(rv2);

                            //il blocco
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                        //tensione
                        var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_VOLTAGE", "Tensione", lines[nrLine + 4], true, false);
                        if (var != null)
                        {
                            var.sUmis = "V";
                            var.psHist[0].enabled = true;
                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            var.psHist[0].plTimeSampling = 30;
                            var.psHist[0].type = CVariabile.EHistType.MED;
                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            //trovo la trama estesa corrispondente
                            CExtDevice.CTramaExt trama = null;
                            foreach (CExtDevice.CTramaExt ltrama in extInv.pcolTrame)
                            {
                                // Voltage uses start register 16119 with one WORD item and scale
                                // 0.1, in "V".
                                if (ltrama.peFunzione == 3 && ltrama.plFirstReg == 16119)
                                {
                                    trama = ltrama;
                                    break;
                                }
                            }
                            if (bNew || trama == null)
                            {
                                trama = new CExtDevice.CTramaExt();
                                trama.peTipoTrama = 0x45;
                                trama.peFunzione = 3;
                                trama.plTimeFreq = 10 * nRate;
                                trama.plFirstReg = 16119;
                                trama.pnNumDati = 1;
                                extInv.pcolTrame.Add(trama);
                            }
                            var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            var.psParam.ED.pfEdFScala = 0.1;
                            rv2 = new CExtDevice.varExt(var.sTag, 0, 0);
                            trama.addVar(rv2);

                            //il blocco
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                        //corrente
                        var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_CURRENT", "Corrente", lines[nrLine + 5], true, false);
                        if (var != null)
                        {
                            var.sUmis = "A";
                            var.psHist[0].enabled = true;
                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            var.psHist[0].plTimeSampling = 30;
                            var.psHist[0].type = CVariabile.EHistType.MED;
                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            //trovo la trama estesa corrispondente
                            CExtDevice.CTramaExt trama = null;
                            foreach (CExtDevice.CTramaExt ltrama in extInv.pcolTrame)
                            {
                                // Current uses start register 16139 with two items, Signed_DWORD
                                // and scale 0.01, in "A". It carries the same _CURRENT tag that
                                // [CORRENTE] builds.
                                if (ltrama.peFunzione == 3 && ltrama.plFirstReg == 16139)
                                {
                                    trama = ltrama;
                                    break;
                                }
                            }
                            if (bNew || trama == null)
                            {
                                trama = new CExtDevice.CTramaExt();
                                trama.peTipoTrama = 0x45;
                                trama.peFunzione = 3;
                                trama.plTimeFreq = 10 * nRate;
                                trama.plFirstReg = 16139;
                                trama.pnNumDati = 2;
                                extInv.pcolTrame.Add(trama);
                            }
                            var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                            var.psParam.ED.pfEdFScala = 0.01;
                            rv2 = new CExtDevice.varExt(var.sTag, 0, 0);
                            trama.addVar(rv2);

                            //il blocco
                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                        }
                        //gli stati
                        CExtDevice.CTramaExt rt = null;
                        // All status bits share one function-1 frame starting at 32 with 16 items,
                        // found or created with the same bNew rule. The second varExt argument is
                        // the offset in that frame: _RUNNING 11, _AUTO 9, _ALARM 3, _WARNING 7,
                        // _THERMAL 15, _VOLTWARNING 13, _OUTCURRLIM 14, _OUTFREQLIM 10.
                        foreach (CExtDevice.CTramaExt ltrama in extInv.pcolTrame)
                        {
                            if (ltrama.peFunzione == 1 && ltrama.plFirstReg == 32)
                            {
                                rt = ltrama;
                                break;
                            }
                        }
                        if (bNew || rt == null)
                        {
                            rt = new CExtDevice.CTramaExt();
                            rt.peTipoTrama = 0x45;
                            rt.peFunzione = 1;
                            rt.plTimeFreq = 10 * nRate;
                            rt.plFirstReg = 32;
                            rt.pnNumDati = 16;
                            extInv.pcolTrame.Add(rt);
                        }
                        {
                            // The status variables are read as coils and have texts for both
                            // states, but they are not flagged as alarms. In this branch only
                            // _ERRCOMM and _RUNFAULT set alarm flags.
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_RUNNING", "Stato", lines[nrLine + 8], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Attivo";
                                var.sDescStato0 = "Spento";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 11, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //Automatico
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_AUTO", "Selettore Automatico", lines[nrLine + 9], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Si";
                                var.sDescStato0 = "No";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 9, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //alarm
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_ALARM", "Allarme generico", lines[nrLine + 10], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 3, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //warning
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_WARNING", "Avviso generico", lines[nrLine + 11], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 7, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //termico
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_THERMAL", "Allarme termico", lines[nrLine + 12], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 15, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //voltage warning
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_VOLTWARNING", "Avviso Tensione", lines[nrLine + 13], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 13, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //current out
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_OUTCURRLIM", "Fuori limite di corrente", lines[nrLine + 14], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 14, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //freq out
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_OUTFREQLIM", "Fuori limite di frequenza", lines[nrLine + 15], true, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;//port "Gestione"
                                //var deve essere memorizzata in trama estesa
                                rv2 = new CExtDevice.varExt(var.sTag, 10, 0);
                                rt.addVar(rv2);
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                            //ottengo l'enable pump aggiuntivo
                            var = newDevice.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV,
                                                      sVarPrefix + "_ENABLE", true, true, urmEnableExtDevAddr++, false);
                            // _ENABLE is made through arrVar.addnewVarVirtual with the shared
                            // urmEnableExtDevAddr counter, post-incremented so each call takes the
                            // next value. It has preset 1 and can be read and written from the
                            // HMI. Its lMBAddr becomes extInv.pnElableAddr, and it goes into the
                            // first device block with fixed order 98.
                            if (var != null)
                            {
                                var.sDescrizione = sVarPrefix + " Abilita seriale";
                                var.sDescStato1 = "si";
                                var.sDescStato0 = "no";
                                var.fPreset = 1;
                                //leggibile e preconfigurabile
                                var.bReadableHMI = true;
                                var.bWriteableHMI = true;
                                //indirizzo di enable è quello
                                extInv.pnElableAddr = var.lMBAddr;
                                //il blocco comune
                                newDevice.blocks[0].subVars.Add(new CBlocks.varBlock(var.sTag, 98));

                            }
                            // _ERRCOMM (+16) is an alarm with the group masks and nTOAll delays.
                            // Its lMBAddr is stored as extInv.pnAlarmAddr, and it is listed in the
                            // first device block with fixed order 99, so every inverter uses 98
                            // and 99 there.
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_ERRCOMM",
                               sGrp2 + " Errore di comunicazione", lines[nrLine + 16], false, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "Allarme";
                                var.sDescStato0 = "Normale";
                                //leggi alarm
                                var.bAllarme = true;
                                var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                var.psParamAlm.plRitardoAlmA = nTOAll;
                                var.psParamAlm.plRitardoAlmR = nTOAll;
                                extInv.pnAlarmAddr = var.lMBAddr;
                                //il blocco comune
                                newDevice.blocks[0].subVars.Add(new CBlocks.varBlock(var.sTag, 99));
                            }
                            {
                                //attivazione remota
                                var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_REMSTART", "Attiva da remoto", lines[nrLine + 6], false, false);
                                // Remote start and stop come from +6 and +7, before the status
                                // addresses in the file. They are created after them, so in the
                                // block they follow the statuses.
                                if (var != null)
                                {
                                    var.sDescStato1 = "on";
                                    var.sDescStato0 = "off";
                                    //il blocco
                                    pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                }
                                //deattivazione remota
                                var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_REMSTOP", "Arresta da remoto", lines[nrLine + 7], false, false);
                                if (var != null)
                                {
                                    var.sDescStato1 = "on";
                                    var.sDescStato0 = "off";
                                    //il blocco
                                    pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                }
                            }
                            {
                                var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_RUNFAULT", sGrp2 + " Attivazione fallita",
                                    lines[nrLine + 17], false, true);
                                // _RUNFAULT reads +17, the last address of the inverter layout,
                                // and gets the group masks and nTOAll delays.
                                if (var != null)
                                {
                                    var.sDescStato1 = "Allarme";
                                    var.sDescStato0 = "Normale";
                                    var.bAllarme = true;
                                    var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                    var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                    var.psParamAlm.plRitardoAlmA = nTOAll;
                                    var.psParamAlm.plRitardoAlmR = nTOAll;
                                    //il blocco
                                    pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                }
                            }
                        }
                        // 18 lines are consumed: the tag plus 17 addresses.
                        nrLine += 18;
                    }
                    //new disp
                    else if (bDisp)
                    {
                        {
                            {
                                // The device layout uses 6 lines: +1 run hours, +2 run count,
                                // +3/+4 remote start and stop, +5 _RUNFAULT. Bit 0x20 gates hours,
                                // count and _RUNFAULT; bit 0x80 gates the remote commands.
                                if ((nMode & 0x20) != 0)
                                {
                                    {
                                        CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sVarPrefix + "_HRUN", "Tempo di marcia",
                                            lines[nrLine + 1], false, true);
                                        if (var != null)
                                        {
                                            var.sUmis = "H";
                                            var.psHist[0].enabled = true;
                                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                                            var.psHist[0].type = CVariabile.EHistType.IST;
                                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));
                                        }

                                        var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sVarPrefix + "_NUMRUN", "Contatore di marcia",
                                            lines[nrLine + 2], false, true);
                                        if (var != null)
                                        {
                                            var.psHist[0].enabled = true;
                                            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                                            var.psHist[0].type = CVariabile.EHistType.IST;
                                            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(nArchiveNumDays * 86400);
                                            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                        }


                                        var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_RUNFAULT", sGrp2 + " Marcia fallita",
                                            lines[nrLine + 5], false, true);
                                        if (var != null)
                                        {
                                            var.sDescStato1 = "Allarme";
                                            var.sDescStato0 = "Normale";
                                            var.bAllarme = true;
                                            var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                            var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                            var.psParamAlm.plRitardoAlmA = nTOAll;
                                            var.psParamAlm.plRitardoAlmR = nTOAll;
                                            //il blocco
                                            pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                                        }




                                    }
                                }
                            }
                        }
                        // Bit 0x80 adds remote start and stop, which are read from +3 and +4 even
                        // though _RUNFAULT at +5 was created first.
                        if ((nMode & 0x80) != 0)
                        {
                            //attivazione remota
                            CManager.Variabile var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_REMSTART", sGrp2 + " Marcia da remoto", lines[nrLine + 3], false, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "on";
                                var.sDescStato0 = "off";
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }

                            //deattivazione remota
                            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sVarPrefix + "_REMSTOP", sGrp2 + " Arresto da remoto", lines[nrLine + 4], false, false);
                            if (var != null)
                            {
                                var.sDescStato1 = "on";
                                var.sDescStato0 = "off";
                                //il blocco
                                pump_block.subVars.Add(new CBlocks.varBlock(var.sTag, block_ind++));

                            }
                        }
                        // Six lines are consumed whichever bits were set.
                        nrLine += 6;
                    }
                }
                else
                {
                    // A line that matches no tag, including a value line left over from an unknown
                    // section, is stepped over one at a time.
                    nrLine++;
                }

            }

            // Pre-increment moves past the '[END ' line, so the caller resumes on the line that
            // follows it.
            return ++nrLine;
        }

    }
}
