/*
 * Reads devices from another SQL Server Compact file and queues chosen ones to be copied into the
 * current database. Choosing a file switches the shared Program.m_clsDBManager connection to that
 * file and fills the list. Rows whose tag, public address or RTU number clash with the current
 * database or with already queued devices are coloured or annotated. The import button loads each
 * selected device in full from that file into listDevicetoImport and redraws the list. Closing the
 * form reconnects to the current database and inserts every queued device, altering tags and RTU
 * numbers until they are free.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmImportFromDB : Form
    {
        /// <summary>
        /// Devices of the current database. This form never assigns it, so the caller fills it
        /// before any list is built; new imports are appended on closing.
        /// </summary>
        public List<CManager.Device> currentlistDevice;

        private System.ComponentModel.IContainer components;
        private Button btnLeggi;
        private Label lblDB_importare;
        private Label label9;
        private Button btnImporta;
        private Label label1;
        private Label lblDB_Locale;
        private ListView LBDevice;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Button btAnnullaImportazione;

        /// <summary>
        /// Devices read from the chosen file. Each list row's ImageKey holds the device's nID as
        /// text, which is the only link from a row back to this list.
        /// </summary>
        public List<CManager.Device> listDevice = new List<CManager.Device>(0);
        /// <summary>
        /// Devices queued for import. It survives list rebuilds and choosing another file, so
        /// devices from several files can be queued before closing.
        /// </summary>
        public List<CManager.Device> listDevicetoImport = new List<CManager.Device>(0);
        /// <summary>
        /// Path of the file being read. While it is empty, PopolaListView leaves the list blank.
        /// </summary>
        string file = "";

        #region Form
        public frmImportFromDB()
        {
            this.InitializeComponent();
        }
        private void frmImportFromDB_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
            // Shows the path of the database that imports will go into.
            this.lblDB_Locale.Text = Program.sNuovoDBSelezionato;
        }
        #endregion

        #region Bottoni

        private void btnLeggi_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile1 = new OpenFileDialog();
            openfile1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openfile1.Filter = "DataBase|*.sdf";
            openfile1.Title = Properties.Resources.Seleziona_il_DataBase;
            try
            {
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    this.file = openfile1.FileName;
                    this.lblDB_importare.Text = this.file;
                    Cursor.Current = Cursors.WaitCursor;
                    this.PopolaListView("");
                    Cursor.Current = Cursors.Default;
                }
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void PopolaListView(string sIDArea3)
        {
            this.LBDevice.Items.Clear();
            this.listDevice.Clear();
            try
            {
                if (!string.IsNullOrEmpty(this.file))
                {
                    // From here on the shared connection points at the file being read, and it
                    // stays there until FormClosing switches back.
                    Program.m_clsDBManager.Disconnect();
                    Program.setStrConnAndclsDbManager(this.file);
                    listDevice = CManager.GetListaDevice(ref Program.m_clsDBManager, false, false, false, false, false);
                    if (this.listDevice.Count > 0)
                    {
                        foreach (CManager.Device tmpDevice in this.listDevice)
                        {
                            // Row text joins tag, RTU address, public address and location. The
                            // second argument becomes ImageKey and carries nID.
                            LBDevice.Items.Add(new ListViewItem(tmpDevice.tag + ", " + tmpDevice.nIdRtuAddr.ToString() + ", " + tmpDevice.psPublic + ", " + tmpDevice.sUbicazione, tmpDevice.nID.ToString()));
                            LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add(tmpDevice.sDescrizione);
                            // A public address clashes if the program already uses it, or if a
                            // queued device with pbPublic set has the same one.
                            if (Program.usedPublicIP.Contains(tmpDevice.psPublic) || listDevicetoImport.Exists(p => p.pbPublic == true && p.psPublic == tmpDevice.psPublic))
                            {
                                LBDevice.Items[LBDevice.Items.Count - 1].ToolTipText += "- " + Properties.Resources.Ip_pubblico_già_utilizzato;
                                LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add("- Ip pubblico già utilizzato");
                            }
                            // Tag clashes are checked against names the program already uses and
                            // against the queue, and they turn the row blue.
                            if (Program.usedName.Contains(tmpDevice.tag) || listDevicetoImport.Exists(p => p.tag == tmpDevice.tag))
                            {
                                LBDevice.Items[LBDevice.Items.Count - 1].BackColor = Color.Blue;
                                LBDevice.Items[LBDevice.Items.Count - 1].ToolTipText += "- " + Properties.Resources.Tag_RTU_già_utilizzato;
                                LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add("- " + Properties.Resources.Tag_RTU_già_utilizzato);
                            }
                            // RTU numbers are compared only for SB-like or Aql-like devices. A
                            // clash with the current database or the queue turns the text light
                            // salmon.
                            if (tmpDevice.isSBLike() || tmpDevice.isAqlLike())
                            {
                                if (currentlistDevice.Exists(p => p.nIdRtuAddr == tmpDevice.nIdRtuAddr)
                                    || listDevicetoImport.Exists(p => p.nIdRtuAddr == tmpDevice.nIdRtuAddr))
                                {
                                    LBDevice.Items[LBDevice.Items.Count - 1].ForeColor = System.Drawing.Color.LightSalmon;
                                    LBDevice.Items[LBDevice.Items.Count - 1].ToolTipText += "- " + Properties.Resources.IDRTU_già_utilizzato;
                                    LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add(" - " + Properties.Resources.IDRTU_già_utilizzato);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
        private void btnImporta_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                for (int index = 0; index < this.LBDevice.SelectedIndices.Count; index++)
                {
                    // Turns the row's ImageKey back into a number with SimulateVal.Val and finds
                    // the device with that nID.
                    CManager.Device dev = listDevice.Find(p => p.nID == (int)SimulateVal.Val(LBDevice.SelectedItems[index].ImageKey));
                    if (dev != null)
                    {
                        CManagerDB.GetDevice(ref dev, -1);
                        // Program.m_clsDBManager is still connected to the imported file here, so
                        // the device's full details come from that file.
                        dev.getAllFromDB(Program.m_clsDBManager, true);
                        listDevicetoImport.Add(dev);
                    }
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.Le + this.LBDevice.SelectedIndices.Count.ToString() + Properties.Resources._periferiche_sono_state_LETTE_);
                Cursor.Current = Cursors.WaitCursor;
                //DEFLAGGO tutti gli items selezionati
                if (this.LBDevice.SelectedIndices.Count > 0)
                {
                    for (int i = this.LBDevice.SelectedIndices.Count - 1; i >= 0; i--)
                    {
                        this.LBDevice.Items[this.LBDevice.SelectedIndices[i]].Selected = false;
                    }
                }
                // Redrawing lets the clash checks take the newly queued devices into account.
                PopolaListView("");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ew)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ew);
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region GestioneImportaDevice
        private void frmImportFromDB_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Switches back to the current database so that every insert below goes there, not
            // into the imported file.
            Program.m_clsDBManager.Disconnect();
            Program.setStrConnAndclsDbManager(Program.sNuovoDBSelezionato);
            string sChanges = "";
            for (int i = 0; i < listDevicetoImport.Count; i++)
            {
                CManager.Device dev = listDevicetoImport[i];
                string sOrigTag = dev.tag;
                int nOrigIdAddr = dev.nIdRtuAddr;
                // Loops until the device no longer clashes, adjusting tag and RTU number in the
                // same pass. For example, tag PLC with RTU 5, where PLC and 5 are both taken,
                // becomes PLC1 with RTU 6. If PLC1 is also taken, it becomes PLC11.
                while ((Program.usedName.Contains(dev.tag) || currentlistDevice.Exists(p => p.tag == dev.tag))
                    || (dev.isSBLike() || dev.isAqlLike()) && currentlistDevice.Exists(p => p.nIdRtuAddr == dev.nIdRtuAddr)
                    )
                {
                    if (Program.usedName.Contains(dev.tag) || currentlistDevice.Exists(p => p.tag == dev.tag))
                    {
                        dev.tag += "1";
                    }
                    if (dev.isSBLike() || dev.isAqlLike())
                    {
                        if (currentlistDevice.Exists(p => p.nIdRtuAddr == dev.nIdRtuAddr))
                        {
                            dev.nIdRtuAddr += 1;
                        }
                    }
                }
                // Only devices that were actually renamed or renumbered are listed in the closing
                // message.
                if (sOrigTag != dev.tag || nOrigIdAddr != dev.nIdRtuAddr)
                {
                    sChanges += sOrigTag + " (" + nOrigIdAddr.ToString() + ")" + Properties.Resources._modificata_in + dev.tag + " (" + dev.nIdRtuAddr.ToString() + ")" + "\r\n";
                }
                // Creates the new row, and dev takes its nID in place of the ID it had in the
                // other file, before savetoDB writes the rest.
                CManager.Device tmpDev = CManagerDB.InsertDevice(ref Program.m_clsDBManager, dev.tag, ((int)dev.nTipoDevice).ToString(), 0, 1, dev.flagsRTU);
                dev.nID = tmpDev.nID;
                foreach (CManager.Variabile vble in dev.arrVar)
                {
                    // Each variable's unit ID is looked up again from its text in the current
                    // database, replacing the ID read from the other file.
                    vble.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, vble.sUmis);
                }
                CManagerDB.savetoDB(ref Program.m_clsDBManager, ref dev);
                // Adding the saved device here makes later queued devices clash against it too.
                this.currentlistDevice.Add(dev);
            }
            Cursor.Current = Cursors.Default;
            if (listDevicetoImport.Count > 0)
            {
                // Reports the count and, if any device was altered, each old and new tag and RTU
                // number.
                MessageBox.Show(Properties.Resources.Sono_state_importate + listDevicetoImport.Count.ToString() + Properties.Resources._periferiche + (String.IsNullOrEmpty(sChanges) ? "." : Properties.Resources._e_apportate_le_seguenti_modif + sChanges));
            }
        }
        #endregion

        private void btAnnullaImportazione_Click(object sender, EventArgs e)
        {
            // Only a non-empty queue needs confirming. The list is redrawn either way, so
            // queue-based flags disappear once the queue is cleared.
            if (listDevicetoImport.Count > 0)
            {
                if (MessageBox.Show
                        (Properties.Resources.Annullare_l_importazione_di + listDevicetoImport.Count.ToString() + Properties.Resources._periferiche0,
                        Properties.Resources.Importazione, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    listDevicetoImport.Clear();
                }
            }
            PopolaListView("");
        }

        #region Auto Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the button, Load and FormClosing handlers, so the import on
        /// closing runs however the form is closed.
        /// </summary>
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
            this.btnLeggi.Image = global::Configuratore.Properties.Resources.folder_open;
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
            this.btnImporta.Image = global::Configuratore.Properties.Resources.V;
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
            this.LBDevice.HideSelection = false;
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
            this.btAnnullaImportazione.Image = global::Configuratore.Properties.Resources.Del;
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
        #endregion
    }
}
