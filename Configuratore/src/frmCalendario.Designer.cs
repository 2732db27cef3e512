namespace Configuratore
{
    partial class frmCalendario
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

        #endregion

        private System.Windows.Forms.MonthCalendar CalendarDateTime;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TrackBar tckBefore;
        private System.Windows.Forms.TrackBar tckAfter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
    }
}
