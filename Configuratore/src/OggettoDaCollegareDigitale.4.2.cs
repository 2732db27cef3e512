/*
 * Fills the form's controls from a Variabile (a counter, digital input or digital output,
 * according to the shared tlogic field) and then makes the rest of the form match those values.
 * loadVar first sets defaults, then copies the variable's alarm, derived-value, history, filter
 * and DO settings into the controls. It then re-runs the CheckedChanged and SelectedIndexChanged
 * handlers directly, so that the enabled and visible state of the dependent panels follows the
 * loaded values. The handlers in this file rebuild the flow-window lists, switch the history tabs
 * on or off, open the alarm-actions dialog, or hand off to ContatoreCheck. loadVar also changes
 * the variable it is given: it creates any missing derived entries and fixes the type of the first
 * history slot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CManager;
using System.Reflection;
using wcl;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        /// <summary>
        /// Loads ClsVariabile into the form. When it is null, only the image, the DO defaults and
        /// the handler replays run, so the controls keep their designer or default values. Relies
        /// on tlogic and Device being set before the call.
        /// </summary>
        private void loadVar(Variabile ClsVariabile)
        {
            // The default picture depends only on tlogic. A variable that carries its own image
            // replaces it just below.
            if (tlogic == CVariabile.ECanTypeLog.CNT)
                pcbSensore.Image = Properties.Resources.generic_counter;
            else
                pcbSensore.Image = Properties.Resources.generic_digital;

            if (ClsVariabile != null && ClsVariabile.img != null)
                pcbSensore.Image = ClsVariabile.img;

            //Disabilitazione di tutta la tab specifica del DO
            pnlDO.Visible = false;
            //Impostazione tab DO
            if (tlogic == CVariabile.ECanTypeLog.DO && Device.isAqlLike())
            {
                // The DO panel appears only for DO variables on AQL-like devices. Its defaults are
                // set before any stored value is read, so a null variable still leaves valid
                // selections.
                pnlDO.Visible = true;

                //Default di valori per il DO
                cmbDOFunc.SelectedIndex = 0;

                //Carico i contatori
                cmbDOMorsContatore.Items.Clear();
                // Counter terminals are listed from 1. For example, a device that reports 4
                // counter terminals gives the items 1, 2, 3 and 4. The count is requested again on
                // every loop pass.
                for (int i = 0; i < CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.CNT, 0); i++)
                    cmbDOMorsContatore.Items.Add(i + 1);

                // After Clear no item is selected, so the first terminal becomes the default
                // whenever the list is not empty.
                if (cmbDOMorsContatore.SelectedIndex < 0 && cmbDOMorsContatore.Items.Count > 0)
                    cmbDOMorsContatore.SelectedIndex = 0;

                //Ripetizioni = 0
                txtDO_Ripetiz.Text = "0";
            }

            // One exception anywhere in this block, for example an index out of range on a
            // SelectedIndex, skips everything after it, including the handler replays at the end
            // of the try. The handlers that follow the catch still run.
            try
            {
                if (ClsVariabile != null)
                {
                    // Starts at the first unit, then picks the item whose Value string equals
                    // nUmis. If nothing matches, the first unit stays selected. If several items
                    // match, the last one wins.
                    if (cmbUnitaMisura.Items.Count > 0)
                    {
                        cmbUnitaMisura.SelectedIndex = 0;
                        for (int i = 0; i < cmbUnitaMisura.Items.Count; i++)
                            if (((System.Web.UI.WebControls.ListItem)cmbUnitaMisura.Items[i]).Value == ClsVariabile.nUmis.ToString())
                                cmbUnitaMisura.SelectedIndex = i;
                    }

                    // On TLOG devices the prescaler is shown divided by 100 in a free-text box;
                    // for example, a stored 100 displays as 1. Other devices pick from a fixed
                    // list instead.
                    if (Device.isTLOG())
                        txtkflow.Text = (ClsVariabile.psParam.CNT.prescaler / 100).ToString();
                    else
                    {
                        // Same matching as the unit list: the default is index 0, and the item
                        // whose Value equals the stored prescaler text replaces it.
                        cmbPrescaler.SelectedIndex = 0;
                        for (int i = 0; i < cmbPrescaler.Items.Count; i++)
                            if (((System.Web.UI.WebControls.ListItem)cmbPrescaler.Items[i]).Value == ClsVariabile.psParam.CNT.prescaler.ToString())
                                cmbPrescaler.SelectedIndex = i;
                    }

                    chbAllarmato.Checked = ClsVariabile.bAllarme;
                    chbNormalmenteChiuso.Checked = ClsVariabile.psParamAlm.DIGIT.bNC;
                    // The stored tipo is used directly as the flow-mode index: 0 instantaneous, 1
                    // derived average, 2 raw moving average, as handled by
                    // cmbPortataImpulsiva_SelectedIndexChanged. The window lists are filled by
                    // that handler, which is why the code below checks for items before selecting
                    // one.
                    cmbPortataImpulsiva.SelectedIndex = ClsVariabile.psParam.CNT.tipo;
                    if (cmbFinestraValori.Items.Count > 0)
                    {
                        // In mode 1 one number holds two selections: the value index is
                        // IntervalloFinestra / 2 and the time unit is IntervalloFinestra % 2 (0
                        // Secondo, 1 Ora, in the order the handler adds them). For example, 7
                        // gives value index 3 with Ora. In the other modes the number is the value
                        // index itself.
                        if (cmbPortataImpulsiva.SelectedIndex == 1)
                        {
                            cmbFinestraValori.SelectedIndex = ClsVariabile.psParam.CNT.IntervalloFinestra / 2;
                            cmbFinestraTempi.SelectedIndex = ClsVariabile.psParam.CNT.IntervalloFinestra % 2;
                        }
                        else
                            cmbFinestraValori.SelectedIndex = ClsVariabile.psParam.CNT.IntervalloFinestra;
                    }
                    // A bandierina greater than 0 means bidirectional counting. It both ticks the
                    // option and enables the terminal choice, and the raw value is passed on to
                    // reloadcmbMorsetto.
                    chbBidirezionale.Checked = (ClsVariabile.psParam.CNT.bandierina > 0) ? true : false;
                    cmbMorsetto.Enabled = (ClsVariabile.psParam.CNT.bandierina > 0) ? true : false;
                    reloadcmbMorsetto(ClsVariabile.psParam.CNT.bandierina);
                    chkFlagSign.Checked = ClsVariabile.psParam.CNT.bBandierina;
                    txtPesoImpulso.Text = CSQLGlobalDataReader.CWriter.Double(ClsVariabile.psParam.CNT.dPeso_Inpulso);
                    txtTagVariabile.Text = ClsVariabile.sTag;
                    txtDescrizione.Text = ClsVariabile.sDescrizione;
                    txtStato0.Text = ClsVariabile.sDescStato0;
                    txtStato1.Text = ClsVariabile.sDescStato1;
                    txtStato0Bis.Text = ClsVariabile.sDescStato0Bis;
                    txtStato1Bis.Text = ClsVariabile.sDescStato1Bis;

                    //Macanza Acqua
                    chbAllarmato.Checked = ClsVariabile.bAllarme;
                    //Abilitazione allarme

                    txtStatoRitardoAttivazione.Text = ClsVariabile.psParamAlm.plRitardoAlmA.ToString();

                    // On TLOG the return delay is shown only as an immediate-return checkbox,
                    // ticked when the delay is 0 or less. Other devices show the delay as a
                    // number.
                    if (Device.isTLOG())
                    {
                        if (ClsVariabile.psParamAlm.plRitardoAlmR > 0)
                            chkRientroImm.Checked = false;
                        else
                            chkRientroImm.Checked = true;
                    }
                    else
                        txtStatoRitardoRientro.Text = ClsVariabile.psParamAlm.plRitardoAlmR.ToString();

                    chbDisabiliazioneTemp.Checked = ClsVariabile.psParamAlm.bDisabilita;
                    chbNormalmenteChiuso.Checked = ClsVariabile.psParamAlm.DIGIT.bNC;

                    // A counter for which retcntFather finds a master at its Modbus address is a
                    // slave. The label shows the master's tag, and the instrument choice, the
                    // wizard buttons and delete are disabled. An error here is logged and loading
                    // continues.
                    if (ClsVariabile.varTypeLogic == CVariabile.ECanTypeLog.CNT &&
                        Device.arrVar.retcntFather(ClsVariabile.lMBAddr) != null)
                    {//c'è un master quindi è uno slave
                        try
                        {
                            lblLinkMorsetto.Text = Configuratore.Properties.Resources.Link_Morsetto + Device.arrVar.retcntFather(ClsVariabile.lMBAddr).sTag;
                            lblLinkMorsetto.Visible = true;
                            cmbStrumento.Enabled = false;
                            btWzSave.Enabled = false;
                            btWzDel.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                        }
                    }

                    // On TLOG only threshold slots 1 and 2 are used, as maximum and minimum.
                    if (Device.isTLOG())
                    {
                        chkSogliaMax.Checked = ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[1];
                        chkSogliaMin.Checked = ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[2];
                        txtSogliaMax.Text = ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                        txtSogliaMin.Text = ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    }

                    // Four derived variables are guaranteed to exist on the variable passed in.
                    // Missing ones are created with type FV, so this change stays on the object
                    // after the form is closed.
                    if (ClsVariabile.psParam.CNT.derived == null)
                        ClsVariabile.psParam.CNT.derived = new Variabile[4];

                    //valuto se qualcuno dei derivati è null, nel caso lo creo
                    for (int derIterator = 0; derIterator < 4; derIterator++)
                        if (ClsVariabile.psParam.CNT.derived[derIterator] == null)
                        {
                            ClsVariabile.psParam.CNT.derived[derIterator] = new Variabile();
                            ClsVariabile.psParam.CNT.derived[derIterator].varTypeLogic = CVariabile.ECanTypeLog.FV;
                        }

                    // Derived slot 0 feeds the total controls. In every derived block, threshold
                    // and enable indexes 0 to 3 fill the high-high, high, low and low-low
                    // controls.
                    chbTotAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[0].bAllarme;
                    txtTotAltaAlta.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    txtTotAlta.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    txtTotBassa.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    txtTotBassaBassa.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    chbTotAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[0];
                    chbTotAlta.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[1];
                    chbTotBassa.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[2];
                    chbTotBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[3];
                    txtTotRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmA.ToString();
                    txtTotRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmR.ToString();
                    chkTOTDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.bDisabilita;
                    chkTOTGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.bGiornoNotte;
                    txtTOTisteresi.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfIsteresi.ToString();
                    // Derived slot 1 feeds the derived-average alarm controls.
                    chbMedDerivAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[1].bAllarme;
                    txtMedDerivAltaAlta.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    txtMedDerivAlta.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    txtMedDerivBassa.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    txtMedDerivBassaBassa.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    chbMedDerivAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[0];
                    chbMedDerivAlta.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[1];
                    chbMedDerivBassa.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[2];
                    chbMedDerivBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[3];
                    txtMedDerivRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmA.ToString();
                    txtMedDerivRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmR.ToString();
                    chkMedDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.bDisabilita;
                    chkMedGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.bGiornoNotte;
                    txtMedisteresi.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfIsteresi.ToString();
                    // Derived slot 2 feeds the positive-total alarm controls.
                    chbTotPosAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[2].bAllarme;
                    txtTotPosAltaAlta.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    txtTotPosAlta.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    txtTotPosBassa.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    txtTotPosBassaBassa.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    chbTotPosAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[0];
                    chbTotPosAlta.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[1];
                    chbTotPosBassa.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[2];
                    chbTotPosBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[3];
                    txtTotPosRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmA.ToString();
                    txtTotPosRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmR.ToString();
                    chkTOTPosDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.bDisabilita;
                    chkTOTPosGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.bGiornoNotte;
                    txtTOTPosisteresi.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfIsteresi.ToString();
                    // Derived slot 3 feeds the negative-total alarm controls.
                    chbTotNegAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[3].bAllarme;
                    txtTotNegAltaAlta.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    txtTotNegAlta.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    txtTotNegBassa.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    txtTotNegBassaBassa.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    chbTotNegAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[0];
                    chbTotNegAlta.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[1];
                    chbTotNegBassa.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[2];
                    chbTotNegBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[3];
                    txtTotNegRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmA.ToString();
                    txtTotNegRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmR.ToString();
                    chkTOTNegDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.bDisabilita;
                    chkTOTNegGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.bGiornoNotte;
                    txtTOTNegisteresi.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfIsteresi.ToString();

                    // The master history switch takes the result of bStorici on the variable.
                    if (ClsVariabile.bStorici())
                        chbAttivaStotici.Checked = true;
                    else
                        chbAttivaStotici.Checked = false;

                    //Storici
                    cmbDelta.Checked = ClsVariabile.psHist[0].enabled;
                    // EFreqStorSetIndex selects the frequency item from the stored interval
                    // through the ref combo, and EDurStorGetIndex turns the stored duration into a
                    // list index. The same pair is used for every history row below.
                    CVariabile.EFreqStorSetIndex(ref cmbDeltaFreqStor, ClsVariabile.psHist[0].plTimeIntervalStore);
                    cmbDeltaDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[0].plDurata);
                    // While loading, the first history slot is forced to weighted delta with FLOAT
                    // values on the variable itself, whatever it held before.
                    ClsVariabile.psHist[0].type = CVariabile.EHistType.DELTA_PESATO;
                    ClsVariabile.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    // Each history handler is called after its checkbox and combos are filled, so
                    // the row's controls are enabled to match the loaded flag.
                    cmbDelta_CheckedChanged(this, null);

                    chbDeltaNonPesato.Checked = ClsVariabile.psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbDeltaNonPesatoFreqStor, ClsVariabile.psHist[1].plTimeIntervalStore);
                    cmbDeltaNonPesatoDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[1].plDurata);
                    chbDeltaNonPesato_CheckedChanged(this, null);

                    // The total tab mixes sources: instantaneous, DP and corrected DP come from
                    // derived[0].psHist[0], [1] and [2], while the non-weighted total comes from
                    // the variable's own psHist[2]. The four handlers run only after all four rows
                    // are set.
                    chbTotalIst.Checked = ClsVariabile.psParam.CNT.derived[0].psHist[0].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotIstFreqStor, ClsVariabile.psParam.CNT.derived[0].psHist[0].plTimeIntervalStore);
                    cmbTotIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[0].psHist[0].plDurata);
                    chbTotalNonPesato.Checked = ClsVariabile.psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotNonPesatoFreqStor, ClsVariabile.psHist[2].plTimeIntervalStore);
                    cmbTotNonPesatoDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[2].plDurata);
                    chbTotalDP.Checked = ClsVariabile.psParam.CNT.derived[0].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotDPFreqStor, ClsVariabile.psParam.CNT.derived[0].psHist[1].plTimeIntervalStore);
                    cmbTotDPDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[0].psHist[1].plDurata);
                    chbTotalDPCorretta.Checked = ClsVariabile.psParam.CNT.derived[0].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotDPFreqStorCorretta, ClsVariabile.psParam.CNT.derived[0].psHist[2].plTimeIntervalStore);
                    cmbTotDPDurataCorretta.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[0].psHist[2].plDurata);
                    chbTotalIst_CheckedChanged(this, null);
                    chbTotalNonPesato_CheckedChanged(this, null);
                    chbTotalDP_CheckedChanged(this, null);
                    chbTotalDPCorretta_CheckedChanged(this, null);

                    //valori medio derivato
                    chbMedDerivIst.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[0].enabled;
                    // In the derived-average history, slot 0 is instantaneous and slots 1 to 3 are
                    // minimum, average and maximum. Only the last three also carry a sampling
                    // time.
                    CVariabile.EFreqStorSetIndex(ref cmbMedDerivIstFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[0].plTimeIntervalStore);
                    cmbMedDerivIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[0].plDurata);
                    chbMedDerivMin.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbMedDerivMinFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeIntervalStore);
                    cmbMedDerivMinDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[1].plDurata);
                    txtMedDerivMinTCamp.Text = ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeSampling.ToString();
                    chbMedDerivMed.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbMedDerivMedFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeIntervalStore);
                    cmbMedDerivMedDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[2].plDurata);
                    txtMedDerivMedTCamp.Text = ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeSampling.ToString();
                    chbMedDerivMax.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbMedDerivMaxFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeIntervalStore);
                    cmbMedDerivMaxDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[3].plDurata);
                    txtMedDerivMaxTCamp.Text = ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeSampling.ToString();
                    chbMedDerivIst_CheckedChanged(this, null);
                    chbMedDerivMin_CheckedChanged(this, null);
                    chbMedDerivMed_CheckedChanged(this, null);
                    chbMedDerivMax_CheckedChanged(this, null);

                    //valori storici pos
                    chbTotPosIst.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[0].enabled;
                    // The positive-total history uses the same slot layout as the derived average,
                    // taken from derived[2].
                    CVariabile.EFreqStorSetIndex(ref cmbTotPosIstFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[0].plTimeIntervalStore);
                    cmbTotPosIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[0].plDurata);
                    chbTotPosMin.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotPosMinFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeIntervalStore);
                    cmbTotPosMinDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[1].plDurata);
                    txtTotPosMinTCamp.Text = ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeSampling.ToString();
                    chbTotPosMed.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotPosMedFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeIntervalStore);
                    cmbTotPosMedDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[2].plDurata);
                    txtTotPosMedTCamp.Text = ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeSampling.ToString();
                    chbTotPosMax.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotPosMaxFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeIntervalStore);
                    cmbTotPosMaxDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[3].plDurata);
                    txtTotPosMaxTCamp.Text = ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeSampling.ToString();
                    chbTotPosIst_CheckedChanged(this, null);
                    chbTotPosMin_CheckedChanged(this, null);
                    chbTotPosMed_CheckedChanged(this, null);
                    chbTotPosMax_CheckedChanged(this, null);

                    //valori storici neg
                    chbTotNegIst.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[0].enabled;
                    // The negative-total history uses the same slot layout, taken from derived[3].
                    CVariabile.EFreqStorSetIndex(ref cmbTotNegIstFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[0].plTimeIntervalStore);
                    cmbTotNegIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[0].plDurata);
                    chbTotNegMin.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotNegMinFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeIntervalStore);
                    cmbTotNegMinDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[1].plDurata);
                    txtTotNegMinTCamp.Text = ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeSampling.ToString();
                    chbTotNegMed.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotNegMedFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeIntervalStore);
                    cmbTotNegMedDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[2].plDurata);
                    txtTotNegMedTCamp.Text = ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeSampling.ToString();
                    chbTotNegMax.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref cmbTotNegMaxFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeIntervalStore);
                    cmbTotNegMaxDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[3].plDurata);
                    txtTotNegMaxTCamp.Text = ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeSampling.ToString();
                    chbTotNegIst_CheckedChanged(this, null);
                    chbTotNegMin_CheckedChanged(this, null);
                    chbTotNegMed_CheckedChanged(this, null);
                    chbTotNegMax_CheckedChanged(this, null);

                    //filtro antirimbalzo
                    if (ClsVariabile.psParam.CNT.filtroAntiRimbalzo > 0)
                        cmbFiltroAntiRimbalzo.SelectedIndex = ClsVariabile.psParam.CNT.filtroAntiRimbalzo / 10;
                    else
                        cmbFiltroAntiRimbalzo.SelectedIndex = 0;


                    // The DO function index is the enum value of peTipoDO. The stored counter
                    // terminal starts at 1, so a stored 3 selects index 2. If nothing matches, the
                    // default of 0 set earlier stays.
                    if (tlogic == CVariabile.ECanTypeLog.DO && Device.isAqlLike())
                    {
                        cmbDOFunc.SelectedIndex = (int)ClsVariabile.psParam.DO_ACQ.peTipoDO;
                        //Seleziono il contatore
                        for (int i = 0; i < CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.CNT, 0); i++)
                            if (ClsVariabile.psParam.DO_ACQ.piIndiceMorsettoContatore == i + 1)    //+1 perchè l'indice inizia da 0
                                cmbDOMorsContatore.SelectedIndex = i;

                        //Ripetizioni
                        txtDO_Ripetiz.Text = ClsVariabile.psParam.DO_ACQ.pdFattoreRipetizione.ToString();
                    }
                }

                // These replays also run when ClsVariabile is null, so the alarm and history
                // panels start out consistent with the default checkbox states.
                chbAllarmato_CheckedChanged(this, null);
                chbAttivaStotici_CheckedChanged(this, null);
                chbTotAbilitaAllarme_CheckedChanged(this, null);
                chbMedDerivAbilitaAllarme_CheckedChanged(this, null);
                chbTotPosAbilitaAllarme_CheckedChanged(this, null);
                chbTotNegAbilitaAllarme_CheckedChanged(this, null);
                chbTotAbilitaAllarme_CheckedChanged(this, null);
                chkTOTPosGiornoNotte_CheckedChanged(this, null);
                chkTOTNegGiornoNotte_CheckedChanged(this, null);
                chkTOTGiornoNotte_CheckedChanged(this, null);
                chkMedGiornoNotte_CheckedChanged(this, null);
            }
            catch (Exception ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }

            // Placed after the catch so that these panels are refreshed even when copying the
            // values failed part way.
            chbBidirezionale_CheckedChanged(this, null);
            cmbDOFunc_SelectedIndexChanged(this, null);           

            // Counters use the counter layout and hide the state-text panel. Digital inputs and
            // outputs use the state layout and show it.
            if (tlogic == CVariabile.ECanTypeLog.CNT)
            {
                rdbContatore_CheckedChanged(this, null);
                pnlStati.Visible = false;
            }
            else
            {
                rdbStato_CheckedChanged(this, null);
                pnlStati.Visible = true;
            }

            cmbTipoSegnale_SelectedIndexChanged(this, null);

            // For DO variables the alarm-state panel is hidden, after the replays above that could
            // otherwise change it.
            if (tlogic == CVariabile.ECanTypeLog.DO)
                panelStatoAllarme.Visible = false;

        }

        /// <summary>
        /// Rebuilds both window lists every time the flow mode changes. Clear drops the current
        /// selection, so loadVar must set the window index after setting the mode. Mode 0 leaves
        /// both lists empty and disabled and turns off the derived-average panel and its history
        /// tab. Mode 1 offers 9 averaging windows in seconds or hours. Mode 2 offers 8
        /// moving-average lengths in seconds only. Any other index leaves the lists empty but
        /// enabled.
        /// </summary>
        private void cmbPortataImpulsiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbFinestraValori.Items.Clear();
            cmbFinestraValori.Enabled = true;
            cmbFinestraTempi.Items.Clear();
            cmbFinestraTempi.Enabled = true;

            if (cmbPortataImpulsiva.SelectedIndex == 0)
            {
                //istantaneo
                cmbFinestraValori.Enabled = false;
                cmbFinestraTempi.Enabled = false;

                //disabilito il medio derivato
                panMedioDerivato.Enabled = false;
                tabStorMedioDerivato.Enabled = false;
            }
            else if (cmbPortataImpulsiva.SelectedIndex == 1)
            {
                //medio derivato
                for (int i = 0; i < 9; i++)
                    cmbFinestraValori.Items.Add(CVariabile.EMediaIst(i));

                // After the Clear above no item is selected, so the first window becomes the
                // default.
                if (cmbFinestraValori.SelectedIndex < 0)
                    cmbFinestraValori.SelectedIndex = 0;

                cmbFinestraTempi.Items.Add(Configuratore.Properties.Resources.Secondo);
                cmbFinestraTempi.Items.Add(Configuratore.Properties.Resources.Ora);
                cmbFinestraTempi.SelectedIndex = 0;

                //abilito il medio derivato
                panMedioDerivato.Enabled = true;
                tabStorMedioDerivato.Enabled = true;
            }
            else if (cmbPortataImpulsiva.SelectedIndex == 2)
            {
                //medio mobile raw
                for (int i = 0; i < 8; i++)
                    cmbFinestraValori.Items.Add(CVariabile.EMediaMobileLungDurata(i));

                // Same default: the first moving-average length is selected after the rebuild.
                if (cmbFinestraValori.SelectedIndex < 0)
                    cmbFinestraValori.SelectedIndex = 0;

                cmbFinestraTempi.Items.Add(Configuratore.Properties.Resources.Secondo);
                cmbFinestraTempi.SelectedIndex = 0;

                //abilito il medio derivato
                panMedioDerivato.Enabled = true;
                tabStorMedioDerivato.Enabled = true;
            }
        }

        /// <summary>
        /// Enabling history enables the tab container and replays each listed row handler, so every
        /// row follows its own checkbox. Disabling only disables the container and leaves the row
        /// states as they are.
        /// </summary>
        private void chbAttivaStotici_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAttivaStotici.Checked)
            {
                panelStoriciTabs.Enabled = true;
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
            }
            else
                panelStoriciTabs.Enabled = false;
        }

        /// <summary>
        /// Shows the alarm-actions dialog modally. The using block disposes it when it closes.
        /// </summary>
        private void btnProfili_Click(object sender, EventArgs e)
        {
            using (frmAzioniAllarmi frmAA = new frmAzioniAllarmi())
                frmAA.ShowDialog();
        }

        /// <summary>
        /// The choice of counter layout is made in ContatoreCheck.
        /// </summary>
        private void rdbContatore_CheckedChanged(object sender, EventArgs e)
        {
            ContatoreCheck();
        }
    }
}
