namespace Configuratore
{
    partial class frmStramazzo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStramazzo));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.txtTStramazzo = new System.Windows.Forms.TextBox();
            this.lblTStramazzo = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.txtInterv = new System.Windows.Forms.TextBox();
            this.lblInterv = new System.Windows.Forms.Label();
            this.txtDelta = new System.Windows.Forms.TextBox();
            this.lblDelta = new System.Windows.Forms.Label();
            this.txtPar1 = new System.Windows.Forms.TextBox();
            this.lblPar1 = new System.Windows.Forms.Label();
            this.btWzDel = new System.Windows.Forms.Button();
            this.btWzSave = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtPrimo = new System.Windows.Forms.TextBox();
            this.lblPrimo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMorsettoScolmo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTipo, "cmbTipo");
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // txtTStramazzo
            // 
            resources.ApplyResources(this.txtTStramazzo, "txtTStramazzo");
            this.txtTStramazzo.Name = "txtTStramazzo";
            // 
            // lblTStramazzo
            // 
            resources.ApplyResources(this.lblTStramazzo, "lblTStramazzo");
            this.lblTStramazzo.Name = "lblTStramazzo";
            // 
            // lblTipo
            // 
            resources.ApplyResources(this.lblTipo, "lblTipo");
            this.lblTipo.Name = "lblTipo";
            // 
            // txtInterv
            // 
            resources.ApplyResources(this.txtInterv, "txtInterv");
            this.txtInterv.Name = "txtInterv";
            // 
            // lblInterv
            // 
            resources.ApplyResources(this.lblInterv, "lblInterv");
            this.lblInterv.Name = "lblInterv";
            // 
            // txtDelta
            // 
            resources.ApplyResources(this.txtDelta, "txtDelta");
            this.txtDelta.Name = "txtDelta";
            // 
            // lblDelta
            // 
            resources.ApplyResources(this.lblDelta, "lblDelta");
            this.lblDelta.Name = "lblDelta";
            // 
            // txtPar1
            // 
            resources.ApplyResources(this.txtPar1, "txtPar1");
            this.txtPar1.Name = "txtPar1";
            // 
            // lblPar1
            // 
            resources.ApplyResources(this.lblPar1, "lblPar1");
            this.lblPar1.Name = "lblPar1";
            // 
            // btWzDel
            // 
            resources.ApplyResources(this.btWzDel, "btWzDel");
            this.btWzDel.Image = global::Configuratore.Properties.Resources.Del;
            this.btWzDel.Name = "btWzDel";
            this.btWzDel.UseVisualStyleBackColor = true;
            this.btWzDel.Click += new System.EventHandler(this.btWzDel_Click);
            // 
            // btWzSave
            // 
            resources.ApplyResources(this.btWzSave, "btWzSave");
            this.btWzSave.Image = global::Configuratore.Properties.Resources.V;
            this.btWzSave.Name = "btWzSave";
            this.btWzSave.UseVisualStyleBackColor = true;
            this.btWzSave.Click += new System.EventHandler(this.btWzSave_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Image = global::Configuratore.Properties.Resources.wizard;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPrimo
            // 
            resources.ApplyResources(this.txtPrimo, "txtPrimo");
            this.txtPrimo.Name = "txtPrimo";
            // 
            // lblPrimo
            // 
            resources.ApplyResources(this.lblPrimo, "lblPrimo");
            this.lblPrimo.Name = "lblPrimo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbMorsettoScolmo
            // 
            this.cmbMorsettoScolmo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMorsettoScolmo.FormattingEnabled = true;
            this.cmbMorsettoScolmo.Items.AddRange(new object[] {
            resources.GetString("cmbMorsettoScolmo.Items"),
            resources.GetString("cmbMorsettoScolmo.Items1"),
            resources.GetString("cmbMorsettoScolmo.Items2")});
            resources.ApplyResources(this.cmbMorsettoScolmo, "cmbMorsettoScolmo");
            this.cmbMorsettoScolmo.Name = "cmbMorsettoScolmo";
            this.cmbMorsettoScolmo.SelectedIndexChanged += new System.EventHandler(this.cmbMorsettoScolmo_SelectedIndexChanged);
            // 
            // frmStramazzo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbMorsettoScolmo);
            this.Controls.Add(this.txtPrimo);
            this.Controls.Add(this.lblPrimo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btWzDel);
            this.Controls.Add(this.btWzSave);
            this.Controls.Add(this.txtPar1);
            this.Controls.Add(this.lblPar1);
            this.Controls.Add(this.txtDelta);
            this.Controls.Add(this.lblDelta);
            this.Controls.Add(this.txtInterv);
            this.Controls.Add(this.lblInterv);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.txtTStramazzo);
            this.Controls.Add(this.lblTStramazzo);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStramazzo";
            this.Load += new System.EventHandler(this.frmPunti_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.TextBox txtTStramazzo;
        private System.Windows.Forms.Label lblTStramazzo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox txtInterv;
        private System.Windows.Forms.Label lblInterv;
        private System.Windows.Forms.TextBox txtDelta;
        private System.Windows.Forms.Label lblDelta;
        private System.Windows.Forms.TextBox txtPar1;
        private System.Windows.Forms.Label lblPar1;
        private System.Windows.Forms.Button btWzDel;
        private System.Windows.Forms.Button btWzSave;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtPrimo;
        private System.Windows.Forms.Label lblPrimo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbMorsettoScolmo;
    }
}
