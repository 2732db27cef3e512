namespace Configuratore
{
  partial class frmEditVar
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pnlctrl;
    private System.Windows.Forms.Button btOKSub;
    private System.Windows.Forms.Button btnEsci;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditVar));
      this.pnlctrl = new System.Windows.Forms.Panel();
      this.btOKSub = new System.Windows.Forms.Button();
      this.btnEsci = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // pnlctrl
      // 
      resources.ApplyResources(this.pnlctrl, "pnlctrl");
      this.pnlctrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlctrl.Name = "pnlctrl";
      // 
      // btOKSub
      // 
      resources.ApplyResources(this.btOKSub, "btOKSub");
      this.btOKSub.Image = global::Configuratore.Properties.Resources.V;
      this.btOKSub.Name = "btOKSub";
      this.btOKSub.UseVisualStyleBackColor = true;
      this.btOKSub.Click += new System.EventHandler(this.btOKSub_Click);
      // 
      // btnEsci
      // 
      resources.ApplyResources(this.btnEsci, "btnEsci");
      this.btnEsci.Image = global::Configuratore.Properties.Resources.back;
      this.btnEsci.Name = "btnEsci";
      this.btnEsci.UseVisualStyleBackColor = true;
      this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
      // 
      // frmEditVar
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.btnEsci);
      this.Controls.Add(this.pnlctrl);
      this.Controls.Add(this.btOKSub);
      this.Name = "frmEditVar";
      this.Load += new System.EventHandler(this.EditVar_Load);
      this.SizeChanged += new System.EventHandler(this.EditVar_ResizeEnd);
      this.ResumeLayout(false);
    }
  }
}
