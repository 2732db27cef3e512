namespace Configuratore
{
    partial class frmImportFromDB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportFromDB));
            this.btnLeggi = new System.Windows.Forms.Button();
            this.lblDB_importare = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnImporta = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDB_Locale = new System.Windows.Forms.Label();
            this.LBDevice = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btAnnullaImportazione = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnLeggi
            // 
            resources.ApplyResources(this.btnLeggi, "btnLeggi");
            this.btnLeggi.Image = Configuratore.Properties.Resources.folder_open;
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // lblDB_importare
            // 
            resources.ApplyResources(this.lblDB_importare, "lblDB_importare");
            this.lblDB_importare.Name = "lblDB_importare";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // btnImporta
            // 
            resources.ApplyResources(this.btnImporta, "btnImporta");
            this.btnImporta.Image = Configuratore.Properties.Resources.V;
            this.btnImporta.Name = "btnImporta";
            this.btnImporta.UseVisualStyleBackColor = true;
            this.btnImporta.Click += new System.EventHandler(this.btnImporta_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblDB_Locale
            // 
            resources.ApplyResources(this.lblDB_Locale, "lblDB_Locale");
            this.lblDB_Locale.Name = "lblDB_Locale";
            // 
            // LBDevice
            // 
            this.LBDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.LBDevice.GridLines = true;
            resources.ApplyResources(this.LBDevice, "LBDevice");
            this.LBDevice.Name = "LBDevice";
            this.LBDevice.ShowItemToolTips = true;
            this.LBDevice.UseCompatibleStateImageBehavior = false;
            this.LBDevice.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "Periferica";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "Descrizione";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // btAnnullaImportazione
            // 
            resources.ApplyResources(this.btAnnullaImportazione, "btAnnullaImportazione");
            this.btAnnullaImportazione.Image = Configuratore.Properties.Resources.Del;
            this.btAnnullaImportazione.Name = "btAnnullaImportazione";
            this.btAnnullaImportazione.UseVisualStyleBackColor = true;
            this.btAnnullaImportazione.Click += new System.EventHandler(this.btAnnullaImportazione_Click);
            // 
            // frmImportFromDB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btAnnullaImportazione);
            this.Controls.Add(this.LBDevice);
            this.Controls.Add(this.lblDB_Locale);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImporta);
            this.Controls.Add(this.lblDB_importare);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnLeggi);
            this.MaximizeBox = false;
            this.Name = "frmImportFromDB";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportFromDB_FormClosing);
            this.Load += new System.EventHandler(this.frmImportFromDB_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.Label lblDB_importare;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnImporta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDB_Locale;
        private System.Windows.Forms.ListView LBDevice;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btAnnullaImportazione;
    }
}
