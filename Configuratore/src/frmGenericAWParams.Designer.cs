namespace Configuratore
{
    partial class frmGenericAWParams
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenericAWParams));
            this.lblIndirizzoEspansione = new System.Windows.Forms.Label();
            this.txtIndirizzoEspansione = new System.Windows.Forms.TextBox();
            this.txtIndirizzoVariabile = new System.Windows.Forms.TextBox();
            this.lblIndirizzovariabile = new System.Windows.Forms.Label();
            this.lblFormatoDato = new System.Windows.Forms.Label();
            this.lblAreaModbus = new System.Windows.Forms.Label();
            this.txtInizioScala = new System.Windows.Forms.TextBox();
            this.lblInizioScala = new System.Windows.Forms.Label();
            this.txtFineScala = new System.Windows.Forms.TextBox();
            this.lblFineScala = new System.Windows.Forms.Label();
            this.cmbTipodato = new System.Windows.Forms.ComboBox();
            this.cmbAreaMb = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIndirizzoEspansione
            // 
            this.lblIndirizzoEspansione.AutoSize = true;
            this.lblIndirizzoEspansione.Location = new System.Drawing.Point(12, 9);
            this.lblIndirizzoEspansione.Name = "lblIndirizzoEspansione";
            this.lblIndirizzoEspansione.Size = new System.Drawing.Size(102, 13);
            this.lblIndirizzoEspansione.TabIndex = 0;
            this.lblIndirizzoEspansione.Text = "Indirizzo espansione";
            // 
            // txtIndirizzoEspansione
            // 
            this.txtIndirizzoEspansione.Location = new System.Drawing.Point(159, 9);
            this.txtIndirizzoEspansione.Name = "txtIndirizzoEspansione";
            this.txtIndirizzoEspansione.Size = new System.Drawing.Size(133, 20);
            this.txtIndirizzoEspansione.TabIndex = 1;
            this.txtIndirizzoEspansione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // txtIndirizzoVariabile
            // 
            this.txtIndirizzoVariabile.Location = new System.Drawing.Point(159, 32);
            this.txtIndirizzoVariabile.Name = "txtIndirizzoVariabile";
            this.txtIndirizzoVariabile.Size = new System.Drawing.Size(133, 20);
            this.txtIndirizzoVariabile.TabIndex = 3;
            this.txtIndirizzoVariabile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // lblIndirizzovariabile
            // 
            this.lblIndirizzovariabile.AutoSize = true;
            this.lblIndirizzovariabile.Location = new System.Drawing.Point(12, 35);
            this.lblIndirizzovariabile.Name = "lblIndirizzovariabile";
            this.lblIndirizzovariabile.Size = new System.Drawing.Size(87, 13);
            this.lblIndirizzovariabile.TabIndex = 2;
            this.lblIndirizzovariabile.Text = "Indirizzo variabile";
            // 
            // lblFormatoDato
            // 
            this.lblFormatoDato.AutoSize = true;
            this.lblFormatoDato.Location = new System.Drawing.Point(12, 61);
            this.lblFormatoDato.Name = "lblFormatoDato";
            this.lblFormatoDato.Size = new System.Drawing.Size(69, 13);
            this.lblFormatoDato.TabIndex = 4;
            this.lblFormatoDato.Text = "Formato dato";
            // 
            // lblAreaModbus
            // 
            this.lblAreaModbus.AutoSize = true;
            this.lblAreaModbus.Location = new System.Drawing.Point(12, 87);
            this.lblAreaModbus.Name = "lblAreaModbus";
            this.lblAreaModbus.Size = new System.Drawing.Size(69, 13);
            this.lblAreaModbus.TabIndex = 6;
            this.lblAreaModbus.Text = "Area modbus";
            // 
            // txtInizioScala
            // 
            this.txtInizioScala.Location = new System.Drawing.Point(159, 113);
            this.txtInizioScala.Name = "txtInizioScala";
            this.txtInizioScala.Size = new System.Drawing.Size(133, 20);
            this.txtInizioScala.TabIndex = 9;
            this.txtInizioScala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // lblInizioScala
            // 
            this.lblInizioScala.AutoSize = true;
            this.lblInizioScala.Location = new System.Drawing.Point(12, 116);
            this.lblInizioScala.Name = "lblInizioScala";
            this.lblInizioScala.Size = new System.Drawing.Size(91, 13);
            this.lblInizioScala.TabIndex = 8;
            this.lblInizioScala.Text = "Inizio scala (punti)";
            // 
            // txtFineScala
            // 
            this.txtFineScala.Location = new System.Drawing.Point(159, 139);
            this.txtFineScala.Name = "txtFineScala";
            this.txtFineScala.Size = new System.Drawing.Size(133, 20);
            this.txtFineScala.TabIndex = 11;
            this.txtFineScala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // lblFineScala
            // 
            this.lblFineScala.AutoSize = true;
            this.lblFineScala.Location = new System.Drawing.Point(12, 142);
            this.lblFineScala.Name = "lblFineScala";
            this.lblFineScala.Size = new System.Drawing.Size(87, 13);
            this.lblFineScala.TabIndex = 10;
            this.lblFineScala.Text = "Fine scala (punti)";
            // 
            // cmbTipodato
            // 
            this.cmbTipodato.FormattingEnabled = true;
            this.cmbTipodato.Location = new System.Drawing.Point(159, 58);
            this.cmbTipodato.Name = "cmbTipodato";
            this.cmbTipodato.Size = new System.Drawing.Size(133, 21);
            this.cmbTipodato.TabIndex = 12;
            // 
            // cmbAreaMb
            // 
            this.cmbAreaMb.FormattingEnabled = true;
            this.cmbAreaMb.Location = new System.Drawing.Point(159, 84);
            this.cmbAreaMb.Name = "cmbAreaMb";
            this.cmbAreaMb.Size = new System.Drawing.Size(133, 21);
            this.cmbAreaMb.TabIndex = 13;
            // 
            // btOk
            // 
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btOk.Location = new System.Drawing.Point(86, 167);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(123, 23);
            this.btOk.TabIndex = 14;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmGenericAWParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 201);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.cmbAreaMb);
            this.Controls.Add(this.cmbTipodato);
            this.Controls.Add(this.txtFineScala);
            this.Controls.Add(this.lblFineScala);
            this.Controls.Add(this.txtInizioScala);
            this.Controls.Add(this.lblInizioScala);
            this.Controls.Add(this.lblAreaModbus);
            this.Controls.Add(this.lblFormatoDato);
            this.Controls.Add(this.txtIndirizzoVariabile);
            this.Controls.Add(this.lblIndirizzovariabile);
            this.Controls.Add(this.txtIndirizzoEspansione);
            this.Controls.Add(this.lblIndirizzoEspansione);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(320, 240);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "frmGenericAWParams";
            this.Text = "Generic parameters";
            this.Load += new System.EventHandler(this.frmGenericAWParams_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIndirizzoEspansione;
        private System.Windows.Forms.TextBox txtIndirizzoEspansione;
        private System.Windows.Forms.TextBox txtIndirizzoVariabile;
        private System.Windows.Forms.Label lblIndirizzovariabile;
        private System.Windows.Forms.Label lblFormatoDato;
        private System.Windows.Forms.Label lblAreaModbus;
        private System.Windows.Forms.TextBox txtInizioScala;
        private System.Windows.Forms.Label lblInizioScala;
        private System.Windows.Forms.TextBox txtFineScala;
        private System.Windows.Forms.Label lblFineScala;
        private System.Windows.Forms.ComboBox cmbTipodato;
        private System.Windows.Forms.ComboBox cmbAreaMb;
        private System.Windows.Forms.Button btOk;
    }
}
