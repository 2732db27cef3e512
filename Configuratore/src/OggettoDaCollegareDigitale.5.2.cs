/*
 * Drives the dialog that configures one digital variable of the device, reacting to checkbox,
 * combo and button events by showing, hiding, enabling and resizing groups of controls.
 * ContatoreCheck is the central layout routine: it reads the shared fields tlogic and nMorsetto
 * together with the Device hardware checks (hwv, isTLOG, isAqlLike, isSBLike) and picks between a
 * narrow state/alarm layout and a wide counter layout. The storage handlers share one pattern: a
 * checkbox enables its panel and gives unset combos index 0, and sampling-time texts that read as
 * zero or less get 30. Some pairs of checkboxes undo each other so both cannot stay checked.
 * Deleting and closing both remove clsVar from Device.arrVar and set bIsOk for the caller, and
 * Close always ends in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CManager;
using System.Drawing.Printing;
using System.IO;
using Configuratore.Classi;
using Configuratore.Properties;


namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : System.Windows.Forms.Form
    {
        #region "eventi"
        /// <summary>
        /// Any change of the state radio button rebuilds the whole layout through ContatoreCheck,
        /// so the form follows the current fields rather than the sender.
        /// </summary>
        private void rdbStato_CheckedChanged(object sender, EventArgs e)
        {
            ContatoreCheck();
        }

        /// <summary>
        /// Asks for confirmation, then removes clsVar from Device.arrVar; for a counter whose
        /// psParam.CNT.bandierina is above zero it also offers to remove the DI variable on that
        /// terminal.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            CManager.Variabile clsVarToDel;
            try
            {
                // With no variable loaded the button does nothing and no question is shown.
                if (clsVar != null)
                {
                    if (DialogResult.Yes == MessageBox.Show(Resources.Sei_sicuro_di_cancellare_quest, Resources.Attenzione, MessageBoxButtons.YesNo))
                    {
                        // Only counters with a non-zero bandierina look for a companion;
                        // bandierina is compared with each variable's getMorsetto(), and only a
                        // variable of logical type DI can match, so another counter on the same
                        // terminal is never picked.
                        if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT && clsVar.psParam.CNT.bandierina > 0)
                        {
                            clsVarToDel = Device.arrVar.Find(p => p.getMorsetto() == clsVar.psParam.CNT.bandierina && p.varTypeLogic == CVariabile.ECanTypeLog.DI);
                            if (clsVarToDel != null)
                            {
                                // The companion removal needs its own Yes; answering No keeps the
                                // DI variable while the counter itself is still removed below.
                                if (DialogResult.Yes == MessageBox.Show(Resources.Rimuovere_anche_il_DI_bandieri, Resources.Attenzione, MessageBoxButtons.YesNo))
                                    Device.arrVar.Remove(clsVarToDel);
                            }
                        }
                        // Runs whatever the second answer was, as long as the first question was
                        // confirmed.
                        Device.arrVar.Remove(clsVar);
                        // Close raises FormClosing, which assigns bIsOk again from
                        // bNuovaVariabile, so the value the caller reads after closing is the one
                        // set by that handler.
                        this.bIsOk = false;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while searching, removing or closing is only logged with the method
                // name and not rethrown.
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Toggling bidirectional mode enables the terminal combo and, off TLOG hardware, the
        /// positive and negative totals panels and their storage tabs; unchecking disables all four
        /// again.
        /// </summary>
        private void chbBidirezionale_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is first enabled from the checkbox; the TLOG branch below may disable it
            // again after choosing the index itself.
            cmbMorsetto.Enabled = chbBidirezionale.Checked;
            // Gives the combo a selection the first time it becomes usable, so it does not stay at
            // -1 once enabled.
            if (cmbMorsetto.SelectedIndex < 0)
            {
                cmbMorsetto.SelectedIndex = 0;
            }

            // The sign flag is hidden by default and shown again only for AqlLike hardware in the
            // non-TLOG bidirectional branch.
            chkFlagSign.Visible = false;
            if (chbBidirezionale.Checked)
            {
                if (Device.isTLOG())
                {
                    // On TLOG the combo index is derived from nMorsetto with integer division:
                    // nMorsetto 1 gives (1+1)/2+4-1 = 4, nMorsetto 3 gives (3+1)/2+3 = 5, and the
                    // combo is then locked so the user cannot change it.
                    cmbMorsetto.SelectedIndex = (nMorsetto + 1) / 2 + 4 - 1;
                    cmbMorsetto.Enabled = false;
                }
                else
                {
                    if (Device.isAqlLike())
                        chkFlagSign.Visible = true;
                    // Only this non-TLOG path enables the split totals; on TLOG the panels stay as
                    // ContatoreCheck left them, which is disabled.
                    panTotaliPositivi.Enabled = true;
                    panTotaliNegativi.Enabled = true;
                    tabStorTotPos.Enabled = true;
                    tabStorTotNeg.Enabled = true;
                }
            }
            else
            {
                panTotaliPositivi.Enabled = false;
                panTotaliNegativi.Enabled = false;
                tabStorTotPos.Enabled = false;
                tabStorTotNeg.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables the totalizer alarm fields through disabAlm while leaving the
        /// enabling checkbox itself usable.
        /// </summary>
        private void chbTotAbilitaAllarme_CheckedChanged(object sender, EventArgs e)
        {
            disabAlm(panTotalizzatore, chbTotAbilitaAllarme.Checked);
        }

        #endregion

        #region "funzioni"

        /// <summary>
        /// Rebuilds the form layout from tlogic, nMorsetto and the Device hardware checks. It first
        /// resets the optional controls to a default, then sets the state panel by hardware, then
        /// chooses a layout: TLOG (570 wide, counter or non-counter), non-TLOG counter (980 wide)
        /// or non-TLOG non-counter (570 wide), recentring the form after each resize.
        /// </summary>
        private void ContatoreCheck()
        {
            // The reset hides every hardware-specific counter field and shows the return-delay
            // fields, so each branch below only turns on what it needs; without it controls shown
            // by an earlier call would stay visible after the state radio changes.
            cmbPrescaler.Visible = false;
            lblPrescaler.Visible = false;
            txtkflow.Visible = false;
            lblKflow.Visible = false;
            lblFiltroAntirimbalzo.Visible = false;
            cmbFiltroAntiRimbalzo.Visible = false;
            chkRientroImm.Visible = false;
            label78.Visible = true;
            label80.Visible = true;
            txtStatoRitardoRientro.Visible = true;

            chbDisabiliazioneTemp.Visible = true;
            pnlCntTLog.Visible = false;

            // SB3 is tested before isSBLike, so it takes the first branch and keeps both Bis
            // fields; other SBLike hardware gets the panel without them; all remaining hardware
            // disables the panel and the temporary-disable checkbox.
            if (Device.hwv == Device.HWV.SB3)
            {
                pnlStati.Enabled = true;
                txtStato0Bis.Enabled = true;
                txtStato1Bis.Enabled = true;
            }
            else if (Device.isSBLike())
            {
                pnlStati.Enabled = true;
                txtStato0Bis.Enabled = false;
                txtStato1Bis.Enabled = false;
            }
            else
            {
                pnlStati.Enabled = false;
                chbDisabiliazioneTemp.Enabled = false;
            }

            // On TLOG the counter-specific panels and all totals are hidden or disabled and only
            // the k-flow field is added; counter settings are shown through pnlCntTLog instead.
            if (Device.isTLOG())
            {
                panelContatore.Visible = false;
                panelPortata.Visible = false;
                panelAllarmi.Visible = false;
                panelStorici.Visible = false;
                panel18.Visible = false;
                panTotalizzatore.Enabled = false;
                panTotaliNegativi.Enabled = false;
                panTotaliPositivi.Enabled = false;
                panMedioDerivato.Enabled = false;
                chbAttivaStotici.Enabled = false;
                txtkflow.Visible = true;
                lblKflow.Visible = true;
               
                // For TLOG counters, terminal 2 and terminals above 3 have no bidirectional
                // option: besides hiding them, the checkbox is cleared and the combo reset to
                // index 0 so an earlier bidirectional setting is not carried over. For example
                // nMorsetto 4 hides both, while 1 or 3 shows them.
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    // Gestioni morsetti >3 del TLOG
                    if (Device.isTLOG() && (nMorsetto == 2 || nMorsetto > 3))
                    {
                        chbBidirezionale.Enabled = false;
                        cmbMorsetto.Enabled = false;
                        chbBidirezionale.Visible = false;
                        cmbMorsetto.Visible = false;
                        chbBidirezionale.Checked = false;
                        cmbMorsetto.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Device.isAqlLike())
                            chkFlagSign.Visible = true;
                        chbBidirezionale.Visible = true;
                        cmbMorsetto.Visible = true;
                    }
                    // Non-AqlLike hardware also loses a previously checked sign flag, not just its
                    // visibility.
                    if (!Device.isAqlLike())
                    {
                        chkFlagSign.Visible = false;
                        chkFlagSign.Checked = false;
                    }

                    panelStatoAllarme.Visible = false;
                    // Repeats the terminal test of the branch above for visibility alone:
                    // nMorsetto 3 gives !(false || false) = true, nMorsetto 2 gives !(true) =
                    // false.
                    chbBidirezionale.Visible = !(nMorsetto == 2 || nMorsetto > 3);
                    cmbMorsetto.Visible = !(nMorsetto == 2 || nMorsetto > 3);
                    panelContatore.Visible = true;
                    pnlCntTLog.Visible = true;
                    // pnlCntTLog takes the on-screen position of panelPortata, which is hidden on
                    // TLOG.
                    pnlCntTLog.Location = panelPortata.Location;
                }
                else
                {
                    // TLOG non-counters show the alarm state panel with the immediate-return
                    // option, and hide the return-delay fields that the reset at the start had
                    // made visible.
                    panelStatoAllarme.Visible = true;
                    chbBidirezionale.Visible = false;
                    cmbMorsetto.Visible = false;
                    chbDisabiliazioneTemp.Visible = false;
                    chkRientroImm.Visible = true;

                    label78.Visible = false;
                    label80.Visible = false;
                    txtStatoRitardoRientro.Visible = false;
                }

                this.Width = 570;
                CenterToScreen();
            }
            else
            {
                // Non-TLOG counters get the full wide layout with all totals, storage and averages
                // enabled.
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    panelStatoAllarme.Visible = false;
                    panelContatore.Visible = true;
                    panelPortata.Visible = true;
                    panelAllarmi.Visible = true;
                    panelStorici.Visible = true;
                    panel18.Visible = true;
                    panTotalizzatore.Enabled = true;
                    panTotaliNegativi.Enabled = true;
                    panTotaliPositivi.Enabled = true;
                    panMedioDerivato.Enabled = true;
                    chbAttivaStotici.Enabled = true;

                    // AqlLike hardware shows the prescaler, other hardware the debounce filter;
                    // the reset at the start hid both, so exactly one pair is visible here.
                    if (Device.isAqlLike())
                    {
                        cmbPrescaler.Visible = true;
                        lblPrescaler.Visible = true;
                    }
                    else
                    {
                        lblFiltroAntirimbalzo.Visible = true;
                        cmbFiltroAntiRimbalzo.Visible = true;
                    }

                    // Flow settings are editable only for terminals that CMappatore.isAvgCounter
                    // accepts for this hardware; otherwise the panel is disabled and its pulse
                    // combo forced back to index 0 so a choice the user cannot edit is not kept.
                    if (CMappatore.isAvgCounter(Device.hwv, nMorsetto))
                    {
                        panelPortata.Enabled = true;
                    }
                    else
                    {
                        panelPortata.Enabled = false;
                        cmbPortataImpulsiva.SelectedIndex = 0;
                    }

                    this.Width = 980;
                    CenterToScreen();
                }
                else
                {
                    // Non-TLOG non-counters get the narrow alarm-state layout with every counter
                    // panel hidden and disabled.
                    panelStatoAllarme.Visible = true;
                    panelContatore.Visible = false;
                    panelPortata.Visible = false;
                    panelAllarmi.Visible = false;
                    panelStorici.Visible = false;
                    panel18.Visible = false;
                    panTotalizzatore.Enabled = false;
                    panTotaliNegativi.Enabled = false;
                    panTotaliPositivi.Enabled = false;
                    panMedioDerivato.Enabled = false;
                    chbAttivaStotici.Enabled = false;

                    this.Width = 570;
                    CenterToScreen();
                }
            }
        }

        #region "TOTALIZZATORE"

        /// <summary>
        /// The instantaneous total and cmbDelta exclude each other: checking this while cmbDelta is
        /// checked undoes the check and shows a message. Setting Checked to false raises this
        /// handler again; that nested run finds the condition false and disables the panel
        /// contents, and the outer run then finishes with the same unchecked state.
        /// </summary>
        private void chbTotalIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbDelta.Checked && chbTotalIst.Checked)
                {
                    chbTotalIst.Checked = false;
                    MessageBox.Show(Resources.Impossibile_utilizzare_contemp);
                }

                // Unset storage frequency and duration combos get index 0 on every change, checked
                // or not, so an enabled panel always shows a choice.
                if (cmbTotIstFreqStor.SelectedIndex < 0)
                    cmbTotIstFreqStor.SelectedIndex = 0;
                if (cmbTotIstDurata.SelectedIndex < 0)
                    cmbTotIstDurata.SelectedIndex = 0;

                // Only the children of panelTotIst follow the checkbox; the panel itself is not
                // touched, unlike the non-weighted and DP handlers below, which set the panel's
                // Enabled too.
                foreach (Control CtlItem in panelTotIst.Controls)
                {
                    CtlItem.Enabled = chbTotalIst.Checked;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same exclusion rule for the non-weighted total against chbDeltaNonPesato. On hardware
        /// that is not AqlLike the checkbox is forced unchecked and disabled, so the user can no
        /// longer turn it on there.
        /// </summary>
        private void chbTotalNonPesato_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbDeltaNonPesato.Checked && chbTotalNonPesato.Checked)
                {
                    chbTotalNonPesato.Checked = false;
                    MessageBox.Show(Resources.Impossibile_utilizzare_contemp0);
                }
                if (!Device.isAqlLike())
                {
                    chbTotalNonPesato.Checked = false;
                    chbTotalNonPesato.Enabled = false;
                }

                if (cmbTotNonPesatoFreqStor.SelectedIndex < 0)
                    cmbTotNonPesatoFreqStor.SelectedIndex = 0;
                if (cmbTotNonPesatoDurata.SelectedIndex < 0)
                    cmbTotNonPesatoDurata.SelectedIndex = 0;

                // Sets both the panel and each child, so the children keep the checkbox state even
                // if the panel is enabled again by other code.
                panelTotNonPesato.Enabled = chbTotalNonPesato.Checked;
                foreach (Control CtlItem in panelTotNonPesato.Controls)
                {
                    CtlItem.Enabled = chbTotalNonPesato.Checked;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Mirror of chbTotalNonPesato_CheckedChanged: whichever of the two is checked second is
        /// the one undone, with the same AqlLike restriction.
        /// </summary>
        private void chbDeltaNonPesato_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbDeltaNonPesato.Checked && chbTotalNonPesato.Checked)
                {
                    chbDeltaNonPesato.Checked = false;
                    MessageBox.Show(Resources.Impossibile_utilizzare_contemp0);
                }
                if (!Device.isAqlLike())
                {
                    chbDeltaNonPesato.Checked = false;
                    chbDeltaNonPesato.Enabled = false;
                }

                if (cmbDeltaNonPesatoFreqStor.SelectedIndex < 0)
                    cmbDeltaNonPesatoFreqStor.SelectedIndex = 0;
                if (cmbDeltaNonPesatoDurata.SelectedIndex < 0)
                    cmbDeltaNonPesatoDurata.SelectedIndex = 0;

                panelDeltaNonPesato.Enabled = chbDeltaNonPesato.Checked;
                foreach (Control CtlItem in panelDeltaNonPesato.Controls)
                {
                    CtlItem.Enabled = chbDeltaNonPesato.Checked;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The DP total has no exclusion partner; it is only restricted to AqlLike hardware and
        /// otherwise follows the same enable-and-default pattern.
        /// </summary>
        private void chbTotalDP_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Device.isAqlLike())
                {
                    chbTotalDP.Checked = false;
                    chbTotalDP.Enabled = false;
                }

                if (cmbTotDPFreqStor.SelectedIndex < 0)
                    cmbTotDPFreqStor.SelectedIndex = 0;
                if (cmbTotDPDurata.SelectedIndex < 0)
                    cmbTotDPDurata.SelectedIndex = 0;

                panelTotDP.Enabled = chbTotalDP.Checked;
                foreach (Control CtlItem in panelTotDP.Controls)
                {
                    CtlItem.Enabled = chbTotalDP.Checked;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        #endregion

        #region "MEDIO DERIVATO"

        /// <summary>
        /// The checkbox enables panelMedDerIst and, when turning on, gives unset combos index 0;
        /// unchecking only disables the panel and keeps the chosen values.
        /// </summary>
        private void chbMedDerivIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivIst.Checked)
                {
                    panelMedDerIst.Enabled = true;
                    if (cmbMedDerivIstFreqStor.SelectedIndex < 0)
                        cmbMedDerivIstFreqStor.SelectedIndex = 0;
                    if (cmbMedDerivIstDurata.SelectedIndex < 0)
                        cmbMedDerivIstDurata.SelectedIndex = 0;
                }
                else
                {
                    panelMedDerIst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same as the instantaneous handler plus a sampling time: when SimulateVal.Val returns
        /// zero or less for txtMedDerivMinTCamp, the text is replaced by 30; a positive reading is
        /// left as typed.
        /// </summary>
        private void chbMedDerivMin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivMin.Checked)
                {
                    panelMedDerMin.Enabled = true;
                    if (cmbMedDerivMinFreqStor.SelectedIndex < 0)
                        cmbMedDerivMinFreqStor.SelectedIndex = 0;
                    if (cmbMedDerivMinDurata.SelectedIndex < 0)
                        cmbMedDerivMinDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtMedDerivMinTCamp.Text) <= 0)
                        txtMedDerivMinTCamp.Text = "30";
                }
                else
                {
                    panelMedDerMin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same pattern for the medium value, with the same default of 30 for its sampling time.
        /// </summary>
        private void chbMedDerivMed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivMed.Checked)
                {
                    panelMedDerMed.Enabled = true;
                    if (cmbMedDerivMedFreqStor.SelectedIndex < 0)
                        cmbMedDerivMedFreqStor.SelectedIndex = 0;
                    if (cmbMedDerivMedDurata.SelectedIndex < 0)
                        cmbMedDerivMedDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtMedDerivMedTCamp.Text) <= 0)
                        txtMedDerivMedTCamp.Text = "30";
                }
                else
                {
                    panelMedDerMed.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same pattern for the maximum value, with the same default of 30 for its sampling time.
        /// </summary>
        private void chbMedDerivMax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivMax.Checked)
                {
                    panelMedDerivMax.Enabled = true;
                    if (cmbMedDerivMaxFreqStor.SelectedIndex < 0)
                        cmbMedDerivMaxFreqStor.SelectedIndex = 0;
                    if (cmbMedDerivMaxDurata.SelectedIndex < 0)
                        cmbMedDerivMaxDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtMedDerivMaxTCamp.Text) <= 0)
                        txtMedDerivMaxTCamp.Text = "30";
                }
                else
                {
                    panelMedDerivMax.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        #endregion

        #region "TOTALIZZATORE POSITIVO E NEGATIVO"

        /// <summary>
        /// Positive and negative totals are gated the opposite way from the non-weighted and DP
        /// totals: their panels are enabled only when the checkbox is checked and the hardware is
        /// not AqlLike. On AqlLike hardware the checkbox can still be checked, but its panel stays
        /// disabled.
        /// </summary>
        private void chbTotPosIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosIst.Checked && !Device.isAqlLike())
                {
                    panelTotPosIstReal.Enabled = true;
                    if (cmbTotPosIstFreqStor.SelectedIndex < 0)
                        cmbTotPosIstFreqStor.SelectedIndex = 0;
                    if (cmbTotPosIstDurata.SelectedIndex < 0)
                        cmbTotPosIstDurata.SelectedIndex = 0;
                }
                else
                {
                    panelTotPosIstReal.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// As for the instantaneous positive total, plus the default sampling time of 30 when
        /// txtTotPosMinTCamp reads as zero or less.
        /// </summary>
        private void chbTotPosMin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosMin.Checked && !Device.isAqlLike())
                {
                    panelTotPosMin.Enabled = true;
                    if (cmbTotPosMinFreqStor.SelectedIndex < 0)
                        cmbTotPosMinFreqStor.SelectedIndex = 0;
                    if (cmbTotPosMinDurata.SelectedIndex < 0)
                        cmbTotPosMinDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtTotPosMinTCamp.Text) <= 0)
                        txtTotPosMinTCamp.Text = "30";
                }
                else
                {
                    panelTotPosMin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same rule for the medium positive total and its sampling time.
        /// </summary>
        private void chbTotPosMed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosMed.Checked && !Device.isAqlLike())
                {
                    panelTotPosMed.Enabled = true;
                    if (cmbTotPosMedFreqStor.SelectedIndex < 0)
                        cmbTotPosMedFreqStor.SelectedIndex = 0;
                    if (cmbTotPosMedDurata.SelectedIndex < 0)
                        cmbTotPosMedDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtTotPosMedTCamp.Text) <= 0)
                        txtTotPosMedTCamp.Text = "30";
                }
                else
                {
                    panelTotPosMed.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same rule for the maximum positive total and its sampling time.
        /// </summary>
        private void chbTotPosMax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosMax.Checked && !Device.isAqlLike())
                {
                    panelTotPosMax.Enabled = true;
                    if (cmbTotPosMaxFreqStor.SelectedIndex < 0)
                        cmbTotPosMaxFreqStor.SelectedIndex = 0;
                    if (cmbTotPosMaxDurata.SelectedIndex < 0)
                        cmbTotPosMaxDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtTotPosMaxTCamp.Text) <= 0)
                        txtTotPosMaxTCamp.Text = "30";
                }
                else
                {
                    panelTotPosMax.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Negative totals repeat the positive handlers with their own panels and combos, including
        /// the non-AqlLike condition.
        /// </summary>
        private void chbTotNegIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegIst.Checked && !Device.isAqlLike())
                {
                    panelTotNegIst.Enabled = true;
                    if (cmbTotNegIstFreqStor.SelectedIndex < 0)
                        cmbTotNegIstFreqStor.SelectedIndex = 0;
                    if (cmbTotNegIstDurata.SelectedIndex < 0)
                        cmbTotNegIstDurata.SelectedIndex = 0;
                }
                else
                {
                    panelTotNegIst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same rule for the minimum negative total and its sampling time.
        /// </summary>
        private void chbTotNegMin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegMin.Checked && !Device.isAqlLike())
                {
                    panelTotNegMin.Enabled = true;
                    if (cmbTotNegMinFreqStor.SelectedIndex < 0)
                        cmbTotNegMinFreqStor.SelectedIndex = 0;
                    if (cmbTotNegMinDurata.SelectedIndex < 0)
                        cmbTotNegMinDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtTotNegMinTCamp.Text) <= 0)
                        txtTotNegMinTCamp.Text = "30";
                }
                else
                {
                    panelTotNegMin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same rule for the medium negative total and its sampling time.
        /// </summary>
        private void chbTotNegMed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegMed.Checked && !Device.isAqlLike())
                {
                    panelTotNegMed.Enabled = true;
                    if (cmbTotNegMedFreqStor.SelectedIndex < 0)
                        cmbTotNegMedFreqStor.SelectedIndex = 0;
                    if (cmbTotNegMedDurata.SelectedIndex < 0)
                        cmbTotNegMedDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtTotNegMedTCamp.Text) <= 0)
                        txtTotNegMedTCamp.Text = "30";
                }
                else
                {
                    panelTotNegMed.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same rule for the maximum negative total and its sampling time.
        /// </summary>
        private void chbTotNegMax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegMax.Checked && !Device.isAqlLike())
                {
                    panelTotNegMax.Enabled = true;
                    if (cmbTotNegMaxFreqStor.SelectedIndex < 0)
                        cmbTotNegMaxFreqStor.SelectedIndex = 0;
                    if (cmbTotNegMaxDurata.SelectedIndex < 0)
                        cmbTotNegMaxDurata.SelectedIndex = 0;
                    if (SimulateVal.Val(txtTotNegMaxTCamp.Text) <= 0)
                        txtTotNegMaxTCamp.Text = "30";
                }
                else
                {
                    panelTotNegMax.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }


        #endregion

        /// <summary>
        /// The alarm flag sets the enabled state of every state-alarm option; this can enable
        /// chbDisabiliazioneTemp again after ContatoreCheck disabled it for non-SB hardware, since
        /// whichever runs last decides.
        /// </summary>
        private void chbAllarmato_CheckedChanged(object sender, EventArgs e)
        {
            chbDisabiliazioneTemp.Enabled = chbAllarmato.Checked;
            chbNormalmenteChiuso.Enabled = chbAllarmato.Checked;
            txtStatoRitardoAttivazione.Enabled = chbAllarmato.Checked;
            txtStatoRitardoRientro.Enabled = chbAllarmato.Checked;
            chkRientroImm.Enabled = chbAllarmato.Checked;
        }

        /// <summary>
        /// Counterpart of chbTotalIst_CheckedChanged: checking cmbDelta while the instantaneous
        /// total is checked undoes it and shows the same message. The panelIstantaneo children
        /// follow the resulting state, and the combos get index 0 afterwards whether checked or
        /// not.
        /// </summary>
        private void cmbDelta_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTotalIst.Checked && cmbDelta.Checked)
            {
                cmbDelta.Checked = false;
                MessageBox.Show(Resources.Impossibile_utilizzare_contemp);
            }

            foreach (Control CtlItem in panelIstantaneo.Controls)
            {
                CtlItem.Enabled = cmbDelta.Checked;
            }

            if (cmbDeltaDurata.SelectedIndex < 0)
                cmbDeltaDurata.SelectedIndex = 0;
            if (cmbDeltaFreqStor.SelectedIndex < 0)
                cmbDeltaFreqStor.SelectedIndex = 0;
        }

        /// <summary>
        /// Day/night mode relabels the four threshold checkboxes with resource texts; switched off,
        /// they return to the fixed labels LL, L, H and HH. Only Text changes, so their checked
        /// states are kept.
        /// </summary>
        private void chkTOTGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTOTGiornoNotte.Checked)
            {
                chbTotBassaBassa.Text = Resources.Notte_L;
                chbTotBassa.Text = Resources.Giorno_L;
                chbTotAlta.Text = Resources.Notte_H0;
                chbTotAltaAlta.Text = Resources.Giorno_H;
            }
            else
            {
                chbTotBassaBassa.Text = "LL";
                chbTotBassa.Text = "L";
                chbTotAlta.Text = "H";
                chbTotAltaAlta.Text = "HH";
            }
        }

        /// <summary>
        /// Same relabelling for the average-derived threshold checkboxes.
        /// </summary>
        private void chkMedGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMedGiornoNotte.Checked)
            {
                chbMedDerivBassaBassa.Text = Resources.Notte_L;
                chbMedDerivBassa.Text = Resources.Giorno_L;
                chbMedDerivAlta.Text = Resources.Notte_H;
                chbMedDerivAltaAlta.Text = Resources.Giorno_H;
            }
            else
            {
                chbMedDerivBassaBassa.Text = "LL";
                chbMedDerivBassa.Text = "L";
                chbMedDerivAlta.Text = "H";
                chbMedDerivAltaAlta.Text = "HH";
            }
        }

        /// <summary>
        /// Same relabelling for the positive totals threshold checkboxes.
        /// </summary>
        private void chkTOTPosGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTOTPosGiornoNotte.Checked)
            {
                chbTotPosBassaBassa.Text = Resources.Notte_L;
                chbTotPosBassa.Text = Resources.Giorno_L;
                chbTotPosAlta.Text = Resources.Notte_H;
                chbTotPosAltaAlta.Text = Resources.Giorno_H;
            }
            else
            {
                chbTotPosBassaBassa.Text = "LL";
                chbTotPosBassa.Text = "L";
                chbTotPosAlta.Text = "H";
                chbTotPosAltaAlta.Text = "HH";
            }
        }

        /// <summary>
        /// Same relabelling for the negative totals threshold checkboxes.
        /// </summary>
        private void chkTOTNegGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTOTNegGiornoNotte.Checked)
            {
                chbTotNegBassaBassa.Text = Resources.Notte_L;
                chbTotNegBassa.Text = Resources.Giorno_L;
                chbTotNegAlta.Text = Resources.Notte_H;
                chbTotNegAltaAlta.Text = Resources.Giorno_H;
            }
            else
            {
                chbTotNegBassaBassa.Text = "LL";
                chbTotNegBassa.Text = "L";
                chbTotNegAlta.Text = "H";
                chbTotNegAltaAlta.Text = "HH";
            }
        }

        /// <summary>
        /// Each of these alarm-enable handlers passes its own panel to disabAlm.
        /// </summary>
        private void chbMedDerivAbilitaAllarme_CheckedChanged(object sender, EventArgs e)
        {
            disabAlm(panMedioDerivato, chbMedDerivAbilitaAllarme.Checked);
        }

        private void chbTotPosAbilitaAllarme_CheckedChanged(object sender, EventArgs e)
        {
            disabAlm(panTotaliPositivi, chbTotPosAbilitaAllarme.Checked);
        }

        private void chbTotNegAbilitaAllarme_CheckedChanged(object sender, EventArgs e)
        {
            disabAlm(panTotaliNegativi, chbTotNegAbilitaAllarme.Checked);
        }

        /// <summary>
        /// Sets Enabled on each direct child of pp except those whose name contains
        /// "AbilitaAllarme" after its first character. IndexOf returns -1 for names without it and
        /// 0 for names starting with it, and both pass the &lt;= 0 test, while
        /// "chbTotAbilitaAllarme" gives 6 and keeps its state. When enabling, any empty TextBox
        /// gets "0", whatever its name; controls nested deeper follow their container's Enabled.
        /// </summary>
        private void disabAlm(Panel pp, bool enabl)
        {
            foreach (Control cc in pp.Controls)
            {
                if (cc.Name.IndexOf("AbilitaAllarme") <= 0)
                {
                    cc.Enabled = enabl;
                }
                if (enabl && cc is TextBox && cc.Text == string.Empty)
                {
                    cc.Text = "0"; // "aggiustamento grafico"
                }
            }
        }
        #endregion

        /// <summary>
        /// Setting Handled to true drops the key, so every character for which CUtility.isOPC_Char
        /// returns true is kept out of the tag text.
        /// </summary>
        private void txtTagVariabile_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (CUtility.isOPC_Char(e.KeyChar));

        }

        /// <summary>
        /// Rebuilds the bidirectional controls when the signal type changes; unlike ContatoreCheck
        /// it also sets their Enabled state, with the combo usable only while chbBidirezionale is
        /// checked.
        /// </summary>
        private void cmbTipoSegnale_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkFlagSign.Visible = false;

            // Non-counters, and TLOG terminals 2 and above 3, lose the bidirectional option
            // outright: the checkbox is cleared, the combo set to index 0 and both hidden.
            // Clearing a checked box raises its CheckedChanged event.
            if (tlogic == CVariabile.ECanTypeLog.CNT)
            {
                // Gestioni morsetti >3 del TLOG
                if (Device.isTLOG() && (nMorsetto == 2 || nMorsetto > 3))
                {
                    chbBidirezionale.Enabled = false;
                    cmbMorsetto.Enabled = false;
                    chbBidirezionale.Visible = false;
                    cmbMorsetto.Visible = false;
                    chbBidirezionale.Checked = false;
                    cmbMorsetto.SelectedIndex = 0;
                }
                else
                {
                    if (Device.isAqlLike())
                        chkFlagSign.Visible = true;
                    chbBidirezionale.Enabled = true;
                    cmbMorsetto.Enabled = chbBidirezionale.Checked;
                    chbBidirezionale.Visible = true;
                    cmbMorsetto.Visible = true;
                }
            }
            else
            {
                chbBidirezionale.Enabled = false;
                cmbMorsetto.Enabled = false;
                chbBidirezionale.Visible = false;
                cmbMorsetto.Visible = false;
                chbBidirezionale.Checked = false;
                cmbMorsetto.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adds a unit of measure typed by the user. Cancel or an empty entry returns early, since
        /// Interaction.InputBox gives an empty string on Cancel. The name is compared exactly, case
        /// included, with each sDescrizione in ListUnitaMisura, and a match shows a message and
        /// stops.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string sInput = Microsoft.VisualBasic.Interaction.InputBox(Resources.Inserire_unità_di_misura, Resources.Nuova_Unità_di_misura, "", -1, -1);
                if (string.IsNullOrEmpty(sInput))
                    return;
                for (int i = 0; i < ListUnitaMisura.Count; i++)
                {
                    if (sInput == ListUnitaMisura[i].sDescrizione)
                    {
                        MessageBox.Show(Resources.L_unità_di_Misura_inserità_esi0);
                        return;
                    }
                }

                // After the unit is stored, the combo is cleared and refilled through
                // popolaUnitaMisura, which receives ListUnitaMisura by ref; the last entry of the
                // refilled combo is then selected.
                CManager.InsertUnitaMisura(sInput);
                cmbUnitaMisura.Items.Clear();
                CUtility.popolaUnitaMisura(ref this.cmbUnitaMisura, ref ListUnitaMisura);
                cmbUnitaMisura.SelectedIndex = cmbUnitaMisura.Items.Count - 1;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Closing a dialog opened for a new variable discards it: clsVar is removed from
        /// Device.arrVar, bIsOk becomes false and EscoDirezione is set. For an existing variable
        /// bIsOk becomes true.
        /// </summary>
        private void OggettoDaCollegareDigitale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bNuovaVariabile)
            {
                Device.arrVar.Remove(clsVar);
                this.bIsOk = false;
                this.EscoDirezione = true;
            }
            else this.bIsOk = true;
        }

        /// <summary>
        /// Index 0 never triggers the wizard. For any other entry the user confirms, then the
        /// item's Value goes through SimulateVal.Val and is matched against nID_Variabile in
        /// wzdSegnali; a match is loaded into the form by loadVar, no match shows an error. Items
        /// are cast to System.Web.UI.WebControls.ListItem, so the combo has to hold that type.
        /// </summary>
        private void cmbStrumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            Variabile oVar;
            if (cmbStrumento.SelectedIndex > 0)
                if (MessageBox.Show(Resources.Settare_le_impostazioni_di_que + ((System.Web.UI.WebControls.ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Text + Resources._Ricordarsi_di_salvare_per_app,
                                Resources.Wizard_segnale, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    oVar = wzdSegnali.Find(p => p.nID_Variabile == (int)SimulateVal.Val(((System.Web.UI.WebControls.ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Value));
                    if (oVar != null)
                        loadVar(oVar);
                    else
                        MessageBox.Show(Resources.Impossibile_continuare1);
                }
        }

        /// <summary>
        /// Lets the user pick an image for pcbSensore. The picture is copied into a new Bitmap
        /// inside a using block, so the Image from Image.FromFile, which keeps its file locked
        /// while alive, is disposed at once. A load error shows a message and leaves the current
        /// picture, and Cancel changes nothing.
        /// </summary>
        private void pcbSensore_Click(object sender, EventArgs e)
        {
            Bitmap bpTemp = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Multiselect = false;
            openFileDialog1.Title = Resources.Selzionare_Immagine;
            openFileDialog1.RestoreDirectory = true;

            // Falls back to the root of drive C when the dialog's InitialDirectory does not name
            // an existing folder.
            if (!Directory.Exists(openFileDialog1.InitialDirectory))
                openFileDialog1.InitialDirectory = @"C:\";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (Image imgFile = Image.FromFile(openFileDialog1.FileName))
                        bpTemp = new Bitmap(imgFile);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(Resources.Error_Impossibilie_caricare_l_ + ex.Message);
                }
            }
            // The dialog is disposed before the picture is assigned; bpTemp stays null on Cancel
            // or error, so pcbSensore only changes after a successful load.
            openFileDialog1.Dispose();
            if (bpTemp != null) pcbSensore.Image = (Image)bpTemp;

        }

    }
}
