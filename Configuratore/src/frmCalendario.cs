/*
 * Lets the user pick a date and, when colpoariete is true, a window before and after it on two
 * sliders. The caller fills the public fields before showing the form. Load sets slider ranges by
 * device type and restores stored values that fit those ranges. The handlers copy the date and
 * slider values back into the same fields for the caller to read after closing, and abort marks a
 * cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmCalendario : System.Windows.Forms.Form
    {
        #region designer code
        /// <summary>
        /// The caller fills dataSelezionata, idComm, colpoariete, secbefore and secafter before
        /// showing the form. It reads dataSelezionata, secbefore, secafter and abort after the form
        /// closes.
        /// </summary>
        public System.DateTime dataSelezionata;
        public CManager.Device_Tipo.idCommerciale idComm;
        public bool colpoariete;
        /// <summary>
        /// Kept positive, while tckBefore holds the same value negated, so secbefore 2 shows as -2
        /// on the slider.
        /// </summary>
        public int secbefore;
        public int secafter;
        /// <summary>
        /// Only button2 sets this; button1 leaves it unchanged.
        /// </summary>
        public bool abort;
        private System.Windows.Forms.MonthCalendar CalendarDateTime;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TrackBar tckBefore;
        private System.Windows.Forms.TrackBar tckAfter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
		private System.ComponentModel.IContainer components;
		private ToolTip tipPos = new ToolTip();
		#endregion
        public frmCalendario() {
            InitializeComponent();            
            // The sliders start disabled, and Load enables them only when colpoariete is true. It
            // therefore has to be set between construction and showing.
            this.tckBefore.Enabled = false;
            this.tckAfter.Enabled = false;
            this.label1.Enabled = false;
            this.label2.Enabled = false;
            this.colpoariete = false;
        }
        private void Calendario_Load(object sender, System.EventArgs e)
        {
            // AQL-like devices get -3 to -1 before, and after runs 1 to 21 for AQL_DISCOVERY or 1
            // to 27 otherwise, both starting at their widest. All other devices get -30 to -1 and
            // 1 to 270, starting at -15 and 15.
            if (CManager.DeviceMainInfo.isAqlLike(CManager.Device_Tipo.gethwv(this.idComm)))
            {
                if (this.idComm == CManager.Device_Tipo.idCommerciale.AQL_DISCOVERY) {
                    this.tckBefore.Minimum = -3;
                    this.tckBefore.Maximum = -1;
                    this.tckAfter.Minimum = 1;
                    this.tckAfter.Maximum = 21;
                    this.tckBefore.Value = -3;
                    this.tckAfter.Value = 21;
                }
                else {
                    this.tckBefore.Minimum = -3;
                    this.tckBefore.Maximum = -1;
                    this.tckAfter.Minimum = 1;
                    this.tckAfter.Maximum = 27;
                    this.tckBefore.Value = -3;
                    this.tckAfter.Value = 27;                    
                }                
            }
            else
            {
                this.tckBefore.Minimum = -30;
                this.tckBefore.Maximum = -1;
                this.tckAfter.Minimum = 1;
                this.tckAfter.Maximum = 270;
                this.tckBefore.Value = -15;
                this.tckAfter.Value = 15;
            }

            this.CalendarDateTime.SelectionStart = this.dataSelezionata;
            if (this.colpoariete == true)
            {
                this.tckBefore.Enabled = true;
                this.tckAfter.Enabled = true;                
                this.label1.Enabled = true;
                this.label2.Enabled = true;

                // A TrackBar throws when given a value outside Minimum..Maximum, so out-of-range
                // stored values are skipped and the default stays. For example, secbefore 5 on an
                // AQL-like device becomes -5, below -3, so the slider stays at -3.
                if ((secafter <= this.tckAfter.Maximum) && (secafter >= this.tckAfter.Minimum))
                {
                    this.tckAfter.Value = secafter;

                }
                if ((-secbefore <= this.tckBefore.Maximum) && (-secbefore >= this.tckBefore.Minimum))
                {
                    this.tckBefore.Value = -secbefore;
                }
            }
        }
        private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            // The date is copied only here, so without a DateSelected event dataSelezionata keeps
            // the value the caller passed in.
            this.dataSelezionata = this.CalendarDateTime.SelectionStart;
            this.secafter = this.tckAfter.Value;
            this.secbefore = -this.tckBefore.Value;
        }
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Copies only the slider values before closing.
            this.secafter = this.tckAfter.Value;
            this.secbefore = -this.tckBefore.Value;
            this.Close();
        }
        private void tckBefore_Scroll (System.Object sender, System.EventArgs e)  {
            // Shows the slider's current value, negative for this slider, as the tooltip text.
            this.tipPos.SetToolTip(this.tckBefore, this.tckBefore.Value.ToString());
        }
        private void tckAfter_Scroll(System.Object sender, System.EventArgs e)
        {
            this.tipPos.SetToolTip(this.tckAfter, this.tckAfter.Value.ToString());
        }
        private void button2_Click(System.Object sender, System.EventArgs e)
        {
            this.abort = true;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                this.tipPos.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendario));
            this.CalendarDateTime = new System.Windows.Forms.MonthCalendar();
            this.button1 = new System.Windows.Forms.Button();
            this.tckBefore = new System.Windows.Forms.TrackBar();
            this.tckAfter = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tckBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tckAfter)).BeginInit();
            this.SuspendLayout();
            // 
            // CalendarDateTime
            // 
            resources.ApplyResources(this.CalendarDateTime, "CalendarDateTime");
            this.CalendarDateTime.Name = "CalendarDateTime";
            this.CalendarDateTime.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Image = global::Configuratore.Properties.Resources.V;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tckBefore
            // 
            resources.ApplyResources(this.tckBefore, "tckBefore");
            this.tckBefore.Maximum = 0;
            this.tckBefore.Minimum = -20;
            this.tckBefore.Name = "tckBefore";
            this.tckBefore.Value = -20;
            this.tckBefore.Scroll += new System.EventHandler(this.tckBefore_Scroll);
            // 
            // tckAfter
            // 
            resources.ApplyResources(this.tckAfter, "tckAfter");
            this.tckAfter.Name = "tckAfter";
            this.tckAfter.Scroll += new System.EventHandler(this.tckAfter_Scroll);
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
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Image = global::Configuratore.Properties.Resources.Del;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmCalendario
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tckAfter);
            this.Controls.Add(this.tckBefore);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.CalendarDateTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCalendario";
            this.Load += new System.EventHandler(this.Calendario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tckBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tckAfter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
