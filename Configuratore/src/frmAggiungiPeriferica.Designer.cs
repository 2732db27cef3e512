namespace Configuratore
{
  partial class frmAggiungiPeriferica
  {
    private System.ComponentModel.IContainer components;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiPeriferica));
      this.lblModello = new System.Windows.Forms.Label();
      this.lblMarca = new System.Windows.Forms.Label();
      this.txtModello = new System.Windows.Forms.TextBox();
      this.txtMarca = new System.Windows.Forms.TextBox();
      this.lblStrumenti = new System.Windows.Forms.Label();
      this.btnEsci = new System.Windows.Forms.Button();
      this.btnSalva = new System.Windows.Forms.Button();
      this.lblTipo = new System.Windows.Forms.Label();
      this.cmbTipo = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.txtTag = new System.Windows.Forms.TextBox();
      this.pcbPeriferica = new System.Windows.Forms.PictureBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.chkLogicLab = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.pcbPeriferica)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblModello
      // 
      resources.ApplyResources(this.lblModello, "lblModello");
      this.lblModello.Name = "lblModello";
      // 
      // lblMarca
      // 
      resources.ApplyResources(this.lblMarca, "lblMarca");
      this.lblMarca.Name = "lblMarca";
      // 
      // txtModello
      // 
      resources.ApplyResources(this.txtModello, "txtModello");
      this.txtModello.Name = "txtModello";
      this.txtModello.ReadOnly = true;
      // 
      // txtMarca
      // 
      resources.ApplyResources(this.txtMarca, "txtMarca");
      this.txtMarca.Name = "txtMarca";
      this.txtMarca.ReadOnly = true;
      // 
      // lblStrumenti
      // 
      resources.ApplyResources(this.lblStrumenti, "lblStrumenti");
      this.lblStrumenti.Name = "lblStrumenti";
      // 
      // btnEsci
      // 
      resources.ApplyResources(this.btnEsci, "btnEsci");
      this.btnEsci.Image = global::Configuratore.Properties.Resources.Del;
      this.btnEsci.Name = "btnEsci";
      this.btnEsci.UseVisualStyleBackColor = true;
      this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
      // 
      // btnSalva
      // 
      resources.ApplyResources(this.btnSalva, "btnSalva");
      this.btnSalva.Image = global::Configuratore.Properties.Resources.V;
      this.btnSalva.Name = "btnSalva";
      this.btnSalva.UseVisualStyleBackColor = true;
      this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
      // 
      // lblTipo
      // 
      resources.ApplyResources(this.lblTipo, "lblTipo");
      this.lblTipo.Name = "lblTipo";
      // 
      // cmbTipo
      // 
      this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cmbTipo, "cmbTipo");
      this.cmbTipo.FormattingEnabled = true;
      this.cmbTipo.Name = "cmbTipo";
      this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // txtTag
      // 
      resources.ApplyResources(this.txtTag, "txtTag");
      this.txtTag.Name = "txtTag";
      this.txtTag.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
      this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
      this.txtTag.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtTag_MouseDoubleClick);
      // 
      // pcbPeriferica
      // 
      resources.ApplyResources(this.pcbPeriferica, "pcbPeriferica");
      this.pcbPeriferica.Name = "pcbPeriferica";
      this.pcbPeriferica.TabStop = false;
      this.pcbPeriferica.Click += new System.EventHandler(this.pcbPeriferica_Click);
      // 
      // panel1
      // 
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.chkLogicLab);
      this.panel1.Controls.Add(this.txtTag);
      this.panel1.Controls.Add(this.cmbTipo);
      this.panel1.Controls.Add(this.lblTipo);
      this.panel1.Controls.Add(this.lblModello);
      this.panel1.Controls.Add(this.lblMarca);
      this.panel1.Controls.Add(this.txtModello);
      this.panel1.Controls.Add(this.txtMarca);
      this.panel1.Controls.Add(this.label1);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // chkLogicLab
      // 
      resources.ApplyResources(this.chkLogicLab, "chkLogicLab");
      this.chkLogicLab.Name = "chkLogicLab";
      this.chkLogicLab.UseVisualStyleBackColor = true;
      // 
      // frmAggiungiPeriferica
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pcbPeriferica);
      this.Controls.Add(this.btnSalva);
      this.Controls.Add(this.btnEsci);
      this.Controls.Add(this.lblStrumenti);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "frmAggiungiPeriferica";
      this.Load += new System.EventHandler(this.AggiungiPeriferica_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pcbPeriferica)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblModello;
    private System.Windows.Forms.Label lblMarca;
    private System.Windows.Forms.TextBox txtModello;
    private System.Windows.Forms.TextBox txtMarca;
    private System.Windows.Forms.Label lblStrumenti;
    private System.Windows.Forms.Button btnEsci;
    private System.Windows.Forms.Button btnSalva;
    private System.Windows.Forms.Label lblTipo;
    private System.Windows.Forms.ComboBox cmbTipo;
    private System.Windows.Forms.PictureBox pcbPeriferica;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtTag;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.CheckBox chkLogicLab;
  }
}
