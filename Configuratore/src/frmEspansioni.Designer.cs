namespace Configuratore
{
    partial class frmEspansioni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEspansioni));
            this.btAnnulla = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.tc = new System.Windows.Forms.TabControl();
            this.tAI = new System.Windows.Forms.TabPage();
            this.tDI = new System.Windows.Forms.TabPage();
            this.tDO = new System.Windows.Forms.TabPage();
            this.tc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAnnulla
            // 
            resources.ApplyResources(this.btAnnulla, "btAnnulla");
            this.btAnnulla.Image = global::Configuratore.Properties.Resources.back;
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.UseVisualStyleBackColor = true;
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // btOk
            // 
            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.Name = "btOk";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // tc
            // 
            resources.ApplyResources(this.tc, "tc");
            this.tc.Controls.Add(this.tAI);
            this.tc.Controls.Add(this.tDI);
            this.tc.Controls.Add(this.tDO);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            // 
            // tAI
            // 
            resources.ApplyResources(this.tAI, "tAI");
            this.tAI.Name = "tAI";
            this.tAI.UseVisualStyleBackColor = true;
            // 
            // tDI
            // 
            resources.ApplyResources(this.tDI, "tDI");
            this.tDI.Name = "tDI";
            this.tDI.UseVisualStyleBackColor = true;
            // 
            // tDO
            // 
            resources.ApplyResources(this.tDO, "tDO");
            this.tDO.Name = "tDO";
            this.tDO.UseVisualStyleBackColor = true;
            // 
            // frmEspansioni
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tc);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.btOk);
            this.MinimizeBox = false;
            this.Name = "frmEspansioni";
            this.Load += new System.EventHandler(this.frmEspansioni_Load);
            this.tc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btAnnulla;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tAI;
        private System.Windows.Forms.TabPage tDI;
        private System.Windows.Forms.TabPage tDO;
    }
}
