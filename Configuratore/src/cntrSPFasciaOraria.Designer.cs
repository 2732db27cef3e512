using System;
using System.Windows.Forms;

namespace Configuratore
{
    public class cntrSPFasciaOraria : UserControl
    {
        #region Member Fields

        private System.ComponentModel.IContainer components;
        private TextBox txtVal;
        private DateTimePicker dateTimePicker;

        #endregion

        #region Constructors
        public cntrSPFasciaOraria()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// get or set the value
        /// </summary>
        public string Val
        {
            get { return this.txtVal.Text; }
            set { this.txtVal.Text = value; }
        }

        /// <summary>
        /// get or set the time 
        /// </summary>
        public DateTime Time
        {
            get { return this.dateTimePicker.Value; }
            set
            {
                try
                {
                    this.dateTimePicker.Value = value;
                }
                catch (ArgumentOutOfRangeException)
                {
                    this.dateTimePicker.Value = DateTimePicker.MinimumDateTime;
                }
            }
        }

        /// <summary>
        /// return the value textbox
        /// </summary>
        public TextBox TxtVal
        {
            get { return txtVal; }
        }

        #endregion

        #region Protected Member Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Member Methods
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVal = new System.Windows.Forms.TextBox();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // txtVal
            // 
            this.txtVal.AccessibleName = "Valore";
            this.txtVal.Location = new System.Drawing.Point(0, 0);
            this.txtVal.Name = "txtVal";
            this.txtVal.Size = new System.Drawing.Size(82, 20);
            this.txtVal.TabIndex = 1;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "HH:mm";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(114, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ShowUpDown = true;
            this.dateTimePicker.Size = new System.Drawing.Size(109, 20);
            this.dateTimePicker.TabIndex = 2;
            // 
            // cntrSPFasciaOraria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.txtVal);
            this.Name = "cntrSPFasciaOraria";
            this.Size = new System.Drawing.Size(223, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
