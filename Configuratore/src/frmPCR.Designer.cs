namespace Configuratore
{
    partial class frmPCR
    {
        /// <summary>
        /// Vengono conservati i riferimenti di cui si ha bisogno.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGen0;
        private System.Windows.Forms.TabPage tabSPFisso1;
        private System.Windows.Forms.TabPage tabFasce2;
        private System.Windows.Forms.TabPage tabFlowMod3;
        private System.Windows.Forms.TabPage tabSelfLearning4;
        private System.Windows.Forms.TabPage tabCLSMS5;
        private System.Windows.Forms.TabPage tabCLRadio6;
        private System.Windows.Forms.TabPage tabStorico7;
        private System.Windows.Forms.Panel panGen0;
        private System.Windows.Forms.Panel panSPFisso1;
        private System.Windows.Forms.Panel panFasce2;
        private System.Windows.Forms.Panel panFlowMod3;
        private System.Windows.Forms.Panel panSelfLearning4;
        private System.Windows.Forms.Panel panCLSMS5;
        private System.Windows.Forms.Panel panCLRadio6;
        private System.Windows.Forms.Panel panStorico7;
        private System.Windows.Forms.TabPage tabAggiornaStima8;
        private System.Windows.Forms.Panel panAggiornaStima8;
        private System.Windows.Forms.Button btnEsci;
        private System.Windows.Forms.Button btOKSub;
        private System.Windows.Forms.TabPage tabPCR9;
        private System.Windows.Forms.Panel panPCR9;
        private System.Windows.Forms.TabPage tab4_20;
        private System.Windows.Forms.Panel pan4_20;
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPCR));
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGen0 = new System.Windows.Forms.TabPage();
            this.panGen0 = new System.Windows.Forms.Panel();
            this.tabSPFisso1 = new System.Windows.Forms.TabPage();
            this.panSPFisso1 = new System.Windows.Forms.Panel();
            this.tabFasce2 = new System.Windows.Forms.TabPage();
            this.panFasce2 = new System.Windows.Forms.Panel();
            this.tabFlowMod3 = new System.Windows.Forms.TabPage();
            this.panFlowMod3 = new System.Windows.Forms.Panel();
            this.tabSelfLearning4 = new System.Windows.Forms.TabPage();
            this.panSelfLearning4 = new System.Windows.Forms.Panel();
            this.tabCLSMS5 = new System.Windows.Forms.TabPage();
            this.panCLSMS5 = new System.Windows.Forms.Panel();
            this.tabCLRadio6 = new System.Windows.Forms.TabPage();
            this.panCLRadio6 = new System.Windows.Forms.Panel();
            this.tabStorico7 = new System.Windows.Forms.TabPage();
            this.panStorico7 = new System.Windows.Forms.Panel();
            this.tabAggiornaStima8 = new System.Windows.Forms.TabPage();
            this.panAggiornaStima8 = new System.Windows.Forms.Panel();
            this.tabPCR9 = new System.Windows.Forms.TabPage();
            this.panPCR9 = new System.Windows.Forms.Panel();
            this.btnEsci = new System.Windows.Forms.Button();
            this.btOKSub = new System.Windows.Forms.Button();
            this.tab4_20 = new System.Windows.Forms.TabPage();
            this.pan4_20 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabGen0.SuspendLayout();
            this.tabSPFisso1.SuspendLayout();
            this.tabFasce2.SuspendLayout();
            this.tabFlowMod3.SuspendLayout();
            this.tabSelfLearning4.SuspendLayout();
            this.tabCLSMS5.SuspendLayout();
            this.tabCLRadio6.SuspendLayout();
            this.tabStorico7.SuspendLayout();
            this.tabAggiornaStima8.SuspendLayout();
            this.tabPCR9.SuspendLayout();
            this.tab4_20.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.FormattingEnabled = true;
            resources.ApplyResources(this.cmb1, "cmb1");
            this.cmb1.Name = "cmb1";
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.cmb1_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.FormattingEnabled = true;
            resources.ApplyResources(this.cmb2, "cmb2");
            this.cmb2.Name = "cmb2";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabGen0);
            this.tabControl1.Controls.Add(this.tabSPFisso1);
            this.tabControl1.Controls.Add(this.tabFasce2);
            this.tabControl1.Controls.Add(this.tabFlowMod3);
            this.tabControl1.Controls.Add(this.tabSelfLearning4);
            this.tabControl1.Controls.Add(this.tabCLSMS5);
            this.tabControl1.Controls.Add(this.tabCLRadio6);
            this.tabControl1.Controls.Add(this.tabStorico7);
            this.tabControl1.Controls.Add(this.tabAggiornaStima8);
            this.tabControl1.Controls.Add(this.tabPCR9);
            this.tabControl1.Controls.Add(this.tab4_20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabGen0
            // 
            this.tabGen0.Controls.Add(this.panGen0);
            resources.ApplyResources(this.tabGen0, "tabGen0");
            this.tabGen0.Name = "tabGen0";
            this.tabGen0.UseVisualStyleBackColor = true;
            // 
            // panGen0
            // 
            resources.ApplyResources(this.panGen0, "panGen0");
            this.panGen0.Name = "panGen0";
            // 
            // tabSPFisso1
            // 
            this.tabSPFisso1.Controls.Add(this.panSPFisso1);
            resources.ApplyResources(this.tabSPFisso1, "tabSPFisso1");
            this.tabSPFisso1.Name = "tabSPFisso1";
            this.tabSPFisso1.UseVisualStyleBackColor = true;
            // 
            // panSPFisso1
            // 
            resources.ApplyResources(this.panSPFisso1, "panSPFisso1");
            this.panSPFisso1.Name = "panSPFisso1";
            // 
            // tabFasce2
            // 
            this.tabFasce2.Controls.Add(this.panFasce2);
            resources.ApplyResources(this.tabFasce2, "tabFasce2");
            this.tabFasce2.Name = "tabFasce2";
            this.tabFasce2.UseVisualStyleBackColor = true;
            // 
            // panFasce2
            // 
            resources.ApplyResources(this.panFasce2, "panFasce2");
            this.panFasce2.Name = "panFasce2";
            // 
            // tabFlowMod3
            // 
            this.tabFlowMod3.Controls.Add(this.panFlowMod3);
            resources.ApplyResources(this.tabFlowMod3, "tabFlowMod3");
            this.tabFlowMod3.Name = "tabFlowMod3";
            this.tabFlowMod3.UseVisualStyleBackColor = true;
            // 
            // panFlowMod3
            // 
            resources.ApplyResources(this.panFlowMod3, "panFlowMod3");
            this.panFlowMod3.Name = "panFlowMod3";
            // 
            // tabSelfLearning4
            // 
            this.tabSelfLearning4.Controls.Add(this.panSelfLearning4);
            resources.ApplyResources(this.tabSelfLearning4, "tabSelfLearning4");
            this.tabSelfLearning4.Name = "tabSelfLearning4";
            this.tabSelfLearning4.UseVisualStyleBackColor = true;
            // 
            // panSelfLearning4
            // 
            resources.ApplyResources(this.panSelfLearning4, "panSelfLearning4");
            this.panSelfLearning4.Name = "panSelfLearning4";
            // 
            // tabCLSMS5
            // 
            this.tabCLSMS5.Controls.Add(this.panCLSMS5);
            resources.ApplyResources(this.tabCLSMS5, "tabCLSMS5");
            this.tabCLSMS5.Name = "tabCLSMS5";
            this.tabCLSMS5.UseVisualStyleBackColor = true;
            // 
            // panCLSMS5
            // 
            resources.ApplyResources(this.panCLSMS5, "panCLSMS5");
            this.panCLSMS5.Name = "panCLSMS5";
            // 
            // tabCLRadio6
            // 
            this.tabCLRadio6.Controls.Add(this.panCLRadio6);
            resources.ApplyResources(this.tabCLRadio6, "tabCLRadio6");
            this.tabCLRadio6.Name = "tabCLRadio6";
            this.tabCLRadio6.UseVisualStyleBackColor = true;
            // 
            // panCLRadio6
            // 
            resources.ApplyResources(this.panCLRadio6, "panCLRadio6");
            this.panCLRadio6.Name = "panCLRadio6";
            // 
            // tabStorico7
            // 
            this.tabStorico7.Controls.Add(this.panStorico7);
            resources.ApplyResources(this.tabStorico7, "tabStorico7");
            this.tabStorico7.Name = "tabStorico7";
            this.tabStorico7.UseVisualStyleBackColor = true;
            // 
            // panStorico7
            // 
            resources.ApplyResources(this.panStorico7, "panStorico7");
            this.panStorico7.Name = "panStorico7";
            // 
            // tabAggiornaStima8
            // 
            this.tabAggiornaStima8.Controls.Add(this.panAggiornaStima8);
            resources.ApplyResources(this.tabAggiornaStima8, "tabAggiornaStima8");
            this.tabAggiornaStima8.Name = "tabAggiornaStima8";
            this.tabAggiornaStima8.UseVisualStyleBackColor = true;
            // 
            // panAggiornaStima8
            // 
            resources.ApplyResources(this.panAggiornaStima8, "panAggiornaStima8");
            this.panAggiornaStima8.Name = "panAggiornaStima8";
            // 
            // tabPCR9
            // 
            this.tabPCR9.Controls.Add(this.panPCR9);
            resources.ApplyResources(this.tabPCR9, "tabPCR9");
            this.tabPCR9.Name = "tabPCR9";
            this.tabPCR9.UseVisualStyleBackColor = true;
            // 
            // panPCR9
            // 
            resources.ApplyResources(this.panPCR9, "panPCR9");
            this.panPCR9.Name = "panPCR9";
            // 
            // btnEsci
            // 
            resources.ApplyResources(this.btnEsci, "btnEsci");
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // btOKSub
            // 
            resources.ApplyResources(this.btOKSub, "btOKSub");
            this.btOKSub.Image = global::Configuratore.Properties.Resources.V;
            this.btOKSub.Name = "btOKSub";
            this.btOKSub.UseVisualStyleBackColor = true;
            this.btOKSub.Click += new System.EventHandler(this.btOKSub_Click);
            // 
            // tab4_20
            // 
            this.tab4_20.Controls.Add(this.pan4_20);
            resources.ApplyResources(this.tab4_20, "tab4_20");
            this.tab4_20.Name = "tab4_20";
            this.tab4_20.UseVisualStyleBackColor = true;
            // 
            // pan4_20
            // 
            resources.ApplyResources(this.pan4_20, "pan4_20");
            this.pan4_20.Name = "pan4_20";
            // 
            // frmPCR
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEsci);
            this.Controls.Add(this.btOKSub);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb1);
            this.MinimizeBox = false;
            this.Name = "frmPCR";
            this.Load += new System.EventHandler(this.frmPCR_Load);
            this.SizeChanged += new System.EventHandler(this.frmPCR_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabGen0.ResumeLayout(false);
            this.tabSPFisso1.ResumeLayout(false);
            this.tabFasce2.ResumeLayout(false);
            this.tabFlowMod3.ResumeLayout(false);
            this.tabSelfLearning4.ResumeLayout(false);
            this.tabCLSMS5.ResumeLayout(false);
            this.tabCLRadio6.ResumeLayout(false);
            this.tabStorico7.ResumeLayout(false);
            this.tabAggiornaStima8.ResumeLayout(false);
            this.tabPCR9.ResumeLayout(false);
            this.tab4_20.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
