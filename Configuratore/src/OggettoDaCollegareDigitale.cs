/*
 * Holds the control references and public fields of a Windows Forms dialog for configuring one
 * digital input: terminal, instrument, unit, pulse weight, debounce filter, alarm thresholds and
 * history storage. The constructor builds every control through InitializeComponent, so the
 * private control fields stay null until it returns. The public fields are the dialog's interface
 * to other code, and the private fields reach the controls. Alarm and history settings repeat the
 * same group of controls once per measured quantity. The only handler here closes the form and
 * does not change any public field.
 */
using static Configuratore.CManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing.Imaging;

namespace Configuratore {
  public partial class OggettoDaCollegareDigitale : Form {
    /// <summary>
    /// Stays null unless InitializeComponent assigns it; nothing else in this code gives it a
    /// value.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private Button btnEsci;

    /// <summary>
    /// A new instance starts with nMorsetto at 0 and every public bool flag at false. A caller that
    /// depends on other values must assign them after construction.
    /// </summary>
    public int nMorsetto;

    public bool bIsOk;

    public bool bNuovaVariabile;

    /// <summary>
    /// Holds the default value of its type until something assigns it.
    /// </summary>
    public CVariabile.ECanTypeLog tlogic;

    public bool bMorsettoCollegato;

    public bool bAltroDigitaleStato;

    public bool EscoDirezione;

    private TextBox txtDescrizione;

    /// <summary>
    /// Both import strings start as empty strings instead of null, so a read before assignment gets
    /// a usable string and no null check is needed.
    /// </summary>
    public string stagimport = "";

    public string sdescimport = "";

    private Label lblDescrizione;

    private Label lblStrumento;

    private ComboBox cmbStrumento;

    private Button btnSalva;

    private Label lblSiglaVariabile;

    private Label lblStrumenti;

    /// <summary>
    /// Device and clsVar are public references that stay null until assigned, so code using them
    /// must run after the caller has set them.
    /// </summary>
    public CManager.Device Device;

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
    /// Despite its name this is a TabControl, not a Panel; the four alarm TabPages declared after
    /// it are typed for it.
    /// </summary>
    private TabControl panelAllarmi;

    private TabPage tabAllarmTotalizzatore;

    private TabPage tabAllarmMedioDerivatoTemporale;

    private TabPage tabAllarmTotaliPositivi;

    private TabPage tabAllarmTotaliNegativi;

    /// <summary>
    /// A TabControl for the history settings; each stored quantity gets a CheckBox to enable it, a
    /// FreqStor combo and a Durata combo.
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

    /// <summary>
    /// TCamp text boxes appear only on the Min, Med and Max history groups, next to their frequency
    /// and duration combos.
    /// </summary>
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

    private CheckBox chbAttivaStotici;

    /// <summary>
    /// The totalizer alarm group has four thresholds (Bassa, BassaBassa, Alta, AltaAlta), each a
    /// CheckBox paired with a TextBox, plus activation and return delays and a master enable. The
    /// MedDeriv, TotPos and TotNeg groups repeat this layout field for field, so keeping them in
    /// step means editing all four.
    /// </summary>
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
    /// The debounce filter is a ComboBox, so its value comes from a fixed list and is not typed in.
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
    /// Despite the cmb prefix this field is a CheckBox, so it holds a checked state and not a
    /// selected item.
    /// </summary>
    private CheckBox cmbDelta;

    /// <summary>
    /// Each of the four alarm groups has its own hysteresis TextBox and label (TOT, Med, TOTPos,
    /// TOTNeg), and each also has a GiornoNotte and a DisabAlm CheckBox.
    /// </summary>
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

    private Panel panelPortata;

    private ComboBox cmbPortataImpulsiva;

    private ComboBox cmbFinestraValori;

    private Label label1;

    private Label lblMorsetto;

    private Button button1;

    public CManager.Variabile clsVar;

    private Button btWzDel;

    private Button btWzSave;

    private Panel pnlStati;

    private Label label90;

    private TextBox txtStato1Bis;

    private Label label93;

    private TextBox txtStato1;

    private Label label86;

    private TextBox txtStato0Bis;

    private Label label89;

    private TextBox txtStato0;

    /// <summary>
    /// Created empty with capacity zero, so the first Add allocates storage. Code that iterates it
    /// before it is filled sees no units and does not throw.
    /// </summary>
    private List<Unita_Misura> ListUnitaMisura = new List<Unita_Misura>(0);

    /// <summary>
    /// Starts as an empty list, so it is never null; a lookup before filling finds nothing.
    /// </summary>
    private List<Variabile> wzdSegnali = new List<Variabile>();

    private Panel panel1;
    private SplitContainer splitContainer1;
    private SplitContainer splitContainer2;
    private Label lblPrescaler;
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
    private CheckBox chkFlagSign;
    private Panel pnlDO;
    private ComboBox cmbDOFunc;
    private TextBox txtDO_Ripetiz;
    private Label lblDOFattore;
    private Label label6;
    private Label lblDOMorsetto;
    private ComboBox cmbDOMorsContatore;
    /// <summary>
    /// Like cmbDelta, this is a CheckBox despite its prefix.
    /// </summary>
    private CheckBox cmbDeltaCorretto;
    private Panel panelDeltaCorretto;
    private ComboBox cmbDeltaCorrettoDurata;
    private ComboBox cmbDeltaCorrettoFreqStor;
    private Label label10;
    private Label label48;
    /// <summary>
    /// Defaults to 0 until assigned.
    /// </summary>
    public int prevNoneNext;
    private Button btPrev;
    private Button btNext;
    private CheckBox chkFlagDouble;
    private TextBox txtDurataImpulso;
    private Label lblDurataImpulso;
    private TextBox txtDeadBandADOT;
    private Label lblDeadBandADOT;
    private TextBox txtDeadBand;
    private Label lblDeadBand;
    private ComboBox cmbAlarmLevel0;
    private ComboBox cmbAlarmLevel1;
    private ComboBox cmbAlarmLevel2;
    private ComboBox cmbAlarmLevel3;
    private ComboBox cmbAlarmLevel;
    private CheckBox chkHiNG;
    /// <summary>
    /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
    /// directly. It starts disabled and ticks only after Enabled is set or Start is called.
    /// </summary>
    private System.Windows.Forms.Timer TimerClickEnable;

    /// <summary>
    /// InitializeComponent must run first, because every control field is null until it creates the
    /// controls and wires their events.
    /// </summary>
    public OggettoDaCollegareDigitale() {
      InitializeComponent();
    }

    /// <summary>
    /// Close on a form shown with ShowDialog hides it and sets DialogResult to Cancel if no result
    /// was set. It sets no flag itself, so bIsOk keeps whatever value it already had.
    /// </summary>
    private void btnConferma_Click(object sender, EventArgs e) {
      Close();
    }

  }
}
