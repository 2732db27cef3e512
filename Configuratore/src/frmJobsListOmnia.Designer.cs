namespace Configuratore
{
    partial class frmJobsListOmnia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobsListOmnia));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDevice = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabJobs = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.btRefresh = new System.Windows.Forms.Button();
            this.CNComando = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.remCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabDevice.SuspendLayout();
            this.tabJobs.SuspendLayout();
            this.CNComando.SuspendLayout();
            this.SuspendLayout();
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
            this.tabDevice.Controls.Add(this.listView1);
            resources.ApplyResources(this.tabDevice, "tabDevice");
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.UseVisualStyleBackColor = true;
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
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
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
            // btRefresh
            // 
            resources.ApplyResources(this.btRefresh, "btRefresh");
            this.btRefresh.Image = global::Configuratore.Properties.Resources.db_refresh;
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // CNComando
            // 
            this.CNComando.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.CNComando.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.remCommand});
            this.CNComando.Name = "CNCommLayer";
            resources.ApplyResources(this.CNComando, "CNComando");
            // 
            // remCommand
            // 
            this.remCommand.Name = "remCommand";
            resources.ApplyResources(this.remCommand, "remCommand");
            this.remCommand.Click += new System.EventHandler(this.remCommand_Click);
            // 
            // frmJobsListOmnia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btRefresh);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmJobsListOmnia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJobsList_FormClosing);
            this.Load += new System.EventHandler(this.JobsList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabDevice.ResumeLayout(false);
            this.tabJobs.ResumeLayout(false);
            this.CNComando.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDevice;
        private System.Windows.Forms.TabPage tabJobs;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ContextMenuStrip CNComando;
        private System.Windows.Forms.ToolStripMenuItem remCommand;
    }
}
