/*
 * Sets up one hardwired input or output variable through the form's event handlers. Checkbox and
 * combo handlers enable, hide or relabel groups of controls based on the logic type tlogic, the
 * terminal number nMorsetto and the device model. Template variables read from the database fill
 * wzdSegnali and back cmbStrumento, whose item values are the template IDs. The load, save and
 * delete handlers find the selected template by that ID, and each database change ends with
 * popoloWzdSensore, which rebuilds the list and the combo together. Closing the form while
 * bNuovaVariabile is set removes the just-created variable from Device.arrVar, and Next/Previous
 * set prevNoneNext before reusing the save handler.
 */
using SD = System.Diagnostics;
using SR = System.Reflection;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;
using Configuratore.Properties;
using System.Reflection;
using static Configuratore.CManager;
using ListItem = System.Web.UI.WebControls.ListItem;
using static global::Configuratore.VisPar;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only the captions of the four negative-total flags change, not their checked state.
        /// Checked gives them day/night low and high labels from resources, and unchecked gives
        /// them back the LL/L/H/HH alarm-level labels.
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
        /// Each of the three alarm-enable checkboxes drives its own panel through disabAlm, so that
        /// panel's fields follow the checkbox state.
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
        /// Visits only the direct children of pp, so controls nested in a child container follow
        /// that container's Enabled state and are not set one by one.
        /// </summary>
        private void disabAlm(System.Windows.Forms.Panel pp, bool enabl)
        {
            foreach (Control ss in pp.Controls)
            {
                // IndexOf returns -1 when the text is absent and 0 when the name starts with it,
                // and both pass the <= 0 test. Only a name holding "AbilitaAllarme" at position 1
                // or later is skipped, such as "chbTotPosAbilitaAllarme", so the enabling checkbox
                // itself stays usable.
                if (ss.Name.IndexOf("AbilitaAllarme") <= 0)
                    ss.Enabled = enabl;
                // When enabling, an empty text box gets "0", so an enabled field never starts
                // blank. Disabling leaves the text as it is.
                if (enabl && ss is TextBox && ss.Text == String.Empty)
                {
                    (ss as TextBox).Text = "0";
                }
            }
        }
        /// <summary>
        /// Any character for which CUtility.isNOT_OPC_Char returns true is marked handled, so it
        /// never reaches the tag text box.
        /// </summary>
        private void txtTagVariabile_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CUtility.isNOT_OPC_Char(e.KeyChar);
        }
        /// <summary>
        /// cmbTipoSegnale_SelectedIndexChanged
        /// 4. Gestione enable/disable check box "Direzione" e combo "Morsetto" in funzione del "Tipo segnale" selezionato.
        /// </summary>
        private void cmbTipoSegnale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hidden first and shown again only on the AQL-like counter branch, so changing type
            // never leaves it visible.
            chkFlagSign.Visible = false;
            chkFlagDouble.Visible = false;
            // Bidirectional counting is offered only for counters. Non-CNT types, and on a TLOG
            // terminal 2 or any terminal above 3, hide the checkbox and terminal combo, untick the
            // checkbox and reset the combo to index 0, so the hidden controls hold no leftover
            // choice. For example, on a TLOG terminals 1 and 3 keep the option, while 2, 4 and up
            // lose it.
            if (tlogic == CVariabile.ECanTypeLog.CNT)
            {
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

                    chbBidirezionale.Enabled = true;
                    // The terminal combo only matters when bidirectional counting is on, so its
                    // enabled state follows that checkbox.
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
        /// Prompts for a new unit, rejects a reply that exactly matches an existing description,
        /// inserts it, reloads the combo and selects its last item. The match is case-sensitive;
        /// an empty reply, which is also what InputBox returns on Cancel, adds nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                String sVal = Interaction.InputBox(Resources.Inserire_unità_di_misura, Resources.Nuova_Unità_di_misura, String.Empty, -1, -1);
                if (string.IsNullOrEmpty(sVal))
                    return;
                for (int i = 0; i < ListUnitaMisura.Count; i++)
                {
                    if (sVal == ListUnitaMisura[i].sDescrizione)
                    {
                        MessageBox.Show(Resources.L_unità_di_Misura_inserità_esi0);
                        return;
                    }
                }

                CManager.InsertUnitaMisura(ref Program.m_clsDBManager, sVal);
                cmbUnitaMisura.Items.Clear();
                CUtility.popolaUnitaMisura(ref Program.m_clsDBManager, ref cmbUnitaMisura, ref ListUnitaMisura);
                cmbUnitaMisura.SelectedIndex = cmbUnitaMisura.Items.Count - 1;
            }
            catch (Exception a)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), a);
            }
        }

        /// <summary>
        /// The variable created for this dialog is discarded. On an SB3 with a non-DO type above
        /// terminal 8, the AI that Load added at nMorsetto - 8 is removed too; an AI that was
        /// already there (the terminal was refused, or this is a counter's direction input) stays.
        /// bIsOk tells whether the variable was kept.
        /// </summary>
        private void OggettoDaCollegareDigitale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bNuovaVariabile)
            {
                Device.arrVar.Remove(clsVar);
                if (tlogic != CVariabile.ECanTypeLog.DO && Device.hwv == DeviceMainInfo.HWV.SB3 && nMorsetto > 8)
                {
                    Device.arrVar.Remove(varai);
                }

                bIsOk = false;
                EscoDirezione = true;
            }
            else
            {
                bIsOk = true;
            }
        }

        private void cmbStrumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the blank placeholder added by popoloWzdSensore, so only a real template
            // asks for confirmation before loadVar copies its settings into the form.
            if (cmbStrumento.SelectedIndex > 0)
                if (System.Windows.Forms.MessageBox.Show(
                        Resources.Settare_le_impostazioni_di_que + ((ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Text + Resources._Ricordarsi_di_salvare_per_app,
                        Resources.Wizard_segnale, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The item value is the template's nID_Variabile as text. It is converted
                    // through SimulateVal.Val and matched in wzdSegnali, which popoloWzdSensore
                    // fills together with the combo so the two stay in step.
                    Variabile clsW = wzdSegnali.Find(p => p.nID_Variabile == (int)SimulateVal.Val(((ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Value));
                    if (clsW != null)
                    {
                        loadVar(clsW);
                    }
                    else
                        MessageBox.Show(Resources.Impossibile_continuare1);
                }
        }

        private void pcbSensore_Click(object sender, EventArgs e)
        {
            Bitmap img = null;
            // Starts in the images folder beside the executable when it exists, else in C:\.
            // Cancel or a failed load leaves the current picture unchanged.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Title = Resources.Selzionare_Immagine;
            ofd.RestoreDirectory = true;
            string filePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\images";
            if (Directory.Exists(filePath) == false)
                ofd.InitialDirectory = "C:\\";
            else
                ofd.InitialDirectory = filePath;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The picture is copied so the file is not kept open; a load error is
                    // caught and reported.
                    using (Image imgFile = Image.FromFile(ofd.FileName))
                        img = new Bitmap(imgFile);
                }
                catch (Exception due)
                {
                    MessageBox.Show(Resources.Error_Impossibilie_caricare_l_ + due.Message);
                }
            }
            ofd.Dispose();

            if (img != null)
            {
                pcbSensore.Image = img;
            }
        }

        private void btWzSave_Click(object sender, EventArgs e)
        {
            // salva in funzione dell' id Combo, che corrisponde all' id_variabile
            Variabile clsW = wzdSegnali.Find(p => p.nID_Variabile == (int)SimulateVal.Val(((ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Value));

            // The loop runs at most once, because both branches leave it: a return after
            // overwriting, or clsW = null after a "No". A declined overwrite falls through to the
            // offer to create a new template.
            while (clsW != null)
            {
                if (System.Windows.Forms.MessageBox.Show(
                 Resources.Sovrascrivere_la_tipologia + ((ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Text + Resources._con_le_impostazioni_attuali,
                            Resources.Wizard_segnale, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // salva copies the current form settings into the template, which is then
                    // updated in the database. For counters, each non-null derived variable is
                    // updated too.
                    try { salva(clsW); } catch (Exception) { return; }
                    CManager.Device.updateVariabile(ref Program.m_clsDBManager, -255, clsW, Device);
                    if (clsW.psParam.CNT.derived != null && clsW.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        foreach (Variabile clsDer in clsW.psParam.CNT.derived)
                        {
                            if (clsDer != null)
                                CManager.Device.updateVariabile(ref Program.m_clsDBManager, -255, clsDer, Device);
                        }
                    }
                    popoloWzdSensore();
                    return;
                }
                else
                {
                    clsW = null;
                }
            }
            if (System.Windows.Forms.MessageBox.Show(Resources.Creare_una_nuova_tipologia_con, Resources.Wizard_segnale, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The new template gets the HARDWIRED physical type and the current logic type,
                // which popoloWzdSensore filters on, so it shows up in the rebuilt list.
                clsW = new Variabile();
                clsW.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                clsW.varTypeLogic = tlogic;
                try { salva(clsW); } catch (Exception) { return; }
                CManager.Device.InsertVariabile(ref Program.m_clsDBManager, clsW, -255, Device, false, -1);
                // The derived variables are inserted only after the parent, because the parent's
                // nID_Variabile, read after its insert, is passed as their last argument.
                if (clsW.psParam.CNT.derived != null && clsW.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                {
                    foreach (Variabile clsDer in clsW.psParam.CNT.derived)
                    {
                        if (clsDer != null)
                            CManager.Device.InsertVariabile(ref Program.m_clsDBManager, clsDer, -255, Device, false, clsW.nID_Variabile);
                    }
                }
            }
            else
            {
                return;
            }

            popoloWzdSensore();
        }

        /// <summary>
        /// Confirmation is asked only when the selected item matches a template. The placeholder or
        /// an unknown ID goes straight to the reload, which runs in every case, including after a
        /// "No".
        /// </summary>
        private void btWzDel_Click(object sender, EventArgs e)
        {
            Variabile clsW = wzdSegnali.Find(p => p.nID_Variabile == (int)SimulateVal.Val(((ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Value));
            if (clsW != null)
                if (System.Windows.Forms.MessageBox.Show(Resources.Eliminare_la_tipologia + ((ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Text + Resources.res, Resources.Wizard_segnale, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    CManager.Device.clearVariabile(ref Program.m_clsDBManager, -255, clsW, true);
                }

            popoloWzdSensore();
        }

        /// <summary>
        /// Rebuilds from scratch: a blank placeholder with value "-1" always sits at index 0, then
        /// one item per template, labelled by its description or by its tag when the description is
        /// empty. The database is connected first if needed. On an error the exception is logged
        /// and the combo keeps whatever was added so far.
        /// </summary>
        private void popoloWzdSensore()
        {
            try
            {
                cmbStrumento.Items.Clear();
                ListItem comboItem = new ListItem("", "-1");
                cmbStrumento.Items.Add(comboItem);
                cmbStrumento.SelectedIndex = 0;
                if (!Program.m_clsDBManager.IsConnected())
                {
                    Program.m_clsDBManager.Connect();
                }

                this.wzdSegnali = new List<Variabile>();
                CManager.Device.GetAllVariabile(Device.nTipoDevice, ref Program.m_clsDBManager, ref wzdSegnali, -255, tlogic, "");
                // For counters, every template ends up with exactly four derived slots. A missing
                // array or entry is filled with an empty FV variable, then FV records whose
                // idWzdDerivedSource equals the template ID overwrite the slots in the order
                // found, at most four. For example, two matches fill slots 0 and 1 and leave 2 and
                // 3 as blank FV placeholders, and matches beyond the fourth are ignored.
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    List<Variabile> wzdDerived = new List<Variabile>();
                    CManager.Device.GetAllVariabile(Device.nTipoDevice, ref Program.m_clsDBManager, ref wzdDerived, -255, CVariabile.ECanTypeLog.FV, "");
                    foreach (Variabile clsW in wzdSegnali)
                    {
                        int j = 0;
                        if (clsW.psParam.CNT.derived == null)
                        {
                            clsW.psParam.CNT.derived = new Variabile[4];
                        }
                        for (j = 0; j < 4; j++)
                        {
                            if (clsW.psParam.CNT.derived[j] == null)
                            {
                                clsW.psParam.CNT.derived[j] = new Variabile();
                                clsW.psParam.CNT.derived[j].varTypeLogic = CVariabile.ECanTypeLog.FV;
                            }
                        }
                        j = 0;
                        foreach (Variabile clsDrv in wzdDerived.FindAll(p => p.idWzdDerivedSource == clsW.nID_Variabile))
                        {
                            clsW.psParam.CNT.derived[j] = clsDrv;
                            clsW.psParam.CNT.derived[j].varTypeLogic = CVariabile.ECanTypeLog.FV;
                            j++;
                            if (j >= 4) break;
                        }

                    }

                }
                foreach (Variabile clsW in wzdSegnali)
                {
                    cmbStrumento.Items.Add(new ListItem(String.IsNullOrEmpty(clsW.sDescrizione) ? clsW.sTag : clsW.sDescrizione, clsW.nID_Variabile.ToString()));
                }
            }
            catch (Exception eee)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), eee);
            }
        }

        private void OggettoDaCollegareDigitale_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the split container at the form size minus fixed margins of 13 px in width and
            // 69 px in height.
            splitContainer1.Size = new Size(this.Size.Width - 13, this.Size.Height - 69);

        }

        private void cmbFinestraValori_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void chbTotalDPCorretta_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Corrected totals are allowed only on the device models named in the first part
                // of the condition, or on those in the second part when Device.enableEVC is set.
                // On any other model the checkbox is forced off and disabled.
                if ((Device.nTipoDevice != Device_Tipo.idCommerciale.GENIUS3 &&
                    Device.nTipoDevice != Device_Tipo.idCommerciale.GLOG_SLIM &&
                    Device.nTipoDevice != Device_Tipo.idCommerciale.GENIUS_SLIM) &&
                    !((Device.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS ||
                    Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO ||
                    Device.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS ||
                    Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW) && Device.enableEVC))
                {
                    chbTotalDPCorretta.Checked = false;
                    chbTotalDPCorretta.Enabled = false;

                }
                // Corrected totals and corrected delta are mutually exclusive. Unticking here
                // raises CheckedChanged again, and that nested run finds the box unchecked and
                // disables the panel.
                if (chbTotalDPCorretta.Checked && cmbDeltaCorretto.Checked)
                {
                    chbTotalDPCorretta.Checked = false;
                    MessageBox.Show(Resources.Impossibile_utilizzare_contemp);
                }
                // A combo with no selection defaults to its first entry, so enabling the panel
                // never shows a blank choice.
                if (cmbTotDPFreqStorCorretta.SelectedIndex < 0) cmbTotDPFreqStorCorretta.SelectedIndex = 0;
                if (cmbTotDPDurataCorretta.SelectedIndex < 0) cmbTotDPDurataCorretta.SelectedIndex = 0;
                panelTotDPCorretta.Enabled = chbTotalDPCorretta.Checked;
                foreach (Control cc in panelTotDPCorretta.Controls)
                {
                    cc.Enabled = chbTotalDPCorretta.Checked;
                }
            }
            catch (Exception eee)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), eee);
            }

        }

        private void btInfo_Click(object sender, EventArgs e)
        {
            frmEditVar frmE = new frmEditVar();
            frmE.preservTagNMb = true;
            // Opens the generic variable editor on the current variable with preservTagNMb set and
            // a fixed set of integers in listI.
            frmE.listI = new List<int>() { 2, 152, 153, 160, 161, 162, 163 };
            frmE.device = this.Device;
            frmE.vVar = clsVar;
            frmE.ShowDialog();
            frmE.Dispose();

        }

        private void cmbDOFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 shows only the pulse-duration field, index 0 hides every extra field, and
            // any other index shows the repetition and counter-terminal fields. For example, index
            // 1 shows the factor and terminal and hides the duration.
            if (cmbDOFunc.SelectedIndex == (int)CVariabile.ETipoUscitaDigitale_ACQ.IMPULSO)
            {
                txtDurataImpulso.Visible = true;
                lblDurataImpulso.Visible = true;

                this.txtDO_Ripetiz.Visible = false;
                this.cmbDOMorsContatore.Visible = false;
                this.lblDOFattore.Visible = false;
                this.lblDOMorsetto.Visible = false;
            }
            else
            {
                this.txtDO_Ripetiz.Visible = (cmbDOFunc.SelectedIndex != (int)CVariabile.ETipoUscitaDigitale_ACQ.ATTIV_MANUALE);

                this.cmbDOMorsContatore.Visible = (cmbDOFunc.SelectedIndex != (int)CVariabile.ETipoUscitaDigitale_ACQ.ATTIV_MANUALE);
                this.lblDOFattore.Visible = (cmbDOFunc.SelectedIndex != (int)CVariabile.ETipoUscitaDigitale_ACQ.ATTIV_MANUALE);
                this.lblDOMorsetto.Visible = (cmbDOFunc.SelectedIndex != (int)CVariabile.ETipoUscitaDigitale_ACQ.ATTIV_MANUALE);

                txtDurataImpulso.Visible = false;
                lblDurataImpulso.Visible = false;
            }
        }

        private void txtDO_Ripetiz_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDO_Ripetiz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The repetition field reuses the numeric key filter shared with the float text boxes.
            txtNumFloat_KeyPress(sender, e);
        }

        private void txtTagVariabile_TextChanged(object sender, EventArgs e)
        {
            // Tag edits go through the shared txtTag_TextChanged handler.
            txtTag_TextChanged(sender, e);
        }

        private void cmbDeltaCorretto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Corrected delta uses its own model list. On an allowed model the checkbox is
                // re-enabled on every change, and on any other model it is forced off and
                // disabled.
                if (Device.nTipoDevice != Device_Tipo.idCommerciale.GENIUS_SLIM &&
                    !((Device.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS ||
                    Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO ||
                    Device.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS ||
                    Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW) && Device.enableEVC))
                {
                    cmbDeltaCorretto.Checked = false;
                    cmbDeltaCorretto.Enabled = false;
                }
                else
                    cmbDeltaCorretto.Enabled = true;
                if (chbTotalDPCorretta.Checked && cmbDeltaCorretto.Checked)
                {
                    cmbDeltaCorretto.Checked = false;
                    MessageBox.Show(Resources.Impossibile_utilizzare_contemp);
                }
                // Only the panel's children follow the checkbox. The panel's own Enabled state is
                // not touched here.
                foreach (Control cc in panelDeltaCorretto.Controls)
                {
                    cc.Enabled = cmbDeltaCorretto.Checked;
                }
                if (cmbDeltaCorrettoDurata.SelectedIndex < 0) cmbDeltaCorrettoDurata.SelectedIndex = 0;
                if (cmbDeltaCorrettoFreqStor.SelectedIndex < 0) cmbDeltaCorrettoFreqStor.SelectedIndex = 0;
            }
            catch (Exception eee)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), eee);
            }

        }

        private void btNext_Click(object sender, EventArgs e)
        {
            // Next and Previous store the step direction (+1 or -1) in prevNoneNext and then run
            // the save handler, so moving to another input always goes through a save.
            prevNoneNext = +1;
            btnSalva_Click(sender, e);
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            prevNoneNext = -1;
            btnSalva_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when called with disposing true,
            // then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
