/*
 * Main window. LBDevice lists the devices of the open database (CManager.GetListaDevice), one row
 * per device with the Device in its Tag, and every list refresh rebuilds Program.usedName,
 * usedPublicIP and usedIdRtu, the names, public addresses and RTU addresses already taken, which
 * frmRTU, frmImportFromDB and the device checks read (opening a device leaves that device out, so
 * its own values don't count as clashes). The menus open the screens nothing else opens: File
 * (new database, projects, import from another database, global settings, language), Device
 * (add, clone, open, delete, event log, web page, SFTP, SSH, .JZ backup and e-mail, Modbus map,
 * export to the central system), Jobs (job list, Omnia job list, Omnia repository, re-scan) and
 * About (Info & Update).
 * The window also serves the incoming calls of the two listeners that frmJobsList starts:
 * cModbusListener (Modbus TCP) and cTlogListener (the auto-answer modem). A timer notices a new
 * listener; each accepted TCP call runs CommandCFGFast's unknown-unit session on its own worker,
 * and the modem is watched by a CommandCFGTlog in incoming mode, restarted after every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using static Configuratore.CManager;

namespace Configuratore
{
    public class Configurator : Form
    {
        /// <summary>
        /// Modbus TCP listener for the RTUs' incoming calls; frmJobsList creates and closes it.
        /// </summary>
        public static CModbusLayer cModbusListener;
        /// <summary>
        /// Modem layer waiting for TLOG units' calls; frmJobsList opens and closes it.
        /// </summary>
        public static CTLogLayer cTlogListener;

        public ListView LBDevice;
        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblDB;
        private ToolStripStatusLabel lblServer;
        private System.Windows.Forms.Timer tmrServer;

        private List<Device> listDevice = new List<Device>();
        /// <summary>
        /// The listener the accept thread serves; a different cModbusListener starts a new thread.
        /// </summary>
        private CModbusLayer servedModbus;
        /// <summary>
        /// Worker of the incoming-call TLOG session on cTlogListener; null when none is running.
        /// </summary>
        private BackgroundWorker bwTlog;
        /// <summary>
        /// Worker of the re-scan pass (Program.rac); null when none is running. racNext is when the next may start.
        /// </summary>
        private BackgroundWorker bwRac;
        private DateTime racNext;

        public Configurator()
        {
            InitializeComponent();
        }

        #region Layout

        private void InitializeComponent()
        {
            this.LBDevice = new ListView();
            this.menuStrip1 = new MenuStrip();
            this.statusStrip1 = new StatusStrip();
            this.lblDB = new ToolStripStatusLabel();
            this.lblServer = new ToolStripStatusLabel();
            this.tmrServer = new System.Windows.Forms.Timer();

            ToolStripMenuItem mnuFile = new ToolStripMenuItem("File");
            mnuFile.DropDownItems.Add(Properties.Resources.Nuovo_Database, null, this.nuovoDB_Click);
            mnuFile.DropDownItems.Add("Progetti", null, this.progetti_Click);
            mnuFile.DropDownItems.Add(Properties.Resources.Importazione + " DB", null, this.importaDB_Click);
            mnuFile.DropDownItems.Add(Properties.Resources.Impostazioni_generali, null, this.impostazioni_Click);
            mnuFile.DropDownItems.Add(Properties.Resources.Select_language, null, this.lingua_Click);
            mnuFile.DropDownItems.Add(new ToolStripSeparator());
            mnuFile.DropDownItems.Add("Exit", null, (s, e) => this.Close());

            ToolStripMenuItem mnuDevice = new ToolStripMenuItem(Properties.Resources.Device);
            mnuDevice.DropDownItems.Add(Properties.Resources.Aggiungi, null, this.aggiungi_Click);
            mnuDevice.DropDownItems.Add("Clone", null, this.clona_Click);
            mnuDevice.DropDownItems.Add("Open", null, this.apri_Click);
            mnuDevice.DropDownItems.Add(Properties.Resources.Elimina, null, this.elimina_Click);
            mnuDevice.DropDownItems.Add(Properties.Resources.Log_Evento, null, this.storia_Click);
            mnuDevice.DropDownItems.Add(new ToolStripSeparator());
            mnuDevice.DropDownItems.Add("Web", null, (s, e) => { if (LBDevice.SelectedItems.Count > 0) CUtilityDesktop.btWeb_Click(ref LBDevice); });
            mnuDevice.DropDownItems.Add("SFTP", null, (s, e) => { if (LBDevice.SelectedItems.Count > 0) CUtilityDesktop.btwinscp_Click(ref LBDevice); });
            mnuDevice.DropDownItems.Add("SSH", null, (s, e) => { if (LBDevice.SelectedItems.Count > 0) CUtilityDesktop.btPutty_Click(ref LBDevice); });
            mnuDevice.DropDownItems.Add(new ToolStripSeparator());
            mnuDevice.DropDownItems.Add(Properties.Resources.Backup + " .JZ", null, (s, e) => { List<Device> l = loadedDevices(); if (l.Count > 0) CUtilityDesktop.backupToJZ(l); });
            mnuDevice.DropDownItems.Add("E-mail .JZ", null, (s, e) => { List<Device> l = loadedDevices(); if (l.Count > 0) CUtilityDesktop.emailJZ(l); });
            mnuDevice.DropDownItems.Add("Modbus map", null, (s, e) => { List<Device> l = loadedDevices(); if (l.Count > 0) CUtilityDesktop.esportaMappaModbus(l); });
            mnuDevice.DropDownItems.Add(Properties.Resources.Esportare_su_centro, null, this.esportaCentro_Click);

            ToolStripMenuItem mnuJobs = new ToolStripMenuItem("Job");
            mnuJobs.DropDownItems.Add("Job list", null, (s, e) => { using (frmJobsList f = new frmJobsList()) f.ShowDialog(this); });
            mnuJobs.DropDownItems.Add("Omnia job list", null, (s, e) => { using (frmJobsListOmnia f = new frmJobsListOmnia()) f.ShowDialog(this); });
            mnuJobs.DropDownItems.Add("Omnia", null, this.omnia_Click);
            mnuJobs.DropDownItems.Add("RAC", null, (s, e) => { using (frmRac f = new frmRac()) f.ShowDialog(this); });

            ToolStripMenuItem mnuAbout = new ToolStripMenuItem("About");
            mnuAbout.DropDownItems.Add("Info & Update", null, (s, e) => { using (Update f = new Update()) f.ShowDialog(this); });

            this.menuStrip1.Items.AddRange(new ToolStripItem[] { mnuFile, mnuDevice, mnuJobs, mnuAbout });

            this.LBDevice.Dock = DockStyle.Fill;
            this.LBDevice.View = View.Details;
            this.LBDevice.FullRowSelect = true;
            this.LBDevice.GridLines = true;
            this.LBDevice.HideSelection = false;
            this.LBDevice.Name = "LBDevice";
            this.LBDevice.Columns.Add("Tag", 150);
            this.LBDevice.Columns.Add("RTU Address", 90);
            this.LBDevice.Columns.Add("IP", 110);
            this.LBDevice.Columns.Add(Properties.Resources.Device, 150);
            this.LBDevice.Columns.Add(Properties.Resources.Descrizione, 250);
            this.LBDevice.DoubleClick += new EventHandler(this.apri_Click);

            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.lblDB, this.lblServer });
            this.lblServer.Text = Properties.Resources.Funzionalità_Server_inattiva;

            this.tmrServer.Interval = 1000;
            this.tmrServer.Tick += new EventHandler(this.tmrServer_Tick);

            this.Controls.Add(this.LBDevice);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new Size(800, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Application.ProductName;
            this.Load += new EventHandler(this.Configurator_Load);
            this.Shown += new EventHandler(this.Configurator_Shown);
            this.FormClosing += new FormClosingEventHandler(this.Configurator_FormClosing);
        }

        #endregion

        #region Device list

        private void Configurator_Load(object sender, EventArgs e)
        {
            RefreshDevices();
            this.tmrServer.Start();
        }

        /// <summary>
        /// Reloads the devices of the open database into LBDevice and rebuilds the used lists.
        /// </summary>
        public void RefreshDevices()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                listDevice = CManager.GetListaDevice(ref Program.m_clsDBManager);
                LBDevice.BeginUpdate();
                LBDevice.Items.Clear();
                foreach (Device d in listDevice)
                {
                    ListViewItem it = new ListViewItem(d.tag);
                    it.SubItems.Add(d.nIdRtuAddr.ToString());
                    it.SubItems.Add(d.psPublic);
                    Device_Tipo dt = Program.device_tipo == null ? null : Program.device_tipo.Find(p => p.ID == d.nTipoDevice);
                    it.SubItems.Add(dt != null ? dt.sModello : d.nTipoDevice.ToString());
                    it.SubItems.Add(d.sDescrizione);
                    it.Tag = d;
                    LBDevice.Items.Add(it);
                }
                LBDevice.EndUpdate();
                fillUsed(null);
                lblDB.Text = (Program.IsCompareMode ? Properties.Resources.Percorso_DataBase_Temporaneo : Properties.Resources.Percorso_DataBase) + ": " + Program.sNuovoDBSelezionato;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills Program.usedName, usedPublicIP (public addresses in use) and usedIdRtu from the
        /// listed devices, leaving out except (the device about to be edited) when given.
        /// </summary>
        private void fillUsed(Device except)
        {
            Program.usedName = new List<string>();
            Program.usedPublicIP = new List<string>();
            Program.usedIdRtu = new List<int>();
            foreach (Device d in listDevice)
            {
                if (except != null && d.nID == except.nID)
                    continue;
                Program.usedName.Add(d.tag);
                if (d.pbPublic && !string.IsNullOrEmpty(d.psPublic))
                    Program.usedPublicIP.Add(d.psPublic);
                Program.usedIdRtu.Add(d.nIdRtuAddr);
            }
        }

        private List<Device> selectedDevices()
        {
            List<Device> l = new List<Device>();
            foreach (ListViewItem it in LBDevice.SelectedItems)
                l.Add((Device)it.Tag);
            return l;
        }

        /// <summary>The selected devices read whole from the database (the list holds only their header).</summary>
        private List<Device> loadedDevices()
        {
            List<Device> l = new List<Device>();
            foreach (Device d in selectedDevices())
            {
                Device c = d.clone();
                CManagerDB.GetDevice(ref c, d.nID);
                l.Add(c.getAllFromDB(Program.m_clsDBManager, true));
            }
            return l;
        }

        #endregion

        #region .rnbw import

        /// <summary>
        /// Reads each .rnbw file queued at start (Program.xmlSimleSource: a list of ImportDev as
        /// XmlSerializer writes it) into Program.xmlImportDev, then adds each unit as Device >
        /// Aggiungi does.
        /// </summary>
        private void Configurator_Shown(object sender, EventArgs e)
        {
            foreach (string file in Program.xmlSimleSource)
            {
                try
                {
                    using (StreamReader r = new StreamReader(file))
                        Program.xmlImportDev.AddRange((List<ImportDev>)new XmlSerializer(typeof(List<ImportDev>)).Deserialize(r));
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }
            }
            foreach (ImportDev imp in Program.xmlImportDev)
                addDevice(null, imp);
        }

        #endregion

        #region Device commands

        private void aggiungi_Click(object sender, EventArgs e)
        {
            addDevice(null);
        }

        private void clona_Click(object sender, EventArgs e)
        {
            if (LBDevice.SelectedItems.Count > 0)
                addDevice((Device)LBDevice.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Opens frmAggiungiPeriferica; with src it clones that device: same type family, its
        /// files copied under the new tag, and its configuration saved on the new row. With imp (a
        /// unit of a .rnbw file) its tag and type are preset. A device saved is then opened in
        /// frmRTU, which takes imp.
        /// </summary>
        private void addDevice(Device src, ImportDev imp = null)
        {
            fillUsed(null);
            frmAggiungiPeriferica f = new frmAggiungiPeriferica();
            f.used = listDevice;
            f.nTipo = imp != null ? imp.tipo : src != null ? src.nTipoDevice : Program.gblSet.tipoDeviceDefault;
            if (imp != null)
                f.stag = imp.tag;
            f.cloning = src != null;
            if (src != null)
                f.oldSrcCloneName = src.tag;
            f.ShowDialog(this);
            if (f.bSalva)
            {
                RefreshDevices();
                Device d_new = listDevice.Find(p => p.tag == f.stag);
                if (d_new != null && src != null)
                {
                    Device c = src.clone();
                    CManagerDB.GetDevice(ref c, src.nID);
                    c.getAllFromDB(Program.m_clsDBManager, true);
                    c.nID = d_new.nID;
                    c.tag = d_new.tag;
                    CManagerDB.savetoDB(ref Program.m_clsDBManager, ref c);
                    RefreshDevices();
                    d_new = listDevice.Find(p => p.tag == f.stag);
                }
                if (d_new != null)
                    openDevice(d_new, true, imp);
            }
            f.Dispose();
        }

        private void apri_Click(object sender, EventArgs e)
        {
            if (LBDevice.SelectedItems.Count > 0)
                openDevice((Device)LBDevice.SelectedItems[0].Tag, false);
        }

        private void openDevice(Device d, bool isNew, ImportDev imp = null)
        {
            fillUsed(d);
            frmRTU f = new frmRTU();
            f.Device = d;
            f.isNew = isNew;
            f.devimport = imp;
            f.ShowDialog(this);
            f.Dispose();
            RefreshDevices();
        }

        private void elimina_Click(object sender, EventArgs e)
        {
            List<Device> l = selectedDevices();
            if (l.Count == 0)
                return;
            if (MessageBox.Show(Properties.Resources.Vuoi_eliminare_i_dispostivi, Properties.Resources.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            DeleteDevices(l);
            MessageBox.Show(Properties.Resources.Device_eliminato);
        }

        /// <summary>
        /// Deletes the devices from the database and reloads the list.
        /// </summary>
        public void DeleteDevices(List<Device> l)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (Device d in l)
                CManagerDB.DeleteDevice(d);
            Cursor.Current = Cursors.Default;
            RefreshDevices();
        }

        private void storia_Click(object sender, EventArgs e)
        {
            using (Storia f = new Storia())
            {
                if (LBDevice.SelectedItems.Count > 0)
                    f.idd = ((Device)LBDevice.SelectedItems[0].Tag).nID;
                f.ShowDialog(this);
            }
        }

        private void esportaCentro_Click(object sender, EventArgs e)
        {
            List<Device> l = selectedDevices();
            if (l.Count == 0)
                l = listDevice;
            if (l.Count > 0)
                CUtilityDesktop.EsportazioneCentro(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Properties.Settings.Default.has_SuperVisor, l, false);
        }

        #endregion

        #region Database, settings, jobs

        private void nuovoDB_Click(object sender, EventArgs e)
        {
            string newname;
            if (Program.newDB(out newname))
            {
                Program.m_clsDBManager.Connect();
                RefreshDevices();
            }
        }

        private void progetti_Click(object sender, EventArgs e)
        {
            string newPath;
            using (frmProject f = new frmProject())
            {
                f.nowPath = Program.sNuovoDBSelezionato;
                f.ShowDialog(this);
                newPath = f.newPath;
            }
            if (!string.IsNullOrEmpty(newPath) && newPath != Program.sNuovoDBSelezionato
                && MessageBox.Show(Properties.Resources.Conferma_apertura_nuovo_database + "\r\n" + newPath, Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                SwitchDatabase(newPath);
        }

        /// <summary>
        /// Closes the open database and opens dbPath through Program's switch (its mutex, and a
        /// compare copy when another instance holds it), remembers it in FileINI.xml unless it is
        /// a compare copy, brings its schema up to date and reloads the list. When the switch is
        /// refused the previous database is opened again.
        /// </summary>
        public bool SwitchDatabase(string dbPath)
        {
            string chosen;
            Program.m_clsDBManager.Disconnect();
            if (!Program.TrySwitchSqlCeDatabaseWithMutex(dbPath, true, out chosen))
            {
                Program.m_clsDBManager.Connect();
                return false;
            }
            if (!Program.IsCompareMode)
                Program.UpdateINI(chosen, " ");
            Program.m_clsDBManager.Connect();
            Program.pathConfig = chosen.Substring(0, chosen.IndexOf(".sdf", StringComparison.InvariantCultureIgnoreCase)) + "\\";
            if (!Directory.Exists(Program.pathConfig))
                Directory.CreateDirectory(Program.pathConfig);
            Program.checkDBTable();
            RefreshDevices();
            return true;
        }

        private void importaDB_Click(object sender, EventArgs e)
        {
            fillUsed(null);
            using (frmImportFromDB f = new frmImportFromDB())
            {
                f.currentlistDevice = new List<Device>(listDevice);
                f.ShowDialog(this);
            }
            RefreshDevices();
        }

        private void impostazioni_Click(object sender, EventArgs e)
        {
            using (frmImpostazioniGlobali f = new frmImpostazioniGlobali())
                f.ShowDialog(this);
        }

        private void lingua_Click(object sender, EventArgs e)
        {
            using (SelectLanguage f = new SelectLanguage())
                f.LoadSettingsAndShow(true);
            MessageBox.Show(Properties.Resources.The_language_change_will_take_);
        }

        private void omnia_Click(object sender, EventArgs e)
        {
            using (frmImportFromOmnia f = new frmImportFromOmnia())
                f.ShowDialog(this);
            RefreshDevices();
        }

        #endregion

        #region Incoming calls

        private void tmrServer_Tick(object sender, EventArgs e)
        {
            ServeListeners();
            ServeRac();
            lblServer.Text = (cModbusListener != null || cTlogListener != null) ? Properties.Resources.Funzionalità_Server_attiva : Properties.Resources.Funzionalità_Server_inattiva;
        }

        /// <summary>
        /// Starts serving a listener frmJobsList has just opened: an accept thread for a new
        /// cModbusListener, and an incoming-call TLOG session on cTlogListener whenever none runs.
        /// </summary>
        public void ServeListeners()
        {
            CModbusLayer mb = cModbusListener;
            if (mb != null && mb != servedModbus)
            {
                servedModbus = mb;
                Thread t = new Thread(() => AcceptModbusCalls(mb));
                t.IsBackground = true;
                t.Start();
            }
            else if (mb == null)
                servedModbus = null;

            CTLogLayer tl = cTlogListener;
            if (tl != null && bwTlog == null)
            {
                bwTlog = new BackgroundWorker();
                bwTlog.WorkerReportsProgress = true;
                bwTlog.WorkerSupportsCancellation = true;
                new CommandCFGTlog(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Properties.Settings.Default.has_SuperVisor, ref bwTlog, ref tl);
                bwTlog.RunWorkerCompleted += (s, ev) => { bwTlog = null; };
                bwTlog.RunWorkerAsync();
            }
        }

        /// <summary>
        /// While the re-scan is enabled (Job > RAC), runs a pass of Program.rac on its own worker, the next one
        /// a minute after each ends.
        /// </summary>
        public void ServeRac()
        {
            if (Program.rac.bAbilita && bwRac == null && DateTime.Now >= racNext)
            {
                bwRac = new BackgroundWorker();
                bwRac.DoWork += Program.rac.rac_DoWork;
                bwRac.RunWorkerCompleted += (s, ev) => { bwRac = null; racNext = DateTime.Now.AddMinutes(1); };
                bwRac.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Accepts the RTUs' calls on listener until frmJobsList closes or replaces it; each call
        /// is identified and served by CommandCFGFast on its own worker.
        /// </summary>
        private static void AcceptModbusCalls(CModbusLayer listener)
        {
            while (cModbusListener == listener)
            {
                CModbusLayer call = listener.tcpAccept();
                if (call == null)
                    break;
                BackgroundWorker bw = new BackgroundWorker();
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = true;
                new CommandCFGFast(ref bw, ref call);
                bw.RunWorkerAsync();
            }
        }

        #endregion

        private void Configurator_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrServer.Stop();
            if (cModbusListener != null)
            {
                cModbusListener.closeAll();
                cModbusListener = null;
            }
            if (cTlogListener != null)
            {
                cTlogListener.mut.WaitOne();
                cTlogListener.closeAll();
                cTlogListener.mut.ReleaseMutex();
                cTlogListener = null;
            }
        }
    }
}
