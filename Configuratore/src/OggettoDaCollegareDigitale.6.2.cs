/*
 * Manages preset signal types for a digital input: the current settings are saved as a type
 * (overwriting a match or inserting a new one) or deleted, always under device id -255, and the
 * dropdown is then rebuilt from the database. For counters, each preset carries four derived FV
 * slots, filled from FV records whose idWzdDerivedSource equals the counter's id. The remaining
 * handlers only toggle controls: the corrected-total panel follows its checkbox and is disabled
 * unless the device is G_LOG_PLUS or GENIUS3, and the output fields show only when an output
 * function is chosen. Save and delete both finish with popoloWzdSensore, so wzdSegnali and the
 * dropdown always match what was last loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        #region WIZARD SENSORE

        /// <summary>
        /// Salva la proprietà della tipologia di variabile, sovrascrivendo i dati se la tipologia già esiste
        /// oppure creando una nuova tipologia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btWzSave_Click(object sender, EventArgs e)
        {
            // Cerco se la tipologia esiste già
            CManager.Variabile v = this.wzdSegnali.Find(p => p.nID_Variabile == (int)SimulateVal.Val(((System.Web.UI.WebControls.ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Value));

            // The loop always exits through the break below, so it runs at most once and works as
            // an if; clearing v on No sends control into the insert branch.
            while (v != null)
            {
                if (MessageBox.Show(Properties.Resources.Sovrascrivere_la_tipologia + ((System.Web.UI.WebControls.ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Text + Properties.Resources._con_le_impostazioni_attuali, Properties.Resources.Wizard_segnale, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // salva copies the form's current settings into the found type before it is
                    // written back.
                    this.salva(v);
                    CManager.Device.updateVariabile(-255, v, this.Device.hwv);
                    // Derived values are written only for counter types, and empty slots are
                    // skipped.
                    if (v.psParam.CNT.derived != null && v.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        foreach (CManager.Variabile item in v.psParam.CNT.derived)
                        {
                            if (item != null)
                            {
                                CManager.Device.updateVariabile(-255, item, this.Device.hwv);
                            }
                        }
                    }
                }
                else
                {
                    // Declining the overwrite does not cancel: it leads to the offer to create a
                    // new type.
                    v = null;
                }

                break;
            }

            // Reached when no preset matches the selected id or when the overwrite was declined.
            if (v == null)
            {
                // Tipologia non trovata, inserimento
                if (MessageBox.Show(Properties.Resources.Creare_una_nuova_tipologia_con, Properties.Resources.Wizard_segnale, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    v = new CManager.Variabile();
                    v.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                    v.varTypeLogic = this.tlogic;
                    salva(v);
                    // The parent is inserted with -1 as the last argument, while each derived
                    // value below gets v.nID_Variabile there.
                    CManager.Device.InsertVariabile(v, -255, this.Device.hwv, false, -1);
                    if (v.psParam.CNT.derived != null && v.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        foreach (CManager.Variabile item in v.psParam.CNT.derived)
                        {
                            if (item != null)
                            {
                                CManager.Device.InsertVariabile(item, -255, this.Device.hwv, false, v.nID_Variabile);
                            }
                        }
                    }
                }
                else
                {
                    // Declining creation returns without reloading the dropdown, so the selection
                    // stays as it was.
                    return;
                }
            }

            // Reloads the presets so wzdSegnali and the dropdown reflect what was just written.
            this.popoloWzdSensore();
        }

        /// <summary>
        /// Popola il dropdown delle combinazioni preconfigurate per il sensore/contatore
        /// </summary>
        private void popoloWzdSensore()
        {
            try
            {
                // Pulisco il dropdown
                this.cmbStrumento.Items.Clear();

                // Aggiungo un elemento vuoto
                System.Web.UI.WebControls.ListItem vuoto = new System.Web.UI.WebControls.ListItem("", "-1");
                // Index 0 is always an empty entry with value "-1", so a selection exists even if
                // loading fails below.
                this.cmbStrumento.Items.Add(vuoto);
                this.cmbStrumento.SelectedIndex = 0;

                // Verifico se la connessione al database è aperta
                if (!Program.m_clsDBManager.IsConnected())
                {
                    // Opens the database connection if it is closed, before any read.
                    Program.m_clsDBManager.Connect();
                }

                wzdSegnali = new List<CManager.Variabile>();
                // wzdSegnali is replaced with the stored presets of the current logical type only.
                CManager.Device.GetAllVariabile(ref wzdSegnali, -255, this.tlogic, "");
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                {
                    List<CManager.Variabile> wzDerived = new List<CManager.Variabile>();
                    // All FV presets are loaded once and then shared out among the counters by
                    // source id.
                    CManager.Device.GetAllVariabile(ref wzDerived, -255, CVariabile.ECanTypeLog.FV, "");
                    foreach (CManager.Variabile ctr in wzdSegnali)
                    {
                        int i;
                        if (ctr.psParam.CNT.derived == null)
                        {
                            // Each counter gets exactly four slots, and every empty slot gets a
                            // blank FV placeholder.
                            ctr.psParam.CNT.derived = new CManager.Variabile[4];
                        }
                        for (i = 0; i < 4; i++)
                        {
                            if (ctr.psParam.CNT.derived[i] == null)
                            {
                                ctr.psParam.CNT.derived[i] = new CManager.Variabile();
                                ctr.psParam.CNT.derived[i].varTypeLogic = CVariabile.ECanTypeLog.FV;
                            }
                        }
                        i = 0;
                        // Matches fill slots from 0 upward. Example: a counter with two matching
                        // FV records gets them in slots 0 and 1, slots 2 and 3 keep their
                        // placeholders, and a fifth match would be dropped by the break.
                        foreach (CManager.Variabile wvd in wzDerived.FindAll(p => p.idWzdDerivedSource == ctr.nID_Variabile))
                        {
                            ctr.psParam.CNT.derived[i] = wvd;
                            ctr.psParam.CNT.derived[i].varTypeLogic = CVariabile.ECanTypeLog.FV;
                            i++;
                            if (i >= 4)
                            {
                                break;
                            }
                        }
                    }
                }

                foreach (CManager.Variabile v in this.wzdSegnali)
                {
                    // Shows the description, or the tag if it is empty; the item value is the id
                    // that save and delete look up.
                    this.cmbStrumento.Items.Add(new System.Web.UI.WebControls.ListItem((!String.IsNullOrEmpty(v.sDescrizione) ? v.sDescrizione : v.sTag), v.nID_Variabile.ToString()));
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the dropdown may hold only the empty entry.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }
        #endregion

        private void OggettoDaCollegareDigitale_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the split container at fixed margins of 13 and 69 pixels inside the form.
            this.splitContainer1.Size = new Size(this.Size.Width - 13, this.Size.Height - 69);
        }

        private void cmbFinestraValori_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btWzDel_Click(object sender, EventArgs e)
        {
            // Cerco se la tipologia esiste già
            CManager.Variabile v = this.wzdSegnali.Find(p => p.nID_Variabile == (int)SimulateVal.Val(((System.Web.UI.WebControls.ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Value));
            // Confirmation is asked only when the selection matches a loaded preset.
            if ( v != null && MessageBox.Show(Properties.Resources.Eliminare_la_tipologia + ((System.Web.UI.WebControls.ListItem)cmbStrumento.Items[cmbStrumento.SelectedIndex]).Text + Properties.Resources.res, Properties.Resources.Wizard_segnale, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CManager.Device.clearVariabile(-255, v, true);
            }
            // The list is reloaded even when nothing was deleted.
            this.popoloWzdSensore();
        }

        private void chbTotalDPCorretta_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // On other models the option is forced off and disabled; switching it from checked
                // to unchecked raises this handler again, which then only repeats the same steps.
                if (this.Device.nTipoDevice != CManager.Device_Tipo.idCommerciale.G_LOG_PLUS && this.Device.nTipoDevice != CManager.Device_Tipo.idCommerciale.GENIUS3)
                {
                    this.chbTotalDPCorretta.Checked = false;
                    this.chbTotalDPCorretta.Enabled = false;
                }

                // Both period combos default to their first item when nothing is selected.
                if (this.cmbTotDPFreqStorCorretta.SelectedIndex < 0)
                {
                    this.cmbTotDPFreqStorCorretta.SelectedIndex = 0;
                }

                if (this.cmbTotDPDurataCorretta.SelectedIndex < 0)
                {
                    this.cmbTotDPDurataCorretta.SelectedIndex = 0;
                }
                
                // The panel and each of its child controls follow the checkbox state.
                this.panelTotDPCorretta.Enabled = this.chbTotalDPCorretta.Checked;
                foreach (Control ctr in this.panelTotDPCorretta.Controls)
                {
                    ctr.Enabled = this.chbTotalDPCorretta.Checked;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void btInfo_Click(object sender, EventArgs e)
        {
            frmEditVar frm = new frmEditVar();
            frm.preservTagNMb = true;
            // The editor gets this fixed list of ints together with the device and the current
            // variable.
            frm.listI = new List<int>( new int[] {2, 152, 153, 160, 161, 162, 163});
            frm.device = this.Device;
            frm.vVar = this.clsVar;
            frm.ShowDialog();
            frm.Dispose();
        }

        #region EXCITER
        private void cmbDOFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the four output fields; any other function shows them.
            this.txtDO_Ripetiz.Visible = (this.cmbDOFunc.SelectedIndex != 0);
            this.cmbDOMorsContatore.Visible = (this.cmbDOFunc.SelectedIndex != 0);
            this.lblDOFattore.Visible = (this.cmbDOFunc.SelectedIndex != 0);
            this.lblDOMorsetto.Visible = (this.cmbDOFunc.SelectedIndex != 0);
        }


        private void txtDO_Ripetiz_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDO_Ripetiz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the repetition factor is delegated to the shared float-input
            // filter.
            VisPar.txtNumFloat_KeyPress(sender, e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on explicit disposal, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
