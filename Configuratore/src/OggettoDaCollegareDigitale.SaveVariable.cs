/*
 * Copies one digital channel's settings from the form's controls into a CManager.Variabile, then
 * keeps the device's alarm actions and logic blocks pointing at it under its possibly changed tag.
 * salva first records the old tag and, for counters, the tags of the derived variables built from
 * it. It then overwrites tag, description and picture, and fills either the counter branch
 * (prescaler, window, pulse weight, debounce, four derived variables with their alarms and history
 * slots) or the digital input/output branch. Next it asks the variable to recheck alarm delays,
 * Modbus address and history. Finally every alarm-action list entry and block reference that still
 * uses an old tag is swapped for the new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        /// <summary>
        /// Mutates ClsVariabile in place from the current control values; it returns nothing, and
        /// the caller sees the result only through the object, Device.azioniAlm and Device.blocks.
        /// </summary>
        private void salva(CManager.Variabile ClsVariabile)
        {
            try
            {
                // Unit of measure is read only when the combo was filled; a later digital branch
                // overwrites sUmis with a single space anyway, so this value survives only for
                // counters.
                if (cmbUnitaMisura.Items.Count > 0)
                {
                    ClsVariabile.nUmis = Convert.ToInt32(((CVariabile.ComboboxItem)cmbUnitaMisura.SelectedItem).Value);
                    ClsVariabile.sUmis = CUtility.correctString(((CVariabile.ComboboxItem)cmbUnitaMisura.SelectedItem).Text);
                }
                // The old tag and secondary description are captured before the tag field is
                // overwritten, because every later lookup in alarm actions and blocks matches on
                // the old names.
                var oldTag = ClsVariabile.sTag;
                var oldDesBis = ClsVariabile.sDescrizioneBis;
                // The derived tags stay empty unless this is a counter whose derived array already
                // exists, so for plain digital channels only oldTag takes part in the renaming
                // further down.
                string totDerivedTag = string.Empty;
                string medDerivedTag = string.Empty;
                string totposDerivedTag = string.Empty;
                string totnegDerivedTag = string.Empty;
                string totISTag = string.Empty;
                // Tags are built from the old tag, e.g. an old tag "FT01" gives "FT01_WS",
                // "FT01_ADOT", "FT01_TOTP", "FT01_TOTN" and "FT01_IS"; these are the names to
                // search for and replace after the rename.
                if (tlogic == CVariabile.ECanTypeLog.CNT && ClsVariabile.psParam.CNT.derived != null)
                {
                    totDerivedTag = ClsVariabile.sTag + "_WS";
                    medDerivedTag = ClsVariabile.sTag + "_ADOT";
                    totposDerivedTag = ClsVariabile.sTag + "_TOTP";
                    totnegDerivedTag = ClsVariabile.sTag + "_TOTN";
                    totISTag = ClsVariabile.sTag + "_IS";
                }
                // From here on ClsVariabile.sTag holds the new name, while oldTag keeps the
                // previous one for matching.
                ClsVariabile.sTag = CUtility.correctString(txtTagVariabile.Text);
                ClsVariabile.sDescrizione = CUtility.correctString(txtDescrizione.Text);
                // The secondary description tracks the tag only while the user has not customised
                // it, i.e. only while it was still equal to the old tag; once they differ it is
                // left alone.
                if (oldDesBis == oldTag)
                {
                    ClsVariabile.sDescrizioneBis = CUtility.correctString(txtTagVariabile.Text);
                }
                // The three streams hold JPEG encodings of the shown picture and of the two
                // built-in default pictures, so they can be compared byte for byte.
                MemoryStream imageStream = new MemoryStream();
                MemoryStream digitalDefaultStream = new MemoryStream();
                MemoryStream counterDefaultStream = new MemoryStream();
                if (pcbSensore.Image == null)
                {
                    ClsVariabile.img = null;
                }
                else
                {
                    ((Bitmap)pcbSensore.Image).Save(imageStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Properties.Resources.generic_digital.Save(digitalDefaultStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Properties.Resources.generic_counter.Save(counterDefaultStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // A picture is kept only when its JPEG bytes match neither the generic digital
                    // nor the generic counter image, so a form that still shows a default picture
                    // stores no image at all.
                    if ((!imageStream.ToArray().SequenceEqual(digitalDefaultStream.ToArray())) && (!imageStream.ToArray().SequenceEqual(counterDefaultStream.ToArray())))
                    {
                        ClsVariabile.img = (Bitmap)pcbSensore.Image;
                    }
                    else
                    {
                        // A picture identical to a built-in default is stored as null, so the
                        // default is not saved as if it were a custom image.
                        ClsVariabile.img = null;
                    }
                }
                // Counter channels take this branch; every other logic type (digital input,
                // digital output and so on) takes the else branch below.
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    ClsVariabile.varTypeLogic = CVariabile.ECanTypeLog.CNT;
                    // Dead band of the counter value itself; the average-derivative variable gets
                    // its own dead band further down.
                    ClsVariabile.rDeltaV = SimulateVal.Val(txtDeadBand.Text);
                    if (Device.isTLOG())
                    {
                        // On TLOG devices the prescaler is the k-flow factor scaled by 100 and
                        // truncated, e.g. 2.5 gives 250 and 1.234 gives 123.
                        ClsVariabile.psParam.CNT.prescaler = (int)(SimulateVal.Val(txtkflow) * 100);
                    }
                    else
                    {
                        // On other devices the prescaler is the Value string of the selected
                        // ListItem parsed as a number.
                        ClsVariabile.psParam.CNT.prescaler = (int)SimulateVal.Val(((System.Web.UI.WebControls.ListItem)cmbPrescaler.SelectedItem).Value);
                    }
                    // When the pulse-rate mode is at index 1, the window interval combines two
                    // combos; in every other mode it is simply the value combo's index.
                    if (cmbPortataImpulsiva.SelectedIndex == 1)
                    {
                        // This simplifies to 2 * values index + times index, so each value gets
                        // two slots. E.g. values index 2 and times index 1 give (3 * 2) - (2 - 1)
                        // = 5; values index 0 and times index 0 give 2 - 2 = 0.
                        ClsVariabile.psParam.CNT.IntervalloFinestra = ((cmbFinestraValori.SelectedIndex + 1) * 2) - (2 - cmbFinestraTempi.SelectedIndex);
                    }
                    else
                    {
                        ClsVariabile.psParam.CNT.IntervalloFinestra = cmbFinestraValori.SelectedIndex;
                    }
                    // Weight of one pulse, i.e. how much quantity each counted pulse stands for.
                    ClsVariabile.psParam.CNT.dPeso_Inpulso = SimulateVal.Val(txtPesoImpulso.Text);
                    // The anti-bounce filter is ten times the combo index, e.g. index 3 gives 30;
                    // with nothing selected it falls back to 0.
                    if (cmbFiltroAntiRimbalzo.SelectedIndex > -1)
                    {
                        ClsVariabile.psParam.CNT.filtroAntiRimbalzo = cmbFiltroAntiRimbalzo.SelectedIndex * 10;
                    }
                    else
                    {
                        ClsVariabile.psParam.CNT.filtroAntiRimbalzo = 0;
                    }
                    // tipo mirrors the pulse-rate combo index for 0 to 3; with any other index,
                    // including -1, the previous tipo is kept.
                    if (cmbPortataImpulsiva.SelectedIndex == 0)
                    {
                        ClsVariabile.psParam.CNT.tipo = 0;
                    }
                    else if (cmbPortataImpulsiva.SelectedIndex == 1)
                    {
                        ClsVariabile.psParam.CNT.tipo = 1;
                    }
                    else if (cmbPortataImpulsiva.SelectedIndex == 2)
                    {
                        ClsVariabile.psParam.CNT.tipo = 2;
                    }
                    else if (cmbPortataImpulsiva.SelectedIndex == 3)
                    {
                        ClsVariabile.psParam.CNT.tipo = 3;
                    }
                    // initCNT receives ClsVariabile by ref together with a flag telling whether
                    // the device is a commercial water or gas model. Because of the ref it may
                    // replace the object the rest of this method writes to, so it must run after
                    // the counter fields above are set and before the derived variables are
                    // filled.
                    CListVar.initCNT(ref ClsVariabile,
                        Device.isCommercialAcqua() || Device.isCommercialGas());

                    // Bidirectional counting stores the direction terminal as a 1-based number
                    // (combo index + 1), and 0 means no direction terminal. These settings are
                    // written to the form's clsVar field.
                    if (chbBidirezionale.Checked)
                    {
                        clsVar.psParam.CNT.bandierina = cmbMorsetto.SelectedIndex + 1;
                        // The sign and double flags are honoured only on AqlLike devices;
                        // elsewhere they are always cleared, even when the boxes are ticked.
                        if (Device.isAqlLike())
                        {
                            clsVar.psParam.CNT.bBandierina = chkFlagSign.Checked;
                            clsVar.psParam.CNT.bDoppio = chkFlagDouble.Checked;
                        }
                        else
                        {
                            clsVar.psParam.CNT.bBandierina = false;
                            clsVar.psParam.CNT.bDoppio = false;
                        }
                    }
                    else
                    {
                        // Without bidirectional counting, the terminal and both flags are reset,
                        // so no stale direction settings stay behind.
                        clsVar.psParam.CNT.bandierina = 0;
                        clsVar.psParam.CNT.bBandierina = false;
                        clsVar.psParam.CNT.bDoppio = false;
                    }
                    // Only TLOG counters carry max/min thresholds on the main variable, in FLOAT
                    // slots 1 (max) and 2 (min); slots 0 and 3 are untouched here.
                    if (Device.isTLOG())
                    {
                        ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[1] = chkSogliaMax.Checked;
                        ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[2] = chkSogliaMin.Checked;
                        ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(txtSogliaMax.Text);
                        ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(txtSogliaMin.Text);
                        // The main alarm flag is the OR of the two enables: ticking either
                        // threshold turns the variable's alarm on, and clearing both turns it off.
                        ClsVariabile.bAllarme = ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[1] | ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[2];
                    }
                    // derived[0] is the total. Threshold and enable slots follow the same order
                    // for all four derived variables: 0 high-high, 1 high, 2 low, 3 low-low.
                    ClsVariabile.psParam.CNT.derived[0].bAllarme = chbTotAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(txtTotAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(txtTotAlta.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(txtTotBassa.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(txtTotBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[0] = chbTotAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[1] = chbTotAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[2] = chbTotBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[3] = chbTotBassaBassa.Checked;
                    // bDisabilita and bGiornoNotte are copied straight from their check boxes, so
                    // they travel with the derived variable into the alarm actions below.
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.bDisabilita = chkTOTDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.bGiornoNotte = chkTOTGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(txtTOTisteresi.Text);
                    // Activation and return delays are parsed as numbers and converted to int;
                    // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(txtTotRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(txtTotRitardoRientro.Text));
                    // A failure while setting the priority is swallowed, so a bad priority combo
                    // never stops the remaining derived settings from saving.
                    try
                    {
                        ClsVariabile.psParam.CNT.derived[0].psParamAlm.ALMPRIORITY = cmbAlarmLevel0.SelectedIndex;
                    }
                    catch { }
                    // derived[1] is the average derivative; besides the usual alarms it is the
                    // only derived variable that also gets its own dead band.
                    ClsVariabile.psParam.CNT.derived[1].bAllarme = chbMedDerivAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(txtMedDerivAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(txtMedDerivAlta.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(txtMedDerivBassa.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(txtMedDerivBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[0] = chbMedDerivAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[1] = chbMedDerivAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[2] = chbMedDerivBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[3] = chbMedDerivBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.bDisabilita = chkMedDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.bGiornoNotte = chkMedGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(txtMedisteresi.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(txtMedDerivRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(txtMedDerivRitardoRientro.Text));
                    // Dead band of the average-derivative variable, separate from the counter's
                    // own rDeltaV set earlier.
                    ClsVariabile.psParam.CNT.derived[1].rDeltaV = SimulateVal.Val(txtDeadBandADOT.Text);
                    try
                    {
                        ClsVariabile.psParam.CNT.derived[1].psParamAlm.ALMPRIORITY = cmbAlarmLevel1.SelectedIndex;
                    }
                    catch { }
                    // derived[2] is the positive total, filled in exactly the same slot layout as
                    // derived[0].
                    ClsVariabile.psParam.CNT.derived[2].bAllarme = chbTotPosAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(txtTotPosAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(txtTotPosAlta.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(txtTotPosBassa.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(txtTotPosBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[0] = chbTotPosAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[1] = chbTotPosAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[2] = chbTotPosBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[3] = chbTotPosBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.bDisabilita = chkTOTPosDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.bGiornoNotte = chkTOTPosGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(txtTOTPosisteresi.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(txtTotPosRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(txtTotPosRitardoRientro.Text));
                    try
                    {
                        ClsVariabile.psParam.CNT.derived[2].psParamAlm.ALMPRIORITY = cmbAlarmLevel2.SelectedIndex;
                    }
                    catch { }
                    // derived[3] is the negative total, again in the same slot layout, with its
                    // own priority combo.
                    ClsVariabile.psParam.CNT.derived[3].bAllarme = chbTotNegAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(txtTotNegAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(txtTotNegAlta.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(txtTotNegBassa.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(txtTotNegBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[0] = chbTotNegAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[1] = chbTotNegAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[2] = chbTotNegBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[3] = chbTotNegBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.bDisabilita = chkTOTNegDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.bGiornoNotte = chkTOTNegGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(txtTOTNegisteresi.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(txtTotNegRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(txtTotNegRitardoRientro.Text));
                    try
                    {
                        ClsVariabile.psParam.CNT.derived[3].psParamAlm.ALMPRIORITY = cmbAlarmLevel3.SelectedIndex;
                    }
                    catch { }
                    //BARRA
                    ref CVariabile.PSHist psHist = ref ClsVariabile.psHist[0];
                    // Each history slot is enabled only when the master history box and its own
                    // box are both ticked, so unticking the master disables every slot below
                    // without touching their individual boxes. The ref local writes straight into
                    // the array element.
                    psHist.enabled = (chbAttivaStotici.Checked && this.cmbDelta.Checked);
                    // Slot layout of the counter's own history: 0 weighted delta (FLOAT), 1
                    // unweighted delta (LNG), 2 unweighted total (IST, LNG), 3 corrected delta
                    // (FLOAT).
                    ClsVariabile.psHist[0].type = CVariabile.EHistType.DELTA_PESATO;
                    ClsVariabile.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    ClsVariabile.psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbDeltaFreqStor);
                    ClsVariabile.psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbDeltaDurata.SelectedIndex);

                    // The unweighted delta is stored as LNG, unlike the weighted one, which is
                    // FLOAT.
                    ref CVariabile.PSHist psHistDeltaNonPesato = ref ClsVariabile.psHist[1];
                    psHistDeltaNonPesato.enabled = (chbAttivaStotici.Checked && this.chbDeltaNonPesato.Checked);
                    ClsVariabile.psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbDeltaNonPesatoFreqStor);
                    ClsVariabile.psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbDeltaNonPesatoDurata.SelectedIndex);
                    ClsVariabile.psHist[1].type = CVariabile.EHistType.DELTA_NON_PESATO;
                    ClsVariabile.psHist[1].varType = CVariabile.EHistVarTypeSBOX.LNG;

                    // Slot 3 is filled before slot 2; the order does not matter because each slot
                    // is written independently.
                    ref CVariabile.PSHist psHistDeltaCorretto = ref ClsVariabile.psHist[3];
                    psHistDeltaCorretto.enabled = (chbAttivaStotici.Checked && this.cmbDeltaCorretto.Checked);
                    ClsVariabile.psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbDeltaCorrettoFreqStor);
                    ClsVariabile.psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbDeltaCorrettoDurata.SelectedIndex);
                    ClsVariabile.psHist[3].type = CVariabile.EHistType.DELTA_CORRETTO;
                    ClsVariabile.psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //TOTAL derivata
                    ref CVariabile.PSHist psHistDer0 = ref ClsVariabile.psParam.CNT.derived[0].psHist[0];
                    // History of the total lives in derived[0]: slot 0 instantaneous, slot 1 DP,
                    // slot 2 corrected DP, and slot 3 is always switched off.
                    psHistDer0.enabled = (chbAttivaStotici.Checked && this.chbTotalIst.Checked);
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotIstFreqStor);
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbTotIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    // The unweighted total is stored on the counter itself in psHist[2], not on
                    // derived[0], and uses the LNG type.
                    ref CVariabile.PSHist psHistTotNonPesato = ref ClsVariabile.psHist[2];
                    psHistTotNonPesato.enabled = (chbAttivaStotici.Checked && this.chbTotalNonPesato.Checked);
                    ClsVariabile.psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNonPesatoFreqStor);
                    ClsVariabile.psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotNonPesatoDurata.SelectedIndex);
                    ClsVariabile.psHist[2].type = CVariabile.EHistType.IST;
                    ClsVariabile.psHist[2].varType = CVariabile.EHistVarTypeSBOX.LNG;

                    // Slot 1 of the total holds the DP history, with its own frequency and
                    // duration combos.
                    ref CVariabile.PSHist psHistDer0CPH = ref ClsVariabile.psParam.CNT.derived[0].psHist[1];
                    psHistDer0CPH.enabled = (chbAttivaStotici.Checked && this.chbTotalDP.Checked);
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotDPFreqStor);
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbTotDPDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].type = CVariabile.EHistType.DP;
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    // Slot 2 of the total holds the corrected DP history.
                    ref CVariabile.PSHist psHistDer0Corretta = ref ClsVariabile.psParam.CNT.derived[0].psHist[2];
                    psHistDer0Corretta.enabled = (chbAttivaStotici.Checked && this.chbTotalDPCorretta.Checked);
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotDPFreqStorCorretta);
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotDPDurataCorretta.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].type = CVariabile.EHistType.DPCORR;
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    // Slot 3 of the total is forced off on every save, whatever its earlier
                    // settings.
                    ClsVariabile.psParam.CNT.derived[0].psHist[3].enabled = false;

                    //MEDIA DI DERIVAZIONE
                    if (ClsVariabile.psParam.CNT.derived[1] == null)
                    {
                        // A missing average-derivative variable is created on the spot as an FV
                        // variable, so the history slots below always have an object to write
                        // into.
                        ClsVariabile.psParam.CNT.derived[1] = new CManager.Variabile();
                        ClsVariabile.psParam.CNT.derived[1].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    // Each of the three min/med/max groups (derived[1], [2], [3]) uses the same
                    // four slots: 0 instantaneous, 1 minimum, 2 average, 3 maximum.
                    ref CVariabile.PSHist derIst = ref ClsVariabile.psParam.CNT.derived[1].psHist[0];
                    derIst.enabled = (chbAttivaStotici.Checked && this.chbMedDerivIst.Checked);
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivIstFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MIN
                    ref CVariabile.PSHist derMin = ref ClsVariabile.psParam.CNT.derived[1].psHist[1];
                    // Min, average and max slots also take a sampling time, parsed from text and
                    // converted to int; the instantaneous slot has none.
                    derMin.enabled = (chbAttivaStotici.Checked && this.chbMedDerivMin.Checked);
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivMinFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivMinDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtMedDerivMinTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].type = CVariabile.EHistType.MIN;
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MED
                    ref CVariabile.PSHist derMed = ref ClsVariabile.psParam.CNT.derived[1].psHist[2];
                    // Average-derivative average slot, with its own sampling time.
                    derMed.enabled = (chbAttivaStotici.Checked && this.chbMedDerivMed.Checked);
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivMedFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivMedDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtMedDerivMedTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].type = CVariabile.EHistType.MED;
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MAX
                    ref CVariabile.PSHist derMax = ref ClsVariabile.psParam.CNT.derived[1].psHist[3];
                    // Average-derivative maximum slot, completing the four-slot layout.
                    derMax.enabled = (chbAttivaStotici.Checked && this.chbMedDerivMax.Checked);
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivMaxFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivMaxDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtMedDerivMaxTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].type = CVariabile.EHistType.MAX;
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //
                    //procedere agli altri Derived
                    if (ClsVariabile.psParam.CNT.derived[2] == null)
                    {
                        // A missing positive-total variable is created as FV before its history is
                        // written.
                        ClsVariabile.psParam.CNT.derived[2] = new CManager.Variabile();
                        ClsVariabile.psParam.CNT.derived[2].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    // Positive-total history, same four-slot layout as the average derivative.
                    ref CVariabile.PSHist derIst1 = ref ClsVariabile.psParam.CNT.derived[2].psHist[0];
                    derIst1.enabled = (chbAttivaStotici.Checked && this.chbTotPosIst.Checked);
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosIstFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MIN
                    ref CVariabile.PSHist derMin1 = ref ClsVariabile.psParam.CNT.derived[2].psHist[1];
                    // Positive-total minimum with its own sampling time.
                    derMin1.enabled = (chbAttivaStotici.Checked && this.chbTotPosMin.Checked);
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosMinFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosMinDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotPosMinTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].type = CVariabile.EHistType.MIN;
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MED
                    ref CVariabile.PSHist derMed1 = ref ClsVariabile.psParam.CNT.derived[2].psHist[2];
                    // Positive-total average with its own sampling time.
                    derMed1.enabled = (chbAttivaStotici.Checked && this.chbTotPosMed.Checked);
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosMedFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosMedDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotPosMedTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].type = CVariabile.EHistType.MED;
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MAX
                    ref CVariabile.PSHist derMax1 = ref ClsVariabile.psParam.CNT.derived[2].psHist[3];
                    // Positive-total maximum with its own sampling time.
                    derMax1.enabled = (chbAttivaStotici.Checked && this.chbTotPosMax.Checked);
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosMaxFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosMaxDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotPosMaxTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].type = CVariabile.EHistType.MAX;
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //
                    if (ClsVariabile.psParam.CNT.derived[3] == null)
                    {
                        // A missing negative-total variable is created as FV before its history is
                        // written.
                        ClsVariabile.psParam.CNT.derived[3] = new CManager.Variabile();
                        ClsVariabile.psParam.CNT.derived[3].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    // Negative-total history, same four-slot layout.
                    ref CVariabile.PSHist derIst2 = ref ClsVariabile.psParam.CNT.derived[3].psHist[0];
                    derIst2.enabled = (chbAttivaStotici.Checked && this.chbTotNegIst.Checked);
                    //forzatura per cal
                    if (cmbTotNegIstFreqStor.SelectedIndex > -1)
                    {
                        // The negative-total instantaneous interval is updated only when a
                        // frequency is selected; with no selection the previously stored interval
                        // is kept.
                        ClsVariabile.psParam.CNT.derived[3].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegIstFreqStor);
                    }
                    // Duration is written unconditionally, unlike the interval just above.
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MIN
                    ref CVariabile.PSHist derMin2 = ref ClsVariabile.psParam.CNT.derived[3].psHist[1];
                    // Negative-total minimum with its own sampling time.
                    derMin2.enabled = (chbAttivaStotici.Checked && this.chbTotNegMin.Checked);
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegMinFreqStor);
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegMinDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotNegMinTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].type = CVariabile.EHistType.MIN;
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MED
                    ref CVariabile.PSHist derMed2 = ref ClsVariabile.psParam.CNT.derived[3].psHist[2];
                    // Negative-total average with its own sampling time.
                    derMed2.enabled = (chbAttivaStotici.Checked && this.chbTotNegMed.Checked);
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegMedFreqStor);
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegMedDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotNegMedTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].type = CVariabile.EHistType.MED;
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    //MAX
                    ref CVariabile.PSHist derMax2 = ref ClsVariabile.psParam.CNT.derived[3].psHist[3];
                    // Negative-total maximum with its own sampling time.
                    derMax2.enabled = (chbAttivaStotici.Checked && this.chbTotNegMax.Checked);
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegMaxFreqStor);
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegMaxDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotNegMaxTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].type = CVariabile.EHistType.MAX;
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                }
                else
                {
                    // Non-counter channels keep the logic type chosen for the form.
                    ClsVariabile.varTypeLogic = tlogic;
                    // Digital outputs never alarm, whatever the alarm box says; every other
                    // non-counter type follows chbAllarmato.
                    ClsVariabile.bAllarme = tlogic != CVariabile.ECanTypeLog.DO ? chbAllarmato.Checked : false;
                    // Only digital outputs are writable from the HMI; all other types are set
                    // read-only here.
                    ClsVariabile.bWriteableHMI = tlogic == CVariabile.ECanTypeLog.DO;

                    // Normally-closed flag, temporary alarm disabling and activation delay go into
                    // the digital alarm parameters.
                    ClsVariabile.psParamAlm.DIGIT.bNC = chbNormalmenteChiuso.Checked;
                    ClsVariabile.psParamAlm.bDisabilita = chbDisabiliazioneTemp.Checked;
                    ClsVariabile.psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(txtStatoRitardoAttivazione.Text));
                    // As with the derived variables, a failure while setting the priority is
                    // ignored so the save continues.
                    try
                    {
                        ClsVariabile.psParamAlm.ALMPRIORITY = cmbAlarmLevel.SelectedIndex;
                    }
                    catch { }
                    // How the return delay is chosen depends on the device: TLOG uses an
                    // immediate-return box, other devices read the return-delay text box.
                    if (Device.isTLOG())
                    {
                        if (chkRientroImm.Checked)
                        {
                            // Immediate return means a return delay of 0.
                            ClsVariabile.psParamAlm.plRitardoAlmR = 0;
                        }
                        else
                        {
                            ClsVariabile.psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(txtStatoRitardoAttivazione.Text));
                        }
                    }
                    else
                    {
                        ClsVariabile.psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(txtStatoRitardoRientro.Text));
                    }
                    // Digital channels have no unit; a single space is stored, overriding any unit
                    // read from the combo at the top.
                    ClsVariabile.sUmis = " ";
                    // Texts for state 0 and state 1, plus their secondary versions, are cleaned
                    // through correctString like the tag and description.
                    ClsVariabile.sDescStato0 = CUtility.correctString(txtStato0.Text);
                    ClsVariabile.sDescStato1 = CUtility.correctString(txtStato1.Text);
                    ClsVariabile.sDescStato0Bis = CUtility.correctString(txtStato0Bis.Text);
                    ClsVariabile.sDescStato1Bis = CUtility.correctString(txtStato1Bis.Text);
                    // Output-specific parameters are written only for digital outputs; digital
                    // inputs skip them.
                    if (tlogic == CVariabile.ECanTypeLog.DO)
                    {
                        // The function combo index is cast directly to ETipoUscitaDigitale_ACQ, so
                        // the combo items must stay in the same order as the enum.
                        if (cmbDOFunc.SelectedIndex >= 0)
                        {
                            ClsVariabile.psParam.DO_ACQ.peTipoDO = (CVariabile.ETipoUscitaDigitale_ACQ)cmbDOFunc.SelectedIndex;
                        }
                        else
                        {
                            // With no function selected the output defaults to manual activation.
                            ClsVariabile.psParam.DO_ACQ.peTipoDO = CVariabile.ETipoUscitaDigitale_ACQ.ATTIV_MANUALE;
                        }
                        // The linked counter terminal is stored 1-based (index + 1); with no
                        // selection the previous value is kept.
                        if (cmbDOMorsContatore.SelectedIndex >= 0)
                        {
                            ClsVariabile.psParam.DO_ACQ.piIndiceMorsettoContatore = cmbDOMorsContatore.SelectedIndex + 1;
                        }
                        // Pulse duration is truncated to int, e.g. "150.7" gives 150; the repeat
                        // factor keeps its fraction.
                        ClsVariabile.psParam.DO.plDurataImpulsoDO = (int)SimulateVal.Val(txtDurataImpulso.Text);
                        ClsVariabile.psParam.DO_ACQ.pdFattoreRipetizione = SimulateVal.Val(txtDO_Ripetiz.Text);
                        // The energy-hungry flag is copied from chkHiNG.
                        ClsVariabile.psParam.DO_ACQ.Energivoro = chkHiNG.Checked;
                    }
                }
                // Alarm delays are rechecked after both branches; the flag passed is true only for
                // AqlLike devices that are not TL_GATEWAY models.
                ClsVariabile.checkRitAlarm(Device.isAqlLike() && !(Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.TL_GATEWAY));
                // The Modbus address is derived from the terminal number nMorsetto, after all
                // channel fields have been set.
                ClsVariabile.setMBAddrfromMorsetto(nMorsetto);

                bool isStotoreAbilitato = false;
                // History settings are validated against the device once all history slots above
                // are filled.
                ClsVariabile.checkStorico(Device, out isStotoreAbilitato);

                //Azioni di allarme
                if (Device.azioniAlm != null)
                {
                    //vecchi tag: da verificare se diversi, nel caso elimino prima delle variabili esistenti e poi aggiungo
                    //codice barra/contatori: diversi da tag base attuale
                    bool tagEx = false;
                    // One flag per tag family: the base tag, then total, average derivative,
                    // positive total and negative total.
                    bool tagTotEx = false;
                    bool tagMedEx = false;
                    bool tagTotPosEx = false;
                    bool tagTotNegEx = false;
                    // Every alarm action is checked on its own; the flags are reset for each one
                    // so a match in one action never triggers changes in the next.
                    foreach (CManager.Azioni_Allarme azAlm in Device.azioniAlm)
                    {
                        //verifica su allarmi
                        tagEx = false;
                        tagTotEx = false;
                        tagMedEx = false;
                        tagTotPosEx = false;
                        tagTotNegEx = false;
                        // The list is only scanned here; removing and adding happen after the
                        // loop, so the collection is not changed while it is being enumerated.
                        foreach (CManager.Variabile ClsVar in azAlm.varAll)
                        {
                            // The base tag is tested first, and derived tags are tested only for
                            // counters, so a non-counter channel can only match its own old tag.
                            if (ClsVar.sTag == oldTag)
                            {
                                tagEx = true;
                            }
                            else if (tlogic == CVariabile.ECanTypeLog.CNT)
                            {
                                if (ClsVar.sTag == totDerivedTag)
                                {
                                    tagTotEx = true;
                                }
                                else if (ClsVar.sTag == medDerivedTag)
                                {
                                    tagMedEx = true;
                                }
                                else if (ClsVar.sTag == totposDerivedTag)
                                {
                                    tagTotPosEx = true;
                                }
                                else if (ClsVar.sTag == totnegDerivedTag)
                                {
                                    tagTotNegEx = true;
                                }
                            }

                        }
                        if (tagEx)
                        {
                            // The old entry is dropped by tag and the updated variable is added
                            // back only if its alarm is still enabled; a variable whose alarm was
                            // turned off simply leaves this action.
                            azAlm.varAll.Remove(oldTag);
                            if (ClsVariabile.bAllarme)
                            {
                                azAlm.varAll.Add(ClsVariabile);
                            }
                        }
                        if (tagTotEx)
                        {
                            // Same swap for the total: it is removed by its old derived tag and
                            // re-added only when derived[0] still has its alarm enabled.
                            azAlm.varAll.Remove(totDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[0].bAllarme)
                            {
                                azAlm.varAll.Add(ClsVariabile.psParam.CNT.derived[0]);
                            }
                        }
                        if (tagMedEx)
                        {
                            azAlm.varAll.Remove(medDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[1].bAllarme)
                            {
                                azAlm.varAll.Add(ClsVariabile.psParam.CNT.derived[1]);
                            }
                        }
                        if (tagTotPosEx)
                        {
                            azAlm.varAll.Remove(totposDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[2].bAllarme)
                            {
                                azAlm.varAll.Add(ClsVariabile.psParam.CNT.derived[2]);
                            }
                        }
                        if (tagTotNegEx)
                        {
                            azAlm.varAll.Remove(totnegDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[3].bAllarme)
                            {
                                azAlm.varAll.Add(ClsVariabile.psParam.CNT.derived[3]);
                            }
                        }
                        // The list is sorted after the swaps, because a re-added variable ends up
                        // at the end.
                        azAlm.varAll.Sort();
                        //verifica su ritardo di rientro
                        tagEx = false;
                        tagTotEx = false;
                        tagMedEx = false;
                        tagTotPosEx = false;
                        tagTotNegEx = false;
                        // The same scan, swap and sort is repeated for varRit, the action's list
                        // of variables that take part in the return-delay handling.
                        foreach (CManager.Variabile ClsVar in azAlm.varRit)
                        {
                            if (ClsVar.sTag == oldTag)
                            {
                                tagEx = true;
                            }
                            else if (tlogic == CVariabile.ECanTypeLog.CNT)
                            {
                                if (ClsVar.sTag == totDerivedTag)
                                {
                                    tagTotEx = true;
                                }
                                else if (ClsVar.sTag == medDerivedTag)
                                {
                                    tagMedEx = true;
                                }
                                else if (ClsVar.sTag == totposDerivedTag)
                                {
                                    tagTotPosEx = true;
                                }
                                else if (ClsVar.sTag == totnegDerivedTag)
                                {
                                    tagTotNegEx = true;
                                }
                            }
                        }
                        if (tagEx)
                        {
                            // In varRit too, a variable comes back only while its alarm flag is
                            // set, using the same rules as varAll.
                            azAlm.varRit.Remove(oldTag);
                            if (ClsVariabile.bAllarme)
                            {
                                azAlm.varRit.Add(ClsVariabile);
                            }
                        }
                        if (tagTotEx)
                        {
                            azAlm.varRit.Remove(totDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[0].bAllarme)
                            {
                                azAlm.varRit.Add(ClsVariabile.psParam.CNT.derived[0]);
                            }
                        }
                        if (tagMedEx)
                        {
                            azAlm.varRit.Remove(medDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[1].bAllarme)
                            {
                                azAlm.varRit.Add(ClsVariabile.psParam.CNT.derived[1]);
                            }
                        }
                        if (tagTotPosEx)
                        {
                            azAlm.varRit.Remove(totposDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[2].bAllarme)
                            {
                                azAlm.varRit.Add(ClsVariabile.psParam.CNT.derived[2]);
                            }
                        }
                        if (tagTotNegEx)
                        {
                            azAlm.varRit.Remove(totnegDerivedTag);
                            if (ClsVariabile.psParam.CNT.derived[3].bAllarme)
                            {
                                azAlm.varRit.Add(ClsVariabile.psParam.CNT.derived[3]);
                            }
                        }
                        // varRit is re-sorted after its swaps, as varAll was.
                        azAlm.varRit.Sort();
                    }
                    // Once every action has been updated, the device recomputes its alarm-action
                    // consistency and masks in a single pass.
                    Device.checkVarAzAlmandtomask();
                }
                //BLOCCHI
                if (Device.blocks != null)
                {
                    // Every logic block gets its references renamed from each old tag to its new
                    // one.
                    foreach (CBlocks.cBlock b in Device.blocks)
                    {
                        // The base tag is renamed in every block, counter or not; with an
                        // unchanged tag the old and new names are the same.
                        CUtility.UpdateBlocksVar(b, oldTag, ClsVariabile.sTag);
                        if (tlogic == CVariabile.ECanTypeLog.CNT)
                        {
                            // New derived names are read from each derived variable's own sTag, so
                            // they reflect whatever initCNT left there.
                            CUtility.UpdateBlocksVar(b, totDerivedTag, ClsVariabile.psParam.CNT.derived[0].sTag);
                            CUtility.UpdateBlocksVar(b, medDerivedTag, ClsVariabile.psParam.CNT.derived[1].sTag);
                            CUtility.UpdateBlocksVar(b, totposDerivedTag, ClsVariabile.psParam.CNT.derived[2].sTag);
                            CUtility.UpdateBlocksVar(b, totnegDerivedTag, ClsVariabile.psParam.CNT.derived[3].sTag);
                            // The _IS tag has no derived variable here, so its new name is rebuilt
                            // directly from the new base tag, e.g. "FT02_IS".
                            CUtility.UpdateBlocksVar(b, totISTag, ClsVariabile.sTag + "_IS");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and rethrown. Fields already written to ClsVariabile,
                // the alarm actions or the blocks before the failure stay changed.
                Logger.Log(MethodBase.GetCurrentMethod(), e);
                throw;
            }
        }
    }
}
