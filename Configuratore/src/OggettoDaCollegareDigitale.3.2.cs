/*
 * Handles the dialog that configures a digital variable (DI, DO or CNT) bound to morsetto
 * nMorsetto of Device. OggettoDaCollegare_Load fills the combos. It then decides the type by
 * looking for an existing CNT, then a DI, on that morsetto, and either loads the variable found or
 * builds a new one with defaults, asking about a counter where CMappatore allows one.
 * btnSalva_Click checks the bidirectional choice against the morsetto picked in cmbMorsetto and
 * saves clsVar into Device.arrVar. When the chosen direction morsetto is still free, it opens a
 * nested instance of this form to create the DI there. The nested instance gets nMorsetto, Device,
 * tlogic, bAltroDigitaleStato and bMorsettoCollegato before ShowDialog, because the load handler
 * reads them.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Windows;
using System.Reflection;
using Configuratore.Properties;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        private void btnSalva_Click(object sender, EventArgs e)
        {
            // Stays null unless the bidirectional check finds a DI or CNT already on the chosen
            // morsetto; later, null here means the direction input still has to be created.
            CManager.Variabile morsettoTrovato = null;

            // Item i of cmbMorsetto stands for morsetto i + 1 (see reloadcmbMorsetto), so
            // SelectedIndex + 1 is the morsetto number; a variable cannot use its own morsetto as
            // direction signal, so saving stops here.
            if (chbBidirezionale.Checked &&
                clsVar.getMorsetto() == cmbMorsetto.SelectedIndex + 1)
            {
                MessageBox.Show(Resources.Hai_impostato_come_segnale_ban0, Resources.Attenzione);
                return;
            }

            if (chbBidirezionale.Checked)
            {
                // Looks for a digital input or counter already on the chosen morsetto; List.Find
                // returns the first match or null.
                morsettoTrovato = Device.arrVar.Find(p => (p.getMorsetto() == cmbMorsetto.SelectedIndex + 1) &&
                                                            (p.varTypeLogic == CVariabile.ECanTypeLog.DI ||
                                                                p.varTypeLogic == CVariabile.ECanTypeLog.CNT));
                // No prompt when the found variable sits on the morsetto already stored as
                // bandierina, e.g. bandierina 3 and SelectedIndex 2 give 3 == 3, so re-saving an
                // unchanged direction input is not questioned.
                if (morsettoTrovato != null && clsVar.psParam.CNT.bandierina != cmbMorsetto.SelectedIndex + 1)
                {
                    DialogResult ddoo = MessageBox.Show(Resources.Hai_impostato_come_segnale_ban +
                        (morsettoTrovato.sDescrizione == string.Empty ?
                            morsettoTrovato.sTag :
                            morsettoTrovato.sDescrizione) +
                        Resources._Continuare0, Resources.Attenzione,
                        MessageBoxButtons.YesNo);
                    // Any answer other than Yes returns with nothing saved and the form still
                    // open.
                    if (DialogResult.Yes != ddoo)
                        return;
                }
            }

            salva(clsVar);

            try
            {
                // aggiungo la variabile alla collection
                if (bNuovaVariabile)
                {
                    // Only a new variable is appended; an existing clsVar was obtained from Device
                    // in the load handler.
                    Device.arrVar.Add(clsVar);
                }

                // Nothing sits on the chosen morsetto, so a nested dialog creates the direction DI
                // there; bMorsettoCollegato makes its load handler skip the counter question and
                // show the link label, bAltroDigitaleStato hides its bidirectional controls.
                if (chbBidirezionale.Checked && morsettoTrovato == null)
                {
                    using (OggettoDaCollegareDigitale digdo = new OggettoDaCollegareDigitale())
                    {
                        digdo.nMorsetto = cmbMorsetto.SelectedIndex + 1;
                        digdo.Device = Device;
                        digdo.tlogic = CVariabile.ECanTypeLog.DI;
                        digdo.bAltroDigitaleStato = true;
                        digdo.bMorsettoCollegato = true;
                        digdo.ShowDialog();
                        // If the nested dialog reports EscoDirezione, this form returns without
                        // setting bIsOk or closing.
                        if (digdo.EscoDirezione)
                            return;
                    }
                }

                // bIsOk is set only here, after every check passed and any nested dialog finished.
                bIsOk = true;

                bNuovaVariabile = false;

                Close();
            }
            catch (Exception _exc) { Logger.Log(MethodInfo.GetCurrentMethod(), _exc); }

        }




        /// <summary>
        /// Fills every duration and storage-frequency combo through CVariabile helpers, each passed
        /// by ref.
        /// </summary>
        private void listCombo()
        {
            #region dropdownlist
            // listcombo

            CVariabile.listComboDurata(ref cmbDeltaDurata);
            CVariabile.listComboDurata(ref cmbDeltaNonPesatoDurata);
            CVariabile.listComboDurata(ref cmbTotIstDurata);
            CVariabile.listComboDurata(ref cmbTotNonPesatoDurata);
            CVariabile.listComboDurata(ref cmbTotDPDurata);
            CVariabile.listComboDurata(ref cmbTotDPDurataCorretta);

            CVariabile.listComboDurata(ref cmbMedDerivIstDurata);
            CVariabile.listComboDurata(ref cmbMedDerivMinDurata);
            CVariabile.listComboDurata(ref cmbMedDerivMedDurata);
            CVariabile.listComboDurata(ref cmbMedDerivMaxDurata);

            CVariabile.listComboDurata(ref cmbTotNegIstDurata);
            CVariabile.listComboDurata(ref cmbTotNegMinDurata);
            CVariabile.listComboDurata(ref cmbTotNegMaxDurata);
            CVariabile.listComboDurata(ref cmbTotNegMedDurata);

            CVariabile.listComboDurata(ref cmbTotPosIstDurata);
            CVariabile.listComboDurata(ref cmbTotPosMinDurata);
            CVariabile.listComboDurata(ref cmbTotPosMaxDurata);
            CVariabile.listComboDurata(ref cmbTotPosMedDurata);

            // The two flags vary per combo: the first is true for the six Delta/Tot combos here
            // and each *IstFreqStor combo, false for the Min, Med and Max ones; the second is true
            // only for cmbDeltaFreqStor and cmbMedDerivMinFreqStor.
            CVariabile.listComboFrequenza(ref cmbDeltaFreqStor, true, true);
            CVariabile.listComboFrequenza(ref cmbDeltaNonPesatoFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbTotIstFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbTotNonPesatoFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbTotDPFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbTotDPFreqStorCorretta, true, false);

            CVariabile.listComboFrequenza(ref cmbMedDerivIstFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbMedDerivMinFreqStor, false, true);
            CVariabile.listComboFrequenza(ref cmbMedDerivMedFreqStor, false, false);
            CVariabile.listComboFrequenza(ref cmbMedDerivMaxFreqStor, false, false);

            CVariabile.listComboFrequenza(ref cmbTotNegIstFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbTotNegMinFreqStor, false, false);
            CVariabile.listComboFrequenza(ref cmbTotNegMedFreqStor, false, false);
            CVariabile.listComboFrequenza(ref cmbTotNegMaxFreqStor, false, false);

            CVariabile.listComboFrequenza(ref cmbTotPosIstFreqStor, true, false);
            CVariabile.listComboFrequenza(ref cmbTotPosMinFreqStor, false, false);
            CVariabile.listComboFrequenza(ref cmbTotPosMedFreqStor, false, false);
            CVariabile.listComboFrequenza(ref cmbTotPosMaxFreqStor, false, false);

            #endregion dropdownlist
        }

        /// <summary>
        /// Resolves which variable the form edits and fills the controls; a blocked TLOG morsetto
        /// or a cancelled counter question closes the form and returns before popoloWzdSensore.
        /// </summary>
        private void OggettoDaCollegare_Load(object sender, EventArgs e)
        {
            listCombo();
            #region contatoreVariabili

            // panelStatoAllarme is placed exactly over panelContatore and pnlStati 10 pixels below
            // it, so these panels share one area of the form.
            panelStatoAllarme.Left = panelContatore.Left;
            panelStatoAllarme.Top = panelContatore.Top;

            pnlStati.Left = panelStatoAllarme.Left;
            pnlStati.Top = panelStatoAllarme.Top + panelStatoAllarme.Height + 10;

            CUtility.popolaUnitaMisura(ref cmbUnitaMisura, ref ListUnitaMisura);
            // Guarded because the unit list may be empty.
            if (cmbUnitaMisura.Items.Count > 0)
                cmbUnitaMisura.SelectedIndex = 0;
            #endregion

            lblMorsetto.Text = nMorsetto.ToString();

            #region freqCampionamento
            // Each item value is the frequency divided by 25 Hz, e.g. 100 Hz gives "4"; 25 Hz is
            // selected right after it is added, so it is the default.
            cmbPrescaler.Items.Clear();
            cmbPrescaler.Items.Add(new ListItem("25 Hz", "1"));
            cmbPrescaler.SelectedIndex = 0;
            cmbPrescaler.Items.Add(new ListItem("50 Hz", "2"));
            cmbPrescaler.Items.Add(new ListItem("100 Hz", "4"));
            cmbPrescaler.Items.Add(new ListItem("200 Hz", "8"));
            #endregion

            // For anything but DO the morsetto is probed for a counter first, then for a DI, and
            // tlogic is overwritten with the type found, or DI when neither exists.
            if (tlogic != CVariabile.ECanTypeLog.DO)
            {
                clsVar = Device.GetSingleVariable(nMorsetto, CVariabile.ECanTypeLog.CNT);
                if (clsVar == null)
                {
                    //verifico se esiste un digitale
                    tlogic = CVariabile.ECanTypeLog.DI;
                    clsVar = Device.GetSingleVariable(nMorsetto, tlogic);
                }
                else
                    tlogic = CVariabile.ECanTypeLog.CNT;
            }
            else
                clsVar = Device.GetSingleVariable(nMorsetto, tlogic);

            if (clsVar == null)
            {
                bNuovaVariabile = true;
            }
            else
            {
                bNuovaVariabile = false;
                // Existing DI and DO variables skip ContatoreCheck; new non-DO variables reach it
                // below unless the form closes first.
                if (tlogic == CVariabile.ECanTypeLog.CNT)
                { ContatoreCheck(); }
            }

            if (bNuovaVariabile)
            {
                if (tlogic != CVariabile.ECanTypeLog.DO)
                {
                    // The nested direction dialog opened by btnSalva_Click has bMorsettoCollegato
                    // set, so it skips the TLOG check and the counter question and keeps tlogic as
                    // resolved above.
                    if (!bMorsettoCollegato)
                    {
                        #region SE IL DEVICE E' UN TLOG
                        if (Device.isTLOG())
                        {
                            // On a TLOG device morsetto 2 or 4 is refused when the morsetto just
                            // before it holds a counter with bandierina > 0; e.g. opening morsetto
                            // 4 checks the CNT on morsetto 3.
                            if (nMorsetto == 2 || nMorsetto == 4)
                            {
                                CManager.Variabile counterTrovato = Device.GetSingleVariable(nMorsetto - 1, CVariabile.ECanTypeLog.CNT);
                                if (counterTrovato != null && counterTrovato.psParam.CNT.bandierina > 0)
                                {
                                    MessageBox.Show(Resources.Impossibile_utilizzare_questo_ +
                                        (nMorsetto - 1).ToString() + Resources.è_presente_un_contatore_bidire,
                                        Resources.Attenzione, MessageBoxButtons.OK);
                                    Close();
                                    return;
                                }
                            }
                        }
                        #endregion

                        // bResult starts as No, so a morsetto that CMappatore does not report as
                        // counter-capable becomes a DI without a prompt; only Cancel reaches the
                        // closing branch.
                        DialogResult bResult = DialogResult.No;
                        if (CMappatore.isCounter(Device.nTipoDevice, nMorsetto))
                        {
                            bResult = MessageBox.Show(Resources.Vuoi_inserire_un_Contatore, Resources.Attenzione, MessageBoxButtons.YesNoCancel);
                        }

                        if (DialogResult.Yes == bResult)
                        {
                            tlogic = CVariabile.ECanTypeLog.CNT;
                            ContatoreCheck();
                        }
                        else if (DialogResult.No == bResult)
                        {
                            tlogic = CVariabile.ECanTypeLog.DI;
                            ContatoreCheck();
                        }
                        else
                        {
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        ContatoreCheck();
                    }
                }

                // From here clsVar is a fresh variable of type tlogic with its address set from
                // nMorsetto; it enters Device.arrVar only in btnSalva_Click.
                clsVar = new CManager.Variabile();

                clsVar.varTypeLogic = tlogic;

                clsVar.setMBAddrfromMorsetto(nMorsetto);

                if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                {
                    #region caricamento_default_contatore
                    // seleziono l'unità m3
                    if (cmbUnitaMisura.Items.Count > 0)
                    {
                        // No break: if several items read "m3", the last one stays selected.
                        for (int i = 0; i < cmbUnitaMisura.Items.Count; i++)
                        {
                            if (((ListItem)cmbUnitaMisura.Items[i]).Text == "m3")
                            {
                                cmbUnitaMisura.SelectedIndex = i;
                            }
                        }
                    }
                    txtDescrizione.Text = "CNT " + nMorsetto;
                    txtTagVariabile.Text = "CNT_" + nMorsetto;

                    // A new counter gets four derived variables, each of type FV.
                    clsVar.psParam.CNT.derived = new CManager.Variabile[4];

                    for (int i = 0; i < 4; i++)
                    {
                        clsVar.psParam.CNT.derived[i] = new CManager.Variabile();
                        clsVar.psParam.CNT.derived[i].varTypeLogic = CVariabile.ECanTypeLog.FV;
                    }
                    cmbPortataImpulsiva.SelectedIndex = 0;

                    txtPesoImpulso.Text = "1";
                    txtkflow.Text = "0";

                    cmbMorsetto.Enabled = false;
                    // With 0 no item matches i + 1, so reloadcmbMorsetto leaves the first entry,
                    // morsetto 1, selected.
                    reloadcmbMorsetto(0);
                    #endregion caricamento_default_contatore
                }
                else
                {
                    #region caricamento_default_DO_DI

                    // Set for the nested direction dialog: hides the checkbox and morsetto combo
                    // so the direction input offers no bidirectional choice of its own.
                    if (bAltroDigitaleStato)
                    {
                        chbBidirezionale.Visible = false;
                        cmbMorsetto.Visible = false;
                        txtDescrizione.Text = Resources.Direzione_morsetto;
                    }
                    else
                    {
                        txtDescrizione.Text = Resources.Stato_morsetto + nMorsetto;
                    }
                    if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.DO)
                        txtTagVariabile.Text = "DO_" + nMorsetto;
                    else
                    {
                        txtTagVariabile.Text = "DI_" + nMorsetto;
                        // Only a new DI gets the two delay defaults of 10.
                        txtStatoRitardoAttivazione.Text = "10";
                        txtStatoRitardoRientro.Text = "10";
                    }

                    // Quello selezionato deve essere " " che è il no_unity
                    if (cmbUnitaMisura.Items.Count > 0)
                    {
                        for (int i = 0; i < cmbUnitaMisura.Items.Count; i++)
                        {
                            // " " is the item for no unit; clsVar.sUmis gets the same value below.
                            if (((ListItem)cmbUnitaMisura.Items[i]).Text == " ")
                            {
                                cmbUnitaMisura.SelectedIndex = i;
                            }
                        }
                    }

                    clsVar.sUmis = " ";

                    clsVar.sDescStato0 = "0";
                    clsVar.sDescStato0Bis = "0";
                    clsVar.sDescStato1 = "1";
                    clsVar.sDescStato1Bis = "1";

                    txtStato0.Text = "0";
                    txtStato1.Text = "1";
                    txtStato0Bis.Text = "0";
                    txtStato1Bis.Text = "1";
                    #endregion caricamento_default_DO_DI
                }

                #region caricamento_stati_da_variabili_inutilizzate_controller
                // Non-empty imported tag and description replace the defaults on clsVar itself;
                // the text boxes filled above keep their values.
                if (!string.IsNullOrEmpty(stagimport))
                    clsVar.sTag = stagimport;

                if (!string.IsNullOrEmpty(sdescimport))
                    clsVar.sDescrizione = sdescimport;
                #endregion caricamento_stati_da_variabili_inutilizzate_controller

                if (bMorsettoCollegato)
                {
                    // retcntFather looks up the parent counter by the new variable's address; its
                    // tag is shown, and the instrument, wizard and delete controls are disabled
                    // for this linked input.
                    lblLinkMorsetto.Text = Resources.Link_Morsetto + Device.arrVar.retcntFather(clsVar.lMBAddr).sTag;
                    lblLinkMorsetto.Visible = true;
                    cmbStrumento.Enabled = false;
                    btWzDel.Enabled = false;
                    btWzSave.Enabled = false;
                    btnDelete.Enabled = false;
                }

                cmbFiltroAntiRimbalzo.SelectedIndex = 0;

                // loadVar gets null for a new variable and clsVar for an existing one.
                loadVar(null);
            }
            else // diversamente la variabile c'è, quindi carico la variabile
            {
                loadVar(clsVar);
            }

            // Reached on both the new and the existing path, but not after the early Close
            // returns.
            popoloWzdSensore();
        }
        /// <summary>
        /// Rebuilds cmbMorsetto with one item per DI morsetto of the device type, in order, so
        /// index i is morsetto i + 1, which btnSalva_Click relies on. An item shows type, number
        /// and description (tag when the description is empty) of a DI or CNT found there, e.g.
        /// "CNT 3 - Flow", else "DI 3"; its value is the number as text.
        /// </summary>
        private void reloadcmbMorsetto(int currentMorsetto = 1)
        {
            cmbMorsetto.Items.Clear();
            for (int i = 0; i < CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.DI, 0); i++)
            {

                CManager.Variabile varTrovata = Device.arrVar.Find(delegate(CManager.Variabile var)
                {
                    return ((var.varTypeLogic == CVariabile.ECanTypeLog.DI
                            || var.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                            && var.getMorsetto() == i + 1);
                });

                if (varTrovata != null)
                    cmbMorsetto.Items.Add(new ListItem(varTrovata.varTypeLogic.ToString() + " " + (i + 1) + " - " +
                        (varTrovata.sDescrizione == string.Empty ? varTrovata.sTag : varTrovata.sDescrizione),
                        (i + 1).ToString()));
                else
                    cmbMorsetto.Items.Add(new ListItem("DI " + (i + 1), (i + 1).ToString()));

                // Selects the item for currentMorsetto; the default 1 picks the first.
                if (i + 1 == currentMorsetto)
                    cmbMorsetto.SelectedIndex = cmbMorsetto.Items.Count - 1;
            }

            // When no item matched, the first is selected.
            if (cmbMorsetto.SelectedIndex < 0)
                cmbMorsetto.SelectedIndex = 0;
        }
    }
}
