/*
 * Imports one URM group from a line-based text configuration into a device. It finds or creates
 * the group's block, then walks tagged sections until an '[END GRUPPO]' line. Tank and pump
 * sections go to importaVscURM and importaPmpURM; the other sections create variables through
 * addURMVar and list them under the block. Values from external devices are also added to the
 * digital, analog or inverter Modbus frames. Sections share state (the mode bits, tank count,
 * level thresholds, alarm delay, pressure variables and the inverter frame), so [MODE] and [VASCA
 * CONTROL] must come before the sections that depend on them, and [LIVELLI], [PRESSIONE] and
 * [TIMEOUTALL] must come before [ADDRESS].
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms.DataVisualization.Charting;
using System.Web;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace Configuratore {
  /*-----------------------------------------------------------------------------------------------------------*/

  public static partial class CUtility {

    // ----------------------------------------------------------
    // importa gruppo URM
    // ----------------------------------------------------------
    private static int importaGrpURM(string[] lines, int nStart, CManager.Device newDevice, bool bNew,
                                      CExtDevice.CTramaExt traDI, CExtDevice.CTramaExt traAI) {
      // Numbers are parsed with an Italian culture whose decimal separator is forced to '.' and
      // group separator to ','. With Double.Parse's default styles "1,250.5" reads as 1250.5, and
      // a comma-decimal such as "12,5" reads as 125.
      System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("it-IT");
      culture.NumberFormat.NumberDecimalSeparator = ".";
      culture.NumberFormat.NumberGroupSeparator = ",";

      // Bit mask read from [MODE]. It starts at 0, so every mode-gated section met before [MODE]
      // creates nothing. Bits tested below: 2 flow meter, 3 flow fault, 4 remote communication
      // alarm, 5 clock variables, 6 pressure, 7 pressure switch, 10 measure.
      int mode = 0;
      // Kept across sections because [TIMEOUTALL] and [ADDRESS] read the fault and pressure
      // variables made earlier; these stay null if their section comes later, is disabled, or
      // addURMVar returns null.
      CManager.Variabile varVascaVL = null, varVascaVL_LC = null, varPress = null, varPressVL = null, varMisura = null;
      // Write frame of the last inverter that reported a setpoint; [ADDRESS] attaches the setpoint
      // variable to it.
      CExtDevice.CTramaExt traInvFe = null;

      // Low-pressure threshold parsed in [PRESSIONE], used as the preset of _L_PRESS in [ADDRESS].
      double dLowPresSet = 0;
      // Per-tank minimum and maximum level thresholds, sized by [VASCA CONTROL], filled by
      // [LIVELLI] and used as presets in [ADDRESS]. They hold zeros if [LIVELLI] never runs.
      double[] pdAlm1Min = null, pdAlm1Max = null;
      // nVascaRitAlm is the alarm delay from [TIMEOUTALL]. grpCnt numbers the block's
      // sub-variables from 0 in the order they are added, restarting at 0 on each call. nNumVasche
      // is the tank count.
      int nVascaRitAlm = 0, grpCnt = 0, nNumVasche = 0;
      // bHasInverter can be set by importaPmpURM in [POMPA] and [DEVICE], or by an inverter with a
      // setpoint; it decides whether [ADDRESS] creates _SETPOINT_WR.
      bool bHasRemAlarms = false, bHasInverter = false;
      // si posiziona su GRUPPO
      int i = nStart;
      // The first line is the group name; it prefixes every tag created here and names the block.
      string sGruppoName = lines[i++];
      CBlocks.cBlock blockGrp = null;
      // Looks for an existing group block (tipo 1) named "Gruppo <name>"; the first match wins.
      foreach (CBlocks.cBlock b in newDevice.blocks) {
        if (b.tipo == 1 && b.nome == "Gruppo " + sGruppoName) {
          blockGrp = b;
          break;
        }
      }
      // With bNew a new block is appended even when a match exists. Otherwise the match is reused
      // and new sub-variables go after its existing ones. ordine takes the count before the add,
      // so a device with 3 blocks gives the new one ordine 3.
      if (bNew || blockGrp == null) {
        blockGrp = new CBlocks.cBlock("Gruppo " + sGruppoName, 0);
        blockGrp.descrizioneL1 = "Gruppo " + sGruppoName;
        blockGrp.tipo = 1;
        blockGrp.ordine = newDevice.blocks.Count;
        newDevice.blocks.Add(blockGrp);
        blockGrp.subBlocks = new List<CBlocks.cBlock>();
        blockGrp.subVars = new List<CBlocks.varBlock>();
      }

      // Every branch must move i past the lines it consumes. Without an '[END GRUPPO]' line the
      // index runs past the array and throws. Tags match as substrings anywhere in the line.
      while (lines[i].IndexOf("[END GRUPPO]") == -1) {
        // The mode value is on the next line; two lines are consumed.
        if (lines[i].IndexOf("[MODE]") != -1) {
          mode = Int32.Parse(lines[i + 1]);
          i += 2;
        }
        else if (lines[i].IndexOf("[VASCA CONTROL]") != -1) { // --------------------------------
          // Only [VASCA CONTROL] sets the tank count and the remote-alarm flag; importaVscURM
          // returns the index of the next line to read. A second such section reallocates both
          // arrays, dropping levels already read.
          bool bHasAlmRem = false;
          i = importaVscURM(lines, i + 1, sGruppoName, newDevice, bNew, traDI, traAI, ref nNumVasche, ref bHasAlmRem);
          pdAlm1Min = new double[nNumVasche];
          pdAlm1Max = new double[nNumVasche];
          bHasRemAlarms = bHasAlmRem;
        }
        else if (lines[i].IndexOf("[VASCA]") != -1 ||
          lines[i].IndexOf("[VASCA_NN]") != -1) { // --------------------------------
          // Other tank sections reuse importaVscURM but discard its count and flag, so they change
          // neither the threshold arrays nor the per-tank variables made in [ADDRESS].
          int nNumVascheTemp = 0;
          bool bHasAlmRem = false;
          i = importaVscURM(lines, i + 1, sGruppoName, newDevice, bNew, traDI, traAI, ref nNumVascheTemp, ref bHasAlmRem);
        }
        else if (lines[i].IndexOf("[POMPA]") != -1) { // --------------------------------
          // The pump is imported with no external device, offset 0 and empty strings;
          // importaPmpURM may set bHasInverter directly through the ref.
          i = importaPmpURM(lines, i + 1, sGruppoName, newDevice, bNew, traDI, traAI, ref bHasInverter, null, 0, "", "");
        }
        else if (lines[i].IndexOf("[INVERTER]") != -1) { // --------------------------------
          // The line after the tag carries ';'-separated fields, and the text after the first ';'
          // is split again. So "X;3;100" gives Modbus address 3 and offset 100. A non-integer
          // field makes Int32.Parse throw.
          string st = lines[i + 1].Substring(lines[i + 1].IndexOf(';') + 1);
          int nModAddrDev = Int32.Parse(st.Substring(0, st.IndexOf(';')));
          int nOffs = Int32.Parse(st.Substring(st.IndexOf(';') + 1));
          CExtDevice.CExtDev extDev = null;
          // An external device on the same Modbus address is reused unless bNew is set. With bNew
          // a new one is added to the network list even if the address already exists.
          foreach (CExtDevice.CExtDev d in urmReteExt.pcolExtDev) {
            if (d.pnModbusAddr == nModAddrDev) {
              extDev = d;
              break;
            }
          }
          if (bNew || extDev == null) {
            extDev = new CExtDevice.CExtDev();
            urmReteExt.pcolExtDev.Add(extDev);
          }
          extDev.pnModbusAddr = nModAddrDev;
          // Line i+5 holds the prefix and line i+11 a count of further lines to skip. With "3"
          // there, i advances by 15 and lands on the line passed as a string argument, and the
          // pump data start on the next line.
          string sPrefix = lines[i + 5];
          i += 12 + Int32.Parse(lines[i + 11]);
          bool bHasSetpoint = false;
          i = importaPmpURM(lines, i + 1, sGruppoName, newDevice, bNew, traDI, traAI, ref bHasSetpoint, extDev, nOffs, lines[i], sPrefix);
          // When the pump reports a setpoint, a write frame is added to that device. Function code
          // 0x10 is Modbus Write Multiple Registers, starting at register 20209 with a count of 2;
          // frame type 70 and period 50 are stored as given.
          if (bHasSetpoint) {
            bHasInverter = true;
            // Only the last such frame stays in traInvFe. Frames of earlier inverters remain on
            // their devices but get no setpoint variable here.
            traInvFe = new CExtDevice.CTramaExt();
            traInvFe.peTipoTrama = 70;
            traInvFe.peFunzione = 0x10;
            traInvFe.plTimeFreq = 50;
            traInvFe.plFirstReg = 20209;
            traInvFe.pnNumDati = 2;
            extDev.pcolTrame.Add(traInvFe);
          }
        }
        else if (lines[i].IndexOf("[DEVICE]") != -1) { // --------------------------------
          // [DEVICE] is imported exactly like [POMPA].
          i = importaPmpURM(lines, i + 1, sGruppoName, newDevice, bNew, traDI, traAI, ref bHasInverter, null, 0, "", "");
        }
        else if (lines[i].IndexOf("[LIVELLI]") != -1) { // --------------------------------
          // Each tank takes a 12-line block after the tag, with its minimum on the 4th line and
          // its maximum on the 9th. With 2 tanks the values come from i+4, i+9, i+16 and i+21, and
          // i ends at start+25. With no prior [VASCA CONTROL] the count is 0: only the tag is
          // skipped and the block lines fall to the last branch.
          for (int n = 0; n < nNumVasche; n++) {
            pdAlm1Min[n] = Double.Parse(lines[i + 4], culture);
            pdAlm1Max[n] = Double.Parse(lines[i + 9], culture);
            i += 12;
          }
          i++;
        }
        else if (lines[i].IndexOf("[LVLOROLOGIO]") != -1) { // --------------------------------
          // The clock-level section is skipped: the tag plus 8 lines.
          i += 9;
        }
        else if (lines[i].IndexOf("[PORTATA]") != -1) { // --------------------------------
          // Shift binds tighter than &, so this tests bit 2 (value 4). When the bit is clear no
          // variable is made, but the 5 lines are still skipped.
          if ((mode & 1 << 2) != 0) {
            // Address on i+1, scale minimum and maximum on i+2 and i+3, unit on i+4. If addURMVar
            // returns null none of these is read.
            varVascaVL_LC = newDevice.addURMVar(CVariabile.ECanTypeLog.AI, sGruppoName + "_FLOWMETER", "Portata Misurata",
              lines[i + 1], false, false);
            if (varVascaVL_LC != null) {
              double dbFondoScala_0_20_FlowMeter_min = Double.Parse(lines[i + 2], culture);
              double dbFondoScala_0_20_FlowMeter_max = Double.Parse(lines[i + 3], culture);
              // The logical type chosen by addURMVar decides the wiring. A local analog input gets
              // a 4–20 mA terminal, standard points and the scale range; an external-device value
              // gets a base and scale instead.
              if (varVascaVL_LC.varTypeLogic == CVariabile.ECanTypeLog.AI) {
                varVascaVL_LC.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                varVascaVL_LC.setPuntiStandard(newDevice.hwv);
                varVascaVL_LC.psParam.ANL.dFondoScala_min = dbFondoScala_0_20_FlowMeter_min;
                varVascaVL_LC.psParam.ANL.dFondoScala_max = dbFondoScala_0_20_FlowMeter_max;
              }
              else if (varVascaVL_LC.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                varVascaVL_LC.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                varVascaVL_LC.psParam.ED.pfEdFBase = dbFondoScala_0_20_FlowMeter_min;
                // The scale is the range divided by 32768, so 0 to 100 gives about 0.00305 per
                // count.
                varVascaVL_LC.psParam.ED.pfEdFScala =
                  (dbFondoScala_0_20_FlowMeter_max - dbFondoScala_0_20_FlowMeter_min) / 32768.0;
                // The offset is the number after '/' minus 8, doubled: ".../12" gives (12 − 8) × 2
                // = 8 in the analog frame. Without a '/', IndexOf returns -1 and the whole address
                // text is parsed.
                int nOffsReadDi = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 8;
                CExtDevice.varExt newExtVar = new CExtDevice.varExt(varVascaVL_LC.sTag, 2 * nOffsReadDi, 0);
                traAI.addVar(newExtVar);
              }
              varVascaVL_LC.sUmis = lines[i + 4];
              // History slot 0 stores the average every 300 s, sampling every 30, and keeps
              // nArchiveNumDays days; 30 days pass 86400 × 30 = 2,592,000 s to the duration code.
              varVascaVL_LC.psHist[0].enabled = true;
              varVascaVL_LC.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
              varVascaVL_LC.psHist[0].plTimeSampling = 30;
              varVascaVL_LC.psHist[0].type = CVariabile.EHistType.MED;
              varVascaVL_LC.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(86400 * nArchiveNumDays);
              varVascaVL_LC.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
              // The variable is listed under the group block with the next running index.
              blockGrp.subVars.Add(new CBlocks.varBlock(varVascaVL_LC.sTag, grpCnt++));
            }
          }
          i += 5;
        }
        else if (lines[i].IndexOf("[FAULTPORTATA]") != -1) { // --------------------------------
          if ((mode & 1 << 3) != 0) {
            varVascaVL = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sGruppoName + "_FLTFLOWMETER", sGruppoName + " Stato Mis. di Portata", lines[i + 1],
              false, false);
            if (varVascaVL != null) {
              varVascaVL.sDescStato1 = "on";
              varVascaVL.sDescStato0 = "off";
              if (varVascaVL.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                varVascaVL.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                // Digital offsets subtract 16 and are not doubled: ".../20" gives 4 in the digital
                // frame.
                int nOffsReadDi = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 16;
                CExtDevice.varExt newExtVar = new CExtDevice.varExt(varVascaVL.sTag, nOffsReadDi, 0);
                traDI.addVar(newExtVar);
              }
              varVascaVL.bAllarme = true;
              varVascaVL.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA; // mask
              varVascaVL.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR; // mask
              // Only the exact text "1" on line i+2 sets normally closed; any other text clears
              // it.
              varVascaVL.psParamAlm.DIGIT.bNC = lines[i + 2].Equals("1");
              blockGrp.subVars.Add(new CBlocks.varBlock(varVascaVL.sTag, grpCnt++));
            }
          }
          i += 3;
        }
        else if (lines[i].IndexOf("[PRESSIONE]") != -1) { // --------------------------------
          // Same layout as [PORTATA], except the low-pressure threshold is on i+4 and the unit on
          // i+6; line i+5 is not read, and 7 lines are consumed.
          if ((mode & 1 << 6) != 0) {
            varPressVL = newDevice.addURMVar(CVariabile.ECanTypeLog.AI, sGruppoName + "_PRESSURE", "Pressione", lines[i + 1], false, false);
            if (varPressVL != null) {
              double dbFondoScala_0_20_press_min = Double.Parse(lines[i + 2], culture);
              double dbFondoScala_0_20_press_max = Double.Parse(lines[i + 3], culture);
              if (varPressVL.varTypeLogic == CVariabile.ECanTypeLog.AI) {
                varPressVL.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                varPressVL.setPuntiStandard(newDevice.hwv);
                varPressVL.psParam.ANL.dFondoScala_min = dbFondoScala_0_20_press_min;
                varPressVL.psParam.ANL.dFondoScala_max = dbFondoScala_0_20_press_max;
              }
              else if (varPressVL.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                varPressVL.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                varPressVL.psParam.ED.pfEdFBase = dbFondoScala_0_20_press_min;
                varPressVL.psParam.ED.pfEdFScala = (dbFondoScala_0_20_press_max - dbFondoScala_0_20_press_min) / 32768.0;
                int nOffsReadDi = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 8;
                CExtDevice.varExt newExtVar = new CExtDevice.varExt(varPressVL.sTag, 2 * nOffsReadDi, 0);
                traAI.addVar(newExtVar);
              }
              // Read only when the variable was created, so the threshold stays 0 otherwise.
              dLowPresSet = Double.Parse(lines[i + 4], culture);
              varPressVL.sUmis = lines[i + 6];
              varPressVL.psHist[0].enabled = true;
              varPressVL.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
              varPressVL.psHist[0].plTimeSampling = 30;
              varPressVL.psHist[0].type = CVariabile.EHistType.MED;
              varPressVL.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(86400 * nArchiveNumDays);
              varPressVL.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
              blockGrp.subVars.Add(new CBlocks.varBlock(varPressVL.sTag, grpCnt++));
            }
          }
          i += 7;
        }
        else if (lines[i].IndexOf("[PRESSOSTATO]") != -1) { // --------------------------------
          // Wired like the flow-fault input, but no alarm action masks are set here.
          if ((mode & 1 << 7) != 0) {
            varPress = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, sGruppoName + "_DILOWPRESS", sGruppoName + " Pressostato", lines[i + 1], false,
              false);
            if (varPress != null) {
              varPress.sDescStato1 = "on";
              varPress.sDescStato0 = "off";
              if (varPress.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                varPress.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                int nOffsReadDi = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 16;
                CExtDevice.varExt newExtVar = new CExtDevice.varExt(varPress.sTag, nOffsReadDi, 0);
                traDI.addVar(newExtVar);
              }
              varPress.bAllarme = true;
              varPress.psParamAlm.DIGIT.bNC = lines[i + 2].Equals("1");
              blockGrp.subVars.Add(new CBlocks.varBlock(varPress.sTag, grpCnt++));
            }
          }
          i += 3;
        }
        else if (lines[i].IndexOf("[MISURA]") != -1) { // --------------------------------
          // Follows the [PORTATA] layout and line count under mode bit 10 (value 1024).
          if ((mode & 1 << 10) != 0) {
            varMisura = newDevice.addURMVar(CVariabile.ECanTypeLog.AI, sGruppoName + "_MEASURE", "Misura", lines[i + 1], false, false);
            if (varMisura != null) {
              double dbFondoScala_0_20_press_min = Double.Parse(lines[i + 2], culture);
              double dbFondoScala_0_20_press_max = Double.Parse(lines[i + 3], culture);
              if (varMisura.varTypeLogic == CVariabile.ECanTypeLog.AI) {
                varMisura.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                varMisura.setPuntiStandard(newDevice.hwv);
                varMisura.psParam.ANL.dFondoScala_min = dbFondoScala_0_20_press_min;
                varMisura.psParam.ANL.dFondoScala_max = dbFondoScala_0_20_press_max;
              }
              else if (varMisura.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                varMisura.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                varMisura.psParam.ED.pfEdFBase = dbFondoScala_0_20_press_min;
                varMisura.psParam.ED.pfEdFScala = (dbFondoScala_0_20_press_max - dbFondoScala_0_20_press_min) / 32768.0;
                int nOffsReadDi = Int32.Parse(lines[i + 1].Substring(lines[i + 1].IndexOf('/') + 1)) - 8;
                CExtDevice.varExt newExtVar = new CExtDevice.varExt(varMisura.sTag, 2 * nOffsReadDi, 0);
                traAI.addVar(newExtVar);
              }
              varMisura.sUmis = lines[i + 4];
              varMisura.psHist[0].enabled = true;
              varMisura.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
              varMisura.psHist[0].plTimeSampling = 30;
              varMisura.psHist[0].type = CVariabile.EHistType.MED;
              varMisura.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(86400 * nArchiveNumDays);
              varMisura.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
              blockGrp.subVars.Add(new CBlocks.varBlock(varMisura.sTag, grpCnt++));
            }
          }
          i += 5;
        }
        else if (lines[i].IndexOf("[TIMEOUTALL]") != -1) { // --------------------------------
          // The delay is applied to the fault and pressure-switch alarms already created and kept
          // for the alarms made in [ADDRESS]. Alarms created after this section keep the delay
          // addURMVar gave them.
          nVascaRitAlm = Int32.Parse(lines[i + 1]);
          if (varVascaVL != null) {
            varVascaVL.psParamAlm.plRitardoAlmA = nVascaRitAlm;
            varVascaVL.psParamAlm.plRitardoAlmR = nVascaRitAlm;
          }
          if (varPress != null) {
            varPress.psParamAlm.plRitardoAlmA = nVascaRitAlm;
            varPress.psParamAlm.plRitardoAlmR = nVascaRitAlm;

          }
          i += 2;
        }
        else if (lines[i].IndexOf("[ADDRESS]") != -1) { // --------------------------------
          // Lines i+1 to i+9 each hold the address of one fixed group variable: low-pressure
          // threshold, energy, computed volume, setpoint, computed flow, emergency, remote
          // communication, low-pressure alarm, local/remote. These 10 lines are consumed whether
          // or not each variable is created.
          CManager.Variabile var = null;
          // The threshold exists only with an analog pressure; it takes that variable's unit and
          // the value read in [PRESSIONE].
          if (varPressVL != null) {
            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_L_PRESS", "Soglia Bassa Pressione", lines[i + 1], false,
              true);
            if (var != null) {
              var.bWriteableHMI = true;
              var.fPreset = dLowPresSet;
              if (varPressVL != null) {
                var.sUmis = varPressVL.sUmis;
              }
              blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
            }
          }
          // Allarme bassa pressione
          if (varPressVL != null || varPress != null) {
            // The low-pressure alarm is made when either the analog pressure or the pressure
            // switch exists, using the alarm delay known so far.
            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGruppoName + "_LOWPRESS", sGruppoName + " Bassa Pressione", lines[i + 8], false, false);
            if (var != null) {
              blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
              var.sDescStato1 = "Allarme"; var.sDescStato0 = "Normale";
              var.bAllarme = true;
              var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA; // mask
              var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR; // mask
              var.psParamAlm.plRitardoAlmA = nVascaRitAlm;
              var.psParamAlm.plRitardoAlmR = nVascaRitAlm;
            }
          }
          // Energy is stored hourly as an instantaneous value, with no sampling period set.
          var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_ENERGY", "Energia dissipata", lines[i + 2], false,
            true);
          if (var != null) {
            var.sUmis = "KWh";
            // storico
            var.psHist[0].enabled = true;
            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60*60/*una volta ogni Ora*/);
            var.psHist[0].type = CVariabile.EHistType.IST;
            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(86400 * nArchiveNumDays);
            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
            blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
          }
          var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_CALCVOL", "Volume calcolato", lines[i + 3], false, true);
          if (var != null) {
            var.sUmis = "MC";
            blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
          }
          // Setpoint inverter
          if (bHasInverter) {
            // Created whenever bHasInverter is set, but bound to a frame only when an inverter
            // reported a setpoint.
            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_SETPOINT_WR", "Setpoint", lines[i + 4], true, true);
            if (var != null) {
              var.bWriteableHMI = true;
              if (traInvFe != null) {
                // Signed 32-bit value scaled by 1000, placed at offset 0 of the inverter write
                // frame.
                var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                // in Lt/H quindi
                var.psParam.ED.pfEdFScala = 1000;
                CExtDevice.varExt newExtVar = new CExtDevice.varExt(var.sTag, 0, 0);
                traInvFe.addVar(newExtVar);
              }

              blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
            }
          }
          // Portata calcolata
          var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_CALCFLOW", "Portata Calcolata", lines[i + 5], false, false);
          // Computed flow is historized like the flow meter: average every 300 s, sampled every
          // 30.
          if (var != null) {
            var.sUmis = "Lt/H";
            // storico
            var.psHist[0].enabled = true;
            var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(300);
            var.psHist[0].plTimeSampling = 30;
            var.psHist[0].type = CVariabile.EHistType.MED;
            var.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(86400 * nArchiveNumDays);
            var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
            blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
          }
          // Gruppo in emergenza
          var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGruppoName + "_OUTOFWORK", sGruppoName + " in Emergenza", lines[i + 6], false, false);
          // Emergency alarm is always created, with the group masks and the current delay.
          if (var != null) {
            var.sDescStato1 = "Allarme"; var.sDescStato0 = "Normale";
            var.bAllarme = true;
            var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA; // mask
            var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR; // mask
            var.psParamAlm.plRitardoAlmA = nVascaRitAlm;
            var.psParamAlm.plRitardoAlmR = nVascaRitAlm;
            blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
          }
          // Allarme remoto
          if ((mode & 1 << 4) != 0) {
            // Created only when mode bit 4 (value 16) is set.
            var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGruppoName + "_REMCOMM", sGruppoName + "Comunicazione Remota", lines[i + 7], false, false);
            if (var != null) {
              var.sDescStato1 = "Allarme"; var.sDescStato0 = "Normale";
              var.bAllarme = true;
              var.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA; // mask
              var.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR; // mask
              var.psParamAlm.plRitardoAlmA = nVascaRitAlm;
              var.psParamAlm.plRitardoAlmR = nVascaRitAlm;
              blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
            }
          }
          // Stato
          var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGruppoName + "_MANREM", "Locale/Remoto", lines[i + 9], false, false);
          // Local/remote state is a plain status, not an alarm.
          if (var != null) {
            var.sDescStato1 = "Manuale Remoto"; var.sDescStato0 = "Locale";
            blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
          }
          i += 10;
          // Twelve clock address lines follow: three start/end pairs of hours and minutes. i
          // advances on each whether or not mode bit 5 (value 32) enables them, so the line layout
          // stays fixed.
          for (int k = 0; k < 12; k++) {
            if ((mode & 1 << 5) != 0) {
              switch (k) {
                case 0:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_BEGIN1_HH", "Orologio Inizio 1 HH", lines[i], false, true);
                  break;
                case 1:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_BEGIN1_MM", "Orologio Inizio 1 MM", lines[i], false, true);
                  break;
                case 2:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_END1_HH", "Orologio Fine 1 HH", lines[i], false, true);
                  break;
                case 3:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_END1_MM", "Orologio Fine 1 MM", lines[i], false, true);
                  break;
                case 4:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_BEGIN2_HH", "Orologio Inizio 2 HH", lines[i], false, true);
                  break;
                case 5:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_BEGIN2_MM", "Orologio Inizio 2 MM", lines[i], false, true);
                  break;
                case 6:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_END2_HH", "Orologio Fine 2 HH", lines[i], false, true);
                  break;
                case 7:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_END2_MM", "Orologio Fine 2 MM", lines[i], false, true);
                  break;
                case 8:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_BEGIN3_HH", "Orologio Inizio 3 HH", lines[i], false, true);
                  break;
                case 9:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_BEGIN3_MM", "Orologio Inizio 3 MM", lines[i], false, true);
                  break;
                case 10:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_END3_HH", "Orologio Fine 3 HH", lines[i], false, true);
                  break;
                case 11:
                  var = newDevice.addURMVar(CVariabile.ECanTypeLog.LV, sGruppoName + "_END3_MM", "Orologio Fine 3 MM", lines[i], false, true);
                  break;
              }
              // Each case reassigns var, so a null result skips only this entry. Clock values are
              // HMI-writable with preset 0.
              if (var != null) {
                var.bWriteableHMI = true;
                var.fPreset = 0;
                blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
              }
            }
            i++;
          }
          // Each tank takes two lines for its min and max thresholds, plus two for remote min/max
          // when [VASCA CONTROL] reported remote alarms. So 2 tanks with remote alarms consume 8
          // lines.
          for (int k = 0; k < nNumVasche; k++) {
            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_MINLEV" + (k + 1), "Soglia minimo " + (k + 1), lines[i], false, true);
            if (var != null) {
              var.bWriteableHMI = true;
              var.fPreset = pdAlm1Min[k];
              blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
            }
            var = newDevice.addURMVar(CVariabile.ECanTypeLog.FV, sGruppoName + "_MAXLEV" + (k + 1), "Soglia massimo " + (k + 1), lines[i + 1], false,
              true);
            if (var != null) {
              var.bWriteableHMI = true;
              var.fPreset = pdAlm1Max[k];
              blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
            }
            i += 2;
            // Set only from [VASCA CONTROL]; without it these lines are not part of the layout.
            if (bHasRemAlarms) {
              var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGruppoName + "_MINREM" + (k + 1), "Minimo remoto " + (k + 1), lines[i], false,
                true);
              if (var != null) {
                blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
              }
              var = newDevice.addURMVar(CVariabile.ECanTypeLog.BV, sGruppoName + "_MAXREM" + (k + 1), "Massimo remoto " + (k + 1), lines[i + 1], false,
                true);
              if (var != null) {
                blockGrp.subVars.Add(new CBlocks.varBlock(var.sTag, grpCnt++));
              }
              i += 2;
            }
          }
        }
        else {
          // Unrecognized lines, including those of a [LIVELLI] block skipped for lack of tanks,
          // are passed one at a time.
          i++;
        }
      }


      // Returns the index just past the '[END GRUPPO]' line, where the caller continues.
      return i + 1;
    }
  }
}
