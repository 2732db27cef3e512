/*
 * Global settings (File-->Impostazioni generali). Each tab shows fields of Program.gblSet: general
 * (COM port, comm layer, RTUGEN path, CSV and decimal separators, allowed devices mask, default
 * type and password, export options), SMTP, Omnia (central server, its DB, CL/DS and incoming
 * ports), Overland DB (its connection and, through OverlandUserManager, the users kept there),
 * SSH and port knocking. btnConferma writes the fields back into
 * Program.gblSet and saves them all through GBLSettings.updateAll into IMPOSTAZIONI, from where
 * CManagerDB reads them at the next start. The general tab also registers the .rnbw file
 * association (Program.SetAssociation) and tests the two supervisor connections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmImpostazioniGlobali : Form
    {
        private TabControl tabControl1;
        private Button btnConferma;
        /// <summary>
        /// One entry per field: copies the control's value into Program.gblSet.
        /// </summary>
        private readonly List<Action> applyAll = new List<Action>();
        private int nextY;
        private List<Action> overlandFields;
        private ListView listView1;
        private CSQLGlobal overlandDb;
        private OverlandUserManager users;

        public frmImpostazioniGlobali()
        {
            InitializeComponent();
        }

        #region Layout helpers

        private TabPage addTab(string name, string text)
        {
            TabPage tp = new TabPage(text);
            tp.Name = name;
            tp.AutoScroll = true;
            tabControl1.TabPages.Add(tp);
            nextY = 10;
            return tp;
        }

        private void addLabel(TabPage tp, string text)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(10, nextY + 3);
            l.Text = text;
            tp.Controls.Add(l);
        }

        private TextBox addText(TabPage tp, string name, string label, string value, Action<string> apply)
        {
            addLabel(tp, label);
            TextBox t = new TextBox();
            t.Name = name;
            t.Location = new Point(220, nextY);
            t.Size = new Size(300, 20);
            t.Text = value;
            tp.Controls.Add(t);
            applyAll.Add(() => apply(t.Text));
            nextY += 26;
            return t;
        }

        private TextBox addInt(TabPage tp, string name, string label, long value, Action<long> apply)
        {
            return addText(tp, name, label, value.ToString(), s => apply((long)SimulateVal.Val(s)));
        }

        private CheckBox addCheck(TabPage tp, string name, string label, bool value, Action<bool> apply)
        {
            CheckBox c = new CheckBox();
            c.Name = name;
            c.Location = new Point(10, nextY);
            c.Size = new Size(510, 20);
            c.Text = label;
            c.Checked = value;
            tp.Controls.Add(c);
            applyAll.Add(() => apply(c.Checked));
            nextY += 26;
            return c;
        }

        private ComboBox addCombo<T>(TabPage tp, string name, string label, T[] items, T value, Action<T> apply)
        {
            addLabel(tp, label);
            ComboBox c = new ComboBox();
            c.Name = name;
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Location = new Point(220, nextY);
            c.Size = new Size(300, 21);
            foreach (T it in items)
                c.Items.Add(it);
            c.SelectedItem = value;
            tp.Controls.Add(c);
            applyAll.Add(() => { if (c.SelectedItem != null) apply((T)c.SelectedItem); });
            nextY += 26;
            return c;
        }

        private Button addButton(TabPage tp, string name, string text, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Location = new Point(10, nextY);
            b.Size = new Size(250, 24);
            b.Text = text;
            b.Click += click;
            tp.Controls.Add(b);
            nextY += 30;
            return b;
        }

        #endregion

        private void InitializeComponent()
        {
            GBLSettings g = Program.gblSet;
            ServerSettingRB o = g.omnia;
            CSQLGlobal.TypeDB[] dbTypes = (CSQLGlobal.TypeDB[])Enum.GetValues(typeof(CSQLGlobal.TypeDB));
            CManager.Device_Tipo.idCommerciale[] tipi = (CManager.Device_Tipo.idCommerciale[])Enum.GetValues(typeof(CManager.Device_Tipo.idCommerciale));
            // -1 asks at every export, 1 always, 0 never.
            int[] opts = { -1, 1, 0 };

            this.tabControl1 = new TabControl();
            this.tabControl1.Dock = DockStyle.Fill;
            this.btnConferma = new Button();

            TabPage tp = addTab("tabPage1", Properties.Resources.Impostazioni_generali);
            addText(tp, "txtCOMPORT", "COM", g.sCOMMPORT, v => g.sCOMMPORT = v);
            addText(tp, "txtCOMMLAYER", "COMMLAYER", g.sCOMMLAYER, v => g.sCOMMLAYER = v);
            addText(tp, "txtRTUGEN", "RTUGEN", g.sRTUGEN, v => g.sRTUGEN = v);
            addText(tp, "txtSepCSV", "CSV", g.pSeparatoreCSV, v => g.pSeparatoreCSV = v);
            addText(tp, "txtDecimale", "Decimal", g.pSeparatoreDecimale, v => g.pSeparatoreDecimale = v);
            addInt(tp, "txtDispositivi", Properties.Resources.Device, g.Dispositivi, v => g.Dispositivi = v);
            addCombo(tp, "cmbTipoDefault", "Default " + Properties.Resources.Device, tipi, g.tipoDeviceDefault, v => g.tipoDeviceDefault = v);
            addText(tp, "txtPwdLev3", "Password lev.3", g.lev3passwordDefault, v => g.lev3passwordDefault = v);
            addCheck(tp, "chkSHOWMSG", "SHOWMSG", g.bSHOWMSG, v => g.bSHOWMSG = v);
            addCheck(tp, "chkAttivaEsportCentro", Properties.Resources.Esportare_su_centro, g.bAttivaEsportCentro, v => g.bAttivaEsportCentro = v);
            addCheck(tp, "chkOnyOneWindow", "Only one window", g.useOnlyOneWindow, v => g.useOnlyOneWindow = v);
            addCheck(tp, "chkRtu_Duplicable", "RTU Address duplicable", g.bDuplicate_RTU_Address, v => g.bDuplicate_RTU_Address = v);
            addCombo(tp, "cmbExportVar1", Properties.Resources.Esportare_SOLO_le_variabili_ut, opts, g.opt_Used_Var, v => g.opt_Used_Var = v);
            addCombo(tp, "cmbExportVar2", Properties.Resources.Esportare_le_variabili_di_sist, opts, g.opt_System_Var, v => g.opt_System_Var = v);
            addButton(tp, "btAssociation", ".rnbw -> " + Application.ProductName, this.btAssociation_Click);
            addButton(tp, "btChkConn", Properties.Resources.Testare_la_connessione + " Supervisor", (s, e) => testConn(Program.m_SuperVisor));
            addButton(tp, "btChkConnTMP", Properties.Resources.Testare_la_connessione + " SupervisorTMP", (s, e) => testConn(Program.m_SuperVisorTMP));

            tp = addTab("tabPage2", "SMTP");
            addText(tp, "txtserver_smtp_host", "Host", g.server_smtp_host, v => g.server_smtp_host = v);
            addText(tp, "txtserver_smtp_port", "Port", g.server_smtp_port, v => g.server_smtp_port = v);
            addText(tp, "txtserver_smtp_SSL", "SSL", g.server_smtp_SSL, v => g.server_smtp_SSL = v);
            addText(tp, "txtserver_smtp_from", "From", g.server_smtp_from, v => g.server_smtp_from = v);
            addText(tp, "txtserver_smtp_password", "Password", g.server_smtp_password, v => g.server_smtp_password = v).UseSystemPasswordChar = true;
            addText(tp, "txtserver_smtp_oggetto_email", "Subject", g.server_smtp_oggetto_email, v => g.server_smtp_oggetto_email = v);
            addText(tp, "txtserver_smtp_contenuto_email", "Text", g.server_smtp_contenuto_email, v => g.server_smtp_contenuto_email = v);

            tp = addTab("tabPage3", "Omnia");
            addCheck(tp, "chkOmnia", "Omnia", g.omnia_enable, v => g.omnia_enable = v);
            addText(tp, "txtOmniaIp", "Omnia IP", g.omnia_ip, v => g.omnia_ip = v);
            addInt(tp, "txtOmniaPort", "Omnia port", g.omnia_port, v => g.omnia_port = (int)v);
            addText(tp, "txtOmniausername", "User", o.username, v => o.username = v);
            addCombo(tp, "cmbOmnia1", "DB", dbTypes, o.typeDB, v => o.typeDB = v);
            addText(tp, "txtOmniaDBSERVER", "DB server", o.DBSERVER, v => o.DBSERVER = v);
            addInt(tp, "txtOmniaDBPORT", "DB port", o.DBPORT, v => o.DBPORT = (int)v);
            addText(tp, "txtOmniaDBDATABASE", "Database", o.DBDATABASE, v => o.DBDATABASE = v);
            addText(tp, "txtOmniaDBusername", "DB user", o.DBusername, v => o.DBusername = v);
            addText(tp, "txtOmniaCLurl", "CL", o.CL.CL_ip, v => o.CL.CL_ip = v);
            addInt(tp, "txtOmniaCLport", "CL port", o.CL.CL_port, v => o.CL.CL_port = (int)v);
            addText(tp, "txtOmniaDSurl", "DS", o.DS.CL_ip, v => o.DS.CL_ip = v);
            addInt(tp, "txtOmniaDSport", "DS port", o.DS.CL_port, v => o.DS.CL_port = (int)v);
            addText(tp, "txtOmniaIncomingPublicIp", "Incoming IP", o.IncPort.ip, v => o.IncPort.ip = v);
            addInt(tp, "txtOmniaIncomingPublicPort", "Incoming public port", o.IncPort.publicPort, v => o.IncPort.publicPort = (int)v);
            addInt(tp, "txtOmniaIncomingLOCALPort", "Incoming local port", o.IncPort.localPort, v => o.IncPort.localPort = (int)v);
            addInt(tp, "txtOmniaIncomingRetry", "Incoming retry", o.IncPort.retry, v => o.IncPort.retry = (int)v);
            addCombo(tp, "cmbTipoDefault_Omnia", "Incoming " + Properties.Resources.Device, tipi, o.IncPort.devtipo_IncomingNULL, v => o.IncPort.devtipo_IncomingNULL = v);
            addText(tp, "txtPwdLev3_Omnia", "Incoming password", o.IncPort.pwDefaultIncoming_NULL, v => o.IncPort.pwDefaultIncoming_NULL = v);

            tp = addTab("tabPage4", "Overland DB");
            addCombo(tp, "cmbUserDB", "DB", dbTypes, o.OverlandDBsetting.type, v => o.OverlandDBsetting.type = v);
            addText(tp, "txtOverlandDBServer", "Server", o.OverlandDBsetting.SERVER, v => o.OverlandDBsetting.SERVER = v);
            addInt(tp, "txtOverlandDBPort", "Port", o.OverlandDBsetting.PORT, v => o.OverlandDBsetting.PORT = (int)v);
            addText(tp, "txtOverlandDBDatabase", "Database", o.OverlandDBsetting.DATABASE, v => o.OverlandDBsetting.DATABASE = v);
            addText(tp, "txtOverlandDBUser", "User", o.OverlandDBsetting.username, v => o.OverlandDBsetting.username = v);
            overlandFields = applyAll.GetRange(applyAll.Count - 5, 5);
            addButton(tp, "btOverlandDBSet", "Set", this.btOverlandDBSet_Click);
            addButton(tp, "btOverlandDBTest", Properties.Resources.Testare_la_connessione + " Overland DB", (s, e) => testConn(overlandConn()));
            this.listView1 = new ListView();
            this.listView1.Name = "listView1";
            this.listView1.View = View.List;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(10, nextY);
            this.listView1.Size = new Size(510, 150);
            tp.Controls.Add(this.listView1);
            nextY += 156;
            addButton(tp, "btAddUser", "Add user", this.btAddUser_Click);
            addButton(tp, "btDelUser", "Delete user", this.btDelUser_Click);
            addButton(tp, "btRefreshUser", "Refresh users", (s, e) => refreshUsers());

            tp = addTab("tabPage5", "SSH");
            addText(tp, "txtSSHUser", "SSH user", g.userSSH, v => g.userSSH = v);
            addText(tp, "txtSSH", "SSH password", g.pswSSH, v => g.pswSSH = v).UseSystemPasswordChar = true;
            addCheck(tp, "chkKnock", "Port knocking", g.knockEnable, v => g.knockEnable = v);
            addInt(tp, "txtKnock1", "Knock 1", g.knockPort1, v => g.knockPort1 = (int)v);
            addInt(tp, "txtKnock2", "Knock 2", g.knockPort2, v => g.knockPort2 = (int)v);
            addInt(tp, "txtKnock3", "Knock 3", g.knockPort3, v => g.knockPort3 = (int)v);
            addCheck(tp, "chkCyber", "Cyber security", g.cyberSecurity, v => g.cyberSecurity = v);
            addText(tp, "txtKeyCrypto", "Key", g.KeyCrypto, v => g.KeyCrypto = v);

            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Text = "OK";
            this.btnConferma.Dock = DockStyle.Bottom;
            this.btnConferma.Height = 30;
            this.btnConferma.Click += new EventHandler(this.btnConferma_Click);

            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnConferma);
            this.ClientSize = new Size(560, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.Impostazioni_generali;
        }

        /// <summary>
        /// Copies every field into Program.gblSet and writes all settings to IMPOSTAZIONI.
        /// </summary>
        public void SaveSettings()
        {
            foreach (Action a in applyAll)
                a();
            Program.gblSet.updateAll(ref Program.m_clsDBManager);
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings();
                MessageBox.Show(Properties.Resources.Operazione_completata);
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                MessageBox.Show(Properties.Resources.Errore + " " + ex.Message);
            }
        }

        private void btAssociation_Click(object sender, EventArgs e)
        {
            try
            {
                Program.SetAssociation(".rnbw", Application.ProductName + ".rnbw", Application.ExecutablePath, Application.ProductName);
                MessageBox.Show(Properties.Resources.Operazione_completata);
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                MessageBox.Show(Properties.Resources.Privilegi_insufficienti + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Copies the Overland DB fields into OverlandDBsetting and returns a connection to that database.
        /// </summary>
        private CSQLGlobal overlandConn()
        {
            overlandFields.ForEach(a => a());
            ServerSettingRB.DBSetting s = Program.gblSet.omnia.OverlandDBsetting;
            return new CSQLGlobal(new CSQLGlobal.ServerSettings { typeDB = s.type, DBSERVER = s.SERVER, DBPORT = s.PORT, DBDATABASE = s.DATABASE, DBusername = s.username }, false);
        }

        /// <summary>
        /// Opens the Overland DB and lists its users; the user buttons work on it until the next Set.
        /// </summary>
        private void btOverlandDBSet_Click(object sender, EventArgs e)
        {
            overlandDb = overlandConn();
            users = overlandDb.Connect() ? new OverlandUserManager(overlandDb, OverlandUserManager.UTENTE.NONE, -1, Program.gblSet.omnia_enable) : null;
            refreshUsers();
        }

        private void refreshUsers()
        {
            listView1.Items.Clear();
            if (users == null)
                return;
            CSQLGlobalDataReader r = overlandDb.Query("Select * from UTENTE order by USERNAME");
            while (r.Read())
            {
                OverlandUser u = new OverlandUser();
                OverlandUserManager.ReadInfoFromRecord(r, u, false);
                listView1.Items.Add(new ListViewItem(u.psName) { Tag = u });
            }
            r.Close();
        }

        private void btAddUser_Click(object sender, EventArgs e)
        {
            if (users == null)
                return;
            string name = "", pwd = "";
            if (InputBox.Show("Overland DB", Properties.Resources.Nome, ref name) != DialogResult.OK)
                return;
            if (name.Trim().Length == 0)
                MessageBox.Show(Properties.Resources.Il_nome_della_periferica_non_p);
            else if (!users.IsNomeUtenteUnivoco(name))
                MessageBox.Show(Properties.Resources.Univocità);
            else if (InputBox.Show("Overland DB", "Password", ref pwd, true, true) == DialogResult.OK)
                users.AddUtente(new OverlandUser { pnID = users.GetNewUtenteID(), psName = name, psPwd = pwd }, users.isSAFE, Program.gblSet.omnia_enable);
            refreshUsers();
        }

        private void btDelUser_Click(object sender, EventArgs e)
        {
            if (users == null || listView1.SelectedItems.Count == 0)
                return;
            OverlandUser u = (OverlandUser)listView1.SelectedItems[0].Tag;
            users.EliminaUtente(u.pnID.ToString(), u.psName, users.isSAFE);
            refreshUsers();
        }

        private void testConn(CSQLGlobal db)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool ok = db != null && (db.IsConnected() || db.Connect());
            Cursor.Current = Cursors.Default;
            MessageBox.Show(ok ? Properties.Resources.Connessione_funzionante : Properties.Resources.Errore_connessione + "\r\n" + (db != null ? db.getLastErr() : string.Empty));
        }
    }
}
