/*
 * Editor of a VisPar of type FILE: a text box with the path and a button that picks the file.
 * VisPar.showParPanel fills Path and saveParPanel reads it back.
 */
using System;
using System.Windows.Forms;

namespace Configuratore
{
    public class FilePanel : UserControl
    {
        #region Member Fields

        private System.ComponentModel.IContainer components;
        private TextBox txtPath;
        private Button btnBrowse;

        #endregion

        #region Constructors
        public FilePanel()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// get or set the file path
        /// </summary>
        public string Path
        {
            get { return this.txtPath.Text; }
            set { this.txtPath.Text = value; }
        }
        #endregion

        #region Protected Member Methods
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
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = false;
                if (!string.IsNullOrWhiteSpace(this.txtPath.Text))
                    dlg.FileName = this.txtPath.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    this.txtPath.Text = dlg.FileName;
            }
        }

        private void InitializeComponent()
        {
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(0, 0);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(190, 20);
            this.txtPath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(193, 0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 20);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // FilePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPath);
            this.Name = "FilePanel";
            this.Size = new System.Drawing.Size(223, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
