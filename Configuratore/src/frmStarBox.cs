/*
 * Declares the fields and constructor of a Windows Forms settings window: two public
 * CManager.Device fields, two public flags, and one private field for each control on the window's
 * tabs. The controls are grouped by tab: Ethernet, Wi-Fi, network and DHCP, keep-alive, VPN,
 * firewall, dynamic DNS, e-mail, NAT and route, and serial functions. Because frmStarBox is
 * partial, these fields are shared state for every method of the class. None of the control fields
 * has an initializer, so each stays null until InitializeComponent, the constructor's only call,
 * assigns it.
 */
namespace Configuratore
{
    #region usings
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data.SqlServerCe;
    using Newtonsoft.Json.Linq;
    using MySql.Data;
    using MySql.Data.MySqlClient;
    #endregion usings

    public partial class frmStarBox : Form
    {
        #region Properties

        #region Properties.Public

        /// <summary>
        /// Public and without an initializer, so it holds only what a caller assigns. Reading it
        /// before then gives the type's default value.
        /// </summary>
        public CManager.Device Device;
        /// <summary>
        /// Kept as a separate field from Device. Assigning it copies nothing by itself, so it holds
        /// whatever value the caller stores in it.
        /// </summary>
        public CManager.Device DeviceBck;
        /// <summary>
        /// A public flag that defaults to false because it has no initializer.
        /// </summary>
        public bool closeit;
        /// <summary>
        /// Set to true by the field initializer, which runs before the constructor body. So the
        /// flag is already true while InitializeComponent runs, and it stays true until some code
        /// assigns false.
        /// </summary>
        public bool isLoading = true;

        #endregion Properties.Public

        #region Properties.Controls

