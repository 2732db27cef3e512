namespace Configuratore
{
    partial class frmStarBox
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStarBox));
            this.label4 = new System.Windows.Forms.Label();
            this.TabGenerico = new System.Windows.Forms.TabControl();
            this.tabNetWork = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chbDHCP_Attiva = new System.Windows.Forms.CheckBox();
            this.chbDHCP_Subnet = new System.Windows.Forms.CheckBox();
            this.txtDHCP_Subnet = new System.Windows.Forms.TextBox();
            this.txtDHCP_GW = new System.Windows.Forms.TextBox();
            this.chbDHCP_DNS_alternativo = new System.Windows.Forms.CheckBox();
            this.chbDHCP_GW = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDHCP_DNS_alternativo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDHCP_Range_Da = new System.Windows.Forms.TextBox();
            this.txtDHCP_Range_A = new System.Windows.Forms.TextBox();
            this.chbDHCP_DNS_preferito = new System.Windows.Forms.CheckBox();
            this.txtDHCP_DNS_preferito = new System.Windows.Forms.TextBox();
            this.chbDHCP_Server = new System.Windows.Forms.CheckBox();
            this.chbNetWorkIPConnessione = new System.Windows.Forms.CheckBox();
            this.txtNetWorkIPConnessione = new System.Windows.Forms.TextBox();
            this.txtNetWorkIP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkSubnetSecondary = new System.Windows.Forms.CheckBox();
            this.txtSubnetSecondary = new System.Windows.Forms.TextBox();
            this.chkIpSecondary = new System.Windows.Forms.CheckBox();
            this.txtIpSecondary = new System.Windows.Forms.TextBox();
            this.tabFunzioni = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtNTP5 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNTP4 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtNTP3 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNTP2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNTP1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.chkNTP = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtMailPassword = new System.Windows.Forms.TextBox();
            this.txtMailUser = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.grpCom3 = new System.Windows.Forms.GroupBox();
            this.rdbCom3_232 = new System.Windows.Forms.RadioButton();
            this.rdbCom3_422 = new System.Windows.Forms.RadioButton();
            this.rdbCom3_485 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmbDisplay = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.chbUSBlog = new System.Windows.Forms.CheckBox();
            this.txtNumTel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAPNRemotoPwd = new System.Windows.Forms.TextBox();
            this.txtAPNRemotoUser = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.grpCom4 = new System.Windows.Forms.GroupBox();
            this.rdbCom4_422 = new System.Windows.Forms.RadioButton();
            this.rdbCom4_485 = new System.Windows.Forms.RadioButton();
            this.grpCom2 = new System.Windows.Forms.GroupBox();
            this.rdbCom2_422 = new System.Windows.Forms.RadioButton();
            this.rdbCom2_485 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtClientRemotoPwd = new System.Windows.Forms.TextBox();
            this.txtClientRemotoUser = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbAltaFreqSecCan = new System.Windows.Forms.ComboBox();
            this.cmbAltaFreqPrimCan = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.groupSeriali = new System.Windows.Forms.GroupBox();
            this.rdb422 = new System.Windows.Forms.RadioButton();
            this.rdb485 = new System.Windows.Forms.RadioButton();
            this.tabFireWall = new System.Windows.Forms.TabPage();
            this.pnlFrw = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.chbFirewallVPN = new System.Windows.Forms.CheckBox();
            this.chbFirewallPorta502 = new System.Windows.Forms.CheckBox();
            this.chbFirewallPorta80 = new System.Windows.Forms.CheckBox();
            this.chbFirewallPorta22 = new System.Windows.Forms.CheckBox();
            this.chbFirewallPingBrodCast = new System.Windows.Forms.CheckBox();
            this.tabVPN = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbVPN_AbilitaSlave2 = new System.Windows.Forms.CheckBox();
            this.chbVPN_AbilitaSlave1 = new System.Windows.Forms.CheckBox();
            this.txtVPN_PortaSlave2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVPN_IPSlave2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtVPN_PortaSlave1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVPN_IPSlave1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chbVPN_UsaTUN = new System.Windows.Forms.CheckBox();
            this.chbVPN_ChiaveHMAC = new System.Windows.Forms.CheckBox();
            this.chbVPN_ConsentiCertificatiMultipli = new System.Windows.Forms.CheckBox();
            this.txtVPN_Porta = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chbVPN_CrittografiaAES256 = new System.Windows.Forms.CheckBox();
            this.chbVPN_FunzionaServer = new System.Windows.Forms.CheckBox();
            this.chbVPN_IPServer = new System.Windows.Forms.CheckBox();
            this.chbVPN_Abilita = new System.Windows.Forms.CheckBox();
            this.txtVPN_IPVPN = new System.Windows.Forms.TextBox();
            this.txtVPN_IPServerMaster = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabddns = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.pddns1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pddns0 = new System.Windows.Forms.Panel();
            this.tabEthSec = new System.Windows.Forms.TabPage();
            this.gbEth2 = new System.Windows.Forms.GroupBox();
            this.pnlEth2 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txtEth2SubNet = new System.Windows.Forms.TextBox();
            this.txtEth2IP = new System.Windows.Forms.TextBox();
            this.chbEth2SubNet = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEth2GW = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.chbEth2GW = new System.Windows.Forms.CheckBox();
            this.txtEth2RangeDa = new System.Windows.Forms.TextBox();
            this.txtEth2RangeA = new System.Windows.Forms.TextBox();
            this.chbEth2DHCPserver = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.chbEth2DHCP = new System.Windows.Forms.CheckBox();
            this.chbEth2Abilita = new System.Windows.Forms.CheckBox();
            this.gbEth1 = new System.Windows.Forms.GroupBox();
            this.pnlEth1 = new System.Windows.Forms.Panel();
            this.txtEth1IP = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtEth1RangeA = new System.Windows.Forms.TextBox();
            this.chbEth1DHCPserver = new System.Windows.Forms.CheckBox();
            this.txtEth1RangeDa = new System.Windows.Forms.TextBox();
            this.chbEth1GW = new System.Windows.Forms.CheckBox();
            this.txtEth1GW = new System.Windows.Forms.TextBox();
            this.chbEth1SubNet = new System.Windows.Forms.CheckBox();
            this.txtEth1SubNet = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.chbEth1DHCP = new System.Windows.Forms.CheckBox();
            this.chbEth1Abilita = new System.Windows.Forms.CheckBox();
            this.tabKeepAlive = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTAlive = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtKeepAliveAbilita2 = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmbUscitaDO_bis = new System.Windows.Forms.ComboBox();
            this.cmbUscitaDO = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtKeepAliveAbilita = new System.Windows.Forms.MaskedTextBox();
            this.txtUscitaGiornalieraMinuti = new System.Windows.Forms.TextBox();
            this.txtUscitaGiornalieraOra = new System.Windows.Forms.TextBox();
            this.txtVerificaDNS = new System.Windows.Forms.TextBox();
            this.chbKeepAliveUscitaGiornaliero = new System.Windows.Forms.CheckBox();
            this.chbKeepAliveUscitaDigitale = new System.Windows.Forms.CheckBox();
            this.chbKeepAliveVerificaDNS = new System.Windows.Forms.CheckBox();
            this.chbKeepAliveAbilita = new System.Windows.Forms.CheckBox();
            this.tabWiFi = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtWiFiRangeA = new System.Windows.Forms.TextBox();
            this.chbWiFiDHCPserver = new System.Windows.Forms.CheckBox();
            this.txtWiFiRangeDa = new System.Windows.Forms.TextBox();
            this.chkWiFiAP = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cmbTipoCrittografia = new System.Windows.Forms.ComboBox();
            this.txtWiFi_APMAC = new System.Windows.Forms.TextBox();
            this.txtWiFiPassphrase = new System.Windows.Forms.TextBox();
            this.txtWiFi_SSID = new System.Windows.Forms.TextBox();
            this.chbWiFi_SubnetMask = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWiFi_SubnetMask = new System.Windows.Forms.TextBox();
            this.txtWiFi_IP = new System.Windows.Forms.TextBox();
            this.chbWiFi_APMAC = new System.Windows.Forms.CheckBox();
            this.chbWiFiPassphrase = new System.Windows.Forms.CheckBox();
            this.chbWiFiAbilitaDHCP = new System.Windows.Forms.CheckBox();
            this.chbWiFiAbilita = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnEsci = new System.Windows.Forms.Button();
            this.btOKSub = new System.Windows.Forms.Button();
            this.txtVPN_KeepAlive = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.TabGenerico.SuspendLayout();
            this.tabNetWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabFunzioni.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.grpCom3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpCom4.SuspendLayout();
            this.grpCom2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupSeriali.SuspendLayout();
            this.tabFireWall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabVPN.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabddns.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabEthSec.SuspendLayout();
            this.gbEth2.SuspendLayout();
            this.pnlEth2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.gbEth1.SuspendLayout();
            this.pnlEth1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tabKeepAlive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabWiFi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TabGenerico
            // 
            this.TabGenerico.Controls.Add(this.tabNetWork);
            this.TabGenerico.Controls.Add(this.tabFunzioni);
            this.TabGenerico.Controls.Add(this.tabFireWall);
            this.TabGenerico.Controls.Add(this.tabVPN);
            this.TabGenerico.Controls.Add(this.tabddns);
            this.TabGenerico.Controls.Add(this.tabEthSec);
            this.TabGenerico.Controls.Add(this.tabKeepAlive);
            this.TabGenerico.Controls.Add(this.tabWiFi);
            resources.ApplyResources(this.TabGenerico, "TabGenerico");
            this.TabGenerico.Name = "TabGenerico";
            this.TabGenerico.SelectedIndex = 0;
            // 
            // tabNetWork
            // 
            this.tabNetWork.Controls.Add(this.pictureBox1);
            this.tabNetWork.Controls.Add(this.groupBox6);
            this.tabNetWork.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabNetWork, "tabNetWork");
            this.tabNetWork.Name = "tabNetWork";
            this.tabNetWork.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Configuratore.Properties.Resources.ethernet;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel2);
            this.groupBox6.Controls.Add(this.chbNetWorkIPConnessione);
            this.groupBox6.Controls.Add(this.txtNetWorkIPConnessione);
            this.groupBox6.Controls.Add(this.txtNetWorkIP);
            this.groupBox6.Controls.Add(this.label12);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chbDHCP_Attiva);
            this.panel2.Controls.Add(this.chbDHCP_Subnet);
            this.panel2.Controls.Add(this.txtDHCP_Subnet);
            this.panel2.Controls.Add(this.txtDHCP_GW);
            this.panel2.Controls.Add(this.chbDHCP_DNS_alternativo);
            this.panel2.Controls.Add(this.chbDHCP_GW);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txtDHCP_DNS_alternativo);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtDHCP_Range_Da);
            this.panel2.Controls.Add(this.txtDHCP_Range_A);
            this.panel2.Controls.Add(this.chbDHCP_DNS_preferito);
            this.panel2.Controls.Add(this.txtDHCP_DNS_preferito);
            this.panel2.Controls.Add(this.chbDHCP_Server);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // chbDHCP_Attiva
            // 
            resources.ApplyResources(this.chbDHCP_Attiva, "chbDHCP_Attiva");
            this.chbDHCP_Attiva.Name = "chbDHCP_Attiva";
            this.chbDHCP_Attiva.UseVisualStyleBackColor = true;
            this.chbDHCP_Attiva.CheckedChanged += new System.EventHandler(this.chbDHCP_Attiva_CheckedChanged);
            // 
            // chbDHCP_Subnet
            // 
            resources.ApplyResources(this.chbDHCP_Subnet, "chbDHCP_Subnet");
            this.chbDHCP_Subnet.Name = "chbDHCP_Subnet";
            this.chbDHCP_Subnet.UseVisualStyleBackColor = true;
            this.chbDHCP_Subnet.CheckedChanged += new System.EventHandler(this.chbDHCP_Subnet_CheckedChanged);
            // 
            // txtDHCP_Subnet
            // 
            resources.ApplyResources(this.txtDHCP_Subnet, "txtDHCP_Subnet");
            this.txtDHCP_Subnet.Name = "txtDHCP_Subnet";
            // 
            // txtDHCP_GW
            // 
            resources.ApplyResources(this.txtDHCP_GW, "txtDHCP_GW");
            this.txtDHCP_GW.Name = "txtDHCP_GW";
            // 
            // chbDHCP_DNS_alternativo
            // 
            resources.ApplyResources(this.chbDHCP_DNS_alternativo, "chbDHCP_DNS_alternativo");
            this.chbDHCP_DNS_alternativo.Name = "chbDHCP_DNS_alternativo";
            this.chbDHCP_DNS_alternativo.UseVisualStyleBackColor = true;
            this.chbDHCP_DNS_alternativo.CheckedChanged += new System.EventHandler(this.chbDHCP_DNS_alternativo_CheckedChanged);
            // 
            // chbDHCP_GW
            // 
            resources.ApplyResources(this.chbDHCP_GW, "chbDHCP_GW");
            this.chbDHCP_GW.Name = "chbDHCP_GW";
            this.chbDHCP_GW.UseVisualStyleBackColor = true;
            this.chbDHCP_GW.CheckedChanged += new System.EventHandler(this.chbDHCP_GW_CheckedChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtDHCP_DNS_alternativo
            // 
            resources.ApplyResources(this.txtDHCP_DNS_alternativo, "txtDHCP_DNS_alternativo");
            this.txtDHCP_DNS_alternativo.Name = "txtDHCP_DNS_alternativo";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtDHCP_Range_Da
            // 
            resources.ApplyResources(this.txtDHCP_Range_Da, "txtDHCP_Range_Da");
            this.txtDHCP_Range_Da.Name = "txtDHCP_Range_Da";
            // 
            // txtDHCP_Range_A
            // 
            resources.ApplyResources(this.txtDHCP_Range_A, "txtDHCP_Range_A");
            this.txtDHCP_Range_A.Name = "txtDHCP_Range_A";
            // 
            // chbDHCP_DNS_preferito
            // 
            resources.ApplyResources(this.chbDHCP_DNS_preferito, "chbDHCP_DNS_preferito");
            this.chbDHCP_DNS_preferito.Name = "chbDHCP_DNS_preferito";
            this.chbDHCP_DNS_preferito.UseVisualStyleBackColor = true;
            this.chbDHCP_DNS_preferito.CheckedChanged += new System.EventHandler(this.chbDHCP_DNS_preferito_CheckedChanged);
            // 
            // txtDHCP_DNS_preferito
            // 
            resources.ApplyResources(this.txtDHCP_DNS_preferito, "txtDHCP_DNS_preferito");
            this.txtDHCP_DNS_preferito.Name = "txtDHCP_DNS_preferito";
            // 
            // chbDHCP_Server
            // 
            resources.ApplyResources(this.chbDHCP_Server, "chbDHCP_Server");
            this.chbDHCP_Server.Name = "chbDHCP_Server";
            this.chbDHCP_Server.UseVisualStyleBackColor = true;
            this.chbDHCP_Server.CheckedChanged += new System.EventHandler(this.chbDHCP_Server_CheckedChanged);
            // 
            // chbNetWorkIPConnessione
            // 
            resources.ApplyResources(this.chbNetWorkIPConnessione, "chbNetWorkIPConnessione");
            this.chbNetWorkIPConnessione.Name = "chbNetWorkIPConnessione";
            this.chbNetWorkIPConnessione.UseVisualStyleBackColor = true;
            this.chbNetWorkIPConnessione.CheckedChanged += new System.EventHandler(this.chbNetWorkIPConnessione_CheckedChanged);
            // 
            // txtNetWorkIPConnessione
            // 
            resources.ApplyResources(this.txtNetWorkIPConnessione, "txtNetWorkIPConnessione");
            this.txtNetWorkIPConnessione.Name = "txtNetWorkIPConnessione";
            // 
            // txtNetWorkIP
            // 
            resources.ApplyResources(this.txtNetWorkIP, "txtNetWorkIP");
            this.txtNetWorkIP.Name = "txtNetWorkIP";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkSubnetSecondary);
            this.groupBox5.Controls.Add(this.txtSubnetSecondary);
            this.groupBox5.Controls.Add(this.chkIpSecondary);
            this.groupBox5.Controls.Add(this.txtIpSecondary);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // chkSubnetSecondary
            // 
            resources.ApplyResources(this.chkSubnetSecondary, "chkSubnetSecondary");
            this.chkSubnetSecondary.Name = "chkSubnetSecondary";
            this.chkSubnetSecondary.UseVisualStyleBackColor = true;
            this.chkSubnetSecondary.CheckedChanged += new System.EventHandler(this.chkSubnetSecondary_CheckedChanged);
            // 
            // txtSubnetSecondary
            // 
            resources.ApplyResources(this.txtSubnetSecondary, "txtSubnetSecondary");
            this.txtSubnetSecondary.Name = "txtSubnetSecondary";
            // 
            // chkIpSecondary
            // 
            resources.ApplyResources(this.chkIpSecondary, "chkIpSecondary");
            this.chkIpSecondary.Name = "chkIpSecondary";
            this.chkIpSecondary.UseVisualStyleBackColor = true;
            this.chkIpSecondary.CheckedChanged += new System.EventHandler(this.chkIpSecondary_CheckedChanged);
            // 
            // txtIpSecondary
            // 
            resources.ApplyResources(this.txtIpSecondary, "txtIpSecondary");
            this.txtIpSecondary.Name = "txtIpSecondary";
            // 
            // tabFunzioni
            // 
            this.tabFunzioni.Controls.Add(this.groupBox11);
            this.tabFunzioni.Controls.Add(this.groupBox10);
            this.tabFunzioni.Controls.Add(this.grpCom3);
            this.tabFunzioni.Controls.Add(this.groupBox8);
            this.tabFunzioni.Controls.Add(this.groupBox2);
            this.tabFunzioni.Controls.Add(this.grpCom4);
            this.tabFunzioni.Controls.Add(this.grpCom2);
            this.tabFunzioni.Controls.Add(this.groupBox1);
            this.tabFunzioni.Controls.Add(this.groupBox4);
            this.tabFunzioni.Controls.Add(this.groupSeriali);
            resources.ApplyResources(this.tabFunzioni, "tabFunzioni");
            this.tabFunzioni.Name = "tabFunzioni";
            this.tabFunzioni.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtNTP5);
            this.groupBox11.Controls.Add(this.label38);
            this.groupBox11.Controls.Add(this.txtNTP4);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(this.txtNTP3);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.txtNTP2);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.txtNTP1);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Controls.Add(this.chkNTP);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // txtNTP5
            // 
            resources.ApplyResources(this.txtNTP5, "txtNTP5");
            this.txtNTP5.Name = "txtNTP5";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // txtNTP4
            // 
            resources.ApplyResources(this.txtNTP4, "txtNTP4");
            this.txtNTP4.Name = "txtNTP4";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // txtNTP3
            // 
            resources.ApplyResources(this.txtNTP3, "txtNTP3");
            this.txtNTP3.Name = "txtNTP3";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // txtNTP2
            // 
            resources.ApplyResources(this.txtNTP2, "txtNTP2");
            this.txtNTP2.Name = "txtNTP2";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // txtNTP1
            // 
            resources.ApplyResources(this.txtNTP1, "txtNTP1");
            this.txtNTP1.Name = "txtNTP1";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // chkNTP
            // 
            resources.ApplyResources(this.chkNTP, "chkNTP");
            this.chkNTP.Name = "chkNTP";
            this.chkNTP.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtMailPassword);
            this.groupBox10.Controls.Add(this.txtMailUser);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // txtMailPassword
            // 
            resources.ApplyResources(this.txtMailPassword, "txtMailPassword");
            this.txtMailPassword.Name = "txtMailPassword";
            // 
            // txtMailUser
            // 
            resources.ApplyResources(this.txtMailUser, "txtMailUser");
            this.txtMailUser.Name = "txtMailUser";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // grpCom3
            // 
            this.grpCom3.Controls.Add(this.rdbCom3_232);
            this.grpCom3.Controls.Add(this.rdbCom3_422);
            this.grpCom3.Controls.Add(this.rdbCom3_485);
            resources.ApplyResources(this.grpCom3, "grpCom3");
            this.grpCom3.Name = "grpCom3";
            this.grpCom3.TabStop = false;
            // 
            // rdbCom3_232
            // 
            resources.ApplyResources(this.rdbCom3_232, "rdbCom3_232");
            this.rdbCom3_232.Name = "rdbCom3_232";
            this.rdbCom3_232.TabStop = true;
            this.rdbCom3_232.UseVisualStyleBackColor = true;
            // 
            // rdbCom3_422
            // 
            resources.ApplyResources(this.rdbCom3_422, "rdbCom3_422");
            this.rdbCom3_422.Name = "rdbCom3_422";
            this.rdbCom3_422.TabStop = true;
            this.rdbCom3_422.UseVisualStyleBackColor = true;
            // 
            // rdbCom3_485
            // 
            resources.ApplyResources(this.rdbCom3_485, "rdbCom3_485");
            this.rdbCom3_485.Name = "rdbCom3_485";
            this.rdbCom3_485.TabStop = true;
            this.rdbCom3_485.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cmbDisplay);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.chbUSBlog);
            this.groupBox8.Controls.Add(this.txtNumTel);
            this.groupBox8.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // cmbDisplay
            // 
            this.cmbDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbDisplay, "cmbDisplay");
            this.cmbDisplay.FormattingEnabled = true;
            this.cmbDisplay.Items.AddRange(new object[] {
            resources.GetString("cmbDisplay.Items"),
            resources.GetString("cmbDisplay.Items1"),
            resources.GetString("cmbDisplay.Items2"),
            resources.GetString("cmbDisplay.Items3"),
            resources.GetString("cmbDisplay.Items4")});
            this.cmbDisplay.Name = "cmbDisplay";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // chbUSBlog
            // 
            resources.ApplyResources(this.chbUSBlog, "chbUSBlog");
            this.chbUSBlog.Name = "chbUSBlog";
            this.chbUSBlog.UseVisualStyleBackColor = true;
            // 
            // txtNumTel
            // 
            resources.ApplyResources(this.txtNumTel, "txtNumTel");
            this.txtNumTel.Name = "txtNumTel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAPNRemotoPwd);
            this.groupBox2.Controls.Add(this.txtAPNRemotoUser);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label13);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtAPNRemotoPwd
            // 
            resources.ApplyResources(this.txtAPNRemotoPwd, "txtAPNRemotoPwd");
            this.txtAPNRemotoPwd.Name = "txtAPNRemotoPwd";
            // 
            // txtAPNRemotoUser
            // 
            resources.ApplyResources(this.txtAPNRemotoUser, "txtAPNRemotoUser");
            this.txtAPNRemotoUser.Name = "txtAPNRemotoUser";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // grpCom4
            // 
            this.grpCom4.Controls.Add(this.rdbCom4_422);
            this.grpCom4.Controls.Add(this.rdbCom4_485);
            resources.ApplyResources(this.grpCom4, "grpCom4");
            this.grpCom4.Name = "grpCom4";
            this.grpCom4.TabStop = false;
            // 
            // rdbCom4_422
            // 
            resources.ApplyResources(this.rdbCom4_422, "rdbCom4_422");
            this.rdbCom4_422.Name = "rdbCom4_422";
            this.rdbCom4_422.TabStop = true;
            this.rdbCom4_422.UseVisualStyleBackColor = true;
            // 
            // rdbCom4_485
            // 
            resources.ApplyResources(this.rdbCom4_485, "rdbCom4_485");
            this.rdbCom4_485.Name = "rdbCom4_485";
            this.rdbCom4_485.TabStop = true;
            this.rdbCom4_485.UseVisualStyleBackColor = true;
            // 
            // grpCom2
            // 
            this.grpCom2.Controls.Add(this.rdbCom2_422);
            this.grpCom2.Controls.Add(this.rdbCom2_485);
            resources.ApplyResources(this.grpCom2, "grpCom2");
            this.grpCom2.Name = "grpCom2";
            this.grpCom2.TabStop = false;
            // 
            // rdbCom2_422
            // 
            resources.ApplyResources(this.rdbCom2_422, "rdbCom2_422");
            this.rdbCom2_422.Name = "rdbCom2_422";
            this.rdbCom2_422.TabStop = true;
            this.rdbCom2_422.UseVisualStyleBackColor = true;
            // 
            // rdbCom2_485
            // 
            resources.ApplyResources(this.rdbCom2_485, "rdbCom2_485");
            this.rdbCom2_485.Name = "rdbCom2_485";
            this.rdbCom2_485.TabStop = true;
            this.rdbCom2_485.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtClientRemotoPwd);
            this.groupBox1.Controls.Add(this.txtClientRemotoUser);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtClientRemotoPwd
            // 
            resources.ApplyResources(this.txtClientRemotoPwd, "txtClientRemotoPwd");
            this.txtClientRemotoPwd.Name = "txtClientRemotoPwd";
            // 
            // txtClientRemotoUser
            // 
            resources.ApplyResources(this.txtClientRemotoUser, "txtClientRemotoUser");
            this.txtClientRemotoUser.Name = "txtClientRemotoUser";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbAltaFreqSecCan);
            this.groupBox4.Controls.Add(this.cmbAltaFreqPrimCan);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label36);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbAltaFreqSecCan
            // 
            this.cmbAltaFreqSecCan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAltaFreqSecCan, "cmbAltaFreqSecCan");
            this.cmbAltaFreqSecCan.FormattingEnabled = true;
            this.cmbAltaFreqSecCan.Name = "cmbAltaFreqSecCan";
            // 
            // cmbAltaFreqPrimCan
            // 
            this.cmbAltaFreqPrimCan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAltaFreqPrimCan, "cmbAltaFreqPrimCan");
            this.cmbAltaFreqPrimCan.FormattingEnabled = true;
            this.cmbAltaFreqPrimCan.Name = "cmbAltaFreqPrimCan";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // groupSeriali
            // 
            this.groupSeriali.Controls.Add(this.rdb422);
            this.groupSeriali.Controls.Add(this.rdb485);
            resources.ApplyResources(this.groupSeriali, "groupSeriali");
            this.groupSeriali.Name = "groupSeriali";
            this.groupSeriali.TabStop = false;
            // 
            // rdb422
            // 
            resources.ApplyResources(this.rdb422, "rdb422");
            this.rdb422.Name = "rdb422";
            this.rdb422.TabStop = true;
            this.rdb422.UseVisualStyleBackColor = true;
            // 
            // rdb485
            // 
            resources.ApplyResources(this.rdb485, "rdb485");
            this.rdb485.Name = "rdb485";
            this.rdb485.TabStop = true;
            this.rdb485.UseVisualStyleBackColor = true;
            // 
            // tabFireWall
            // 
            this.tabFireWall.Controls.Add(this.pnlFrw);
            this.tabFireWall.Controls.Add(this.pictureBox5);
            this.tabFireWall.Controls.Add(this.chbFirewallVPN);
            this.tabFireWall.Controls.Add(this.chbFirewallPorta502);
            this.tabFireWall.Controls.Add(this.chbFirewallPorta80);
            this.tabFireWall.Controls.Add(this.chbFirewallPorta22);
            this.tabFireWall.Controls.Add(this.chbFirewallPingBrodCast);
            resources.ApplyResources(this.tabFireWall, "tabFireWall");
            this.tabFireWall.Name = "tabFireWall";
            this.tabFireWall.UseVisualStyleBackColor = true;
            // 
            // pnlFrw
            // 
            resources.ApplyResources(this.pnlFrw, "pnlFrw");
            this.pnlFrw.Name = "pnlFrw";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Configuratore.Properties.Resources.firewall;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // chbFirewallVPN
            // 
            resources.ApplyResources(this.chbFirewallVPN, "chbFirewallVPN");
            this.chbFirewallVPN.Name = "chbFirewallVPN";
            this.chbFirewallVPN.UseVisualStyleBackColor = true;
            // 
            // chbFirewallPorta502
            // 
            resources.ApplyResources(this.chbFirewallPorta502, "chbFirewallPorta502");
            this.chbFirewallPorta502.Checked = true;
            this.chbFirewallPorta502.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFirewallPorta502.Name = "chbFirewallPorta502";
            this.chbFirewallPorta502.UseVisualStyleBackColor = true;
            // 
            // chbFirewallPorta80
            // 
            resources.ApplyResources(this.chbFirewallPorta80, "chbFirewallPorta80");
            this.chbFirewallPorta80.Checked = true;
            this.chbFirewallPorta80.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFirewallPorta80.Name = "chbFirewallPorta80";
            this.chbFirewallPorta80.UseVisualStyleBackColor = true;
            // 
            // chbFirewallPorta22
            // 
            resources.ApplyResources(this.chbFirewallPorta22, "chbFirewallPorta22");
            this.chbFirewallPorta22.Checked = true;
            this.chbFirewallPorta22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFirewallPorta22.Name = "chbFirewallPorta22";
            this.chbFirewallPorta22.UseVisualStyleBackColor = true;
            // 
            // chbFirewallPingBrodCast
            // 
            resources.ApplyResources(this.chbFirewallPingBrodCast, "chbFirewallPingBrodCast");
            this.chbFirewallPingBrodCast.Checked = true;
            this.chbFirewallPingBrodCast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFirewallPingBrodCast.Name = "chbFirewallPingBrodCast";
            this.chbFirewallPingBrodCast.UseVisualStyleBackColor = true;
            // 
            // tabVPN
            // 
            this.tabVPN.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabVPN, "tabVPN");
            this.tabVPN.Name = "tabVPN";
            this.tabVPN.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtVPN_KeepAlive);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.pictureBox4);
            this.groupBox7.Controls.Add(this.panel1);
            this.groupBox7.Controls.Add(this.chbVPN_UsaTUN);
            this.groupBox7.Controls.Add(this.chbVPN_ChiaveHMAC);
            this.groupBox7.Controls.Add(this.chbVPN_ConsentiCertificatiMultipli);
            this.groupBox7.Controls.Add(this.txtVPN_Porta);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.chbVPN_CrittografiaAES256);
            this.groupBox7.Controls.Add(this.chbVPN_FunzionaServer);
            this.groupBox7.Controls.Add(this.chbVPN_IPServer);
            this.groupBox7.Controls.Add(this.chbVPN_Abilita);
            this.groupBox7.Controls.Add(this.txtVPN_IPVPN);
            this.groupBox7.Controls.Add(this.txtVPN_IPServerMaster);
            this.groupBox7.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Configuratore.Properties.Resources.openvpn_thumb;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chbVPN_AbilitaSlave2);
            this.panel1.Controls.Add(this.chbVPN_AbilitaSlave1);
            this.panel1.Controls.Add(this.txtVPN_PortaSlave2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtVPN_IPSlave2);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.txtVPN_PortaSlave1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtVPN_IPSlave1);
            this.panel1.Controls.Add(this.label8);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // chbVPN_AbilitaSlave2
            // 
            resources.ApplyResources(this.chbVPN_AbilitaSlave2, "chbVPN_AbilitaSlave2");
            this.chbVPN_AbilitaSlave2.Name = "chbVPN_AbilitaSlave2";
            this.chbVPN_AbilitaSlave2.UseVisualStyleBackColor = true;
            // 
            // chbVPN_AbilitaSlave1
            // 
            resources.ApplyResources(this.chbVPN_AbilitaSlave1, "chbVPN_AbilitaSlave1");
            this.chbVPN_AbilitaSlave1.Name = "chbVPN_AbilitaSlave1";
            this.chbVPN_AbilitaSlave1.UseVisualStyleBackColor = true;
            // 
            // txtVPN_PortaSlave2
            // 
            resources.ApplyResources(this.txtVPN_PortaSlave2, "txtVPN_PortaSlave2");
            this.txtVPN_PortaSlave2.Name = "txtVPN_PortaSlave2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtVPN_IPSlave2
            // 
            resources.ApplyResources(this.txtVPN_IPSlave2, "txtVPN_IPSlave2");
            this.txtVPN_IPSlave2.Name = "txtVPN_IPSlave2";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtVPN_PortaSlave1
            // 
            resources.ApplyResources(this.txtVPN_PortaSlave1, "txtVPN_PortaSlave1");
            this.txtVPN_PortaSlave1.Name = "txtVPN_PortaSlave1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtVPN_IPSlave1
            // 
            resources.ApplyResources(this.txtVPN_IPSlave1, "txtVPN_IPSlave1");
            this.txtVPN_IPSlave1.Name = "txtVPN_IPSlave1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // chbVPN_UsaTUN
            // 
            resources.ApplyResources(this.chbVPN_UsaTUN, "chbVPN_UsaTUN");
            this.chbVPN_UsaTUN.Name = "chbVPN_UsaTUN";
            this.chbVPN_UsaTUN.UseVisualStyleBackColor = true;
            // 
            // chbVPN_ChiaveHMAC
            // 
            resources.ApplyResources(this.chbVPN_ChiaveHMAC, "chbVPN_ChiaveHMAC");
            this.chbVPN_ChiaveHMAC.Name = "chbVPN_ChiaveHMAC";
            this.chbVPN_ChiaveHMAC.UseVisualStyleBackColor = true;
            // 
            // chbVPN_ConsentiCertificatiMultipli
            // 
            resources.ApplyResources(this.chbVPN_ConsentiCertificatiMultipli, "chbVPN_ConsentiCertificatiMultipli");
            this.chbVPN_ConsentiCertificatiMultipli.Name = "chbVPN_ConsentiCertificatiMultipli";
            this.chbVPN_ConsentiCertificatiMultipli.UseVisualStyleBackColor = true;
            // 
            // txtVPN_Porta
            // 
            resources.ApplyResources(this.txtVPN_Porta, "txtVPN_Porta");
            this.txtVPN_Porta.Name = "txtVPN_Porta";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // chbVPN_CrittografiaAES256
            // 
            resources.ApplyResources(this.chbVPN_CrittografiaAES256, "chbVPN_CrittografiaAES256");
            this.chbVPN_CrittografiaAES256.Name = "chbVPN_CrittografiaAES256";
            this.chbVPN_CrittografiaAES256.UseVisualStyleBackColor = true;
            // 
            // chbVPN_FunzionaServer
            // 
            resources.ApplyResources(this.chbVPN_FunzionaServer, "chbVPN_FunzionaServer");
            this.chbVPN_FunzionaServer.Name = "chbVPN_FunzionaServer";
            this.chbVPN_FunzionaServer.UseVisualStyleBackColor = true;
            // 
            // chbVPN_IPServer
            // 
            resources.ApplyResources(this.chbVPN_IPServer, "chbVPN_IPServer");
            this.chbVPN_IPServer.Name = "chbVPN_IPServer";
            this.chbVPN_IPServer.UseVisualStyleBackColor = true;
            // 
            // chbVPN_Abilita
            // 
            resources.ApplyResources(this.chbVPN_Abilita, "chbVPN_Abilita");
            this.chbVPN_Abilita.Name = "chbVPN_Abilita";
            this.chbVPN_Abilita.UseVisualStyleBackColor = true;
            // 
            // txtVPN_IPVPN
            // 
            resources.ApplyResources(this.txtVPN_IPVPN, "txtVPN_IPVPN");
            this.txtVPN_IPVPN.Name = "txtVPN_IPVPN";
            // 
            // txtVPN_IPServerMaster
            // 
            resources.ApplyResources(this.txtVPN_IPServerMaster, "txtVPN_IPServerMaster");
            this.txtVPN_IPServerMaster.Name = "txtVPN_IPServerMaster";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabddns
            // 
            this.tabddns.Controls.Add(this.groupBox9);
            this.tabddns.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabddns, "tabddns");
            this.tabddns.Name = "tabddns";
            this.tabddns.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.pddns1);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // pddns1
            // 
            resources.ApplyResources(this.pddns1, "pddns1");
            this.pddns1.Name = "pddns1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pddns0);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // pddns0
            // 
            resources.ApplyResources(this.pddns0, "pddns0");
            this.pddns0.Name = "pddns0";
            // 
            // tabEthSec
            // 
            this.tabEthSec.Controls.Add(this.gbEth2);
            this.tabEthSec.Controls.Add(this.gbEth1);
            resources.ApplyResources(this.tabEthSec, "tabEthSec");
            this.tabEthSec.Name = "tabEthSec";
            this.tabEthSec.UseVisualStyleBackColor = true;
            // 
            // gbEth2
            // 
            this.gbEth2.Controls.Add(this.pnlEth2);
            this.gbEth2.Controls.Add(this.pictureBox7);
            this.gbEth2.Controls.Add(this.chbEth2DHCP);
            this.gbEth2.Controls.Add(this.chbEth2Abilita);
            resources.ApplyResources(this.gbEth2, "gbEth2");
            this.gbEth2.Name = "gbEth2";
            this.gbEth2.TabStop = false;
            // 
            // pnlEth2
            // 
            this.pnlEth2.Controls.Add(this.label27);
            this.pnlEth2.Controls.Add(this.txtEth2SubNet);
            this.pnlEth2.Controls.Add(this.txtEth2IP);
            this.pnlEth2.Controls.Add(this.chbEth2SubNet);
            this.pnlEth2.Controls.Add(this.label20);
            this.pnlEth2.Controls.Add(this.txtEth2GW);
            this.pnlEth2.Controls.Add(this.label26);
            this.pnlEth2.Controls.Add(this.chbEth2GW);
            this.pnlEth2.Controls.Add(this.txtEth2RangeDa);
            this.pnlEth2.Controls.Add(this.txtEth2RangeA);
            this.pnlEth2.Controls.Add(this.chbEth2DHCPserver);
            resources.ApplyResources(this.pnlEth2, "pnlEth2");
            this.pnlEth2.Name = "pnlEth2";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // txtEth2SubNet
            // 
            resources.ApplyResources(this.txtEth2SubNet, "txtEth2SubNet");
            this.txtEth2SubNet.Name = "txtEth2SubNet";
            // 
            // txtEth2IP
            // 
            resources.ApplyResources(this.txtEth2IP, "txtEth2IP");
            this.txtEth2IP.Name = "txtEth2IP";
            // 
            // chbEth2SubNet
            // 
            resources.ApplyResources(this.chbEth2SubNet, "chbEth2SubNet");
            this.chbEth2SubNet.Name = "chbEth2SubNet";
            this.chbEth2SubNet.UseVisualStyleBackColor = true;
            this.chbEth2SubNet.CheckedChanged += new System.EventHandler(this.chbEth2SubNet_CheckedChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtEth2GW
            // 
            resources.ApplyResources(this.txtEth2GW, "txtEth2GW");
            this.txtEth2GW.Name = "txtEth2GW";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // chbEth2GW
            // 
            resources.ApplyResources(this.chbEth2GW, "chbEth2GW");
            this.chbEth2GW.Name = "chbEth2GW";
            this.chbEth2GW.UseVisualStyleBackColor = true;
            this.chbEth2GW.CheckedChanged += new System.EventHandler(this.chbEth2GW_CheckedChanged);
            // 
            // txtEth2RangeDa
            // 
            resources.ApplyResources(this.txtEth2RangeDa, "txtEth2RangeDa");
            this.txtEth2RangeDa.Name = "txtEth2RangeDa";
            // 
            // txtEth2RangeA
            // 
            resources.ApplyResources(this.txtEth2RangeA, "txtEth2RangeA");
            this.txtEth2RangeA.Name = "txtEth2RangeA";
            // 
            // chbEth2DHCPserver
            // 
            resources.ApplyResources(this.chbEth2DHCPserver, "chbEth2DHCPserver");
            this.chbEth2DHCPserver.Name = "chbEth2DHCPserver";
            this.chbEth2DHCPserver.UseVisualStyleBackColor = true;
            this.chbEth2DHCPserver.CheckedChanged += new System.EventHandler(this.chbEth2DHCPserver_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Configuratore.Properties.Resources.ethernet;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // chbEth2DHCP
            // 
            resources.ApplyResources(this.chbEth2DHCP, "chbEth2DHCP");
            this.chbEth2DHCP.Name = "chbEth2DHCP";
            this.chbEth2DHCP.UseVisualStyleBackColor = true;
            this.chbEth2DHCP.CheckedChanged += new System.EventHandler(this.chbEth2DHCP_CheckedChanged);
            // 
            // chbEth2Abilita
            // 
            resources.ApplyResources(this.chbEth2Abilita, "chbEth2Abilita");
            this.chbEth2Abilita.Name = "chbEth2Abilita";
            this.chbEth2Abilita.UseVisualStyleBackColor = true;
            this.chbEth2Abilita.CheckedChanged += new System.EventHandler(this.chbEth2Abilita_CheckedChanged);
            // 
            // gbEth1
            // 
            this.gbEth1.Controls.Add(this.pnlEth1);
            this.gbEth1.Controls.Add(this.pictureBox6);
            this.gbEth1.Controls.Add(this.chbEth1DHCP);
            this.gbEth1.Controls.Add(this.chbEth1Abilita);
            resources.ApplyResources(this.gbEth1, "gbEth1");
            this.gbEth1.Name = "gbEth1";
            this.gbEth1.TabStop = false;
            // 
            // pnlEth1
            // 
            this.pnlEth1.Controls.Add(this.txtEth1IP);
            this.pnlEth1.Controls.Add(this.label19);
            this.pnlEth1.Controls.Add(this.label18);
            this.pnlEth1.Controls.Add(this.txtEth1RangeA);
            this.pnlEth1.Controls.Add(this.chbEth1DHCPserver);
            this.pnlEth1.Controls.Add(this.txtEth1RangeDa);
            this.pnlEth1.Controls.Add(this.chbEth1GW);
            this.pnlEth1.Controls.Add(this.txtEth1GW);
            this.pnlEth1.Controls.Add(this.chbEth1SubNet);
            this.pnlEth1.Controls.Add(this.txtEth1SubNet);
            this.pnlEth1.Controls.Add(this.label21);
            resources.ApplyResources(this.pnlEth1, "pnlEth1");
            this.pnlEth1.Name = "pnlEth1";
            // 
            // txtEth1IP
            // 
            resources.ApplyResources(this.txtEth1IP, "txtEth1IP");
            this.txtEth1IP.Name = "txtEth1IP";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtEth1RangeA
            // 
            resources.ApplyResources(this.txtEth1RangeA, "txtEth1RangeA");
            this.txtEth1RangeA.Name = "txtEth1RangeA";
            // 
            // chbEth1DHCPserver
            // 
            resources.ApplyResources(this.chbEth1DHCPserver, "chbEth1DHCPserver");
            this.chbEth1DHCPserver.Name = "chbEth1DHCPserver";
            this.chbEth1DHCPserver.UseVisualStyleBackColor = true;
            this.chbEth1DHCPserver.CheckedChanged += new System.EventHandler(this.chbEth1DHCPserver_CheckedChanged);
            // 
            // txtEth1RangeDa
            // 
            resources.ApplyResources(this.txtEth1RangeDa, "txtEth1RangeDa");
            this.txtEth1RangeDa.Name = "txtEth1RangeDa";
            // 
            // chbEth1GW
            // 
            resources.ApplyResources(this.chbEth1GW, "chbEth1GW");
            this.chbEth1GW.Name = "chbEth1GW";
            this.chbEth1GW.UseVisualStyleBackColor = true;
            this.chbEth1GW.CheckedChanged += new System.EventHandler(this.chbEth1GW_CheckedChanged);
            // 
            // txtEth1GW
            // 
            resources.ApplyResources(this.txtEth1GW, "txtEth1GW");
            this.txtEth1GW.Name = "txtEth1GW";
            // 
            // chbEth1SubNet
            // 
            resources.ApplyResources(this.chbEth1SubNet, "chbEth1SubNet");
            this.chbEth1SubNet.Name = "chbEth1SubNet";
            this.chbEth1SubNet.UseVisualStyleBackColor = true;
            this.chbEth1SubNet.CheckedChanged += new System.EventHandler(this.chbEth1SubNet_CheckedChanged);
            // 
            // txtEth1SubNet
            // 
            resources.ApplyResources(this.txtEth1SubNet, "txtEth1SubNet");
            this.txtEth1SubNet.Name = "txtEth1SubNet";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Configuratore.Properties.Resources.ethernet;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // chbEth1DHCP
            // 
            resources.ApplyResources(this.chbEth1DHCP, "chbEth1DHCP");
            this.chbEth1DHCP.Name = "chbEth1DHCP";
            this.chbEth1DHCP.UseVisualStyleBackColor = true;
            this.chbEth1DHCP.CheckedChanged += new System.EventHandler(this.chbEth1DHCP_CheckedChanged);
            // 
            // chbEth1Abilita
            // 
            resources.ApplyResources(this.chbEth1Abilita, "chbEth1Abilita");
            this.chbEth1Abilita.Name = "chbEth1Abilita";
            this.chbEth1Abilita.UseVisualStyleBackColor = true;
            this.chbEth1Abilita.CheckedChanged += new System.EventHandler(this.chbEth1Abilita_CheckedChanged);
            // 
            // tabKeepAlive
            // 
            this.tabKeepAlive.Controls.Add(this.label31);
            this.tabKeepAlive.Controls.Add(this.txtTAlive);
            this.tabKeepAlive.Controls.Add(this.label25);
            this.tabKeepAlive.Controls.Add(this.label24);
            this.tabKeepAlive.Controls.Add(this.label22);
            this.tabKeepAlive.Controls.Add(this.txtKeepAliveAbilita2);
            this.tabKeepAlive.Controls.Add(this.pictureBox3);
            this.tabKeepAlive.Controls.Add(this.cmbUscitaDO_bis);
            this.tabKeepAlive.Controls.Add(this.cmbUscitaDO);
            this.tabKeepAlive.Controls.Add(this.label17);
            this.tabKeepAlive.Controls.Add(this.txtKeepAliveAbilita);
            this.tabKeepAlive.Controls.Add(this.txtUscitaGiornalieraMinuti);
            this.tabKeepAlive.Controls.Add(this.txtUscitaGiornalieraOra);
            this.tabKeepAlive.Controls.Add(this.txtVerificaDNS);
            this.tabKeepAlive.Controls.Add(this.chbKeepAliveUscitaGiornaliero);
            this.tabKeepAlive.Controls.Add(this.chbKeepAliveUscitaDigitale);
            this.tabKeepAlive.Controls.Add(this.chbKeepAliveVerificaDNS);
            this.tabKeepAlive.Controls.Add(this.chbKeepAliveAbilita);
            resources.ApplyResources(this.tabKeepAlive, "tabKeepAlive");
            this.tabKeepAlive.Name = "tabKeepAlive";
            this.tabKeepAlive.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // txtTAlive
            // 
            resources.ApplyResources(this.txtTAlive, "txtTAlive");
            this.txtTAlive.Name = "txtTAlive";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtKeepAliveAbilita2
            // 
            resources.ApplyResources(this.txtKeepAliveAbilita2, "txtKeepAliveAbilita2");
            this.txtKeepAliveAbilita2.Name = "txtKeepAliveAbilita2";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Configuratore.Properties.Resources.keep_alive1;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // cmbUscitaDO_bis
            // 
            this.cmbUscitaDO_bis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUscitaDO_bis, "cmbUscitaDO_bis");
            this.cmbUscitaDO_bis.FormattingEnabled = true;
            this.cmbUscitaDO_bis.Name = "cmbUscitaDO_bis";
            // 
            // cmbUscitaDO
            // 
            this.cmbUscitaDO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUscitaDO, "cmbUscitaDO");
            this.cmbUscitaDO.FormattingEnabled = true;
            this.cmbUscitaDO.Name = "cmbUscitaDO";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtKeepAliveAbilita
            // 
            resources.ApplyResources(this.txtKeepAliveAbilita, "txtKeepAliveAbilita");
            this.txtKeepAliveAbilita.Name = "txtKeepAliveAbilita";
            // 
            // txtUscitaGiornalieraMinuti
            // 
            resources.ApplyResources(this.txtUscitaGiornalieraMinuti, "txtUscitaGiornalieraMinuti");
            this.txtUscitaGiornalieraMinuti.Name = "txtUscitaGiornalieraMinuti";
            // 
            // txtUscitaGiornalieraOra
            // 
            resources.ApplyResources(this.txtUscitaGiornalieraOra, "txtUscitaGiornalieraOra");
            this.txtUscitaGiornalieraOra.Name = "txtUscitaGiornalieraOra";
            // 
            // txtVerificaDNS
            // 
            resources.ApplyResources(this.txtVerificaDNS, "txtVerificaDNS");
            this.txtVerificaDNS.Name = "txtVerificaDNS";
            // 
            // chbKeepAliveUscitaGiornaliero
            // 
            resources.ApplyResources(this.chbKeepAliveUscitaGiornaliero, "chbKeepAliveUscitaGiornaliero");
            this.chbKeepAliveUscitaGiornaliero.Name = "chbKeepAliveUscitaGiornaliero";
            this.chbKeepAliveUscitaGiornaliero.UseVisualStyleBackColor = true;
            // 
            // chbKeepAliveUscitaDigitale
            // 
            resources.ApplyResources(this.chbKeepAliveUscitaDigitale, "chbKeepAliveUscitaDigitale");
            this.chbKeepAliveUscitaDigitale.Name = "chbKeepAliveUscitaDigitale";
            this.chbKeepAliveUscitaDigitale.UseVisualStyleBackColor = true;
            // 
            // chbKeepAliveVerificaDNS
            // 
            resources.ApplyResources(this.chbKeepAliveVerificaDNS, "chbKeepAliveVerificaDNS");
            this.chbKeepAliveVerificaDNS.Name = "chbKeepAliveVerificaDNS";
            this.chbKeepAliveVerificaDNS.UseVisualStyleBackColor = true;
            // 
            // chbKeepAliveAbilita
            // 
            resources.ApplyResources(this.chbKeepAliveAbilita, "chbKeepAliveAbilita");
            this.chbKeepAliveAbilita.Name = "chbKeepAliveAbilita";
            this.chbKeepAliveAbilita.UseVisualStyleBackColor = true;
            // 
            // tabWiFi
            // 
            this.tabWiFi.Controls.Add(this.label40);
            this.tabWiFi.Controls.Add(this.label41);
            this.tabWiFi.Controls.Add(this.txtWiFiRangeA);
            this.tabWiFi.Controls.Add(this.chbWiFiDHCPserver);
            this.tabWiFi.Controls.Add(this.txtWiFiRangeDa);
            this.tabWiFi.Controls.Add(this.chkWiFiAP);
            this.tabWiFi.Controls.Add(this.pictureBox2);
            this.tabWiFi.Controls.Add(this.cmbTipoCrittografia);
            this.tabWiFi.Controls.Add(this.txtWiFi_APMAC);
            this.tabWiFi.Controls.Add(this.txtWiFiPassphrase);
            this.tabWiFi.Controls.Add(this.txtWiFi_SSID);
            this.tabWiFi.Controls.Add(this.chbWiFi_SubnetMask);
            this.tabWiFi.Controls.Add(this.label7);
            this.tabWiFi.Controls.Add(this.txtWiFi_SubnetMask);
            this.tabWiFi.Controls.Add(this.txtWiFi_IP);
            this.tabWiFi.Controls.Add(this.chbWiFi_APMAC);
            this.tabWiFi.Controls.Add(this.chbWiFiPassphrase);
            this.tabWiFi.Controls.Add(this.chbWiFiAbilitaDHCP);
            this.tabWiFi.Controls.Add(this.chbWiFiAbilita);
            this.tabWiFi.Controls.Add(this.label16);
            resources.ApplyResources(this.tabWiFi, "tabWiFi");
            this.tabWiFi.Name = "tabWiFi";
            this.tabWiFi.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // txtWiFiRangeA
            // 
            resources.ApplyResources(this.txtWiFiRangeA, "txtWiFiRangeA");
            this.txtWiFiRangeA.Name = "txtWiFiRangeA";
            // 
            // chbWiFiDHCPserver
            // 
            resources.ApplyResources(this.chbWiFiDHCPserver, "chbWiFiDHCPserver");
            this.chbWiFiDHCPserver.Name = "chbWiFiDHCPserver";
            this.chbWiFiDHCPserver.UseVisualStyleBackColor = true;
            this.chbWiFiDHCPserver.CheckedChanged += new System.EventHandler(this.chbWiFiDHCPserver_CheckedChanged);
            // 
            // txtWiFiRangeDa
            // 
            resources.ApplyResources(this.txtWiFiRangeDa, "txtWiFiRangeDa");
            this.txtWiFiRangeDa.Name = "txtWiFiRangeDa";
            // 
            // chkWiFiAP
            // 
            resources.ApplyResources(this.chkWiFiAP, "chkWiFiAP");
            this.chkWiFiAP.Name = "chkWiFiAP";
            this.chkWiFiAP.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Configuratore.Properties.Resources.wifi;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // cmbTipoCrittografia
            // 
            this.cmbTipoCrittografia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTipoCrittografia, "cmbTipoCrittografia");
            this.cmbTipoCrittografia.FormattingEnabled = true;
            this.cmbTipoCrittografia.Items.AddRange(new object[] {
            resources.GetString("cmbTipoCrittografia.Items"),
            resources.GetString("cmbTipoCrittografia.Items1"),
            resources.GetString("cmbTipoCrittografia.Items2")});
            this.cmbTipoCrittografia.Name = "cmbTipoCrittografia";
            // 
            // txtWiFi_APMAC
            // 
            resources.ApplyResources(this.txtWiFi_APMAC, "txtWiFi_APMAC");
            this.txtWiFi_APMAC.Name = "txtWiFi_APMAC";
            // 
            // txtWiFiPassphrase
            // 
            resources.ApplyResources(this.txtWiFiPassphrase, "txtWiFiPassphrase");
            this.txtWiFiPassphrase.Name = "txtWiFiPassphrase";
            // 
            // txtWiFi_SSID
            // 
            resources.ApplyResources(this.txtWiFi_SSID, "txtWiFi_SSID");
            this.txtWiFi_SSID.Name = "txtWiFi_SSID";
            // 
            // chbWiFi_SubnetMask
            // 
            resources.ApplyResources(this.chbWiFi_SubnetMask, "chbWiFi_SubnetMask");
            this.chbWiFi_SubnetMask.Name = "chbWiFi_SubnetMask";
            this.chbWiFi_SubnetMask.UseVisualStyleBackColor = true;
            this.chbWiFi_SubnetMask.CheckedChanged += new System.EventHandler(this.chbWiFi_SubnetMask_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtWiFi_SubnetMask
            // 
            resources.ApplyResources(this.txtWiFi_SubnetMask, "txtWiFi_SubnetMask");
            this.txtWiFi_SubnetMask.Name = "txtWiFi_SubnetMask";
            // 
            // txtWiFi_IP
            // 
            resources.ApplyResources(this.txtWiFi_IP, "txtWiFi_IP");
            this.txtWiFi_IP.Name = "txtWiFi_IP";
            // 
            // chbWiFi_APMAC
            // 
            resources.ApplyResources(this.chbWiFi_APMAC, "chbWiFi_APMAC");
            this.chbWiFi_APMAC.Name = "chbWiFi_APMAC";
            this.chbWiFi_APMAC.UseVisualStyleBackColor = true;
            this.chbWiFi_APMAC.CheckedChanged += new System.EventHandler(this.chbWiFi_APMAC_CheckedChanged);
            // 
            // chbWiFiPassphrase
            // 
            resources.ApplyResources(this.chbWiFiPassphrase, "chbWiFiPassphrase");
            this.chbWiFiPassphrase.Name = "chbWiFiPassphrase";
            this.chbWiFiPassphrase.UseVisualStyleBackColor = true;
            this.chbWiFiPassphrase.CheckedChanged += new System.EventHandler(this.chbWiFiPassphrase_CheckedChanged);
            // 
            // chbWiFiAbilitaDHCP
            // 
            resources.ApplyResources(this.chbWiFiAbilitaDHCP, "chbWiFiAbilitaDHCP");
            this.chbWiFiAbilitaDHCP.Name = "chbWiFiAbilitaDHCP";
            this.chbWiFiAbilitaDHCP.UseVisualStyleBackColor = true;
            // 
            // chbWiFiAbilita
            // 
            resources.ApplyResources(this.chbWiFiAbilita, "chbWiFiAbilita");
            this.chbWiFiAbilita.Name = "chbWiFiAbilita";
            this.chbWiFiAbilita.UseVisualStyleBackColor = true;
            this.chbWiFiAbilita.CheckedChanged += new System.EventHandler(this.chbWiFiAbilita_CheckedChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // btnEsci
            // 
            resources.ApplyResources(this.btnEsci, "btnEsci");
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // btOKSub
            // 
            resources.ApplyResources(this.btOKSub, "btOKSub");
            this.btOKSub.Image = global::Configuratore.Properties.Resources.V;
            this.btOKSub.Name = "btOKSub";
            this.btOKSub.UseVisualStyleBackColor = true;
            this.btOKSub.Click += new System.EventHandler(this.btOKSub_Click);
            // 
            // txtVPN_KeepAlive
            // 
            resources.ApplyResources(this.txtVPN_KeepAlive, "txtVPN_KeepAlive");
            this.txtVPN_KeepAlive.Name = "txtVPN_KeepAlive";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // frmStarBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnEsci);
            this.Controls.Add(this.btOKSub);
            this.Controls.Add(this.TabGenerico);
            this.Controls.Add(this.label4);
            this.Name = "frmStarBox";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStarBox_FormClosing);
            this.Load += new System.EventHandler(this.StarBox_Load);
            this.TabGenerico.ResumeLayout(false);
            this.tabNetWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabFunzioni.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.grpCom3.ResumeLayout(false);
            this.grpCom3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpCom4.ResumeLayout(false);
            this.grpCom4.PerformLayout();
            this.grpCom2.ResumeLayout(false);
            this.grpCom2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupSeriali.ResumeLayout(false);
            this.groupSeriali.PerformLayout();
            this.tabFireWall.ResumeLayout(false);
            this.tabFireWall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabVPN.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabddns.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabEthSec.ResumeLayout(false);
            this.gbEth2.ResumeLayout(false);
            this.gbEth2.PerformLayout();
            this.pnlEth2.ResumeLayout(false);
            this.pnlEth2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.gbEth1.ResumeLayout(false);
            this.gbEth1.PerformLayout();
            this.pnlEth1.ResumeLayout(false);
            this.pnlEth1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabKeepAlive.ResumeLayout(false);
            this.tabKeepAlive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabWiFi.ResumeLayout(false);
            this.tabWiFi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl TabGenerico;
        private System.Windows.Forms.TabPage tabFunzioni;
        private System.Windows.Forms.TabPage tabEthSec;
        private System.Windows.Forms.TabPage tabWiFi;
        private System.Windows.Forms.TabPage tabNetWork;
        private System.Windows.Forms.TabPage tabKeepAlive;
        private System.Windows.Forms.TabPage tabVPN;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabFireWall;
        private System.Windows.Forms.GroupBox groupSeriali;
        private System.Windows.Forms.GroupBox gbEth2;
        private System.Windows.Forms.GroupBox gbEth1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtEth2IP;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox chbEth2Abilita;
        private System.Windows.Forms.TextBox txtEth2RangeA;
        private System.Windows.Forms.CheckBox chbEth2DHCPserver;
        private System.Windows.Forms.TextBox txtEth2RangeDa;
        private System.Windows.Forms.CheckBox chbEth2GW;
        private System.Windows.Forms.TextBox txtEth2GW;
        private System.Windows.Forms.CheckBox chbEth2SubNet;
        private System.Windows.Forms.TextBox txtEth2SubNet;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtEth1IP;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chbEth1Abilita;
        private System.Windows.Forms.TextBox txtEth1RangeA;
        private System.Windows.Forms.CheckBox chbEth1DHCPserver;
        private System.Windows.Forms.TextBox txtEth1RangeDa;
        private System.Windows.Forms.CheckBox chbEth1GW;
        private System.Windows.Forms.TextBox txtEth1GW;
        private System.Windows.Forms.CheckBox chbEth1SubNet;
        private System.Windows.Forms.TextBox txtEth1SubNet;
        private System.Windows.Forms.TextBox txtNetWorkIP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDHCP_Range_A;
        private System.Windows.Forms.CheckBox chbDHCP_Server;
        private System.Windows.Forms.TextBox txtDHCP_Range_Da;
        private System.Windows.Forms.CheckBox chbDHCP_GW;
        private System.Windows.Forms.TextBox txtDHCP_GW;
        private System.Windows.Forms.CheckBox chbDHCP_Subnet;
        private System.Windows.Forms.TextBox txtDHCP_Subnet;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chbDHCP_DNS_alternativo;
        private System.Windows.Forms.TextBox txtDHCP_DNS_alternativo;
        private System.Windows.Forms.CheckBox chbDHCP_DNS_preferito;
        private System.Windows.Forms.TextBox txtDHCP_DNS_preferito;
        private System.Windows.Forms.CheckBox chbNetWorkIPConnessione;
        private System.Windows.Forms.TextBox txtNetWorkIPConnessione;
        private System.Windows.Forms.CheckBox chbFirewallVPN;
        private System.Windows.Forms.CheckBox chbFirewallPorta502;
        private System.Windows.Forms.CheckBox chbFirewallPorta80;
        private System.Windows.Forms.CheckBox chbFirewallPorta22;
        private System.Windows.Forms.CheckBox chbFirewallPingBrodCast;
        private System.Windows.Forms.CheckBox chbUSBlog;
        private System.Windows.Forms.TextBox txtNumTel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtAPNRemotoPwd;
        private System.Windows.Forms.TextBox txtAPNRemotoUser;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtClientRemotoPwd;
        private System.Windows.Forms.TextBox txtClientRemotoUser;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbAltaFreqSecCan;
        private System.Windows.Forms.ComboBox cmbAltaFreqPrimCan;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RadioButton rdb422;
        private System.Windows.Forms.RadioButton rdb485;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chbDHCP_Attiva;
        private System.Windows.Forms.CheckBox chbEth2DHCP;
        private System.Windows.Forms.CheckBox chbEth1DHCP;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chbVPN_AbilitaSlave2;
        private System.Windows.Forms.CheckBox chbVPN_AbilitaSlave1;
        private System.Windows.Forms.TextBox txtVPN_PortaSlave2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtVPN_IPSlave2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtVPN_PortaSlave1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtVPN_IPSlave1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chbVPN_UsaTUN;
        private System.Windows.Forms.CheckBox chbVPN_ChiaveHMAC;
        private System.Windows.Forms.CheckBox chbVPN_ConsentiCertificatiMultipli;
        private System.Windows.Forms.TextBox txtVPN_Porta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chbVPN_CrittografiaAES256;
        private System.Windows.Forms.CheckBox chbVPN_FunzionaServer;
        private System.Windows.Forms.CheckBox chbVPN_IPServer;
        private System.Windows.Forms.CheckBox chbVPN_Abilita;
        private System.Windows.Forms.TextBox txtVPN_IPVPN;
        private System.Windows.Forms.TextBox txtVPN_IPServerMaster;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUscitaGiornalieraMinuti;
        private System.Windows.Forms.TextBox txtUscitaGiornalieraOra;
        private System.Windows.Forms.TextBox txtVerificaDNS;
        private System.Windows.Forms.CheckBox chbKeepAliveUscitaGiornaliero;
        private System.Windows.Forms.CheckBox chbKeepAliveUscitaDigitale;
        private System.Windows.Forms.CheckBox chbKeepAliveVerificaDNS;
        private System.Windows.Forms.CheckBox chbKeepAliveAbilita;
        private System.Windows.Forms.MaskedTextBox txtKeepAliveAbilita;
        private System.Windows.Forms.ComboBox cmbUscitaDO_bis;
        private System.Windows.Forms.ComboBox cmbUscitaDO;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chbWiFiAbilitaDHCP;
        private System.Windows.Forms.CheckBox chbWiFiAbilita;
        private System.Windows.Forms.CheckBox chbWiFi_APMAC;
        private System.Windows.Forms.CheckBox chbWiFiPassphrase;
        private System.Windows.Forms.ComboBox cmbTipoCrittografia;
        private System.Windows.Forms.TextBox txtWiFi_APMAC;
        private System.Windows.Forms.TextBox txtWiFiPassphrase;
        private System.Windows.Forms.TextBox txtWiFi_SSID;
        private System.Windows.Forms.CheckBox chbWiFi_SubnetMask;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWiFi_SubnetMask;
        private System.Windows.Forms.TextBox txtWiFi_IP;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel pnlFrw;
        private System.Windows.Forms.Panel pnlEth2;
        private System.Windows.Forms.Panel pnlEth1;
        private System.Windows.Forms.TabPage tabddns;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Panel pddns1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel pddns0;
        private System.Windows.Forms.GroupBox grpCom2;
        private System.Windows.Forms.RadioButton rdbCom2_422;
        private System.Windows.Forms.RadioButton rdbCom2_485;
        private System.Windows.Forms.GroupBox grpCom4;
        private System.Windows.Forms.RadioButton rdbCom4_422;
        private System.Windows.Forms.RadioButton rdbCom4_485;
        private System.Windows.Forms.GroupBox grpCom3;
        private System.Windows.Forms.RadioButton rdbCom3_232;
        private System.Windows.Forms.RadioButton rdbCom3_422;
        private System.Windows.Forms.RadioButton rdbCom3_485;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtMailPassword;
        private System.Windows.Forms.TextBox txtMailUser;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkSubnetSecondary;
        private System.Windows.Forms.TextBox txtSubnetSecondary;
        private System.Windows.Forms.CheckBox chkIpSecondary;
        private System.Windows.Forms.TextBox txtIpSecondary;
        private System.Windows.Forms.Button btnEsci;
        private System.Windows.Forms.Button btOKSub;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.MaskedTextBox txtTAlive;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox txtKeepAliveAbilita2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox txtNTP5;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtNTP4;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtNTP3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtNTP2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtNTP1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox chkNTP;
        private System.Windows.Forms.ComboBox cmbDisplay;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtWiFiRangeA;
        private System.Windows.Forms.CheckBox chbWiFiDHCPserver;
        private System.Windows.Forms.TextBox txtWiFiRangeDa;
        private System.Windows.Forms.CheckBox chkWiFiAP;
        private System.Windows.Forms.TextBox txtVPN_KeepAlive;
        private System.Windows.Forms.Label label42;
    }
}
