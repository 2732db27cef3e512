/*
 * Event handlers that keep the digital input dialog consistent with the chosen logic type
 * (tlogic), the hardware family reported by Device, and the options already ticked. ContatoreCheck
 * builds the base layout. The other handlers then enable or disable panels, fill combo boxes and
 * seed default values as the user changes checkboxes and selections. Several handlers call each
 * other directly with null event arguments, and setting Checked or SelectedIndex from code raises
 * the matching handler again, so the order of those calls decides the final state. btnDelete_Click
 * removes the variable from Device, together with the references to it in alarm actions and logic
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Configuratore.Properties;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        /// <summary>
        /// Rebuilds the window and time-unit choices for the flow mode selected in
        /// cmbPortataImpulsiva. Index 0 turns flow off, leaving both lists empty and disabled.
        /// Index 1 offers nine EMediaIst windows with seconds or hours. Index 2 offers eight
        /// EMediaMobileLungDurata windows with seconds only. Index 3 offers the single window
        /// EMediaMobileLungDurata(1) with hours only, and switches bidirectional counting off.
        /// </summary>
        private void cmbPortataImpulsiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are emptied and re-enabled, and the ADOT dead band is hidden, before any
            // branch runs. Each branch therefore adds only what its own mode needs, and no item
            // from the previous mode survives a change of mode.
            cmbFinestraValori.Items.Clear();
            cmbFinestraValori.Enabled = true;
            cmbFinestraTempi.Items.Clear();
            cmbFinestraTempi.Enabled = true;
            lblDeadBandADOT.Visible = false;
            txtDeadBandADOT.Visible = false;
            // Mode 0 also disables the derived-average panel and its history tab. No averaging
            // setting can be edited while flow is off.
            if (cmbPortataImpulsiva.SelectedIndex == 0)
            {
                cmbFinestraValori.Enabled = false;
                cmbFinestraTempi.Enabled = false;
                panMedioDerivato.Enabled = false;
                tabStorMedioDerivato.Enabled = false;
                return;
            }
            if (cmbPortataImpulsiva.SelectedIndex == 1)
            {
                for (int i = 0; i < 9; i++)
                {
                    cmbFinestraValori.Items.Add(CVariabile.EMediaIst(i));
                }
                // Items.Clear has just left the index at -1, so this test always selects the first
                // window here. The combo is never left without a selection once it has items.
                if (cmbFinestraValori.SelectedIndex < 0)
                {
                    cmbFinestraValori.SelectedIndex = 0;
                }
                // Only mode 1 gets two time units: index 0 of cmbFinestraTempi is the seconds
                // entry and index 1 the hours entry.
                cmbFinestraTempi.Items.Add(Resources.Secondo);
                cmbFinestraTempi.Items.Add(Resources.Ora);
                cmbFinestraTempi.SelectedIndex = 0;
                panMedioDerivato.Enabled = true;
                tabStorMedioDerivato.Enabled = true;
                // The ADOT dead band copies the visibility of lblDeadBand. It appears only in mode
                // 1, and only where the main dead band is already shown.
                lblDeadBandADOT.Visible = lblDeadBand.Visible;
                txtDeadBandADOT.Visible = lblDeadBand.Visible;
                return;
            }
            if (cmbPortataImpulsiva.SelectedIndex == 2)
            {
                for (int j = 0; j < 8; j++)
                {
                    cmbFinestraValori.Items.Add(CVariabile.EMediaMobileLungDurata(j));
                }
                if (cmbFinestraValori.SelectedIndex < 0)
                {
                    cmbFinestraValori.SelectedIndex = 0;
                }
                cmbFinestraTempi.Items.Add(Resources.Secondo);
                cmbFinestraTempi.SelectedIndex = 0;
                panMedioDerivato.Enabled = true;
                tabStorMedioDerivato.Enabled = true;
                return;
            }
            else if (cmbPortataImpulsiva.SelectedIndex == 3)
            {
                // Mode 3 unchecks and locks bidirectional counting. If the box was checked, this
                // raises chbBidirezionale_CheckedChanged, which disables the positive and negative
                // total panels and their history tabs.
                chbBidirezionale.Enabled = false;
                chbBidirezionale.Checked = false;
                // Only one window is added in this mode, so the selection made below always lands
                // on EMediaMobileLungDurata(1).
                cmbFinestraValori.Items.Add(CVariabile.EMediaMobileLungDurata(1));
                if (cmbFinestraValori.SelectedIndex < 0)
                {
                    cmbFinestraValori.SelectedIndex = 0;
                }
                cmbFinestraTempi.Items.Add(Resources.Ora);
                cmbFinestraTempi.SelectedIndex = 0;
                panMedioDerivato.Enabled = true;
                tabStorMedioDerivato.Enabled = true;
            }
        }

        /// <summary>
        /// Enabling panelStoriciTabs alone would leave every inner panel exactly as it was last
        /// set. Each history option handler is therefore rerun to reapply its enabled state, seed
        /// missing frequency, duration and sample-time values, and recheck the mutual exclusions.
        /// Unchecking only disables the container, so the inner settings are kept for the next time
        /// history is turned on.
        /// </summary>
        private void chbAttivaStotici_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAttivaStotici.Checked)
            {
                panelStoriciTabs.Enabled = true;
                // The call order decides which option of a conflicting pair survives. chbTotalIst
                // runs before cmbDelta, so when both are checked chbTotalIst is cleared with a
                // warning, and cmbDelta_CheckedChanged then finds no conflict. Likewise
                // chbTotalNonPesato runs first and is the one cleared against chbDeltaNonPesato.
                chbTotalIst_CheckedChanged(this, null);
                chbTotalNonPesato_CheckedChanged(this, null);
                chbDeltaNonPesato_CheckedChanged(this, null);
                chbTotalDP_CheckedChanged(this, null);
                chbMedDerivIst_CheckedChanged(this, null);
                chbMedDerivMin_CheckedChanged(this, null);
                chbMedDerivMed_CheckedChanged(this, null);
                chbMedDerivMax_CheckedChanged(this, null);
                chbTotPosIst_CheckedChanged(this, null);
                chbTotPosMin_CheckedChanged(this, null);
                chbTotPosMed_CheckedChanged(this, null);
                chbTotPosMax_CheckedChanged(this, null);
                chbTotNegIst_CheckedChanged(this, null);
                chbTotNegMin_CheckedChanged(this, null);
                chbTotNegMed_CheckedChanged(this, null);
                chbTotNegMax_CheckedChanged(this, null);
                cmbDelta_CheckedChanged(this, null);
                cmbDeltaCorretto_CheckedChanged(this, null);
                chbTotalDPCorretta_CheckedChanged(this, null);
                return;
            }
            panelStoriciTabs.Enabled = false;
        }

        /// <summary>
        /// Opens the frmAzioniAllarmi editor modally. Its dialog result is not used here, and
        /// nothing on this form changes when it closes.
        /// </summary>
        private void btnProfili_Click(object sender, EventArgs e)
        {
            using (frmAzioniAllarmi frmAzioniAllarmi = new frmAzioniAllarmi())
            {
                frmAzioniAllarmi.ShowDialog();
            }
        }

        /// <summary>
        /// ContatoreCheck chooses the layout from tlogic and Device, not from which radio raised
        /// the event, so both radios rebuild the form the same way.
        /// </summary>
        private void rdbContatore_CheckedChanged(object sender, EventArgs e)
        {
            ContatoreCheck();
        }

        private void rdbStato_CheckedChanged(object sender, EventArgs e)
        {
            ContatoreCheck();
        }

        /// <summary>
        /// Deletes the variable after a Yes to the confirmation, clearing every reference to it
        /// first. Its tag is removed from each alarm action's varAll and varRit lists. A linked DI
        /// is removed if the user agrees. The tag is also removed from every logic block through
        /// CUtility.DeleteBlocksVar. An exception is logged and the dialog stays open; removals
        /// already made are not undone.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when clsVar is null or the user answers No. The short-circuit
                // means the question is never asked for a missing variable.
                if (clsVar != null && DialogResult.Yes == MessageBox.Show(Resources.Sei_sicuro_di_cancellare_quest, Resources.Attenzione, MessageBoxButtons.YesNo))
                {
                    if (Device.azioniAlm != null)
                    {
                        foreach (CManager.Azioni_Allarme azioni_Allarme in Device.azioniAlm)
                        {
                            azioni_Allarme.varAll.Remove(clsVar.sTag);
                            azioni_Allarme.varRit.Remove(clsVar.sTag);
                            // For a counter, the derived tags formed by appending _WS, _ADOT,
                            // _TOTP, _TOTN and _IS are cleared as well. A counter tagged P1 also
                            // loses P1_WS, P1_ADOT and so on. For any other tlogic only the plain
                            // tag is removed.
                            if (tlogic == CVariabile.ECanTypeLog.CNT)
                            {
                                azioni_Allarme.varAll.Remove(clsVar.sTag + "_WS");
                                azioni_Allarme.varRit.Remove(clsVar.sTag + "_WS");
                                azioni_Allarme.varAll.Remove(clsVar.sTag + "_ADOT");
                                azioni_Allarme.varRit.Remove(clsVar.sTag + "_ADOT");
                                azioni_Allarme.varAll.Remove(clsVar.sTag + "_TOTP");
                                azioni_Allarme.varRit.Remove(clsVar.sTag + "_TOTP");
                                azioni_Allarme.varAll.Remove(clsVar.sTag + "_TOTN");
                                azioni_Allarme.varRit.Remove(clsVar.sTag + "_TOTN");
                                azioni_Allarme.varAll.Remove(clsVar.sTag + "_IS");
                                azioni_Allarme.varRit.Remove(clsVar.sTag + "_IS");
                            }
                        }
                    }
                    // A counter whose psParam.CNT.bandierina is above zero refers to the terminal
                    // of a separate DI variable. That DI is looked up by terminal and logic type,
                    // and removed only on a second Yes. Answering No there still lets the counter
                    // itself be deleted.
                    if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT && clsVar.psParam.CNT.bandierina > 0)
                    {
                        CManager.Variabile toRemoveV = Device.arrVar.Find((CManager.Variabile p) =>
                        {
                            return p.getMorsetto() == clsVar.psParam.CNT.bandierina && p.varTypeLogic == CVariabile.ECanTypeLog.DI;
                        });
                        
                        if (toRemoveV != null && DialogResult.Yes == MessageBox.Show(Resources.Rimuovere_anche_il_DI_bandieri, Resources.Attenzione, MessageBoxButtons.YesNo))
                        {
                            Device.arrVar.Remove(toRemoveV);
                        }
                    }
                    // Logic blocks are cleaned after the alarm actions and before the variable
                    // leaves arrVar. The same suffix rule applies, again chosen by tlogic.
                    if (Device.blocks != null)
                    {
                        foreach (CBlocks.cBlock item2 in Device.blocks)
                        {
                            CUtility.DeleteBlocksVar(item2, clsVar.sTag);
                            if (tlogic == CVariabile.ECanTypeLog.CNT)
                            {
                                CUtility.DeleteBlocksVar(item2, clsVar.sTag + "_WS");
                                CUtility.DeleteBlocksVar(item2, clsVar.sTag + "_ADOT");
                                CUtility.DeleteBlocksVar(item2, clsVar.sTag + "_TOTP");
                                CUtility.DeleteBlocksVar(item2, clsVar.sTag + "_TOTN");
                                CUtility.DeleteBlocksVar(item2, clsVar.sTag + "_IS");
                            }
                        }
                    }
                    // The variable is dropped from Device.arrVar only after every reference has
                    // been cleared. clsVar is still read below, because removing it from the list
                    // does not clear the field.
                    Device.arrVar.Remove(clsVar);
                    // On SB3 hardware, deleting an AI on a terminal above 8 also removes the AI at
                    // terminal nMorsetto - 8, if one exists. For example, nMorsetto 10 also
                    // deletes the AI found at terminal 2.
                    if (Device.hwv == CManager.DeviceMainInfo.HWV.SB3 && nMorsetto > 8 && clsVar.varTypeLogic == CVariabile.ECanTypeLog.AI)
                    {
                        CManager.Variabile singleVariable = Device.GetSingleVariable(nMorsetto - 8, CVariabile.ECanTypeLog.AI);
                        if (singleVariable != null)
                        {
                            Device.arrVar.Remove(singleVariable);
                        }
                    }
                    // bIsOk is cleared before Close, so it reads false once the dialog has been
                    // dismissed by a deletion, whatever it held before.
                    bIsOk = false;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The second-terminal selector is enabled only for bidirectional counting, and defaults to
        /// the first entry when nothing is selected. The sign and double flags are hidden first and
        /// shown again only for bidirectional inputs where Device.isAqlLike() is true.
        /// </summary>
        private void chbBidirezionale_CheckedChanged(object sender, EventArgs e)
        {
            cmbMorsetto.Enabled = chbBidirezionale.Checked;
            if (cmbMorsetto.SelectedIndex < 0)
            {
                cmbMorsetto.SelectedIndex = 0;
            }
            chkFlagSign.Visible = false;
            chkFlagDouble.Visible = false;
            if (chbBidirezionale.Checked)
            {
                // On TLOG devices the second terminal follows from the first: index (nMorsetto +
                // 1) / 2 + 3, with integer division. Terminals 1 and 2 both give index 4, and
                // terminal 3 gives 5. The selector is then locked, and the early return leaves the
                // total panels unchanged.
                if (Device.isTLOG())
                {
                    cmbMorsetto.SelectedIndex = (nMorsetto + 1) / 2 + 4 - 1;
                    cmbMorsetto.Enabled = false;
                    return;
                }
                if (Device.isAqlLike())
                {
                    chkFlagSign.Visible = true;
                    chkFlagDouble.Visible = true;
                }
                // The positive and negative total panels and their history tabs are usable only
                // while bidirectional counting is checked.
                panTotaliPositivi.Enabled = true;
                panTotaliNegativi.Enabled = true;
                tabStorTotPos.Enabled = true;
                tabStorTotNeg.Enabled = true;
                return;
            }
            panTotaliPositivi.Enabled = false;
            panTotaliNegativi.Enabled = false;
            tabStorTotPos.Enabled = false;
            tabStorTotNeg.Enabled = false;
        }

        private void chbTotAbilitaAllarme_CheckedChanged(object sender, EventArgs e)
        {
            disabAlm(panTotalizzatore, chbTotAbilitaAllarme.Checked);
        }

        /// <summary>
        /// Lays out the form for the current tlogic and hardware. All optional controls are first
        /// hidden and the state-input controls shown, so each branch starts from the same baseline.
        /// TLOG devices get a narrow 570-pixel form showing either a reduced counter panel or the
        /// state panel. Other devices get the full 980-pixel counter layout for CNT, or the narrow
        /// state layout otherwise. Every path ends by resizing and recentring the form.
        /// </summary>
        private void ContatoreCheck()
        {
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

            // This is an else-if chain, so the first match wins. SB3 and SB3PLUS get pnlStati with
            // both Bis fields. Other devices for which isSBLike is true get the panel without
            // those fields. All remaining devices have the panel disabled.
            if (Device.hwv == CManager.DeviceMainInfo.HWV.SB3 || Device.hwv == CManager.DeviceMainInfo.HWV.SB3PLUS)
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
            }

            // On TLOG devices the full counter, flow, alarm and history panels are hidden and
            // disabled whatever the logic type. Only the txtkflow field is added, and history
            // cannot be activated.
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
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    // isTLOG is already true here, so only the terminal decides. For terminals 2
                    // and above 3, bidirectional counting is unchecked and disabled, and its
                    // second terminal is reset to the first entry. Terminals 1 and 3 keep the
                    // option.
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
                        {
                            chkFlagSign.Visible = true;
                            chkFlagDouble.Visible = true;
                        }
                        chbBidirezionale.Visible = true;
                        cmbMorsetto.Visible = true;
                    }
                    // Where isAqlLike is false, the sign flag is forced off and the double flag
                    // forced on, so those fixed values are what the hidden controls hold.
                    if (!Device.isAqlLike())
                    {
                        chkFlagSign.Visible = false;
                        chkFlagSign.Checked = false;
                        chkFlagDouble.Visible = false;
                        chkFlagDouble.Checked = true;
                    }
                    panelStatoAllarme.Visible = false;
                    chbBidirezionale.Visible = !(nMorsetto == 2 || nMorsetto > 3);
                    cmbMorsetto.Visible = !(nMorsetto == 2 || nMorsetto > 3);
                    panelContatore.Visible = true;
                    pnlCntTLog.Visible = true;
                    // pnlCntTLog is moved to the spot of panelPortata, which is hidden in this
                    // layout, so the reduced counter panel fills that space.
                    pnlCntTLog.Location = panelPortata.Location;
                }
                else
                {
                    // A TLOG state input shows chkRientroImm instead of the return-delay field and
                    // chbDisabiliazioneTemp.
                    panelStatoAllarme.Visible = true;
                    chbBidirezionale.Visible = false;
                    cmbMorsetto.Visible = false;
                    chbDisabiliazioneTemp.Visible = false;
                    chkRientroImm.Visible = true;
                    label78.Visible = false;
                    label80.Visible = false;
                    txtStatoRitardoRientro.Visible = false;
                }
                Width = 570;
                CenterToScreen();
                return;
            }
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
                // Devices for which isAqlLike is true show cmbPrescaler; all others show
                // cmbFiltroAntiRimbalzo. The two are never shown together.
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
                // When CMappatore.isAvgCounter is false for this device type and terminal, flow is
                // locked off: the panel is disabled and the mode set to 0. If that changes the
                // index, cmbPortataImpulsiva_SelectedIndexChanged runs and empties the window
                // lists.
                if (CMappatore.isAvgCounter(Device.nTipoDevice, nMorsetto))
                {
                    panelPortata.Enabled = true;
                }
                else
                {
                    panelPortata.Enabled = false;
                    cmbPortataImpulsiva.SelectedIndex = 0;
                }
                Width = 980;
                CenterToScreen();
                return;
            }
            // Any logic type other than CNT on a non-TLOG device gets the state layout, with every
            // counter feature disabled.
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
            Width = 570;
            CenterToScreen();
        }

        /// <summary>
        /// Keeps the chbTotalIst history and the cmbDelta history mutually exclusive; if both are
        /// checked, this one is cleared with a warning. Clearing Checked raises this handler again,
        /// which finds no conflict and disables the panel. The outer call then finishes the same
        /// way. Missing frequency and duration selections default to the first entry even while the
        /// option is off.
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
                if (cmbTotIstFreqStor.SelectedIndex < 0)
                {
                    cmbTotIstFreqStor.SelectedIndex = 0;
                }
                if (cmbTotIstDurata.SelectedIndex < 0)
                {
                    cmbTotIstDurata.SelectedIndex = 0;
                }
                foreach (Control item in panelTotIst.Controls)
                {
                    item.Enabled = chbTotalIst.Checked;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Same exclusion, this time chbTotalNonPesato against chbDeltaNonPesato. Where isAqlLike
        /// is false, the option is forced off and disabled every time this runs, and nothing in
        /// this file enables it again. The panel and each of its children follow the check state.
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
                {
                    cmbTotNonPesatoFreqStor.SelectedIndex = 0;
                }
                if (cmbTotNonPesatoDurata.SelectedIndex < 0)
                {
                    cmbTotNonPesatoDurata.SelectedIndex = 0;
                }
                panelTotNonPesato.Enabled = chbTotalNonPesato.Checked;
                foreach (Control control in panelTotNonPesato.Controls)
                {
                    control.Enabled = chbTotalNonPesato.Checked;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Mirror of the previous handler: when both are checked, chbDeltaNonPesato is the one
        /// cleared.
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
                {
                    cmbDeltaNonPesatoFreqStor.SelectedIndex = 0;
                }
                if (cmbDeltaNonPesatoDurata.SelectedIndex < 0)
                {
                    cmbDeltaNonPesatoDurata.SelectedIndex = 0;
                }
                panelDeltaNonPesato.Enabled = chbDeltaNonPesato.Checked;
                foreach (Control control in panelDeltaNonPesato.Controls)
                {
                    control.Enabled = chbDeltaNonPesato.Checked;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// chbTotalDP has no exclusion partner, so only the device check and the default selections
        /// apply.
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
                {
                    cmbTotDPFreqStor.SelectedIndex = 0;
                }
                if (cmbTotDPDurata.SelectedIndex < 0)
                {
                    cmbTotDPDurata.SelectedIndex = 0;
                }
                panelTotDP.Enabled = chbTotalDP.Checked;
                foreach (Control control in panelTotDP.Controls)
                {
                    control.Enabled = chbTotalDP.Checked;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Checking a derived-average history option seeds its frequency and duration with the
        /// first entry when unset. Unchecking only disables the panel and keeps the values already
        /// chosen.
        /// </summary>
        private void chbMedDerivIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivIst.Checked)
                {
                    panelMedDerIst.Enabled = true;
                    if (cmbMedDerivIstFreqStor.SelectedIndex < 0)
                    {
                        cmbMedDerivIstFreqStor.SelectedIndex = 0;
                    }
                    if (cmbMedDerivIstDurata.SelectedIndex < 0)
                    {
                        cmbMedDerivIstDurata.SelectedIndex = 0;
                    }
                }
                else
                {
                    panelMedDerIst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbMedDerivMin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivMin.Checked)
                {
                    panelMedDerMin.Enabled = true;
                    if (cmbMedDerivMinFreqStor.SelectedIndex < 0)
                    {
                        cmbMedDerivMinFreqStor.SelectedIndex = 0;
                    }
                    if (cmbMedDerivMinDurata.SelectedIndex < 0)
                    {
                        cmbMedDerivMinDurata.SelectedIndex = 0;
                    }
                    // A sample time that SimulateVal.Val reads as zero or less is replaced with
                    // 30. An enabled minimum history therefore never starts with an empty or zero
                    // period.
                    if (SimulateVal.Val(txtMedDerivMinTCamp.Text) <= 0.0)
                    {
                        txtMedDerivMinTCamp.Text = "30";
                    }
                }
                else
                {
                    panelMedDerMin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbMedDerivMed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivMed.Checked)
                {
                    panelMedDerMed.Enabled = true;
                    if (cmbMedDerivMedFreqStor.SelectedIndex < 0)
                    {
                        cmbMedDerivMedFreqStor.SelectedIndex = 0;
                    }
                    if (cmbMedDerivMedDurata.SelectedIndex < 0)
                    {
                        cmbMedDerivMedDurata.SelectedIndex = 0;
                    }
                    // Same sample-time default as the minimum history, applied to the average
                    // history.
                    if (SimulateVal.Val(txtMedDerivMedTCamp.Text) <= 0.0)
                    {
                        txtMedDerivMedTCamp.Text = "30";
                    }
                }
                else
                {
                    panelMedDerMed.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbMedDerivMax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbMedDerivMax.Checked)
                {
                    panelMedDerivMax.Enabled = true;
                    if (cmbMedDerivMaxFreqStor.SelectedIndex < 0)
                    {
                        cmbMedDerivMaxFreqStor.SelectedIndex = 0;
                    }
                    if (cmbMedDerivMaxDurata.SelectedIndex < 0)
                    {
                        cmbMedDerivMaxDurata.SelectedIndex = 0;
                    }
                    // Same sample-time default, applied to the maximum history.
                    if (SimulateVal.Val(txtMedDerivMaxTCamp.Text) <= 0.0)
                    {
                        txtMedDerivMaxTCamp.Text = "30";
                    }
                }
                else
                {
                    panelMedDerivMax.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The positive total history panels open only when checked and isAqlLike is false. Where
        /// isAqlLike is true, they stay disabled even with the box ticked, and no defaults are
        /// seeded.
        /// </summary>
        private void chbTotPosIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosIst.Checked && !Device.isAqlLike())
                {
                    panelTotPosIstReal.Enabled = true;
                    if (cmbTotPosIstFreqStor.SelectedIndex < 0)
                    {
                        cmbTotPosIstFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotPosIstDurata.SelectedIndex < 0)
                    {
                        cmbTotPosIstDurata.SelectedIndex = 0;
                    }
                }
                else
                {
                    panelTotPosIstReal.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbTotPosMin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same device rule as the instantaneous positive total, with the sample time also
                // defaulting to 30 when it is not positive.
                if (chbTotPosMin.Checked && !Device.isAqlLike())
                {
                    panelTotPosMin.Enabled = true;
                    if (cmbTotPosMinFreqStor.SelectedIndex < 0)
                    {
                        cmbTotPosMinFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotPosMinDurata.SelectedIndex < 0)
                    {
                        cmbTotPosMinDurata.SelectedIndex = 0;
                    }
                    if (SimulateVal.Val(txtTotPosMinTCamp.Text) <= 0.0)
                    {
                        txtTotPosMinTCamp.Text = "30";
                    }
                }
                else
                {
                    panelTotPosMin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbTotPosMed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosMed.Checked && !Device.isAqlLike())
                {
                    panelTotPosMed.Enabled = true;
                    if (cmbTotPosMedFreqStor.SelectedIndex < 0)
                    {
                        cmbTotPosMedFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotPosMedDurata.SelectedIndex < 0)
                    {
                        cmbTotPosMedDurata.SelectedIndex = 0;
                    }
                    if (SimulateVal.Val(txtTotPosMedTCamp.Text) <= 0.0)
                    {
                        txtTotPosMedTCamp.Text = "30";
                    }
                }
                else
                {
                    panelTotPosMed.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbTotPosMax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotPosMax.Checked && !Device.isAqlLike())
                {
                    panelTotPosMax.Enabled = true;
                    if (cmbTotPosMaxFreqStor.SelectedIndex < 0)
                    {
                        cmbTotPosMaxFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotPosMaxDurata.SelectedIndex < 0)
                    {
                        cmbTotPosMaxDurata.SelectedIndex = 0;
                    }
                    if (SimulateVal.Val(txtTotPosMaxTCamp.Text) <= 0.0)
                    {
                        txtTotPosMaxTCamp.Text = "30";
                    }
                }
                else
                {
                    panelTotPosMax.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Negative totals follow the same rule as positive ones: a panel is enabled only when its
        /// box is checked and isAqlLike is false.
        /// </summary>
        private void chbTotNegIst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegIst.Checked && !Device.isAqlLike())
                {
                    panelTotNegIst.Enabled = true;
                    if (cmbTotNegIstFreqStor.SelectedIndex < 0)
                    {
                        cmbTotNegIstFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotNegIstDurata.SelectedIndex < 0)
                    {
                        cmbTotNegIstDurata.SelectedIndex = 0;
                    }
                }
                else
                {
                    panelTotNegIst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbTotNegMin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // As for the positive minimum, the panel opens with missing selections set to the
                // first entry and a non-positive sample time replaced by 30.
                if (chbTotNegMin.Checked && !Device.isAqlLike())
                {
                    panelTotNegMin.Enabled = true;
                    if (cmbTotNegMinFreqStor.SelectedIndex < 0)
                    {
                        cmbTotNegMinFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotNegMinDurata.SelectedIndex < 0)
                    {
                        cmbTotNegMinDurata.SelectedIndex = 0;
                    }
                    if (SimulateVal.Val(txtTotNegMinTCamp.Text) <= 0.0)
                    {
                        txtTotNegMinTCamp.Text = "30";
                    }
                }
                else
                {
                    panelTotNegMin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbTotNegMed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegMed.Checked && !Device.isAqlLike())
                {
                    panelTotNegMed.Enabled = true;
                    if (cmbTotNegMedFreqStor.SelectedIndex < 0)
                    {
                        cmbTotNegMedFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotNegMedDurata.SelectedIndex < 0)
                    {
                        cmbTotNegMedDurata.SelectedIndex = 0;
                    }
                    if (SimulateVal.Val(txtTotNegMedTCamp.Text) <= 0.0)
                    {
                        txtTotNegMedTCamp.Text = "30";
                    }
                }
                else
                {
                    panelTotNegMed.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void chbTotNegMax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbTotNegMax.Checked && !Device.isAqlLike())
                {
                    panelTotNegMax.Enabled = true;
                    if (cmbTotNegMaxFreqStor.SelectedIndex < 0)
                    {
                        cmbTotNegMaxFreqStor.SelectedIndex = 0;
                    }
                    if (cmbTotNegMaxDurata.SelectedIndex < 0)
                    {
                        cmbTotNegMaxDurata.SelectedIndex = 0;
                    }
                    if (SimulateVal.Val(txtTotNegMaxTCamp.Text) <= 0.0)
                    {
                        txtTotNegMaxTCamp.Text = "30";
                    }
                }
                else
                {
                    panelTotNegMax.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The delay, level, chbNormalmenteChiuso, chkRientroImm and chbDisabiliazioneTemp controls
        /// of a state input all follow chbAllarmato, so they can be edited only while the input is
        /// alarmed.
        /// </summary>
        private void chbAllarmato_CheckedChanged(object sender, EventArgs e)
        {
            chbDisabiliazioneTemp.Enabled = chbAllarmato.Checked;
            chbNormalmenteChiuso.Enabled = chbAllarmato.Checked;
            txtStatoRitardoAttivazione.Enabled = chbAllarmato.Checked;
            txtStatoRitardoRientro.Enabled = chbAllarmato.Checked;
            chkRientroImm.Enabled = chbAllarmato.Checked;
            cmbAlarmLevel.Enabled = chbAllarmato.Checked;
        }

        /// <summary>
        /// Counterpart of chbTotalIst_CheckedChanged: cmbDelta is the one cleared when both are
        /// checked. The panelIstantaneo controls then follow it. Missing duration and frequency
        /// selections are filled afterwards, whether or not the option ends up on.
        /// </summary>
        private void cmbDelta_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTotalIst.Checked && cmbDelta.Checked)
            {
                cmbDelta.Checked = false;
                MessageBox.Show(Resources.Impossibile_utilizzare_contemp);
            }
            foreach (Control item in panelIstantaneo.Controls)
            {
                item.Enabled = cmbDelta.Checked;
            }
            if (cmbDeltaDurata.SelectedIndex < 0)
            {
                cmbDeltaDurata.SelectedIndex = 0;
            }
            if (cmbDeltaFreqStor.SelectedIndex < 0)
            {
                cmbDeltaFreqStor.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// With day/night checked, the four totalizer threshold captions change from LL, L, H, HH
        /// to the Notte and Giorno resources, in the order shown. Unchecking restores the plain
        /// labels. Only the Text of each checkbox changes; its checked state and its threshold are
        /// not touched.
        /// </summary>
        private void chkTOTGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTOTGiornoNotte.Checked)
            {
                chbTotBassaBassa.Text = Resources.Notte_L;
                chbTotBassa.Text = Resources.Giorno_L;
                chbTotAlta.Text = Resources.Notte_H0;
                chbTotAltaAlta.Text = Resources.Giorno_H;
                return;
            }
            chbTotBassaBassa.Text = "LL";
            chbTotBassa.Text = "L";
            chbTotAlta.Text = "H";
            chbTotAltaAlta.Text = "HH";
        }

        /// <summary>
        /// Same relabelling for the derived-average thresholds, driven by chkMedGiornoNotte.
        /// </summary>
        private void chkMedGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMedGiornoNotte.Checked)
            {
                chbMedDerivBassaBassa.Text = Resources.Notte_L;
                chbMedDerivBassa.Text = Resources.Giorno_L;
                chbMedDerivAlta.Text = Resources.Notte_H;
                chbMedDerivAltaAlta.Text = Resources.Giorno_H;
                return;
            }
            chbMedDerivBassaBassa.Text = "LL";
            chbMedDerivBassa.Text = "L";
            chbMedDerivAlta.Text = "H";
            chbMedDerivAltaAlta.Text = "HH";
        }

        /// <summary>
        /// Same relabelling for the positive-total thresholds, driven by chkTOTPosGiornoNotte.
        /// </summary>
        private void chkTOTPosGiornoNotte_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTOTPosGiornoNotte.Checked)
            {
                chbTotPosBassaBassa.Text = Resources.Notte_L;
                chbTotPosBassa.Text = Resources.Giorno_L;
                chbTotPosAlta.Text = Resources.Notte_H;
                chbTotPosAltaAlta.Text = Resources.Giorno_H;
                return;
            }
            chbTotPosBassaBassa.Text = "LL";
            chbTotPosBassa.Text = "L";
            chbTotPosAlta.Text = "H";
            chbTotPosAltaAlta.Text = "HH";
        }
    }
}
