/*
 * A Windows Forms dialog that keeps its working state in public fields, so the code that opens it
 * can preset the terminal, logic type, device and variable and read the flags back after it
 * closes. The constructor only calls InitializeComponent, and the confirm handler only closes the
 * form; neither one reads or changes any field. The private control fields cover several groups:
 * terminal and sensor choice, pulse and flow settings, alarm thresholds and delays for each total,
 * history storage options, state labels and digital-output options. Every field without an
 * initializer is null or false until some code assigns it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using CManager;

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        /// <summary>
        /// Starts at 0 and nothing in this class changes it, so its value is whatever is assigned
        /// after construction.
        /// </summary>
        public int nMorsetto = 0; //morsetto scelto in basso come input
        /// <summary>
        /// It has no initializer, so it starts false, and btnConferma_Click closes without setting
        /// it. Leaving through that button therefore keeps it false.
        /// </summary>
        public bool bIsOk; //flag ok premuto
        /// <summary>
        /// Starts false, so the existing-variable case applies unless it is set before use.
        /// </summary>
        public bool bNuovaVariabile = false; // nuova variabile = true; variabile esistente
        /// <summary>
        /// Defaults to the input logic type. EscoDirezione is a separate field, and nothing here
        /// keeps the two consistent, so each must be set on its own.
        /// </summary>
        public CVariabile.ECanTypeLog tlogic = CVariabile.ECanTypeLog.eInput;
        /// <summary>
        /// Starts false and nothing here sets it, so it reports a linked terminal only after it has
        /// been assigned.
        /// </summary>
        public bool bMorsettoCollegato = false; // morsetto è collegato ok = true; 
        public bool bAltroDigitaleStato = false; // se metto true non chiede altre conferme salva tutto!
        /// <summary>
        /// Like the other flags, it starts false and is never written inside this class.
        /// </summary>
        public bool EscoDirezione = false; //se è un uscita digitale (sla sla) metto true

        /// <summary>
        /// These two strings start as empty strings rather than null, so string methods can be
        /// called on them before anything is assigned.
        /// </summary>
        public string stagimport = "";
        public string sdescimport = "";

        /// <summary>
        /// It is created with capacity 0, so List allocates its backing array only on the first
        /// Add.
        /// </summary>
        private List<CManager.Unita_Misura> ListUnitaMisura = new List<Unita_Misura>(0);

        /// <summary>
        /// It starts empty, and nothing shown here adds to it.
        /// </summary>
        private List<CManager.Variabile> wzdSegnali = new List<CManager.Variabile>();

        /// <summary>
        /// No initializer, so the field is null until it is assigned. Code that reads it must
        /// expect null.
        /// </summary>
        public CManager.Device Device;
        /// <summary>
        /// Null until assigned, just like Device.
        /// </summary>
        public CManager.Variabile clsVar;

        /// <summary>
        /// It is never assigned in this class, so it stays null unless other code sets it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// None of the control fields from here down has an initializer. Each one is null until it
        /// is assigned, and reading a property through one before then throws
        /// NullReferenceException.
        /// </summary>
        private Button btnEsci;
        private TextBox txtDescrizione;
        private Label lblDescrizione;
        private Label lblStrumento;
        private ComboBox cmbStrumento;
        private Button btnSalva;
        private Label lblSiglaVariabile;
        private Label lblStrumenti;
        private Label lblUnitaMisura;
        private ComboBox cmbUnitaMisura;
        private Label lblPesoImpulso;
        private TextBox txtPesoImpulso;
        private PictureBox pcbSensore;
        private Button btnDelete;
        private CheckBox chbBidirezionale;
        private ComboBox cmbMorsetto;
        private Panel panelContatore;
        private Panel panel17;
        private TextBox txtTagVariabile;
        private Panel panel18;
        /// <summary>
        /// It is declared as a TabControl despite the panel prefix, so it exposes TabPages and
        /// SelectedTab, not Panel members.
        /// </summary>
        private TabControl panelAllarmi;
        private TabPage tabAllarmTotalizzatore;
        private TabPage tabAllarmMedioDerivatoTemporale;
        private TabPage tabAllarmTotaliPositivi;
        private TabPage tabAllarmTotaliNegativi;
        /// <summary>
        /// This one is also a TabControl, holding the history pages declared just below it.
        /// </summary>
        private TabControl panelStoriciTabs;
        private TabPage tabStorDelta;
        private Panel panelIstantaneo;
        private ComboBox cmbDeltaFreqStor;
        private Label label2;
        private Label label12;
        private TabPage tabStorMedioDerivato;
        private Panel panelMedDerMin;
        private Label label64;
        private ComboBox cmbMedDerivMinDurata;
        private ComboBox cmbMedDerivMinFreqStor;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox txtMedDerivMinTCamp;
        private CheckBox chbMedDerivMin;
        private Panel panelMedDerIst;
        private ComboBox cmbMedDerivIstDurata;
        private ComboBox cmbMedDerivIstFreqStor;
        private Label label24;
        private Label label25;
        private CheckBox chbMedDerivIst;
        private TabPage tabStorTotPos;
        private Panel panelTotPosMax;
        private Label label61;
        private ComboBox cmbTotPosMaxDurata;
        private ComboBox cmbTotPosMaxFreqStor;
        private Label label26;
        private Label label27;
        private Label label28;
        private TextBox txtTotPosMaxTCamp;
        private Panel panelTotPosMed;
        private Label label60;
        private ComboBox cmbTotPosMedDurata;
        private ComboBox cmbTotPosMedFreqStor;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextBox txtTotPosMedTCamp;
        private Panel panelTotPosMin;
        private Label label59;
        private ComboBox cmbTotPosMinDurata;
        private ComboBox cmbTotPosMinFreqStor;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox txtTotPosMinTCamp;
        private CheckBox chbTotPosMin;
        private Panel panelTotPosIstReal;
        private ComboBox cmbTotPosIstDurata;
        private ComboBox cmbTotPosIstFreqStor;
        private Label label35;
        private Label label36;
        private CheckBox chbTotPosMed;
        private CheckBox chbTotPosMax;
        private CheckBox chbTotPosIst;
        private TabPage tabStorTotNeg;
        private Panel panelTotNegMax;
        private Label label54;
        private ComboBox cmbTotNegMaxDurata;
        private ComboBox cmbTotNegMaxFreqStor;
        private Label label37;
        private Label label38;
        private Label label39;
        private TextBox txtTotNegMaxTCamp;
        private Panel panelTotNegMed;
        private Label label52;
        private ComboBox cmbTotNegMedDurata;
        private ComboBox cmbTotNegMedFreqStor;
        private Label label40;
        private Label label41;
        private Label label42;
        private TextBox txtTotNegMedTCamp;
        private Panel panelTotNegMin;
        private Label label50;
        private ComboBox cmbTotNegMinDurata;
        private ComboBox cmbTotNegMinFreqStor;
        private Label label43;
        private Label label44;
        private Label label45;
        private TextBox txtTotNegMinTCamp;
        private CheckBox chbTotNegMin;
        private Panel panelTotNegIst;
        private ComboBox cmbTotNegIstDurata;
        private ComboBox cmbTotNegIstFreqStor;
        private Label label46;
        private Label label47;
        private CheckBox chbTotNegMed;
        private CheckBox chbTotNegMax;
        private CheckBox chbTotNegIst;
        /// <summary>
        /// It is a single CheckBox beside the per-kind history check boxes. Nothing in this class
        /// links its Checked state to theirs.
        /// </summary>
        private CheckBox chbAttivaStotici;
        private TextBox txtTotRitardoRientro;
        private TextBox txtTotRitardoAttivazione;
        private Label label83;
        private Label label84;
        private CheckBox chbTotAltaAlta;
        private CheckBox chbTotAlta;
        private CheckBox chbTotBassaBassa;
        private CheckBox chbTotBassa;
        private TextBox txtTotAltaAlta;
        private TextBox txtTotAlta;
        private TextBox txtTotBassaBassa;
        private CheckBox chbTotAbilitaAllarme;
        private TextBox txtTotBassa;
        private TextBox txtMedDerivRitardoRientro;
        private TextBox txtMedDerivRitardoAttivazione;
        private Label label95;
        private Label label96;
        private CheckBox chbMedDerivAltaAlta;
        private CheckBox chbMedDerivAlta;
        private CheckBox chbMedDerivBassaBassa;
        private CheckBox chbMedDerivBassa;
        private TextBox txtMedDerivAltaAlta;
        private TextBox txtMedDerivAlta;
        private TextBox txtMedDerivBassaBassa;
        private CheckBox chbMedDerivAbilitaAllarme;
        private TextBox txtMedDerivBassa;
        private TextBox txtTotPosRitardoRientro;
        private TextBox txtTotPosRitardoAttivazione;
        private Label label91;
        private Label label92;
        private CheckBox chbTotPosAltaAlta;
        private CheckBox chbTotPosAlta;
        private CheckBox chbTotPosBassaBassa;
        private CheckBox chbTotPosBassa;
        private TextBox txtTotPosAltaAlta;
        private TextBox txtTotPosAlta;
        private TextBox txtTotPosBassaBassa;
        private CheckBox chbTotPosAbilitaAllarme;
        private TextBox txtTotPosBassa;
        private TextBox txtTotNegRitardoRientro;
        private TextBox txtTotNegRitardoAttivazione;
        private Label label87;
        private Label label88;
        private CheckBox chbTotNegAltaAlta;
        private CheckBox chbTotNegAlta;
        private CheckBox chbTotNegBassaBassa;
        private CheckBox chbTotNegBassa;
        private TextBox txtTotNegAltaAlta;
        private TextBox txtTotNegAlta;
        private TextBox txtTotNegBassaBassa;
        private CheckBox chbTotNegAbilitaAllarme;
        private TextBox txtTotNegBassa;
        private Panel panTotalizzatore;
        private Panel panMedioDerivato;
        private Panel panTotaliPositivi;
        private Panel panTotaliNegativi;
        private Panel panelStorici;
        /// <summary>
        /// Declared as a ComboBox, so its choice is read through SelectedItem or SelectedIndex, not
        /// as free text.
        /// </summary>
        private ComboBox cmbFiltroAntiRimbalzo;
        private Panel panelStatoAllarme;
        private CheckBox chbNormalmenteChiuso;
        private CheckBox chbAllarmato;
        private Label label80;
        private CheckBox chbDisabiliazioneTemp;
        private Label label79;
        private TextBox txtStatoRitardoRientro;
        private TextBox txtStatoRitardoAttivazione;
        private Label label78;
        private Label label77;
        /// <summary>
        /// Despite its prefix, it is a CheckBox, so its state is read through Checked, not through
        /// a selected item.
        /// </summary>
        private CheckBox cmbDelta;
        private TextBox txtTOTisteresi;
        private Label lblTOTIst;
        private CheckBox chkTOTGiornoNotte;
        private CheckBox chkTOTDisabAlm;
        private CheckBox chkMedGiornoNotte;
        private CheckBox chkMedDisabAlm;
        private TextBox txtMedisteresi;
        private Label lblMedIst;
        private CheckBox chkTOTPosGiornoNotte;
        private CheckBox chkTOTPosDisabAlm;
        private TextBox txtTOTPosisteresi;
        private Label lblTOTPosIst;
        private CheckBox chkTOTNegGiornoNotte;
        private CheckBox chkTOTNegDisabAlm;
        private TextBox txtTOTNegisteresi;
        private Label lblTOTNegIst;
        private ComboBox cmbDeltaDurata;
        /// <summary>
        /// Like the other option lists, the flow-window combos here start with no items until they
        /// are filled.
        /// </summary>
        private Panel panelPortata;
        private ComboBox cmbPortataImpulsiva;
        private ComboBox cmbFinestraValori;
        private Label label1;
        private Label lblMorsetto;
        private Button button1;
        private Button btWzDel;
        private Button btWzSave;
        /// <summary>
        /// This panel and the four TextBoxes declared after it hold two text fields per state, one
        /// plain and one marked Bis.
        /// </summary>
        private Panel pnlStati;
        private Label label90;
        private TextBox txtStato1Bis;
        private Label label93;
        private TextBox txtStato1;
        private Label label86;
        private TextBox txtStato0Bis;
        private Label label89;
        private TextBox txtStato0;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Label lblPrescaler;
        /// <summary>
        /// It is a ComboBox, so the prescaler value comes from the selected entry.
        /// </summary>
        private ComboBox cmbPrescaler;
        private CheckBox chkRientroImm;
        private Panel pnlCntTLog;
        private TextBox txtSogliaMin;
        private CheckBox chkSogliaMin;
        private TextBox txtSogliaMax;
        private CheckBox chkSogliaMax;
        private TextBox txtkflow;
        private Label lblKflow;
        private Label lblFiltroAntirimbalzo;
        private Panel panelDeltaNonPesato;
        private ComboBox cmbDeltaNonPesatoDurata;
        private ComboBox cmbDeltaNonPesatoFreqStor;
        private Label label7;
        private Label label8;
        private CheckBox chbDeltaNonPesato;
        private TabPage tabStorTotalizzatore;
        private Panel panelTotNonPesato;
        private ComboBox cmbTotNonPesatoDurata;
        private ComboBox cmbTotNonPesatoFreqStor;
        private Label label4;
        private Label label3;
        private CheckBox chbTotalNonPesato;
        private Panel panelTotIst;
        private ComboBox cmbTotIstDurata;
        private ComboBox cmbTotIstFreqStor;
        private Label label13;
        private Label label14;
        private CheckBox chbTotalIst;
        private Panel panelMedDerivMax;
        private Label label68;
        private ComboBox cmbMedDerivMaxDurata;
        private ComboBox cmbMedDerivMaxFreqStor;
        private Label label15;
        private Label label16;
        private Label label17;
        private TextBox txtMedDerivMaxTCamp;
        private Panel panelMedDerMed;
        private Label label66;
        private ComboBox cmbMedDerivMedDurata;
        private ComboBox cmbMedDerivMedFreqStor;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox txtMedDerivMedTCamp;
        private CheckBox chbMedDerivMed;
        private CheckBox chbMedDerivMax;
        /// <summary>
        /// These two check boxes and their panels, cmbTotDP and cmbTotDPCorretta, form two parallel
        /// sets of duration and storage-frequency combos.
        /// </summary>
        private CheckBox chbTotalDP;
        private Panel panelTotDP;
        private ComboBox cmbTotDPDurata;
        private ComboBox cmbTotDPFreqStor;
        private Label label5;
        private Label label9;
        private CheckBox chbTotalDPCorretta;
        private Panel panelTotDPCorretta;
        private ComboBox cmbTotDPDurataCorretta;
        private ComboBox cmbTotDPFreqStorCorretta;
        private Label label11;
        private Label label71;
        private Button btInfo;
        private ComboBox cmbFinestraTempi;
        private Label label74;
        private Label lblLinkMorsetto;
        private Panel panel2;
        /// <summary>
        /// From here to the end, the fields cover the sign flag and the digital-output controls: a
        /// function combo, a repetition TextBox and a counter-terminal combo.
        /// </summary>
        private CheckBox chkFlagSign;
        private Panel pnlDO;
        private ComboBox cmbDOFunc;
        private TextBox txtDO_Ripetiz;
        private Label lblDOFattore;
        private Label label6;
        private Label lblDOMorsetto;
        /// <summary>
        /// This is the last control field. Like the rest, it is null until assigned.
        /// </summary>
        private ComboBox cmbDOMorsContatore;

        /// <summary>
        /// Construction does nothing beyond InitializeComponent, so every public field still holds
        /// its initializer value. Any value the dialog needs must be assigned after new and before
        /// it is used.
        /// </summary>
        public OggettoDaCollegareDigitale()
        {
            // This must stay the first statement, so that nothing in the constructor touches a
            // control field while it is still null.
            InitializeComponent();
        }

        /// <summary>
        /// This handler ignores sender and e. It writes no field, bIsOk included, so after it runs
        /// the caller sees the same field values it had set itself.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Closing ends the dialog without saving or checking any input, because no validation
            // runs before this call.
            Close();
        }
    }
}
