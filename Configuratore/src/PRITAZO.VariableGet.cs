/*
 * Builds the array of VisPar editor rows that describe one variable, with each row placed at a
 * fixed slot index chosen by the variable's kind and settings. getNumParamVIS gives the array
 * length. One loop walks the indices, while switch cases jump ahead with goto and set the index by
 * hand, so each group (state texts, external-device scaling, alarms, history) either fills its
 * block or leaves it null. Building the rows also writes back to the variable: it clears
 * doublePrecision for a BV external device, forces history types and fills in default sampling
 * periods, which is why the variable is passed by ref. An optional list of indices controls where
 * the loop may enter, and an optional array is copied onto the rows at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        /// <summary>
        /// Fills visPar for variable v. Slot map traced from the cases: 0-4 identity and type, 5-8
        /// state texts or unit/discrete values, 9-11 flags, 12-13 non-volatile and preset, 14
        /// ladder address, 20-22 external-device format and scaling, 30 LV scale, 50-63 alarms,
        /// 80-81 deltas, 98-99 RAM and digital history, 100-124 history blocks, 151-153
        /// authorization and notes, 160-163 custom labels. Slots that no case writes stay null.
        /// </summary>
        public static void getParamVIS(ref CManager.Variabile v, out VisPar[] visPar, CManager.Device dev, bool changeTyp, bool preservTagMb = false, List<int> usedI =null,int [] eqDiffChang=null)
        {

            // Chained cases write by index without checking the length, so the size returned here
            // must cover every slot this kind of variable reaches.
            visPar = new VisPar[PRITAZO.getNumParamVIS(ref v)];

            //Efficientamento e modularizzazione
            for (int i = 0; i < visPar.Count(); i++)
            {
                // A null usedI means every index. Otherwise usedI only decides at which indices
                // the loop may enter the switch. Once a case is entered, any goto chain it starts
                // (for example 14 through 20, 30, 50 and 80) fills its later slots even when usedI
                // does not list them.
                if (usedI == null || usedI.Contains(i))
                {
                    // Cases do not map one-to-one to loop steps. Several advance i themselves or
                    // jump with goto, and the loop's own i++ after a break then lands on the next
                    // case: for example, case 12 ends on 13 and the loop moves to 14.
                    switch (i)
                    {
                        case 0:
                            // Slot 0 is the tag. preservTagMb turns off the flag passed after the
                            // value, the same flag it also affects for the Modbus address in slot
                            // 3 and the type in slot 4.
                            visPar[i] = new VisPar(VisPar.TipoDato.VARNAME, Properties.Resources.Tag_Variabile, v.sTag, true, !preservTagMb);
                            break;
                        case 1:
                            // A null or empty description is shown as an empty string, so the row
                            // never holds null.
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_I_lingua, string.IsNullOrEmpty(v.sDescrizione) ? "" : v.sDescrizione, true);
                            break;
                        case 2:
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_II_lingua, string.IsNullOrEmpty(v.sDescrizioneBis) ? "" : v.sDescrizioneBis, true);
                            break;
                        case 3:
                            // The flag after the Modbus address is false for physical variables,
                            // for URM variables, or when preservTagMb is set.
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Indirizzo_Modbus, v.lMBAddr, true, !v.isFisic() && !preservTagMb && !v.isURM, false, true);
                            break;
                        case 4:
                            //Tipo
                            if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                // A BV external-device variable cannot be double precision, so the
                                // flag is cleared on v itself before the type value is computed.
                                if (v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV)
                                {
                                    v.doublePrecision = false;
                                }


                                // The type is encoded as the starbox data kind plus 16 when
                                // doublePrecision is set. The value list pairs FV+16 with the DBL
                                // text and LV+16 with the LLV text, so choosing DBL means FV with
                                // double precision and choosing LLV means LV with double
                                // precision.
                                visPar[i] = new VisPar(Properties.Resources.Tipo, (long)v.psParam.ED.pnEdDatiStarbox + (v.doublePrecision ? 16 : 0),
                                    new string[]{
                                            CVariabile.psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.BV),
                                            CVariabile.psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.LV),
                                            CVariabile.psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.FV),
                                            CVariabile.psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.DBL),
                                            CVariabile.psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.LLV)
                                    },

                                    new long[]{
                                            (long)CVariabile.EDSBVar.BV,
                                            (long)CVariabile.EDSBVar.LV,
                                            (long)CVariabile.EDSBVar.FV,
                                            (long)(16+CVariabile.EDSBVar.FV),
                                            (long)(16+CVariabile.EDSBVar.LV)
                                    }, true, changeTyp && !preservTagMb, false, true);
                            }
                            else if (v.isVirtual())
                            {
                                // Virtual variables use the same scheme with an offset of 256 on
                                // the logical type. LV+256 stands for long long and FV+256 for
                                // double, so those choices only switch doublePrecision on top of
                                // LV or FV.
                                visPar[i] = new VisPar(Properties.Resources.Tipo, (long)v.varTypeLogic + (v.doublePrecision? 256:0),
                                    new string[]{
                                            CVariabile.GetNomeTipo(CVariabile.ECanTypeLog.BV),
                                            CVariabile.GetNomeTipo(CVariabile.ECanTypeLog.LV),
                                            CVariabile.GetNomeTipo(CVariabile.ECanTypeLog.FV),
                                            "Long Long (Beta)",
                                            "Double Float (Beta)"
                                    },

                                    new long[]{
                                            (long)CVariabile.ECanTypeLog.BV,
                                            (long)CVariabile.ECanTypeLog.LV,
                                            (long)CVariabile.ECanTypeLog.FV,
                                            (long)(256+CVariabile.ECanTypeLog.LV), //Possiamo passare direttamente da LV a LLV e viceversa
                                            (long)(256+CVariabile.ECanTypeLog.FV) //Possiamo passare direttamente da FV a DBL e viceversa

                                    },  true,changeTyp && !preservTagMb, false, true);
                            }
                            else
                            {
                                // Every other variable gets a single-entry list holding its
                                // current type and false as the flag after the value, so the row
                                // offers no other type.
                                visPar[i] = new VisPar(Properties.Resources.Tipo, (long)(v.varTypeLogic), new string[] { CVariabile.GetNomeTipo(v.varTypeLogic) },
                                        new long[]{ (long)(v.varTypeLogic) }, true, false);
                            }

                            break;
                        // Reached by goto from the slot 5 group once the state texts are done, as
                        // well as by the loop.
                        case 9:
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Disabilitata, v.disabled, true);
                            break;
                        case 10:
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Visualizza_HMI, v.bReadableHMI, true);
                            break;
                        case 11:
                            // The HMI-writable row gets false as its extra flag for NONE, AI and
                            // CNT variables and true for every other type.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Modificabile_HMI, v.bWriteableHMI, true, v.varTypeLogic != CVariabile.ECanTypeLog.NONE && v.varTypeLogic != CVariabile.ECanTypeLog.AI &&
                                v.varTypeLogic != CVariabile.ECanTypeLog.CNT);
                            break;
                        case 12:
                            // Only virtual and external-device variables pass the presettable
                            // state and !preservTagMb. Any other type gets a fixed false in both
                            // places.
                            if (v.isVirtual() || v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {

                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Parametro_non_volatile, v.isPresettable(dev), true, !preservTagMb, false, true);
                            }
                            else
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Parametro_non_volatile, false, true, false, false, true);
                            }
                            // Slot 13 holds the preset value. It is stepped past even when nothing
                            // is written there, and the loop's i++ after the break then moves on
                            // to 14.
                            i++;
                            if (v.isPresettable(dev))
                            {
                                if (v.isDigital())
                                {
                                    // For digital variables the preset is shown as a boolean that
                                    // is true only when the truncated fPreset equals 1. For
                                    // example, 1.7 becomes 1 and shows true, while 0.9 becomes 0
                                    // and shows false.
                                    visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Setta_a_1, ((long)v.fPreset == 1), true);
                                }
                                else if (v.isFormatLONGnotFloat())
                                {
                                    // Long integer formats show fPreset truncated toward zero, so
                                    // -2.6 is shown as -2. Other formats show it unchanged as a
                                    // double.
                                    visPar[i] = new VisPar(VisPar.TipoDato.SIGNEDINT, Properties.Resources.Valore_di_set, (long)v.fPreset, true);
                                }
                                else
                                {
                                    visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Valore_di_set, v.fPreset, true);
                                }
                            }
                            break;
                        case 14:
                            string al = (v.GetLadderStrOnlyReal(CVariabile.ECanTypeLog.NONE));
                            // An empty ladder address is shown as the text NONE. After this slot
                            // the code jumps straight to 20, skipping 15-19.
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Ladder Address", al == "" ? "NONE" : al, true, false);
                            i = 20;
                            goto case 20;
                        case 20:
                            // Only external-device variables fill 20-22. Other types leave them
                            // null and go on to the LV check at 30.
                            if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {

                                visPar[i] = new VisPar(Properties.Resources.Formato_dati_dispositivo_ester, (long)v.psParam.ED.pnEdDatiDEV, CVariabile.psParamED.getDesc_EdDevVar(),
                                    CVariabile.psParamED.getVal_EdDevVar(), true);
                                i++;

                                // The scale and base factors are disabled for the long long choice
                                // (LV with doublePrecision) and for DBL.
                                bool mlDisal = (v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.LV && v.doublePrecision) || (v.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.DBL);


                                visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Fattore_Moltiplicativo_scala, v.psParam.ED.pfEdFScala, true, !mlDisal);
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Fattore_Additivo_base, v.psParam.ED.pfEdFBase, true, !mlDisal);


                            }

                            // Whether or not slots 20-22 were written, control continues at 30.
                            // Since that slot needs LV, an external-device variable never also
                            // shows the LV scale row.
                            i = 30;
                            goto case 30;
                        case 30:
                            // Only LV variables get a scale factor in slot 30. The chain then
                            // jumps on to the alarm block at 50.
                            if (v.varTypeLogic == CVariabile.ECanTypeLog.LV)
                            {

                                visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Fattore_Moltiplicativo_scala, v.psParam.LV.pfLVFScala, true);


                            }
                            i = 50;
                            goto case 50;
                        case 50:
                            // With preservTagMb set, the whole 50-149 range is skipped: i becomes
                            // 150 and the loop's increment resumes at 151, so alarms, deltas and
                            // history are left null.
                            if (!preservTagMb)
                            {
                                // The alarm flag row gets false as its extra flag for DO and AO
                                // variables.
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Allarmato, v.bAllarme, true, v.varTypeLogic != CVariabile.ECanTypeLog.DO &&
                                v.varTypeLogic != CVariabile.ECanTypeLog.AO, false, true);
                                // Alarm details fill 51-54 with priority, activation delay, return
                                // delay and temporary disabling. Type-specific rows follow, and
                                // both layouts end at 63.
                                if (v.bAllarme)
                                {
                                    i++;
                                    visPar[i] = new VisPar(Properties.Resources.Priorità, (long)v.psParamAlm.ALMPRIORITY, new string[] { "ALARM", "WARNING", "EVENT" }, new long[] { 0, 1, 2 }, true);
                                    i++;
                                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Tempo_attivazione_allarme_sec, v.psParamAlm.plRitardoAlmA, true);
                                    i++;
                                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Tempo_rientro_allarme_sec, v.psParamAlm.plRitardoAlmR, true);
                                    i++;
                                    visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Disab_temporanea_Allarme, v.psParamAlm.bDisabilita, true);

                                    if (v.isDigital())
                                    {
                                        i++;
                                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Normalmente_chiuso, v.psParamAlm.DIGIT.bNC, true);
                                        // Digital alarms use only slot 55, for normally closed.
                                        // The eight empty steps move i to 63, matching where the
                                        // analogue layout ends.
                                        for (int k = 0; k < 8; k++)
                                        {
                                            i++;
                                        }
                                    }
                                    else
                                    {
                                        // Analogue alarms use four threshold pairs (enable, value)
                                        // in 55-62, so k = 2 writes 59 and 60. The hysteresis then
                                        // goes in 63.
                                        for (int k = 0; k < 4; k++)
                                        {
                                            i++;
                                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Abil_Soglia + v.psParamAlm.FLOAT.getSglfromI(k), v.psParamAlm.FLOAT.pbAbilAlm[k], true);
                                            i++;
                                            visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Soglia + v.psParamAlm.FLOAT.getSglfromI(k), (double)v.psParamAlm.FLOAT.pfSogliaAlm[k], true);
                                        }
                                        i++;
                                        visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Isteresi0, (double)v.psParamAlm.FLOAT.pfIsteresi, true);
                                    }
                                }
                                else
                                {
                                    // Without an alarm, the thirteen steps move i from 50 to 63
                                    // and 51-63 stay null.
                                    for (int k = 0; k < 13; k++)
                                    {
                                        i++;
                                    }
                                }
                            }
                            else
                            {
                                i = 150;
                                break;
                            }
                            // Every path through the alarm block continues at 80, so the steps
                            // counted above do not change where the chain resumes.
                            i = 80;
                            goto case 80;
                        case 80:
                            // Delta V and Delta T both get !isDigital() as the flag after the
                            // value. Delta V ends the chain, and the loop's i++ brings control to
                            // 81.
                            visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "Delta V", (double)v.rDeltaV, !v.isDigital());
                            break;
                        case 81:
                            visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "Delta T", (double)v.rDeltaT, !v.isDigital());
                            // From 81 the code skips 82-97 and goes straight to the RAM history
                            // row at 98.
                            i = 98;
                            goto case 98;
                        case 98:
                            //Nota: mettere sempre bEnaStoriciPrematurato PRIMA di RT_storico
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "RT RAM Hist", v.bStoriciPrematurati, true);
                            break;
                        case 99:
                            // Slot 99 is written only for digital variables; others leave it null.
                            if (v.isDigital())
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Storico0, v.bDigHist, true);
                            }
                            break;
                        case 100:
                            // Analogue variables other than AO get four history blocks of five
                            // slots each, one per history type index 0-3: 100-104, 105-109,
                            // 110-114 and 115-119.
                            if (!v.isDigital() && v.varTypeLogic != CVariabile.ECanTypeLog.AO)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // The first block starts at 100 itself. Each later block first
                                    // steps past the last slot of the previous block.
                                    if (j != 0)
                                    {
                                        i++;
                                    }

                                    visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Storico + CVariabile.PSHist.stringfromType((CVariabile.EHistType)j), v.psHist[j].enabled, true, true, false, true);
                                    // An enabled history fills frequency, duration, optional
                                    // sampling and timestamp in the next four slots. A disabled
                                    // one skips them with i += 4, so the next block still starts
                                    // on a multiple of five.
                                    if (v.psHist[j].enabled)
                                    {
                                        i++;
                                        // Writing the type here keeps psHist[j].type equal to its
                                        // array index, which the frequency lists and the sampling
                                        // test below both read.
                                        v.psHist[j].type = (CVariabile.EHistType)j; //Metto forzatamente il tipo tra gli storici enabled

                                        // The IST type gets its own frequency list, selected by
                                        // passing true to frequenzeDesc and frequenzeVal. All
                                        // other types share the list selected by false.
                                        visPar[i] = new VisPar(Properties.Resources.Frequenza_Storicizzazione, (long)v.psHist[j].plTimeIntervalStore, CVariabile.PSHist.frequenzeDesc(v.psHist[j].type == CVariabile.EHistType.IST),
                                            CVariabile.PSHist.frequenzeVal(v.psHist[j].type == CVariabile.EHistType.IST), true);
                                        i++;
                                        visPar[i] = new VisPar(Properties.Resources.Durata_Storicizzazione, (long)v.psHist[j].plDurata, CVariabile.PSHist.durateDesc(),
                                            CVariabile.PSHist.durateVal(), true);

                                        i++;
                                        // Only MIN, MED and MAX get a sampling row. For other
                                        // types this slot stays null, but the timestamp still
                                        // takes the block's last slot.
                                        if (v.psHist[j].type == CVariabile.EHistType.MIN || v.psHist[j].type == CVariabile.EHistType.MED || v.psHist[j].type == CVariabile.EHistType.MAX)
                                        {
                                            if (v.psHist[j].plTimeSampling <= 0)
                                            {
                                                // A sampling period of zero or less is replaced with
                                                // 30 on v itself before it is displayed.
                                                v.psHist[j].plTimeSampling = 30;
                                            }
                                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Frequenza_sampling_sec, v.psHist[j].plTimeSampling, true);
                                        }

                                        i++;
                                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Timestamp", v.psHist[j].timestamp, true, true, false, true);
                                    }
                                    else
                                    {
                                        i += 4;
                                    }

                                }

                                // External-device variables get a fifth history, of type EXT, at
                                // 120-124, laid out like the other blocks.
                                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                                {
                                    i++;

                                    visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Storico + CVariabile.PSHist.stringfromType(CVariabile.EHistType.EXT), v.psHist[4].enabled, true, true, false, true);
                                    if (v.psHist[4].enabled)
                                    {
                                        i++;
                                        v.psHist[4].type = CVariabile.EHistType.EXT; //Metto forzatamente il tipo tra gli storici enabled


                                        visPar[i] = new VisPar(Properties.Resources.Frequenza_Storicizzazione, (long)v.psHist[4].plTimeIntervalStore, CVariabile.PSHist.frequenzeDesc(false),
                                            CVariabile.PSHist.frequenzeVal(false));
                                        i++;
                                        visPar[i] = new VisPar(Properties.Resources.Durata_Storicizzazione, (long)v.psHist[4].plDurata, CVariabile.PSHist.durateDesc(),
                                            CVariabile.PSHist.durateVal(), true);

                                        i++;

                                        // With the type set to EXT just above, this test is false,
                                        // so slot 123 stays null and the timestamp lands in 124.
                                        if (v.psHist[4].type == CVariabile.EHistType.MIN || v.psHist[4].type == CVariabile.EHistType.MED || v.psHist[4].type == CVariabile.EHistType.MAX)
                                        {
                                            if (v.psHist[4].plTimeSampling <= 0)
                                            {
                                                v.psHist[4].plTimeSampling = 30;
                                            }
                                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Frequenza_sampling_sec, v.psHist[4].plTimeSampling, true);
                                        }

                                        i++;
                                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Timestamp", v.psHist[4].timestamp, true, true, false, true);

                                    }
                                    else
                                    {
                                        // A disabled EXT history leaves 121-124 null. The skip
                                        // counts here and below do not matter, because i is set to
                                        // 150 at the end.
                                        i += 3;
                                    }
                                }
                                else
                                {
                                    i += 4;
                                }
                            }
                            else
                            {
                                // Digital and AO variables leave every history slot from 100 to
                                // 124 null.
                                for (int j = 0; j < 5; j++)
                                {
                                    if (j != 0)
                                    {
                                        i++;
                                    }
                                    i++;
                                    i++;
                                    i++;
                                }
                            }


                            // Every history path ends here, and the loop increment makes 151 the
                            // next index.
                            i = 150;
                            break;
                        case 151:
                            // The authorization level is widened to long for the INT row.
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Livello_Autorizzazione, (long)v.AuthLevel, true);
                            break;
                        case 152:
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Note_I_lingua, v.sNoteAgg, true);
                            break;
                        case 153:
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Note_II_lingua, v.sNoteAggBis, true);
                            break;
                        //Custom Labels
                        case 160:
                            // Slots 160-163 pair a description with a value for two custom labels,
                            // numbered 1 and 2 by the text appended to the resource label.
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_Custom + (1).ToString(), v.lblGen1, 100);
                            break;
                        case 161:
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Valore_Custom + (1).ToString(), v.lblGen2, 100);
                            break;
                        case 162:
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_Custom0 + (2).ToString(), v.lblGen3, 100);
                            break;
                        case 163:
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Valore_Custom + (2).ToString(), v.lblGen4, 100);
                            break;
                        //End Custom Labels
                        case 5:
                            // Slot 5 comes after the others in the switch, but it is reached by
                            // the loop's i++ right after slot 4.
                            if (v.isDigital())
                            {
                                // Digital variables fill 5-8 with the state 0 and state 1 texts in
                                // both languages.
                                visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_I_lingua_stato_0, v.sDescStato0, 32);

                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_II_lingua_stato_0, v.sDescStato0Bis, 32);
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_I_lingua_stato_1, v.sDescStato1, 32);
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_II_lingua_stato_1, v.sDescStato1Bis, 32);
                            }
                            else
                            {
                                // Only an external-device variable with a long integer format gets
                                // the discrete-values rows. Every other analogue variable just
                                // shows its unit at 5.
                                if (!v.isFormatLONGnotFloat() || v.varTypeLogic != CVariabile.ECanTypeLog.ED)
                                {
                                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Unità_di_misura, v.sUmis, true);
                                }
                                else if (v.isFormatLONGnotFloat())
                                {
                                    visPar[i] = new VisPar(Properties.Resources.Modalità_valori_discreti, (long)v.psParam.ED.discreteType, new string[] { Properties.Resources.Disabilitata,
                                        Properties.Resources.Stato, Properties.Resources.Maschera_di_bit }, new long[] { 0, 1, 2 }, true, true, false, true);
                                    i++;

                                    // discreteType 0 keeps a unit row at 6. Type 1 (state list) or
                                    // 2 (bit mask) puts the values at 6 and the descriptions in
                                    // both languages at 7 and 8 instead.
                                    if (v.psParam.ED.discreteType < 1)
                                    {
                                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Unità_di_misura, v.sUmis, true);
                                    }
                                    else
                                    {
                                        if (v.psParam.ED.discreteType == 1)
                                        {
                                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Valori_discreti_separati_da, v.psParam.ED.getVal(), true);
                                        }
                                        else
                                        {
                                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Bit_bitmask_da_1_separati_da, v.psParam.ED.getVal(), true);
                                        }
                                        i++;

                                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizioni_I_lingua_separate_, v.psParam.ED.getL1(), true);

                                        i++;
                                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizioni_II_lingua_separate, v.psParam.ED.getL2(), true);
                                    }
                                }
                            }
                            // Every slot 5 path continues at 9, so any of 6-8 that were not
                            // written stay null.
                            i = 9;
                            goto case 9;
                    }
                }

            }

            //CHANGE AFTER in eqDiffChang
            if (eqDiffChang != null)
            {
                // Each non-null row takes the value at the same index of eqDiffChang. The empty
                // catch absorbs the error when eqDiffChang is shorter than visPar, leaving the
                // later rows unchanged.
                for (int i = 0; i < visPar.Count(); i++)
                {
                    if (visPar[i] != null)
                    {
                        try
                        {
                            visPar[i].multiEqDiffChanged = eqDiffChang[i];
                        }
                        catch { }
                    }
                }
            }
        }



        /// <summary>
        /// Returns the array instead of using an out parameter. v is still passed by ref because
        /// building the rows can change it.
        /// </summary>
        public static VisPar[] getParamVIS(ref CManager.Variabile v, CManager.Device dev, bool changeType, bool preservTagMb=false, List<int> usedI =null, int[] eqDiffChang = null)
        {
            //Chiamo il metodo che mi fa avere varpar!
            VisPar[] visPar;
            getParamVIS(ref v, out visPar, dev, changeType,preservTagMb,usedI,eqDiffChang);
            return visPar;
        }
    }
}
