/*
 * Fills the digital channel configuration form from one saved variable, then replays the form's
 * change handlers so that visibility and enabled state match the loaded values. loadVar first
 * picks the sensor picture and prepares the output and counter-type lists from the channel kind in
 * tlogic and the shared Device capabilities. It then copies labels, alarm settings, four derived
 * measures and their history slots into the controls inside one try block. Loading also writes
 * back into the variable: missing derived entries are created, and the type of two history slots
 * is fixed. The panel refresh calls at the end sit outside that try, so they still run when a
 * value fails to load.
 */
using static Configuratore.CManager;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static Configuratore.CSQLGlobalDataReader;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        /// <summary>
        /// Loads ClsVariabile into the controls; with null it leaves the fields as they are and
        /// only applies the channel-kind layout and the refresh handlers. It reads tlogic and
        /// Device, so both must be set before the call. Some handlers invoked here may read
        /// controls filled earlier in the same method, so the order of the steps matters.
        /// </summary>
        private void loadVar(CManager.Variabile ClsVariabile)
        {
            // Counter channels get the counter picture and every other kind gets the generic
            // digital one; a stored image on the variable replaces either choice on the next step.
            switch (this.tlogic)
            {
                case CVariabile.ECanTypeLog.CNT:
                    pcbSensore.Image = Properties.Resources.generic_counter;
                    break;
                default:
                    pcbSensore.Image = Properties.Resources.generic_digital;
                    break;
            }

            if (ClsVariabile?.img != null) pcbSensore.Image = ClsVariabile.img;

            // The output panel starts hidden for every kind; only the DO branch below shows it
            // again, and only on devices where isAqlLike holds.
            this.pnlDO.Visible = false;
            // carico form Digitali in funzione di tipologia
            switch (this.tlogic)
            {
                case CVariabile.ECanTypeLog.DO:
                    if (Device.isAqlLike())
                    {
                        this.pnlDO.Visible = true;
                        this.chkHiNG.Visible = Device.isAW_LOG();
                        this.cmbDOFunc.SelectedIndex = 0;
                        this.cmbDOMorsContatore.Items.Clear();
                        // The counter terminal list is rebuilt from the mapper's count of CNT
                        // terminals for this device type and shown 1-based, e.g. a count of 4
                        // gives items 1, 2, 3, 4; Clear runs first so repeated loads don't pile up
                        // items.
                        for (int i = 0; i < CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.CNT, 0); i++)
                        {
                            cmbDOMorsContatore.Items.Add(i + 1);
                        }
                        // After Clear the selection is -1, so the first terminal is picked
                        // whenever the list is not empty; with a count of 0 the combo stays empty
                        // and unselected.
                        if (this.cmbDOMorsContatore.SelectedIndex < 0 && this.cmbDOMorsContatore.Items.Count > 0) this.cmbDOMorsContatore.SelectedIndex = 0;
                        this.txtDO_Ripetiz.Text = "0";
                    }

                    break;
                case CVariabile.ECanTypeLog.CNT:
                    // A counter stored with type 3 switches enableEVC on the shared Device object;
                    // this outlasts the form and has to happen before the list fix-up below,
                    // otherwise index 3 would not exist when the type is selected later.
                    if (ClsVariabile != null && ClsVariabile.psParam.CNT.tipo == 3) Device.enableEVC = true;
                    // The counter-type list is kept at four entries when enableEVC is on and
                    // brought back to three when it is off, so its length matches the device flag
                    // on every load.
                    if (Device.enableEVC && this.cmbPortataImpulsiva.Items.Count == 3) this.cmbPortataImpulsiva.Items.Add("Portata oraria convenzionale");
                    if (!Device.enableEVC && this.cmbPortataImpulsiva.Items.Count == 4) this.cmbPortataImpulsiva.Items.RemoveAt(3);

                    break;
            }

            try
            {
                //Preset
                if (ClsVariabile != null)
                {
                    //Carica e imposta l'unità dei componenti
                    if (this.cmbUnitaMisura.Items.Count > 0)
                    {
                        // Defaults to the first unit and then scans for an item whose Value text
                        // equals nUmis as text; if several match the last one wins, and with no
                        // match the first entry stays selected.
                        this.cmbUnitaMisura.SelectedIndex = 0;
                        for (int i = 0; i < this.cmbUnitaMisura.Items.Count; i++)
                            if (((CVariabile.ComboboxItem)this.cmbUnitaMisura.Items[i]).Value.ToString() == ClsVariabile.nUmis.ToString())
                                this.cmbUnitaMisura.SelectedIndex = i;
                    }
                    // On TLOG devices the prescaler is shown as free text, the stored value
                    // divided by 100; other devices use a combo whose items are web ListItem
                    // objects, matched on their Value text, falling back to index 0.
                    if (Device.isTLOG())
                        txtkflow.Text = (ClsVariabile.psParam.CNT.prescaler / 100).ToString();
                    else
                    {
                        this.cmbPrescaler.SelectedIndex = 0;
                        for (int i = 0; i < this.cmbPrescaler.Items.Count; i++)
                            if (((System.Web.UI.WebControls.ListItem)this.cmbPrescaler.Items[i]).Value.ToString() == ClsVariabile.psParam.CNT.prescaler.ToString())
                                this.cmbPrescaler.SelectedIndex = i;
                    }
                    // CWriter.Double is the shared number formatter from CSQLGlobalDataReader,
                    // used here and for the pulse weight and the derived dead band.
                    this.txtDeadBand.Text = CWriter.Double(ClsVariabile.rDeltaV);
                    this.chbAllarmato.Checked = ClsVariabile.bAllarme;
                    this.chbNormalmenteChiuso.Checked = ClsVariabile.psParamAlm.DIGIT.bNC;

                    try
                    {
                        // The stored counter type is used directly as the list index; a value past
                        // the end of the list throws, and the catch below falls back to the first
                        // type instead of stopping the whole load.
                        this.cmbPortataImpulsiva.SelectedIndex = ClsVariabile.psParam.CNT.tipo;
                        if (this.cmbPortataImpulsiva.SelectedIndex == 1)
                        {
                            // Type 1 also shows the second dead-band field, filled later from
                            // derived[1].rDeltaV, but only if the main dead-band label is visible
                            // at this point.
                            lblDeadBandADOT.Visible = lblDeadBand.Visible;
                            txtDeadBandADOT.Visible = lblDeadBand.Visible;
                        }
                    }
                    catch
                    {
                        this.cmbPortataImpulsiva.SelectedIndex = 0;
                    }

                    if (this.cmbFinestraValori.Items.Count > 0)
                    {
                        if (this.cmbPortataImpulsiva.SelectedIndex == 1)
                        {
                            // For type 1 IntervalloFinestra packs two indices: the value divided
                            // by 2 selects the window value and the remainder the time unit, e.g.
                            // 5 gives value index 2 and unit index 1. An index out of range here
                            // is not caught locally and ends the whole load in the outer catch.
                            cmbFinestraValori.SelectedIndex = ClsVariabile.psParam.CNT.IntervalloFinestra / 2;
                            cmbFinestraTempi.SelectedIndex = ClsVariabile.psParam.CNT.IntervalloFinestra % 2;
                        }
                        else
                            cmbFinestraValori.SelectedIndex = ClsVariabile.psParam.CNT.IntervalloFinestra;
                    }

                    // A non-zero bandierina marks the counter as bidirectional and enables the
                    // terminal choice; the same number is passed on so the terminal list can be
                    // rebuilt around it.
                    this.chbBidirezionale.Checked = ClsVariabile.psParam.CNT.bandierina > 0;
                    this.cmbMorsetto.Enabled = ClsVariabile.psParam.CNT.bandierina > 0;
                    this.reloadcmbMorsetto(ClsVariabile.psParam.CNT.bandierina);
                    this.chkFlagSign.Checked = ClsVariabile.psParam.CNT.bBandierina;
                    this.chkFlagDouble.Checked = ClsVariabile.psParam.CNT.bDoppio;
                    // The pulse weight is formatted with the shared writer; the tag, description
                    // and four state labels that follow are plain copies.
                    this.txtPesoImpulso.Text = CWriter.Double(ClsVariabile.psParam.CNT.dPeso_Inpulso);
                    this.txtTagVariabile.Text = ClsVariabile.sTag;
                    this.txtDescrizione.Text = ClsVariabile.sDescrizione;
                    this.txtStato0.Text = ClsVariabile.sDescStato0;
                    this.txtStato1.Text = ClsVariabile.sDescStato1;
                    this.txtStato0Bis.Text = ClsVariabile.sDescStato0Bis;
                    this.txtStato1Bis.Text = ClsVariabile.sDescStato1Bis;
                    this.chbAllarmato.Checked = ClsVariabile.bAllarme;
                    // The activation delay is always shown as a number; the return delay is
                    // handled per device below.
                    this.txtStatoRitardoAttivazione.Text = ClsVariabile.psParamAlm.plRitardoAlmA.ToString();
                    if (Device.isTLOG())
                    {
                        // TLOG devices have no return delay field: a stored delay of 0 or less is
                        // shown as immediate return, any positive delay as not immediate.
                        if (ClsVariabile.psParamAlm.plRitardoAlmR > 0)
                            chkRientroImm.Checked = false;
                        else
                            chkRientroImm.Checked = true;
                    }
                    else
                        this.txtStatoRitardoRientro.Text = ClsVariabile.psParamAlm.plRitardoAlmR.ToString();
                    this.chbDisabiliazioneTemp.Checked = ClsVariabile.psParamAlm.bDisabilita;
                    this.chbNormalmenteChiuso.Checked = ClsVariabile.psParamAlm.DIGIT.bNC;
                    // Index 0 is set first so that a priority outside the list, which makes the
                    // next assignment throw, leaves the lowest level selected; the empty catch
                    // relies on that.
                    this.cmbAlarmLevel.SelectedIndex = 0;
                    try { this.cmbAlarmLevel.SelectedIndex = ClsVariabile.psParamAlm.ALMPRIORITY; }
                    catch { }

                    // When a counter lookup finds a father for this Modbus address on a type-0
                    // variable, the channel is shown as linked to that counter's terminal: its tag
                    // goes in the label and instrument selection, wizard save/delete and delete
                    // are turned off.
                    if (ClsVariabile.varTypeLogic == CVariabile.ECanTypeLog.DI && Device.arrVar.retcntFather(ClsVariabile.lMBAddr) != null)
                        try
                        {
                            lblLinkMorsetto.Text = Properties.Resources.Link_Morsetto + Device.arrVar.retcntFather(ClsVariabile.lMBAddr).sTag;
                            lblLinkMorsetto.Visible = true;
                            cmbStrumento.Enabled = false;
                            btWzSave.Enabled = false;
                            btWzDel.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            // A failure while showing the link is logged and loading carries on
                            // with the remaining fields.
                            Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                        }

                    if (Device.isTLOG())
                    {
                        // On TLOG the main variable's FLOAT alarm slots 1 and 2 serve as its
                        // maximum and minimum thresholds; slots 0 and 3 are not shown for it.
                        chkSogliaMax.Checked = ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[1];
                        chkSogliaMin.Checked = ClsVariabile.psParamAlm.FLOAT.pbAbilAlm[2];
                        txtSogliaMax.Text = ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                        txtSogliaMin.Text = ClsVariabile.psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    }


                    //START DERIVATE

                    if (ClsVariabile.psParam.CNT.derived == null)
                        ClsVariabile.psParam.CNT.derived = new CManager.Variabile[4];

                    // Every null slot among the first four derived entries gets a new variable of
                    // logic type FV, so the reads below need no null checks; these objects are
                    // stored in the caller's variable and stay there after the form closes.
                    for (int j = 0; j < 4; j++)
                        if (ClsVariabile.psParam.CNT.derived[j] == null)
                        {
                            ClsVariabile.psParam.CNT.derived[j] = new CManager.Variabile();
                            ClsVariabile.psParam.CNT.derived[j].varTypeLogic = CVariabile.ECanTypeLog.FV;
                        }

                    //START Totalizzatore
                    this.chbTotAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[0].bAllarme;

                    //allarmi derivate
                    this.txtTotAltaAlta.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    // Threshold and enable arrays use the same order for every derived entry:
                    // index 0 high-high, 1 high, 2 low, 3 low-low, as the control names show.
                    this.txtTotAlta.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    this.txtTotBassa.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    this.txtTotBassaBassa.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    this.chbTotAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[0];
                    this.chbTotAlta.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[1];
                    this.chbTotBassa.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[2];
                    this.chbTotBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pbAbilAlm[3];

                    // Activation and return delays, disable flag, day/night flag and hysteresis
                    // are copied as they are; the day/night handler replayed at the end adjusts
                    // the related controls.
                    txtTotRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmA.ToString();
                    txtTotRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.plRitardoAlmR.ToString();
                    chkTOTDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.bDisabilita;
                    chkTOTGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.bGiornoNotte;
                    txtTOTisteresi.Text = ClsVariabile.psParam.CNT.derived[0].psParamAlm.FLOAT.pfIsteresi.ToString();
                    cmbAlarmLevel0.SelectedIndex = 0;
                    // Same pattern as the main alarm level: index 0 first, then the stored
                    // priority, with an out-of-range value leaving index 0.
                    try { this.cmbAlarmLevel0.SelectedIndex = ClsVariabile.psParam.CNT.derived[0].psParamAlm.ALMPRIORITY; }
                    catch { }


                    //END Totalizzatore

                    //inizio misura derivata
                    this.chbMedDerivAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[1].bAllarme;

                    //allarmi derivate
                    this.txtMedDerivAltaAlta.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    // Entry 1 is filled like entry 0, with the same threshold order and the same
                    // fallback for its alarm level.
                    this.txtMedDerivAlta.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    this.txtMedDerivBassa.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    this.txtMedDerivBassaBassa.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    this.chbMedDerivAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[0];
                    this.chbMedDerivAlta.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[1];
                    this.chbMedDerivBassa.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[2];
                    this.chbMedDerivBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pbAbilAlm[3];


                    this.txtMedDerivRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmA.ToString();
                    this.txtMedDerivRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.plRitardoAlmR.ToString();
                    this.chkMedDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.bDisabilita;
                    this.chkMedGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.bGiornoNotte;
                    this.txtMedisteresi.Text = ClsVariabile.psParam.CNT.derived[1].psParamAlm.FLOAT.pfIsteresi.ToString();
                    // This dead band belongs to derived[1], not to the main variable; it goes in
                    // the field whose visibility depends on counter type 1.
                    this.txtDeadBandADOT.Text = CSQLGlobalDataReader.CWriter.Double(ClsVariabile.psParam.CNT.derived[1].rDeltaV);


                    // Falls back to the first level when the stored priority is outside the list.
                    cmbAlarmLevel1.SelectedIndex = 0;
                    try { this.cmbAlarmLevel1.SelectedIndex = ClsVariabile.psParam.CNT.derived[1].psParamAlm.ALMPRIORITY; }
                    catch { }

                    //START Totalizzatore POSITIVO
                    this.chbTotPosAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[2].bAllarme;

                    //allarmi derivate
                    this.txtTotPosAltaAlta.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    // Entry 2 repeats the entry 0 layout for its own controls.
                    this.txtTotPosAlta.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    this.txtTotPosBassa.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    this.txtTotPosBassaBassa.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    this.chbTotPosAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[0];
                    this.chbTotPosAlta.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[1];
                    this.chbTotPosBassa.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[2];
                    this.chbTotPosBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pbAbilAlm[3];

                    // Delays and flags of entry 2, loaded the same way as for entry 0.
                    txtTotPosRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmA.ToString();
                    txtTotPosRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.plRitardoAlmR.ToString();
                    chkTOTPosDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.bDisabilita;
                    chkTOTPosGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.bGiornoNotte;
                    txtTOTPosisteresi.Text = ClsVariabile.psParam.CNT.derived[2].psParamAlm.FLOAT.pfIsteresi.ToString();
                    // Same alarm level fallback as the other derived entries.
                    cmbAlarmLevel2.SelectedIndex = 0;
                    try { this.cmbAlarmLevel2.SelectedIndex = ClsVariabile.psParam.CNT.derived[2].psParamAlm.ALMPRIORITY; }
                    catch { }
                    //END Totalizzatore POSITIVO


                    //START Totalizzatore NEGATIVO
                    this.chbTotNegAbilitaAllarme.Checked = ClsVariabile.psParam.CNT.derived[3].bAllarme;

                    //allarmi derivate
                    this.txtTotNegAltaAlta.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[0].ToString();
                    // Entry 3 repeats the entry 0 layout for its own controls.
                    this.txtTotNegAlta.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[1].ToString();
                    this.txtTotNegBassa.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[2].ToString();
                    this.txtTotNegBassaBassa.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfSogliaAlm[3].ToString();
                    this.chbTotNegAltaAlta.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[0];
                    this.chbTotNegAlta.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[1];
                    this.chbTotNegBassa.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[2];
                    this.chbTotNegBassaBassa.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pbAbilAlm[3];

                    // Delays and flags of entry 3, loaded the same way as for entry 0.
                    txtTotNegRitardoAttivazione.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmA.ToString();
                    txtTotNegRitardoRientro.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.plRitardoAlmR.ToString();
                    chkTOTNegDisabAlm.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.bDisabilita;
                    chkTOTNegGiornoNotte.Checked = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.bGiornoNotte;
                    txtTOTNegisteresi.Text = ClsVariabile.psParam.CNT.derived[3].psParamAlm.FLOAT.pfIsteresi.ToString();
                    // Same alarm level fallback as the other derived entries.
                    cmbAlarmLevel3.SelectedIndex = 0;
                    try { this.cmbAlarmLevel3.SelectedIndex = ClsVariabile.psParam.CNT.derived[3].psParamAlm.ALMPRIORITY; }
                    catch { }
                    //END Totalizzatore NEGATIVO

                    //END DERIVATE 

                    /////////////////////////////////////////
                    //carico NUOVA GESTIONE STORICIZZAZIONE//
                    /////////////////////////////////////////
                    if (ClsVariabile.bStorici())
                        chbAttivaStotici.Checked = true;
                    else
                        chbAttivaStotici.Checked = false;

                    // The main variable's history slots are used as follows: 0 for the weighted
                    // delta, 1 for the unweighted delta, 2 for the unweighted total and 3 for the
                    // corrected delta; each shows an enable flag, a store interval and a duration.
                    cmbDelta.Checked = ClsVariabile.psHist[0].enabled;
                    // EFreqStorSetIndex receives the combo by ref and picks the entry for the
                    // stored interval, while EDurStorGetIndex returns the index for the stored
                    // duration.
                    CVariabile.EFreqStorSetIndex(ref this.cmbDeltaFreqStor, ClsVariabile.psHist[0].plTimeIntervalStore);
                    cmbDeltaDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[0].plDurata);
                    // Slot 0 is always marked as weighted delta of FLOAT kind on the variable
                    // itself, whatever was stored, so a later save writes this type.
                    ClsVariabile.psHist[0].type = CVariabile.EHistType.DELTA_PESATO;
                    ClsVariabile.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    // Setting Checked to its current value raises no CheckedChanged event, so the
                    // handler is called directly to bring the dependent controls in line with the
                    // loaded state.
                    cmbDelta_CheckedChanged(this, null);

                    chbDeltaNonPesato.Checked = ClsVariabile.psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbDeltaNonPesatoFreqStor, ClsVariabile.psHist[1].plTimeIntervalStore);
                    cmbDeltaNonPesatoDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[1].plDurata);

                    // Slot 1 keeps its stored type and kind; only slots 0 and 3 are overwritten.
                    chbDeltaNonPesato_CheckedChanged(this, null);

                    cmbDeltaCorretto.Checked = ClsVariabile.psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbDeltaCorrettoFreqStor, ClsVariabile.psHist[3].plTimeIntervalStore);
                    cmbDeltaCorrettoDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[3].plDurata);
                    // Slot 3 is likewise always marked as corrected delta of FLOAT kind.
                    ClsVariabile.psHist[3].type = CVariabile.EHistType.DELTA_CORRETTO;
                    ClsVariabile.psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    cmbDeltaCorretto_CheckedChanged(this, null);

                    //Parametri derivate TOTALE
                    chbTotalIst.Checked = ClsVariabile.psParam.CNT.derived[0].psHist[0].enabled;
                    // The totalizer's instant history comes from derived[0] slot 0, while the
                    // unweighted total just below is read from the main variable's slot 2.
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotIstFreqStor, ClsVariabile.psParam.CNT.derived[0].psHist[0].plTimeIntervalStore);
                    cmbTotIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[0].psHist[0].plDurata);
                    chbTotalNonPesato.Checked = ClsVariabile.psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotNonPesatoFreqStor, ClsVariabile.psHist[2].plTimeIntervalStore);
                    cmbTotNonPesatoDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psHist[2].plDurata);

                    // Derived[0] slots 1 and 2 feed the two DP panels, the second being the
                    // corrected one.
                    chbTotalDP.Checked = ClsVariabile.psParam.CNT.derived[0].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotDPFreqStor, ClsVariabile.psParam.CNT.derived[0].psHist[1].plTimeIntervalStore);
                    cmbTotDPDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[0].psHist[1].plDurata);

                    chbTotalDPCorretta.Checked = ClsVariabile.psParam.CNT.derived[0].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotDPFreqStorCorretta, ClsVariabile.psParam.CNT.derived[0].psHist[2].plTimeIntervalStore);
                    cmbTotDPDurataCorretta.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[0].psHist[2].plDurata);

                    // The four total handlers run only after all four panels are loaded.
                    chbTotalIst_CheckedChanged(this, null);
                    chbTotalNonPesato_CheckedChanged(this, null);
                    chbTotalDP_CheckedChanged(this, null);
                    chbTotalDPCorretta_CheckedChanged(this, null);

                    //Parametri derivate MEDIA
                    chbMedDerivIst.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[0].enabled;
                    // For the average, slot 0 is the instant value, while min, mean and max in
                    // slots 1 to 3 also carry a sampling time.
                    CVariabile.EFreqStorSetIndex(ref this.cmbMedDerivIstFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[0].plTimeIntervalStore);
                    cmbMedDerivIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[0].plDurata);

                    chbMedDerivMin.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbMedDerivMinFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeIntervalStore);
                    cmbMedDerivMinDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[1].plDurata);
                    // The sampling time is shown as its raw number.
                    txtMedDerivMinTCamp.Text = ClsVariabile.psParam.CNT.derived[1].psHist[1].plTimeSampling.ToString();

                    chbMedDerivMed.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbMedDerivMedFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeIntervalStore);
                    cmbMedDerivMedDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[2].plDurata);
                    txtMedDerivMedTCamp.Text = ClsVariabile.psParam.CNT.derived[1].psHist[2].plTimeSampling.ToString();

                    chbMedDerivMax.Checked = ClsVariabile.psParam.CNT.derived[1].psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbMedDerivMaxFreqStor, ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeIntervalStore);
                    cmbMedDerivMaxDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[1].psHist[3].plDurata);
                    txtMedDerivMaxTCamp.Text = ClsVariabile.psParam.CNT.derived[1].psHist[3].plTimeSampling.ToString();
                    // Handlers are replayed for the same reason as for the main history slots.
                    chbMedDerivIst_CheckedChanged(this, null);
                    chbMedDerivMin_CheckedChanged(this, null);
                    chbMedDerivMed_CheckedChanged(this, null);
                    chbMedDerivMax_CheckedChanged(this, null);

                    //Parametri derivate TOTALE POSITIVO
                    this.chbTotPosIst.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[0].enabled;
                    // The positive totalizer history uses the same slot layout as the average: 0
                    // instant, 1 min, 2 mean, 3 max with sampling times.
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotPosIstFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[0].plTimeIntervalStore);
                    this.cmbTotPosIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[0].plDurata);

                    this.chbTotPosMin.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotPosMinFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeIntervalStore);
                    this.cmbTotPosMinDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[1].plDurata);
                    this.txtTotPosMinTCamp.Text = ClsVariabile.psParam.CNT.derived[2].psHist[1].plTimeSampling.ToString();

                    this.chbTotPosMed.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotPosMedFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeIntervalStore);
                    this.cmbTotPosMedDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[2].plDurata);
                    this.txtTotPosMedTCamp.Text = ClsVariabile.psParam.CNT.derived[2].psHist[2].plTimeSampling.ToString();

                    this.chbTotPosMax.Checked = ClsVariabile.psParam.CNT.derived[2].psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotPosMaxFreqStor, ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeIntervalStore);
                    this.cmbTotPosMaxDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[2].psHist[3].plDurata);
                    this.txtTotPosMaxTCamp.Text = ClsVariabile.psParam.CNT.derived[2].psHist[3].plTimeSampling.ToString();
                    // Replays the positive totalizer panels after all four are filled.
                    chbTotPosIst_CheckedChanged(this, null);
                    chbTotPosMin_CheckedChanged(this, null);
                    chbTotPosMed_CheckedChanged(this, null);
                    chbTotPosMax_CheckedChanged(this, null);

                    //Parametri derivate TOTALE NEGATIVO
                    this.chbTotNegIst.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[0].enabled;
                    // The negative totalizer history uses the same four-slot layout.
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotNegIstFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[0].plTimeIntervalStore);
                    this.cmbTotNegIstDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[0].plDurata);

                    this.chbTotNegMin.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[1].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotNegMinFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeIntervalStore);
                    this.cmbTotNegMinDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[1].plDurata);
                    this.txtTotNegMinTCamp.Text = ClsVariabile.psParam.CNT.derived[3].psHist[1].plTimeSampling.ToString();

                    this.chbTotNegMed.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[2].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotNegMedFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeIntervalStore);
                    this.cmbTotNegMedDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[2].plDurata);
                    this.txtTotNegMedTCamp.Text = ClsVariabile.psParam.CNT.derived[3].psHist[2].plTimeSampling.ToString();

                    this.chbTotNegMax.Checked = ClsVariabile.psParam.CNT.derived[3].psHist[3].enabled;
                    CVariabile.EFreqStorSetIndex(ref this.cmbTotNegMaxFreqStor, ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeIntervalStore);
                    this.cmbTotNegMaxDurata.SelectedIndex = CVariabile.EDurStorGetIndex(ClsVariabile.psParam.CNT.derived[3].psHist[3].plDurata);
                    this.txtTotNegMaxTCamp.Text = ClsVariabile.psParam.CNT.derived[3].psHist[3].plTimeSampling.ToString();
                    // Replays the negative totalizer panels after all four are filled.
                    chbTotNegIst_CheckedChanged(this, null);
                    chbTotNegMin_CheckedChanged(this, null);
                    chbTotNegMed_CheckedChanged(this, null);
                    chbTotNegMax_CheckedChanged(this, null);

                    // The debounce filter is stored in steps of 10 and shown as an index, e.g. 30
                    // gives index 3 and 35 also gives 3; zero or a negative value selects the
                    // first entry.
                    if (ClsVariabile.psParam.CNT.filtroAntiRimbalzo > 0)
                        cmbFiltroAntiRimbalzo.SelectedIndex = ClsVariabile.psParam.CNT.filtroAntiRimbalzo / 10;
                    else
                        cmbFiltroAntiRimbalzo.SelectedIndex = 0;

                    // Saved output settings are applied only where the DO panel was prepared
                    // above, so the combos already hold their items and defaults.
                    if (this.tlogic == CVariabile.ECanTypeLog.DO && Device.isAqlLike())
                    {
                        // The stored output type maps one-to-one onto the function list index.
                        this.cmbDOFunc.SelectedIndex = (int)ClsVariabile.psParam.DO_ACQ.peTipoDO;
                        this.chkHiNG.Checked = ClsVariabile.psParam.DO_ACQ.Energivoro;
                        // The stored counter terminal is 1-based, e.g. 2 selects index 1; a value
                        // with no matching terminal keeps the first terminal chosen during
                        // preparation.
                        for (int i = 0; i < CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.CNT, 0); i++)
                            if (ClsVariabile.psParam.DO_ACQ.piIndiceMorsettoContatore == i + 1)
                                this.cmbDOMorsContatore.SelectedIndex = i;
                        this.txtDO_Ripetiz.Text = ClsVariabile.psParam.DO_ACQ.pdFattoreRipetizione.ToString();
                        this.txtDurataImpulso.Text = ClsVariabile.psParam.DO.plDurataImpulsoDO.ToString();

                    }
                }

                // These handlers run even when no variable was passed, so the alarm, history,
                // derived alarm and day/night panels always reflect the current checkbox states;
                // they are inside the try, so they are skipped if a field above threw.
                this.chbAllarmato_CheckedChanged(this, null);
                this.chbAttivaStotici_CheckedChanged(this, null);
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
			    // Any uncaught failure above ends the loading at that point and is only logged;
			    // fields not reached keep their earlier content, and the method continues with the
			    // refresh steps below.
			    Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }

            // Runs outside the try, so the bidirectional and output-function layouts are refreshed
            // on every path, including after a failed load.
            this.chbBidirezionale_CheckedChanged(this, null);
            this.cmbDOFunc_SelectedIndexChanged(this, null);
            // Counters use the counter layout and hide the state labels, which only matter for
            // channels with two states.
            if (this.tlogic == CVariabile.ECanTypeLog.CNT)
            {
                rdbContatore_CheckedChanged(this, null);
                pnlStati.Visible = false;
            }
            else
            {
                rdbStato_CheckedChanged(this, null);
                pnlStati.Visible = true;
            }
            // The signal-type refresh runs after the counter or state layout has been chosen.
            cmbTipoSegnale_SelectedIndexChanged(this, null);

            // Output channels never show the alarm state panel; this step comes last in the
            // method, so nothing later in it shows that panel again.
            if (this.tlogic == CVariabile.ECanTypeLog.DO)
                this.panelStatoAllarme.Visible = false;
        }
    }
}
