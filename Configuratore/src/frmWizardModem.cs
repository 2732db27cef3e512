/*
 * Builds modem AT setup strings from a chosen modem model and access point, and stores them in a
 * communication object. The caller assigns c before showing the form. Load checks the task type,
 * hides the access point selector for switched-line tasks, and fills two combo boxes from static
 * tables. On OK, the modem index picks one entry from each of three parallel command tables. The
 * access point value is put into the second entry, and the results go to configuration slots 1, 2
 * and 3 of c.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmWizardModem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Marker text inside the strM_modemAt2 entries. btOKSub_Click replaces it with the chosen
        /// APN value, so this constant and the literal in the table must match.
        /// </summary>
        private const string strM_placeholder = "placeholder";
        /// <summary>
        /// Parallel to strM_apnValue: entry i of both arrays is reached through
        /// cmbAPN.SelectedIndex, so both keep the same length and order.
        /// </summary>
        private static readonly string[] strM_apnDesc = new string[]{
            "...",
            "ILIAD",
            "TIM",
            "TRE",
            "VODAFONE-tethering",
            "VODAFONE ",
            "WIND-publicIp",
            "WIND-businness",
            "WIND-privat"};
        private static readonly string[] strM_apnValue = new string[]{
            "ChangeMe.APN",
            "iliad",
            "ibox.tim.it",
            "tre.it",
            "web.omnitel.it",
            "mobile.vodafone.it",
            "myinternet.wind",
            "internet.wind.biz",
            "internet.wind"};
        /// <summary>
        /// The index into this list also indexes strM_modemAt1, strM_modemAt2 and strM_modemAt3, so
        /// all four keep the same order. Entry 0 is the "..." prompt.
        /// </summary>
        private static readonly string[] strM_modemTypeDesc = new string[]{
            "...",
            "Cinterion MC55i",
            "Gemalto 3G - EHS6T",
            "Gemato 4G - PLS62T"};
        private static readonly string[] strM_modemAt1 = new string[]{
            "AT",
            "ATE0V1&D0Q0S0=2+CLIP=1",
            "ATE0V1Q0S0=2+CLIP=1",
            "ATE0V1Q0S0=2"};
        private static readonly string[] strM_modemAt2 = new string[]{
            "AT",
            "AT+CGDCONT=1,\"IP\",\"placeholder\",,0,0;^SGAUTH=1",
            "AT+CGDCONT=1,\"IP\",\"placeholder\",,0,0;",
            "AT+CGDCONT=1,\"IP\",\"placeholder\",,0,0;"};
        private static readonly string[] strM_modemAt3 = new string[]{
            "AT",
            "AT",
            "AT",
            "AT"};
        /// <summary>
        /// Must be assigned before the form is shown, because Load closes the form at once when it
        /// is null.
        /// </summary>
        public CComunicazione c;
        #region designer code
        private System.Windows.Forms.Button btOKSub;
        private System.Windows.Forms.Button btnEsci;
        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.Label lblAPN;
        private System.Windows.Forms.ComboBox cmbModem;
        private System.Windows.Forms.ComboBox cmbAPN;
		private System.ComponentModel.IContainer components;
		#endregion
        public frmWizardModem()
        {
            InitializeComponent();
        }
        private void EditVar_Load(System.Object sender, System.EventArgs e)
        {
            this.Text = "Wizard AT Config";
            // Only TTC_MODEM_COMMUTATA and TTC_GPRS_DIALUP tasks get the wizard. Any other type
            // ends the form before the combos are filled.
            if (c == null || ((c.peTipoTask != CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA) && (c.peTipoTask != CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)))
            {
                this.Close();
                return;
            }

            // btOKSub_Click skips slot 2 for this same task type.
            if (c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
            {
                this.lblAPN.Visible = false;
                this.cmbAPN.Visible = false;
            }

            for (int i = 0; i < strM_modemTypeDesc.Length; i++)
            {
                this.cmbModem.Items.Add(strM_modemTypeDesc[i]);
            }
            this.cmbModem.SelectedIndex = 0;
            for (int i = 0; i < strM_apnDesc.Length; i++)
            {
                this.cmbAPN.Items.Add(strM_apnDesc[i] + " (" + strM_apnValue[i] + ")");
            }
            this.cmbAPN.SelectedIndex = 0;
        }

        private void EditVar_ResizeEnd(object sender, System.EventArgs e)
        {

        }

        private void btOKSub_Click(System.Object sender, System.EventArgs e)
        {
            // Index 0 means no modem was chosen, so the form closes without writing any slot.
            if (this.cmbModem.SelectedIndex > 0)
            {
                this.c.psCfgStr(1, strM_modemAt1[this.cmbModem.SelectedIndex]);
                if (this.c.peTipoTask != CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                {
                    // With APN index i, the quoted placeholder becomes strM_apnValue[i]. Leaving
                    // index 0 inserts ChangeMe.APN.
                    this.c.psCfgStr(2, strM_modemAt2[this.cmbModem.SelectedIndex].Replace(strM_placeholder, strM_apnValue[this.cmbAPN.SelectedIndex]));
                }
                this.c.psCfgStr(3, strM_modemAt3[this.cmbModem.SelectedIndex]);
            }
            this.Close();
        }

        private void btnEsci_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWizardModem));
            this.btOKSub = new System.Windows.Forms.Button();
            this.btnEsci = new System.Windows.Forms.Button();
            this.lblModem = new System.Windows.Forms.Label();
            this.lblAPN = new System.Windows.Forms.Label();
            this.cmbModem = new System.Windows.Forms.ComboBox();
            this.cmbAPN = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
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
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // lblModem
            // 
            resources.ApplyResources(this.lblModem, "lblModem");
            this.lblModem.Name = "lblModem";
            // 
            // lblAPN
            // 
            resources.ApplyResources(this.lblAPN, "lblAPN");
            this.lblAPN.Name = "lblAPN";
            // 
            // cmbModem
            // 
            this.cmbModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModem.FormattingEnabled = true;
            resources.ApplyResources(this.cmbModem, "cmbModem");
            this.cmbModem.Name = "cmbModem";
            // 
            // cmbAPN
            // 
            this.cmbAPN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPN.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAPN, "cmbAPN");
            this.cmbAPN.Name = "cmbAPN";
            // 
            // frmWizardModem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbAPN);
            this.Controls.Add(this.cmbModem);
            this.Controls.Add(this.lblAPN);
            this.Controls.Add(this.lblModem);
            this.Controls.Add(this.btnEsci);
            this.Controls.Add(this.btOKSub);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmWizardModem";
            this.Load += new System.EventHandler(this.EditVar_Load);
            this.SizeChanged += new System.EventHandler(this.EditVar_ResizeEnd);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
