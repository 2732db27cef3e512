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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendData));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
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
            this.chkCleanAlm = new System.Windows.Forms.CheckBox();
            this.pnlOra = new System.Windows.Forms.Panel();
            this.chkOra = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpConnect = new System.Windows.Forms.Panel();
            this.pnRefresh = new System.Windows.Forms.Panel();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.btnDiscovery = new System.Windows.Forms.Button();
            this.lvBtDevices = new System.Windows.Forms.ListView();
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
            this.chkCall = new System.Windows.Forms.CheckBox();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.chkSerial = new System.Windows.Forms.CheckBox();
            this.pModem.SuspendLayout();
            this.pnlGAS.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlOra.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpConnect.SuspendLayout();
            this.pnRefresh.SuspendLayout();
            this.pSerial.SuspendLayout();
            this.pEth2.SuspendLayout();
            this.pEth1.SuspendLayout();
            this.pnlPoly.SuspendLayout();
            this.pnlCall.SuspendLayout();
            this.pnlSerial.SuspendLayout();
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
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Image = global::Configuratore.Properties.Resources.read;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.progressBar1, "progressBar1");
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
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel1, "panel1");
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
            this.pnlGAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGAS.Controls.Add(this.chkpargas);
            resources.ApplyResources(this.pnlGAS, "pnlGAS");
            this.pnlGAS.Name = "pnlGAS";
            // 
            // chkpargas
            // 
            resources.ApplyResources(this.chkpargas, "chkpargas");
            this.chkpargas.Name = "chkpargas";
            this.chkpargas.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chkCleanAlm);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // chkCleanAlm
            // 
            resources.ApplyResources(this.chkCleanAlm, "chkCleanAlm");
            this.chkCleanAlm.Name = "chkCleanAlm";
            this.chkCleanAlm.UseVisualStyleBackColor = true;
            // 
            // pnlOra
            // 
            this.pnlOra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOra.Controls.Add(this.chkOra);
            resources.ApplyResources(this.pnlOra, "pnlOra");
            this.pnlOra.Name = "pnlOra";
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
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkVpn);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // grpConnect
            // 
            this.grpConnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpConnect.Controls.Add(this.pnRefresh);
            this.grpConnect.Controls.Add(this.btnDiscovery);
            this.grpConnect.Controls.Add(this.lvBtDevices);
            this.grpConnect.Controls.Add(this.txtBtStatus);
            this.grpConnect.Controls.Add(this.optBlue);
            resources.ApplyResources(this.grpConnect, "grpConnect");
            this.grpConnect.Name = "grpConnect";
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
            // lvBtDevices
            // 
            resources.ApplyResources(this.lvBtDevices, "lvBtDevices");
            this.lvBtDevices.MultiSelect = false;
            this.lvBtDevices.Name = "lvBtDevices";
            this.lvBtDevices.UseCompatibleStateImageBehavior = false;
            this.lvBtDevices.View = System.Windows.Forms.View.List;
            this.lvBtDevices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvBtDevices_MouseClick);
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
            this.pnlPoly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.pnlCall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCall.Controls.Add(this.chkCall);
            resources.ApplyResources(this.pnlCall, "pnlCall");
            this.pnlCall.Name = "pnlCall";
            // 
            // chkCall
            // 
            resources.ApplyResources(this.chkCall, "chkCall");
            this.chkCall.Name = "chkCall";
            this.chkCall.UseVisualStyleBackColor = true;
            // 
            // pnlSerial
            // 
            this.pnlSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // frmSendData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlCall);
            this.Controls.Add(this.pnlPoly);
            this.Controls.Add(this.pnlGAS);
            this.Controls.Add(this.pModem);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlOra);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpConnect);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pSerial);
            this.Controls.Add(this.pEth2);
            this.Controls.Add(this.pEth1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSendData";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendData_FormClosing);
            this.Load += new System.EventHandler(this.SendData_Load);
            this.LocationChanged += new System.EventHandler(this.SendData_LocationChanged);
            this.pModem.ResumeLayout(false);
            this.pModem.PerformLayout();
            this.pnlGAS.ResumeLayout(false);
            this.pnlGAS.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlOra.ResumeLayout(false);
            this.pnlOra.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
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
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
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
        private System.Windows.Forms.ListView lvBtDevices;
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
    }
}
