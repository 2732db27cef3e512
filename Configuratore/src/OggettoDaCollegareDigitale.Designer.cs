namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OggettoDaCollegareDigitale));
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            panel17 = new System.Windows.Forms.Panel();
            txtDeadBandADOT = new System.Windows.Forms.TextBox();
            lblDeadBandADOT = new System.Windows.Forms.Label();
            txtDeadBand = new System.Windows.Forms.TextBox();
            lblDeadBand = new System.Windows.Forms.Label();
            chkFlagDouble = new System.Windows.Forms.CheckBox();
            pnlDO = new System.Windows.Forms.Panel();
            chkHiNG = new System.Windows.Forms.CheckBox();
            txtDurataImpulso = new System.Windows.Forms.TextBox();
            lblDurataImpulso = new System.Windows.Forms.Label();
            txtDO_Ripetiz = new System.Windows.Forms.TextBox();
            lblDOFattore = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblDOMorsetto = new System.Windows.Forms.Label();
            cmbDOMorsContatore = new System.Windows.Forms.ComboBox();
            cmbDOFunc = new System.Windows.Forms.ComboBox();
            chkFlagSign = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            lblStrumento = new System.Windows.Forms.Label();
            cmbStrumento = new System.Windows.Forms.ComboBox();
            btWzSave = new System.Windows.Forms.Button();
            btWzDel = new System.Windows.Forms.Button();
            lblLinkMorsetto = new System.Windows.Forms.Label();
            btInfo = new System.Windows.Forms.Button();
            pnlCntTLog = new System.Windows.Forms.Panel();
            txtSogliaMin = new System.Windows.Forms.TextBox();
            chkSogliaMin = new System.Windows.Forms.CheckBox();
            txtSogliaMax = new System.Windows.Forms.TextBox();
            chkSogliaMax = new System.Windows.Forms.CheckBox();
            panel18 = new System.Windows.Forms.Panel();
            button1 = new System.Windows.Forms.Button();
            cmbUnitaMisura = new System.Windows.Forms.ComboBox();
            lblUnitaMisura = new System.Windows.Forms.Label();
            pnlStati = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            label90 = new System.Windows.Forms.Label();
            txtStato1Bis = new System.Windows.Forms.TextBox();
            label93 = new System.Windows.Forms.Label();
            txtStato1 = new System.Windows.Forms.TextBox();
            label86 = new System.Windows.Forms.Label();
            txtStato0Bis = new System.Windows.Forms.TextBox();
            label89 = new System.Windows.Forms.Label();
            txtStato0 = new System.Windows.Forms.TextBox();
            pcbSensore = new System.Windows.Forms.PictureBox();
            panelStatoAllarme = new System.Windows.Forms.Panel();
            cmbAlarmLevel = new System.Windows.Forms.ComboBox();
            chkRientroImm = new System.Windows.Forms.CheckBox();
            chbNormalmenteChiuso = new System.Windows.Forms.CheckBox();
            chbAllarmato = new System.Windows.Forms.CheckBox();
            label80 = new System.Windows.Forms.Label();
            chbDisabiliazioneTemp = new System.Windows.Forms.CheckBox();
            label79 = new System.Windows.Forms.Label();
            txtStatoRitardoRientro = new System.Windows.Forms.TextBox();
            txtStatoRitardoAttivazione = new System.Windows.Forms.TextBox();
            label78 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            panelPortata = new System.Windows.Forms.Panel();
            label74 = new System.Windows.Forms.Label();
            cmbFinestraTempi = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cmbPortataImpulsiva = new System.Windows.Forms.ComboBox();
            cmbFinestraValori = new System.Windows.Forms.ComboBox();
            panelContatore = new System.Windows.Forms.Panel();
            txtkflow = new System.Windows.Forms.TextBox();
            lblKflow = new System.Windows.Forms.Label();
            cmbPrescaler = new System.Windows.Forms.ComboBox();
            lblPrescaler = new System.Windows.Forms.Label();
            cmbFiltroAntiRimbalzo = new System.Windows.Forms.ComboBox();
            lblFiltroAntirimbalzo = new System.Windows.Forms.Label();
            lblPesoImpulso = new System.Windows.Forms.Label();
            txtPesoImpulso = new System.Windows.Forms.TextBox();
            txtTagVariabile = new System.Windows.Forms.TextBox();
            chbBidirezionale = new System.Windows.Forms.CheckBox();
            cmbMorsetto = new System.Windows.Forms.ComboBox();
            lblSiglaVariabile = new System.Windows.Forms.Label();
            panelAllarmi = new System.Windows.Forms.TabControl();
            tabAllarmTotalizzatore = new System.Windows.Forms.TabPage();
            panTotalizzatore = new System.Windows.Forms.Panel();
            cmbAlarmLevel0 = new System.Windows.Forms.ComboBox();
            chkTOTGiornoNotte = new System.Windows.Forms.CheckBox();
            chkTOTDisabAlm = new System.Windows.Forms.CheckBox();
            txtTOTisteresi = new System.Windows.Forms.TextBox();
            lblTOTIst = new System.Windows.Forms.Label();
            txtTotRitardoRientro = new System.Windows.Forms.TextBox();
            txtTotRitardoAttivazione = new System.Windows.Forms.TextBox();
            label83 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            chbTotAltaAlta = new System.Windows.Forms.CheckBox();
            chbTotAlta = new System.Windows.Forms.CheckBox();
            chbTotBassaBassa = new System.Windows.Forms.CheckBox();
            chbTotBassa = new System.Windows.Forms.CheckBox();
            txtTotAltaAlta = new System.Windows.Forms.TextBox();
            txtTotAlta = new System.Windows.Forms.TextBox();
            txtTotBassaBassa = new System.Windows.Forms.TextBox();
            chbTotAbilitaAllarme = new System.Windows.Forms.CheckBox();
            txtTotBassa = new System.Windows.Forms.TextBox();
            tabAllarmMedioDerivatoTemporale = new System.Windows.Forms.TabPage();
            panMedioDerivato = new System.Windows.Forms.Panel();
            cmbAlarmLevel1 = new System.Windows.Forms.ComboBox();
            chkMedGiornoNotte = new System.Windows.Forms.CheckBox();
            chkMedDisabAlm = new System.Windows.Forms.CheckBox();
            txtMedisteresi = new System.Windows.Forms.TextBox();
            lblMedIst = new System.Windows.Forms.Label();
            txtMedDerivRitardoRientro = new System.Windows.Forms.TextBox();
            txtMedDerivRitardoAttivazione = new System.Windows.Forms.TextBox();
            label95 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            chbMedDerivAltaAlta = new System.Windows.Forms.CheckBox();
            chbMedDerivAlta = new System.Windows.Forms.CheckBox();
            chbMedDerivBassaBassa = new System.Windows.Forms.CheckBox();
            chbMedDerivBassa = new System.Windows.Forms.CheckBox();
            txtMedDerivAltaAlta = new System.Windows.Forms.TextBox();
            txtMedDerivAlta = new System.Windows.Forms.TextBox();
            txtMedDerivBassaBassa = new System.Windows.Forms.TextBox();
            chbMedDerivAbilitaAllarme = new System.Windows.Forms.CheckBox();
            txtMedDerivBassa = new System.Windows.Forms.TextBox();
            tabAllarmTotaliPositivi = new System.Windows.Forms.TabPage();
            panTotaliPositivi = new System.Windows.Forms.Panel();
            cmbAlarmLevel2 = new System.Windows.Forms.ComboBox();
            chkTOTPosGiornoNotte = new System.Windows.Forms.CheckBox();
            chkTOTPosDisabAlm = new System.Windows.Forms.CheckBox();
            txtTOTPosisteresi = new System.Windows.Forms.TextBox();
            lblTOTPosIst = new System.Windows.Forms.Label();
            txtTotPosRitardoRientro = new System.Windows.Forms.TextBox();
            txtTotPosRitardoAttivazione = new System.Windows.Forms.TextBox();
            label91 = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            chbTotPosAltaAlta = new System.Windows.Forms.CheckBox();
            chbTotPosAlta = new System.Windows.Forms.CheckBox();
            chbTotPosBassaBassa = new System.Windows.Forms.CheckBox();
            chbTotPosBassa = new System.Windows.Forms.CheckBox();
            txtTotPosAltaAlta = new System.Windows.Forms.TextBox();
            txtTotPosAlta = new System.Windows.Forms.TextBox();
            txtTotPosBassaBassa = new System.Windows.Forms.TextBox();
            chbTotPosAbilitaAllarme = new System.Windows.Forms.CheckBox();
            txtTotPosBassa = new System.Windows.Forms.TextBox();
            tabAllarmTotaliNegativi = new System.Windows.Forms.TabPage();
            panTotaliNegativi = new System.Windows.Forms.Panel();
            cmbAlarmLevel3 = new System.Windows.Forms.ComboBox();
            chkTOTNegGiornoNotte = new System.Windows.Forms.CheckBox();
            chkTOTNegDisabAlm = new System.Windows.Forms.CheckBox();
            txtTOTNegisteresi = new System.Windows.Forms.TextBox();
            lblTOTNegIst = new System.Windows.Forms.Label();
            txtTotNegRitardoRientro = new System.Windows.Forms.TextBox();
            txtTotNegRitardoAttivazione = new System.Windows.Forms.TextBox();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            chbTotNegAltaAlta = new System.Windows.Forms.CheckBox();
            chbTotNegAlta = new System.Windows.Forms.CheckBox();
            chbTotNegBassaBassa = new System.Windows.Forms.CheckBox();
            chbTotNegBassa = new System.Windows.Forms.CheckBox();
            txtTotNegAltaAlta = new System.Windows.Forms.TextBox();
            txtTotNegAlta = new System.Windows.Forms.TextBox();
            txtTotNegBassaBassa = new System.Windows.Forms.TextBox();
            chbTotNegAbilitaAllarme = new System.Windows.Forms.CheckBox();
            txtTotNegBassa = new System.Windows.Forms.TextBox();
            lblDescrizione = new System.Windows.Forms.Label();
            txtDescrizione = new System.Windows.Forms.TextBox();
            panelStorici = new System.Windows.Forms.Panel();
            chbAttivaStotici = new System.Windows.Forms.CheckBox();
            panelStoriciTabs = new System.Windows.Forms.TabControl();
            tabStorDelta = new System.Windows.Forms.TabPage();
            cmbDeltaCorretto = new System.Windows.Forms.CheckBox();
            panelDeltaCorretto = new System.Windows.Forms.Panel();
            cmbDeltaCorrettoDurata = new System.Windows.Forms.ComboBox();
            cmbDeltaCorrettoFreqStor = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            panelDeltaNonPesato = new System.Windows.Forms.Panel();
            cmbDeltaNonPesatoDurata = new System.Windows.Forms.ComboBox();
            cmbDeltaNonPesatoFreqStor = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            chbDeltaNonPesato = new System.Windows.Forms.CheckBox();
            cmbDelta = new System.Windows.Forms.CheckBox();
            panelIstantaneo = new System.Windows.Forms.Panel();
            cmbDeltaDurata = new System.Windows.Forms.ComboBox();
            cmbDeltaFreqStor = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            tabStorTotalizzatore = new System.Windows.Forms.TabPage();
            chbTotalDPCorretta = new System.Windows.Forms.CheckBox();
            panelTotDPCorretta = new System.Windows.Forms.Panel();
            cmbTotDPDurataCorretta = new System.Windows.Forms.ComboBox();
            cmbTotDPFreqStorCorretta = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            chbTotalDP = new System.Windows.Forms.CheckBox();
            panelTotDP = new System.Windows.Forms.Panel();
            cmbTotDPDurata = new System.Windows.Forms.ComboBox();
            cmbTotDPFreqStor = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            panelTotNonPesato = new System.Windows.Forms.Panel();
            cmbTotNonPesatoDurata = new System.Windows.Forms.ComboBox();
            cmbTotNonPesatoFreqStor = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            chbTotalNonPesato = new System.Windows.Forms.CheckBox();
            panelTotIst = new System.Windows.Forms.Panel();
            cmbTotIstDurata = new System.Windows.Forms.ComboBox();
            cmbTotIstFreqStor = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            chbTotalIst = new System.Windows.Forms.CheckBox();
            tabStorMedioDerivato = new System.Windows.Forms.TabPage();
            panelMedDerivMax = new System.Windows.Forms.Panel();
            label68 = new System.Windows.Forms.Label();
            cmbMedDerivMaxDurata = new System.Windows.Forms.ComboBox();
            cmbMedDerivMaxFreqStor = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            txtMedDerivMaxTCamp = new System.Windows.Forms.TextBox();
            panelMedDerMed = new System.Windows.Forms.Panel();
            label66 = new System.Windows.Forms.Label();
            cmbMedDerivMedDurata = new System.Windows.Forms.ComboBox();
            cmbMedDerivMedFreqStor = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            txtMedDerivMedTCamp = new System.Windows.Forms.TextBox();
            panelMedDerMin = new System.Windows.Forms.Panel();
            label64 = new System.Windows.Forms.Label();
            cmbMedDerivMinDurata = new System.Windows.Forms.ComboBox();
            cmbMedDerivMinFreqStor = new System.Windows.Forms.ComboBox();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            txtMedDerivMinTCamp = new System.Windows.Forms.TextBox();
            chbMedDerivMin = new System.Windows.Forms.CheckBox();
            panelMedDerIst = new System.Windows.Forms.Panel();
            cmbMedDerivIstDurata = new System.Windows.Forms.ComboBox();
            cmbMedDerivIstFreqStor = new System.Windows.Forms.ComboBox();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            chbMedDerivMed = new System.Windows.Forms.CheckBox();
            chbMedDerivMax = new System.Windows.Forms.CheckBox();
            chbMedDerivIst = new System.Windows.Forms.CheckBox();
            tabStorTotPos = new System.Windows.Forms.TabPage();
            panelTotPosMax = new System.Windows.Forms.Panel();
            label61 = new System.Windows.Forms.Label();
            cmbTotPosMaxDurata = new System.Windows.Forms.ComboBox();
            cmbTotPosMaxFreqStor = new System.Windows.Forms.ComboBox();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            txtTotPosMaxTCamp = new System.Windows.Forms.TextBox();
            panelTotPosMed = new System.Windows.Forms.Panel();
            label60 = new System.Windows.Forms.Label();
            cmbTotPosMedDurata = new System.Windows.Forms.ComboBox();
            cmbTotPosMedFreqStor = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            txtTotPosMedTCamp = new System.Windows.Forms.TextBox();
            panelTotPosMin = new System.Windows.Forms.Panel();
            label59 = new System.Windows.Forms.Label();
            cmbTotPosMinDurata = new System.Windows.Forms.ComboBox();
            cmbTotPosMinFreqStor = new System.Windows.Forms.ComboBox();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            txtTotPosMinTCamp = new System.Windows.Forms.TextBox();
            chbTotPosMin = new System.Windows.Forms.CheckBox();
            panelTotPosIstReal = new System.Windows.Forms.Panel();
            cmbTotPosIstDurata = new System.Windows.Forms.ComboBox();
            cmbTotPosIstFreqStor = new System.Windows.Forms.ComboBox();
            label35 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            chbTotPosMed = new System.Windows.Forms.CheckBox();
            chbTotPosMax = new System.Windows.Forms.CheckBox();
            chbTotPosIst = new System.Windows.Forms.CheckBox();
            tabStorTotNeg = new System.Windows.Forms.TabPage();
            panelTotNegMax = new System.Windows.Forms.Panel();
            label54 = new System.Windows.Forms.Label();
            cmbTotNegMaxDurata = new System.Windows.Forms.ComboBox();
            cmbTotNegMaxFreqStor = new System.Windows.Forms.ComboBox();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            txtTotNegMaxTCamp = new System.Windows.Forms.TextBox();
            panelTotNegMed = new System.Windows.Forms.Panel();
            label52 = new System.Windows.Forms.Label();
            cmbTotNegMedDurata = new System.Windows.Forms.ComboBox();
            cmbTotNegMedFreqStor = new System.Windows.Forms.ComboBox();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            txtTotNegMedTCamp = new System.Windows.Forms.TextBox();
            panelTotNegMin = new System.Windows.Forms.Panel();
            label50 = new System.Windows.Forms.Label();
            cmbTotNegMinDurata = new System.Windows.Forms.ComboBox();
            cmbTotNegMinFreqStor = new System.Windows.Forms.ComboBox();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            txtTotNegMinTCamp = new System.Windows.Forms.TextBox();
            chbTotNegMin = new System.Windows.Forms.CheckBox();
            panelTotNegIst = new System.Windows.Forms.Panel();
            cmbTotNegIstDurata = new System.Windows.Forms.ComboBox();
            cmbTotNegIstFreqStor = new System.Windows.Forms.ComboBox();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            chbTotNegMed = new System.Windows.Forms.CheckBox();
            chbTotNegMax = new System.Windows.Forms.CheckBox();
            chbTotNegIst = new System.Windows.Forms.CheckBox();
            btnEsci = new System.Windows.Forms.Button();
            btnSalva = new System.Windows.Forms.Button();
            lblStrumenti = new System.Windows.Forms.Label();
            btnDelete = new System.Windows.Forms.Button();
            lblMorsetto = new System.Windows.Forms.Label();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            btPrev = new System.Windows.Forms.Button();
            btNext = new System.Windows.Forms.Button();
            TimerClickEnable = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel17.SuspendLayout();
            pnlDO.SuspendLayout();
            panel2.SuspendLayout();
            pnlCntTLog.SuspendLayout();
            panel18.SuspendLayout();
            pnlStati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbSensore).BeginInit();
            panelStatoAllarme.SuspendLayout();
            panelPortata.SuspendLayout();
            panelContatore.SuspendLayout();
            panelAllarmi.SuspendLayout();
            tabAllarmTotalizzatore.SuspendLayout();
            panTotalizzatore.SuspendLayout();
            tabAllarmMedioDerivatoTemporale.SuspendLayout();
            panMedioDerivato.SuspendLayout();
            tabAllarmTotaliPositivi.SuspendLayout();
            panTotaliPositivi.SuspendLayout();
            tabAllarmTotaliNegativi.SuspendLayout();
            panTotaliNegativi.SuspendLayout();
            panelStorici.SuspendLayout();
            panelStoriciTabs.SuspendLayout();
            tabStorDelta.SuspendLayout();
            panelDeltaCorretto.SuspendLayout();
            panelDeltaNonPesato.SuspendLayout();
            panelIstantaneo.SuspendLayout();
            tabStorTotalizzatore.SuspendLayout();
            panelTotDPCorretta.SuspendLayout();
            panelTotDP.SuspendLayout();
            panelTotNonPesato.SuspendLayout();
            panelTotIst.SuspendLayout();
            tabStorMedioDerivato.SuspendLayout();
            panelMedDerivMax.SuspendLayout();
            panelMedDerMed.SuspendLayout();
            panelMedDerMin.SuspendLayout();
            panelMedDerIst.SuspendLayout();
            tabStorTotPos.SuspendLayout();
            panelTotPosMax.SuspendLayout();
            panelTotPosMed.SuspendLayout();
            panelTotPosMin.SuspendLayout();
            panelTotPosIstReal.SuspendLayout();
            tabStorTotNeg.SuspendLayout();
            panelTotNegMax.SuspendLayout();
            panelTotNegMed.SuspendLayout();
            panelTotNegMin.SuspendLayout();
            panelTotNegIst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer2
            // 
            resources.ApplyResources(splitContainer2, "splitContainer2");
            splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(splitContainer2.Panel1, "splitContainer2.Panel1");
            splitContainer2.Panel1.Controls.Add(panel17);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(splitContainer2.Panel2, "splitContainer2.Panel2");
            splitContainer2.Panel2.Controls.Add(panelStorici);
            // 
            // panel17
            // 
            panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel17.Controls.Add(txtDeadBandADOT);
            panel17.Controls.Add(lblDeadBandADOT);
            panel17.Controls.Add(txtDeadBand);
            panel17.Controls.Add(lblDeadBand);
            panel17.Controls.Add(chkFlagDouble);
            panel17.Controls.Add(pnlDO);
            panel17.Controls.Add(chkFlagSign);
            panel17.Controls.Add(panel2);
            panel17.Controls.Add(lblLinkMorsetto);
            panel17.Controls.Add(btInfo);
            panel17.Controls.Add(pnlCntTLog);
            panel17.Controls.Add(panel18);
            panel17.Controls.Add(pnlStati);
            panel17.Controls.Add(pcbSensore);
            panel17.Controls.Add(panelStatoAllarme);
            panel17.Controls.Add(panelPortata);
            panel17.Controls.Add(panelContatore);
            panel17.Controls.Add(txtTagVariabile);
            panel17.Controls.Add(chbBidirezionale);
            panel17.Controls.Add(cmbMorsetto);
            panel17.Controls.Add(lblSiglaVariabile);
            panel17.Controls.Add(panelAllarmi);
            panel17.Controls.Add(lblDescrizione);
            panel17.Controls.Add(txtDescrizione);
            resources.ApplyResources(panel17, "panel17");
            panel17.Name = "panel17";
            // 
            // txtDeadBandADOT
            // 
            resources.ApplyResources(txtDeadBandADOT, "txtDeadBandADOT");
            txtDeadBandADOT.Name = "txtDeadBandADOT";
            // 
            // lblDeadBandADOT
            // 
            resources.ApplyResources(lblDeadBandADOT, "lblDeadBandADOT");
            lblDeadBandADOT.Name = "lblDeadBandADOT";
            // 
            // txtDeadBand
            // 
            resources.ApplyResources(txtDeadBand, "txtDeadBand");
            txtDeadBand.Name = "txtDeadBand";
            // 
            // lblDeadBand
            // 
            resources.ApplyResources(lblDeadBand, "lblDeadBand");
            lblDeadBand.Name = "lblDeadBand";
            // 
            // chkFlagDouble
            // 
            resources.ApplyResources(chkFlagDouble, "chkFlagDouble");
            chkFlagDouble.Name = "chkFlagDouble";
            chkFlagDouble.UseVisualStyleBackColor = true;
            // 
            // pnlDO
            // 
            pnlDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlDO.Controls.Add(chkHiNG);
            pnlDO.Controls.Add(txtDurataImpulso);
            pnlDO.Controls.Add(lblDurataImpulso);
            pnlDO.Controls.Add(txtDO_Ripetiz);
            pnlDO.Controls.Add(lblDOFattore);
            pnlDO.Controls.Add(label6);
            pnlDO.Controls.Add(lblDOMorsetto);
            pnlDO.Controls.Add(cmbDOMorsContatore);
            pnlDO.Controls.Add(cmbDOFunc);
            resources.ApplyResources(pnlDO, "pnlDO");
            pnlDO.Name = "pnlDO";
            // 
            // chkHiNG
            // 
            resources.ApplyResources(chkHiNG, "chkHiNG");
            chkHiNG.Name = "chkHiNG";
            chkHiNG.UseVisualStyleBackColor = true;
            // 
            // txtDurataImpulso
            // 
            resources.ApplyResources(txtDurataImpulso, "txtDurataImpulso");
            txtDurataImpulso.Name = "txtDurataImpulso";
            // 
            // lblDurataImpulso
            // 
            resources.ApplyResources(lblDurataImpulso, "lblDurataImpulso");
            lblDurataImpulso.Name = "lblDurataImpulso";
            // 
            // txtDO_Ripetiz
            // 
            resources.ApplyResources(txtDO_Ripetiz, "txtDO_Ripetiz");
            txtDO_Ripetiz.Name = "txtDO_Ripetiz";
            txtDO_Ripetiz.TextChanged += new System.EventHandler(txtDO_Ripetiz_TextChanged);
            txtDO_Ripetiz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDO_Ripetiz_KeyPress);
            // 
            // lblDOFattore
            // 
            resources.ApplyResources(lblDOFattore, "lblDOFattore");
            lblDOFattore.Name = "lblDOFattore";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // lblDOMorsetto
            // 
            resources.ApplyResources(lblDOMorsetto, "lblDOMorsetto");
            lblDOMorsetto.Name = "lblDOMorsetto";
            // 
            // cmbDOMorsContatore
            // 
            cmbDOMorsContatore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDOMorsContatore, "cmbDOMorsContatore");
            cmbDOMorsContatore.FormattingEnabled = true;
            cmbDOMorsContatore.Items.AddRange(new object[] { resources.GetString("cmbDOMorsContatore.Items"), resources.GetString("cmbDOMorsContatore.Items1"), resources.GetString("cmbDOMorsContatore.Items2"), resources.GetString("cmbDOMorsContatore.Items3"), resources.GetString("cmbDOMorsContatore.Items4"), resources.GetString("cmbDOMorsContatore.Items5") });
            cmbDOMorsContatore.Name = "cmbDOMorsContatore";
            // 
            // cmbDOFunc
            // 
            cmbDOFunc.FormattingEnabled = true;
            cmbDOFunc.Items.AddRange(new object[] { resources.GetString("cmbDOFunc.Items"), resources.GetString("cmbDOFunc.Items1"), resources.GetString("cmbDOFunc.Items2") });
            resources.ApplyResources(cmbDOFunc, "cmbDOFunc");
            cmbDOFunc.Name = "cmbDOFunc";
            cmbDOFunc.SelectedIndexChanged += new System.EventHandler(cmbDOFunc_SelectedIndexChanged);
            // 
            // chkFlagSign
            // 
            resources.ApplyResources(chkFlagSign, "chkFlagSign");
            chkFlagSign.Name = "chkFlagSign";
            chkFlagSign.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(lblStrumento);
            panel2.Controls.Add(cmbStrumento);
            panel2.Controls.Add(btWzSave);
            panel2.Controls.Add(btWzDel);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // lblStrumento
            // 
            resources.ApplyResources(lblStrumento, "lblStrumento");
            lblStrumento.Name = "lblStrumento";
            // 
            // cmbStrumento
            // 
            resources.ApplyResources(cmbStrumento, "cmbStrumento");
            cmbStrumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStrumento.FormattingEnabled = true;
            cmbStrumento.Name = "cmbStrumento";
            cmbStrumento.SelectedIndexChanged += new System.EventHandler(cmbStrumento_SelectedIndexChanged);
            // 
            // btWzSave
            // 
            resources.ApplyResources(btWzSave, "btWzSave");
            btWzSave.Image = Configuratore.Properties.Resources.V;
            btWzSave.Name = "btWzSave";
            btWzSave.UseVisualStyleBackColor = true;
            btWzSave.Click += new System.EventHandler(btWzSave_Click);
            // 
            // btWzDel
            // 
            resources.ApplyResources(btWzDel, "btWzDel");
            btWzDel.Image = Configuratore.Properties.Resources.Del;
            btWzDel.Name = "btWzDel";
            btWzDel.UseVisualStyleBackColor = true;
            btWzDel.Click += new System.EventHandler(btWzDel_Click);
            // 
            // lblLinkMorsetto
            // 
            resources.ApplyResources(lblLinkMorsetto, "lblLinkMorsetto");
            lblLinkMorsetto.Name = "lblLinkMorsetto";
            // 
            // btInfo
            // 
            btInfo.BackgroundImage = Configuratore.Properties.Resources.Information_icon;
            resources.ApplyResources(btInfo, "btInfo");
            btInfo.Name = "btInfo";
            btInfo.UseVisualStyleBackColor = true;
            btInfo.Click += new System.EventHandler(btInfo_Click);
            // 
            // pnlCntTLog
            // 
            pnlCntTLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCntTLog.Controls.Add(txtSogliaMin);
            pnlCntTLog.Controls.Add(chkSogliaMin);
            pnlCntTLog.Controls.Add(txtSogliaMax);
            pnlCntTLog.Controls.Add(chkSogliaMax);
            resources.ApplyResources(pnlCntTLog, "pnlCntTLog");
            pnlCntTLog.Name = "pnlCntTLog";
            // 
            // txtSogliaMin
            // 
            resources.ApplyResources(txtSogliaMin, "txtSogliaMin");
            txtSogliaMin.Name = "txtSogliaMin";
            // 
            // chkSogliaMin
            // 
            resources.ApplyResources(chkSogliaMin, "chkSogliaMin");
            chkSogliaMin.Name = "chkSogliaMin";
            chkSogliaMin.UseVisualStyleBackColor = true;
            // 
            // txtSogliaMax
            // 
            resources.ApplyResources(txtSogliaMax, "txtSogliaMax");
            txtSogliaMax.Name = "txtSogliaMax";
            // 
            // chkSogliaMax
            // 
            resources.ApplyResources(chkSogliaMax, "chkSogliaMax");
            chkSogliaMax.Name = "chkSogliaMax";
            chkSogliaMax.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            resources.ApplyResources(panel18, "panel18");
            panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel18.Controls.Add(button1);
            panel18.Controls.Add(cmbUnitaMisura);
            panel18.Controls.Add(lblUnitaMisura);
            panel18.Name = "panel18";
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.Image = Configuratore.Properties.Resources.New;
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // cmbUnitaMisura
            // 
            cmbUnitaMisura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbUnitaMisura, "cmbUnitaMisura");
            cmbUnitaMisura.FormattingEnabled = true;
            cmbUnitaMisura.Name = "cmbUnitaMisura";
            // 
            // lblUnitaMisura
            // 
            resources.ApplyResources(lblUnitaMisura, "lblUnitaMisura");
            lblUnitaMisura.Name = "lblUnitaMisura";
            // 
            // pnlStati
            // 
            pnlStati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlStati.Controls.Add(panel1);
            pnlStati.Controls.Add(label90);
            pnlStati.Controls.Add(txtStato1Bis);
            pnlStati.Controls.Add(label93);
            pnlStati.Controls.Add(txtStato1);
            pnlStati.Controls.Add(label86);
            pnlStati.Controls.Add(txtStato0Bis);
            pnlStati.Controls.Add(label89);
            pnlStati.Controls.Add(txtStato0);
            resources.ApplyResources(pnlStati, "pnlStati");
            pnlStati.Name = "pnlStati";
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // label90
            // 
            resources.ApplyResources(label90, "label90");
            label90.Name = "label90";
            // 
            // txtStato1Bis
            // 
            resources.ApplyResources(txtStato1Bis, "txtStato1Bis");
            txtStato1Bis.Name = "txtStato1Bis";
            // 
            // label93
            // 
            resources.ApplyResources(label93, "label93");
            label93.Name = "label93";
            // 
            // txtStato1
            // 
            resources.ApplyResources(txtStato1, "txtStato1");
            txtStato1.Name = "txtStato1";
            // 
            // label86
            // 
            resources.ApplyResources(label86, "label86");
            label86.Name = "label86";
            // 
            // txtStato0Bis
            // 
            resources.ApplyResources(txtStato0Bis, "txtStato0Bis");
            txtStato0Bis.Name = "txtStato0Bis";
            // 
            // label89
            // 
            resources.ApplyResources(label89, "label89");
            label89.Name = "label89";
            // 
            // txtStato0
            // 
            resources.ApplyResources(txtStato0, "txtStato0");
            txtStato0.Name = "txtStato0";
            // 
            // pcbSensore
            // 
            pcbSensore.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(pcbSensore, "pcbSensore");
            pcbSensore.Name = "pcbSensore";
            pcbSensore.TabStop = false;
            pcbSensore.Click += new System.EventHandler(pcbSensore_Click);
            // 
            // panelStatoAllarme
            // 
            panelStatoAllarme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelStatoAllarme.Controls.Add(cmbAlarmLevel);
            panelStatoAllarme.Controls.Add(chkRientroImm);
            panelStatoAllarme.Controls.Add(chbNormalmenteChiuso);
            panelStatoAllarme.Controls.Add(chbAllarmato);
            panelStatoAllarme.Controls.Add(label80);
            panelStatoAllarme.Controls.Add(chbDisabiliazioneTemp);
            panelStatoAllarme.Controls.Add(label79);
            panelStatoAllarme.Controls.Add(txtStatoRitardoRientro);
            panelStatoAllarme.Controls.Add(txtStatoRitardoAttivazione);
            panelStatoAllarme.Controls.Add(label78);
            panelStatoAllarme.Controls.Add(label77);
            resources.ApplyResources(panelStatoAllarme, "panelStatoAllarme");
            panelStatoAllarme.Name = "panelStatoAllarme";
            // 
            // cmbAlarmLevel
            // 
            cmbAlarmLevel.FormattingEnabled = true;
            cmbAlarmLevel.Items.AddRange(new object[] { resources.GetString("cmbAlarmLevel.Items"), resources.GetString("cmbAlarmLevel.Items1"), resources.GetString("cmbAlarmLevel.Items2") });
            resources.ApplyResources(cmbAlarmLevel, "cmbAlarmLevel");
            cmbAlarmLevel.Name = "cmbAlarmLevel";
            // 
            // chkRientroImm
            // 
            resources.ApplyResources(chkRientroImm, "chkRientroImm");
            chkRientroImm.Name = "chkRientroImm";
            chkRientroImm.UseVisualStyleBackColor = true;
            // 
            // chbNormalmenteChiuso
            // 
            resources.ApplyResources(chbNormalmenteChiuso, "chbNormalmenteChiuso");
            chbNormalmenteChiuso.Name = "chbNormalmenteChiuso";
            chbNormalmenteChiuso.UseVisualStyleBackColor = true;
            // 
            // chbAllarmato
            // 
            resources.ApplyResources(chbAllarmato, "chbAllarmato");
            chbAllarmato.Name = "chbAllarmato";
            chbAllarmato.UseVisualStyleBackColor = true;
            chbAllarmato.CheckedChanged += new System.EventHandler(chbAllarmato_CheckedChanged);
            // 
            // label80
            // 
            resources.ApplyResources(label80, "label80");
            label80.Name = "label80";
            // 
            // chbDisabiliazioneTemp
            // 
            resources.ApplyResources(chbDisabiliazioneTemp, "chbDisabiliazioneTemp");
            chbDisabiliazioneTemp.Name = "chbDisabiliazioneTemp";
            chbDisabiliazioneTemp.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            resources.ApplyResources(label79, "label79");
            label79.Name = "label79";
            // 
            // txtStatoRitardoRientro
            // 
            resources.ApplyResources(txtStatoRitardoRientro, "txtStatoRitardoRientro");
            txtStatoRitardoRientro.Name = "txtStatoRitardoRientro";
            // 
            // txtStatoRitardoAttivazione
            // 
            resources.ApplyResources(txtStatoRitardoAttivazione, "txtStatoRitardoAttivazione");
            txtStatoRitardoAttivazione.Name = "txtStatoRitardoAttivazione";
            // 
            // label78
            // 
            resources.ApplyResources(label78, "label78");
            label78.Name = "label78";
            // 
            // label77
            // 
            resources.ApplyResources(label77, "label77");
            label77.Name = "label77";
            // 
            // panelPortata
            // 
            panelPortata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelPortata.Controls.Add(label74);
            panelPortata.Controls.Add(cmbFinestraTempi);
            panelPortata.Controls.Add(label1);
            panelPortata.Controls.Add(cmbPortataImpulsiva);
            panelPortata.Controls.Add(cmbFinestraValori);
            resources.ApplyResources(panelPortata, "panelPortata");
            panelPortata.Name = "panelPortata";
            // 
            // label74
            // 
            resources.ApplyResources(label74, "label74");
            label74.Name = "label74";
            // 
            // cmbFinestraTempi
            // 
            cmbFinestraTempi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbFinestraTempi, "cmbFinestraTempi");
            cmbFinestraTempi.FormattingEnabled = true;
            cmbFinestraTempi.Name = "cmbFinestraTempi";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cmbPortataImpulsiva
            // 
            cmbPortataImpulsiva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbPortataImpulsiva, "cmbPortataImpulsiva");
            cmbPortataImpulsiva.FormattingEnabled = true;
            cmbPortataImpulsiva.Items.AddRange(new object[] { resources.GetString("cmbPortataImpulsiva.Items"), resources.GetString("cmbPortataImpulsiva.Items1"), resources.GetString("cmbPortataImpulsiva.Items2") });
            cmbPortataImpulsiva.Name = "cmbPortataImpulsiva";
            cmbPortataImpulsiva.SelectedIndexChanged += new System.EventHandler(cmbPortataImpulsiva_SelectedIndexChanged);
            // 
            // cmbFinestraValori
            // 
            cmbFinestraValori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbFinestraValori, "cmbFinestraValori");
            cmbFinestraValori.FormattingEnabled = true;
            cmbFinestraValori.Name = "cmbFinestraValori";
            cmbFinestraValori.SelectedIndexChanged += new System.EventHandler(cmbFinestraValori_SelectedIndexChanged);
            // 
            // panelContatore
            // 
            panelContatore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelContatore.Controls.Add(txtkflow);
            panelContatore.Controls.Add(lblKflow);
            panelContatore.Controls.Add(cmbPrescaler);
            panelContatore.Controls.Add(lblPrescaler);
            panelContatore.Controls.Add(cmbFiltroAntiRimbalzo);
            panelContatore.Controls.Add(lblFiltroAntirimbalzo);
            panelContatore.Controls.Add(lblPesoImpulso);
            panelContatore.Controls.Add(txtPesoImpulso);
            resources.ApplyResources(panelContatore, "panelContatore");
            panelContatore.Name = "panelContatore";
            // 
            // txtkflow
            // 
            resources.ApplyResources(txtkflow, "txtkflow");
            txtkflow.Name = "txtkflow";
            // 
            // lblKflow
            // 
            resources.ApplyResources(lblKflow, "lblKflow");
            lblKflow.Name = "lblKflow";
            // 
            // cmbPrescaler
            // 
            cmbPrescaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbPrescaler, "cmbPrescaler");
            cmbPrescaler.FormattingEnabled = true;
            cmbPrescaler.Items.AddRange(new object[] { resources.GetString("cmbPrescaler.Items"), resources.GetString("cmbPrescaler.Items1"), resources.GetString("cmbPrescaler.Items2"), resources.GetString("cmbPrescaler.Items3"), resources.GetString("cmbPrescaler.Items4"), resources.GetString("cmbPrescaler.Items5"), resources.GetString("cmbPrescaler.Items6"), resources.GetString("cmbPrescaler.Items7"), resources.GetString("cmbPrescaler.Items8"), resources.GetString("cmbPrescaler.Items9"), resources.GetString("cmbPrescaler.Items10") });
            cmbPrescaler.Name = "cmbPrescaler";
            // 
            // lblPrescaler
            // 
            resources.ApplyResources(lblPrescaler, "lblPrescaler");
            lblPrescaler.Name = "lblPrescaler";
            // 
            // cmbFiltroAntiRimbalzo
            // 
            cmbFiltroAntiRimbalzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbFiltroAntiRimbalzo, "cmbFiltroAntiRimbalzo");
            cmbFiltroAntiRimbalzo.FormattingEnabled = true;
            cmbFiltroAntiRimbalzo.Items.AddRange(new object[] { resources.GetString("cmbFiltroAntiRimbalzo.Items"), resources.GetString("cmbFiltroAntiRimbalzo.Items1"), resources.GetString("cmbFiltroAntiRimbalzo.Items2"), resources.GetString("cmbFiltroAntiRimbalzo.Items3"), resources.GetString("cmbFiltroAntiRimbalzo.Items4"), resources.GetString("cmbFiltroAntiRimbalzo.Items5"), resources.GetString("cmbFiltroAntiRimbalzo.Items6"), resources.GetString("cmbFiltroAntiRimbalzo.Items7"), resources.GetString("cmbFiltroAntiRimbalzo.Items8"), resources.GetString("cmbFiltroAntiRimbalzo.Items9"), resources.GetString("cmbFiltroAntiRimbalzo.Items10") });
            cmbFiltroAntiRimbalzo.Name = "cmbFiltroAntiRimbalzo";
            // 
            // lblFiltroAntirimbalzo
            // 
            resources.ApplyResources(lblFiltroAntirimbalzo, "lblFiltroAntirimbalzo");
            lblFiltroAntirimbalzo.Name = "lblFiltroAntirimbalzo";
            // 
            // lblPesoImpulso
            // 
            resources.ApplyResources(lblPesoImpulso, "lblPesoImpulso");
            lblPesoImpulso.Name = "lblPesoImpulso";
            // 
            // txtPesoImpulso
            // 
            resources.ApplyResources(txtPesoImpulso, "txtPesoImpulso");
            txtPesoImpulso.Name = "txtPesoImpulso";
            // 
            // txtTagVariabile
            // 
            resources.ApplyResources(txtTagVariabile, "txtTagVariabile");
            txtTagVariabile.Name = "txtTagVariabile";
            txtTagVariabile.TextChanged += new System.EventHandler(txtTagVariabile_TextChanged);
            txtTagVariabile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtTagVariabile_KeyPress);
            // 
            // chbBidirezionale
            // 
            resources.ApplyResources(chbBidirezionale, "chbBidirezionale");
            chbBidirezionale.Name = "chbBidirezionale";
            chbBidirezionale.UseVisualStyleBackColor = true;
            chbBidirezionale.CheckedChanged += new System.EventHandler(chbBidirezionale_CheckedChanged);
            // 
            // cmbMorsetto
            // 
            cmbMorsetto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMorsetto, "cmbMorsetto");
            cmbMorsetto.FormattingEnabled = true;
            cmbMorsetto.Items.AddRange(new object[] { resources.GetString("cmbMorsetto.Items"), resources.GetString("cmbMorsetto.Items1"), resources.GetString("cmbMorsetto.Items2"), resources.GetString("cmbMorsetto.Items3"), resources.GetString("cmbMorsetto.Items4"), resources.GetString("cmbMorsetto.Items5") });
            cmbMorsetto.Name = "cmbMorsetto";
            // 
            // lblSiglaVariabile
            // 
            resources.ApplyResources(lblSiglaVariabile, "lblSiglaVariabile");
            lblSiglaVariabile.Name = "lblSiglaVariabile";
            // 
            // panelAllarmi
            // 
            panelAllarmi.Controls.Add(tabAllarmTotalizzatore);
            panelAllarmi.Controls.Add(tabAllarmMedioDerivatoTemporale);
            panelAllarmi.Controls.Add(tabAllarmTotaliPositivi);
            panelAllarmi.Controls.Add(tabAllarmTotaliNegativi);
            resources.ApplyResources(panelAllarmi, "panelAllarmi");
            panelAllarmi.Name = "panelAllarmi";
            panelAllarmi.SelectedIndex = 0;
            // 
            // tabAllarmTotalizzatore
            // 
            tabAllarmTotalizzatore.Controls.Add(panTotalizzatore);
            resources.ApplyResources(tabAllarmTotalizzatore, "tabAllarmTotalizzatore");
            tabAllarmTotalizzatore.Name = "tabAllarmTotalizzatore";
            tabAllarmTotalizzatore.UseVisualStyleBackColor = true;
            // 
            // panTotalizzatore
            // 
            panTotalizzatore.Controls.Add(cmbAlarmLevel0);
            panTotalizzatore.Controls.Add(chkTOTGiornoNotte);
            panTotalizzatore.Controls.Add(chkTOTDisabAlm);
            panTotalizzatore.Controls.Add(txtTOTisteresi);
            panTotalizzatore.Controls.Add(lblTOTIst);
            panTotalizzatore.Controls.Add(txtTotRitardoRientro);
            panTotalizzatore.Controls.Add(txtTotRitardoAttivazione);
            panTotalizzatore.Controls.Add(label83);
            panTotalizzatore.Controls.Add(label84);
            panTotalizzatore.Controls.Add(chbTotAltaAlta);
            panTotalizzatore.Controls.Add(chbTotAlta);
            panTotalizzatore.Controls.Add(chbTotBassaBassa);
            panTotalizzatore.Controls.Add(chbTotBassa);
            panTotalizzatore.Controls.Add(txtTotAltaAlta);
            panTotalizzatore.Controls.Add(txtTotAlta);
            panTotalizzatore.Controls.Add(txtTotBassaBassa);
            panTotalizzatore.Controls.Add(chbTotAbilitaAllarme);
            panTotalizzatore.Controls.Add(txtTotBassa);
            resources.ApplyResources(panTotalizzatore, "panTotalizzatore");
            panTotalizzatore.Name = "panTotalizzatore";
            // 
            // cmbAlarmLevel0
            // 
            cmbAlarmLevel0.FormattingEnabled = true;
            cmbAlarmLevel0.Items.AddRange(new object[] { resources.GetString("cmbAlarmLevel0.Items"), resources.GetString("cmbAlarmLevel0.Items1"), resources.GetString("cmbAlarmLevel0.Items2") });
            resources.ApplyResources(cmbAlarmLevel0, "cmbAlarmLevel0");
            cmbAlarmLevel0.Name = "cmbAlarmLevel0";
            // 
            // chkTOTGiornoNotte
            // 
            resources.ApplyResources(chkTOTGiornoNotte, "chkTOTGiornoNotte");
            chkTOTGiornoNotte.Name = "chkTOTGiornoNotte";
            chkTOTGiornoNotte.UseVisualStyleBackColor = true;
            chkTOTGiornoNotte.CheckedChanged += new System.EventHandler(chkTOTGiornoNotte_CheckedChanged);
            // 
            // chkTOTDisabAlm
            // 
            resources.ApplyResources(chkTOTDisabAlm, "chkTOTDisabAlm");
            chkTOTDisabAlm.Name = "chkTOTDisabAlm";
            chkTOTDisabAlm.UseVisualStyleBackColor = true;
            // 
            // txtTOTisteresi
            // 
            resources.ApplyResources(txtTOTisteresi, "txtTOTisteresi");
            txtTOTisteresi.Name = "txtTOTisteresi";
            // 
            // lblTOTIst
            // 
            resources.ApplyResources(lblTOTIst, "lblTOTIst");
            lblTOTIst.Name = "lblTOTIst";
            // 
            // txtTotRitardoRientro
            // 
            resources.ApplyResources(txtTotRitardoRientro, "txtTotRitardoRientro");
            txtTotRitardoRientro.Name = "txtTotRitardoRientro";
            // 
            // txtTotRitardoAttivazione
            // 
            resources.ApplyResources(txtTotRitardoAttivazione, "txtTotRitardoAttivazione");
            txtTotRitardoAttivazione.Name = "txtTotRitardoAttivazione";
            // 
            // label83
            // 
            resources.ApplyResources(label83, "label83");
            label83.Name = "label83";
            // 
            // label84
            // 
            resources.ApplyResources(label84, "label84");
            label84.Name = "label84";
            // 
            // chbTotAltaAlta
            // 
            resources.ApplyResources(chbTotAltaAlta, "chbTotAltaAlta");
            chbTotAltaAlta.Name = "chbTotAltaAlta";
            chbTotAltaAlta.UseVisualStyleBackColor = true;
            // 
            // chbTotAlta
            // 
            resources.ApplyResources(chbTotAlta, "chbTotAlta");
            chbTotAlta.Name = "chbTotAlta";
            chbTotAlta.UseVisualStyleBackColor = true;
            // 
            // chbTotBassaBassa
            // 
            resources.ApplyResources(chbTotBassaBassa, "chbTotBassaBassa");
            chbTotBassaBassa.Name = "chbTotBassaBassa";
            chbTotBassaBassa.UseVisualStyleBackColor = true;
            // 
            // chbTotBassa
            // 
            resources.ApplyResources(chbTotBassa, "chbTotBassa");
            chbTotBassa.Name = "chbTotBassa";
            chbTotBassa.UseVisualStyleBackColor = true;
            // 
            // txtTotAltaAlta
            // 
            resources.ApplyResources(txtTotAltaAlta, "txtTotAltaAlta");
            txtTotAltaAlta.Name = "txtTotAltaAlta";
            // 
            // txtTotAlta
            // 
            resources.ApplyResources(txtTotAlta, "txtTotAlta");
            txtTotAlta.Name = "txtTotAlta";
            // 
            // txtTotBassaBassa
            // 
            resources.ApplyResources(txtTotBassaBassa, "txtTotBassaBassa");
            txtTotBassaBassa.Name = "txtTotBassaBassa";
            // 
            // chbTotAbilitaAllarme
            // 
            resources.ApplyResources(chbTotAbilitaAllarme, "chbTotAbilitaAllarme");
            chbTotAbilitaAllarme.Name = "chbTotAbilitaAllarme";
            chbTotAbilitaAllarme.UseVisualStyleBackColor = true;
            chbTotAbilitaAllarme.CheckedChanged += new System.EventHandler(chbTotAbilitaAllarme_CheckedChanged);
            // 
            // txtTotBassa
            // 
            resources.ApplyResources(txtTotBassa, "txtTotBassa");
            txtTotBassa.Name = "txtTotBassa";
            // 
            // tabAllarmMedioDerivatoTemporale
            // 
            tabAllarmMedioDerivatoTemporale.Controls.Add(panMedioDerivato);
            resources.ApplyResources(tabAllarmMedioDerivatoTemporale, "tabAllarmMedioDerivatoTemporale");
            tabAllarmMedioDerivatoTemporale.Name = "tabAllarmMedioDerivatoTemporale";
            tabAllarmMedioDerivatoTemporale.UseVisualStyleBackColor = true;
            // 
            // panMedioDerivato
            // 
            panMedioDerivato.Controls.Add(cmbAlarmLevel1);
            panMedioDerivato.Controls.Add(chkMedGiornoNotte);
            panMedioDerivato.Controls.Add(chkMedDisabAlm);
            panMedioDerivato.Controls.Add(txtMedisteresi);
            panMedioDerivato.Controls.Add(lblMedIst);
            panMedioDerivato.Controls.Add(txtMedDerivRitardoRientro);
            panMedioDerivato.Controls.Add(txtMedDerivRitardoAttivazione);
            panMedioDerivato.Controls.Add(label95);
            panMedioDerivato.Controls.Add(label96);
            panMedioDerivato.Controls.Add(chbMedDerivAltaAlta);
            panMedioDerivato.Controls.Add(chbMedDerivAlta);
            panMedioDerivato.Controls.Add(chbMedDerivBassaBassa);
            panMedioDerivato.Controls.Add(chbMedDerivBassa);
            panMedioDerivato.Controls.Add(txtMedDerivAltaAlta);
            panMedioDerivato.Controls.Add(txtMedDerivAlta);
            panMedioDerivato.Controls.Add(txtMedDerivBassaBassa);
            panMedioDerivato.Controls.Add(chbMedDerivAbilitaAllarme);
            panMedioDerivato.Controls.Add(txtMedDerivBassa);
            resources.ApplyResources(panMedioDerivato, "panMedioDerivato");
            panMedioDerivato.Name = "panMedioDerivato";
            // 
            // cmbAlarmLevel1
            // 
            cmbAlarmLevel1.FormattingEnabled = true;
            cmbAlarmLevel1.Items.AddRange(new object[] { resources.GetString("cmbAlarmLevel1.Items"), resources.GetString("cmbAlarmLevel1.Items1"), resources.GetString("cmbAlarmLevel1.Items2") });
            resources.ApplyResources(cmbAlarmLevel1, "cmbAlarmLevel1");
            cmbAlarmLevel1.Name = "cmbAlarmLevel1";
            // 
            // chkMedGiornoNotte
            // 
            resources.ApplyResources(chkMedGiornoNotte, "chkMedGiornoNotte");
            chkMedGiornoNotte.Location = chkTOTGiornoNotte.Location;
            chkMedGiornoNotte.Name = "chkMedGiornoNotte";
            chkMedGiornoNotte.UseVisualStyleBackColor = true;
            chkMedGiornoNotte.CheckedChanged += new System.EventHandler(chkMedGiornoNotte_CheckedChanged);
            // 
            // chkMedDisabAlm
            // 
            resources.ApplyResources(chkMedDisabAlm, "chkMedDisabAlm");
            chkMedDisabAlm.Location = chkTOTDisabAlm.Location;
            chkMedDisabAlm.Name = "chkMedDisabAlm";
            chkMedDisabAlm.UseVisualStyleBackColor = true;
            // 
            // txtMedisteresi
            // 
            resources.ApplyResources(txtMedisteresi, "txtMedisteresi");
            txtMedisteresi.Location = txtTOTisteresi.Location;
            txtMedisteresi.Name = "txtMedisteresi";
            // 
            // lblMedIst
            // 
            resources.ApplyResources(lblMedIst, "lblMedIst");
            lblMedIst.Location = lblTOTIst.Location;
            lblMedIst.Name = "lblMedIst";
            // 
            // txtMedDerivRitardoRientro
            // 
            resources.ApplyResources(txtMedDerivRitardoRientro, "txtMedDerivRitardoRientro");
            txtMedDerivRitardoRientro.Location = txtTotRitardoRientro.Location;
            txtMedDerivRitardoRientro.MaxLength = txtTotRitardoRientro.MaxLength;
            txtMedDerivRitardoRientro.Name = "txtMedDerivRitardoRientro";
            // 
            // txtMedDerivRitardoAttivazione
            // 
            resources.ApplyResources(txtMedDerivRitardoAttivazione, "txtMedDerivRitardoAttivazione");
            txtMedDerivRitardoAttivazione.Location = txtTotRitardoAttivazione.Location;
            txtMedDerivRitardoAttivazione.Name = "txtMedDerivRitardoAttivazione";
            // 
            // label95
            // 
            resources.ApplyResources(label95, "label95");
            label95.Location = label83.Location;
            label95.Name = "label95";
            // 
            // label96
            // 
            resources.ApplyResources(label96, "label96");
            label96.Location = label84.Location;
            label96.Name = "label96";
            // 
            // chbMedDerivAltaAlta
            // 
            resources.ApplyResources(chbMedDerivAltaAlta, "chbMedDerivAltaAlta");
            chbMedDerivAltaAlta.Location = chbTotAltaAlta.Location;
            chbMedDerivAltaAlta.Name = "chbMedDerivAltaAlta";
            chbMedDerivAltaAlta.Size = chbTotBassa.Size;
            chbMedDerivAltaAlta.UseVisualStyleBackColor = true;
            // 
            // chbMedDerivAlta
            // 
            resources.ApplyResources(chbMedDerivAlta, "chbMedDerivAlta");
            chbMedDerivAlta.Location = chbTotAlta.Location;
            chbMedDerivAlta.Name = "chbMedDerivAlta";
            chbMedDerivAlta.Size = chbTotBassa.Size;
            chbMedDerivAlta.UseVisualStyleBackColor = true;
            // 
            // chbMedDerivBassaBassa
            // 
            resources.ApplyResources(chbMedDerivBassaBassa, "chbMedDerivBassaBassa");
            chbMedDerivBassaBassa.Location = chbTotBassaBassa.Location;
            chbMedDerivBassaBassa.Name = "chbMedDerivBassaBassa";
            chbMedDerivBassaBassa.Size = chbTotBassa.Size;
            chbMedDerivBassaBassa.UseVisualStyleBackColor = true;
            // 
            // chbMedDerivBassa
            // 
            resources.ApplyResources(chbMedDerivBassa, "chbMedDerivBassa");
            chbMedDerivBassa.Location = chbTotBassa.Location;
            chbMedDerivBassa.Name = "chbMedDerivBassa";
            chbMedDerivBassa.Size = chbTotBassa.Size;
            chbMedDerivBassa.UseVisualStyleBackColor = true;
            // 
            // txtMedDerivAltaAlta
            // 
            resources.ApplyResources(txtMedDerivAltaAlta, "txtMedDerivAltaAlta");
            txtMedDerivAltaAlta.Location = txtTotAltaAlta.Location;
            txtMedDerivAltaAlta.Name = "txtMedDerivAltaAlta";
            // 
            // txtMedDerivAlta
            // 
            resources.ApplyResources(txtMedDerivAlta, "txtMedDerivAlta");
            txtMedDerivAlta.Location = txtTotAlta.Location;
            txtMedDerivAlta.Name = "txtMedDerivAlta";
            // 
            // txtMedDerivBassaBassa
            // 
            resources.ApplyResources(txtMedDerivBassaBassa, "txtMedDerivBassaBassa");
            txtMedDerivBassaBassa.Location = txtTotBassaBassa.Location;
            txtMedDerivBassaBassa.Name = "txtMedDerivBassaBassa";
            // 
            // chbMedDerivAbilitaAllarme
            // 
            resources.ApplyResources(chbMedDerivAbilitaAllarme, "chbMedDerivAbilitaAllarme");
            chbMedDerivAbilitaAllarme.Location = chbTotAbilitaAllarme.Location;
            chbMedDerivAbilitaAllarme.Name = "chbMedDerivAbilitaAllarme";
            chbMedDerivAbilitaAllarme.Size = chbTotAbilitaAllarme.Size;
            chbMedDerivAbilitaAllarme.UseVisualStyleBackColor = true;
            chbMedDerivAbilitaAllarme.CheckedChanged += new System.EventHandler(chbMedDerivAbilitaAllarme_CheckedChanged);
            // 
            // txtMedDerivBassa
            // 
            resources.ApplyResources(txtMedDerivBassa, "txtMedDerivBassa");
            txtMedDerivBassa.Location = txtTotBassa.Location;
            txtMedDerivBassa.Name = "txtMedDerivBassa";
            // 
            // tabAllarmTotaliPositivi
            // 
            tabAllarmTotaliPositivi.Controls.Add(panTotaliPositivi);
            resources.ApplyResources(tabAllarmTotaliPositivi, "tabAllarmTotaliPositivi");
            tabAllarmTotaliPositivi.Name = "tabAllarmTotaliPositivi";
            tabAllarmTotaliPositivi.UseVisualStyleBackColor = true;
            // 
            // panTotaliPositivi
            // 
            panTotaliPositivi.Controls.Add(cmbAlarmLevel2);
            panTotaliPositivi.Controls.Add(chkTOTPosGiornoNotte);
            panTotaliPositivi.Controls.Add(chkTOTPosDisabAlm);
            panTotaliPositivi.Controls.Add(txtTOTPosisteresi);
            panTotaliPositivi.Controls.Add(lblTOTPosIst);
            panTotaliPositivi.Controls.Add(txtTotPosRitardoRientro);
            panTotaliPositivi.Controls.Add(txtTotPosRitardoAttivazione);
            panTotaliPositivi.Controls.Add(label91);
            panTotaliPositivi.Controls.Add(label92);
            panTotaliPositivi.Controls.Add(chbTotPosAltaAlta);
            panTotaliPositivi.Controls.Add(chbTotPosAlta);
            panTotaliPositivi.Controls.Add(chbTotPosBassaBassa);
            panTotaliPositivi.Controls.Add(chbTotPosBassa);
            panTotaliPositivi.Controls.Add(txtTotPosAltaAlta);
            panTotaliPositivi.Controls.Add(txtTotPosAlta);
            panTotaliPositivi.Controls.Add(txtTotPosBassaBassa);
            panTotaliPositivi.Controls.Add(chbTotPosAbilitaAllarme);
            panTotaliPositivi.Controls.Add(txtTotPosBassa);
            resources.ApplyResources(panTotaliPositivi, "panTotaliPositivi");
            panTotaliPositivi.Name = "panTotaliPositivi";
            // 
            // cmbAlarmLevel2
            // 
            cmbAlarmLevel2.FormattingEnabled = true;
            cmbAlarmLevel2.Items.AddRange(new object[] { resources.GetString("cmbAlarmLevel2.Items"), resources.GetString("cmbAlarmLevel2.Items1"), resources.GetString("cmbAlarmLevel2.Items2") });
            resources.ApplyResources(cmbAlarmLevel2, "cmbAlarmLevel2");
            cmbAlarmLevel2.Name = "cmbAlarmLevel2";
            // 
            // chkTOTPosGiornoNotte
            // 
            resources.ApplyResources(chkTOTPosGiornoNotte, "chkTOTPosGiornoNotte");
            chkTOTPosGiornoNotte.Location = chkTOTGiornoNotte.Location;
            chkTOTPosGiornoNotte.Name = "chkTOTPosGiornoNotte";
            chkTOTPosGiornoNotte.UseVisualStyleBackColor = true;
            chkTOTPosGiornoNotte.CheckedChanged += new System.EventHandler(chkTOTPosGiornoNotte_CheckedChanged);
            // 
            // chkTOTPosDisabAlm
            // 
            resources.ApplyResources(chkTOTPosDisabAlm, "chkTOTPosDisabAlm");
            chkTOTPosDisabAlm.Location = chkTOTDisabAlm.Location;
            chkTOTPosDisabAlm.Name = "chkTOTPosDisabAlm";
            chkTOTPosDisabAlm.UseVisualStyleBackColor = true;
            // 
            // txtTOTPosisteresi
            // 
            resources.ApplyResources(txtTOTPosisteresi, "txtTOTPosisteresi");
            txtTOTPosisteresi.Location = txtTOTisteresi.Location;
            txtTOTPosisteresi.Name = "txtTOTPosisteresi";
            // 
            // lblTOTPosIst
            // 
            resources.ApplyResources(lblTOTPosIst, "lblTOTPosIst");
            lblTOTPosIst.Location = lblTOTIst.Location;
            lblTOTPosIst.Name = "lblTOTPosIst";
            // 
            // txtTotPosRitardoRientro
            // 
            resources.ApplyResources(txtTotPosRitardoRientro, "txtTotPosRitardoRientro");
            txtTotPosRitardoRientro.Location = txtTotRitardoRientro.Location;
            txtTotPosRitardoRientro.Name = "txtTotPosRitardoRientro";
            // 
            // txtTotPosRitardoAttivazione
            // 
            resources.ApplyResources(txtTotPosRitardoAttivazione, "txtTotPosRitardoAttivazione");
            txtTotPosRitardoAttivazione.Location = txtTotRitardoAttivazione.Location;
            txtTotPosRitardoAttivazione.Name = "txtTotPosRitardoAttivazione";
            // 
            // label91
            // 
            resources.ApplyResources(label91, "label91");
            label91.Location = label83.Location;
            label91.Name = "label91";
            // 
            // label92
            // 
            resources.ApplyResources(label92, "label92");
            label92.Location = label84.Location;
            label92.Name = "label92";
            // 
            // chbTotPosAltaAlta
            // 
            resources.ApplyResources(chbTotPosAltaAlta, "chbTotPosAltaAlta");
            chbTotPosAltaAlta.Location = chbTotAltaAlta.Location;
            chbTotPosAltaAlta.Name = "chbTotPosAltaAlta";
            chbTotPosAltaAlta.Size = chbTotBassa.Size;
            chbTotPosAltaAlta.UseVisualStyleBackColor = true;
            // 
            // chbTotPosAlta
            // 
            resources.ApplyResources(chbTotPosAlta, "chbTotPosAlta");
            chbTotPosAlta.Location = chbTotAlta.Location;
            chbTotPosAlta.Name = "chbTotPosAlta";
            chbTotPosAlta.Size = chbTotBassa.Size;
            chbTotPosAlta.UseVisualStyleBackColor = true;
            // 
            // chbTotPosBassaBassa
            // 
            resources.ApplyResources(chbTotPosBassaBassa, "chbTotPosBassaBassa");
            chbTotPosBassaBassa.Location = chbTotBassaBassa.Location;
            chbTotPosBassaBassa.Name = "chbTotPosBassaBassa";
            chbTotPosBassaBassa.Size = chbTotBassa.Size;
            chbTotPosBassaBassa.UseVisualStyleBackColor = true;
            // 
            // chbTotPosBassa
            // 
            resources.ApplyResources(chbTotPosBassa, "chbTotPosBassa");
            chbTotPosBassa.Location = chbTotBassa.Location;
            chbTotPosBassa.Name = "chbTotPosBassa";
            chbTotPosBassa.Size = chbTotBassa.Size;
            chbTotPosBassa.UseVisualStyleBackColor = true;
            // 
            // txtTotPosAltaAlta
            // 
            resources.ApplyResources(txtTotPosAltaAlta, "txtTotPosAltaAlta");
            txtTotPosAltaAlta.Location = txtTotAltaAlta.Location;
            txtTotPosAltaAlta.Name = "txtTotPosAltaAlta";
            // 
            // txtTotPosAlta
            // 
            resources.ApplyResources(txtTotPosAlta, "txtTotPosAlta");
            txtTotPosAlta.Location = txtTotAlta.Location;
            txtTotPosAlta.Name = "txtTotPosAlta";
            // 
            // txtTotPosBassaBassa
            // 
            resources.ApplyResources(txtTotPosBassaBassa, "txtTotPosBassaBassa");
            txtTotPosBassaBassa.Location = txtTotBassaBassa.Location;
            txtTotPosBassaBassa.Name = "txtTotPosBassaBassa";
            // 
            // chbTotPosAbilitaAllarme
            // 
            resources.ApplyResources(chbTotPosAbilitaAllarme, "chbTotPosAbilitaAllarme");
            chbTotPosAbilitaAllarme.Location = chbTotAbilitaAllarme.Location;
            chbTotPosAbilitaAllarme.Name = "chbTotPosAbilitaAllarme";
            chbTotPosAbilitaAllarme.Size = chbTotAbilitaAllarme.Size;
            chbTotPosAbilitaAllarme.UseVisualStyleBackColor = true;
            chbTotPosAbilitaAllarme.CheckedChanged += new System.EventHandler(chbTotPosAbilitaAllarme_CheckedChanged);
            // 
            // txtTotPosBassa
            // 
            resources.ApplyResources(txtTotPosBassa, "txtTotPosBassa");
            txtTotPosBassa.Location = txtTotBassa.Location;
            txtTotPosBassa.Name = "txtTotPosBassa";
            // 
            // tabAllarmTotaliNegativi
            // 
            tabAllarmTotaliNegativi.Controls.Add(panTotaliNegativi);
            resources.ApplyResources(tabAllarmTotaliNegativi, "tabAllarmTotaliNegativi");
            tabAllarmTotaliNegativi.Name = "tabAllarmTotaliNegativi";
            tabAllarmTotaliNegativi.UseVisualStyleBackColor = true;
            // 
            // panTotaliNegativi
            // 
            panTotaliNegativi.Controls.Add(cmbAlarmLevel3);
            panTotaliNegativi.Controls.Add(chkTOTNegGiornoNotte);
            panTotaliNegativi.Controls.Add(chkTOTNegDisabAlm);
            panTotaliNegativi.Controls.Add(txtTOTNegisteresi);
            panTotaliNegativi.Controls.Add(lblTOTNegIst);
            panTotaliNegativi.Controls.Add(txtTotNegRitardoRientro);
            panTotaliNegativi.Controls.Add(txtTotNegRitardoAttivazione);
            panTotaliNegativi.Controls.Add(label87);
            panTotaliNegativi.Controls.Add(label88);
            panTotaliNegativi.Controls.Add(chbTotNegAltaAlta);
            panTotaliNegativi.Controls.Add(chbTotNegAlta);
            panTotaliNegativi.Controls.Add(chbTotNegBassaBassa);
            panTotaliNegativi.Controls.Add(chbTotNegBassa);
            panTotaliNegativi.Controls.Add(txtTotNegAltaAlta);
            panTotaliNegativi.Controls.Add(txtTotNegAlta);
            panTotaliNegativi.Controls.Add(txtTotNegBassaBassa);
            panTotaliNegativi.Controls.Add(chbTotNegAbilitaAllarme);
            panTotaliNegativi.Controls.Add(txtTotNegBassa);
            resources.ApplyResources(panTotaliNegativi, "panTotaliNegativi");
            panTotaliNegativi.Name = "panTotaliNegativi";
            // 
            // cmbAlarmLevel3
            // 
            cmbAlarmLevel3.FormattingEnabled = true;
            cmbAlarmLevel3.Items.AddRange(new object[] { resources.GetString("cmbAlarmLevel3.Items"), resources.GetString("cmbAlarmLevel3.Items1"), resources.GetString("cmbAlarmLevel3.Items2") });
            resources.ApplyResources(cmbAlarmLevel3, "cmbAlarmLevel3");
            cmbAlarmLevel3.Name = "cmbAlarmLevel3";
            // 
            // chkTOTNegGiornoNotte
            // 
            resources.ApplyResources(chkTOTNegGiornoNotte, "chkTOTNegGiornoNotte");
            chkTOTNegGiornoNotte.Location = chkTOTGiornoNotte.Location;
            chkTOTNegGiornoNotte.Name = "chkTOTNegGiornoNotte";
            chkTOTNegGiornoNotte.UseVisualStyleBackColor = true;
            chkTOTNegGiornoNotte.CheckedChanged += new System.EventHandler(chkTOTNegGiornoNotte_CheckedChanged);
            // 
            // chkTOTNegDisabAlm
            // 
            resources.ApplyResources(chkTOTNegDisabAlm, "chkTOTNegDisabAlm");
            chkTOTNegDisabAlm.Location = chkTOTDisabAlm.Location;
            chkTOTNegDisabAlm.Name = "chkTOTNegDisabAlm";
            chkTOTNegDisabAlm.UseVisualStyleBackColor = true;
            // 
            // txtTOTNegisteresi
            // 
            resources.ApplyResources(txtTOTNegisteresi, "txtTOTNegisteresi");
            txtTOTNegisteresi.Location = txtTOTisteresi.Location;
            txtTOTNegisteresi.Name = "txtTOTNegisteresi";
            // 
            // lblTOTNegIst
            // 
            resources.ApplyResources(lblTOTNegIst, "lblTOTNegIst");
            lblTOTNegIst.Location = lblTOTIst.Location;
            lblTOTNegIst.Name = "lblTOTNegIst";
            // 
            // txtTotNegRitardoRientro
            // 
            resources.ApplyResources(txtTotNegRitardoRientro, "txtTotNegRitardoRientro");
            txtTotNegRitardoRientro.Location = txtTotRitardoRientro.Location;
            txtTotNegRitardoRientro.Name = "txtTotNegRitardoRientro";
            // 
            // txtTotNegRitardoAttivazione
            // 
            resources.ApplyResources(txtTotNegRitardoAttivazione, "txtTotNegRitardoAttivazione");
            txtTotNegRitardoAttivazione.Location = txtTotRitardoAttivazione.Location;
            txtTotNegRitardoAttivazione.Name = "txtTotNegRitardoAttivazione";
            // 
            // label87
            // 
            resources.ApplyResources(label87, "label87");
            label87.Location = label83.Location;
            label87.Name = "label87";
            // 
            // label88
            // 
            resources.ApplyResources(label88, "label88");
            label88.Location = label84.Location;
            label88.Name = "label88";
            // 
            // chbTotNegAltaAlta
            // 
            resources.ApplyResources(chbTotNegAltaAlta, "chbTotNegAltaAlta");
            chbTotNegAltaAlta.Location = chbTotAltaAlta.Location;
            chbTotNegAltaAlta.Name = "chbTotNegAltaAlta";
            chbTotNegAltaAlta.Size = chbTotBassa.Size;
            chbTotNegAltaAlta.UseVisualStyleBackColor = true;
            // 
            // chbTotNegAlta
            // 
            resources.ApplyResources(chbTotNegAlta, "chbTotNegAlta");
            chbTotNegAlta.Location = chbTotAlta.Location;
            chbTotNegAlta.Name = "chbTotNegAlta";
            chbTotNegAlta.Size = chbTotBassa.Size;
            chbTotNegAlta.UseVisualStyleBackColor = true;
            // 
            // chbTotNegBassaBassa
            // 
            resources.ApplyResources(chbTotNegBassaBassa, "chbTotNegBassaBassa");
            chbTotNegBassaBassa.Location = chbTotBassaBassa.Location;
            chbTotNegBassaBassa.Name = "chbTotNegBassaBassa";
            chbTotNegBassaBassa.Size = chbTotBassa.Size;
            chbTotNegBassaBassa.UseVisualStyleBackColor = true;
            // 
            // chbTotNegBassa
            // 
            resources.ApplyResources(chbTotNegBassa, "chbTotNegBassa");
            chbTotNegBassa.Location = chbTotBassa.Location;
            chbTotNegBassa.Name = "chbTotNegBassa";
            chbTotNegBassa.Size = chbTotBassa.Size;
            chbTotNegBassa.UseVisualStyleBackColor = true;
            // 
            // txtTotNegAltaAlta
            // 
            resources.ApplyResources(txtTotNegAltaAlta, "txtTotNegAltaAlta");
            txtTotNegAltaAlta.Location = txtTotAltaAlta.Location;
            txtTotNegAltaAlta.Name = "txtTotNegAltaAlta";
            // 
            // txtTotNegAlta
            // 
            resources.ApplyResources(txtTotNegAlta, "txtTotNegAlta");
            txtTotNegAlta.Location = txtTotAlta.Location;
            txtTotNegAlta.Name = "txtTotNegAlta";
            // 
            // txtTotNegBassaBassa
            // 
            resources.ApplyResources(txtTotNegBassaBassa, "txtTotNegBassaBassa");
            txtTotNegBassaBassa.Location = txtTotBassaBassa.Location;
            txtTotNegBassaBassa.Name = "txtTotNegBassaBassa";
            // 
            // chbTotNegAbilitaAllarme
            // 
            resources.ApplyResources(chbTotNegAbilitaAllarme, "chbTotNegAbilitaAllarme");
            chbTotNegAbilitaAllarme.Location = chbTotAbilitaAllarme.Location;
            chbTotNegAbilitaAllarme.Name = "chbTotNegAbilitaAllarme";
            chbTotNegAbilitaAllarme.Size = chbTotAbilitaAllarme.Size;
            chbTotNegAbilitaAllarme.UseVisualStyleBackColor = true;
            chbTotNegAbilitaAllarme.CheckedChanged += new System.EventHandler(chbTotNegAbilitaAllarme_CheckedChanged);
            // 
            // txtTotNegBassa
            // 
            resources.ApplyResources(txtTotNegBassa, "txtTotNegBassa");
            txtTotNegBassa.Location = txtTotBassa.Location;
            txtTotNegBassa.Name = "txtTotNegBassa";
            // 
            // lblDescrizione
            // 
            resources.ApplyResources(lblDescrizione, "lblDescrizione");
            lblDescrizione.Name = "lblDescrizione";
            // 
            // txtDescrizione
            // 
            resources.ApplyResources(txtDescrizione, "txtDescrizione");
            txtDescrizione.Name = "txtDescrizione";
            // 
            // panelStorici
            // 
            resources.ApplyResources(panelStorici, "panelStorici");
            panelStorici.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelStorici.Controls.Add(chbAttivaStotici);
            panelStorici.Controls.Add(panelStoriciTabs);
            panelStorici.Name = "panelStorici";
            // 
            // chbAttivaStotici
            // 
            resources.ApplyResources(chbAttivaStotici, "chbAttivaStotici");
            chbAttivaStotici.Name = "chbAttivaStotici";
            chbAttivaStotici.UseVisualStyleBackColor = true;
            chbAttivaStotici.CheckedChanged += new System.EventHandler(chbAttivaStotici_CheckedChanged);
            // 
            // panelStoriciTabs
            // 
            panelStoriciTabs.Controls.Add(tabStorDelta);
            panelStoriciTabs.Controls.Add(tabStorTotalizzatore);
            panelStoriciTabs.Controls.Add(tabStorMedioDerivato);
            panelStoriciTabs.Controls.Add(tabStorTotPos);
            panelStoriciTabs.Controls.Add(tabStorTotNeg);
            resources.ApplyResources(panelStoriciTabs, "panelStoriciTabs");
            panelStoriciTabs.Name = "panelStoriciTabs";
            panelStoriciTabs.SelectedIndex = 0;
            // 
            // tabStorDelta
            // 
            tabStorDelta.Controls.Add(cmbDeltaCorretto);
            tabStorDelta.Controls.Add(panelDeltaCorretto);
            tabStorDelta.Controls.Add(panelDeltaNonPesato);
            tabStorDelta.Controls.Add(chbDeltaNonPesato);
            tabStorDelta.Controls.Add(cmbDelta);
            tabStorDelta.Controls.Add(panelIstantaneo);
            resources.ApplyResources(tabStorDelta, "tabStorDelta");
            tabStorDelta.Name = "tabStorDelta";
            tabStorDelta.UseVisualStyleBackColor = true;
            // 
            // cmbDeltaCorretto
            // 
            resources.ApplyResources(cmbDeltaCorretto, "cmbDeltaCorretto");
            cmbDeltaCorretto.Name = "cmbDeltaCorretto";
            cmbDeltaCorretto.UseVisualStyleBackColor = true;
            cmbDeltaCorretto.CheckedChanged += new System.EventHandler(cmbDeltaCorretto_CheckedChanged);
            // 
            // panelDeltaCorretto
            // 
            panelDeltaCorretto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelDeltaCorretto.Controls.Add(cmbDeltaCorrettoDurata);
            panelDeltaCorretto.Controls.Add(cmbDeltaCorrettoFreqStor);
            panelDeltaCorretto.Controls.Add(label10);
            panelDeltaCorretto.Controls.Add(label48);
            resources.ApplyResources(panelDeltaCorretto, "panelDeltaCorretto");
            panelDeltaCorretto.Name = "panelDeltaCorretto";
            // 
            // cmbDeltaCorrettoDurata
            // 
            cmbDeltaCorrettoDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDeltaCorrettoDurata, "cmbDeltaCorrettoDurata");
            cmbDeltaCorrettoDurata.FormattingEnabled = true;
            cmbDeltaCorrettoDurata.Items.AddRange(new object[] { resources.GetString("cmbDeltaCorrettoDurata.Items"), resources.GetString("cmbDeltaCorrettoDurata.Items1"), resources.GetString("cmbDeltaCorrettoDurata.Items2"), resources.GetString("cmbDeltaCorrettoDurata.Items3"), resources.GetString("cmbDeltaCorrettoDurata.Items4") });
            cmbDeltaCorrettoDurata.Name = "cmbDeltaCorrettoDurata";
            // 
            // cmbDeltaCorrettoFreqStor
            // 
            cmbDeltaCorrettoFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDeltaCorrettoFreqStor, "cmbDeltaCorrettoFreqStor");
            cmbDeltaCorrettoFreqStor.FormattingEnabled = true;
            cmbDeltaCorrettoFreqStor.Items.AddRange(new object[] { resources.GetString("cmbDeltaCorrettoFreqStor.Items"), resources.GetString("cmbDeltaCorrettoFreqStor.Items1"), resources.GetString("cmbDeltaCorrettoFreqStor.Items2"), resources.GetString("cmbDeltaCorrettoFreqStor.Items3"), resources.GetString("cmbDeltaCorrettoFreqStor.Items4"), resources.GetString("cmbDeltaCorrettoFreqStor.Items5") });
            cmbDeltaCorrettoFreqStor.Name = "cmbDeltaCorrettoFreqStor";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label48
            // 
            resources.ApplyResources(label48, "label48");
            label48.Name = "label48";
            // 
            // panelDeltaNonPesato
            // 
            panelDeltaNonPesato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelDeltaNonPesato.Controls.Add(cmbDeltaNonPesatoDurata);
            panelDeltaNonPesato.Controls.Add(cmbDeltaNonPesatoFreqStor);
            panelDeltaNonPesato.Controls.Add(label7);
            panelDeltaNonPesato.Controls.Add(label8);
            resources.ApplyResources(panelDeltaNonPesato, "panelDeltaNonPesato");
            panelDeltaNonPesato.Name = "panelDeltaNonPesato";
            // 
            // cmbDeltaNonPesatoDurata
            // 
            cmbDeltaNonPesatoDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDeltaNonPesatoDurata, "cmbDeltaNonPesatoDurata");
            cmbDeltaNonPesatoDurata.FormattingEnabled = true;
            cmbDeltaNonPesatoDurata.Items.AddRange(new object[] { resources.GetString("cmbDeltaNonPesatoDurata.Items"), resources.GetString("cmbDeltaNonPesatoDurata.Items1"), resources.GetString("cmbDeltaNonPesatoDurata.Items2"), resources.GetString("cmbDeltaNonPesatoDurata.Items3"), resources.GetString("cmbDeltaNonPesatoDurata.Items4") });
            cmbDeltaNonPesatoDurata.Name = "cmbDeltaNonPesatoDurata";
            // 
            // cmbDeltaNonPesatoFreqStor
            // 
            cmbDeltaNonPesatoFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDeltaNonPesatoFreqStor, "cmbDeltaNonPesatoFreqStor");
            cmbDeltaNonPesatoFreqStor.FormattingEnabled = true;
            cmbDeltaNonPesatoFreqStor.Items.AddRange(new object[] { resources.GetString("cmbDeltaNonPesatoFreqStor.Items"), resources.GetString("cmbDeltaNonPesatoFreqStor.Items1"), resources.GetString("cmbDeltaNonPesatoFreqStor.Items2"), resources.GetString("cmbDeltaNonPesatoFreqStor.Items3"), resources.GetString("cmbDeltaNonPesatoFreqStor.Items4"), resources.GetString("cmbDeltaNonPesatoFreqStor.Items5") });
            cmbDeltaNonPesatoFreqStor.Name = "cmbDeltaNonPesatoFreqStor";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // chbDeltaNonPesato
            // 
            resources.ApplyResources(chbDeltaNonPesato, "chbDeltaNonPesato");
            chbDeltaNonPesato.Name = "chbDeltaNonPesato";
            chbDeltaNonPesato.UseVisualStyleBackColor = true;
            chbDeltaNonPesato.CheckedChanged += new System.EventHandler(chbDeltaNonPesato_CheckedChanged);
            // 
            // cmbDelta
            // 
            resources.ApplyResources(cmbDelta, "cmbDelta");
            cmbDelta.Name = "cmbDelta";
            cmbDelta.UseVisualStyleBackColor = true;
            cmbDelta.CheckedChanged += new System.EventHandler(cmbDelta_CheckedChanged);
            // 
            // panelIstantaneo
            // 
            panelIstantaneo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelIstantaneo.Controls.Add(cmbDeltaDurata);
            panelIstantaneo.Controls.Add(cmbDeltaFreqStor);
            panelIstantaneo.Controls.Add(label2);
            panelIstantaneo.Controls.Add(label12);
            resources.ApplyResources(panelIstantaneo, "panelIstantaneo");
            panelIstantaneo.Name = "panelIstantaneo";
            // 
            // cmbDeltaDurata
            // 
            cmbDeltaDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDeltaDurata, "cmbDeltaDurata");
            cmbDeltaDurata.FormattingEnabled = true;
            cmbDeltaDurata.Items.AddRange(new object[] { resources.GetString("cmbDeltaDurata.Items"), resources.GetString("cmbDeltaDurata.Items1"), resources.GetString("cmbDeltaDurata.Items2"), resources.GetString("cmbDeltaDurata.Items3"), resources.GetString("cmbDeltaDurata.Items4"), resources.GetString("cmbDeltaDurata.Items5") });
            cmbDeltaDurata.Name = "cmbDeltaDurata";
            // 
            // cmbDeltaFreqStor
            // 
            cmbDeltaFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbDeltaFreqStor, "cmbDeltaFreqStor");
            cmbDeltaFreqStor.FormattingEnabled = true;
            cmbDeltaFreqStor.Items.AddRange(new object[] { resources.GetString("cmbDeltaFreqStor.Items"), resources.GetString("cmbDeltaFreqStor.Items1"), resources.GetString("cmbDeltaFreqStor.Items2"), resources.GetString("cmbDeltaFreqStor.Items3"), resources.GetString("cmbDeltaFreqStor.Items4"), resources.GetString("cmbDeltaFreqStor.Items5"), resources.GetString("cmbDeltaFreqStor.Items6"), resources.GetString("cmbDeltaFreqStor.Items7"), resources.GetString("cmbDeltaFreqStor.Items8"), resources.GetString("cmbDeltaFreqStor.Items9"), resources.GetString("cmbDeltaFreqStor.Items10"), resources.GetString("cmbDeltaFreqStor.Items11") });
            cmbDeltaFreqStor.Name = "cmbDeltaFreqStor";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // tabStorTotalizzatore
            // 
            tabStorTotalizzatore.Controls.Add(chbTotalDPCorretta);
            tabStorTotalizzatore.Controls.Add(panelTotDPCorretta);
            tabStorTotalizzatore.Controls.Add(chbTotalDP);
            tabStorTotalizzatore.Controls.Add(panelTotDP);
            tabStorTotalizzatore.Controls.Add(panelTotNonPesato);
            tabStorTotalizzatore.Controls.Add(chbTotalNonPesato);
            tabStorTotalizzatore.Controls.Add(panelTotIst);
            tabStorTotalizzatore.Controls.Add(chbTotalIst);
            resources.ApplyResources(tabStorTotalizzatore, "tabStorTotalizzatore");
            tabStorTotalizzatore.Name = "tabStorTotalizzatore";
            tabStorTotalizzatore.UseVisualStyleBackColor = true;
            // 
            // chbTotalDPCorretta
            // 
            resources.ApplyResources(chbTotalDPCorretta, "chbTotalDPCorretta");
            chbTotalDPCorretta.Name = "chbTotalDPCorretta";
            chbTotalDPCorretta.UseVisualStyleBackColor = true;
            chbTotalDPCorretta.CheckedChanged += new System.EventHandler(chbTotalDPCorretta_CheckedChanged);
            // 
            // panelTotDPCorretta
            // 
            panelTotDPCorretta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotDPCorretta.Controls.Add(cmbTotDPDurataCorretta);
            panelTotDPCorretta.Controls.Add(cmbTotDPFreqStorCorretta);
            panelTotDPCorretta.Controls.Add(label11);
            panelTotDPCorretta.Controls.Add(label71);
            resources.ApplyResources(panelTotDPCorretta, "panelTotDPCorretta");
            panelTotDPCorretta.Name = "panelTotDPCorretta";
            // 
            // cmbTotDPDurataCorretta
            // 
            cmbTotDPDurataCorretta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotDPDurataCorretta, "cmbTotDPDurataCorretta");
            cmbTotDPDurataCorretta.FormattingEnabled = true;
            cmbTotDPDurataCorretta.Items.AddRange(new object[] { resources.GetString("cmbTotDPDurataCorretta.Items"), resources.GetString("cmbTotDPDurataCorretta.Items1"), resources.GetString("cmbTotDPDurataCorretta.Items2"), resources.GetString("cmbTotDPDurataCorretta.Items3"), resources.GetString("cmbTotDPDurataCorretta.Items4") });
            cmbTotDPDurataCorretta.Name = "cmbTotDPDurataCorretta";
            // 
            // cmbTotDPFreqStorCorretta
            // 
            cmbTotDPFreqStorCorretta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotDPFreqStorCorretta, "cmbTotDPFreqStorCorretta");
            cmbTotDPFreqStorCorretta.FormattingEnabled = true;
            cmbTotDPFreqStorCorretta.Items.AddRange(new object[] { resources.GetString("cmbTotDPFreqStorCorretta.Items"), resources.GetString("cmbTotDPFreqStorCorretta.Items1"), resources.GetString("cmbTotDPFreqStorCorretta.Items2"), resources.GetString("cmbTotDPFreqStorCorretta.Items3"), resources.GetString("cmbTotDPFreqStorCorretta.Items4"), resources.GetString("cmbTotDPFreqStorCorretta.Items5") });
            cmbTotDPFreqStorCorretta.Name = "cmbTotDPFreqStorCorretta";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label71
            // 
            resources.ApplyResources(label71, "label71");
            label71.Name = "label71";
            // 
            // chbTotalDP
            // 
            resources.ApplyResources(chbTotalDP, "chbTotalDP");
            chbTotalDP.Name = "chbTotalDP";
            chbTotalDP.UseVisualStyleBackColor = true;
            chbTotalDP.CheckedChanged += new System.EventHandler(chbTotalDP_CheckedChanged);
            // 
            // panelTotDP
            // 
            panelTotDP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotDP.Controls.Add(cmbTotDPDurata);
            panelTotDP.Controls.Add(cmbTotDPFreqStor);
            panelTotDP.Controls.Add(label5);
            panelTotDP.Controls.Add(label9);
            resources.ApplyResources(panelTotDP, "panelTotDP");
            panelTotDP.Name = "panelTotDP";
            // 
            // cmbTotDPDurata
            // 
            cmbTotDPDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotDPDurata, "cmbTotDPDurata");
            cmbTotDPDurata.FormattingEnabled = true;
            cmbTotDPDurata.Items.AddRange(new object[] { resources.GetString("cmbTotDPDurata.Items"), resources.GetString("cmbTotDPDurata.Items1"), resources.GetString("cmbTotDPDurata.Items2"), resources.GetString("cmbTotDPDurata.Items3"), resources.GetString("cmbTotDPDurata.Items4") });
            cmbTotDPDurata.Name = "cmbTotDPDurata";
            // 
            // cmbTotDPFreqStor
            // 
            cmbTotDPFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotDPFreqStor, "cmbTotDPFreqStor");
            cmbTotDPFreqStor.FormattingEnabled = true;
            cmbTotDPFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotDPFreqStor.Items"), resources.GetString("cmbTotDPFreqStor.Items1"), resources.GetString("cmbTotDPFreqStor.Items2"), resources.GetString("cmbTotDPFreqStor.Items3"), resources.GetString("cmbTotDPFreqStor.Items4"), resources.GetString("cmbTotDPFreqStor.Items5") });
            cmbTotDPFreqStor.Name = "cmbTotDPFreqStor";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // panelTotNonPesato
            // 
            panelTotNonPesato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotNonPesato.Controls.Add(cmbTotNonPesatoDurata);
            panelTotNonPesato.Controls.Add(cmbTotNonPesatoFreqStor);
            panelTotNonPesato.Controls.Add(label4);
            panelTotNonPesato.Controls.Add(label3);
            resources.ApplyResources(panelTotNonPesato, "panelTotNonPesato");
            panelTotNonPesato.Name = "panelTotNonPesato";
            // 
            // cmbTotNonPesatoDurata
            // 
            cmbTotNonPesatoDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNonPesatoDurata, "cmbTotNonPesatoDurata");
            cmbTotNonPesatoDurata.FormattingEnabled = true;
            cmbTotNonPesatoDurata.Items.AddRange(new object[] { resources.GetString("cmbTotNonPesatoDurata.Items"), resources.GetString("cmbTotNonPesatoDurata.Items1"), resources.GetString("cmbTotNonPesatoDurata.Items2"), resources.GetString("cmbTotNonPesatoDurata.Items3"), resources.GetString("cmbTotNonPesatoDurata.Items4") });
            cmbTotNonPesatoDurata.Name = "cmbTotNonPesatoDurata";
            // 
            // cmbTotNonPesatoFreqStor
            // 
            cmbTotNonPesatoFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNonPesatoFreqStor, "cmbTotNonPesatoFreqStor");
            cmbTotNonPesatoFreqStor.FormattingEnabled = true;
            cmbTotNonPesatoFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotNonPesatoFreqStor.Items"), resources.GetString("cmbTotNonPesatoFreqStor.Items1"), resources.GetString("cmbTotNonPesatoFreqStor.Items2"), resources.GetString("cmbTotNonPesatoFreqStor.Items3"), resources.GetString("cmbTotNonPesatoFreqStor.Items4"), resources.GetString("cmbTotNonPesatoFreqStor.Items5") });
            cmbTotNonPesatoFreqStor.Name = "cmbTotNonPesatoFreqStor";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // chbTotalNonPesato
            // 
            resources.ApplyResources(chbTotalNonPesato, "chbTotalNonPesato");
            chbTotalNonPesato.Name = "chbTotalNonPesato";
            chbTotalNonPesato.UseVisualStyleBackColor = true;
            chbTotalNonPesato.CheckedChanged += new System.EventHandler(chbTotalNonPesato_CheckedChanged);
            // 
            // panelTotIst
            // 
            panelTotIst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotIst.Controls.Add(cmbTotIstDurata);
            panelTotIst.Controls.Add(cmbTotIstFreqStor);
            panelTotIst.Controls.Add(label13);
            panelTotIst.Controls.Add(label14);
            resources.ApplyResources(panelTotIst, "panelTotIst");
            panelTotIst.Name = "panelTotIst";
            // 
            // cmbTotIstDurata
            // 
            cmbTotIstDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotIstDurata, "cmbTotIstDurata");
            cmbTotIstDurata.FormattingEnabled = true;
            cmbTotIstDurata.Items.AddRange(new object[] { resources.GetString("cmbTotIstDurata.Items"), resources.GetString("cmbTotIstDurata.Items1"), resources.GetString("cmbTotIstDurata.Items2"), resources.GetString("cmbTotIstDurata.Items3"), resources.GetString("cmbTotIstDurata.Items4"), resources.GetString("cmbTotIstDurata.Items5") });
            cmbTotIstDurata.Name = "cmbTotIstDurata";
            // 
            // cmbTotIstFreqStor
            // 
            cmbTotIstFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotIstFreqStor, "cmbTotIstFreqStor");
            cmbTotIstFreqStor.FormattingEnabled = true;
            cmbTotIstFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotIstFreqStor.Items"), resources.GetString("cmbTotIstFreqStor.Items1"), resources.GetString("cmbTotIstFreqStor.Items2"), resources.GetString("cmbTotIstFreqStor.Items3"), resources.GetString("cmbTotIstFreqStor.Items4"), resources.GetString("cmbTotIstFreqStor.Items5"), resources.GetString("cmbTotIstFreqStor.Items6"), resources.GetString("cmbTotIstFreqStor.Items7"), resources.GetString("cmbTotIstFreqStor.Items8"), resources.GetString("cmbTotIstFreqStor.Items9"), resources.GetString("cmbTotIstFreqStor.Items10") });
            cmbTotIstFreqStor.Name = "cmbTotIstFreqStor";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // chbTotalIst
            // 
            resources.ApplyResources(chbTotalIst, "chbTotalIst");
            chbTotalIst.Name = "chbTotalIst";
            chbTotalIst.UseVisualStyleBackColor = true;
            chbTotalIst.CheckedChanged += new System.EventHandler(chbTotalIst_CheckedChanged);
            // 
            // tabStorMedioDerivato
            // 
            tabStorMedioDerivato.Controls.Add(panelMedDerivMax);
            tabStorMedioDerivato.Controls.Add(panelMedDerMed);
            tabStorMedioDerivato.Controls.Add(panelMedDerMin);
            tabStorMedioDerivato.Controls.Add(chbMedDerivMin);
            tabStorMedioDerivato.Controls.Add(panelMedDerIst);
            tabStorMedioDerivato.Controls.Add(chbMedDerivMed);
            tabStorMedioDerivato.Controls.Add(chbMedDerivMax);
            tabStorMedioDerivato.Controls.Add(chbMedDerivIst);
            resources.ApplyResources(tabStorMedioDerivato, "tabStorMedioDerivato");
            tabStorMedioDerivato.Name = "tabStorMedioDerivato";
            tabStorMedioDerivato.UseVisualStyleBackColor = true;
            // 
            // panelMedDerivMax
            // 
            panelMedDerivMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelMedDerivMax.Controls.Add(label68);
            panelMedDerivMax.Controls.Add(cmbMedDerivMaxDurata);
            panelMedDerivMax.Controls.Add(cmbMedDerivMaxFreqStor);
            panelMedDerivMax.Controls.Add(label15);
            panelMedDerivMax.Controls.Add(label16);
            panelMedDerivMax.Controls.Add(label17);
            panelMedDerivMax.Controls.Add(txtMedDerivMaxTCamp);
            resources.ApplyResources(panelMedDerivMax, "panelMedDerivMax");
            panelMedDerivMax.Name = "panelMedDerivMax";
            // 
            // label68
            // 
            resources.ApplyResources(label68, "label68");
            label68.Name = "label68";
            // 
            // cmbMedDerivMaxDurata
            // 
            cmbMedDerivMaxDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivMaxDurata, "cmbMedDerivMaxDurata");
            cmbMedDerivMaxDurata.FormattingEnabled = true;
            cmbMedDerivMaxDurata.Items.AddRange(new object[] { resources.GetString("cmbMedDerivMaxDurata.Items"), resources.GetString("cmbMedDerivMaxDurata.Items1"), resources.GetString("cmbMedDerivMaxDurata.Items2"), resources.GetString("cmbMedDerivMaxDurata.Items3"), resources.GetString("cmbMedDerivMaxDurata.Items4") });
            cmbMedDerivMaxDurata.Name = "cmbMedDerivMaxDurata";
            // 
            // cmbMedDerivMaxFreqStor
            // 
            cmbMedDerivMaxFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivMaxFreqStor, "cmbMedDerivMaxFreqStor");
            cmbMedDerivMaxFreqStor.FormattingEnabled = true;
            cmbMedDerivMaxFreqStor.Items.AddRange(new object[] { resources.GetString("cmbMedDerivMaxFreqStor.Items"), resources.GetString("cmbMedDerivMaxFreqStor.Items1"), resources.GetString("cmbMedDerivMaxFreqStor.Items2"), resources.GetString("cmbMedDerivMaxFreqStor.Items3"), resources.GetString("cmbMedDerivMaxFreqStor.Items4"), resources.GetString("cmbMedDerivMaxFreqStor.Items5") });
            cmbMedDerivMaxFreqStor.Name = "cmbMedDerivMaxFreqStor";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // txtMedDerivMaxTCamp
            // 
            resources.ApplyResources(txtMedDerivMaxTCamp, "txtMedDerivMaxTCamp");
            txtMedDerivMaxTCamp.Name = "txtMedDerivMaxTCamp";
            // 
            // panelMedDerMed
            // 
            panelMedDerMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelMedDerMed.Controls.Add(label66);
            panelMedDerMed.Controls.Add(cmbMedDerivMedDurata);
            panelMedDerMed.Controls.Add(cmbMedDerivMedFreqStor);
            panelMedDerMed.Controls.Add(label18);
            panelMedDerMed.Controls.Add(label19);
            panelMedDerMed.Controls.Add(label20);
            panelMedDerMed.Controls.Add(txtMedDerivMedTCamp);
            resources.ApplyResources(panelMedDerMed, "panelMedDerMed");
            panelMedDerMed.Name = "panelMedDerMed";
            // 
            // label66
            // 
            resources.ApplyResources(label66, "label66");
            label66.Name = "label66";
            // 
            // cmbMedDerivMedDurata
            // 
            cmbMedDerivMedDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivMedDurata, "cmbMedDerivMedDurata");
            cmbMedDerivMedDurata.FormattingEnabled = true;
            cmbMedDerivMedDurata.Items.AddRange(new object[] { resources.GetString("cmbMedDerivMedDurata.Items"), resources.GetString("cmbMedDerivMedDurata.Items1"), resources.GetString("cmbMedDerivMedDurata.Items2"), resources.GetString("cmbMedDerivMedDurata.Items3"), resources.GetString("cmbMedDerivMedDurata.Items4") });
            cmbMedDerivMedDurata.Name = "cmbMedDerivMedDurata";
            // 
            // cmbMedDerivMedFreqStor
            // 
            cmbMedDerivMedFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivMedFreqStor, "cmbMedDerivMedFreqStor");
            cmbMedDerivMedFreqStor.FormattingEnabled = true;
            cmbMedDerivMedFreqStor.Items.AddRange(new object[] { resources.GetString("cmbMedDerivMedFreqStor.Items"), resources.GetString("cmbMedDerivMedFreqStor.Items1"), resources.GetString("cmbMedDerivMedFreqStor.Items2"), resources.GetString("cmbMedDerivMedFreqStor.Items3"), resources.GetString("cmbMedDerivMedFreqStor.Items4"), resources.GetString("cmbMedDerivMedFreqStor.Items5") });
            cmbMedDerivMedFreqStor.Name = "cmbMedDerivMedFreqStor";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // txtMedDerivMedTCamp
            // 
            resources.ApplyResources(txtMedDerivMedTCamp, "txtMedDerivMedTCamp");
            txtMedDerivMedTCamp.Name = "txtMedDerivMedTCamp";
            // 
            // panelMedDerMin
            // 
            panelMedDerMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelMedDerMin.Controls.Add(label64);
            panelMedDerMin.Controls.Add(cmbMedDerivMinDurata);
            panelMedDerMin.Controls.Add(cmbMedDerivMinFreqStor);
            panelMedDerMin.Controls.Add(label21);
            panelMedDerMin.Controls.Add(label22);
            panelMedDerMin.Controls.Add(label23);
            panelMedDerMin.Controls.Add(txtMedDerivMinTCamp);
            resources.ApplyResources(panelMedDerMin, "panelMedDerMin");
            panelMedDerMin.Name = "panelMedDerMin";
            // 
            // label64
            // 
            resources.ApplyResources(label64, "label64");
            label64.Name = "label64";
            // 
            // cmbMedDerivMinDurata
            // 
            cmbMedDerivMinDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivMinDurata, "cmbMedDerivMinDurata");
            cmbMedDerivMinDurata.FormattingEnabled = true;
            cmbMedDerivMinDurata.Items.AddRange(new object[] { resources.GetString("cmbMedDerivMinDurata.Items"), resources.GetString("cmbMedDerivMinDurata.Items1"), resources.GetString("cmbMedDerivMinDurata.Items2"), resources.GetString("cmbMedDerivMinDurata.Items3"), resources.GetString("cmbMedDerivMinDurata.Items4") });
            cmbMedDerivMinDurata.Name = "cmbMedDerivMinDurata";
            // 
            // cmbMedDerivMinFreqStor
            // 
            cmbMedDerivMinFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivMinFreqStor, "cmbMedDerivMinFreqStor");
            cmbMedDerivMinFreqStor.FormattingEnabled = true;
            cmbMedDerivMinFreqStor.Items.AddRange(new object[] { resources.GetString("cmbMedDerivMinFreqStor.Items"), resources.GetString("cmbMedDerivMinFreqStor.Items1"), resources.GetString("cmbMedDerivMinFreqStor.Items2"), resources.GetString("cmbMedDerivMinFreqStor.Items3"), resources.GetString("cmbMedDerivMinFreqStor.Items4"), resources.GetString("cmbMedDerivMinFreqStor.Items5"), resources.GetString("cmbMedDerivMinFreqStor.Items6") });
            cmbMedDerivMinFreqStor.Name = "cmbMedDerivMinFreqStor";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // txtMedDerivMinTCamp
            // 
            resources.ApplyResources(txtMedDerivMinTCamp, "txtMedDerivMinTCamp");
            txtMedDerivMinTCamp.Name = "txtMedDerivMinTCamp";
            // 
            // chbMedDerivMin
            // 
            resources.ApplyResources(chbMedDerivMin, "chbMedDerivMin");
            chbMedDerivMin.Name = "chbMedDerivMin";
            chbMedDerivMin.UseVisualStyleBackColor = true;
            chbMedDerivMin.CheckedChanged += new System.EventHandler(chbMedDerivMin_CheckedChanged);
            // 
            // panelMedDerIst
            // 
            panelMedDerIst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelMedDerIst.Controls.Add(cmbMedDerivIstDurata);
            panelMedDerIst.Controls.Add(cmbMedDerivIstFreqStor);
            panelMedDerIst.Controls.Add(label24);
            panelMedDerIst.Controls.Add(label25);
            resources.ApplyResources(panelMedDerIst, "panelMedDerIst");
            panelMedDerIst.Name = "panelMedDerIst";
            // 
            // cmbMedDerivIstDurata
            // 
            cmbMedDerivIstDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivIstDurata, "cmbMedDerivIstDurata");
            cmbMedDerivIstDurata.FormattingEnabled = true;
            cmbMedDerivIstDurata.Items.AddRange(new object[] { resources.GetString("cmbMedDerivIstDurata.Items"), resources.GetString("cmbMedDerivIstDurata.Items1"), resources.GetString("cmbMedDerivIstDurata.Items2"), resources.GetString("cmbMedDerivIstDurata.Items3"), resources.GetString("cmbMedDerivIstDurata.Items4"), resources.GetString("cmbMedDerivIstDurata.Items5") });
            cmbMedDerivIstDurata.Name = "cmbMedDerivIstDurata";
            // 
            // cmbMedDerivIstFreqStor
            // 
            cmbMedDerivIstFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbMedDerivIstFreqStor, "cmbMedDerivIstFreqStor");
            cmbMedDerivIstFreqStor.FormattingEnabled = true;
            cmbMedDerivIstFreqStor.Items.AddRange(new object[] { resources.GetString("cmbMedDerivIstFreqStor.Items"), resources.GetString("cmbMedDerivIstFreqStor.Items1"), resources.GetString("cmbMedDerivIstFreqStor.Items2"), resources.GetString("cmbMedDerivIstFreqStor.Items3"), resources.GetString("cmbMedDerivIstFreqStor.Items4"), resources.GetString("cmbMedDerivIstFreqStor.Items5"), resources.GetString("cmbMedDerivIstFreqStor.Items6"), resources.GetString("cmbMedDerivIstFreqStor.Items7"), resources.GetString("cmbMedDerivIstFreqStor.Items8"), resources.GetString("cmbMedDerivIstFreqStor.Items9"), resources.GetString("cmbMedDerivIstFreqStor.Items10") });
            cmbMedDerivIstFreqStor.Name = "cmbMedDerivIstFreqStor";
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // chbMedDerivMed
            // 
            resources.ApplyResources(chbMedDerivMed, "chbMedDerivMed");
            chbMedDerivMed.Name = "chbMedDerivMed";
            chbMedDerivMed.UseVisualStyleBackColor = true;
            chbMedDerivMed.CheckedChanged += new System.EventHandler(chbMedDerivMed_CheckedChanged);
            // 
            // chbMedDerivMax
            // 
            resources.ApplyResources(chbMedDerivMax, "chbMedDerivMax");
            chbMedDerivMax.Name = "chbMedDerivMax";
            chbMedDerivMax.UseVisualStyleBackColor = true;
            chbMedDerivMax.CheckedChanged += new System.EventHandler(chbMedDerivMax_CheckedChanged);
            // 
            // chbMedDerivIst
            // 
            resources.ApplyResources(chbMedDerivIst, "chbMedDerivIst");
            chbMedDerivIst.Name = "chbMedDerivIst";
            chbMedDerivIst.UseVisualStyleBackColor = true;
            chbMedDerivIst.CheckedChanged += new System.EventHandler(chbMedDerivIst_CheckedChanged);
            // 
            // tabStorTotPos
            // 
            tabStorTotPos.Controls.Add(panelTotPosMax);
            tabStorTotPos.Controls.Add(panelTotPosMed);
            tabStorTotPos.Controls.Add(panelTotPosMin);
            tabStorTotPos.Controls.Add(chbTotPosMin);
            tabStorTotPos.Controls.Add(panelTotPosIstReal);
            tabStorTotPos.Controls.Add(chbTotPosMed);
            tabStorTotPos.Controls.Add(chbTotPosMax);
            tabStorTotPos.Controls.Add(chbTotPosIst);
            resources.ApplyResources(tabStorTotPos, "tabStorTotPos");
            tabStorTotPos.Name = "tabStorTotPos";
            tabStorTotPos.UseVisualStyleBackColor = true;
            // 
            // panelTotPosMax
            // 
            panelTotPosMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotPosMax.Controls.Add(label61);
            panelTotPosMax.Controls.Add(cmbTotPosMaxDurata);
            panelTotPosMax.Controls.Add(cmbTotPosMaxFreqStor);
            panelTotPosMax.Controls.Add(label26);
            panelTotPosMax.Controls.Add(label27);
            panelTotPosMax.Controls.Add(label28);
            panelTotPosMax.Controls.Add(txtTotPosMaxTCamp);
            resources.ApplyResources(panelTotPosMax, "panelTotPosMax");
            panelTotPosMax.Name = "panelTotPosMax";
            // 
            // label61
            // 
            resources.ApplyResources(label61, "label61");
            label61.Name = "label61";
            // 
            // cmbTotPosMaxDurata
            // 
            cmbTotPosMaxDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosMaxDurata, "cmbTotPosMaxDurata");
            cmbTotPosMaxDurata.FormattingEnabled = true;
            cmbTotPosMaxDurata.Items.AddRange(new object[] { resources.GetString("cmbTotPosMaxDurata.Items"), resources.GetString("cmbTotPosMaxDurata.Items1"), resources.GetString("cmbTotPosMaxDurata.Items2"), resources.GetString("cmbTotPosMaxDurata.Items3"), resources.GetString("cmbTotPosMaxDurata.Items4") });
            cmbTotPosMaxDurata.Name = "cmbTotPosMaxDurata";
            // 
            // cmbTotPosMaxFreqStor
            // 
            cmbTotPosMaxFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosMaxFreqStor, "cmbTotPosMaxFreqStor");
            cmbTotPosMaxFreqStor.FormattingEnabled = true;
            cmbTotPosMaxFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotPosMaxFreqStor.Items"), resources.GetString("cmbTotPosMaxFreqStor.Items1"), resources.GetString("cmbTotPosMaxFreqStor.Items2"), resources.GetString("cmbTotPosMaxFreqStor.Items3"), resources.GetString("cmbTotPosMaxFreqStor.Items4"), resources.GetString("cmbTotPosMaxFreqStor.Items5") });
            cmbTotPosMaxFreqStor.Name = "cmbTotPosMaxFreqStor";
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // txtTotPosMaxTCamp
            // 
            resources.ApplyResources(txtTotPosMaxTCamp, "txtTotPosMaxTCamp");
            txtTotPosMaxTCamp.Name = "txtTotPosMaxTCamp";
            // 
            // panelTotPosMed
            // 
            panelTotPosMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotPosMed.Controls.Add(label60);
            panelTotPosMed.Controls.Add(cmbTotPosMedDurata);
            panelTotPosMed.Controls.Add(cmbTotPosMedFreqStor);
            panelTotPosMed.Controls.Add(label29);
            panelTotPosMed.Controls.Add(label30);
            panelTotPosMed.Controls.Add(label31);
            panelTotPosMed.Controls.Add(txtTotPosMedTCamp);
            resources.ApplyResources(panelTotPosMed, "panelTotPosMed");
            panelTotPosMed.Name = "panelTotPosMed";
            // 
            // label60
            // 
            resources.ApplyResources(label60, "label60");
            label60.Name = "label60";
            // 
            // cmbTotPosMedDurata
            // 
            cmbTotPosMedDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosMedDurata, "cmbTotPosMedDurata");
            cmbTotPosMedDurata.FormattingEnabled = true;
            cmbTotPosMedDurata.Items.AddRange(new object[] { resources.GetString("cmbTotPosMedDurata.Items"), resources.GetString("cmbTotPosMedDurata.Items1"), resources.GetString("cmbTotPosMedDurata.Items2"), resources.GetString("cmbTotPosMedDurata.Items3"), resources.GetString("cmbTotPosMedDurata.Items4") });
            cmbTotPosMedDurata.Name = "cmbTotPosMedDurata";
            // 
            // cmbTotPosMedFreqStor
            // 
            cmbTotPosMedFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosMedFreqStor, "cmbTotPosMedFreqStor");
            cmbTotPosMedFreqStor.FormattingEnabled = true;
            cmbTotPosMedFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotPosMedFreqStor.Items"), resources.GetString("cmbTotPosMedFreqStor.Items1"), resources.GetString("cmbTotPosMedFreqStor.Items2"), resources.GetString("cmbTotPosMedFreqStor.Items3"), resources.GetString("cmbTotPosMedFreqStor.Items4"), resources.GetString("cmbTotPosMedFreqStor.Items5") });
            cmbTotPosMedFreqStor.Name = "cmbTotPosMedFreqStor";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // txtTotPosMedTCamp
            // 
            resources.ApplyResources(txtTotPosMedTCamp, "txtTotPosMedTCamp");
            txtTotPosMedTCamp.Name = "txtTotPosMedTCamp";
            // 
            // panelTotPosMin
            // 
            panelTotPosMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotPosMin.Controls.Add(label59);
            panelTotPosMin.Controls.Add(cmbTotPosMinDurata);
            panelTotPosMin.Controls.Add(cmbTotPosMinFreqStor);
            panelTotPosMin.Controls.Add(label32);
            panelTotPosMin.Controls.Add(label33);
            panelTotPosMin.Controls.Add(label34);
            panelTotPosMin.Controls.Add(txtTotPosMinTCamp);
            resources.ApplyResources(panelTotPosMin, "panelTotPosMin");
            panelTotPosMin.Name = "panelTotPosMin";
            // 
            // label59
            // 
            resources.ApplyResources(label59, "label59");
            label59.Name = "label59";
            // 
            // cmbTotPosMinDurata
            // 
            cmbTotPosMinDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosMinDurata, "cmbTotPosMinDurata");
            cmbTotPosMinDurata.FormattingEnabled = true;
            cmbTotPosMinDurata.Items.AddRange(new object[] { resources.GetString("cmbTotPosMinDurata.Items"), resources.GetString("cmbTotPosMinDurata.Items1"), resources.GetString("cmbTotPosMinDurata.Items2"), resources.GetString("cmbTotPosMinDurata.Items3"), resources.GetString("cmbTotPosMinDurata.Items4") });
            cmbTotPosMinDurata.Name = "cmbTotPosMinDurata";
            // 
            // cmbTotPosMinFreqStor
            // 
            cmbTotPosMinFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosMinFreqStor, "cmbTotPosMinFreqStor");
            cmbTotPosMinFreqStor.FormattingEnabled = true;
            cmbTotPosMinFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotPosMinFreqStor.Items"), resources.GetString("cmbTotPosMinFreqStor.Items1"), resources.GetString("cmbTotPosMinFreqStor.Items2"), resources.GetString("cmbTotPosMinFreqStor.Items3"), resources.GetString("cmbTotPosMinFreqStor.Items4"), resources.GetString("cmbTotPosMinFreqStor.Items5") });
            cmbTotPosMinFreqStor.Name = "cmbTotPosMinFreqStor";
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // txtTotPosMinTCamp
            // 
            resources.ApplyResources(txtTotPosMinTCamp, "txtTotPosMinTCamp");
            txtTotPosMinTCamp.Name = "txtTotPosMinTCamp";
            // 
            // chbTotPosMin
            // 
            resources.ApplyResources(chbTotPosMin, "chbTotPosMin");
            chbTotPosMin.Name = "chbTotPosMin";
            chbTotPosMin.UseVisualStyleBackColor = true;
            chbTotPosMin.CheckedChanged += new System.EventHandler(chbTotPosMin_CheckedChanged);
            // 
            // panelTotPosIstReal
            // 
            panelTotPosIstReal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotPosIstReal.Controls.Add(cmbTotPosIstDurata);
            panelTotPosIstReal.Controls.Add(cmbTotPosIstFreqStor);
            panelTotPosIstReal.Controls.Add(label35);
            panelTotPosIstReal.Controls.Add(label36);
            resources.ApplyResources(panelTotPosIstReal, "panelTotPosIstReal");
            panelTotPosIstReal.Name = "panelTotPosIstReal";
            // 
            // cmbTotPosIstDurata
            // 
            cmbTotPosIstDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosIstDurata, "cmbTotPosIstDurata");
            cmbTotPosIstDurata.FormattingEnabled = true;
            cmbTotPosIstDurata.Items.AddRange(new object[] { resources.GetString("cmbTotPosIstDurata.Items"), resources.GetString("cmbTotPosIstDurata.Items1"), resources.GetString("cmbTotPosIstDurata.Items2"), resources.GetString("cmbTotPosIstDurata.Items3"), resources.GetString("cmbTotPosIstDurata.Items4"), resources.GetString("cmbTotPosIstDurata.Items5") });
            cmbTotPosIstDurata.Name = "cmbTotPosIstDurata";
            // 
            // cmbTotPosIstFreqStor
            // 
            cmbTotPosIstFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotPosIstFreqStor, "cmbTotPosIstFreqStor");
            cmbTotPosIstFreqStor.FormattingEnabled = true;
            cmbTotPosIstFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotPosIstFreqStor.Items"), resources.GetString("cmbTotPosIstFreqStor.Items1"), resources.GetString("cmbTotPosIstFreqStor.Items2"), resources.GetString("cmbTotPosIstFreqStor.Items3"), resources.GetString("cmbTotPosIstFreqStor.Items4"), resources.GetString("cmbTotPosIstFreqStor.Items5"), resources.GetString("cmbTotPosIstFreqStor.Items6"), resources.GetString("cmbTotPosIstFreqStor.Items7"), resources.GetString("cmbTotPosIstFreqStor.Items8"), resources.GetString("cmbTotPosIstFreqStor.Items9"), resources.GetString("cmbTotPosIstFreqStor.Items10") });
            cmbTotPosIstFreqStor.Name = "cmbTotPosIstFreqStor";
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(label36, "label36");
            label36.Name = "label36";
            // 
            // chbTotPosMed
            // 
            resources.ApplyResources(chbTotPosMed, "chbTotPosMed");
            chbTotPosMed.Name = "chbTotPosMed";
            chbTotPosMed.UseVisualStyleBackColor = true;
            chbTotPosMed.CheckedChanged += new System.EventHandler(chbTotPosMed_CheckedChanged);
            // 
            // chbTotPosMax
            // 
            resources.ApplyResources(chbTotPosMax, "chbTotPosMax");
            chbTotPosMax.Name = "chbTotPosMax";
            chbTotPosMax.UseVisualStyleBackColor = true;
            chbTotPosMax.CheckedChanged += new System.EventHandler(chbTotPosMax_CheckedChanged);
            // 
            // chbTotPosIst
            // 
            resources.ApplyResources(chbTotPosIst, "chbTotPosIst");
            chbTotPosIst.Name = "chbTotPosIst";
            chbTotPosIst.UseVisualStyleBackColor = true;
            chbTotPosIst.CheckedChanged += new System.EventHandler(chbTotPosIst_CheckedChanged);
            // 
            // tabStorTotNeg
            // 
            tabStorTotNeg.Controls.Add(panelTotNegMax);
            tabStorTotNeg.Controls.Add(panelTotNegMed);
            tabStorTotNeg.Controls.Add(panelTotNegMin);
            tabStorTotNeg.Controls.Add(chbTotNegMin);
            tabStorTotNeg.Controls.Add(panelTotNegIst);
            tabStorTotNeg.Controls.Add(chbTotNegMed);
            tabStorTotNeg.Controls.Add(chbTotNegMax);
            tabStorTotNeg.Controls.Add(chbTotNegIst);
            resources.ApplyResources(tabStorTotNeg, "tabStorTotNeg");
            tabStorTotNeg.Name = "tabStorTotNeg";
            tabStorTotNeg.UseVisualStyleBackColor = true;
            // 
            // panelTotNegMax
            // 
            panelTotNegMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotNegMax.Controls.Add(label54);
            panelTotNegMax.Controls.Add(cmbTotNegMaxDurata);
            panelTotNegMax.Controls.Add(cmbTotNegMaxFreqStor);
            panelTotNegMax.Controls.Add(label37);
            panelTotNegMax.Controls.Add(label38);
            panelTotNegMax.Controls.Add(label39);
            panelTotNegMax.Controls.Add(txtTotNegMaxTCamp);
            resources.ApplyResources(panelTotNegMax, "panelTotNegMax");
            panelTotNegMax.Name = "panelTotNegMax";
            // 
            // label54
            // 
            resources.ApplyResources(label54, "label54");
            label54.Name = "label54";
            // 
            // cmbTotNegMaxDurata
            // 
            cmbTotNegMaxDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegMaxDurata, "cmbTotNegMaxDurata");
            cmbTotNegMaxDurata.FormattingEnabled = true;
            cmbTotNegMaxDurata.Items.AddRange(new object[] { resources.GetString("cmbTotNegMaxDurata.Items"), resources.GetString("cmbTotNegMaxDurata.Items1"), resources.GetString("cmbTotNegMaxDurata.Items2"), resources.GetString("cmbTotNegMaxDurata.Items3"), resources.GetString("cmbTotNegMaxDurata.Items4") });
            cmbTotNegMaxDurata.Name = "cmbTotNegMaxDurata";
            // 
            // cmbTotNegMaxFreqStor
            // 
            cmbTotNegMaxFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegMaxFreqStor, "cmbTotNegMaxFreqStor");
            cmbTotNegMaxFreqStor.FormattingEnabled = true;
            cmbTotNegMaxFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotNegMaxFreqStor.Items"), resources.GetString("cmbTotNegMaxFreqStor.Items1"), resources.GetString("cmbTotNegMaxFreqStor.Items2"), resources.GetString("cmbTotNegMaxFreqStor.Items3"), resources.GetString("cmbTotNegMaxFreqStor.Items4"), resources.GetString("cmbTotNegMaxFreqStor.Items5") });
            cmbTotNegMaxFreqStor.Name = "cmbTotNegMaxFreqStor";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(label38, "label38");
            label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(label39, "label39");
            label39.Name = "label39";
            // 
            // txtTotNegMaxTCamp
            // 
            resources.ApplyResources(txtTotNegMaxTCamp, "txtTotNegMaxTCamp");
            txtTotNegMaxTCamp.Name = "txtTotNegMaxTCamp";
            // 
            // panelTotNegMed
            // 
            panelTotNegMed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotNegMed.Controls.Add(label52);
            panelTotNegMed.Controls.Add(cmbTotNegMedDurata);
            panelTotNegMed.Controls.Add(cmbTotNegMedFreqStor);
            panelTotNegMed.Controls.Add(label40);
            panelTotNegMed.Controls.Add(label41);
            panelTotNegMed.Controls.Add(label42);
            panelTotNegMed.Controls.Add(txtTotNegMedTCamp);
            resources.ApplyResources(panelTotNegMed, "panelTotNegMed");
            panelTotNegMed.Name = "panelTotNegMed";
            // 
            // label52
            // 
            resources.ApplyResources(label52, "label52");
            label52.Name = "label52";
            // 
            // cmbTotNegMedDurata
            // 
            cmbTotNegMedDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegMedDurata, "cmbTotNegMedDurata");
            cmbTotNegMedDurata.FormattingEnabled = true;
            cmbTotNegMedDurata.Items.AddRange(new object[] { resources.GetString("cmbTotNegMedDurata.Items"), resources.GetString("cmbTotNegMedDurata.Items1"), resources.GetString("cmbTotNegMedDurata.Items2"), resources.GetString("cmbTotNegMedDurata.Items3"), resources.GetString("cmbTotNegMedDurata.Items4") });
            cmbTotNegMedDurata.Name = "cmbTotNegMedDurata";
            // 
            // cmbTotNegMedFreqStor
            // 
            cmbTotNegMedFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegMedFreqStor, "cmbTotNegMedFreqStor");
            cmbTotNegMedFreqStor.FormattingEnabled = true;
            cmbTotNegMedFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotNegMedFreqStor.Items"), resources.GetString("cmbTotNegMedFreqStor.Items1"), resources.GetString("cmbTotNegMedFreqStor.Items2"), resources.GetString("cmbTotNegMedFreqStor.Items3"), resources.GetString("cmbTotNegMedFreqStor.Items4"), resources.GetString("cmbTotNegMedFreqStor.Items5") });
            cmbTotNegMedFreqStor.Name = "cmbTotNegMedFreqStor";
            // 
            // label40
            // 
            resources.ApplyResources(label40, "label40");
            label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(label41, "label41");
            label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(label42, "label42");
            label42.Name = "label42";
            // 
            // txtTotNegMedTCamp
            // 
            resources.ApplyResources(txtTotNegMedTCamp, "txtTotNegMedTCamp");
            txtTotNegMedTCamp.Name = "txtTotNegMedTCamp";
            // 
            // panelTotNegMin
            // 
            panelTotNegMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotNegMin.Controls.Add(label50);
            panelTotNegMin.Controls.Add(cmbTotNegMinDurata);
            panelTotNegMin.Controls.Add(cmbTotNegMinFreqStor);
            panelTotNegMin.Controls.Add(label43);
            panelTotNegMin.Controls.Add(label44);
            panelTotNegMin.Controls.Add(label45);
            panelTotNegMin.Controls.Add(txtTotNegMinTCamp);
            resources.ApplyResources(panelTotNegMin, "panelTotNegMin");
            panelTotNegMin.Name = "panelTotNegMin";
            // 
            // label50
            // 
            resources.ApplyResources(label50, "label50");
            label50.Name = "label50";
            // 
            // cmbTotNegMinDurata
            // 
            cmbTotNegMinDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegMinDurata, "cmbTotNegMinDurata");
            cmbTotNegMinDurata.FormattingEnabled = true;
            cmbTotNegMinDurata.Items.AddRange(new object[] { resources.GetString("cmbTotNegMinDurata.Items"), resources.GetString("cmbTotNegMinDurata.Items1"), resources.GetString("cmbTotNegMinDurata.Items2"), resources.GetString("cmbTotNegMinDurata.Items3"), resources.GetString("cmbTotNegMinDurata.Items4") });
            cmbTotNegMinDurata.Name = "cmbTotNegMinDurata";
            // 
            // cmbTotNegMinFreqStor
            // 
            cmbTotNegMinFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegMinFreqStor, "cmbTotNegMinFreqStor");
            cmbTotNegMinFreqStor.FormattingEnabled = true;
            cmbTotNegMinFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotNegMinFreqStor.Items"), resources.GetString("cmbTotNegMinFreqStor.Items1"), resources.GetString("cmbTotNegMinFreqStor.Items2"), resources.GetString("cmbTotNegMinFreqStor.Items3"), resources.GetString("cmbTotNegMinFreqStor.Items4"), resources.GetString("cmbTotNegMinFreqStor.Items5") });
            cmbTotNegMinFreqStor.Name = "cmbTotNegMinFreqStor";
            // 
            // label43
            // 
            resources.ApplyResources(label43, "label43");
            label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(label44, "label44");
            label44.Name = "label44";
            // 
            // label45
            // 
            resources.ApplyResources(label45, "label45");
            label45.Name = "label45";
            // 
            // txtTotNegMinTCamp
            // 
            resources.ApplyResources(txtTotNegMinTCamp, "txtTotNegMinTCamp");
            txtTotNegMinTCamp.Name = "txtTotNegMinTCamp";
            // 
            // chbTotNegMin
            // 
            resources.ApplyResources(chbTotNegMin, "chbTotNegMin");
            chbTotNegMin.Name = "chbTotNegMin";
            chbTotNegMin.UseVisualStyleBackColor = true;
            chbTotNegMin.CheckedChanged += new System.EventHandler(chbTotNegMin_CheckedChanged);
            // 
            // panelTotNegIst
            // 
            panelTotNegIst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTotNegIst.Controls.Add(cmbTotNegIstDurata);
            panelTotNegIst.Controls.Add(cmbTotNegIstFreqStor);
            panelTotNegIst.Controls.Add(label46);
            panelTotNegIst.Controls.Add(label47);
            resources.ApplyResources(panelTotNegIst, "panelTotNegIst");
            panelTotNegIst.Name = "panelTotNegIst";
            // 
            // cmbTotNegIstDurata
            // 
            cmbTotNegIstDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegIstDurata, "cmbTotNegIstDurata");
            cmbTotNegIstDurata.FormattingEnabled = true;
            cmbTotNegIstDurata.Items.AddRange(new object[] { resources.GetString("cmbTotNegIstDurata.Items"), resources.GetString("cmbTotNegIstDurata.Items1"), resources.GetString("cmbTotNegIstDurata.Items2"), resources.GetString("cmbTotNegIstDurata.Items3"), resources.GetString("cmbTotNegIstDurata.Items4"), resources.GetString("cmbTotNegIstDurata.Items5") });
            cmbTotNegIstDurata.Name = "cmbTotNegIstDurata";
            // 
            // cmbTotNegIstFreqStor
            // 
            cmbTotNegIstFreqStor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbTotNegIstFreqStor, "cmbTotNegIstFreqStor");
            cmbTotNegIstFreqStor.FormattingEnabled = true;
            cmbTotNegIstFreqStor.Items.AddRange(new object[] { resources.GetString("cmbTotNegIstFreqStor.Items"), resources.GetString("cmbTotNegIstFreqStor.Items1"), resources.GetString("cmbTotNegIstFreqStor.Items2"), resources.GetString("cmbTotNegIstFreqStor.Items3"), resources.GetString("cmbTotNegIstFreqStor.Items4"), resources.GetString("cmbTotNegIstFreqStor.Items5"), resources.GetString("cmbTotNegIstFreqStor.Items6"), resources.GetString("cmbTotNegIstFreqStor.Items7"), resources.GetString("cmbTotNegIstFreqStor.Items8"), resources.GetString("cmbTotNegIstFreqStor.Items9"), resources.GetString("cmbTotNegIstFreqStor.Items10") });
            cmbTotNegIstFreqStor.Name = "cmbTotNegIstFreqStor";
            // 
            // label46
            // 
            resources.ApplyResources(label46, "label46");
            label46.Name = "label46";
            // 
            // label47
            // 
            resources.ApplyResources(label47, "label47");
            label47.Name = "label47";
            // 
            // chbTotNegMed
            // 
            resources.ApplyResources(chbTotNegMed, "chbTotNegMed");
            chbTotNegMed.Name = "chbTotNegMed";
            chbTotNegMed.UseVisualStyleBackColor = true;
            chbTotNegMed.CheckedChanged += new System.EventHandler(chbTotNegMed_CheckedChanged);
            // 
            // chbTotNegMax
            // 
            resources.ApplyResources(chbTotNegMax, "chbTotNegMax");
            chbTotNegMax.Name = "chbTotNegMax";
            chbTotNegMax.UseVisualStyleBackColor = true;
            chbTotNegMax.CheckedChanged += new System.EventHandler(chbTotNegMax_CheckedChanged);
            // 
            // chbTotNegIst
            // 
            resources.ApplyResources(chbTotNegIst, "chbTotNegIst");
            chbTotNegIst.Name = "chbTotNegIst";
            chbTotNegIst.UseVisualStyleBackColor = true;
            chbTotNegIst.CheckedChanged += new System.EventHandler(chbTotNegIst_CheckedChanged);
            // 
            // btnEsci
            // 
            resources.ApplyResources(btnEsci, "btnEsci");
            btnEsci.Image = Configuratore.Properties.Resources.back;
            btnEsci.Name = "btnEsci";
            btnEsci.UseVisualStyleBackColor = true;
            btnEsci.Click += new System.EventHandler(btnConferma_Click);
            // 
            // btnSalva
            // 
            resources.ApplyResources(btnSalva, "btnSalva");
            btnSalva.Image = Configuratore.Properties.Resources.V;
            btnSalva.Name = "btnSalva";
            btnSalva.UseVisualStyleBackColor = true;
            btnSalva.Click += new System.EventHandler(btnSalva_Click);
            // 
            // lblStrumenti
            // 
            resources.ApplyResources(lblStrumenti, "lblStrumenti");
            lblStrumenti.Name = "lblStrumenti";
            // 
            // btnDelete
            // 
            resources.ApplyResources(btnDelete, "btnDelete");
            btnDelete.Image = Configuratore.Properties.Resources.Del;
            btnDelete.Name = "btnDelete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // lblMorsetto
            // 
            resources.ApplyResources(lblMorsetto, "lblMorsetto");
            lblMorsetto.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblMorsetto.Name = "lblMorsetto";
            // 
            // splitContainer1
            // 
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(btPrev);
            splitContainer1.Panel2.Controls.Add(btNext);
            splitContainer1.Panel2.Controls.Add(btnDelete);
            splitContainer1.Panel2.Controls.Add(btnEsci);
            splitContainer1.Panel2.Controls.Add(btnSalva);
            // 
            // btPrev
            // 
            resources.ApplyResources(btPrev, "btPrev");
            btPrev.Name = "btPrev";
            btPrev.UseVisualStyleBackColor = true;
            btPrev.Click += new System.EventHandler(btPrev_Click);
            // 
            // btNext
            // 
            resources.ApplyResources(btNext, "btNext");
            btNext.Name = "btNext";
            btNext.UseVisualStyleBackColor = true;
            btNext.Click += new System.EventHandler(btNext_Click);
            // 
            // OggettoDaCollegareDigitale
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            Controls.Add(splitContainer1);
            Controls.Add(lblMorsetto);
            Controls.Add(lblStrumenti);
            Name = "OggettoDaCollegareDigitale";
            FormClosing += OggettoDaCollegareDigitale_FormClosing;
            Load += OggettoDaCollegare_Load;
            SizeChanged += OggettoDaCollegareDigitale_SizeChanged;
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);

            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            pnlDO.ResumeLayout(false);
            pnlDO.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlCntTLog.ResumeLayout(false);
            pnlCntTLog.PerformLayout();
            panel18.ResumeLayout(false);
            pnlStati.ResumeLayout(false);
            pnlStati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbSensore).EndInit();
            panelStatoAllarme.ResumeLayout(false);
            panelStatoAllarme.PerformLayout();
            panelPortata.ResumeLayout(false);
            panelPortata.PerformLayout();
            panelContatore.ResumeLayout(false);
            panelContatore.PerformLayout();
            panelAllarmi.ResumeLayout(false);
            tabAllarmTotalizzatore.ResumeLayout(false);
            panTotalizzatore.ResumeLayout(false);
            panTotalizzatore.PerformLayout();
            tabAllarmMedioDerivatoTemporale.ResumeLayout(false);
            panMedioDerivato.ResumeLayout(false);
            panMedioDerivato.PerformLayout();
            tabAllarmTotaliPositivi.ResumeLayout(false);
            panTotaliPositivi.ResumeLayout(false);
            panTotaliPositivi.PerformLayout();
            tabAllarmTotaliNegativi.ResumeLayout(false);
            panTotaliNegativi.ResumeLayout(false);
            panTotaliNegativi.PerformLayout();
            panelStorici.ResumeLayout(false);
            panelStorici.PerformLayout();
            panelStoriciTabs.ResumeLayout(false);
            tabStorDelta.ResumeLayout(false);
            tabStorDelta.PerformLayout();
            panelDeltaCorretto.ResumeLayout(false);
            panelDeltaCorretto.PerformLayout();
            panelDeltaNonPesato.ResumeLayout(false);
            panelDeltaNonPesato.PerformLayout();
            panelIstantaneo.ResumeLayout(false);
            panelIstantaneo.PerformLayout();
            tabStorTotalizzatore.ResumeLayout(false);
            tabStorTotalizzatore.PerformLayout();
            panelTotDPCorretta.ResumeLayout(false);
            panelTotDPCorretta.PerformLayout();
            panelTotDP.ResumeLayout(false);
            panelTotDP.PerformLayout();
            panelTotNonPesato.ResumeLayout(false);
            panelTotNonPesato.PerformLayout();
            panelTotIst.ResumeLayout(false);
            panelTotIst.PerformLayout();
            tabStorMedioDerivato.ResumeLayout(false);
            tabStorMedioDerivato.PerformLayout();
            panelMedDerivMax.ResumeLayout(false);
            panelMedDerivMax.PerformLayout();
            panelMedDerMed.ResumeLayout(false);
            panelMedDerMed.PerformLayout();
            panelMedDerMin.ResumeLayout(false);
            panelMedDerMin.PerformLayout();
            panelMedDerIst.ResumeLayout(false);
            panelMedDerIst.PerformLayout();
            tabStorTotPos.ResumeLayout(false);
            tabStorTotPos.PerformLayout();
            panelTotPosMax.ResumeLayout(false);
            panelTotPosMax.PerformLayout();
            panelTotPosMed.ResumeLayout(false);
            panelTotPosMed.PerformLayout();
            panelTotPosMin.ResumeLayout(false);
            panelTotPosMin.PerformLayout();
            panelTotPosIstReal.ResumeLayout(false);
            panelTotPosIstReal.PerformLayout();
            tabStorTotNeg.ResumeLayout(false);
            tabStorTotNeg.PerformLayout();
            panelTotNegMax.ResumeLayout(false);
            panelTotNegMax.PerformLayout();
            panelTotNegMed.ResumeLayout(false);
            panelTotNegMed.PerformLayout();
            panelTotNegMin.ResumeLayout(false);
            panelTotNegMin.PerformLayout();
            panelTotNegIst.ResumeLayout(false);
            panelTotNegIst.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
