namespace Configuratore
{
    partial class frmProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProject));
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btAdd = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.percorsoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.immagineStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clonaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btAddThis = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btAdd
            // 
            resources.ApplyResources(this.btAdd, "btAdd");
            this.btAdd.Image = global::Configuratore.Properties.Resources.folder_open;
            this.btAdd.Name = "btAdd";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nomeToolStripMenuItem,
            this.percorsoToolStripMenuItem,
            this.immagineStripMenuItem,
            this.clonaToolStripMenuItem,
            this.eliminaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // nomeToolStripMenuItem
            // 
            this.nomeToolStripMenuItem.Name = "nomeToolStripMenuItem";
            resources.ApplyResources(this.nomeToolStripMenuItem, "nomeToolStripMenuItem");
            this.nomeToolStripMenuItem.Click += new System.EventHandler(this.nomeToolStripMenuItem_Click);
            // 
            // percorsoToolStripMenuItem
            // 
            this.percorsoToolStripMenuItem.Name = "percorsoToolStripMenuItem";
            resources.ApplyResources(this.percorsoToolStripMenuItem, "percorsoToolStripMenuItem");
            this.percorsoToolStripMenuItem.Click += new System.EventHandler(this.percorsoToolStripMenuItem_Click);
            // 
            // immagineStripMenuItem
            // 
            this.immagineStripMenuItem.Image = global::Configuratore.Properties.Resources.folder_open;
            this.immagineStripMenuItem.Name = "immagineStripMenuItem";
            resources.ApplyResources(this.immagineStripMenuItem, "immagineStripMenuItem");
            this.immagineStripMenuItem.Click += new System.EventHandler(this.immagineStripMenuItem_Click);
            // 
            // clonaToolStripMenuItem
            // 
            this.clonaToolStripMenuItem.Image = global::Configuratore.Properties.Resources.copy;
            this.clonaToolStripMenuItem.Name = "clonaToolStripMenuItem";
            resources.ApplyResources(this.clonaToolStripMenuItem, "clonaToolStripMenuItem");
            this.clonaToolStripMenuItem.Click += new System.EventHandler(this.clonaToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.Image = global::Configuratore.Properties.Resources.Del;
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            resources.ApplyResources(this.eliminaToolStripMenuItem, "eliminaToolStripMenuItem");
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // btAddThis
            // 
            this.btAddThis.Image = global::Configuratore.Properties.Resources.folder_open;
            resources.ApplyResources(this.btAddThis, "btAddThis");
            this.btAddThis.Name = "btAddThis";
            this.btAddThis.UseVisualStyleBackColor = true;
            this.btAddThis.Click += new System.EventHandler(this.btAddThis_Click);
            // 
            // frmProject
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btAddThis);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.listView1);
            this.Name = "frmProject";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProject_FormClosing);
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem percorsoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clonaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem immagineStripMenuItem;
        private System.Windows.Forms.Button btAddThis;
    }
}
