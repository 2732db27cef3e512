namespace Configuratore
{
    partial class frmSendData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendData));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtEth2 = new System.Windows.Forms.TextBox();
            this.txtEth1 = new System.Windows.Forms.TextBox();
            this.rdBEth2 = new System.Windows.Forms.RadioButton();
            this.rdBEth1 = new System.Windows.Forms.RadioButton();
            this.txtCOM = new System.Windows.Forms.TextBox();
            this.optSerial = new System.Windows.Forms.RadioButton();
            this.txtPort1 = new System.Windows.Forms.TextBox();
            this.txtPort2 = new System.Windows.Forms.TextBox();
            this.chkVpn = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pModem = new System.Windows.Forms.Panel();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.txtModem = new System.Windows.Forms.TextBox();
            this.rdbModem = new System.Windows.Forms.RadioButton();
            this.pnlGAS = new System.Windows.Forms.Panel();
            this.chkpargas = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkpwd = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkCleanHist = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.chkCleanAlm = new System.Windows.Forms.CheckBox();
            this.pnlOra = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkOra = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.grpConnect = new System.Windows.Forms.Panel();
            this.lvBtDevices = new System.Windows.Forms.ListView();
            this.Devices = new System.Windows.Forms.ColumnHeader();
            this.Names = new System.Windows.Forms.ColumnHeader();
            this.pnRefresh = new System.Windows.Forms.Panel();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.btnDiscovery = new System.Windows.Forms.Button();
            this.txtBtStatus = new System.Windows.Forms.TextBox();
            this.optBlue = new System.Windows.Forms.RadioButton();
            this.pSerial = new System.Windows.Forms.Panel();
            this.pEth2 = new System.Windows.Forms.Panel();
            this.txtPortssh2 = new System.Windows.Forms.TextBox();
            this.pEth1 = new System.Windows.Forms.Panel();
            this.txtPortssh1 = new System.Windows.Forms.TextBox();
            this.pnlPoly = new System.Windows.Forms.Panel();
            this.chkPoly = new System.Windows.Forms.CheckBox();
            this.pnlCall = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.chkCall = new System.Windows.Forms.CheckBox();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.chkSerial = new System.Windows.Forms.CheckBox();
            this.pnlCert = new System.Windows.Forms.Panel();
            this.chkCerPem = new System.Windows.Forms.CheckBox();
            this.pnlCalib = new System.Windows.Forms.Panel();
            this.chkCalib = new System.Windows.Forms.CheckBox();
            this.pnlLadder = new System.Windows.Forms.Panel();
            this.chkLadder = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btUSB = new System.Windows.Forms.Button();
            this.pnlReboot = new System.Windows.Forms.Panel();
            this.chkReboot = new System.Windows.Forms.CheckBox();
            this.itgPanel = new System.Windows.Forms.Panel();
            this.chkITG = new System.Windows.Forms.CheckBox();
            this.btItg = new System.Windows.Forms.Button();
            this.sendPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cbPulisciVariabili = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pbUsb = new System.Windows.Forms.PictureBox();
            this.tsOnlyParam = new System.Windows.Forms.Button();
            this.tsParamSAFE = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btAggiornaOra = new System.Windows.Forms.Button();
            this.btLadder = new System.Windows.Forms.Button();
            this.pbBtLadder = new System.Windows.Forms.PictureBox();
            this.pbBtOrologio = new System.Windows.Forms.PictureBox();
            this.btInviaFirmware = new System.Windows.Forms.Button();
            this.btCfgDaFolder = new System.Windows.Forms.Button();
            this.panelShowFW = new System.Windows.Forms.Panel();
            this.lblPathFWLoaded = new System.Windows.Forms.Label();
            this.lblFWLoaded = new System.Windows.Forms.Label();
            this.pModem.SuspendLayout();
            this.pnlGAS.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlOra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpConnect.SuspendLayout();
            this.pnRefresh.SuspendLayout();
            this.pSerial.SuspendLayout();
            this.pEth2.SuspendLayout();
            this.pEth1.SuspendLayout();
            this.pnlPoly.SuspendLayout();
            this.pnlCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlSerial.SuspendLayout();
            this.pnlCert.SuspendLayout();
            this.pnlCalib.SuspendLayout();
            this.pnlLadder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlReboot.SuspendLayout();
            this.itgPanel.SuspendLayout();
            this.sendPanel.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsb)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBtLadder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBtOrologio)).BeginInit();
            this.panelShowFW.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // btnAbort
            // 
            resources.ApplyResources(this.btnAbort, "btnAbort");
            this.btnAbort.Image = global::Configuratore.Properties.Resources.Del;
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Image = global::Configuratore.Properties.Resources.back;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Image = global::Configuratore.Properties.Resources.send;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Step = 5;
            // 
            // txtEth2
            // 
            resources.ApplyResources(this.txtEth2, "txtEth2");
            this.txtEth2.Name = "txtEth2";
            // 
            // txtEth1
            // 
            resources.ApplyResources(this.txtEth1, "txtEth1");
            this.txtEth1.Name = "txtEth1";
            // 
            // rdBEth2
            // 
            resources.ApplyResources(this.rdBEth2, "rdBEth2");
            this.rdBEth2.Name = "rdBEth2";
            this.rdBEth2.TabStop = true;
            this.rdBEth2.UseVisualStyleBackColor = true;
            this.rdBEth2.CheckedChanged += new System.EventHandler(this.rdBEth2_CheckedChanged);
            // 
            // rdBEth1
            // 
            resources.ApplyResources(this.rdBEth1, "rdBEth1");
            this.rdBEth1.Name = "rdBEth1";
            this.rdBEth1.TabStop = true;
            this.rdBEth1.UseVisualStyleBackColor = true;
            this.rdBEth1.CheckedChanged += new System.EventHandler(this.rdBEth1_CheckedChanged);
            // 
            // txtCOM
            // 
            resources.ApplyResources(this.txtCOM, "txtCOM");
            this.txtCOM.Name = "txtCOM";
            this.txtCOM.TextChanged += new System.EventHandler(this.txtCOM_TextChanged);
            this.txtCOM.Leave += new System.EventHandler(this.txtCOM_Leave);
            // 
            // optSerial
            // 
            resources.ApplyResources(this.optSerial, "optSerial");
            this.optSerial.Name = "optSerial";
            this.optSerial.TabStop = true;
            this.optSerial.UseVisualStyleBackColor = true;
            this.optSerial.CheckedChanged += new System.EventHandler(this.optSerial_CheckedChanged);
            // 
            // txtPort1
            // 
            resources.ApplyResources(this.txtPort1, "txtPort1");
            this.txtPort1.Name = "txtPort1";
            // 
            // txtPort2
            // 
            resources.ApplyResources(this.txtPort2, "txtPort2");
            this.txtPort2.Name = "txtPort2";
            // 
            // chkVpn
            // 
            resources.ApplyResources(this.chkVpn, "chkVpn");
            this.chkVpn.Name = "chkVpn";
            this.chkVpn.UseVisualStyleBackColor = true;
            this.chkVpn.CheckedChanged += new System.EventHandler(this.chkVpn_CheckedChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pModem
            // 
            this.pModem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pModem.Controls.Add(this.txtTel);
            this.pModem.Controls.Add(this.txtModem);
            this.pModem.Controls.Add(this.rdbModem);
            resources.ApplyResources(this.pModem, "pModem");
            this.pModem.Name = "pModem";
            // 
            // txtTel
            // 
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.Name = "txtTel";
            this.txtTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTel_KeyPress);
            // 
            // txtModem
            // 
            resources.ApplyResources(this.txtModem, "txtModem");
            this.txtModem.Name = "txtModem";
            this.txtModem.Leave += new System.EventHandler(this.txtModem_Leave);
            // 
            // rdbModem
            // 
            resources.ApplyResources(this.rdbModem, "rdbModem");
            this.rdbModem.Name = "rdbModem";
            this.rdbModem.TabStop = true;
            this.rdbModem.UseVisualStyleBackColor = true;
            this.rdbModem.CheckedChanged += new System.EventHandler(this.rdbModem_CheckedChanged);
            // 
            // pnlGAS
            // 
            this.pnlGAS.Controls.Add(this.chkpargas);
            resources.ApplyResources(this.pnlGAS, "pnlGAS");
            this.pnlGAS.Name = "pnlGAS";
            // 
            // chkpargas
            // 
            resources.ApplyResources(this.chkpargas, "chkpargas");
            this.chkpargas.Name = "chkpargas";
            this.chkpargas.UseVisualStyleBackColor = true;
            this.chkpargas.CheckedChanged += new System.EventHandler(this.chkpargas_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkpwd);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // chkpwd
            // 
            resources.ApplyResources(this.chkpwd, "chkpwd");
            this.chkpwd.Name = "chkpwd";
            this.chkpwd.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkCleanHist);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // chkCleanHist
            // 
            resources.ApplyResources(this.chkCleanHist, "chkCleanHist");
            this.chkCleanHist.Name = "chkCleanHist";
            this.chkCleanHist.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.chkCleanAlm);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::Configuratore.Properties.Resources.Alarm;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // chkCleanAlm
            // 
            resources.ApplyResources(this.chkCleanAlm, "chkCleanAlm");
            this.chkCleanAlm.Name = "chkCleanAlm";
            this.chkCleanAlm.UseVisualStyleBackColor = true;
            this.chkCleanAlm.CheckedChanged += new System.EventHandler(this.chkCleanAlm_CheckedChanged);
            // 
            // pnlOra
            // 
            this.pnlOra.Controls.Add(this.pictureBox1);
            this.pnlOra.Controls.Add(this.chkOra);
            resources.ApplyResources(this.pnlOra, "pnlOra");
            this.pnlOra.Name = "pnlOra";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Configuratore.Properties.Resources._1493986270_kalarm;
            this.pictureBox1.InitialImage = global::Configuratore.Properties.Resources._1493986270_kalarm;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // chkOra
            // 
            resources.ApplyResources(this.chkOra, "chkOra");
            this.chkOra.Name = "chkOra";
            this.chkOra.UseVisualStyleBackColor = true;
            this.chkOra.CheckedChanged += new System.EventHandler(this.chkOra_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.chkVpn);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::Configuratore.Properties.Resources.icon;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // grpConnect
            // 
            resources.ApplyResources(this.grpConnect, "grpConnect");
            this.grpConnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpConnect.Controls.Add(this.lvBtDevices);
            this.grpConnect.Controls.Add(this.pnRefresh);
            this.grpConnect.Controls.Add(this.btnDiscovery);
            this.grpConnect.Controls.Add(this.txtBtStatus);
            this.grpConnect.Controls.Add(this.optBlue);
            this.grpConnect.Name = "grpConnect";
            // 
            // lvBtDevices
            // 
            resources.ApplyResources(this.lvBtDevices, "lvBtDevices");
            this.lvBtDevices.AutoArrange = false;
            this.lvBtDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Devices,
            this.Names});
            this.lvBtDevices.FullRowSelect = true;
            this.lvBtDevices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvBtDevices.HideSelection = false;
            this.lvBtDevices.MultiSelect = false;
            this.lvBtDevices.Name = "lvBtDevices";
            this.lvBtDevices.ShowItemToolTips = true;
            this.lvBtDevices.UseCompatibleStateImageBehavior = false;
            this.lvBtDevices.View = System.Windows.Forms.View.Details;
            // 
            // Devices
            // 
            resources.ApplyResources(this.Devices, "Devices");
            // 
            // Names
            // 
            this.Names.Tag = "";
            resources.ApplyResources(this.Names, "Names");
            // 
            // pnRefresh
            // 
            this.pnRefresh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnRefresh.Controls.Add(this.lblRefresh);
            resources.ApplyResources(this.pnRefresh, "pnRefresh");
            this.pnRefresh.Name = "pnRefresh";
            // 
            // lblRefresh
            // 
            resources.ApplyResources(this.lblRefresh, "lblRefresh");
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Click += new System.EventHandler(this.lblRefresh_Click);
            // 
            // btnDiscovery
            // 
            resources.ApplyResources(this.btnDiscovery, "btnDiscovery");
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.UseVisualStyleBackColor = true;
            this.btnDiscovery.Click += new System.EventHandler(this.btnDiscovery_Click);
            // 
            // txtBtStatus
            // 
            resources.ApplyResources(this.txtBtStatus, "txtBtStatus");
            this.txtBtStatus.Name = "txtBtStatus";
            // 
            // optBlue
            // 
            resources.ApplyResources(this.optBlue, "optBlue");
            this.optBlue.Name = "optBlue";
            this.optBlue.TabStop = true;
            this.optBlue.UseVisualStyleBackColor = true;
            this.optBlue.CheckedChanged += new System.EventHandler(this.optBlue_CheckedChanged);
            // 
            // pSerial
            // 
            this.pSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSerial.Controls.Add(this.txtCOM);
            this.pSerial.Controls.Add(this.optSerial);
            resources.ApplyResources(this.pSerial, "pSerial");
            this.pSerial.Name = "pSerial";
            // 
            // pEth2
            // 
            this.pEth2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEth2.Controls.Add(this.txtPortssh2);
            this.pEth2.Controls.Add(this.txtEth2);
            this.pEth2.Controls.Add(this.txtPort2);
            this.pEth2.Controls.Add(this.rdBEth2);
            resources.ApplyResources(this.pEth2, "pEth2");
            this.pEth2.Name = "pEth2";
            // 
            // txtPortssh2
            // 
            resources.ApplyResources(this.txtPortssh2, "txtPortssh2");
            this.txtPortssh2.Name = "txtPortssh2";
            // 
            // pEth1
            // 
            this.pEth1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEth1.Controls.Add(this.txtPortssh1);
            this.pEth1.Controls.Add(this.txtEth1);
            this.pEth1.Controls.Add(this.rdBEth1);
            this.pEth1.Controls.Add(this.txtPort1);
            resources.ApplyResources(this.pEth1, "pEth1");
            this.pEth1.Name = "pEth1";
            // 
            // txtPortssh1
            // 
            resources.ApplyResources(this.txtPortssh1, "txtPortssh1");
            this.txtPortssh1.Name = "txtPortssh1";
            // 
            // pnlPoly
            // 
            this.pnlPoly.Controls.Add(this.chkPoly);
            resources.ApplyResources(this.pnlPoly, "pnlPoly");
            this.pnlPoly.Name = "pnlPoly";
            // 
            // chkPoly
            // 
            resources.ApplyResources(this.chkPoly, "chkPoly");
            this.chkPoly.Name = "chkPoly";
            this.chkPoly.UseVisualStyleBackColor = true;
            this.chkPoly.CheckedChanged += new System.EventHandler(this.chkPoly_CheckedChanged);
            // 
            // pnlCall
            // 
            this.pnlCall.Controls.Add(this.pictureBox3);
            this.pnlCall.Controls.Add(this.chkCall);
            resources.ApplyResources(this.pnlCall, "pnlCall");
            this.pnlCall.Name = "pnlCall";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Configuratore.Properties.Resources.Opc2;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // chkCall
            // 
            resources.ApplyResources(this.chkCall, "chkCall");
            this.chkCall.Name = "chkCall";
            this.chkCall.UseVisualStyleBackColor = true;
            // 
            // pnlSerial
            // 
            this.pnlSerial.Controls.Add(this.chkSerial);
            resources.ApplyResources(this.pnlSerial, "pnlSerial");
            this.pnlSerial.Name = "pnlSerial";
            // 
            // chkSerial
            // 
            resources.ApplyResources(this.chkSerial, "chkSerial");
            this.chkSerial.Name = "chkSerial";
            this.chkSerial.UseVisualStyleBackColor = true;
            // 
            // pnlCert
            // 
            this.pnlCert.Controls.Add(this.chkCerPem);
            resources.ApplyResources(this.pnlCert, "pnlCert");
            this.pnlCert.Name = "pnlCert";
            // 
            // chkCerPem
            // 
            resources.ApplyResources(this.chkCerPem, "chkCerPem");
            this.chkCerPem.Name = "chkCerPem";
            this.chkCerPem.UseVisualStyleBackColor = true;
            this.chkCerPem.CheckedChanged += new System.EventHandler(this.chkCerPem_CheckedChanged);
            // 
            // pnlCalib
            // 
            this.pnlCalib.Controls.Add(this.chkCalib);
            resources.ApplyResources(this.pnlCalib, "pnlCalib");
            this.pnlCalib.Name = "pnlCalib";
            // 
            // chkCalib
            // 
            resources.ApplyResources(this.chkCalib, "chkCalib");
            this.chkCalib.Name = "chkCalib";
            this.chkCalib.UseVisualStyleBackColor = true;
            this.chkCalib.CheckedChanged += new System.EventHandler(this.chkCalib_CheckedChanged);
            // 
            // pnlLadder
            // 
            this.pnlLadder.Controls.Add(this.chkLadder);
            this.pnlLadder.Controls.Add(this.pictureBox5);
            resources.ApplyResources(this.pnlLadder, "pnlLadder");
            this.pnlLadder.Name = "pnlLadder";
            // 
            // chkLadder
            // 
            resources.ApplyResources(this.chkLadder, "chkLadder");
            this.chkLadder.Name = "chkLadder";
            this.chkLadder.UseVisualStyleBackColor = true;
            this.chkLadder.CheckedChanged += new System.EventHandler(this.chkLadder_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::Configuratore.Properties.Resources.ld;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // btUSB
            // 
            resources.ApplyResources(this.btUSB, "btUSB");
            this.btUSB.BackgroundImage = global::Configuratore.Properties.Resources.usb;
            this.btUSB.Image = global::Configuratore.Properties.Resources.send;
            this.btUSB.Name = "btUSB";
            this.btUSB.UseVisualStyleBackColor = true;
            this.btUSB.Click += new System.EventHandler(this.btUSB_Click);
            // 
            // pnlReboot
            // 
            this.pnlReboot.Controls.Add(this.chkReboot);
            resources.ApplyResources(this.pnlReboot, "pnlReboot");
            this.pnlReboot.Name = "pnlReboot";
            // 
            // chkReboot
            // 
            resources.ApplyResources(this.chkReboot, "chkReboot");
            this.chkReboot.Name = "chkReboot";
            this.chkReboot.UseVisualStyleBackColor = true;
            this.chkReboot.CheckedChanged += new System.EventHandler(this.chkReboot_CheckedChanged);
            // 
            // itgPanel
            // 
            this.itgPanel.Controls.Add(this.chkITG);
            resources.ApplyResources(this.itgPanel, "itgPanel");
            this.itgPanel.Name = "itgPanel";
            // 
            // chkITG
            // 
            resources.ApplyResources(this.chkITG, "chkITG");
            this.chkITG.Name = "chkITG";
            this.chkITG.UseVisualStyleBackColor = true;
            this.chkITG.CheckedChanged += new System.EventHandler(this.chkITG_CheckedChanged);
            // 
            // btItg
            // 
            resources.ApplyResources(this.btItg, "btItg");
            this.btItg.Image = global::Configuratore.Properties.Resources.read;
            this.btItg.Name = "btItg";
            this.btItg.UseVisualStyleBackColor = true;
            this.btItg.Click += new System.EventHandler(this.btItg_Click);
            // 
            // sendPanel
            // 
            resources.ApplyResources(this.sendPanel, "sendPanel");
            this.sendPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sendPanel.Controls.Add(this.panel7);
            this.sendPanel.Controls.Add(this.pnlSerial);
            this.sendPanel.Controls.Add(this.pnlCert);
            this.sendPanel.Controls.Add(this.pnlReboot);
            this.sendPanel.Controls.Add(this.pnlCalib);
            this.sendPanel.Controls.Add(this.pnlPoly);
            this.sendPanel.Controls.Add(this.pnlCall);
            this.sendPanel.Controls.Add(this.panel4);
            this.sendPanel.Controls.Add(this.pnlOra);
            this.sendPanel.Controls.Add(this.panel3);
            this.sendPanel.Name = "sendPanel";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cbPulisciVariabili);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // cbPulisciVariabili
            // 
            resources.ApplyResources(this.cbPulisciVariabili, "cbPulisciVariabili");
            this.cbPulisciVariabili.Name = "cbPulisciVariabili";
            this.cbPulisciVariabili.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Image = global::Configuratore.Properties.Resources.read;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pbUsb
            // 
            resources.ApplyResources(this.pbUsb, "pbUsb");
            this.pbUsb.BackgroundImage = global::Configuratore.Properties.Resources.usb;
            this.pbUsb.Name = "pbUsb";
            this.pbUsb.TabStop = false;
            this.pbUsb.Click += new System.EventHandler(this.pbUsb_Click);
            // 
            // tsOnlyParam
            // 
            resources.ApplyResources(this.tsOnlyParam, "tsOnlyParam");
            this.tsOnlyParam.Image = global::Configuratore.Properties.Resources.read;
            this.tsOnlyParam.Name = "tsOnlyParam";
            this.tsOnlyParam.UseVisualStyleBackColor = true;
            this.tsOnlyParam.Click += new System.EventHandler(this.tsOnlyParam_Click);
            // 
            // tsParamSAFE
            // 
            resources.ApplyResources(this.tsParamSAFE, "tsParamSAFE");
            this.tsParamSAFE.Image = global::Configuratore.Properties.Resources.read;
            this.tsParamSAFE.Name = "tsParamSAFE";
            this.tsParamSAFE.UseVisualStyleBackColor = true;
            this.tsParamSAFE.Click += new System.EventHandler(this.tsParamSAFE_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Controls.Add(this.pnlGAS);
            this.panel6.Controls.Add(this.pnlLadder);
            this.panel6.Controls.Add(this.itgPanel);
            this.panel6.Name = "panel6";
            // 
            // btAggiornaOra
            // 
            resources.ApplyResources(this.btAggiornaOra, "btAggiornaOra");
            this.btAggiornaOra.Image = global::Configuratore.Properties.Resources.send;
            this.btAggiornaOra.Name = "btAggiornaOra";
            this.btAggiornaOra.UseVisualStyleBackColor = true;
            this.btAggiornaOra.Click += new System.EventHandler(this.btAggiornaOra_Click);
            // 
            // btLadder
            // 
            resources.ApplyResources(this.btLadder, "btLadder");
            this.btLadder.Image = global::Configuratore.Properties.Resources.send;
            this.btLadder.Name = "btLadder";
            this.btLadder.UseVisualStyleBackColor = true;
            this.btLadder.Click += new System.EventHandler(this.btLadder_Click);
            // 
            // pbBtLadder
            // 
            resources.ApplyResources(this.pbBtLadder, "pbBtLadder");
            this.pbBtLadder.BackgroundImage = global::Configuratore.Properties.Resources.ld;
            this.pbBtLadder.Name = "pbBtLadder";
            this.pbBtLadder.TabStop = false;
            // 
            // pbBtOrologio
            // 
            resources.ApplyResources(this.pbBtOrologio, "pbBtOrologio");
            this.pbBtOrologio.BackgroundImage = global::Configuratore.Properties.Resources._1493986270_kalarm;
            this.pbBtOrologio.InitialImage = global::Configuratore.Properties.Resources._1493986270_kalarm;
            this.pbBtOrologio.Name = "pbBtOrologio";
            this.pbBtOrologio.TabStop = false;
            // 
            // btInviaFirmware
            // 
            resources.ApplyResources(this.btInviaFirmware, "btInviaFirmware");
            this.btInviaFirmware.Image = global::Configuratore.Properties.Resources.send;
            this.btInviaFirmware.Name = "btInviaFirmware";
            this.btInviaFirmware.UseVisualStyleBackColor = true;
            this.btInviaFirmware.Click += new System.EventHandler(this.btInviaFirmware_Click);
            // 
            // btCfgDaFolder
            // 
            resources.ApplyResources(this.btCfgDaFolder, "btCfgDaFolder");
            this.btCfgDaFolder.Name = "btCfgDaFolder";
            this.btCfgDaFolder.UseVisualStyleBackColor = true;
            this.btCfgDaFolder.Click += new System.EventHandler(this.btCfgDaFolder_Click);
            // 
            // panelShowFW
            // 
            resources.ApplyResources(this.panelShowFW, "panelShowFW");
            this.panelShowFW.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelShowFW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelShowFW.Controls.Add(this.lblPathFWLoaded);
            this.panelShowFW.Controls.Add(this.lblFWLoaded);
            this.panelShowFW.Name = "panelShowFW";
            // 
            // lblPathFWLoaded
            // 
            resources.ApplyResources(this.lblPathFWLoaded, "lblPathFWLoaded");
            this.lblPathFWLoaded.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPathFWLoaded.Name = "lblPathFWLoaded";
            this.lblPathFWLoaded.Click += new System.EventHandler(this.lblPathFWLoaded_Click);
            // 
            // lblFWLoaded
            // 
            resources.ApplyResources(this.lblFWLoaded, "lblFWLoaded");
            this.lblFWLoaded.Name = "lblFWLoaded";
            // 
            // frmSendData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btLadder);
            this.Controls.Add(this.btItg);
            this.Controls.Add(this.btCfgDaFolder);
            this.Controls.Add(this.btInviaFirmware);
            this.Controls.Add(this.pbBtOrologio);
            this.Controls.Add(this.pbBtLadder);
            this.Controls.Add(this.btAggiornaOra);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tsParamSAFE);
            this.Controls.Add(this.tsOnlyParam);
            this.Controls.Add(this.pbUsb);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.sendPanel);
            this.Controls.Add(this.btUSB);
            this.Controls.Add(this.pModem);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpConnect);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pSerial);
            this.Controls.Add(this.pEth2);
            this.Controls.Add(this.pEth1);
            this.Controls.Add(this.panelShowFW);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSendData";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendData_FormClosing);
            this.Load += new System.EventHandler(this.SendData_Load);
            this.LocationChanged += new System.EventHandler(this.SendData_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSendData_KeyDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmSendData_MouseDoubleClick);
            this.pModem.ResumeLayout(false);
            this.pModem.PerformLayout();
            this.pnlGAS.ResumeLayout(false);
            this.pnlGAS.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlOra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpConnect.ResumeLayout(false);
            this.grpConnect.PerformLayout();
            this.pnRefresh.ResumeLayout(false);
            this.pnRefresh.PerformLayout();
            this.pSerial.ResumeLayout(false);
            this.pSerial.PerformLayout();
            this.pEth2.ResumeLayout(false);
            this.pEth2.PerformLayout();
            this.pEth1.ResumeLayout(false);
            this.pEth1.PerformLayout();
            this.pnlPoly.ResumeLayout(false);
            this.pnlPoly.PerformLayout();
            this.pnlCall.ResumeLayout(false);
            this.pnlCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            this.pnlCert.ResumeLayout(false);
            this.pnlCert.PerformLayout();
            this.pnlCalib.ResumeLayout(false);
            this.pnlCalib.PerformLayout();
            this.pnlLadder.ResumeLayout(false);
            this.pnlLadder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlReboot.ResumeLayout(false);
            this.itgPanel.ResumeLayout(false);
            this.itgPanel.PerformLayout();
            this.sendPanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsb)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBtLadder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBtOrologio)).EndInit();
            this.panelShowFW.ResumeLayout(false);
            this.panelShowFW.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox txtEth2;
        private System.Windows.Forms.TextBox txtEth1;
        private System.Windows.Forms.RadioButton rdBEth2;
        private System.Windows.Forms.RadioButton rdBEth1;
        private System.Windows.Forms.TextBox txtCOM;
        private System.Windows.Forms.RadioButton optSerial;
        private System.Windows.Forms.TextBox txtPort1;
        private System.Windows.Forms.TextBox txtPort2;
        private System.Windows.Forms.CheckBox chkVpn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnRefresh;
        private System.Windows.Forms.Label lblRefresh;
        private System.Windows.Forms.Button btnDiscovery;
        private System.Windows.Forms.TextBox txtBtStatus;
        private System.Windows.Forms.RadioButton optBlue;
        private System.Windows.Forms.Panel pSerial;
        private System.Windows.Forms.Panel pEth2;
        private System.Windows.Forms.Panel pEth1;
        private System.Windows.Forms.Panel grpConnect;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlOra;
        private System.Windows.Forms.CheckBox chkOra;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkCleanHist;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkCleanAlm;
        private System.Windows.Forms.TextBox txtPortssh2;
        private System.Windows.Forms.TextBox txtPortssh1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkpwd;
        private System.Windows.Forms.Panel pnlGAS;
        private System.Windows.Forms.CheckBox chkpargas;
        private System.Windows.Forms.Panel pModem;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.TextBox txtModem;
        private System.Windows.Forms.RadioButton rdbModem;
        private System.Windows.Forms.Panel pnlPoly;
        private System.Windows.Forms.CheckBox chkPoly;
        private System.Windows.Forms.Panel pnlCall;
        private System.Windows.Forms.CheckBox chkCall;
        private System.Windows.Forms.Panel pnlSerial;
        private System.Windows.Forms.CheckBox chkSerial;
        private System.Windows.Forms.Panel pnlCert;
        private System.Windows.Forms.CheckBox chkCerPem;
        private System.Windows.Forms.Panel pnlCalib;
        private System.Windows.Forms.CheckBox chkCalib;
        private System.Windows.Forms.Panel pnlLadder;
        private System.Windows.Forms.Button btUSB;
        private System.Windows.Forms.Panel pnlReboot;
        private System.Windows.Forms.CheckBox chkReboot;
        private System.Windows.Forms.ListView lvBtDevices;
        private System.Windows.Forms.ColumnHeader Devices;
        private System.Windows.Forms.ColumnHeader Names;
        private System.Windows.Forms.Panel itgPanel;
        private System.Windows.Forms.CheckBox chkITG;
        private System.Windows.Forms.Button btItg;
        private System.Windows.Forms.Panel sendPanel;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pbUsb;
        private System.Windows.Forms.Button tsOnlyParam;
        private System.Windows.Forms.Button tsParamSAFE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox chkLadder;
        private System.Windows.Forms.Button btAggiornaOra;
        private System.Windows.Forms.Button btLadder;
        private System.Windows.Forms.PictureBox pbBtLadder;
        private System.Windows.Forms.PictureBox pbBtOrologio;
        private System.Windows.Forms.Button btInviaFirmware;
        private System.Windows.Forms.Button btCfgDaFolder;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox cbPulisciVariabili;
        private System.Windows.Forms.Panel panelShowFW;
        private System.Windows.Forms.Label lblPathFWLoaded;
        private System.Windows.Forms.Label lblFWLoaded;
    }
}
