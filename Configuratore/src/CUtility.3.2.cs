/*
 * Reads one tank ("Vasca") section of a line-based configuration text and turns it into URM
 * variables on a device, listed under a tank block inside a group block. A loop walks the lines
 * from a start index and reacts to bracketed markers until "[END VASCA]". The [MODE] bitmask
 * decides which variables the later sections create, so it has to come before them. Thresholds,
 * the alarm delay, the cleaning flag and the level variable are read in earlier sections and used
 * when [ADDRESS] builds the alarm and setpoint variables. When a created input comes back as type
 * ED, it is also registered in the DI or AI external frame passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Globalization;


namespace Configuratore
{
    public static partial class CUtility
    {
#region import URM VASCA
        /// <summary>
        /// Returns the index of the line after "[END VASCA]". lines[nStart] holds the tank code,
        /// not a marker. If the end marker is missing, the loop runs past the array and throws
        /// IndexOutOfRangeException. nLivelli is overwritten only when a [NUMLIVELLI] section
        /// exists. bRemota is only ever set to true here, never cleared.
        /// </summary>
        private static int importaVscURM(string[] lines, int nStart, string sGrp, CManager.Device newDevice, bool bNew, CExtDevice.CTramaExt traDI, CExtDevice.CTramaExt traAI,ref int nLivelli, ref bool bRemota)
        {
            // Italian culture with the decimal separator forced to "." and the group separator to
            // ",". A text value such as "3.5" therefore parses as 3.5 whatever the machine locale
            // is.
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("it-IT");
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            customCulture.NumberFormat.NumberGroupSeparator = ",";

            // nMode starts at 0, so any section read before [MODE] creates no variables.
            int nMode = 0;
            CManager.Variabile v = null;
            CManager.Variabile levPack = null;
            // dEmpty, dOver, nTOutAll and bClean keep their defaults (0, 0, 0, false) if [ADDRESS]
            // is reached before the section that sets them.
            double dEmpty = 0.0;
            double dOver = 0.0;
            int nTOutAll = 0;
            bool bClean = false;
            int i = nStart;
            // Consumes the start line. For example, sGrp "G1" and line "3" give code "G1_3" and
            // title "G1-3".
            string sGrpCod = sGrp + "_" + lines[i++];
            string sGrpTitle = sGrpCod.Replace('_', '-');
            // Default parent is the device's last block. With bNew false, a type-1 block named
            // "Gruppo " + sGrp replaces it if one exists.
            CBlocks.cBlock newGrp = newDevice.blocks[newDevice.blocks.Count - 1];
            if (!bNew)
            {
                foreach (CBlocks.cBlock g in newDevice.blocks)
                {
                    if (g.tipo == 1 && g.nome == "Gruppo " + sGrp)
                    {
                        newGrp = g;
                        break;
                    }
                }
            }
            CBlocks.cBlock vascaGrp = null;
            // Looks for an existing tank block with the same name, so a re-import can add to it.
            foreach (CBlocks.cBlock currGrp in newGrp.subBlocks)
            {
                if (currGrp.tipo == 1 && currGrp.nome == "Vasca " + sGrpCod)
                {
                    vascaGrp = currGrp;
                    break;
                }
            }
            // With bNew true a fresh tank block is always added, even if one with that name was
            // just found.
            if (bNew || vascaGrp == null)
            {
                vascaGrp = new CBlocks.cBlock("Vasca " + sGrpCod, 0);
                vascaGrp.descrizioneL1 = "Vasca " + sGrpCod;
                vascaGrp.tipo = 1;
                vascaGrp.ordine = 1;
                newGrp.subBlocks.Add(vascaGrp);
                // Only a newly created block gets a new variable list; a reused block keeps its
                // existing entries.
                vascaGrp.subVars = new System.Collections.Generic.List<CBlocks.varBlock>();
            }
            // Running order number for each varBlock, so entries are numbered in creation order.
            // It restarts at 0 on every call, including when the block is reused.
            int nRotalerr = 0;

            // Markers are matched with IndexOf, so a marker anywhere inside a line counts.
            while (lines[i].IndexOf("[END VASCA]") == -1)
            {
                if (lines[i].IndexOf("[MODE]") != -1)   //Modo vasca
                {
                    nMode = Int32.Parse(lines[i + 1]);
                    i += 2;
                }
                else if (lines[i].IndexOf("[NUMLIVELLI]") != -1)   //Num livelli
                {
                    // bRemota depends on bit 0x20 of nMode as it stands when this line is read.
                    nLivelli = Int32.Parse(lines[i + 1]);
                    if ((nMode & 0x00000020) != 0)
                    {
                        bRemota = true;
                    }
                    i += 2;
                }
                else if (lines[i].IndexOf("[LIVELLO]") != -1)   //Sensore livello (indipendente dal modo)
                {
                    // Layout: i+1 level address, i+2 scale minimum, i+3 scale maximum, i+4 unit,
                    // i+5 fault display address. All six lines are skipped whether or not bit 0x01
                    // is set.
                    if ((nMode & 0x00000001) != 0)
                    {
                        // addURMVar may return null. In that case no level variable is configured
                        // and levPack stays null for [ADDRESS], but the fault display below is
                        // still handled.
                        levPack = newDevice.addURMVar(CVariabile.ECanTypeLog.AI, sGrpCod + "_LEVEL", "Livello", lines[i + 1], false, false);
                        if (levPack != null)
                        {
                            //4-20mA
                            double dtmp1 = double.Parse(lines[i + 2], customCulture);
                            double dtmp2 = double.Parse(lines[i + 3], customCulture);
                            // The logic type of the returned variable selects the path: AI gets
                            // 4-20 mA scaling with the read range, ED gets a word register with
                            // base and scale.
                            if (levPack.varTypeLogic == CVariabile.ECanTypeLog.AI)
                            {
                                levPack.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                                levPack.setPuntiStandard(newDevice.hwv);
                                levPack.psParam.ANL.dFondoScala_min = dtmp1;
                                levPack.psParam.ANL.dFondoScala_max = dtmp2;
                            }
                            //ModBus 
                            else if (levPack.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                levPack.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                                levPack.psParam.ED.pfEdFBase = dtmp1;
                                // Spreads the range over 32768 counts. For example, min 0 and max
                                // 5 give base 0 and a scale of about 0.0001526 per count.
                                levPack.psParam.ED.pfEdFScala = (dtmp2 - dtmp1) / 32768;
                                // Parses the number after '/' in the address. For example, "x/20"
                                // gives 20 - 8 = 12, and the frame offset is 12 * 2 = 24. Without
                                // a '/', IndexOf returns -1 and the whole string is parsed.
                                int nOffset = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 8;
                                CExtDevice.varExt vExt = new CExtDevice.varExt(levPack.sTag, nOffset*2, 0);
                                traAI.addVar(vExt);
                            }
                            levPack.sUmis = lines[i + 4];
                            // History slot 0 stores an average every 300 s from 30 s samples, kept
                            // for nArchiveNumDays days.
                            levPack.psHist[0].enabled = true;
                            levPack.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            levPack.psHist[0].plTimeSampling = 30;
                            levPack.psHist[0].type = CVariabile.EHistType.MED;
                            levPack.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(60 * 60 * 24 * (int)nArchiveNumDays);
                            levPack.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                            vascaGrp.subVars.Add(new CBlocks.varBlock(levPack.sTag, nRotalerr++));
                        }
                        if ((nMode & 0x00000200) != 0)    //variabile mostra fault livello
                        {
                            v = newDevice.addURMVar(CVariabile.ECanTypeLog.DO, sGrpCod + "_DOFAULTLEV", "Mostra fault livello", lines[i + 5], false, false);
                            if (v != null)
                            {
                                v.sDescStato1 = "on";
                                v.sDescStato0 = "off";
                                vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                            }
                        }
                    }
                    i += 6;
                }
                else if (lines[i].IndexOf("[SFIORO]") != -1)    //Ingresso di sfioro + Soglia di sfioro + Mostra sfioro
                {
                    // Layout: i+1 float input address, i+3 overflow threshold, i+5 display
                    // address. Lines i+2 and i+4 are not read here.
                    if ((nMode & 0x00000002) != 0)
                    {
                        if ((nMode & 0x00000004) != 0)  //CReazioneAllarme - DI - Ingreso galleggiante di sfioro
                        {
                            v = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sGrpCod + "_DIFULL", "Gall. di sfioro", lines[i + 1], false, false);
                            if (v != null)
                            {
                                v.sDescStato1 = "on";
                                v.sDescStato0 = "off";
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                {
                                    v.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                    // The digital offset subtracts 16 and is not doubled. For
                                    // example, "x/20" gives offset 4.
                                    int nOffset = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 16;
                                    CExtDevice.varExt vExt = new CExtDevice.varExt(v.sTag, nOffset, 0);
                                    traDI.addVar(vExt);
                                }
                                vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                            }
                        }
                        if ((nMode & 0x00000080) != 0)  //CReazioneAllarme - AI - Soglia di sfioro
                        {
                            // Kept only as the preset for the _H_FULL setpoint created in
                            // [ADDRESS].
                            dOver = double.Parse(lines[i + 3], customCulture);  
                        }
                        if ((nMode & 0x00000400) != 0)    //variabile mostra sfioro
                        {
                            v = newDevice.addURMVar(CVariabile.ECanTypeLog.DO, sGrpCod + "_DOFULL", "Mostra sfioro", lines[i + 5], false, false);
                            if (v != null)
                            {
                                v.sDescStato1 = "on";
                                v.sDescStato0 = "off";
                                vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                            }
                        }
                    }
                    i += 6;
                }
                else if (lines[i].IndexOf("[MANCAH2O]") != -1) //Mancanza acqua
                {
                    // Same layout as [SFIORO], using bits 0x08, 0x10, 0x100 and 0x800 instead.
                    if ((nMode & 0x00000008) != 0)
                    {
                        if ((nMode & 0x00000010) != 0)  //CReazioneAllarme - DI - Ingreso galleggiante di mancanza acqua
                        {
                            v = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sGrpCod + "_DIEMPTY", "Gall. di mancanza acqua", lines[i + 1], false, false);
                            if (v != null)
                            {
                                v.sDescStato1 = "on";
                                v.sDescStato0 = "off";
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                {
                                    v.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                    int nOffset = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 16;
                                    CExtDevice.varExt vExt = new CExtDevice.varExt(v.sTag, nOffset, 0);
                                    traDI.addVar(vExt);
                                }
                                vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                            }
                        }
                        if ((nMode & 0x00000100) != 0)  //CReazioneAllarme - AI - Soglia di mancanza acqua
                        {
                            // Kept as the preset for the _L_EMPTY setpoint created in [ADDRESS].
                            dEmpty = double.Parse(lines[i + 3], customCulture);
                        }
                        if ((nMode & 0x00000800) != 0)    //variabile mostra mancanza acqua
                        {
                            v = newDevice.addURMVar(CVariabile.ECanTypeLog.DO, sGrpCod + "_DOEMPTY", "Mostra mancanza acqua", lines[i + 5], false, false);
                            if (v != null)
                            {
                                v.sDescStato1 = "on";
                                v.sDescStato0 = "off";
                                vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                            }
                        }
                    }
                    i += 6;
                }
                else if (lines[i].IndexOf("[TIMEOUTALL]") != -1)    //Ritardo allarme
                {
                    // Used as both the activation delay and the return delay of every alarm built
                    // in [ADDRESS].
                    nTOutAll = Int32.Parse(lines[i + 1]);
                    i += 2;
                }
                else if (lines[i].IndexOf("[PULIZIA]") != -1)   //Possibiltà di pulizia
                {
                    // Any value other than exactly "0" enables cleaning. The section always spans
                    // six lines.
                    if (!lines[i + 1].Equals("0")) bClean = true;
                    i += 6;
                }
                else if (lines[i].IndexOf("[ADDRESS]") != -1)  //Variabili remote
                {
                    // Address layout: i+1 empty threshold, i+2 full threshold, i+3 time in
                    // overflow, i+4 volume, i+5 computed flow, i+6 overflow count, i+7 level
                    // fault, i+8 empty alarm, i+9 overflow alarm, i+10 cleaning.
                    if ((nMode & 0x00000100) != 0)  //CReazioneAllarme AI - Soglia di mancanza acqua
                    {
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGrpCod + "_L_EMPTY", "Soglia di mancanza acqua", lines[i + 1], false, true);
                        if (v != null)
                        {
                            v.bWriteableHMI = true;
                            v.fPreset = dEmpty;
                            // The unit is copied only if the level variable was created earlier in
                            // this call.
                            if (levPack != null) v.sUmis = levPack.sUmis;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                    }
                    if ((nMode & 0x00000008) != 0)  //CReazioneAllarme AI - Stato allarme di mancanza acqua
                    {
                        // Alarms are named with the dashed title so they read as "G1-3 Allarme
                        // ...".
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_EMPTY", sGrpTitle + " Allarme mancanza acqua", lines[i + 8], false, false);
                        if (v != null)
                        {
                            v.sDescStato1 = "Allarme";
                            v.sDescStato0 = "Normale";
                            v.bAllarme = true;
                            // Alarm action masks come from the class-level urmMaskGrAzAlmA and
                            // urmMaskGrAzAlmR values.
                            v.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            v.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            v.psParamAlm.plRitardoAlmA = nTOutAll;
                            v.psParamAlm.plRitardoAlmR = nTOutAll;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                    }
                    if ((nMode & 0x00000080) != 0)  //CReazioneAllarme AI - Soglia di sfioro
                    {
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGrpCod + "_H_FULL", "Soglia di sfioro", lines[i + 2], false, true);
                        if (v != null)
                        {
                            v.bWriteableHMI = true;
                            v.fPreset = dOver;
                            if (levPack != null) v.sUmis = levPack.sUmis;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                    }
                    // Bit 0x02 adds the overflow alarm plus two computed values: hours in overflow
                    // and the overflow count. Both are stored hourly as instant values.
                    if ((nMode & 0x00000002) != 0)  //CReazioneAllarme AI - Stato allarme di sfioro + Variabili di calcolo
                    {
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_FULL", sGrpTitle + " Allarme di sfioro", lines[i + 9], false, false);
                        if (v != null)
                        {
                            v.sDescStato1 = "Allarme";
                            v.sDescStato0 = "Normale";
                            v.bAllarme = true;
                            v.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            v.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            v.psParamAlm.plRitardoAlmA = nTOutAll;
                            v.psParamAlm.plRitardoAlmR = nTOutAll;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }

                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGrpCod + "_TONFULL", "Tempo in sfioro", lines[i + 3], false, true);
                        if (v != null)
                        {
                            v.sUmis = "h";
                            v.psHist[0].enabled = true;
                            v.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                            v.psHist[0].type = CVariabile.EHistType.IST;
                            v.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(60 * 60 * 24 * (int)nArchiveNumDays);
                            v.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGrpCod + "_NUMFULL", "Numero di sfiori", lines[i + 6], false, true);
                        if (v != null)
                        {
                            v.psHist[0].enabled = true;
                            v.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(3600);
                            v.psHist[0].type = CVariabile.EHistType.IST;
                            v.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(60 * 60 * 24 * (int)nArchiveNumDays);
                            v.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                    }
                    // Bit 0x01 adds the level-fault alarm, the volume in MC and a computed flow.
                    // The flow is averaged every 300 s like the level.
                    if ((nMode & 0x00000001) != 0)  //CReazioneAllarme AI - Stato allarme fault livello + Variabili di calcolo
                    {
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_LEVFAULT", sGrpTitle + " Guasto sensore di livello", lines[i + 7], false, false);
                        if (v != null)
                        {
                            v.sDescStato1 = "Allarme";
                            v.sDescStato0 = "Normale";
                            v.bAllarme = true;
                            v.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            v.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            v.psParamAlm.plRitardoAlmA = nTOutAll;
                            v.psParamAlm.plRitardoAlmR = nTOutAll;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGrpCod + "_VOLUME", "Volume", lines[i + 4], false, false);
                        if (v != null)
                        {
                            v.sUmis = "MC";
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGrpCod + "_FLOWINCALC", "Portata calcolata", lines[i + 5], false, false);
                        if (v != null)
                        {
                            v.sUmis = "MC/h";
                            v.psHist[0].enabled = true;
                            v.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
                            v.psHist[0].plTimeSampling = 30;
                            v.psHist[0].type = CVariabile.EHistType.MED;
                            v.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(60 * 60 * 24 * (int)nArchiveNumDays);
                            v.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                    }
                    // bClean comes from [PULIZIA], so that section must come before [ADDRESS] for
                    // the cleaning flag to be created.
                    if (bClean)
                    {
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_CLEANING", sGrpTitle + " Pulizia in corso", lines[i + 10], false, false);
                        if (v != null)
                        {
                           vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                    }
                    // After this step i points at the cleaning address line, so the remote
                    // addresses read below are at original offsets 11 to 14.
                    i += 10;

                    // Remote write variables use the same bit that sets bRemota.
                    if ((nMode & 0x00000020) != 0)  //CComandoBooleano per scrivere valori remoti
                    {
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_REMUPDATE", "Aggiornamento da remoto", lines[i + 1], false, true);
                        if (v != null)
                        { 
                            v.sDescStato1 = "on";
                            v.sDescStato0 = "off";
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_REMFAULT", "Fault livello vasca remoto", lines[i + 2], false, true);
                        if (v != null)
                        {
                            v.sDescStato1 = "on";
                            v.sDescStato0 = "off";
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_REMEMPTY", "Mancanza acqua vasca remota", lines[i + 3], false, true);
                        if (v != null)
                        {
                            v.sDescStato1 = "on";
                            v.sDescStato0 = "off";
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        v = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGrpCod + "_REMFULL", "Sfioro vasca remota", lines[i + 4], false, true);
                        if (v != null)
                        {
                            v.sDescStato1 = "on";
                            v.sDescStato0 = "off";
                            vascaGrp.subVars.Add(new CBlocks.varBlock(v.sTag, nRotalerr++));
                        }
                        // Leaves i on the last consumed address line. The next loop pass finds no
                        // marker there and steps past it through the fallback branch.
                        i += 4;
                    }
                }
                else
                {
                    // Unrecognised lines are skipped one at a time.
                    i++;
                }
            }
            // Moves past the "[END VASCA]" line so the caller resumes with the following line.
            i = i + 1;
            return i;
        }
#endregion import URM VASCA

    }
}
