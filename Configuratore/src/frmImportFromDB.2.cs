/*
 * Lets the user open another SQL Server Compact device database, list its devices with clash
 * markers, queue the chosen ones and, when the form closes, write them into the destination
 * database. While devices are listed and read, the shared Program.m_clsDBManager connection points
 * at the source file. It is pointed back at Program.sNuovoDBSelezionato only in FormClosing, so
 * every queued device is read in full with getAllFromDB before that. Clashes are checked against
 * currentlistDevice, Program.usedName, Program.usedPublicIP and the queue listDevicetoImport
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using wcl;

namespace Configuratore
{
    public partial class frmImportFromDB : Form
    {
        public frmImportFromDB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Devices of the destination database. It is never assigned here, so the caller must set
        /// it before the list is filled or the form closes, since both read it. Imported devices
        /// are appended to it on close.
        /// </summary>
        public List<CManager.Device> currentlistDevice;
        /// <summary>
        /// Devices read from the source file by the last PopolaListView call; cleared at the start
        /// of each refresh.
        /// </summary>
        public List<CManager.Device> listDevice = new List<CManager.Device>(0);
        /// <summary>
        /// Devices queued for import, already read in full from the source. It survives list
        /// refreshes until it is cancelled or written on close.
        /// </summary>
        public List<CManager.Device> listDevicetoImport = new List<CManager.Device>(0);
        /// <summary>
        /// Path of the source database; while it is empty, PopolaListView only clears the list.
        /// </summary>
        string file = "";

        private void frmImportFromDB_Load(object sender, EventArgs e)
        {
            CenterToParent();
            lblDB_Locale.Text = Program.sNuovoDBSelezionato;
        }

        private void btnLeggi_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFD = new OpenFileDialog();
            openFD.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFD.Filter = "DataBase|*.sdf";
            openFD.Title = Configuratore.Properties.Resources.Seleziona_il_DataBase;
            try
            {
                // Cancelling the dialog leaves the previous file and list untouched, and any
                // exception only restores the cursor.
                if (openFD.ShowDialog() == DialogResult.OK)
                {
                    file = openFD.FileName;
                    lblDB_importare.Text = file;
                    Cursor.Current = Cursors.WaitCursor;
                    this.PopolaListView("");
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the list from the source file and marks each device whose public address, tag
        /// or RTU address collides with the destination or with a device already queued.
        /// </summary>
        private void PopolaListView(string sIDArea3)
        {
            LBDevice.Items.Clear();
            listDevice.Clear();
            try
            {
                if (!string.IsNullOrEmpty(file))
                {
                    // Switches the shared connection to the source file, where it stays until the
                    // form closes.
                    Program.m_clsDBManager.Disconnect();
                    Program.m_strConnPUBB = "Data Source=" + file + ";Persist Security Info=True;Password=DB_PASSWORD_PLACEHOLDER;";
                    Program.m_clsDBManager = new CSQLGlobal(Program.pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCE : CSQLGlobal.TypeDB.SqlServer, Program.m_strConnPUBB);
                    listDevice = CManager.GetListaDevice();
                    
                    foreach(CManager.Device tmpDevice in listDevice)
                    {
                        // The device id is stored as the item's image key so that btnImporta can
                        // map a selected row back to listDevice.
                        LBDevice.Items.Add(new ListViewItem(tmpDevice.tag + ", "
                            + tmpDevice.nIdRtuAddr + ", "
                            + tmpDevice.psPublic + ", "
                            + tmpDevice.sUbicazione, tmpDevice.nID.ToString()));
                        LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add(tmpDevice.sDescrizione);
                        // A public address clash adds only a tooltip and an extra column; no
                        // colour is set.
                        if (Program.usedPublicIP.Contains(tmpDevice.psPublic) || listDevicetoImport.Exists(p => p.pbPublic && p.psPublic == tmpDevice.psPublic))
                        {
                            LBDevice.Items[LBDevice.Items.Count - 1].ToolTipText += "- " + Configuratore.Properties.Resources.Ip_pubblico_già_utilizzato;
                            LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add("- Ip pubblico già utilizzato"); 
                        }
                        // A tag that is in use or already queued turns the row background blue.
                        if (Program.usedName.Contains(tmpDevice.tag) || listDevicetoImport.Exists(p => p.tag == tmpDevice.tag))
                        {
                            LBDevice.Items[LBDevice.Items.Count - 1].BackColor = Color.Blue;
                            LBDevice.Items[LBDevice.Items.Count - 1].ToolTipText += "- " + Configuratore.Properties.Resources.Tag_RTU_già_utilizzato;
                            LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add("- " + Configuratore.Properties.Resources.Tag_RTU_già_utilizzato); 
                        }
                        // RTU addresses are checked only when isSBLike or isAqlLike is true. For
                        // example, a source device at address 5 is drawn in light salmon if a
                        // destination or queued device also uses 5.
                        if (tmpDevice.isSBLike() || tmpDevice.isAqlLike())
                        {
                            if (currentlistDevice.Exists(p => p.nIdRtuAddr == tmpDevice.nIdRtuAddr) || listDevicetoImport.Exists(p => p.nIdRtuAddr == tmpDevice.nIdRtuAddr))
                            {
                                LBDevice.Items[LBDevice.Items.Count - 1].ForeColor = Color.LightSalmon;
                                LBDevice.Items[LBDevice.Items.Count - 1].ToolTipText += "- " + Configuratore.Properties.Resources.IDRTU_già_utilizzato;
                                LBDevice.Items[LBDevice.Items.Count - 1].SubItems.Add(" - " + Configuratore.Properties.Resources.IDRTU_già_utilizzato);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Reads each selected device in full from the source database while the connection still
        /// points there, then queues it. The refresh afterwards marks the newly queued devices as
        /// clashes for the remaining rows.
        /// </summary>
        private void btnImporta_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CManager.Device dev;
                for (int tempindex = 0; tempindex < LBDevice.SelectedIndices.Count; tempindex++)
                {
                    // ImageKey holds the nID text set in PopolaListView; a row with no matching
                    // device is skipped.
                    dev = listDevice.Find(p => p.nID == Conversions.ToInteger(LBDevice.SelectedItems[tempindex].ImageKey));
                    if (dev != null)
                    {
                        dev.getAllFromDB();
                        listDevicetoImport.Add(dev);
                    }
                }
                Cursor.Current = Cursors.Default;
                // The count shown is the number of selected rows, including any that were skipped.
                MessageBox.Show(Configuratore.Properties.Resources.Le + LBDevice.SelectedIndices.Count + Configuratore.Properties.Resources._periferiche_sono_state_LETTE_);
                Cursor.Current = Cursors.WaitCursor;
                if (LBDevice.SelectedIndices.Count > 0)
                {
                    for (var i = 0; i < LBDevice.SelectedIndices.Count; i++)
                    {
                        this.LBDevice.Items[this.LBDevice.SelectedIndices[i]].Selected = false;
                    }
                }
                this.PopolaListView("");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on every close, even with an empty queue, and always reconnects to the destination
        /// database before writing anything.
        /// </summary>
        private void frmImportFromDB_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Program.m_clsDBManager.Disconnect();
            Program.m_strConnPUBB = "Data Source=" + Program.sNuovoDBSelezionato + ";Persist Security Info=True;Password=DB_PASSWORD_PLACEHOLDER;";
            Program.m_clsDBManager = new CSQLGlobal(Program.pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCE : CSQLGlobal.TypeDB.SqlServer, Program.m_strConnPUBB);
            string s = "";
            string ss;
            int ii;
            foreach (CManager.Device item in listDevicetoImport)
            {
                ss = item.tag;
                ii = item.nIdRtuAddr;
                // On each pass, "1" is appended to the tag while it is in Program.usedName or in
                // currentlistDevice, and the RTU address goes up by 1 while it is taken. For
                // example, tag P1 and address 5, both taken, become P11 and 6, then P111 if P11 is
                // also taken.
                do
                {
                    if (Program.usedName.Contains(item.tag) || currentlistDevice.Exists(p => p.tag == item.tag))
                    {
                        item.tag += "1";
                    }
                    if (item.isSBLike() || item.isAqlLike())
                    {
                        if (currentlistDevice.Exists(p => p.nIdRtuAddr == item.nIdRtuAddr))
                        {
                            item.nIdRtuAddr += 1;
                        }
                    }
                }
                while (Program.usedName.Contains(item.tag) || currentlistDevice.Exists(p => p.tag == item.tag) || (item.isSBLike() || item.isAqlLike()) && currentlistDevice.Exists(p => p.nIdRtuAddr == item.nIdRtuAddr));

                // Only devices that changed are listed in the report, each shown as old tag
                // (address) changed to new tag (address).
                if (ss != item.tag || ii != item.nIdRtuAddr)
                {
                    s += ss + " (" + ii + ")" + Configuratore.Properties.Resources._modificata_in + item.tag + " (" + item.nIdRtuAddr + ")" + "\r\n";
                }
                // The id of the newly inserted row replaces the source id before savetoDB runs.
                item.nID = CManager.InsertDevice(item.tag, Conversions.ToString((int)item.nTipoDevice), 0);
                foreach (CManager.Variabile v in item.arrVar)
                {
                    // Unit numbers are derived again from each variable's unit text, so they match
                    // the destination database.
                    v.nUmis = CManager.UnitaMisuraAllinea(v.sUmis);
                }
                item.savetoDB();
                // Appending the device makes later devices in the same batch avoid its tag and
                // address.
                currentlistDevice.Add(item);
            }
            Cursor.Current = Cursors.Default;
            // No message appears when nothing was queued.
            if (listDevicetoImport.Count > 0)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Sono_state_importate + listDevicetoImport.Count + Configuratore.Properties.Resources._periferiche +
                    (string.IsNullOrEmpty(s) ? "." : Configuratore.Properties.Resources._e_apportate_le_seguenti_modif + s));
            }
        }

        /// <summary>
        /// Empties the queue only after the user answers Yes, but refreshes the list in every case
        /// so the clash markers match the current queue.
        /// </summary>
        private void btAnnullaImportazione_Click(object sender, EventArgs e)
        {
            if (listDevicetoImport.Count > 0 && MessageBox.Show(Configuratore.Properties.Resources.Annullare_l_importazione_di + listDevicetoImport.Count + Configuratore.Properties.Resources._periferiche0, 
                Configuratore.Properties.Resources.Importazione, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                listDevicetoImport.Clear();
            }
            this.PopolaListView("");
        }
    }
}
