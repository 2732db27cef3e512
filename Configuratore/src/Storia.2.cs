/*
 * Shows the event log of one device in a grid and tints each row by its log code. When the form
 * opens, the Load handler fetches the list for the device id in idd and binds it to the grid. The
 * binding-complete handler then colours the rows. The designer code links four columns to
 * properties of the log entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CManager;

namespace Configuratore
{
    public class Storia : Form
    {
        /// <summary>
        /// Device id passed to getList_Evnt_log. Callers must set it before the form is shown,
        /// because Load reads it only once.
        /// </summary>
        public int idd = -1;

        public Storia()
        {
            InitializeComponent();
        }

        private void Storia_Load(object sender, EventArgs e)
        {
            List<Device.Evnt_log> crdl = Device.getList_Evnt_log(idd);
            dataGridView1.DataSource = crdl;
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Runs after each binding, so the colours are applied again whenever DataSource changes.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Rows with no bound item are skipped, so the cast below never gets null. Other
                // log codes keep the default style.
                if (row.DataBoundItem != null)
                {
                    Device.codiceLog codice = ((Device.Evnt_log)row.DataBoundItem).codicelog;
                    if (codice == Device.codiceLog.LETTURAPARZIALE)
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (codice == Device.codiceLog.LETTO)
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    }
                    else if (codice == Device.codiceLog.INVIATO)
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                    }
                }
            }
        }

        #region Designer Members

        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Periferica;
        private DataGridViewTextBoxColumn DataOraVis;
        private DataGridViewTextBoxColumn CodiceOperazione;
        private DataGridViewTextBoxColumn Note;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each DataPropertyName must match a property name on Device.Evnt_log, or that column's
        /// cells stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Storia));
            this.dataGridView1 = new DataGridView();
            this.Periferica = new DataGridViewTextBoxColumn();
            this.DataOraVis = new DataGridViewTextBoxColumn();
            this.CodiceOperazione = new DataGridViewTextBoxColumn();
            this.Note = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Periferica, this.DataOraVis, this.CodiceOperazione, this.Note });
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.Periferica.DataPropertyName = "TAGVIS";
            resources.ApplyResources(this.Periferica, "Periferica");
            this.Periferica.Name = "Periferica";
            this.DataOraVis.DataPropertyName = "dataoraVis";
            resources.ApplyResources(this.DataOraVis, "DataOraVis");
            this.DataOraVis.Name = "DataOraVis";
            this.CodiceOperazione.DataPropertyName = "codicelogVis";
            resources.ApplyResources(this.CodiceOperazione, "CodiceOperazione");
            this.CodiceOperazione.Name = "CodiceOperazione";
            this.Note.DataPropertyName = "LOGMVIS";
            resources.ApplyResources(this.Note, "Note");
            this.Note.Name = "Note";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "Storia";
            this.Load += new System.EventHandler(this.Storia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
