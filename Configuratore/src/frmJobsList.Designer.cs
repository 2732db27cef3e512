namespace Configuratore
{
    partial class frmJobsList
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobsList));
            this.label2 = new System.Windows.Forms.Label();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.chbAbilitaServer = new System.Windows.Forms.CheckBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkGSM = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtModem = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btConferma = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDevice = new System.Windows.Forms.TabPage();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkEsportacentro = new System.Windows.Forms.CheckBox();
            this.rbGenerale = new System.Windows.Forms.RadioButton();
            this.opCANC = new System.Windows.Forms.RadioButton();
            this.optSEND = new System.Windows.Forms.RadioButton();
            this.optRECV = new System.Windows.Forms.RadioButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabJobs = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDevice.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabJobs.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtPorta
            // 
            resources.ApplyResources(this.txtPorta, "txtPorta");
            this.txtPorta.Name = "txtPorta";
            // 
            // chbAbilitaServer
            // 
            resources.ApplyResources(this.chbAbilitaServer, "chbAbilitaServer");
            this.chbAbilitaServer.Name = "chbAbilitaServer";
            this.chbAbilitaServer.UseVisualStyleBackColor = true;
            this.chbAbilitaServer.CheckedChanged += new System.EventHandler(this.chbAbilitaServer_CheckedChanged);
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.Name = "txtIP";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chkGSM
            // 
            resources.ApplyResources(this.chkGSM, "chkGSM");
            this.chkGSM.Name = "chkGSM";
            this.chkGSM.UseVisualStyleBackColor = true;
            this.chkGSM.CheckedChanged += new System.EventHandler(this.chkGSM_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtModem
            // 
            resources.ApplyResources(this.txtModem, "txtModem");
            this.txtModem.Name = "txtModem";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btConferma);
            this.panel1.Controls.Add(this.txtModem);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPorta);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.chkGSM);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtIP);
            this.panel1.Controls.Add(this.chbAbilitaServer);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btConferma
            // 
            resources.ApplyResources(this.btConferma, "btConferma");
            this.btConferma.Image = global::Configuratore.Properties.Resources.V;
            this.btConferma.Name = "btConferma";
            this.btConferma.UseVisualStyleBackColor = true;
            this.btConferma.Click += new System.EventHandler(this.btConferma_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabDevice);
            this.tabControl1.Controls.Add(this.tabJobs);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDevice
            // 
            this.tabDevice.Controls.Add(this.btnAdd);
            this.tabDevice.Controls.Add(this.groupBox1);
            this.tabDevice.Controls.Add(this.listView1);
            resources.ApplyResources(this.tabDevice, "tabDevice");
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Image = global::Configuratore.Properties.Resources.V;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkEsportacentro);
            this.groupBox1.Controls.Add(this.rbGenerale);
            this.groupBox1.Controls.Add(this.opCANC);
            this.groupBox1.Controls.Add(this.optSEND);
            this.groupBox1.Controls.Add(this.optRECV);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkEsportacentro
            // 
            resources.ApplyResources(this.chkEsportacentro, "chkEsportacentro");
            this.chkEsportacentro.Name = "chkEsportacentro";
            this.chkEsportacentro.UseVisualStyleBackColor = true;
            // 
            // rbGenerale
            // 
            resources.ApplyResources(this.rbGenerale, "rbGenerale");
            this.rbGenerale.Name = "rbGenerale";
            this.rbGenerale.TabStop = true;
            this.rbGenerale.UseVisualStyleBackColor = true;
            this.rbGenerale.CheckedChanged += new System.EventHandler(this.rbGenerale_CheckedChanged);
            // 
            // opCANC
            // 
            resources.ApplyResources(this.opCANC, "opCANC");
            this.opCANC.Name = "opCANC";
            this.opCANC.TabStop = true;
            this.opCANC.UseVisualStyleBackColor = true;
            this.opCANC.CheckedChanged += new System.EventHandler(this.opCANC_CheckedChanged);
            // 
            // optSEND
            // 
            resources.ApplyResources(this.optSEND, "optSEND");
            this.optSEND.Name = "optSEND";
            this.optSEND.TabStop = true;
            this.optSEND.UseVisualStyleBackColor = true;
            this.optSEND.CheckedChanged += new System.EventHandler(this.optSEND_CheckedChanged);
            // 
            // optRECV
            // 
            resources.ApplyResources(this.optRECV, "optRECV");
            this.optRECV.Name = "optRECV";
            this.optRECV.TabStop = true;
            this.optRECV.UseVisualStyleBackColor = true;
            this.optRECV.CheckedChanged += new System.EventHandler(this.optRECV_CheckedChanged);
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // tabJobs
            // 
            this.tabJobs.Controls.Add(this.listView2);
            resources.ApplyResources(this.tabJobs, "tabJobs");
            this.tabJobs.Name = "tabJobs";
            this.tabJobs.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            resources.ApplyResources(this.listView2, "listView2");
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Name = "listView2";
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView2_ItemSelectionChanged);
            // 
            // frmJobsList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmJobsList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJobsList_FormClosing);
            this.Load += new System.EventHandler(this.JobsList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDevice.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabJobs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
