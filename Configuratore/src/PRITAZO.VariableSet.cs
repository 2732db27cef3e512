/*
 * Applies a set of edited parameter values to one variable of a device, and writes back only the
 * values that differ from the variable's current ones. setParamVIS reads the current values
 * through getParamVIS, walks the new array by index and sends each changed slot to a case that
 * updates the variable's fields. Some cases also move the variable's Modbus address through the
 * device's variable list. Slot indices are grouped into blocks: identity and type, display and
 * scaling, alarms, deltas, history instances, and notes and labels. Several cases jump the index
 * forward past gaps between blocks, and getNumParamVIS reports a fixed slot count.
 */
using Configuratore.Properties;
using System;
using System.Windows.Forms;
using System.Linq;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        /// <summary>
        /// Updates v in place from visPar. Index i of visPar must mean the same parameter as index
        /// i of the array getParamVIS returns for the same v, device and changetype, and that array
        /// must be at least as long as visPar. A slot is skipped when either side is null.
        /// promptErr turns on the message boxes for the preset-range question and the address
        /// warning; without it those paths run silently.
        /// </summary>
        public static void setParamVIS(ref CManager.Variabile v, VisPar[] visPar, CManager.Device device, bool changetype, bool promptErr = false)
        {
            // In case 0, sOldName holds the requested new name, not the current one.
            string sName; string sOldName;
            int newval, x;

            // The current values are read once, before any change, so every comparison below uses
            // this snapshot rather than values altered earlier in the same loop.
            VisPar[] visParCurrentV = getParamVIS(ref v, device, changetype);

            for (int i = 0; i < visPar.Count(); i++)
            {
                // Keeps the slot that entered the switch, because several cases move i forward and
                // the reqUpdateOnChange test after the switch must read the original slot.
                x = i;

                if (visParCurrentV[i] != null && visPar[i] != null)
                {
                    // Values are compared as trimmed strings, so a change only in surrounding
                    // spaces is ignored. Slot 55 always enters because it starts a block of alarm
                    // thresholds that is read and written as a whole in one pass.
                    if (visParCurrentV[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim() || i == 55)    // compare new and current value. Exception for thresholds
                    {
                        switch (i)
                        {
                            case 0:     // rename

                                sOldName = visPar[i].getval().ToString().Trim();

                                // An empty requested name leaves the tag untouched.
                                if (sOldName.Length > 0)
                                {
                                    sName = getParamVIS(ref v, device, changetype)[i].getval().ToString();

                                    // When the requested name differs from the current one and is
                                    // already used in the device, CListVar.Incr is applied
                                    // repeatedly until the name is free.
                                    if (sName != sOldName)
                                    {
                                        while (device.arrVar.existVarName(sOldName))
                                            sOldName = CListVar.Incr(sOldName, 1);
                                    }

                                    // changeName receives the device's external networks and
                                    // blocks as well as the device, and sTag is then set to the
                                    // same final name.
                                    device.arrVar.changeName(v, sOldName, device.pcolRetiExt, device.blocks, device);
                                    v.sTag = sOldName;
                                }
                                break;
                            case 1:    // change description
                                // Both descriptions are trimmed before being stored.
                                v.sDescrizione = visPar[i].getval().ToString().Trim();
                                break;

                            case 2:    // change second hmi description
                                v.sDescrizioneBis = visPar[i].getval().ToString().Trim();
                                break;

                            case 3:    // change MBaddress
                                // Physical variables keep their address; only non-physical ones
                                // can be readdressed here.
                                if (!v.isFisic())
                                {
                                    // The value is unboxed as long before it is narrowed to int,
                                    // because unboxing requires the exact boxed type and a direct
                                    // cast to int would throw.
                                    newval = (int)(long)visPar[i].getval();
                                    // reqval keeps the requested address so it can be compared
                                    // after the search may have moved newval.
                                    int reqval = newval;
                                    int tmp = (int)(long)getParamVIS(ref v, device, changetype)[i].getval();

                                    if (tmp != newval)
                                    {
                                        // The start point is stepped back by one slot width of the
                                        // variable's area before the search for an unused address:
                                        // 2 in the HR area, 1 elsewhere. For example, a request of
                                        // 100 for an HR variable starts the search at 98.
                                        if (CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox) == CMappatore.AREA.HR)
                                            newval -= 2;
                                        else
                                            newval--;

                                        // With promptErr and a presettable variable, the user
                                        // chooses whether the search uses the presettable range.
                                        // Answering No, or having no prompt, uses the ordinary
                                        // search.
                                        if (promptErr && v.isPresettable(device) && MessageBox.Show(Resources.Preset + "?", Resources.Preset, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            newval = device.arrVar.GetNext_Unused_MBAddrPresettable(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox), newval, device);
                                        else
                                            newval = device.arrVar.GetNext_Unused_MBAddr(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox), newval, device);

                                        // If the search returned an address other than the
                                        // requested one, the user is warned, but the found address
                                        // is still stored.
                                        if (promptErr && reqval != newval)
                                            MessageBox.Show(Resources.Errore + ": " + Resources.Indirizzo_Modbus, Resources.Modifica_impossibile, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        v.lMBAddr = newval;
                                    }
                                }
                                break;

                            case 4:    // change data type
                                // For ED variables slot 4 carries an EDSBVar value. For other
                                // logic types it carries the logic type plus a precision flag bit.
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                {
                                    CVariabile.EDSBVar newType = (CVariabile.EDSBVar)(int)(long)visPar[i].getval();

                                    // The current type is rebuilt as pnEdDatiStarbox with bit 16
                                    // added when doublePrecision is set, so a change in precision
                                    // alone also counts as a type change.
                                    if ((int)((v.psParam.ED.pnEdDatiStarbox) | (v.doublePrecision ? (CVariabile.EDSBVar)16 : 0)) != (int)newType)
                                    {
                                        // The address is searched again only when the type moves
                                        // to or from the zero EDSBVar value, since the area
                                        // returned by LogicTypetoArea can then differ. Other type
                                        // changes keep lMBAddr.
                                        if ((v.psParam.ED.pnEdDatiStarbox == 0 || newType == 0))     // to = onlyL or to = onlyL&&LONG
                                        {
                                            // DBL and LLV are not stored as themselves: they
                                            // become FV or LV with doublePrecision set.
                                            if (newType == CVariabile.EDSBVar.DBL)
                                            {
                                                v.doublePrecision = true;
                                                v.psParam.ED.pnEdDatiStarbox = CVariabile.EDSBVar.FV;
                                            }
                                            else if (newType == CVariabile.EDSBVar.LLV)
                                            {
                                                v.doublePrecision = true;
                                                v.psParam.ED.pnEdDatiStarbox = CVariabile.EDSBVar.LV;
                                            }
                                            else
                                            {
                                                v.psParam.ED.pnEdDatiStarbox = newType;
                                                v.doublePrecision = false;
                                            }

                                            // Uses the same step-back-then-search as case 3, with
                                            // the area of the new type.
                                            if (CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox) == CMappatore.AREA.HR)
                                                v.lMBAddr -= 2;
                                            else
                                                v.lMBAddr -= 1;

                                            v.lMBAddr = device.arrVar.GetNext_Unused_MBAddr(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox), v.lMBAddr, device);
                                        }
                                        else
                                        {
                                            // Uses the same type mapping as the branch above, but
                                            // leaves the address alone.
                                            if (newType == CVariabile.EDSBVar.DBL)
                                            {
                                                v.doublePrecision = true;
                                                v.psParam.ED.pnEdDatiStarbox = CVariabile.EDSBVar.FV;
                                            }
                                            else if (newType == CVariabile.EDSBVar.LLV)
                                            {
                                                v.doublePrecision = true;
                                                v.psParam.ED.pnEdDatiStarbox = CVariabile.EDSBVar.LV;
                                            }
                                            else
                                            {
                                                v.psParam.ED.pnEdDatiStarbox = newType;
                                                v.doublePrecision = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The low 8 bits give the logic type and bit 0x100 gives
                                    // double precision. For example, 0x105 yields type 5 with
                                    // doublePrecision true.
                                    CVariabile.ECanTypeLog newType = (CVariabile.ECanTypeLog)(int)((long)visPar[i].getval() & 0xff);

                                    if (v.varTypeLogic != newType)
                                    {
                                        // Switching to or from BV moves the variable into the area
                                        // of the new type with a fresh address search. Changes
                                        // between other types keep the address.
                                        if (v.varTypeLogic == CVariabile.ECanTypeLog.BV || newType == CVariabile.ECanTypeLog.BV)
                                        {
                                            v.varTypeLogic = newType;

                                            if (CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox) == CMappatore.AREA.HR)
                                                v.lMBAddr -= 2;
                                            else
                                                v.lMBAddr -= 1;
                                            v.lMBAddr = device.arrVar.GetNext_Unused_MBAddr(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox), v.lMBAddr, device);
                                        }
                                        else
                                            v.varTypeLogic = newType;
                                    }

                                    // doublePrecision is set on every change of slot 4, even when
                                    // the logic type itself stays the same.
                                    v.doublePrecision = ((long)visPar[i].getval() & 0x100) != 0;
                                }
                                break;

                            case 5:
                                // discreteType/umisurazione / scala analogica low
                                #region discreteType/umisurazione / scala analogica low

                                if (!v.isDigital())
                                {
                                    // For non-LONG formats or non-ED types, slot 5 is the unit of
                                    // measure. Setting i = 8 makes the loop resume at slot 9,
                                    // skipping slots 6 to 8.
                                    if (!v.isFormatLONGnotFloat() || v.varTypeLogic != CVariabile.ECanTypeLog.ED)
                                    {
                                        v.sUmis = visPar[i].getval().ToString();
                                        i = 8;
                                    }
                                    else
                                    {
                                        // Reached only for ED variables in LONG format, where slot
                                        // 5 is discreteType, which decides how slots 6 to 8 are
                                        // read.
                                        if (v.isFormatLONGnotFloat())
                                            v.psParam.ED.discreteType = (int)(long)visPar[i].getval();
                                    }
                                }
                                else
                                {
                                    // For digital variables, slots 5 to 8 are state labels. If a
                                    // label equals its counterpart, state 1 is forced to "1", or
                                    // to "0" when state 0 is "1", so the two states always keep
                                    // distinct text.
                                    v.sDescStato0 = visPar[i].getval().ToString();

                                    if (v.sDescStato0 == v.sDescStato1)
                                    {
                                        if (v.sDescStato0.Trim() == "1")
                                            v.sDescStato1 = "0";
                                        else
                                            v.sDescStato1 = "1";
                                    }
                                }
                                #endregion
                                break;

                            case 6:
                                // discreteL0/umisurazione2/ scala analogica high
                                #region discreteL0/umisurazione2/ scala analogica high

                                if (!v.isDigital())
                                {
                                    if (v.isFormatLONGnotFloat())
                                    {
                                        // With discreteType below 1, slot 6 is a second unit of
                                        // measure; otherwise its text goes to setVal.
                                        if (v.psParam.ED.discreteType < 1)
                                            v.sUmis = visPar[i].getval().ToString();
                                        else
                                            v.psParam.ED.setVal(visPar[i].getval().ToString());
                                    }
                                }
                                else
                                {
                                    // Applies the same distinctness rule as slot 5 to the second
                                    // label set.
                                    v.sDescStato0Bis = visPar[i].getval().ToString();

                                    if (v.sDescStato0Bis == v.sDescStato1Bis)
                                    {
                                        if (v.sDescStato0Bis.Trim() == "1")
                                            v.sDescStato1Bis = "0";
                                        else
                                            v.sDescStato1Bis = "1";
                                    }
                                }
                                #endregion
                                break;

                            case 7:
                                // discreteL1
                                #region discreteL1

                                if (!v.isDigital())
                                {
                                    // Slots 7 and 8 apply only to discrete LONG variables, that
                                    // is, with discreteType of 1 or more. Other non-digital
                                    // variables ignore them.
                                    if (v.isFormatLONGnotFloat() && v.psParam.ED.discreteType >= 1)
                                        v.psParam.ED.setValL1(visPar[i].getval().ToString());
                                }
                                else
                                {
                                    v.sDescStato1 = visPar[i].getval().ToString();

                                    if (v.sDescStato0 == v.sDescStato1)
                                    {
                                        if (v.sDescStato0.Trim() == "1")
                                            v.sDescStato1 = "0";
                                        else
                                            v.sDescStato1 = "1";

                                    }
                                }
                                #endregion
                                break;

                            case 8:
                                // discreteL2
                                #region discreteL2
                                if (!v.isDigital())
                                {
                                    if (v.isFormatLONGnotFloat() && v.psParam.ED.discreteType >= 1)
                                        v.psParam.ED.setValL2(visPar[i].getval().ToString());
                                }
                                else
                                {
                                    v.sDescStato1Bis = visPar[i].getval().ToString();

                                    if (v.sDescStato0Bis == v.sDescStato1Bis)
                                    {
                                        if (v.sDescStato0Bis.Trim() == "1")
                                            v.sDescStato1Bis = "0";
                                        else
                                            v.sDescStato1Bis = "1";
                                    }
                                }
                                #endregion
                                break;

                            case 9:     // disabled
                                // The disabled flag is kept only on SB-like devices; on other
                                // devices it is cleared whenever the slot changes.
                                if (device.isSBLike())
                                    v.disabled = (bool)visPar[i].getval();
                                else
                                    v.disabled = false;
                                break;

                            case 10:    // r HMI
                                v.bReadableHMI = (bool)visPar[i].getval();
                                break;

                            case 11:    // w HMI
                                v.bWriteableHMI = (bool)visPar[i].getval();
                                break;

                            case 12:    // presettable
                                // Presettable status is changed by moving lMBAddr from its current
                                // value through the matching address search, not by setting a flag
                                // on v.
                                if (!v.isPresettable(device) && (bool)visPar[i].getval())
                                    v.lMBAddr = device.arrVar.GetNext_Unused_MBAddrPresettable(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox), v.lMBAddr, device);
                                else if (v.isPresettable(device) && !(bool)visPar[i].getval())
                                    v.lMBAddr = device.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox), v.lMBAddr, device);
                                break;

                            case 13:    // preset value
                                // A preset value is stored only while v is presettable. It is
                                // stored as 1 or 0 for digital variables, as long for LONG format,
                                // and as double otherwise.
                                if (v.isPresettable(device))
                                {
                                    if (v.isDigital())
                                        v.fPreset = (bool)visPar[i].getval() == true ? 1 : 0;
                                    else if (v.isFormatLONGnotFloat())
                                        v.fPreset = (long)visPar[i].getval();
                                    else
                                        v.fPreset = (double)visPar[i].getval();
                                }
                                break;

                            case 14:    // group name
                                // Slot 14 is not applied here; the jump makes the loop resume at
                                // slot 20.
                                i = 19;
                                break;

                            case 20:    // device var pico
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                    v.psParam.ED.pnEdDatiDEV = (CVariabile.EDDevVar)(int)(long)visPar[i].getval();
                                break;

                            case 21:    // scala var pico
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                {
                                    // For LV or FV types with double precision, the scale is
                                    // forced to 1 and the edited value is ignored. The base in
                                    // slot 22 is likewise forced to 0.
                                    if ((v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.LV && v.doublePrecision) || (v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.FV && v.doublePrecision))
                                        v.psParam.ED.pfEdFScala = 1;
                                    else
                                        v.psParam.ED.pfEdFScala = (double)visPar[i].getval();
                                }
                                break;

                            case 22:    // base var pico
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                {
                                    if ((v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.LV && v.doublePrecision) || (v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.FV && v.doublePrecision))
                                        v.psParam.ED.pfEdFBase = 0;
                                    else
                                        v.psParam.ED.pfEdFBase = (double)visPar[i].getval();
                                }
                                // The jump happens whenever slot 22 changed, even for non-ED
                                // variables, and the loop resumes at slot 30.
                                i = 29;
                                break;

                            case 30:    // scala var liv
                                // Slot 30 takes effect only for LV variables; the loop then
                                // resumes at slot 50.
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.LV)
                                    v.psParam.LV.pfLVFScala = (double)visPar[i].getval();
                                i = 49;
                                break;

                            case 50:    // alarms enabled
                                // Slot 50 comes before slots 51 to 54 in the loop, so alarms
                                // enabled in the same call let those slots apply, unless slot 50
                                // stops the loop through reqUpdateOnChange.
                                v.bAllarme = (bool)visPar[i].getval();
                                break;

                            case 51:    // alarm priority
                                // Slots 51 to 54 are applied only while alarms are enabled. With
                                // bAllarme false, their edited values are dropped.
                                if (v.bAllarme)
                                    v.psParamAlm.ALMPRIORITY = (int)(long)visPar[i].getval();
                                break;

                            case 52:    // onset delay
                                if (v.bAllarme)
                                    v.psParamAlm.plRitardoAlmA = (int)(long)visPar[i].getval();
                                break;

                            case 53:    // release delay
                                if (v.bAllarme)
                                    v.psParamAlm.plRitardoAlmR = (int)(long)visPar[i].getval();
                                break;

                            case 54:    // alarm disablement by externel local BOOL var
                                if (v.bAllarme)
                                    v.psParamAlm.bDisabilita = (bool)visPar[i].getval();
                                break;

                            case 55:    // abilit / Normally Closed
                                #region abilit / Normally Closed
                                // Slot 55 is entered on every call. Without alarms it only jumps
                                // ahead to slot 80.
                                if (v.bAllarme)
                                {
                                    if (v.isDigital())
                                    {
                                        // For digital variables, slot 55 is the normally-closed
                                        // flag.
                                        v.psParamAlm.DIGIT.bNC = (bool)visPar[i].getval();
                                    }
                                    else
                                    {
                                        // For analog variables, slots 55 to 62 are read as four
                                        // enable/threshold pairs and slot 63 as the hysteresis,
                                        // each skipped when null. For example, pair k = 2 uses
                                        // slots 59 and 60. These slots are written whether or not
                                        // they changed.
                                        for (int k = 0; k < 4; k++)
                                        {
                                            if (visPar[i] != null)
                                                v.psParamAlm.FLOAT.pbAbilAlm[k] = (bool)visPar[i].getval();
                                            i += 1;

                                            if (visPar[i] != null)
                                                v.psParamAlm.FLOAT.pfSogliaAlm[k] = (double)visPar[i].getval();
                                            i += 1;
                                        }
                                        if (visPar[i] != null)
                                            v.psParamAlm.FLOAT.pfIsteresi = (double)visPar[i].getval();
                                    }
                                }
                                // Both branches resume at slot 80. x still holds 55, so the
                                // reqUpdateOnChange test reads slot 55.
                                i = 79;
                                #endregion
                                break;

                            case 80:    // delta val
                                // Deltas are ignored for digital variables, and the loop then
                                // resumes at slot 98.
                                if (!v.isDigital())
                                    v.rDeltaV = (double)visPar[i].getval();
                                break;

                            case 81:    // delta t
                                if (!v.isDigital())
                                    v.rDeltaT = (double)visPar[i].getval();
                                i = 97;
                                break;

                            case 98:    // force premature hystory recording
                                v.bStoriciPrematurati = (bool)visPar[i].getval();
                                break;

                            case 99:    // digital historicize enabled
                                // The digital history flag is kept only for digital variables; for
                                // others it is cleared.
                                if (v.isDigital())
                                    v.bDigHist = (bool)visPar[i].getval();
                                else
                                    v.bDigHist = false;
                                break;

                            #region history multi instances requests from HMI
                            // Slots 100 to 124 form five history instances of five slots each. (i
                            // - 100) / 5 selects the instance and the remainder selects the field.
                            // For example, slot 117 gives instance 3 and its third field, the
                            // duration.
                            case 100:
                            case 105:
                            case 110:
                            case 115:
                            case 120:
                                v.psHist[(i - 100) / 5].enabled = (bool)visPar[i].getval();
                                // History is stored as LNG only for enabled, non-digital,
                                // LONG-format variables; every other case uses FLOAT.
                                if (v.isFormatLONGnotFloat() && !v.isDigital() && v.psHist[(i - 100) / 5].enabled)
                                    v.psHist[(i - 100) / 5].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                else
                                    v.psHist[(i - 100) / 5].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                break;

                            case 101:
                            case 106:
                            case 111:
                            case 116:
                            case 121:

                                v.psHist[(i - 100) / 5].plTimeIntervalStore = (CVariabile.EFreqStor)(int)(long)visPar[i].getval();
                                break;

                            case 102:
                            case 107:
                            case 112:
                            case 117:
                            case 122:
                                v.psHist[(i - 100) / 5].plDurata = (CVariabile.EDurStor)(int)(long)visPar[i].getval();
                                // On SB-like devices, a duration change is followed by
                                // checkSetMaxNumCampioniSB on the same instance.
                                if (device.isSBLike())
                                    v.psHist[(i - 100) / 5].checkSetMaxNumCampioniSB(out bool bCreation);
                                break;

                            case 103:
                            case 108:
                            case 113:
                            case 118:
                            case 123:
                                v.psHist[(i - 100) / 5].plTimeSampling = (int)(long)visPar[i].getval();
                                // A zero sampling time is replaced by 30 for instances 1 to 4.
                                // Only the first instance, slot 103, may keep 0.
                                if (v.psHist[(i - 100) / 5].plTimeSampling == 0 && i != 103)
                                    v.psHist[(i - 100) / 5].plTimeSampling = 30;
                                break;

                            case 104:
                            case 109:
                            case 114:
                            case 119:
                            case 124:
                                v.psHist[(i - 100) / 5].timestamp = (bool)visPar[i].getval();
                                // After the last history field, the loop resumes at slot 151.
                                if (i == 124) i = 150;
                                break;
                            #endregion

                            case 151:    // athorization level
                                v.AuthLevel = (int)(long)visPar[i].getval();
                                break;

                            case 152:    // note
                                // Notes and the generic labels below are stored untrimmed,
                                // although the change test compares trimmed text.
                                v.sNoteAgg = visPar[i].getval().ToString();
                                break;

                            case 153:    // note on backup copy
                                v.sNoteAggBis = visPar[i].getval().ToString();
                                break;

                            case 160:    // edited parameter types description
                                v.lblGen1 = visPar[i].getval().ToString();
                                break;

                            case 161:
                                v.lblGen2 = visPar[i].getval().ToString();
                                break;

                            case 162:
                                v.lblGen3 = visPar[i].getval().ToString();
                                break;

                            case 163:
                                v.lblGen4 = visPar[i].getval().ToString();
                                break;
                        }

                        // This break leaves the for loop, not the switch. Once a changed slot
                        // whose entry has reqUpdateOnChange set has been applied, no later slot is
                        // applied in this call.
                        if (visPar[x].reqUpdateOnChange) break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns 170 for every variable and never reads v. The highest slot handled by
        /// setParamVIS is 163.
        /// </summary>
        public static int getNumParamVIS(ref CManager.Variabile v) => 170;
    }
}