        /// <summary>
        /// The standard container field for designer components. It is null until assigned.
        /// </summary>
        private IContainer components;
        private Label label4;
        private TabControl TabGenerico;
        private TabPage tabFunzioni;
        private TabPage tabEthSec;
        private TabPage tabWiFi;
        private TabPage tabNetWork;
        private TabPage tabKeepAlive;
        private TabPage tabVPN;
        private Label label16;
        private TabPage tabFireWall;
        private GroupBox groupSeriali;
        /// <summary>
        /// Holds the second Ethernet port's controls. Each checkbox (enable, DHCP client, DHCP
        /// server, gateway, subnet) sits beside the text box it relates to. The range fields
        /// txtEth2RangeDa and txtEth2RangeA come as a pair.
        /// </summary>
        private GroupBox gbEth2;
        /// <summary>
        /// Mirrors gbEth2 for the first port, with one field for one field. A change to one port's
        /// controls usually needs the same change on the other.
        /// </summary>
        private GroupBox gbEth1;
        private Label label21;
        private TextBox txtEth2IP;
        private Label label20;
        private Label label26;
        private CheckBox chbEth2Abilita;
        private TextBox txtEth2RangeA;
        private CheckBox chbEth2DHCPserver;
        private TextBox txtEth2RangeDa;
        private CheckBox chbEth2GW;
        private TextBox txtEth2GW;
        private CheckBox chbEth2SubNet;
        private TextBox txtEth2SubNet;
        private Label label27;
        private TextBox txtEth1IP;
        private Label label19;
        private Label label18;
        private CheckBox chbEth1Abilita;
        private TextBox txtEth1RangeA;
        private CheckBox chbEth1DHCPserver;
        private TextBox txtEth1RangeDa;
        private CheckBox chbEth1GW;
        private TextBox txtEth1GW;
        private CheckBox chbEth1SubNet;
        private TextBox txtEth1SubNet;
        private TextBox txtNetWorkIP;
        private Label label10;
        private Label label11;
        private TextBox txtDHCP_Range_A;
        private CheckBox chbDHCP_Server;
        private TextBox txtDHCP_Range_Da;
        private CheckBox chbDHCP_GW;
        private TextBox txtDHCP_GW;
        private CheckBox chbDHCP_Subnet;
        private TextBox txtDHCP_Subnet;
        private Label label12;
        private CheckBox chbDHCP_DNS_alternativo;
        private TextBox txtDHCP_DNS_alternativo;
        private CheckBox chbDHCP_DNS_preferito;
        private TextBox txtDHCP_DNS_preferito;
        /// <summary>
        /// Each optional network or DHCP value is a CheckBox followed by a TextBox, for example the
        /// DNS preferito and alternativo entries. Keep each checkbox and its text box together when
        /// adding fields.
        /// </summary>
        private CheckBox chbNetWorkIPConnessione;
        private TextBox txtNetWorkIPConnessione;
        private CheckBox chbFirewallVPN;
        private CheckBox chbFirewallPorta502;
        private CheckBox chbFirewallPorta80;
        private CheckBox chbFirewallPorta22;
        private CheckBox chbFirewallPingBrodCast;
        private CheckBox chbUSBlog;
        private TextBox txtNumTel;
        private Label label1;
        private GroupBox groupBox2;
        private TextBox txtAPNRemotoPwd;
        private TextBox txtAPNRemotoUser;
        private Label label28;
        private Label label13;
        private GroupBox groupBox1;
        private TextBox txtClientRemotoPwd;
        private TextBox txtClientRemotoUser;
        private Label label29;
        private Label label30;
        private GroupBox groupBox4;
        private ComboBox cmbAltaFreqSecCan;
        private ComboBox cmbAltaFreqPrimCan;
        private Label label35;
        private Label label36;
        /// <summary>
        /// rdb422 and rdb485 are declared as a pair. A WinForms RadioButton unchecks the other
        /// radio buttons in the same parent container, so the pair's exclusivity depends on which
        /// container the buttons are placed in.
        /// </summary>
        private RadioButton rdb422;
        private RadioButton rdb485;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private CheckBox chbDHCP_Attiva;
        private CheckBox chbEth2DHCP;
        private CheckBox chbEth1DHCP;
        private GroupBox groupBox7;
        private Panel panel1;
        private CheckBox chbVPN_AbilitaSlave2;
        private CheckBox chbVPN_AbilitaSlave1;
        private TextBox txtVPN_PortaSlave2;
        private Label label9;
        private TextBox txtVPN_IPSlave2;
        private Label label23;
        private TextBox txtVPN_PortaSlave1;
        private Label label6;
        private TextBox txtVPN_IPSlave1;
        private Label label8;
        private CheckBox chbVPN_UsaTUN;
        private CheckBox chbVPN_ChiaveHMAC;
        private CheckBox chbVPN_ConsentiCertificatiMultipli;
        private TextBox txtVPN_Porta;
        private Label label5;
        private Label label3;
        private CheckBox chbVPN_CrittografiaAES256;
        private CheckBox chbVPN_FunzionaServer;
        private CheckBox chbVPN_IPServer;
        private CheckBox chbVPN_Abilita;
        private TextBox txtVPN_IPVPN;
        private TextBox txtVPN_IPServerMaster;
        private Label label2;
        private TextBox txtUscitaGiornalieraMinuti;
        private TextBox txtUscitaGiornalieraOra;
        private TextBox txtVerificaDNS;
        private CheckBox chbKeepAliveUscitaGiornaliero;
        private CheckBox chbKeepAliveUscitaDigitale;
        private CheckBox chbKeepAliveVerificaDNS;
        private CheckBox chbKeepAliveAbilita;
        /// <summary>
        /// A MaskedTextBox restricts typed characters to its Mask. Depending on TextMaskFormat, its
        /// Text can include prompt or literal characters, so code that parses the value must allow
        /// for that.
        /// </summary>
        private MaskedTextBox txtKeepAliveAbilita;
        private ComboBox cmbUscitaDO_bis;
        private ComboBox cmbUscitaDO;
        private Label label17;
        private CheckBox chbWiFiAbilitaDHCP;
        private CheckBox chbWiFiAbilita;
        private CheckBox chbWiFi_APMAC;
        private CheckBox chbWiFiPassphrase;
        private ComboBox cmbTipoCrittografia;
        private TextBox txtWiFi_APMAC;
        private TextBox txtWiFiPassphrase;
        private TextBox txtWiFi_SSID;
        private CheckBox chbWiFi_SubnetMask;
        private Label label7;
        private TextBox txtWiFi_SubnetMask;
        private TextBox txtWiFi_IP;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private GroupBox groupBox8;
        private Panel pnlFrw;
        private Panel pnlEth2;
        private Panel pnlEth1;
        private TabPage tabddns;
        private GroupBox groupBox9;
        private Panel pddns1;
        private GroupBox groupBox3;
        private Panel pddns0;
        /// <summary>
        /// The serial port groups differ. grpCom2 and grpCom4 offer 422 and 485, while grpCom3 also
        /// offers 232. Each group is its own container, so choosing a mode on one port leaves the
        /// other ports unchanged.
        /// </summary>
        private GroupBox grpCom2;
        private RadioButton rdbCom2_422;
        private RadioButton rdbCom2_485;
        private GroupBox grpCom4;
        private RadioButton rdbCom4_422;
        private RadioButton rdbCom4_485;
        private GroupBox grpCom3;
        private RadioButton rdbCom3_232;
        private RadioButton rdbCom3_422;
        private RadioButton rdbCom3_485;
        private GroupBox groupBox10;
        private TextBox txtMailPassword;
        private TextBox txtMailUser;
        private Label label14;
        private Label label15;
        private Panel panel2;
        private CheckBox chkSubnetSecondary;
        private TextBox txtSubnetSecondary;
        private CheckBox chkIpSecondary;
        private TextBox txtIpSecondary;
        private Button btnEsci;
        private Button btOKSub;
        private Label label31;
        /// <summary>
        /// Like txtKeepAliveAbilita and txtKeepAliveAbilita2, this is a MaskedTextBox, so the same
        /// points about reading masked text apply.
        /// </summary>
        private MaskedTextBox txtTAlive;
        private Label label25;
        private Label label24;
        private Label label22;
        private MaskedTextBox txtKeepAliveAbilita2;
        private GroupBox groupBox11;
        private TextBox txtNTP5;
        private Label label38;
        private TextBox txtNTP4;
        private Label label37;
        private TextBox txtNTP3;
        private Label label34;
        private TextBox txtNTP2;
        private Label label33;
        private TextBox txtNTP1;
        private Label label32;
        /// <summary>
        /// chkNTP comes right after five separate text boxes, txtNTP1 to txtNTP5. The window
        /// therefore holds a fixed maximum of five time server entries.
        /// </summary>
        private CheckBox chkNTP;
        private ComboBox cmbDisplay;
        private Label label39;
        private Label label40;
        private Label label41;
        private TextBox txtWiFiRangeA;
        private CheckBox chbWiFiDHCPserver;
        private TextBox txtWiFiRangeDa;
        private CheckBox chkWiFiAP;
        private TextBox txtVPN_KeepAlive;
        private Label label42;
        private Panel panel3;
        private Label lblHTTPPort;
        private Label lblSSHPort;
        private TextBox txtHTTPPort;
        private TextBox txtSSHPort;
        private TextBox txtMBPort;
        private Label lblMBPort;
        private TabPage tabEMail;
        private GroupBox grBoxSMTP;
        private TextBox txtPswSMTP;
        private TextBox txtUserSMTP;
        private TextBox txtPortSMTP;
        private TextBox txtServerSMTP;
        private Label label48;
        private Label label47;
        /// <summary>
        /// cmbAUTT_SMTP and cmbConnSMTP are ComboBoxes. The value read back is either the selected
        /// item or the typed text, depending on DropDownStyle.
        /// </summary>
        private ComboBox cmbAUTT_SMTP;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private ComboBox cmbConnSMTP;
        private Label label50;
        private ComboBox cmbMasqOI;
        private Label label49;
        private ComboBox cmbMasqII;
        /// <summary>
        /// chkMasquerading is declared together with cmbMasqII and cmbMasqOI, two ComboBoxes with
        /// matching names.
        /// </summary>
        private CheckBox chkMasquerading;
        private CheckBox chkenableApn;
        private ComboBox cmbFuse0;
        private Label lblFuse1;
        private Label label51;
        private CheckBox chkGateway;
        /// <summary>
        /// A TabControl nested inside a tab of TabGenerico, with five pages, tabPage1 to tabPage5.
        /// The panels pnlNat1 to pnlNat4 are declared after tabPage2 to tabPage5 respectively.
        /// </summary>
        private TabControl tabNatRoute;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel pnlNat1;
        private TabPage tabPage3;
        private Panel pnlNat2;
        private TabPage tabPage4;
        private Panel pnlNat3;
        private TabPage tabPage5;
        private Panel pnlNat4;
        private ComboBox cmbRT_RAM;
        private Label label52;
        private GroupBox groupBox12;
        /// <summary>
        /// The custom preset is set by start and length pairs, one pair for HR and one for CO. Both
        /// values are free-text TextBoxes, so any numeric range check must happen wherever they are
        /// read.
        /// </summary>
        private TextBox txtcustomPresetCO_Len;
        private Label label55;
        private TextBox txtcustomPresetCO_Start;
        private Label label56;
        private TextBox txtcustomPresetHR_Len;
        private Label label54;
        private TextBox txtcustomPresetHR_Start;
        private Label label53;
        private TabPage tabRoute;
        private Label lblVLAN1;
        private ComboBox cmbVLAN1;
        private Label lblVLAN2;
        private ComboBox cmbVLAN2;
        /// <summary>
        /// groupBox13 collects chkAbilita, txtIpSecondario and lblIpSecondario. These are separate
        /// fields from chkIpSecondary and txtIpSecondary declared earlier, despite the similar
        /// names.
        /// </summary>
        private GroupBox groupBox13;
        private TextBox txtIpSecondario;
        private Label lblIpSecondario;
        private CheckBox chkAbilita;

        #endregion Properties.Controls
        #endregion Properties

        #region Init
        /// <summary>
        /// Runs after all field initializers, which is how isLoading is already true here. Any use
        /// of the control fields must come after InitializeComponent returns, because they are null
        /// before that.
        /// </summary>
        public frmStarBox()
        {
            InitializeComponent();
        }
        #endregion Init
    }
}
