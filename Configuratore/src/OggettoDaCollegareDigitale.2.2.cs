/*
 * Copies what the user entered on the digital or counter sensor form into a CManager Variabile,
 * and recognises the placeholder sensor picture so it is never stored as the sensor's own image.
 * salva takes one of two paths depending on the form's tlogic field. For a counter (CNT) it writes
 * the counting parameters, creates or refreshes four derived variables (tags, lMBAddr addresses,
 * alarms, histories) and fills the parent's own histories. For any other logic type it writes the
 * digital alarm settings, the state descriptions and, for DO, the output function. Both paths end
 * with the variable's own alarm-delay check and its address set from the form's nMorsetto. Any
 * exception is logged and swallowed, so a failed save can leave the variable partly updated.
 */
using CManager;
using Configuratore.Properties;
using System;
using System.Drawing;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes every relevant control value into ClsVariabile in place; nothing is returned. The
        /// caller's object is changed directly, so the caller gets no copy to roll back. Fields
        /// that belong to the branch not taken keep their previous values.
        /// </summary>
        private void salva(CManager.Variabile ClsVariabile)
        {
            try
            {
                // With an empty unit combo, nUmis and sUmis keep whatever they held before. The
                // items are expected to be System.Web ListItem objects. A null SelectedItem or an
                // item of another type throws, and the catch at the end stops the rest of the
                // save.
                if (this.cmbUnitaMisura.Items.Count > 0)
                {
                    // The numeric unit code comes from the ListItem Value and the visible label
                    // from its Text. Convert.ToInt32 throws on a non-numeric Value, which aborts
                    // the save through the catch block.
                    ClsVariabile.nUmis = Convert.ToInt32(((System.Web.UI.WebControls.ListItem)this.cmbUnitaMisura.SelectedItem).Value);
                    ClsVariabile.sUmis = ((System.Web.UI.WebControls.ListItem)this.cmbUnitaMisura.SelectedItem).Text;
                }
                ClsVariabile.sTag = this.txtTagVariabile.Text;
                ClsVariabile.sDescrizione = this.txtDescrizione.Text;
                // The picture is stored only when it is not the generic placeholder. Storing the
                // placeholder would make every untouched sensor carry a copy of it. In either
                // rejected case the previously stored img is left unchanged rather than cleared.
                if (this.pcbSensore.Image != null && !isImmagineGenerica(this.pcbSensore.Image))
                {
                    ClsVariabile.img = (Bitmap)this.pcbSensore.Image;
                }
                // Counter branch: everything down to the matching else configures pulse counting
                // and the four derived variables that hang off this input.
                if (this.tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    ClsVariabile.varTypeLogic = CVariabile.ECanTypeLog.CNT;
                    if (Device.isTLOG())
                    {
                        // On TLOG devices the prescaler is the k-flow value scaled by 100 and
                        // truncated by the int cast, so 1.234 becomes 123. Other devices take it
                        // straight from the selected prescaler ListItem Value.
                        ClsVariabile.psParam.CNT.prescaler = (int)(SimulateVal.Val(txtkflow) * 100);
                    }
                    else
                    {
                        ClsVariabile.psParam.CNT.prescaler = (int)SimulateVal.Val(((System.Web.UI.WebControls.ListItem)this.cmbPrescaler.SelectedItem).Value);
                    }
                    if (this.cmbPortataImpulsiva.SelectedIndex == 1)
                    {
                        // With two-slot encoding each value index v pairs with a time index t as
                        // 2v + t, because (v+1)*2 - (2-t) simplifies to that. For example, v = 2
                        // and t = 1 give 3*2 - 1 = 5, and v = 0 and t = 0 give 0. The other
                        // pulse-flow modes store the value index alone.
                        ClsVariabile.psParam.CNT.IntervalloFinestra = (this.cmbFinestraValori.SelectedIndex + 1) * 2 - (2 - this.cmbFinestraTempi.SelectedIndex);
                    }
                    else
                    {
                        ClsVariabile.psParam.CNT.IntervalloFinestra = this.cmbFinestraValori.SelectedIndex;
                    }
                    ClsVariabile.psParam.CNT.dPeso_Inpulso = SimulateVal.Val(this.txtPesoImpulso.Text);
                    // The debounce filter is stored in steps of 10, so combo index 3 becomes 30.
                    // No selection (-1) gives 0.
                    if (this.cmbFiltroAntiRimbalzo.SelectedIndex > -1)
                    {
                        ClsVariabile.psParam.CNT.filtroAntiRimbalzo = this.cmbFiltroAntiRimbalzo.SelectedIndex * 10;
                    }
                    else
                    {
                        ClsVariabile.psParam.CNT.filtroAntiRimbalzo = 0;
                    }
                    // tipo mirrors combo indices 0, 1 and 2. Any other index, including -1 for no
                    // selection, leaves the previously saved tipo in place.
                    if (this.cmbPortataImpulsiva.SelectedIndex == 0)
                    {
                        ClsVariabile.psParam.CNT.tipo = 0;
                    }
                    else if (this.cmbPortataImpulsiva.SelectedIndex == 1)
                    {
                        ClsVariabile.psParam.CNT.tipo = 1;
                    }
                    else if (this.cmbPortataImpulsiva.SelectedIndex == 2)
                    {
                        ClsVariabile.psParam.CNT.tipo = 2;
                    }
                    // The derived array is created only once. Existing entries are kept, so their
                    // alarm and history settings survive between saves.
                    if (ClsVariabile.psParam.CNT.derived == null)
                    {
                        ClsVariabile.psParam.CNT.derived = new Variabile[4];
                    }
                    // Tags and addresses of all four derived variables are rewritten on every
                    // save. A changed parent tag or terminal therefore reaches them too. Only a
                    // freshly created slot is given the FV logic type.
                    for (int i = 0; i < 4; i++)
                    {
                        if (ClsVariabile.psParam.CNT.derived[i] == null)
                        {
                            ClsVariabile.psParam.CNT.derived[i] = new Variabile();
                            ClsVariabile.psParam.CNT.derived[i].varTypeLogic = CVariabile.ECanTypeLog.FV;
                        }
                        switch (i)
                        {
                            case 0:
                                ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_WS";
                                // Each terminal takes two address positions starting from its
                                // block base, so terminal 3 maps to (3-1)*2 + 6128 = 6132. The
                                // four bases (6032, 6064, 6096, 6128) are 32 apart, so terminals 1
                                // to 16 stay inside their own block.
                                ClsVariabile.psParam.CNT.derived[i].lMBAddr = (ClsVariabile.getMorsetto() - 1) * 2 + 6128;
                                break;
                            case 1:
                                ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_ADOT";
                                ClsVariabile.psParam.CNT.derived[i].lMBAddr = (ClsVariabile.getMorsetto() - 1) * 2 + 6032;
                                // Only derived[1] gets a description. Its suffix depends on the
                                // commercial water or gas device type; the other three derived
                                // variables keep whatever description they already had.
                                if (Device.isCommercialAcqua() || Device.isCommercialGas())
                                {
                                    ClsVariabile.psParam.CNT.derived[i].sDescrizione = ClsVariabile.sDescrizione + " (portata)";
                                }
                                else
                                {
                                    ClsVariabile.psParam.CNT.derived[i].sDescrizione = ClsVariabile.sDescrizione + " (medio temporale)";
                                }
                                break;
                            case 2:
                                ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_TOTP";
                                ClsVariabile.psParam.CNT.derived[i].lMBAddr = (ClsVariabile.getMorsetto() - 1) * 2 + 6064;
                                break;
                            case 3:
                                ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_TOTN";
                                ClsVariabile.psParam.CNT.derived[i].lMBAddr = (ClsVariabile.getMorsetto() - 1) * 2 + 6096;
                                break;
                        }
                    }
                    // The bidirectional flag stores the selected terminal as a 1-based index, and
                    // 0 means not bidirectional. The sign flag can be true only on AqlLike devices
                    // and is forced false elsewhere and whenever bidirectional is off.
                    if (chbBidirezionale.Checked)
                    {
                        clsVar.psParam.CNT.bandierina = this.cmbMorsetto.SelectedIndex + 1;
                        if (Device.isAqlLike())
                        {
                            clsVar.psParam.CNT.bBandierina = chkFlagSign.Checked;
                        }
                        else
                        {
                            clsVar.psParam.CNT.bBandierina = false;
                        }
                    }
                    else
                    {
                        clsVar.psParam.CNT.bandierina = 0;
                        clsVar.psParam.CNT.bBandierina = false;
                    }
                    // On TLOG devices the counter itself uses alarm slots 1 (maximum) and 2
                    // (minimum). Its overall alarm flag is true as soon as either slot is enabled;
                    // slots 0 and 3 are not touched here.
                    if (Device.isTLOG())
                    {
                        ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[1] = chkSogliaMax.Checked;
                        ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[2] = chkSogliaMin.Checked;
                        ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(this.txtSogliaMax.Text);
                        ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(this.txtSogliaMin.Text);
                        ClsVariabile.bAllarme = ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[1] || ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[2];
                    }
                    // abilita allarme
                    ClsVariabile.psParam.CNT.derived[0].bAllarme = chbTotAbilitaAllarme.Checked;
                    // derived[0] is indexed directly here, relying on the creation loop above
                    // having filled all four slots.
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(this.txtTotAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(this.txtTotAlta.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(this.txtTotBassa.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(this.txtTotBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[0] = chbTotAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[1] = chbTotAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[2] = chbTotBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[3] = chbTotBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.bDisabilita = chkTOTDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.bGiornoNotte = chkTOTGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(this.txtTOTisteresi.Text);
                    // Convert.ToInt32 on a fractional delay rounds to the nearest integer, with
                    // halves going to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(this.txtTotRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(this.txtTotRitardoRientro.Text));

                    // Alarm settings for derived[1], the _ADOT variable, read from the MedDeriv
                    // controls.
                    ClsVariabile.psParam.CNT.derived[1].bAllarme = chbMedDerivAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(this.txtMedDerivAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(this.txtMedDerivAlta.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(this.txtMedDerivBassa.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(this.txtMedDerivBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[0] = chbMedDerivAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[1] = chbMedDerivAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[2] = chbMedDerivBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[3] = chbMedDerivBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.bDisabilita = chkMedDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.bGiornoNotte = chkMedGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(this.txtMedisteresi.Text);
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(this.txtMedDerivRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(this.txtMedDerivRitardoRientro.Text));

                    // Alarm settings for derived[2], the _TOTP variable, read from the TotPos
                    // controls.
                    ClsVariabile.psParam.CNT.derived[2].bAllarme = chbTotPosAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(this.txtTotPosAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(this.txtTotPosAlta.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(this.txtTotPosBassa.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(this.txtTotPosBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[0] = chbTotPosAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[1] = chbTotPosAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[2] = chbTotPosBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[3] = chbTotPosBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.bDisabilita = chkTOTPosDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.bGiornoNotte = chkTOTPosGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(this.txtTOTPosisteresi.Text);
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(this.txtTotPosRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(this.txtTotPosRitardoRientro.Text));

                    // Alarm settings for derived[3], the _TOTN variable, read from the TotNeg
                    // controls.
                    ClsVariabile.psParam.CNT.derived[3].bAllarme = chbTotNegAbilitaAllarme.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[0] = SimulateVal.Val(this.txtTotNegAltaAlta.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[1] = SimulateVal.Val(this.txtTotNegAlta.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[2] = SimulateVal.Val(this.txtTotNegBassa.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[3] = SimulateVal.Val(this.txtTotNegBassaBassa.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[0] = chbTotNegAltaAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[1] = chbTotNegAlta.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[2] = chbTotNegBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[3] = chbTotNegBassaBassa.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.bDisabilita = chkTOTNegDisabAlm.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.bGiornoNotte = chkTOTNegGiornoNotte.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfIsteresi = SimulateVal.Val(this.txtTOTNegisteresi.Text);
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(this.txtTotNegRitardoAttivazione.Text));
                    ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(this.txtTotNegRitardoRientro.Text));

                    // Every history below is enabled only when the master history checkbox and its
                    // own checkbox are both ticked. Unticking the master disables all of them
                    // while keeping their frequency and duration settings. Frequencies are read
                    // through EFreqStorfromCombo and durations through EDurStorfromIndex on the
                    // combo's selected index.
                    ClsVariabile.psHist[0].enabled = chbAttivaStotici.Checked && cmbDelta.Checked;
                    ClsVariabile.psHist[0].type = CVariabile.EHistType.DELTA_PESATO;
                    ClsVariabile.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    ClsVariabile.psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbDeltaFreqStor);
                    ClsVariabile.psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbDeltaDurata.SelectedIndex);

                    // The parent's slot 1 holds the unweighted delta, stored as LNG while the
                    // weighted delta in slot 0 is FLOAT.
                    ClsVariabile.psHist[1].enabled = chbAttivaStotici.Checked && chbDeltaNonPesato.Checked;
                    ClsVariabile.psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbDeltaNonPesatoFreqStor);
                    ClsVariabile.psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbDeltaNonPesatoDurata.SelectedIndex);
                    ClsVariabile.psHist[1].type = CVariabile.EHistType.DELTA_NON_PESATO;
                    ClsVariabile.psHist[1].varType = CVariabile.EHistVarTypeSBOX.LNG;

                    // derived[0] keeps three histories: an instantaneous one (IST), a DP one and a
                    // DPCORR one. Its fourth slot is always switched off.
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].enabled = chbAttivaStotici.Checked && chbTotalIst.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotIstFreqStor);
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbTotIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[0].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    // Slot 2 of the parent is an instantaneous history of the unweighted total,
                    // stored as LNG like slot 1.
                    ClsVariabile.psHist[2].enabled = chbAttivaStotici.Checked && chbTotalNonPesato.Checked;
                    ClsVariabile.psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNonPesatoFreqStor);
                    ClsVariabile.psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotNonPesatoDurata.SelectedIndex);
                    ClsVariabile.psHist[2].type = CVariabile.EHistType.IST;
                    ClsVariabile.psHist[2].varType = CVariabile.EHistVarTypeSBOX.LNG;

                    ClsVariabile.psParam.CNT.derived[0].psHist[1].enabled = chbAttivaStotici.Checked && chbTotalDP.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotDPFreqStor);
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbTotDPDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].type = CVariabile.EHistType.DP;
                    ClsVariabile.psParam.CNT.derived[0].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[0].psHist[2].enabled = chbAttivaStotici.Checked && chbTotalDPCorretta.Checked;
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotDPFreqStorCorretta);
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotDPDurataCorretta.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].type = CVariabile.EHistType.DPCORR;
                    ClsVariabile.psParam.CNT.derived[0].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    // derived[0] slot 3 has no control on the form, so it is forced off on every
                    // save.
                    ClsVariabile.psParam.CNT.derived[0].psHist[3].enabled = false;

                    if (ClsVariabile.psParam.CNT.derived[1] == null)
                    {
                        ClsVariabile.psParam.CNT.derived[1] = new Variabile();
                        ClsVariabile.psParam.CNT.derived[1].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    // derived[1] to derived[3] share one pattern. Slot 0 is instantaneous; slots
                    // 1, 2 and 3 are MIN, MED and MAX, each with a sampling time read from its own
                    // text box.
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].enabled = chbAttivaStotici.Checked && chbMedDerivIst.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivIstFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[1].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[1].psHist[1].enabled = chbAttivaStotici.Checked && chbMedDerivMin.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivMinFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivMinDurata.SelectedIndex);
                    // The sampling time applies only to the MIN, MED and MAX slots. IST slots have
                    // no such value and keep whatever plTimeSampling they had.
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtMedDerivMinTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].type = CVariabile.EHistType.MIN;
                    ClsVariabile.psParam.CNT.derived[1].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[1].psHist[2].enabled = chbAttivaStotici.Checked && chbMedDerivMed.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivMedFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivMedDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtMedDerivMedTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].type = CVariabile.EHistType.MED;
                    ClsVariabile.psParam.CNT.derived[1].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[1].psHist[3].enabled = chbAttivaStotici.Checked && chbMedDerivMax.Checked;
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbMedDerivMaxFreqStor);
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbMedDerivMaxDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtMedDerivMaxTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].type = CVariabile.EHistType.MAX;
                    ClsVariabile.psParam.CNT.derived[1].psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    if (ClsVariabile.psParam.CNT.derived[2] == null)
                    {
                        ClsVariabile.psParam.CNT.derived[2] = new Variabile();
                        ClsVariabile.psParam.CNT.derived[2].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    // Histories for derived[2], the _TOTP variable, read from the TotPos controls.
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].enabled = chbAttivaStotici.Checked && chbTotPosIst.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosIstFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[2].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[2].psHist[1].enabled = chbAttivaStotici.Checked && chbTotPosMin.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosMinFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosMinDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotPosMinTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].type = CVariabile.EHistType.MIN;
                    ClsVariabile.psParam.CNT.derived[2].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[2].psHist[2].enabled = chbAttivaStotici.Checked && chbTotPosMed.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosMedFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosMedDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotPosMedTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].type = CVariabile.EHistType.MED;
                    ClsVariabile.psParam.CNT.derived[2].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[2].psHist[3].enabled = chbAttivaStotici.Checked && chbTotPosMax.Checked;
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotPosMaxFreqStor);
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbTotPosMaxDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotPosMaxTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].type = CVariabile.EHistType.MAX;
                    ClsVariabile.psParam.CNT.derived[2].psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    if (ClsVariabile.psParam.CNT.derived[3] == null)
                    {
                        ClsVariabile.psParam.CNT.derived[3] = new Variabile();
                        ClsVariabile.psParam.CNT.derived[3].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    // Histories for derived[3], the _TOTN variable, read from the TotNeg controls.
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].enabled = chbAttivaStotici.Checked && chbTotNegIst.Checked;
                    // Only this frequency is guarded against no selection. When nothing is chosen,
                    // the previous storage interval is kept instead of being converted from an
                    // empty combo.
                    if (cmbTotNegIstFreqStor.SelectedIndex > -1)
                    {
                        ClsVariabile.psParam.CNT.derived[3].psHist[0].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegIstFreqStor);
                    }
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegIstDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].type = CVariabile.EHistType.IST;
                    ClsVariabile.psParam.CNT.derived[3].psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[3].psHist[1].enabled = chbAttivaStotici.Checked && chbTotNegMin.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegMinFreqStor);
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegMinDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotNegMinTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].type = CVariabile.EHistType.MIN;
                    ClsVariabile.psParam.CNT.derived[3].psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[3].psHist[2].enabled = chbAttivaStotici.Checked && chbTotNegMed.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegMedFreqStor);
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegMedDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotNegMedTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].type = CVariabile.EHistType.MED;
                    ClsVariabile.psParam.CNT.derived[3].psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;

                    ClsVariabile.psParam.CNT.derived[3].psHist[3].enabled = chbAttivaStotici.Checked && chbTotNegMax.Checked;
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeIntervalStore = CVariabile.EFreqStorfromCombo(cmbTotNegMaxFreqStor);
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].plDurata = CVariabile.EDurStorfromIndex(cmbTotNegMaxDurata.SelectedIndex);
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeSampling = Convert.ToInt32(SimulateVal.Val(txtTotNegMaxTCamp.Text));
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].type = CVariabile.EHistType.MAX;
                    ClsVariabile.psParam.CNT.derived[3].psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                }
                else
                {
                    // Non-counter branch: the variable takes the form's logic type, and alarms and
                    // state texts are written for digital inputs and outputs.
                    ClsVariabile.varTypeLogic = this.tlogic;
                    // A DO variable can never raise an alarm but is writable from the HMI. Every
                    // other logic type is not writable and follows the alarm checkbox.
                    ClsVariabile.bAllarme = (this.tlogic != CVariabile.ECanTypeLog.DO ? chbAllarmato.Checked : false);
                    ClsVariabile.bWriteableHMI = this.tlogic == CVariabile.ECanTypeLog.DO;
                    ClsVariabile.psParamAlm.DIGIT.bNC = chbNormalmenteChiuso.Checked;
                    ClsVariabile.psParamAlm.bDisabilita = chbDisabiliazioneTemp.Checked;
                    // The activation delay is always taken from its text box. The return delay
                    // depends on the device, as handled below.
                    ClsVariabile.psParamAlm.plRitardoAlmA = Convert.ToInt32(SimulateVal.Val(this.txtStatoRitardoAttivazione.Text));

                    // On TLOG devices the return delay is either 0 when immediate return is
                    // ticked, or equal to the activation delay. On other devices it comes from its
                    // own return-delay box.
                    if (Device.isTLOG())
                    {
                        if (this.chkRientroImm.Checked)
                        {
                            ClsVariabile.psParamAlm.plRitardoAlmR = 0;
                        }
                        else
                        {
                            ClsVariabile.psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(this.txtStatoRitardoAttivazione.Text));//il ritardo rientro allarmi sensori digitali in TLOG è quello di attivazion
                        }
                    }
                    else
                    {
                        ClsVariabile.psParamAlm.plRitardoAlmR = Convert.ToInt32(SimulateVal.Val(this.txtStatoRitardoRientro.Text));
                    }

                    // Digital variables have no unit, so the label is set to a single space.
                    ClsVariabile.sUmis = " ";
                    // Two pairs of state descriptions are saved, the base texts for states 0 and 1
                    // and their Bis variants.
                    ClsVariabile.sDescStato0 = this.txtStato0.Text;
                    ClsVariabile.sDescStato1 = this.txtStato1.Text;
                    ClsVariabile.sDescStato0Bis = this.txtStato0Bis.Text;
                    ClsVariabile.sDescStato1Bis = this.txtStato1Bis.Text;

                    if (tlogic == CVariabile.ECanTypeLog.DO)
                    {
                        if (this.cmbDOFunc.SelectedIndex >= 0)
                        {
                            // The combo index is cast straight to the DO function enum, so the
                            // combo's item order must match the enum's member order. With no
                            // selection the function falls back to ATTIV_MANUALE.
                            ClsVariabile.psParam.DO_ACQ.peTipoDO = (CVariabile.ETipoUscitaDigitale_ACQ)this.cmbDOFunc.SelectedIndex;
                        }
                        else
                        {
                            ClsVariabile.psParam.DO_ACQ.peTipoDO = CVariabile.ETipoUscitaDigitale_ACQ.ATTIV_MANUALE;
                        }

                        if (this.cmbDOMorsContatore.SelectedIndex >= 0)
                        {
                            // The linked counter terminal is stored 1-based. With no selection the
                            // previously saved terminal is kept.
                            ClsVariabile.psParam.DO_ACQ.piIndiceMorsettoContatore = cmbDOMorsContatore.SelectedIndex + 1;
                        }

                        // The repetition factor is saved whatever DO function is chosen.
                        ClsVariabile.psParam.DO_ACQ.pdFattoreRipetizione = SimulateVal.Val(this.txtDO_Ripetiz.Text);
                    }
                }
                // Runs after all alarm delays have been written on either path, so the variable's
                // delay check sees this save's values. The flag passed in is the AqlLike device
                // test.
                ClsVariabile.checkRitAlarm(Device.isAqlLike());
                // The variable's own address comes from the form's nMorsetto. The derived
                // addresses above were computed from getMorsetto() as it stood before this call.
                ClsVariabile.setMBAddrfromMorsetto(this.nMorsetto);
            }
            catch (Exception ex)
            {
                // The exception is only logged. salva returns normally, so the caller cannot tell
                // the save failed, and every field assigned before the throw stays changed.
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Returns true only when img is a Bitmap of exactly the same size as the generic_analog
        /// resource and every pixel has the same ARGB value. A non-Bitmap image, a missing resource
        /// or a size mismatch all give false. The check reads every pixel with GetPixel, so its
        /// cost grows with the image area.
        /// </summary>
        private static bool isImmagineGenerica(Image img)
        {
            Bitmap a = img as Bitmap;
            if (a == null)
            {
                return false;
            }
            // The resource bitmap is disposed when the comparison ends, including on the early
            // returns inside the block.
            using (Bitmap b = Resources.generic_analog)
            {
                if (b == null || a.Size != b.Size)
                {
                    return false;
                }
                for (int x = 0; x < a.Width; x++)
                {
                    for (int y = 0; y < a.Height; y++)
                    {
                        // Comparing ToArgb integers compares only the colour channels. Color
                        // equality would also weigh how the colour was created. The first
                        // differing pixel ends the scan.
                        if (a.GetPixel(x, y).ToArgb() != b.GetPixel(x, y).ToArgb())
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
