namespace Configuratore
{
    partial class Storia
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Periferica;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataOraVis;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodiceOperazione;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn omnia_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn Env1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Env2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SWVersion;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Storia));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Periferica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataOraVis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodiceOperazione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.omnia_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Env1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Env2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SWVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Periferica,
            this.DataOraVis,
            this.CodiceOperazione,
            this.Note,
            this.omnia_user,
            this.Env1,
            this.Env2,
            this.SWVersion});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick); 
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // Periferica
            // 
            this.Periferica.DataPropertyName = "TAGVIS";
            resources.ApplyResources(this.Periferica, "Periferica");
            this.Periferica.Name = "Periferica";
            this.Periferica.ReadOnly = true;
            // 
            // DataOraVis
            // 
            this.DataOraVis.DataPropertyName = "dataoraVis";
            resources.ApplyResources(this.DataOraVis, "DataOraVis");
            this.DataOraVis.Name = "DataOraVis";
            this.DataOraVis.ReadOnly = true;
            // 
            // CodiceOperazione
            // 
            this.CodiceOperazione.DataPropertyName = "codicelogVis";
            resources.ApplyResources(this.CodiceOperazione, "CodiceOperazione");
            this.CodiceOperazione.Name = "CodiceOperazione";
            this.CodiceOperazione.ReadOnly = true;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "LOGMVIS";
            resources.ApplyResources(this.Note, "Note");
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            // 
            // omnia_user
            // 
            this.omnia_user.DataPropertyName = "omnia_userVIS";
            resources.ApplyResources(this.omnia_user, "omnia_user");
            this.omnia_user.Name = "omnia_user";
            this.omnia_user.ReadOnly = true;
            // 
            // Env1
            // 
            this.Env1.DataPropertyName = "omnia_Env1VIS";
            resources.ApplyResources(this.Env1, "Env1");
            this.Env1.Name = "Env1";
            this.Env1.ReadOnly = true;
            // 
            // Env2
            // 
            this.Env2.DataPropertyName = "omnia_Env2VIS";
            resources.ApplyResources(this.Env2, "Env2");
            this.Env2.Name = "Env2";
            this.Env2.ReadOnly = true;
            // 
            // SWVersion
            // 
            this.SWVersion.DataPropertyName = "omnia_RnbVIS";
            resources.ApplyResources(this.SWVersion, "SWVersion");
            this.SWVersion.Name = "SWVersion";
            this.SWVersion.ReadOnly = true;
            // 
            // Storia
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "Storia";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Storia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
