namespace Configuratore
{
    partial class frmRac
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRac));
            this.label1 = new System.Windows.Forms.Label();
            this.chkAbil = new System.Windows.Forms.CheckBox();
            this.chkNotPresent = new System.Windows.Forms.CheckBox();
            this.chkPing = new System.Windows.Forms.CheckBox();
            this.lstPoll = new System.Windows.Forms.ListView();
            this.lstExc = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIp1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtIp2 = new System.Windows.Forms.TextBox();
            this.btnPoll = new System.Windows.Forms.Button();
            this.btnExc = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chkAbil
            // 
            resources.ApplyResources(this.chkAbil, "chkAbil");
            this.chkAbil.Name = "chkAbil";
            this.chkAbil.UseVisualStyleBackColor = true;
            // 
            // chkNotPresent
            // 
            resources.ApplyResources(this.chkNotPresent, "chkNotPresent");
            this.chkNotPresent.Name = "chkNotPresent";
            this.chkNotPresent.UseVisualStyleBackColor = true;
            // 
            // chkPing
            // 
            resources.ApplyResources(this.chkPing, "chkPing");
            this.chkPing.Name = "chkPing";
            this.chkPing.UseVisualStyleBackColor = true;
            // 
            // lstPoll
            // 
            this.lstPoll.HideSelection = false;
            resources.ApplyResources(this.lstPoll, "lstPoll");
            this.lstPoll.MultiSelect = false;
            this.lstPoll.Name = "lstPoll";
            this.lstPoll.UseCompatibleStateImageBehavior = false;
            this.lstPoll.View = System.Windows.Forms.View.List;
            this.lstPoll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstPoll_KeyPress);
            this.lstPoll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstPoll_MouseClick);
            // 
            // lstExc
            // 
            this.lstExc.HideSelection = false;
            resources.ApplyResources(this.lstExc, "lstExc");
            this.lstExc.MultiSelect = false;
            this.lstExc.Name = "lstExc";
            this.lstExc.UseCompatibleStateImageBehavior = false;
            this.lstExc.View = System.Windows.Forms.View.List;
            this.lstExc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstExc_KeyPress);
            this.lstExc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstExc_MouseClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtIp1
            // 
            resources.ApplyResources(this.txtIp1, "txtIp1");
            this.txtIp1.Name = "txtIp1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtIp2
            // 
            resources.ApplyResources(this.txtIp2, "txtIp2");
            this.txtIp2.Name = "txtIp2";
            // 
            // btnPoll
            // 
            resources.ApplyResources(this.btnPoll, "btnPoll");
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.UseVisualStyleBackColor = true;
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // btnExc
            // 
            resources.ApplyResources(this.btnExc, "btnExc");
            this.btnExc.Name = "btnExc";
            this.btnExc.UseVisualStyleBackColor = true;
            this.btnExc.Click += new System.EventHandler(this.btnExc_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRac
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExc);
            this.Controls.Add(this.btnPoll);
            this.Controls.Add(this.txtIp2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIp1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstExc);
            this.Controls.Add(this.lstPoll);
            this.Controls.Add(this.chkPing);
            this.Controls.Add(this.chkNotPresent);
            this.Controls.Add(this.chkAbil);
            this.Controls.Add(this.label1);
            this.Name = "frmRac";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAbil;
        private System.Windows.Forms.CheckBox chkNotPresent;
        private System.Windows.Forms.CheckBox chkPing;
        private System.Windows.Forms.ListView lstPoll;
        private System.Windows.Forms.ListView lstExc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtIp1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtIp2;
        private System.Windows.Forms.Button btnPoll;
        private System.Windows.Forms.Button btnExc;
        private System.Windows.Forms.Button btnClose;
    }
}
