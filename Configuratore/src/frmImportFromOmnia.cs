/*
 * The Omnia central server's device repository. The list shows the devices the server holds (last
 * version), those of its communication layers (CL), or both (comboBox1), each with the state of the
 * local copy, then the local devices the server does not hold. The context menu of the list commits
 * local devices to the server (the first time as a first load), downloads the chosen devices into the local database in
 * read-only, locked (committable) or multi-user mode, or refreshes them keeping the local mode;
 * releases the lock (the server reverts to the last committed version); compares the local copy
 * with the server's last version in WinMerge; shows the server's log of a device in Storia; and
 * installs the devices on a CL through ClientRB.ReloadWriteInstalla. bChanged tells the caller that
 * the local database changed and its device list must be read again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmImportFromOmnia : Form
    {
        /// <summary>
        /// Devices of the local database, with their Omnia fields. Read on Load when the caller
        /// leaves it null; downloads replace or add their entries.
        /// </summary>
        public List<CManager.Device> currentlistDevice;
        /// <summary>The last list the server sent.</summary>
        public MBroker.List_Config_Multi omniaList;
        public bool bChanged = false;

        private ListView LBDevice;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ComboBox comboBox1;
        private Button btRefresh;
        private Button btAnnullaImportazione;
        private Label lblRev;
        private ContextMenuStrip Download;
        private ToolStripMenuItem itmCommit;
        private ToolStripMenuItem itmDownload;
        private ToolStripMenuItem itmOnlyRead;
        private ToolStripMenuItem itmBlockMode;
        private ToolStripMenuItem itmMultiUser;
        private ToolStripMenuItem itmDelock;
        private ToolStripMenuItem itmMerge;
        private ToolStripMenuItem itmLog;
        private ToolStripMenuItem installaSuCLToolStripMenuItem;

        public frmImportFromOmnia()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LBDevice = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.comboBox1 = new ComboBox();
            this.btRefresh = new Button();
            this.btAnnullaImportazione = new Button();
            this.lblRev = new Label();
            this.Download = new ContextMenuStrip();
            this.itmCommit = new ToolStripMenuItem();
            this.itmDownload = new ToolStripMenuItem();
            this.itmOnlyRead = new ToolStripMenuItem();
            this.itmBlockMode = new ToolStripMenuItem();
            this.itmMultiUser = new ToolStripMenuItem();
            this.itmDelock = new ToolStripMenuItem();
            this.itmMerge = new ToolStripMenuItem();
            this.itmLog = new ToolStripMenuItem();
            this.installaSuCLToolStripMenuItem = new ToolStripMenuItem();

            this.columnHeader1.Text = "Tag";
            this.columnHeader1.Width = 140;
            this.columnHeader2.Text = "RTU";
            this.columnHeader2.Width = 50;
            this.columnHeader3.Text = "Rev";
            this.columnHeader3.Width = 50;
            this.columnHeader4.Text = "Omnia";
            this.columnHeader4.Width = 90;
            this.columnHeader5.Text = "User";
            this.columnHeader5.Width = 90;
            this.columnHeader6.Text = "Commit";
            this.columnHeader6.Width = 130;
            this.columnHeader7.Text = "Local";
            this.columnHeader7.Width = 130;
            this.LBDevice.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7 });
            this.LBDevice.View = View.Details;
            this.LBDevice.FullRowSelect = true;
            this.LBDevice.HideSelection = false;
            this.LBDevice.SetBounds(12, 44, 700, 380);
            this.LBDevice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LBDevice.ContextMenuStrip = this.Download;

            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "Omnia", "CL", "Omnia + CL" });
            this.comboBox1.SetBounds(12, 12, 160, 24);
            this.btRefresh.Text = "Refresh";
            this.btRefresh.SetBounds(180, 10, 100, 26);
            this.btRefresh.Click += new EventHandler(this.btRefresh_Click);
            this.lblRev.SetBounds(290, 14, 420, 20);
            this.btAnnullaImportazione.Text = "OK";
            this.btAnnullaImportazione.SetBounds(612, 432, 100, 26);
            this.btAnnullaImportazione.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btAnnullaImportazione.Click += new EventHandler(this.btAnnullaImportazione_Click);

            this.itmCommit.Text = "Commit";
            this.itmCommit.Click += new EventHandler(this.itmCommit_Click);
            this.itmDownload.Text = "Download";
            this.itmDownload.Click += new EventHandler(this.itmDownload_Click);
            this.itmOnlyRead.Text = "Download: read only";
            this.itmOnlyRead.Click += new EventHandler(this.itmOnlyRead_Click);
            this.itmBlockMode.Text = "Download: lock";
            this.itmBlockMode.Click += new EventHandler(this.itmBlockMode_Click);
            this.itmMultiUser.Text = "Download: multi-user lock";
            this.itmMultiUser.Click += new EventHandler(this.itmMultiUser_Click);
            this.itmDelock.Text = "Unlock";
            this.itmDelock.Click += new EventHandler(this.itmDelock_Click);
            this.itmMerge.Text = "Merge";
            this.itmMerge.Click += new EventHandler(this.itmMerge_Click);
            this.itmLog.Text = "Log...";
            this.itmLog.Click += new EventHandler(this.itmLog_Click);
            this.installaSuCLToolStripMenuItem.Text = "Install on CL";
            this.installaSuCLToolStripMenuItem.Click += new EventHandler(this.installaSuCLToolStripMenuItem_Click);
            this.Download.Items.AddRange(new ToolStripItem[] { itmCommit, itmDownload, itmOnlyRead, itmBlockMode, itmMultiUser, itmDelock, itmMerge, itmLog, installaSuCLToolStripMenuItem });

            this.ClientSize = new Size(724, 470);
            this.Controls.AddRange(new Control[] { comboBox1, btRefresh, lblRev, LBDevice, btAnnullaImportazione });
            this.Text = "Omnia Central Server System";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmImportFromOmnia_Load);
        }

        private void frmImportFromOmnia_Load(object sender, EventArgs e)
        {
            lblRev.Text = Program.gblSet.omnia_ip + ":" + Program.gblSet.omnia_port.ToString();
            comboBox1.SelectedIndex = 0;
            RefreshList();
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void btAnnullaImportazione_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks the server for its list (0 Omnia, 1 CL, 2 both) and fills LBDevice; each row's Tag
        /// holds the server's device.
        /// </summary>
        public void RefreshList()
        {
            try
            {
                if (currentlistDevice == null)
                    currentlistDevice = CManager.GetListaDevice(ref Program.m_clsDBManager, true);
                omniaList = ClientRB.GetDevs(null, comboBox1.SelectedIndex < 0 ? 0 : comboBox1.SelectedIndex, true);
                LBDevice.BeginUpdate();
                LBDevice.Items.Clear();
                if (omniaList != null && omniaList.listDev != null)
                {
                    foreach (CManager.Device dev in omniaList.listDev)
                    {
                        ListViewItem item = new ListViewItem(dev.tag);
                        item.SubItems.Add(dev.nIdRtuAddr.ToString());
                        item.SubItems.Add(dev.nID == ClientRB.IS_ONLY_CL ? "" : "v" + dev.omnia_revision.ToString());
                        item.SubItems.Add(dev.nID == ClientRB.IS_ONLY_CL ? dev.onlyread_StateCL_more : dev.omnia_stateserver.ToString());
                        item.SubItems.Add(dev.omnia_userserver);
                        item.SubItems.Add(dev.nID == ClientRB.IS_ONLY_CL ? "" : dev.omnia_datecommit.ToString("yyyy-MM-dd HH:mm:ss"));
                        CManager.Device local = findLocal(dev);
                        item.SubItems.Add(local == null ? "" : local.omnia_stateclient.ToString() + " v" + local.omnia_revision.ToString());
                        if (local != null)
                            item.BackColor = Color.LightGreen;
                        item.Tag = dev;
                        LBDevice.Items.Add(item);
                    }
                }
                foreach (CManager.Device local in currentlistDevice)
                {
                    if (omniaList != null && omniaList.listDev != null && omniaList.listDev.Exists(p => findLocal(p) == local))
                        continue;
                    ListViewItem item = new ListViewItem(local.tag);
                    item.SubItems.Add(local.nIdRtuAddr.ToString());
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add(local.omnia_stateclient.ToString());
                    item.Tag = local;
                    LBDevice.Items.Add(item);
                }
                LBDevice.EndUpdate();
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The local copy of a server device: same Omnia id, or same tag and RTU address. A device
        /// never sent to the server reads back with Omnia id 0 (or -1), so only ids above 0 count.
        /// </summary>
        private CManager.Device findLocal(CManager.Device dev)
        {
            if (currentlistDevice == null)
                return null;
            if (dev.omnia_iddev > 0)
            {
                CManager.Device d = currentlistDevice.Find(p => p.omnia_iddev == dev.omnia_iddev);
                if (d != null)
                    return d;
            }
            return currentlistDevice.Find(p => p.tag == dev.tag && p.nIdRtuAddr == dev.nIdRtuAddr);
        }

        private List<CManager.Device> selectedDevices()
        {
            List<CManager.Device> l = new List<CManager.Device>();
            foreach (ListViewItem item in LBDevice.SelectedItems)
            {
                CManager.Device dev = (CManager.Device)item.Tag;
                if (dev.nID != ClientRB.IS_ONLY_CL)
                    l.Add(dev);
            }
            return l;
        }

        /// <summary>
        /// Downloads each chosen device's last version in the state asked (null keeps the local
        /// copy's state, NOTLOADED when there is none) and writes it into the local database: over
        /// the local copy when there is one, else as a new device.
        /// </summary>
        private void downloadSelected(MBroker.STATECLIENT? stateDesired)
        {
            foreach (CManager.Device dev in selectedDevices())
            {
                CManager.Device local = findLocal(dev);
                MBroker.STATECLIENT state = stateDesired ?? (local != null ? local.omnia_stateclient : MBroker.STATECLIENT.NOTLOADED);
                CManager.Device dl = ClientRB.GetDev(dev, ClientRB.getCodOpfromStateClientDesiredLastV(state));
                if (dl == null)
                    break;
                saveLocal(dl, local);
            }
            RefreshList();
        }

        /// <summary>Writes a device the server sent into the local database, over local when given.</summary>
        private void saveLocal(CManager.Device dev, CManager.Device local)
        {
            if (local != null)
            {
                dev.nID = local.nID;
                currentlistDevice.Remove(local);
            }
            else
            {
                CManager.Device tmpDev = CManagerDB.InsertDevice(ref Program.m_clsDBManager, dev.tag, ((int)dev.nTipoDevice).ToString(), 0, dev.nIdRtuAddr, dev.flagsRTU);
                dev.nID = tmpDev.nID;
            }
            if (dev.arrVar != null)
            {
                foreach (CManager.Variabile vble in dev.arrVar)
                {
                    vble.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, vble.sUmis);
                }
            }
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref dev);
            CManagerDB.updateStateClient(dev);
            CManagerDB.UpdateDBREM_OMNIA(dev.nID, dev.omnia_DBREM);
            currentlistDevice.Add(dev);
            bChanged = true;
        }

        /// <summary>
        /// Commits the local copy of each chosen device, with a description typed by the user; a
        /// device the server has never had goes as a first load. The server's answer (the device
        /// with its Omnia id, revision and states) replaces the local copy.
        /// </summary>
        private void itmCommit_Click(object sender, EventArgs e)
        {
            string desc = "";
            if (InputBox.Show("Commit", Properties.Resources.Descrizione, ref desc) != DialogResult.OK)
                return;
            foreach (CManager.Device dev in selectedDevices())
            {
                CManager.Device local = findLocal(dev);
                if (local == null)
                    continue;
                CManager.Device full = CManagerDB.GetDevice(local.nID);
                full.getAllFromDB(Program.m_clsDBManager, true);
                CManager.Device dl = ClientRB.CommitDev(ref Program.m_clsDBManager, full, local.omnia_iddev <= 0, desc);
                if (dl == null)
                    break;
                saveLocal(dl, local);
            }
            RefreshList();
        }

        private void itmDownload_Click(object sender, EventArgs e)
        {
            downloadSelected(null);
        }

        private void itmOnlyRead_Click(object sender, EventArgs e)
        {
            downloadSelected(MBroker.STATECLIENT.NOTLOADED);
        }

        private void itmBlockMode_Click(object sender, EventArgs e)
        {
            downloadSelected(MBroker.STATECLIENT.COMMITABLE);
        }

        private void itmMultiUser_Click(object sender, EventArgs e)
        {
            downloadSelected(MBroker.STATECLIENT.EDITABLE_MU);
        }

        /// <summary>
        /// Releases the server lock of each chosen device. The server answers with the device in
        /// its last committed version, which replaces the local copy.
        /// </summary>
        private void itmDelock_Click(object sender, EventArgs e)
        {
            foreach (CManager.Device dev in selectedDevices())
            {
                CManager.Device local = findLocal(dev);
                CManager.Device dl = ClientRB.RelLock(local ?? dev);
                if (dl == null)
                    break;
                if (local != null)
                    saveLocal(dl, local);
            }
            RefreshList();
        }

        /// <summary>
        /// Writes the local copy and the server's last version of the first chosen device to JSON
        /// files in tmp_Merge and compares them in WinMerge.
        /// </summary>
        private void itmMerge_Click(object sender, EventArgs e)
        {
            List<CManager.Device> l = selectedDevices();
            if (l.Count == 0)
                return;
            CManager.Device local = findLocal(l[0]);
            if (local == null)
                return;
            CManager.Device srv = ClientRB.GetDev(l[0], MBroker.CodiceOperazione.Download_CheckOutReadLastV);
            if (srv == null)
                return;
            local = CManagerDB.GetDevice(local.nID);
            local?.getAllFromDB(Program.m_clsDBManager, true);
            string fileLocal, fileOmnia;
            if (local != null && ClientRB.SerializeToFile(local, "local", out fileLocal) && ClientRB.SerializeToFile(srv, "omnia", out fileOmnia))
                CUtility.WinMerge(CUtility.getWinMergeExePath(), fileLocal, fileOmnia, "Local", "Omnia v" + srv.omnia_revision.ToString());
        }

        /// <summary>Shows the server's log of the first chosen device.</summary>
        private void itmLog_Click(object sender, EventArgs e)
        {
            List<CManager.Device> l = selectedDevices();
            if (l.Count == 0)
                return;
            List<CManager.Device.Evnt_log> logs = ClientRB.GetLogs(l[0]);
            if (logs == null)
                return;
            Storia st = new Storia();
            st.elog = logs;
            st.Text = l[0].tag;
            st.ShowDialog(this);
        }

        /// <summary>Installs the chosen devices on a communication layer of the server.</summary>
        private void installaSuCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<CManager.Device> l = selectedDevices();
            if (l.Count > 0)
                ClientRB.ReloadWriteInstalla(l, false);
            RefreshList();
        }
    }
}
