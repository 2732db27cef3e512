/*
 * Builds the form's control tree: creates each control, applies its localized resources and event
 * handlers, nests it in its container, then lays the whole tree out in one pass.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.DirectoryServices.AccountManagement;
    using System.Drawing;
    using System.IO.Ports;
    using System.Net.Mail;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.VisualStyles;
    using ICSharpCode.SharpZipLib.Zip;
    using MySql.Data.MySqlClient;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using Renci.SshNet;
    using wclCommunication;

    public partial class frmWinAquaLog
    {
        /// <summary>
        /// Layout stays suspended on every container until all children are added, so resource
        /// positions are applied once; splitContainer1 and chart1 are also wrapped in BeginInit and
        /// EndInit during setup.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Configuratore.frmWinAquaLog));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.grpAqualog = new System.Windows.Forms.GroupBox();
            this.btnGrafici = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnMonitor = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.grpIP = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPwdIP = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btRegolatorepressione = new System.Windows.Forms.Button();
            this.grpConnect = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.Devices = new System.Windows.Forms.ColumnHeader();
            this.Names = new System.Windows.Forms.ColumnHeader();
            this.lblPort2 = new System.Windows.Forms.Label();
            this.txIP2 = new System.Windows.Forms.TextBox();
            this.txPort2 = new System.Windows.Forms.TextBox();
            this.optEth = new System.Windows.Forms.RadioButton();
            this.pnRefresh = new System.Windows.Forms.Panel();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDiscovery = new System.Windows.Forms.Button();
            this.txtBtStatus = new System.Windows.Forms.TextBox();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.txtCOM = new System.Windows.Forms.TextBox();
            this.optBlue = new System.Windows.Forms.RadioButton();
            this.optSerial = new System.Windows.Forms.RadioButton();
            this.barLetturaStorici = new System.Windows.Forms.ProgressBar();
            this.lblLetturaStorici = new System.Windows.Forms.Label();
            this.grpIO = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.oLoggingDisab = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.oAlmDisab = new System.Windows.Forms.Panel();
            this.lblAlmDisab = new System.Windows.Forms.Label();
            this.oSLEEP = new System.Windows.Forms.Panel();
            this.lblSleep = new System.Windows.Forms.Label();
            this.lvlClock = new System.Windows.Forms.Label();
            this.valSN = new System.Windows.Forms.Label();
            this.valClock = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNome = new System.Windows.Forms.Label();
            this.valFW = new System.Windows.Forms.Label();
            this.lblAddr = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.valAddr = new System.Windows.Forms.Label();
            this.valNome = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lDG7 = new System.Windows.Forms.Label();
            this.oDG7 = new System.Windows.Forms.Panel();
            this.lDG6 = new System.Windows.Forms.Label();
            this.lDG5 = new System.Windows.Forms.Label();
            this.lDG4 = new System.Windows.Forms.Label();
            this.lDG3 = new System.Windows.Forms.Label();
            this.lDG2 = new System.Windows.Forms.Label();
            this.lDG1 = new System.Windows.Forms.Label();
            this.oDG6 = new System.Windows.Forms.Panel();
            this.oDG5 = new System.Windows.Forms.Panel();
            this.oDG4 = new System.Windows.Forms.Panel();
            this.oDG3 = new System.Windows.Forms.Panel();
            this.oDG2 = new System.Windows.Forms.Panel();
            this.oDG1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.valBAT1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.valBAT2 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.valLora = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.valRadio = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.valSimCard = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lc5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lc4 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lc3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lc2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lc1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lc0 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlScanOp = new System.Windows.Forms.Panel();
            this.lblClose = new System.Windows.Forms.Label();
            this.valSCANbis = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label11 = new System.Windows.Forms.Label();
            this.valSCAN = new System.Windows.Forms.Label();
            this.lblCSQ = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.valCSQ = new System.Windows.Forms.Label();
            this.valMODEM = new System.Windows.Forms.Label();
            this.lblModem = new System.Windows.Forms.Label();
            this.btpnlop = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.lblA5 = new System.Windows.Forms.Label();
            this.valA5 = new System.Windows.Forms.Label();
            this.lblA4 = new System.Windows.Forms.Label();
            this.valA4 = new System.Windows.Forms.Label();
            this.oDO4 = new System.Windows.Forms.Panel();
            this.oDO3 = new System.Windows.Forms.Panel();
            this.lblDO4 = new System.Windows.Forms.Label();
            this.lblDO3 = new System.Windows.Forms.Label();
            this.oDO2 = new System.Windows.Forms.Panel();
            this.oD10 = new System.Windows.Forms.Panel();
            this.oDO1 = new System.Windows.Forms.Panel();
            this.lblP1 = new System.Windows.Forms.Label();
            this.lblDO2 = new System.Windows.Forms.Label();
            this.valTOT10 = new System.Windows.Forms.Label();
            this.lblDO1 = new System.Windows.Forms.Label();
            this.valQ2 = new System.Windows.Forms.Label();
            this.valP1 = new System.Windows.Forms.Label();
            this.lblQ2 = new System.Windows.Forms.Label();
            this.lblTOT10 = new System.Windows.Forms.Label();
            this.valQ1 = new System.Windows.Forms.Label();
            this.lblP2 = new System.Windows.Forms.Label();
            this.lblQ1 = new System.Windows.Forms.Label();
            this.lblD10 = new System.Windows.Forms.Label();
            this.lblP3 = new System.Windows.Forms.Label();
            this.oD9 = new System.Windows.Forms.Panel();
            this.lblA1 = new System.Windows.Forms.Label();
            this.valTOT9 = new System.Windows.Forms.Label();
            this.lblA2 = new System.Windows.Forms.Label();
            this.lblTOT9 = new System.Windows.Forms.Label();
            this.valP2 = new System.Windows.Forms.Label();
            this.lblD9 = new System.Windows.Forms.Label();
            this.valP3 = new System.Windows.Forms.Label();
            this.oD8 = new System.Windows.Forms.Panel();
            this.valA1 = new System.Windows.Forms.Label();
            this.valTOT8 = new System.Windows.Forms.Label();
            this.valA2 = new System.Windows.Forms.Label();
            this.lblTOT8 = new System.Windows.Forms.Label();
            this.lblA3 = new System.Windows.Forms.Label();
            this.lblD8 = new System.Windows.Forms.Label();
            this.lblPT = new System.Windows.Forms.Label();
            this.oD7 = new System.Windows.Forms.Panel();
            this.valA3 = new System.Windows.Forms.Label();
            this.valTOT7 = new System.Windows.Forms.Label();
            this.valPT = new System.Windows.Forms.Label();
            this.lblTOT7 = new System.Windows.Forms.Label();
            this.lblTOT1 = new System.Windows.Forms.Label();
            this.lblD7 = new System.Windows.Forms.Label();
            this.valTOT1 = new System.Windows.Forms.Label();
            this.lblTOT2 = new System.Windows.Forms.Label();
            this.valTOT2 = new System.Windows.Forms.Label();
            this.oD6 = new System.Windows.Forms.Panel();
            this.lblD1 = new System.Windows.Forms.Label();
            this.oD5 = new System.Windows.Forms.Panel();
            this.lblD2 = new System.Windows.Forms.Label();
            this.oD4 = new System.Windows.Forms.Panel();
            this.lblD3 = new System.Windows.Forms.Label();
            this.oD3 = new System.Windows.Forms.Panel();
            this.lblD4 = new System.Windows.Forms.Label();
            this.oD2 = new System.Windows.Forms.Panel();
            this.lblD5 = new System.Windows.Forms.Label();
            this.oD1 = new System.Windows.Forms.Panel();
            this.lblD6 = new System.Windows.Forms.Label();
            this.lblTOT3 = new System.Windows.Forms.Label();
            this.valTOT3 = new System.Windows.Forms.Label();
            this.valTOT6 = new System.Windows.Forms.Label();
            this.lblTOT4 = new System.Windows.Forms.Label();
            this.lblTOT6 = new System.Windows.Forms.Label();
            this.valTOT4 = new System.Windows.Forms.Label();
            this.valTOT5 = new System.Windows.Forms.Label();
            this.lblTOT5 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.lblSegnaleGPS = new System.Windows.Forms.Label();
            this.lblValoreSegnaleGPS = new System.Windows.Forms.Label();
            this.lblAltitudine = new System.Windows.Forms.Label();
            this.lblValoreAltitudine = new System.Windows.Forms.Label();
            this.lblLongitudine = new System.Windows.Forms.Label();
            this.lblValoreLongitudine = new System.Windows.Forms.Label();
            this.lblLatitudine = new System.Windows.Forms.Label();
            this.lblValoreLatitudine = new System.Windows.Forms.Label();
            this.lblStatoGps = new System.Windows.Forms.Label();
            this.lblValoreStatoGps = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listEvt = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabSelfLearning = new System.Windows.Forms.TabPage();
            this.tabRemHist = new System.Windows.Forms.TabPage();
            this.tabConnect = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lvQdeltaP = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label14 = new System.Windows.Forms.Label();
            this.tabNSPRampa = new System.Windows.Forms.TabPage();
            this.tabSPRampa = new System.Windows.Forms.TabPage();
            this.oONLINE = new System.Windows.Forms.Panel();
            this.lblONLINE = new System.Windows.Forms.Label();
            this.pnlGraf = new System.Windows.Forms.Panel();
            this.pnlLegend = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlRegolatorePressione = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCommand = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.optSwitchWifi_BT = new System.Windows.Forms.RadioButton();
            this.optCmdDisabHist = new System.Windows.Forms.RadioButton();
            this.optCmdDisAlm = new System.Windows.Forms.RadioButton();
            this.optCmd14 = new System.Windows.Forms.RadioButton();
            this.optCmd13 = new System.Windows.Forms.RadioButton();
            this.optCmd12 = new System.Windows.Forms.RadioButton();
            this.optCmd11 = new System.Windows.Forms.RadioButton();
            this.optCmd10 = new System.Windows.Forms.RadioButton();
            this.optCmd9 = new System.Windows.Forms.RadioButton();
            this.optCmd8 = new System.Windows.Forms.RadioButton();
            this.optCmd7 = new System.Windows.Forms.RadioButton();
            this.button8 = new System.Windows.Forms.Button();
            this.optCmd6 = new System.Windows.Forms.RadioButton();
            this.optCmd5 = new System.Windows.Forms.RadioButton();
            this.optCmd4 = new System.Windows.Forms.RadioButton();
            this.optCmd3 = new System.Windows.Forms.RadioButton();
            this.optCmd2 = new System.Windows.Forms.RadioButton();
            this.optCmd1 = new System.Windows.Forms.RadioButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnDisattivaReg = new System.Windows.Forms.Button();
            this.btnAttivaRegolatore = new System.Windows.Forms.Button();
            this.lblPCR = new System.Windows.Forms.Label();
            this.txtPCR = new System.Windows.Forms.TextBox();
            this.btnPCR = new System.Windows.Forms.Button();
            this.cmbCNT = new System.Windows.Forms.ComboBox();
            this.txtPreset = new System.Windows.Forms.TextBox();
            this.lblPreset = new System.Windows.Forms.Label();
            this.lblCnt = new System.Windows.Forms.Label();
            this.btnPreset = new System.Windows.Forms.Button();
            this.cmbTB2 = new System.Windows.Forms.ComboBox();
            this.cmbTB1 = new System.Windows.Forms.ComboBox();
            this.txtNB2 = new System.Windows.Forms.TextBox();
            this.lblNB2 = new System.Windows.Forms.Label();
            this.lblTB2 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.txtNB1 = new System.Windows.Forms.TextBox();
            this.lblNB1 = new System.Windows.Forms.Label();
            this.lblTB1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.grpCallCfg = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCallCfg = new System.Windows.Forms.Button();
            this.txtInbReqRetry = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtInbReqPort = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtInbReqIp = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnDisattiva125hz = new System.Windows.Forms.Button();
            this.btnAttiva125hz = new System.Windows.Forms.Button();
            this.grpAqualog.SuspendLayout();
            this.grpIP.SuspendLayout();
            this.grpConnect.SuspendLayout();
            this.pnRefresh.SuspendLayout();
            this.grpIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlScanOp.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlGraf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.pnlRegolatorePressione.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.grpCallCfg.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAqualog
            // 
            this.grpAqualog.Controls.Add(this.btnGrafici);
            this.grpAqualog.Controls.Add(this.button2);
            this.grpAqualog.Controls.Add(this.btnMonitor);
            this.grpAqualog.Controls.Add(this.button9);
            this.grpAqualog.Controls.Add(this.button7);
            this.Controls.Add(this.grpIP);
            resources.ApplyResources(this.grpAqualog, "grpAqualog");
            this.grpAqualog.Name = "grpAqualog";
            this.grpAqualog.TabStop = false;
            // 
            // btnGrafici
            // 
            resources.ApplyResources(this.btnGrafici, "btnGrafici");
            this.btnGrafici.Name = "btnGrafici";
            this.btnGrafici.UseVisualStyleBackColor = true;
            this.btnGrafici.Click += new System.EventHandler(this.btnGrafici_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnMonitor
            // 
            resources.ApplyResources(this.btnMonitor, "btnMonitor");
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // grpIP
            // 
            this.grpIP.Controls.Add(this.label6);
            this.grpIP.Controls.Add(this.label4);
            this.grpIP.Controls.Add(this.label2);
            this.grpIP.Controls.Add(this.txtPwdIP);
            this.grpIP.Controls.Add(this.txtIP);
            this.grpIP.Controls.Add(this.txtPort);
            this.grpIP.Controls.Add(this.button3);
            resources.ApplyResources(this.grpIP, "grpIP");
            this.grpIP.Name = "grpIP";
            this.grpIP.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtPwdIP
            // 
            resources.ApplyResources(this.txtPwdIP, "txtPwdIP");
            this.txtPwdIP.Name = "txtPwdIP";
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.Name = "txtIP";
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btRegolatorepressione
            // 
            resources.ApplyResources(this.btRegolatorepressione, "btRegolatorepressione");
            this.btRegolatorepressione.Name = "btRegolatorepressione";
            this.btRegolatorepressione.UseVisualStyleBackColor = true;
            this.btRegolatorepressione.Click += new System.EventHandler(this.btRegolatorepressione_Click);
            // 
            // grpConnect
            // 
            this.grpConnect.Controls.Add(this.listView1);
            this.grpConnect.Controls.Add(this.lblPort2);
            this.grpConnect.Controls.Add(this.txIP2);
            this.grpConnect.Controls.Add(this.txPort2);
            this.grpConnect.Controls.Add(this.optEth);
            this.grpConnect.Controls.Add(this.pnRefresh);
            this.grpConnect.Controls.Add(this.label1);
            this.grpConnect.Controls.Add(this.btnDiscovery);
            this.grpConnect.Controls.Add(this.txtBtStatus);
            this.grpConnect.Controls.Add(this.txtPWD);
            this.grpConnect.Controls.Add(this.txtCOM);
            this.grpConnect.Controls.Add(this.optBlue);
            this.grpConnect.Controls.Add(this.optSerial);
            resources.ApplyResources(this.grpConnect, "grpConnect");
            this.grpConnect.Name = "grpConnect";
            this.grpConnect.TabStop = false;
            this.grpConnect.Enter += new System.EventHandler(this.grpConnect_Enter);
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.AutoArrange = false;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Devices,
            this.Names});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvBtDevices_MouseClick);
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
            // lblPort2
            // 
            resources.ApplyResources(this.lblPort2, "lblPort2");
            this.lblPort2.Name = "lblPort2";
            // 
            // txIP2
            // 
            resources.ApplyResources(this.txIP2, "txIP2");
            this.txIP2.Name = "txIP2";
            // 
            // txPort2
            // 
            resources.ApplyResources(this.txPort2, "txPort2");
            this.txPort2.Name = "txPort2";
            // 
            // optEth
            // 
            resources.ApplyResources(this.optEth, "optEth");
            this.optEth.Name = "optEth";
            this.optEth.UseVisualStyleBackColor = true;
            this.optEth.CheckedChanged += new System.EventHandler(this.optEth_CheckedChanged);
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            this.txtBtStatus.TextChanged += new System.EventHandler(this.txtBtStatus_TextChanged);
            // 
            // txtPWD
            // 
            resources.ApplyResources(this.txtPWD, "txtPWD");
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.UseSystemPasswordChar = true;
            // 
            // txtCOM
            // 
            resources.ApplyResources(this.txtCOM, "txtCOM");
            this.txtCOM.Name = "txtCOM";
            this.txtCOM.TextChanged += new System.EventHandler(this.txtCOM_TextChanged);
            this.txtCOM.Leave += new System.EventHandler(this.txtCOM_Leave);
            // 
            // optBlue
            // 
            resources.ApplyResources(this.optBlue, "optBlue");
            this.optBlue.Name = "optBlue";
            this.optBlue.UseVisualStyleBackColor = true;
            this.optBlue.CheckedChanged += new System.EventHandler(this.optBlue_CheckedChanged);
            // 
            // optSerial
            // 
            resources.ApplyResources(this.optSerial, "optSerial");
            this.optSerial.Checked = true;
            this.optSerial.Name = "optSerial";
            this.optSerial.TabStop = true;
            this.optSerial.UseVisualStyleBackColor = true;
            this.optSerial.CheckedChanged += new System.EventHandler(this.optSerial_CheckedChanged);
            // 
            // barLetturaStorici
            // 
            resources.ApplyResources(this.barLetturaStorici, "barLetturaStorici");
            this.barLetturaStorici.Maximum = 1000;
            this.barLetturaStorici.Name = "barLetturaStorici";
            this.barLetturaStorici.Step = 1;
            // 
            // lblLetturaStorici
            // 
            resources.ApplyResources(this.lblLetturaStorici, "lblLetturaStorici");
            this.lblLetturaStorici.Name = "lblLetturaStorici";
            // 
            // grpIO
            // 
            resources.ApplyResources(this.grpIO, "grpIO");
            this.grpIO.BackColor = System.Drawing.Color.Transparent;
            this.grpIO.Controls.Add(this.splitContainer1);
            this.grpIO.Name = "grpIO";
            this.grpIO.TabStop = false;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl3);
            this.splitContainer1.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Controls.Add(this.tabPage11);
            resources.ApplyResources(this.tabControl3, "tabControl3");
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage7.Controls.Add(this.oLoggingDisab);
            this.tabPage7.Controls.Add(this.label28);
            this.tabPage7.Controls.Add(this.oAlmDisab);
            this.tabPage7.Controls.Add(this.lblAlmDisab);
            this.tabPage7.Controls.Add(this.oSLEEP);
            this.tabPage7.Controls.Add(this.lblSleep);
            this.tabPage7.Controls.Add(this.lvlClock);
            this.tabPage7.Controls.Add(this.valSN);
            this.tabPage7.Controls.Add(this.valClock);
            this.tabPage7.Controls.Add(this.label5);
            this.tabPage7.Controls.Add(this.lblNome);
            this.tabPage7.Controls.Add(this.valFW);
            this.tabPage7.Controls.Add(this.lblAddr);
            this.tabPage7.Controls.Add(this.label3);
            this.tabPage7.Controls.Add(this.valAddr);
            this.tabPage7.Controls.Add(this.valNome);
            this.tabPage7.Controls.Add(this.panel1);
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.valBAT1);
            this.tabPage7.Controls.Add(this.label9);
            this.tabPage7.Controls.Add(this.valBAT2);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // oLoggingDisab
            // 
            this.oLoggingDisab.BackColor = System.Drawing.Color.Transparent;
            this.oLoggingDisab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oLoggingDisab, "oLoggingDisab");
            this.oLoggingDisab.Name = "oLoggingDisab";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // oAlmDisab
            // 
            this.oAlmDisab.BackColor = System.Drawing.Color.Transparent;
            this.oAlmDisab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oAlmDisab, "oAlmDisab");
            this.oAlmDisab.Name = "oAlmDisab";
            // 
            // lblAlmDisab
            // 
            resources.ApplyResources(this.lblAlmDisab, "lblAlmDisab");
            this.lblAlmDisab.Name = "lblAlmDisab";
            // 
            // oSLEEP
            // 
            this.oSLEEP.BackColor = System.Drawing.Color.Transparent;
            this.oSLEEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oSLEEP, "oSLEEP");
            this.oSLEEP.Name = "oSLEEP";
            // 
            // lblSleep
            // 
            resources.ApplyResources(this.lblSleep, "lblSleep");
            this.lblSleep.Name = "lblSleep";
            // 
            // lvlClock
            // 
            resources.ApplyResources(this.lvlClock, "lvlClock");
            this.lvlClock.Name = "lvlClock";
            // 
            // valSN
            // 
            this.valSN.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valSN, "valSN");
            this.valSN.Name = "valSN";
            // 
            // valClock
            // 
            resources.ApplyResources(this.valClock, "valClock");
            this.valClock.Name = "valClock";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblNome
            // 
            resources.ApplyResources(this.lblNome, "lblNome");
            this.lblNome.Name = "lblNome";
            // 
            // valFW
            // 
            this.valFW.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valFW, "valFW");
            this.valFW.Name = "valFW";
            // 
            // lblAddr
            // 
            resources.ApplyResources(this.lblAddr, "lblAddr");
            this.lblAddr.Name = "lblAddr";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // valAddr
            // 
            this.valAddr.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valAddr, "valAddr");
            this.valAddr.Name = "valAddr";
            // 
            // valNome
            // 
            this.valNome.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valNome, "valNome");
            this.valNome.Name = "valNome";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lDG7);
            this.panel1.Controls.Add(this.oDG7);
            this.panel1.Controls.Add(this.lDG6);
            this.panel1.Controls.Add(this.lDG5);
            this.panel1.Controls.Add(this.lDG4);
            this.panel1.Controls.Add(this.lDG3);
            this.panel1.Controls.Add(this.lDG2);
            this.panel1.Controls.Add(this.lDG1);
            this.panel1.Controls.Add(this.oDG6);
            this.panel1.Controls.Add(this.oDG5);
            this.panel1.Controls.Add(this.oDG4);
            this.panel1.Controls.Add(this.oDG3);
            this.panel1.Controls.Add(this.oDG2);
            this.panel1.Controls.Add(this.oDG1);
            this.panel1.Controls.Add(this.label12);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lDG7
            // 
            resources.ApplyResources(this.lDG7, "lDG7");
            this.lDG7.Name = "lDG7";
            // 
            // oDG7
            // 
            this.oDG7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG7, "oDG7");
            this.oDG7.Name = "oDG7";
            this.oDG7.MouseLeave += new System.EventHandler(this.oDG7_MouseLeave);
            this.oDG7.MouseHover += new System.EventHandler(this.oDG7_MouseHover);
            // 
            // lDG6
            // 
            resources.ApplyResources(this.lDG6, "lDG6");
            this.lDG6.Name = "lDG6";
            // 
            // lDG5
            // 
            resources.ApplyResources(this.lDG5, "lDG5");
            this.lDG5.Name = "lDG5";
            // 
            // lDG4
            // 
            resources.ApplyResources(this.lDG4, "lDG4");
            this.lDG4.Name = "lDG4";
            // 
            // lDG3
            // 
            resources.ApplyResources(this.lDG3, "lDG3");
            this.lDG3.Name = "lDG3";
            // 
            // lDG2
            // 
            resources.ApplyResources(this.lDG2, "lDG2");
            this.lDG2.Name = "lDG2";
            // 
            // lDG1
            // 
            resources.ApplyResources(this.lDG1, "lDG1");
            this.lDG1.Name = "lDG1";
            // 
            // oDG6
            // 
            this.oDG6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG6, "oDG6");
            this.oDG6.Name = "oDG6";
            this.oDG6.MouseLeave += new System.EventHandler(this.oDG6_MouseLeave);
            this.oDG6.MouseHover += new System.EventHandler(this.oDG6_MouseHover);
            // 
            // oDG5
            // 
            this.oDG5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG5, "oDG5");
            this.oDG5.Name = "oDG5";
            this.oDG5.MouseLeave += new System.EventHandler(this.oDG5_MouseLeave);
            this.oDG5.MouseHover += new System.EventHandler(this.oDG5_MouseHover);
            // 
            // oDG4
            // 
            this.oDG4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG4, "oDG4");
            this.oDG4.Name = "oDG4";
            this.oDG4.MouseLeave += new System.EventHandler(this.oDG4_MouseLeave);
            this.oDG4.MouseHover += new System.EventHandler(this.oDG4_MouseHover);
            // 
            // oDG3
            // 
            this.oDG3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG3, "oDG3");
            this.oDG3.Name = "oDG3";
            this.oDG3.MouseLeave += new System.EventHandler(this.oDG3_MouseLeave);
            this.oDG3.MouseHover += new System.EventHandler(this.oDG3_MouseHover);
            // 
            // oDG2
            // 
            this.oDG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG2, "oDG2");
            this.oDG2.Name = "oDG2";
            this.oDG2.MouseLeave += new System.EventHandler(this.oDG2_MouseLeave);
            this.oDG2.MouseHover += new System.EventHandler(this.oDG2_MouseHover);
            // 
            // oDG1
            // 
            this.oDG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDG1, "oDG1");
            this.oDG1.Name = "oDG1";
            this.oDG1.MouseLeave += new System.EventHandler(this.oDG1_MouseLeave);
            this.oDG1.MouseHover += new System.EventHandler(this.oDG1_MouseHover);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // valBAT1
            // 
            this.valBAT1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valBAT1, "valBAT1");
            this.valBAT1.Name = "valBAT1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // valBAT2
            // 
            this.valBAT2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valBAT2, "valBAT2");
            this.valBAT2.Name = "valBAT2";
            // 
            // tabPage8
            // 
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label27);
            this.tabPage9.Controls.Add(this.valLora);
            this.tabPage9.Controls.Add(this.label15);
            this.tabPage9.Controls.Add(this.valRadio);
            this.tabPage9.Controls.Add(this.label16);
            this.tabPage9.Controls.Add(this.valSimCard);
            this.tabPage9.Controls.Add(this.panel2);
            this.tabPage9.Controls.Add(this.pnlScanOp);
            this.tabPage9.Controls.Add(this.valSCAN);
            this.tabPage9.Controls.Add(this.lblCSQ);
            this.tabPage9.Controls.Add(this.label10);
            this.tabPage9.Controls.Add(this.valCSQ);
            this.tabPage9.Controls.Add(this.valMODEM);
            this.tabPage9.Controls.Add(this.lblModem);
            this.tabPage9.Controls.Add(this.btpnlop);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // valLora
            // 
            this.valLora.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valLora, "valLora");
            this.valLora.Name = "valLora";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // valRadio
            // 
            this.valRadio.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valRadio, "valRadio");
            this.valRadio.Name = "valRadio";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // valSimCard
            // 
            this.valSimCard.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valSimCard, "valSimCard");
            this.valSimCard.Name = "valSimCard";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lc5);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.lc4);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.lc3);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.lc2);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.lc1);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.lc0);
            this.panel2.Controls.Add(this.label17);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // lc5
            // 
            this.lc5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lc5, "lc5");
            this.lc5.Name = "lc5";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // lc4
            // 
            this.lc4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lc4, "lc4");
            this.lc4.Name = "lc4";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // lc3
            // 
            this.lc3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lc3, "lc3");
            this.lc3.Name = "lc3";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // lc2
            // 
            this.lc2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lc2, "lc2");
            this.lc2.Name = "lc2";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // lc1
            // 
            this.lc1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lc1, "lc1");
            this.lc1.Name = "lc1";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // lc0
            // 
            this.lc0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lc0, "lc0");
            this.lc0.Name = "lc0";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // pnlScanOp
            // 
            this.pnlScanOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlScanOp.Controls.Add(this.lblClose);
            this.pnlScanOp.Controls.Add(this.valSCANbis);
            this.pnlScanOp.Controls.Add(this.label11);
            resources.ApplyResources(this.pnlScanOp, "pnlScanOp");
            this.pnlScanOp.Name = "pnlScanOp";
            // 
            // lblClose
            // 
            resources.ApplyResources(this.lblClose, "lblClose");
            this.lblClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClose.Name = "lblClose";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // valSCANbis
            // 
            this.valSCANbis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.valSCANbis.GridLines = true;
            this.valSCANbis.HideSelection = false;
            resources.ApplyResources(this.valSCANbis, "valSCANbis");
            this.valSCANbis.Name = "valSCANbis";
            this.valSCANbis.UseCompatibleStateImageBehavior = false;
            this.valSCANbis.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // valSCAN
            // 
            this.valSCAN.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valSCAN, "valSCAN");
            this.valSCAN.Name = "valSCAN";
            // 
            // lblCSQ
            // 
            resources.ApplyResources(this.lblCSQ, "lblCSQ");
            this.lblCSQ.Name = "lblCSQ";
            this.lblCSQ.Click += new System.EventHandler(this.lblCSQ_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // valCSQ
            // 
            this.valCSQ.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valCSQ, "valCSQ");
            this.valCSQ.Name = "valCSQ";
            this.valCSQ.Click += new System.EventHandler(this.valCSQ_Click);
            // 
            // valMODEM
            // 
            this.valMODEM.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valMODEM, "valMODEM");
            this.valMODEM.Name = "valMODEM";
            // 
            // lblModem
            // 
            resources.ApplyResources(this.lblModem, "lblModem");
            this.lblModem.Name = "lblModem";
            // 
            // btpnlop
            // 
            resources.ApplyResources(this.btpnlop, "btpnlop");
            this.btpnlop.Name = "btpnlop";
            this.btpnlop.UseVisualStyleBackColor = true;
            this.btpnlop.Click += new System.EventHandler(this.btpnlop_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.lblA5);
            this.tabPage10.Controls.Add(this.valA5);
            this.tabPage10.Controls.Add(this.lblA4);
            this.tabPage10.Controls.Add(this.valA4);
            this.tabPage10.Controls.Add(this.oDO4);
            this.tabPage10.Controls.Add(this.oDO3);
            this.tabPage10.Controls.Add(this.lblDO4);
            this.tabPage10.Controls.Add(this.lblDO3);
            this.tabPage10.Controls.Add(this.oDO2);
            this.tabPage10.Controls.Add(this.oD10);
            this.tabPage10.Controls.Add(this.oDO1);
            this.tabPage10.Controls.Add(this.lblP1);
            this.tabPage10.Controls.Add(this.lblDO2);
            this.tabPage10.Controls.Add(this.valTOT10);
            this.tabPage10.Controls.Add(this.lblDO1);
            this.tabPage10.Controls.Add(this.valQ2);
            this.tabPage10.Controls.Add(this.valP1);
            this.tabPage10.Controls.Add(this.lblQ2);
            this.tabPage10.Controls.Add(this.lblTOT10);
            this.tabPage10.Controls.Add(this.valQ1);
            this.tabPage10.Controls.Add(this.lblP2);
            this.tabPage10.Controls.Add(this.lblQ1);
            this.tabPage10.Controls.Add(this.lblD10);
            this.tabPage10.Controls.Add(this.lblP3);
            this.tabPage10.Controls.Add(this.oD9);
            this.tabPage10.Controls.Add(this.lblA1);
            this.tabPage10.Controls.Add(this.valTOT9);
            this.tabPage10.Controls.Add(this.lblA2);
            this.tabPage10.Controls.Add(this.lblTOT9);
            this.tabPage10.Controls.Add(this.valP2);
            this.tabPage10.Controls.Add(this.lblD9);
            this.tabPage10.Controls.Add(this.valP3);
            this.tabPage10.Controls.Add(this.oD8);
            this.tabPage10.Controls.Add(this.valA1);
            this.tabPage10.Controls.Add(this.valTOT8);
            this.tabPage10.Controls.Add(this.valA2);
            this.tabPage10.Controls.Add(this.lblTOT8);
            this.tabPage10.Controls.Add(this.lblA3);
            this.tabPage10.Controls.Add(this.lblD8);
            this.tabPage10.Controls.Add(this.lblPT);
            this.tabPage10.Controls.Add(this.oD7);
            this.tabPage10.Controls.Add(this.valA3);
            this.tabPage10.Controls.Add(this.valTOT7);
            this.tabPage10.Controls.Add(this.valPT);
            this.tabPage10.Controls.Add(this.lblTOT7);
            this.tabPage10.Controls.Add(this.lblTOT1);
            this.tabPage10.Controls.Add(this.lblD7);
            this.tabPage10.Controls.Add(this.valTOT1);
            this.tabPage10.Controls.Add(this.lblTOT2);
            this.tabPage10.Controls.Add(this.valTOT2);
            this.tabPage10.Controls.Add(this.oD6);
            this.tabPage10.Controls.Add(this.lblD1);
            this.tabPage10.Controls.Add(this.oD5);
            this.tabPage10.Controls.Add(this.lblD2);
            this.tabPage10.Controls.Add(this.oD4);
            this.tabPage10.Controls.Add(this.lblD3);
            this.tabPage10.Controls.Add(this.oD3);
            this.tabPage10.Controls.Add(this.lblD4);
            this.tabPage10.Controls.Add(this.oD2);
            this.tabPage10.Controls.Add(this.lblD5);
            this.tabPage10.Controls.Add(this.oD1);
            this.tabPage10.Controls.Add(this.lblD6);
            this.tabPage10.Controls.Add(this.lblTOT3);
            this.tabPage10.Controls.Add(this.valTOT3);
            this.tabPage10.Controls.Add(this.valTOT6);
            this.tabPage10.Controls.Add(this.lblTOT4);
            this.tabPage10.Controls.Add(this.lblTOT6);
            this.tabPage10.Controls.Add(this.valTOT4);
            this.tabPage10.Controls.Add(this.valTOT5);
            this.tabPage10.Controls.Add(this.lblTOT5);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // lblA5
            // 
            resources.ApplyResources(this.lblA5, "lblA5");
            this.lblA5.Name = "lblA5";
            // 
            // valA5
            // 
            this.valA5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valA5, "valA5");
            this.valA5.Name = "valA5";
            // 
            // lblA4
            // 
            resources.ApplyResources(this.lblA4, "lblA4");
            this.lblA4.Name = "lblA4";
            // 
            // valA4
            // 
            this.valA4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valA4, "valA4");
            this.valA4.Name = "valA4";
            // 
            // oDO4
            // 
            this.oDO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDO4, "oDO4");
            this.oDO4.Name = "oDO4";
            // 
            // oDO3
            // 
            this.oDO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDO3, "oDO3");
            this.oDO3.Name = "oDO3";
            // 
            // lblDO4
            // 
            resources.ApplyResources(this.lblDO4, "lblDO4");
            this.lblDO4.Name = "lblDO4";
            // 
            // lblDO3
            // 
            resources.ApplyResources(this.lblDO3, "lblDO3");
            this.lblDO3.Name = "lblDO3";
            // 
            // oDO2
            // 
            this.oDO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDO2, "oDO2");
            this.oDO2.Name = "oDO2";
            // 
            // oD10
            // 
            this.oD10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD10, "oD10");
            this.oD10.Name = "oD10";
            // 
            // oDO1
            // 
            this.oDO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oDO1, "oDO1");
            this.oDO1.Name = "oDO1";
            // 
            // lblP1
            // 
            resources.ApplyResources(this.lblP1, "lblP1");
            this.lblP1.Name = "lblP1";
            // 
            // lblDO2
            // 
            resources.ApplyResources(this.lblDO2, "lblDO2");
            this.lblDO2.Name = "lblDO2";
            // 
            // valTOT10
            // 
            this.valTOT10.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT10, "valTOT10");
            this.valTOT10.Name = "valTOT10";
            // 
            // lblDO1
            // 
            resources.ApplyResources(this.lblDO1, "lblDO1");
            this.lblDO1.Name = "lblDO1";
            // 
            // valQ2
            // 
            this.valQ2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valQ2, "valQ2");
            this.valQ2.Name = "valQ2";
            // 
            // valP1
            // 
            this.valP1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valP1, "valP1");
            this.valP1.Name = "valP1";
            // 
            // lblQ2
            // 
            resources.ApplyResources(this.lblQ2, "lblQ2");
            this.lblQ2.Name = "lblQ2";
            // 
            // lblTOT10
            // 
            resources.ApplyResources(this.lblTOT10, "lblTOT10");
            this.lblTOT10.Name = "lblTOT10";
            // 
            // valQ1
            // 
            this.valQ1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valQ1, "valQ1");
            this.valQ1.Name = "valQ1";
            // 
            // lblP2
            // 
            resources.ApplyResources(this.lblP2, "lblP2");
            this.lblP2.Name = "lblP2";
            // 
            // lblQ1
            // 
            resources.ApplyResources(this.lblQ1, "lblQ1");
            this.lblQ1.Name = "lblQ1";
            // 
            // lblD10
            // 
            resources.ApplyResources(this.lblD10, "lblD10");
            this.lblD10.Name = "lblD10";
            // 
            // lblP3
            // 
            resources.ApplyResources(this.lblP3, "lblP3");
            this.lblP3.Name = "lblP3";
            // 
            // oD9
            // 
            this.oD9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD9, "oD9");
            this.oD9.Name = "oD9";
            // 
            // lblA1
            // 
            resources.ApplyResources(this.lblA1, "lblA1");
            this.lblA1.Name = "lblA1";
            // 
            // valTOT9
            // 
            this.valTOT9.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT9, "valTOT9");
            this.valTOT9.Name = "valTOT9";
            // 
            // lblA2
            // 
            resources.ApplyResources(this.lblA2, "lblA2");
            this.lblA2.Name = "lblA2";
            // 
            // lblTOT9
            // 
            resources.ApplyResources(this.lblTOT9, "lblTOT9");
            this.lblTOT9.Name = "lblTOT9";
            // 
            // valP2
            // 
            this.valP2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valP2, "valP2");
            this.valP2.Name = "valP2";
            // 
            // lblD9
            // 
            resources.ApplyResources(this.lblD9, "lblD9");
            this.lblD9.Name = "lblD9";
            // 
            // valP3
            // 
            this.valP3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valP3, "valP3");
            this.valP3.Name = "valP3";
            // 
            // oD8
            // 
            this.oD8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD8, "oD8");
            this.oD8.Name = "oD8";
            // 
            // valA1
            // 
            this.valA1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valA1, "valA1");
            this.valA1.Name = "valA1";
            // 
            // valTOT8
            // 
            this.valTOT8.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT8, "valTOT8");
            this.valTOT8.Name = "valTOT8";
            // 
            // valA2
            // 
            this.valA2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valA2, "valA2");
            this.valA2.Name = "valA2";
            // 
            // lblTOT8
            // 
            resources.ApplyResources(this.lblTOT8, "lblTOT8");
            this.lblTOT8.Name = "lblTOT8";
            // 
            // lblA3
            // 
            resources.ApplyResources(this.lblA3, "lblA3");
            this.lblA3.Name = "lblA3";
            // 
            // lblD8
            // 
            resources.ApplyResources(this.lblD8, "lblD8");
            this.lblD8.Name = "lblD8";
            // 
            // lblPT
            // 
            resources.ApplyResources(this.lblPT, "lblPT");
            this.lblPT.Name = "lblPT";
            // 
            // oD7
            // 
            this.oD7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD7, "oD7");
            this.oD7.Name = "oD7";
            // 
            // valA3
            // 
            this.valA3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valA3, "valA3");
            this.valA3.Name = "valA3";
            // 
            // valTOT7
            // 
            this.valTOT7.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT7, "valTOT7");
            this.valTOT7.Name = "valTOT7";
            // 
            // valPT
            // 
            this.valPT.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valPT, "valPT");
            this.valPT.Name = "valPT";
            // 
            // lblTOT7
            // 
            resources.ApplyResources(this.lblTOT7, "lblTOT7");
            this.lblTOT7.Name = "lblTOT7";
            // 
            // lblTOT1
            // 
            resources.ApplyResources(this.lblTOT1, "lblTOT1");
            this.lblTOT1.Name = "lblTOT1";
            // 
            // lblD7
            // 
            resources.ApplyResources(this.lblD7, "lblD7");
            this.lblD7.Name = "lblD7";
            // 
            // valTOT1
            // 
            this.valTOT1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT1, "valTOT1");
            this.valTOT1.Name = "valTOT1";
            // 
            // lblTOT2
            // 
            resources.ApplyResources(this.lblTOT2, "lblTOT2");
            this.lblTOT2.Name = "lblTOT2";
            // 
            // valTOT2
            // 
            this.valTOT2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT2, "valTOT2");
            this.valTOT2.Name = "valTOT2";
            // 
            // oD6
            // 
            this.oD6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD6, "oD6");
            this.oD6.Name = "oD6";
            // 
            // lblD1
            // 
            resources.ApplyResources(this.lblD1, "lblD1");
            this.lblD1.Name = "lblD1";
            // 
            // oD5
            // 
            this.oD5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD5, "oD5");
            this.oD5.Name = "oD5";
            // 
            // lblD2
            // 
            resources.ApplyResources(this.lblD2, "lblD2");
            this.lblD2.Name = "lblD2";
            // 
            // oD4
            // 
            this.oD4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD4, "oD4");
            this.oD4.Name = "oD4";
            // 
            // lblD3
            // 
            resources.ApplyResources(this.lblD3, "lblD3");
            this.lblD3.Name = "lblD3";
            // 
            // oD3
            // 
            this.oD3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD3, "oD3");
            this.oD3.Name = "oD3";
            // 
            // lblD4
            // 
            resources.ApplyResources(this.lblD4, "lblD4");
            this.lblD4.Name = "lblD4";
            // 
            // oD2
            // 
            this.oD2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD2, "oD2");
            this.oD2.Name = "oD2";
            // 
            // lblD5
            // 
            resources.ApplyResources(this.lblD5, "lblD5");
            this.lblD5.Name = "lblD5";
            // 
            // oD1
            // 
            this.oD1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oD1, "oD1");
            this.oD1.Name = "oD1";
            // 
            // lblD6
            // 
            resources.ApplyResources(this.lblD6, "lblD6");
            this.lblD6.Name = "lblD6";
            // 
            // lblTOT3
            // 
            resources.ApplyResources(this.lblTOT3, "lblTOT3");
            this.lblTOT3.Name = "lblTOT3";
            // 
            // valTOT3
            // 
            this.valTOT3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT3, "valTOT3");
            this.valTOT3.Name = "valTOT3";
            // 
            // valTOT6
            // 
            this.valTOT6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT6, "valTOT6");
            this.valTOT6.Name = "valTOT6";
            // 
            // lblTOT4
            // 
            resources.ApplyResources(this.lblTOT4, "lblTOT4");
            this.lblTOT4.Name = "lblTOT4";
            // 
            // lblTOT6
            // 
            resources.ApplyResources(this.lblTOT6, "lblTOT6");
            this.lblTOT6.Name = "lblTOT6";
            // 
            // valTOT4
            // 
            this.valTOT4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT4, "valTOT4");
            this.valTOT4.Name = "valTOT4";
            // 
            // valTOT5
            // 
            this.valTOT5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.valTOT5, "valTOT5");
            this.valTOT5.Name = "valTOT5";
            // 
            // lblTOT5
            // 
            resources.ApplyResources(this.lblTOT5, "lblTOT5");
            this.lblTOT5.Name = "lblTOT5";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.lblSegnaleGPS);
            this.tabPage11.Controls.Add(this.lblValoreSegnaleGPS);
            this.tabPage11.Controls.Add(this.lblAltitudine);
            this.tabPage11.Controls.Add(this.lblValoreAltitudine);
            this.tabPage11.Controls.Add(this.lblLongitudine);
            this.tabPage11.Controls.Add(this.lblValoreLongitudine);
            this.tabPage11.Controls.Add(this.lblLatitudine);
            this.tabPage11.Controls.Add(this.lblValoreLatitudine);
            this.tabPage11.Controls.Add(this.lblStatoGps);
            this.tabPage11.Controls.Add(this.lblValoreStatoGps);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // lblSegnaleGPS
            // 
            resources.ApplyResources(this.lblSegnaleGPS, "lblSegnaleGPS");
            this.lblSegnaleGPS.Name = "lblSegnaleGPS";
            // 
            // lblValoreSegnaleGPS
            // 
            this.lblValoreSegnaleGPS.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lblValoreSegnaleGPS, "lblValoreSegnaleGPS");
            this.lblValoreSegnaleGPS.Name = "lblValoreSegnaleGPS";
            // 
            // lblAltitudine
            // 
            resources.ApplyResources(this.lblAltitudine, "lblAltitudine");
            this.lblAltitudine.Name = "lblAltitudine";
            // 
            // lblValoreAltitudine
            // 
            this.lblValoreAltitudine.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lblValoreAltitudine, "lblValoreAltitudine");
            this.lblValoreAltitudine.Name = "lblValoreAltitudine";
            // 
            // lblLongitudine
            // 
            resources.ApplyResources(this.lblLongitudine, "lblLongitudine");
            this.lblLongitudine.Name = "lblLongitudine";
            // 
            // lblValoreLongitudine
            // 
            this.lblValoreLongitudine.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lblValoreLongitudine, "lblValoreLongitudine");
            this.lblValoreLongitudine.Name = "lblValoreLongitudine";
            // 
            // lblLatitudine
            // 
            resources.ApplyResources(this.lblLatitudine, "lblLatitudine");
            this.lblLatitudine.Name = "lblLatitudine";
            // 
            // lblValoreLatitudine
            // 
            this.lblValoreLatitudine.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lblValoreLatitudine, "lblValoreLatitudine");
            this.lblValoreLatitudine.Name = "lblValoreLatitudine";
            // 
            // lblStatoGps
            // 
            resources.ApplyResources(this.lblStatoGps, "lblStatoGps");
            this.lblStatoGps.Name = "lblStatoGps";
            // 
            // lblValoreStatoGps
            // 
            this.lblValoreStatoGps.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.lblValoreStatoGps, "lblValoreStatoGps");
            this.lblValoreStatoGps.Name = "lblValoreStatoGps";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabSelfLearning);
            this.tabControl1.Controls.Add(this.tabRemHist);
            this.tabControl1.Controls.Add(this.tabConnect);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabNSPRampa);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listEvt);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listEvt
            // 
            resources.ApplyResources(this.listEvt, "listEvt");
            this.listEvt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listEvt.HideSelection = false;
            this.listEvt.Name = "listEvt";
            this.listEvt.UseCompatibleStateImageBehavior = false;
            this.listEvt.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabSelfLearning
            // 
            resources.ApplyResources(this.tabSelfLearning, "tabSelfLearning");
            this.tabSelfLearning.Name = "tabSelfLearning";
            this.tabSelfLearning.UseVisualStyleBackColor = true;
            // 
            // tabRemHist
            // 
            resources.ApplyResources(this.tabRemHist, "tabRemHist");
            this.tabRemHist.Name = "tabRemHist";
            this.tabRemHist.UseVisualStyleBackColor = true;
            // 
            // tabConnect
            // 
            resources.ApplyResources(this.tabConnect, "tabConnect");
            this.tabConnect.Name = "tabConnect";
            this.tabConnect.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.lvQdeltaP);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // lvQdeltaP
            // 
            resources.ApplyResources(this.lvQdeltaP, "lvQdeltaP");
            this.lvQdeltaP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvQdeltaP.HideSelection = false;
            this.lvQdeltaP.Name = "lvQdeltaP";
            this.lvQdeltaP.UseCompatibleStateImageBehavior = false;
            this.lvQdeltaP.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            this.label14.DoubleClick += new System.EventHandler(this.label14_DoubleClick);
            // 
            // tabNSPRampa
            // 
            resources.ApplyResources(this.tabNSPRampa, "tabNSPRampa");
            this.tabNSPRampa.Name = "tabNSPRampa";
            this.tabNSPRampa.UseVisualStyleBackColor = true;
            // 
            // tabSPRampa
            // 
            resources.ApplyResources(this.tabSPRampa, "tabSPRampa");
            this.tabSPRampa.Name = "tabSPRampa";
            // 
            // oONLINE
            // 
            resources.ApplyResources(this.oONLINE, "oONLINE");
            this.oONLINE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oONLINE.Name = "oONLINE";
            // 
            // lblONLINE
            // 
            resources.ApplyResources(this.lblONLINE, "lblONLINE");
            this.lblONLINE.ForeColor = System.Drawing.Color.Gray;
            this.lblONLINE.Name = "lblONLINE";
            // 
            // pnlGraf
            // 
            this.pnlGraf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGraf.Controls.Add(this.pnlLegend);
            this.pnlGraf.Controls.Add(this.label13);
            this.pnlGraf.Controls.Add(this.chart1);
            resources.ApplyResources(this.pnlGraf, "pnlGraf");
            this.pnlGraf.Name = "pnlGraf";
            // 
            // pnlLegend
            // 
            resources.ApplyResources(this.pnlLegend, "pnlLegend");
            this.pnlLegend.Name = "pnlLegend";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Name = "label13";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Name = "chart1";
            // 
            // pnlRegolatorePressione
            // 
            resources.ApplyResources(this.pnlRegolatorePressione, "pnlRegolatorePressione");
            this.pnlRegolatorePressione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegolatorePressione.Controls.Add(this.label7);
            this.pnlRegolatorePressione.Name = "pnlRegolatorePressione";
            this.pnlRegolatorePressione.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlRegolatorePressione_Scroll);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Name = "label7";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // lblCommand
            // 
            resources.ApplyResources(this.lblCommand, "lblCommand");
            this.lblCommand.Name = "lblCommand";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl2_KeyDown);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.optSwitchWifi_BT);
            this.tabPage5.Controls.Add(this.optCmdDisabHist);
            this.tabPage5.Controls.Add(this.optCmdDisAlm);
            this.tabPage5.Controls.Add(this.optCmd14);
            this.tabPage5.Controls.Add(this.optCmd13);
            this.tabPage5.Controls.Add(this.optCmd12);
            this.tabPage5.Controls.Add(this.optCmd11);
            this.tabPage5.Controls.Add(this.optCmd10);
            this.tabPage5.Controls.Add(this.optCmd9);
            this.tabPage5.Controls.Add(this.optCmd8);
            this.tabPage5.Controls.Add(this.optCmd7);
            this.tabPage5.Controls.Add(this.button8);
            this.tabPage5.Controls.Add(this.optCmd6);
            this.tabPage5.Controls.Add(this.optCmd5);
            this.tabPage5.Controls.Add(this.optCmd4);
            this.tabPage5.Controls.Add(this.optCmd3);
            this.tabPage5.Controls.Add(this.optCmd2);
            this.tabPage5.Controls.Add(this.optCmd1);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // optSwitchWifi_BT
            // 
            resources.ApplyResources(this.optSwitchWifi_BT, "optSwitchWifi_BT");
            this.optSwitchWifi_BT.Name = "optSwitchWifi_BT";
            this.optSwitchWifi_BT.UseVisualStyleBackColor = true;
            // 
            // optCmdDisabHist
            // 
            resources.ApplyResources(this.optCmdDisabHist, "optCmdDisabHist");
            this.optCmdDisabHist.Name = "optCmdDisabHist";
            this.optCmdDisabHist.UseVisualStyleBackColor = true;
            // 
            // optCmdDisAlm
            // 
            resources.ApplyResources(this.optCmdDisAlm, "optCmdDisAlm");
            this.optCmdDisAlm.Name = "optCmdDisAlm";
            this.optCmdDisAlm.UseVisualStyleBackColor = true;
            this.optCmdDisAlm.CheckedChanged += new System.EventHandler(this.optCmdDisAlm_CheckedChanged);
            // 
            // optCmd14
            // 
            resources.ApplyResources(this.optCmd14, "optCmd14");
            this.optCmd14.Name = "optCmd14";
            this.optCmd14.UseVisualStyleBackColor = true;
            this.optCmd14.CheckedChanged += new System.EventHandler(this.optCmd14_CheckedChanged);
            // 
            // optCmd13
            // 
            resources.ApplyResources(this.optCmd13, "optCmd13");
            this.optCmd13.Name = "optCmd13";
            this.optCmd13.UseVisualStyleBackColor = true;
            // 
            // optCmd12
            // 
            resources.ApplyResources(this.optCmd12, "optCmd12");
            this.optCmd12.Name = "optCmd12";
            this.optCmd12.UseVisualStyleBackColor = true;
            // 
            // optCmd11
            // 
            resources.ApplyResources(this.optCmd11, "optCmd11");
            this.optCmd11.Name = "optCmd11";
            this.optCmd11.UseVisualStyleBackColor = true;
            // 
            // optCmd10
            // 
            resources.ApplyResources(this.optCmd10, "optCmd10");
            this.optCmd10.Name = "optCmd10";
            this.optCmd10.UseVisualStyleBackColor = true;
            // 
            // optCmd9
            // 
            resources.ApplyResources(this.optCmd9, "optCmd9");
            this.optCmd9.Name = "optCmd9";
            this.optCmd9.UseVisualStyleBackColor = true;
            // 
            // optCmd8
            // 
            resources.ApplyResources(this.optCmd8, "optCmd8");
            this.optCmd8.Name = "optCmd8";
            this.optCmd8.UseVisualStyleBackColor = true;
            // 
            // optCmd7
            // 
            resources.ApplyResources(this.optCmd7, "optCmd7");
            this.optCmd7.Name = "optCmd7";
            this.optCmd7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // optCmd6
            // 
            resources.ApplyResources(this.optCmd6, "optCmd6");
            this.optCmd6.Name = "optCmd6";
            this.optCmd6.UseVisualStyleBackColor = true;
            // 
            // optCmd5
            // 
            resources.ApplyResources(this.optCmd5, "optCmd5");
            this.optCmd5.Name = "optCmd5";
            this.optCmd5.UseVisualStyleBackColor = true;
            // 
            // optCmd4
            // 
            resources.ApplyResources(this.optCmd4, "optCmd4");
            this.optCmd4.Name = "optCmd4";
            this.optCmd4.UseVisualStyleBackColor = true;
            // 
            // optCmd3
            // 
            resources.ApplyResources(this.optCmd3, "optCmd3");
            this.optCmd3.Name = "optCmd3";
            this.optCmd3.UseVisualStyleBackColor = true;
            // 
            // optCmd2
            // 
            resources.ApplyResources(this.optCmd2, "optCmd2");
            this.optCmd2.Name = "optCmd2";
            this.optCmd2.UseVisualStyleBackColor = true;
            // 
            // optCmd1
            // 
            resources.ApplyResources(this.optCmd1, "optCmd1");
            this.optCmd1.Checked = true;
            this.optCmd1.Name = "optCmd1";
            this.optCmd1.TabStop = true;
            this.optCmd1.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnDisattiva125hz);
            this.tabPage6.Controls.Add(this.btnAttiva125hz);
            this.tabPage6.Controls.Add(this.btnDisattivaReg);
            this.tabPage6.Controls.Add(this.btnAttivaRegolatore);
            this.tabPage6.Controls.Add(this.lblPCR);
            this.tabPage6.Controls.Add(this.txtPCR);
            this.tabPage6.Controls.Add(this.btnPCR);
            this.tabPage6.Controls.Add(this.cmbCNT);
            this.tabPage6.Controls.Add(this.txtPreset);
            this.tabPage6.Controls.Add(this.lblPreset);
            this.tabPage6.Controls.Add(this.lblCnt);
            this.tabPage6.Controls.Add(this.btnPreset);
            this.tabPage6.Controls.Add(this.cmbTB2);
            this.tabPage6.Controls.Add(this.cmbTB1);
            this.tabPage6.Controls.Add(this.txtNB2);
            this.tabPage6.Controls.Add(this.lblNB2);
            this.tabPage6.Controls.Add(this.lblTB2);
            this.tabPage6.Controls.Add(this.button6);
            this.tabPage6.Controls.Add(this.txtNB1);
            this.tabPage6.Controls.Add(this.lblNB1);
            this.tabPage6.Controls.Add(this.lblTB1);
            this.tabPage6.Controls.Add(this.button1);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnDisattivaReg
            // 
            resources.ApplyResources(this.btnDisattivaReg, "btnDisattivaReg");
            this.btnDisattivaReg.Name = "btnDisattivaReg";
            this.btnDisattivaReg.UseVisualStyleBackColor = true;
            this.btnDisattivaReg.Click += new System.EventHandler(this.btnDisattivaReg_Click);
            // 
            // btnAttivaRegolatore
            // 
            resources.ApplyResources(this.btnAttivaRegolatore, "btnAttivaRegolatore");
            this.btnAttivaRegolatore.Name = "btnAttivaRegolatore";
            this.btnAttivaRegolatore.UseVisualStyleBackColor = true;
            this.btnAttivaRegolatore.Click += new System.EventHandler(this.btnAttivaRegolatore_Click);
            // 
            // lblPCR
            // 
            resources.ApplyResources(this.lblPCR, "lblPCR");
            this.lblPCR.Name = "lblPCR";
            // 
            // txtPCR
            // 
            resources.ApplyResources(this.txtPCR, "txtPCR");
            this.txtPCR.Name = "txtPCR";
            // 
            // btnPCR
            // 
            resources.ApplyResources(this.btnPCR, "btnPCR");
            this.btnPCR.Name = "btnPCR";
            this.btnPCR.UseVisualStyleBackColor = true;
            this.btnPCR.Click += new System.EventHandler(this.btnPCR_Click);
            // 
            // cmbCNT
            // 
            resources.ApplyResources(this.cmbCNT, "cmbCNT");
            this.cmbCNT.FormattingEnabled = true;
            this.cmbCNT.Items.AddRange(new object[] {
            resources.GetString("cmbCNT.Items"),
            resources.GetString("cmbCNT.Items1"),
            resources.GetString("cmbCNT.Items2"),
            resources.GetString("cmbCNT.Items3"),
            resources.GetString("cmbCNT.Items4"),
            resources.GetString("cmbCNT.Items5")});
            this.cmbCNT.Name = "cmbCNT";
            // 
            // txtPreset
            // 
            resources.ApplyResources(this.txtPreset, "txtPreset");
            this.txtPreset.Name = "txtPreset";
            // 
            // lblPreset
            // 
            resources.ApplyResources(this.lblPreset, "lblPreset");
            this.lblPreset.Name = "lblPreset";
            // 
            // lblCnt
            // 
            resources.ApplyResources(this.lblCnt, "lblCnt");
            this.lblCnt.Name = "lblCnt";
            // 
            // btnPreset
            // 
            resources.ApplyResources(this.btnPreset, "btnPreset");
            this.btnPreset.Name = "btnPreset";
            this.btnPreset.UseVisualStyleBackColor = true;
            this.btnPreset.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // cmbTB2
            // 
            resources.ApplyResources(this.cmbTB2, "cmbTB2");
            this.cmbTB2.FormattingEnabled = true;
            this.cmbTB2.Items.AddRange(new object[] {
            resources.GetString("cmbTB2.Items"),
            resources.GetString("cmbTB2.Items1"),
            resources.GetString("cmbTB2.Items2")});
            this.cmbTB2.Name = "cmbTB2";
            // 
            // cmbTB1
            // 
            resources.ApplyResources(this.cmbTB1, "cmbTB1");
            this.cmbTB1.FormattingEnabled = true;
            this.cmbTB1.Items.AddRange(new object[] {
            resources.GetString("cmbTB1.Items"),
            resources.GetString("cmbTB1.Items1"),
            resources.GetString("cmbTB1.Items2")});
            this.cmbTB1.Name = "cmbTB1";
            // 
            // txtNB2
            // 
            resources.ApplyResources(this.txtNB2, "txtNB2");
            this.txtNB2.Name = "txtNB2";
            // 
            // lblNB2
            // 
            resources.ApplyResources(this.lblNB2, "lblNB2");
            this.lblNB2.Name = "lblNB2";
            // 
            // lblTB2
            // 
            resources.ApplyResources(this.lblTB2, "lblTB2");
            this.lblTB2.Name = "lblTB2";
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtNB1
            // 
            resources.ApplyResources(this.txtNB1, "txtNB1");
            this.txtNB1.Name = "txtNB1";
            // 
            // lblNB1
            // 
            resources.ApplyResources(this.lblNB1, "lblNB1");
            this.lblNB1.Name = "lblNB1";
            // 
            // lblTB1
            // 
            resources.ApplyResources(this.lblTB1, "lblTB1");
            this.lblTB1.Name = "lblTB1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpCallCfg
            // 
            this.grpCallCfg.Controls.Add(this.btnCancel);
            this.grpCallCfg.Controls.Add(this.btnCallCfg);
            this.grpCallCfg.Controls.Add(this.txtInbReqRetry);
            this.grpCallCfg.Controls.Add(this.label20);
            this.grpCallCfg.Controls.Add(this.txtInbReqPort);
            this.grpCallCfg.Controls.Add(this.label22);
            this.grpCallCfg.Controls.Add(this.txtInbReqIp);
            this.grpCallCfg.Controls.Add(this.label24);
            resources.ApplyResources(this.grpCallCfg, "grpCallCfg");
            this.grpCallCfg.Name = "grpCallCfg";
            this.grpCallCfg.TabStop = false;
            this.grpCallCfg.Enter += new System.EventHandler(this.grpCallCfg_Enter);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCallCfg
            // 
            resources.ApplyResources(this.btnCallCfg, "btnCallCfg");
            this.btnCallCfg.Image = global::Configuratore.Properties.Resources.send;
            this.btnCallCfg.Name = "btnCallCfg";
            this.btnCallCfg.UseVisualStyleBackColor = true;
            this.btnCallCfg.Click += new System.EventHandler(this.btnCallCfg_Click);
            // 
            // txtInbReqRetry
            // 
            resources.ApplyResources(this.txtInbReqRetry, "txtInbReqRetry");
            this.txtInbReqRetry.Name = "txtInbReqRetry";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtInbReqPort
            // 
            resources.ApplyResources(this.txtInbReqPort, "txtInbReqPort");
            this.txtInbReqPort.Name = "txtInbReqPort";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtInbReqIp
            // 
            resources.ApplyResources(this.txtInbReqIp, "txtInbReqIp");
            this.txtInbReqIp.Name = "txtInbReqIp";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // btnDisattiva125hz
            // 
            resources.ApplyResources(this.btnDisattiva125hz, "btnDisattiva125hz");
            this.btnDisattiva125hz.Name = "btnDisattiva125hz";
            this.btnDisattiva125hz.UseVisualStyleBackColor = true;
            this.btnDisattiva125hz.Click += new System.EventHandler(this.btnDisattiva125hz_Click);
            // 
            // btnAttiva125hz
            // 
            resources.ApplyResources(this.btnAttiva125hz, "btnAttiva125hz");
            this.btnAttiva125hz.Name = "btnAttiva125hz";
            this.btnAttiva125hz.UseVisualStyleBackColor = true;
            this.btnAttiva125hz.Click += new System.EventHandler(this.btnAttiva125hz_Click);
            // 
            // frmWinAquaLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpCallCfg);
            this.Controls.Add(this.pnlGraf);
            this.Controls.Add(this.pnlRegolatorePressione);
            this.Controls.Add(this.oONLINE);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.lblONLINE);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.btRegolatorepressione);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.lblLetturaStorici);
            this.Controls.Add(this.barLetturaStorici);
            this.Controls.Add(this.grpConnect);
            this.Controls.Add(this.grpAqualog);
            this.Controls.Add(this.grpIO);
            this.Name = "frmWinAquaLog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.frmWinAquaLog_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.frmWinAquaLog_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWinAquaLog_KeyDown);
            this.grpAqualog.ResumeLayout(false);
            this.grpIP.ResumeLayout(false);
            this.grpIP.PerformLayout();
            this.grpConnect.ResumeLayout(false);
            this.grpConnect.PerformLayout();
            this.pnRefresh.ResumeLayout(false);
            this.pnRefresh.PerformLayout();
            this.grpIO.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlScanOp.ResumeLayout(false);
            this.pnlScanOp.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.pnlGraf.ResumeLayout(false);
            this.pnlGraf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.pnlRegolatorePressione.ResumeLayout(false);
            this.pnlRegolatorePressione.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.grpCallCfg.ResumeLayout(false);
            this.grpCallCfg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
