/*
 * Lists telemetry units with their latest job state, queues read, write, general or cancel jobs
 * for the checked units, then sends the pending SMS jobs by modem, wake-up dialog or supervisor
 * database rows, and also applies the Modbus TCP listener and GSM modem settings. JobsList_Load
 * builds the list columns and fills the visible tab. btnAdd_Click writes SERVER_JOBS rows and then
 * calls exeCFGcmd, which asks how to send, handles each pending job and refreshes the lists. The
 * shared smsTool carries the last chosen SMS command from the command dialog to sendPduSms and
 * insertDBTEMP. confTCP and confModem replace or close the listeners kept in the static
 * Configurator fields: Conferma runs them in order and skips the modem step when the TCP step
 * fails, while closing the form runs both when asked and cancels the close if either fails.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Data.SqlClient;
using System.IO;
using Configuratore.Properties;


namespace Configuratore {
    public partial class frmJobsList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only when confTCP opens a new Modbus listener or takes the listener down;
        /// keeping an unchanged listener leaves it false. JobsList_Load clears it.
        /// </summary>
        public bool bTCP_MB_ServerChanged = false;
        /// <summary>
        /// Set to true only when confModem opens and checks a new modem link or takes the link
        /// down; keeping the same port leaves it false. JobsList_Load clears it.
        /// </summary>
        public bool bModem_ServerChanged = false;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.CheckBox chbAbilitaServer;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkGSM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtModem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btConferma;
        private System.Windows.Forms.Timer timer1;
        private TabControl tabControl1;
        private TabPage tabDevice;
        private TabPage tabJobs;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optSEND;
        private System.Windows.Forms.RadioButton optRECV;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.RadioButton opCANC;
        private System.Windows.Forms.RadioButton rbGenerale;
        private System.Windows.Forms.CheckBox chkEsportacentro;

        /// <summary>
        /// Field initializers run before this body, so smsTool already exists here. It starts as an
        /// INBOUNDGPRS command with five empty parameters, and the export checkbox is usable only
        /// when the global export setting is on.
        /// </summary>
        public frmJobsList()
        {
            InitializeComponent();

            this.smsTool.nSmsOption = SmsTool.TypeCommand.INBOUNDGPRS;
            this.smsTool.sSmsParam1 = "";
            this.smsTool.sSmsParam2 = "";
            this.smsTool.sSmsParam3 = "";
            this.smsTool.sSmsParam4 = "";
            this.smsTool.sSmsParam5 = "";
            // An empty configured port falls back to "COM1"; a configured "COM3" is kept as it is.
            this.smsTool.comNum = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
            chkEsportacentro.Enabled = Program.gblSet.bAttivaEsportCentro;
        }

        /// <summary>
        /// The single SmsTool whose option and five parameters carry over from job to job in
        /// exeCFGcmd. Each FormSmsTool receives it and hands back the instance it ends with, and
        /// sendPduSms and insertDBTEMP read it, so a job handled without a dialog uses the command
        /// chosen for an earlier one.
        /// </summary>
        private SmsTool smsTool = new SmsTool();

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal. For example,
        /// AB'C becomes AB''C. Null is returned as null, and string concatenation then puts nothing
        /// between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void JobsList_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Both flags start false on every load, so they report only the changes made while
                // this form is open.
                bTCP_MB_ServerChanged = false;
                bModem_ServerChanged = false;

                // An existing Modbus listener fills the checkbox and the address fields from its
                // live values. Without one, the fields keep their designer text.
                if (Configurator.cModbusListener != null)
                {   //Attiva Server MODBUS TCP 
                    chbAbilitaServer.Checked = true;
                    txtIP.Text = Configurator.cModbusListener.Localhost;
                    txtPorta.Text = Configurator.cModbusListener.Localport.ToString();
                }
                else
                {
                    chbAbilitaServer.Checked = false;
                }
                // Called directly because setting Checked to the value it already has raises no
                // CheckedChanged, and the IP and port boxes would then keep their designer enabled
                // state.
                chbAbilitaServer_CheckedChanged(this, null);

                // Mirrors the GSM link the same way. With no link, the port box shows the
                // configured port, or "COM1" when none is set.
                if (Configurator.cTlogListener != null)
                {
                    chkGSM.Checked = true;
                    txtModem.Text = Configurator.cTlogListener.getSerialPort();
                }
                else
                {
                    chkGSM.Checked = false;
                    txtModem.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
                }
                chkGSM_CheckedChanged(this, null);

                // Widths are fractions of the list width at load time. A width of 800 gives
                // columns of 160, 160, 120, 160 and 160. The order must match the sub-items that
                // refreshDeviceView adds, because btnAdd_Click reads SubItems[2] as the state
                // text.
                int lvWidth = listView1.Width;
                this.listView1.Columns.Add("Tag Device", (int)(lvWidth * 0.2), HorizontalAlignment.Left);
                this.listView1.Columns.Add(Resources.Data_e_ora, (int)(lvWidth * 0.2), HorizontalAlignment.Left);
                this.listView1.Columns.Add(Resources.Stato, (int)(lvWidth * 0.15), HorizontalAlignment.Center);
                this.listView1.Columns.Add(Resources.Descrizione, (int)(lvWidth * 0.2), HorizontalAlignment.Left);
                this.listView1.Columns.Add("Inbound", (int)(lvWidth * 0.2), HorizontalAlignment.Left);

                // The job list shows state, date, tag and description. refreshJobsView also adds
                // an OPTMASK sub-item, which has no header here.
                lvWidth = listView2.Width;
                this.listView2.Columns.Add(Resources.Stato, (int)(lvWidth * 0.15), HorizontalAlignment.Center);
                this.listView2.Columns.Add(Resources.Data_e_ora, (int)(lvWidth * 0.2), HorizontalAlignment.Left);
                this.listView2.Columns.Add("Tag Device", (int)(lvWidth * 0.2), HorizontalAlignment.Left);
                // A width of -2 asks the ListView to size the column to its header, and the last
                // column then stretches over the remaining width.
                this.listView2.Columns.Add(Resources.Descrizione, (int)-2, HorizontalAlignment.Left);


                // Only the list on the tab shown at load is filled. The other one fills when its
                // tab is selected.
                refreshListView();
            }
            catch (System.Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }

        }

        /// <summary>
        /// Does nothing unless at least one unit is checked and one of the four job types is
        /// chosen. Each checked unit is cancelled or gets a new job, and the loop stops at the
        /// first database failure. exeCFGcmd runs afterwards even when the loop stopped early.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            string query;
            if (listView1.CheckedItems.Count > 0)
            {
                if (optRECV.Checked || optSEND.Checked || opCANC.Checked || rbGenerale.Checked)
                {
                    bool result = false;
                    Server_Job.STATO statojob = Server_Job.STATO.NEW;
                    foreach (var row in listView1.CheckedItems)
                    {
                        var item = (ListViewItem)row;
                        // Name holds the ID_DEVICE text written by refreshDeviceView.
                        // Convert.ToInt32 turns it back into the key used for GetDevice and for
                        // every query below.
                        int newjob = System.Convert.ToInt32(item.Name);
                        CManager.Device device = CManagerDB.GetDevice(newjob);

                        // With Generale chosen, SB-like units are passed over without any message.
                        // Every other combination is processed.
                        if (!device.isSBLike() || !rbGenerale.Checked)
                        {
                            if (opCANC.Checked) //cancella i joab se checked
                            {
                                result = true;
                                // The cancel runs only when the state column shows one of these
                                // resource texts. A unit with no job or with a finished job is
                                // left unchanged, and result stays true.
                                if (item.SubItems[2].Text == Resources.IN_ATTESA ||
                                    item.SubItems[2].Text == Resources.FALLITO ||
                                    item.SubItems[2].Text == Resources.SMS_COMANDO_NON_INVIATO ||
                                    item.SubItems[2].Text == Resources.Nuova_richiesta_di_lettura_con ||
                                    item.SubItems[2].Text == Resources.Nuova_richiesta_di_scrittura_c)
                                {
                                    query = "";
                                    // One statement sets state 4 on every job of this unit whose
                                    // state is 0, 10 or 20.
                                    query += "UPDATE SERVER_JOBS SET STATO=" + CSQLGlobalDataReader.CWriter.Int32(4);
                                    query += " WHERE ID_DEVICE=" + CSQLGlobalDataReader.CWriter.Int32(newjob);
                                    query += " AND (STATO=" + CSQLGlobalDataReader.CWriter.Int32(0);// nuovo joab
                                    query += " OR STATO=" + CSQLGlobalDataReader.CWriter.Int32(10);// sms da inviarw
                                    query += " OR STATO=" + CSQLGlobalDataReader.CWriter.Int32(20) + ")";// pronto all'uso

                                    try
                                    {
                                        Program.m_clsDBManager.ExecuteNonQuery(query);
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                                        result = false;
                                    }

                                    // With the supervisor temp database configured, the unit's
                                    // unprocessed CMDJOBS rows are also marked as cancelled. A
                                    // negative row count is only written to SmsLog.txt and does
                                    // not turn result to false.
                                    if (Settings.Default.has_SuperVisorTMP)
                                    {
                                        query = "UPDATE [CMDJOBS]" +
                                            " SET [CANCELLATO] = 1" +
                                            " WHERE [RTU] = '" + EscapeSql(device.tag) + "'" +
                                            " AND [PROCESSATO] = 0";
                                        if (Program.m_SuperVisorTMP.ExecuteNonQuery(query) < 0)
                                        {
                                            string pathSMS = Program.pathConfig + "SmsLog.txt";
                                            string txt = string.Format("{0}. {1}\r\n", DateTime.Now, "on DBTEMP " + query);
                                            File.AppendAllText(pathSMS, txt);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // SB-like units go straight to OUTGOING, and the others go to
                                // SMS_TO_SEND, which exeCFGcmd later picks up. OUTGOING needs
                                // pbPublic set and a non-blank psPublic; otherwise a message is
                                // shown and the unit is skipped before result is checked.
                                statojob = device.isSBLike() ? Server_Job.STATO.OUTGOING : Server_Job.STATO.SMS_TO_SEND;
                                if (statojob == Server_Job.STATO.OUTGOING && (!device.pbPublic || string.IsNullOrWhiteSpace(device.psPublic)))
                                {
                                    System.Windows.Forms.MessageBox.Show(Resources.La_periferica_non_ha_configura, Resources.Impossibile_aggiungere_la_peri);
                                    continue;
                                }

                                if (optRECV.Checked)
                                {
                                    // Bit 0 of the option mask is set only when the global export
                                    // setting is on and the checkbox is ticked. Both true gives 1;
                                    // otherwise the mask is 0.
                                    int opt = 0;
                                    if (Program.gblSet.bAttivaEsportCentro && chkEsportacentro.Checked)
                                        opt = opt | 1;
                                    result = Server_Job.InsertJob(ref Program.m_clsDBManager, newjob, -1, -1, CommandCFG.VERSO.RECV, statojob, Resources.Nuova_richiesta_di_lettura_con, opt);
                                }
                                else if (optSEND.Checked)
                                {
                                    int opt = 0;
                                    if (Program.gblSet.bAttivaEsportCentro && chkEsportacentro.Checked)
                                        opt = opt | 1;
                                    result = Server_Job.InsertJob(ref Program.m_clsDBManager, newjob, -1, -1, CommandCFG.VERSO.SEND, statojob, Resources.Nuova_richiesta_di_scrittura_c, opt);
                                }
                                else
                                {
                                    //rbGenerale
                                    result = Server_Job.InsertJob(ref Program.m_clsDBManager, newjob, -1, -1, CommandCFG.VERSO.NONE, statojob, Resources.Nuova_richiesta_di_scrittura_c, 0);
                                }
                            }

                            // A failed cancel or insert shows a database error and leaves the
                            // remaining checked units untouched.
                            if (result == false)
                            {
                                System.Windows.Forms.MessageBox.Show(Resources.Impossibile_accedere_al_databa, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                    // Handles every SMS_TO_SEND job in the table, not only the ones just added.
                    this.exeCFGcmd();
                }
            }

        }

        /// <summary>
        /// Fills only the list on the selected tab. Each fill method also catches and logs its own
        /// exceptions.
        /// </summary>
        private void refreshListView()
        {
            try
            {
                if (tabControl1.SelectedTab == tabJobs)
                    this.refreshJobsView();
                else
                    this.refreshDeviceView();
            }
            catch (System.Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }

        }

        /// <summary>
        /// Lists every job, newest first. COALESCE shows an empty tag for a job whose device has no
        /// DEVICE row. The connection is reopened first if it has dropped.
        /// </summary>
        private void refreshJobsView()
        {
            try
            {
                listView2.BeginUpdate();
                string query =
                    "SELECT SERVER_JOBS.ID_DEVICE AS ID_DEVICE,";
                query += " SERVER_JOBS.STATO AS STATO,";
                query += " SERVER_JOBS.DATAORA AS DATAORA,";
                query += " COALESCE(DEVICE.TAG, '') AS RTU,";
                query += " SERVER_JOBS.COMMENTO AS COMMENTO, OPTMASK";
                query += " FROM SERVER_JOBS LEFT OUTER JOIN DEVICE";
                query += " ON SERVER_JOBS.ID_DEVICE = DEVICE.ID_DEVICE ORDER BY DATAORA DESC";
                if (Program.m_clsDBManager.IsConnected() == false)
                    Program.m_clsDBManager.Connect();

                CSQLGlobalDataReader dr = Program.m_clsDBManager.Query(query, -1);

                listView2.Items.Clear();

                while (dr.Read())
                {
                    System.Windows.Forms.ListViewItem listviewitem = new System.Windows.Forms.ListViewItem();

                    // States other than the five below get no text and the default color, and STEP
                    // gets text but no color.
                    Server_Job.STATO statojob = (Server_Job.STATO)CSQLGlobalDataReader.CReader.Int16(dr, "STATO");

                    switch (statojob)
                    {
                        case Server_Job.STATO.NEW:
                            listviewitem.Text = Resources.IN_ATTESA;
                            listviewitem.BackColor = System.Drawing.Color.Azure;
                            break;
                        case Server_Job.STATO.SMS_TO_SEND:
                            listviewitem.Text = Resources.SMS_COMANDO_NON_INVIATO;
                            listviewitem.BackColor = System.Drawing.Color.Azure;
                            break;
                        case Server_Job.STATO.STEP:
                            listviewitem.Text = Resources.IN_CORSO;
                            break;
                        case Server_Job.STATO.SUCCESS:
                            listviewitem.Text = Resources.CONCLUSO;
                            listviewitem.BackColor = System.Drawing.Color.Turquoise;
                            break;
                        case Server_Job.STATO.CANCEL:
                            listviewitem.Text = Resources.CANCELLATO;
                            listviewitem.BackColor = System.Drawing.Color.Violet;
                            break;
                        default:
                            break;
                    }
                    // A null DATAORA falls back to new DateTime() and shows as "01-01-0001
                    // 00:00:00".
                    listviewitem.SubItems.Add(CSQLGlobalDataReader.CReader.DateTimeForNull(
                        dr, "DATAORA", new DateTime()).ToString("dd-MM-yyyy HH:mm:ss"));
                    listviewitem.SubItems.Add(CSQLGlobalDataReader.CReader.String(dr, "RTU"));
                    listviewitem.SubItems.Add(CSQLGlobalDataReader.CReader.String(dr, "COMMENTO"));
                    // OPTMASK is added as the fifth sub-item, after the four header columns.
                    listviewitem.SubItems.Add(CSQLGlobalDataReader.CReader.Int32(dr, "OPTMASK").ToString());
                    listView2.Items.Add(listviewitem);
                }

                // This list only shows jobs, so it has no checkboxes. Any selection is cleared at
                // once by listView2_ItemSelectionChanged.
                listView2.CheckBoxes = false;
                listView2.HideSelection = false; //enable selection
                listView2.FullRowSelect = true;
                dr.Close();
                dr.Dispose();
            }
            catch (System.Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            finally
            {
                listView2.EndUpdate();
            }

        }

        /// <summary>
        /// Builds one row per unit, showing its newest job that is not in the WAIT state. The joins
        /// return one row per job, or a single row with null job columns for a unit with no jobs.
        /// The rows are sorted by tag and then newest date first, and lastID keeps only the first
        /// row of each run. For each unit kept, a second query loads its DEVICE_PROFILI rows so the
        /// last column can show GPRS or GSM.
        /// </summary>
        private void refreshDeviceView()
        {
            string query;
            long lastID;
            try
            {
                listView1.BeginUpdate();
                query = " select DEVICE.TAG AS RTU, SJ.STATO AS STATO, DEVICE.ID_DEVICE AS ID_DEVICE,";
                query += " SJ.DATAORA AS DATAORA, SJ.COMMENTO AS COMMENTO,SJ.OPTMASK, a.* ";
                query += " from DEVICE ";
                query += " left outer join "; // fa vedere gli IN_ATTESA come ultimo stato
                query += " SERVER_JOBS as SJ ";
                // Jobs in the WAIT state are kept out of the join, so they never appear as a
                // unit's latest state.
                query += " on DEVICE.ID_DEVICE = SJ.ID_DEVICE and SJ.STATO <> " +
                         CSQLGlobalDataReader.CWriter.Int32((int)Server_Job.STATO.WAIT);
                query += " left outer join DEVICE_AQUACOMM as a on a.IDRtu = device.id_device";//add anagrafica smsPhone e Msisdn

                // Units with any of the six listed hardware types are left out of this list
                // entirely.
                query += " where device.hardware not in (" +
                    (int)CManager.DeviceMainInfo.HWV.E__GSM_SCADA;
                query += "," + (int)CManager.DeviceMainInfo.HWV.GSM_SCADA;
                query += "," + (int)CManager.DeviceMainInfo.HWV.GSM__SCADA;
                query += "," + (int)CManager.DeviceMainInfo.HWV.AltriGsm;
                query += "," + (int)CManager.DeviceMainInfo.HWV.TeleCAMPANIA;
                query += "," + (int)CManager.DeviceMainInfo.HWV.TLOG;
                query += ")";

                query += " order by RTU, dataora desc";
                if (Program.m_clsDBManager.IsConnected() == false)
                    Program.m_clsDBManager.Connect();
                CSQLGlobalDataReader dr = Program.m_clsDBManager.Query(query, -1);
                listView1.Items.Clear();
                lastID = -1;
                while (dr.Read())
                {
                    // Only the first row of each run of the same ID_DEVICE is used. For example, a
                    // unit 7 with jobs at 10:00 and 09:00 shows only the 10:00 job.
                    if (lastID != CSQLGlobalDataReader.CReader.Int32(dr, "ID_DEVICE"))
                    {
                        lastID = CSQLGlobalDataReader.CReader.Int32(dr, "ID_DEVICE");

                        CAquaComm aquacomm;
                        // ReadAquaCommFromRecord fills aquacomm from the DEVICE_AQUACOMM columns
                        // of the same joined row. The profile rows read next are added to its
                        // aDestCentro.
                        CManager.ReadAquaCommFromRecord(dr, out aquacomm);
                        //prendo le rubriche
                        query = "  SELECT a.* ";
                        query += " FROM DEVICE_PROFILI as a ";
                        query += " WHERE a.ID_DEVICE = " + lastID.ToString();
                        query += " ";

                        CSQLGlobalDataReader dr2 = Program.m_clsDBManager.Query(query, -1);
                        while (dr2.Read())
                        {
                            CManager.ReadDestinatariFromRecord(dr2, ref aquacomm.aDestCentro);
                        }
                        dr2.Close();
                        dr2.Dispose();

                        System.Windows.Forms.ListViewItem listviewitem = new System.Windows.Forms.ListViewItem();
                        listviewitem.Text = CSQLGlobalDataReader.CReader.String(dr, "RTU");

                        // A unit with no job has null DATAORA and STATO, so its date and state
                        // cells stay empty.
                        if (CSQLGlobalDataReader.CReader.IsNull(dr, "DATAORA"))
                            listviewitem.SubItems.Add("");//data
                        else
                            listviewitem.SubItems.Add(CSQLGlobalDataReader.CReader.DateTimeForNull(
                                dr, "DATAORA", new DateTime()).ToString("dd-MM-yyyy HH:mm:ss"));

                        if (CSQLGlobalDataReader.CReader.IsNull(dr, "STATO"))
                            listviewitem.SubItems.Add(""); //stato
                        else
                        {
                            // The state is read as Int16 and narrowed to byte before the cast to
                            // the enum.
                            Server_Job.STATO statojob = (Server_Job.STATO)(byte)CSQLGlobalDataReader.CReader.Int16(dr, "STATO");

                            switch (statojob)
                            {
                                case Server_Job.STATO.NEW:
                                    listviewitem.SubItems.Add(Resources.IN_ATTESA);
                                    listviewitem.BackColor = System.Drawing.Color.Azure;
                                    break;
                                case Server_Job.STATO.SMS_TO_SEND:
                                    listviewitem.SubItems.Add(Resources.SMS_COMANDO_NON_INVIATO);
                                    listviewitem.BackColor = System.Drawing.Color.Azure;
                                    break;
                                case Server_Job.STATO.STEP:
                                    listviewitem.SubItems.Add(Resources.IN_CORSO);
                                    break;
                                case Server_Job.STATO.SUCCESS:
                                    listviewitem.SubItems.Add(Resources.CONCLUSO);
                                    listviewitem.BackColor = System.Drawing.Color.Turquoise;
                                    break;
                                case Server_Job.STATO.CANCEL:
                                    listviewitem.SubItems.Add(Resources.CANCELLATO);
                                    listviewitem.BackColor = System.Drawing.Color.Violet;
                                    break;
                                default:
                                    break;
                            }
                        }

                        listviewitem.SubItems.Add(CSQLGlobalDataReader.CReader.String(dr, "COMMENTO"));
                        // btnAdd_Click reads this Name back as the device key.
                        listviewitem.Name = CSQLGlobalDataReader.CReader.Int32(dr, "ID_DEVICE").ToString();
                        // hasGPRS on the unit data, with its profile rows added, decides the label
                        // in the last column.
                        listviewitem.SubItems.Add(aquacomm.hasGPRS() ? "GPRS" : "GSM");
                        listView1.Items.Add(listviewitem);
                    }
                }

                listView1.FullRowSelect = true;
                // The checkboxes are how units are chosen for btnAdd_Click, because selection is
                // cleared by listView1_ItemSelectionChanged.
                listView1.CheckBoxes = true;
                listView1.HideSelection = false; //enable selection

                dr.Close();
                dr.Dispose();
            }
            catch (System.Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            finally
            {
                listView1.EndUpdate();
            }
        }


        /// <summary>
        /// The IP and port boxes can be edited only while the Modbus server checkbox is ticked.
        /// </summary>
        private void chbAbilitaServer_CheckedChanged(object sender, System.EventArgs e)
        {

            if (chbAbilitaServer.Checked)
            {
                txtIP.Enabled = true;
                txtPorta.Enabled = true;
            }
            else
            {
                txtIP.Enabled = false;
                txtPorta.Enabled = false;
            }
        }

        /// <summary>
        /// The modem is configured only after confTCP succeeds, so a bad IP or port leaves the
        /// modem link unchanged.
        /// </summary>
        private void btConferma_Click(object sender, System.EventArgs e)
        {
            if (confTCP())
                confModem();
        }

        /// <summary>
        /// Returns true when a listener runs with the address and port in the text boxes, or when
        /// the server is off and any listener has been removed. The loop makes at most two passes:
        /// a listener with other settings is closed, and the next pass opens a new one. An empty IP
        /// or port shows a message and returns false.
        /// </summary>
        private bool confTCP()
        {
            bool bRes = false;
            if (chbAbilitaServer.Checked)
            {

                while (true)
                {
                    if (Configurator.cModbusListener == null && txtIP.Text.Length > 0 && txtPorta.Text.Length > 0)
                    {
                        Configurator.cModbusListener = new CModbusLayer(10000);//timeout10sec
                        // The port text goes through SimulateVal.Val and is cast to int. If
                        // listening fails, an error is shown and the field is cleared again.
                        if (!Configurator.cModbusListener.tcpListen(txtIP.Text, (int)SimulateVal.Val(txtPorta.Text)))
                        {
                            System.Windows.Forms.MessageBox.Show(Resources.Impossibile_aprire_il_canale_d, Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Clearing the field keeps the static Configurator state consistent,
                            // so later checks see that no listener exists.
                            Configurator.cModbusListener = null;
                        }
                        else
                        {
                            bTCP_MB_ServerChanged = true;
                            bRes = true;
                        }
                        break;
                    }
                    else if (Configurator.cModbusListener != null && txtIP.Text.Length > 0 && txtPorta.Text.Length > 0)
                    {
                        // The same address and port keep the running listener.
                        // bTCP_MB_ServerChanged stays false in that case.
                        if (Configurator.cModbusListener.Localhost == txtIP.Text &&
                            Configurator.cModbusListener.Localport == (int)SimulateVal.Val(txtPorta.Text))
                        {   //connessione attiva e stabile con stessi parametri
                            bRes = true;
                            break;
                        }
                        else
                        {   //close e riapro
                            // A listener with other settings is closed and dropped. continue then
                            // takes the first branch and opens one with the new values.
                            Configurator.cModbusListener.closeAll();
                            Configurator.cModbusListener = null;
                            continue;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.Ip_o_porta_non_corretti);
                        break;
                    }
                }

            }
            else//rimuovo il listener
            {
                // Turning the server off sets the change flag and returns true, even when no
                // listener existed.
                if (Configurator.cModbusListener != null)
                {
                    Configurator.cModbusListener.closeAll();
                    Configurator.cModbusListener = null;
                }
                bTCP_MB_ServerChanged = true;
                bRes = true;
            }
            return bRes;
        }

        // sends comands to device
        private void exeCFGcmd()
        {
            // Handles every job still in SMS_TO_SEND. For the first job it asks once whether to
            // use the supervisor server, whether to send a wake-up SMS (asked only without the
            // server) and whether to use one shared window. Each job then goes through a TLOG SMS,
            // a direct PDU send, a command dialog, a supervisor insert, or no send at all. A job
            // whose step succeeds is moved to NEW. When there are no pending jobs, no question is
            // asked and the lists are only refreshed.
            string query;
            bool bServer = false;
            bool bWake = false;
            bool bDialog = false;
            bool statusChk = false;
            Cursor.Current = Cursors.WaitCursor;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormSmsTool cmdsmsDialog;

                query = "SELECT NEW_JOBS.ID_JOB, NEW_JOBS.ID_DEVICE AS ID_DEVICE,";
                query += " NEW_JOBS.STATO AS STATO,";
                query += " NEW_JOBS.DATAORA AS DATAORA,";
                query += " COALESCE(DEVICE.TAG, '') AS RTU, DEVICE.NUMERO_TELEFONO,";
                query += " NEW_JOBS.COMMENTO AS COMMENTO, DEVICE.hardware"; //questo campo mi serve per controllare il tlog
                // The subquery keeps only SMS_TO_SEND jobs. The hardware column lets each job be
                // checked for a TLOG unit.
                query += " FROM (SELECT * FROM SERVER_JOBS where STATO = " + ((int)Server_Job.STATO.SMS_TO_SEND).ToString() + ") AS NEW_JOBS";
                query += " LEFT OUTER JOIN DEVICE";
                query += " ON NEW_JOBS.ID_DEVICE = DEVICE.ID_DEVICE ORDER BY DATAORA DESC";
                if (Program.m_clsDBManager.IsConnected() == false)
                    Program.m_clsDBManager.Connect();

                CSQLGlobalDataReader dr = Program.m_clsDBManager.Query(query, -1);

                bool first = true;
                while (dr.Read())
                {
                    {
                        bool esegui = false;

                        // The questions below are asked once per call and apply to all jobs that
                        // follow.
                        if (first)
                        {
                            first = false;
                            bServer = false;
                            statusChk = false;
                            bWake = false;
                            bDialog = false;
                            // The server question is offered only when the supervisor temp
                            // database is configured. The wake-up question is asked only when the
                            // server was not chosen, so bWake and bServer are never both true.
                            if (Settings.Default.has_SuperVisorTMP)
                            {
                                if (System.Windows.Forms.MessageBox.Show(Resources.Inviare_comandi_tramite_Server, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    bServer = true;
                            }
                            if (!bServer)
                            {
                                var dlg = System.Windows.Forms.MessageBox.Show(Resources.Inviare_sms_di_wakeup, "", MessageBoxButtons.YesNo);
                                if (dlg == System.Windows.Forms.DialogResult.Yes)
                                    bWake = true;
                            }

                            // In single-window mode, the first non-TLOG job opens the command
                            // dialog. Once it returns OK, statusChk is true and later jobs reuse
                            // the same smsTool without another dialog.
                            if (System.Windows.Forms.MessageBox.Show(Resources.Utilizzare_un_unica_finestra_d, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                bDialog = true;
                        }

                        if (bDialog ||
                            System.Windows.Forms.MessageBox.Show(Resources.Inviare_comandi_per + CSQLGlobalDataReader.CReader.String(dr, "RTU") + "?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // TLOG units get a fixed command text sent through the GSM link in
                            // Configurator.cTlogListener, whatever command is stored in smsTool.
                            if (CManager.DeviceMainInfo.isTLOG((CManager.DeviceMainInfo.HWV)CSQLGlobalDataReader.CReader.Int32(dr, "hardware")))
                            {
                                // An empty phone number or a failed send shows an error. esegui
                                // stays false, so the job keeps SMS_TO_SEND and is offered again
                                // on the next run.
                                if (CSQLGlobalDataReader.CReader.String(dr, "NUMERO_TELEFONO") != string.Empty)
                                {
                                    esegui = Configurator.cTlogListener != null && Configurator.cTlogListener.SendSMS(CSQLGlobalDataReader.CReader.String(dr, "NUMERO_TELEFONO"), "TCL8CALL");//comando undocumented temporaneo
                                    if (!esegui)
                                        System.Windows.Forms.MessageBox.Show(Resources.Errore_invio_sms_per + CSQLGlobalDataReader.CReader.String(dr, "RTU"), Resources.Impossibile_inviare_SMS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(Resources.Numero_di_telefono_non_trovato + CSQLGlobalDataReader.CReader.String(dr, "RTU"), Resources.Impossibile_inviare_SMS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else if (statusChk & bDialog)
                            {
                                // Reached only in single-window mode after the shared dialog
                                // returned OK. The command already held in smsTool is applied to
                                // this unit.
                                if (bWake)
                                {
                                    // A blank number opens FormSmsTool for this unit. A non-blank
                                    // number sends the stored command straight through sendPduSms.
                                    if (CSQLGlobalDataReader.CReader.String(dr, "NUMERO_TELEFONO").Trim() == string.Empty)
                                    {   //elenco comandi
                                        cmdsmsDialog = new FormSmsTool(CSQLGlobalDataReader.CReader.String(dr, "NUMERO_TELEFONO"));
                                        cmdsmsDialog.sPerif = CSQLGlobalDataReader.CReader.String(dr, "RTU");
                                        cmdsmsDialog.bNotDialog = true;
                                        cmdsmsDialog.smsTool = this.smsTool;
                                        if (DialogResult.OK == cmdsmsDialog.ShowDialog())
                                        {
                                            esegui = true;
                                            System.Threading.Thread.Sleep(200);
                                        }
                                        // The instance the dialog ends with replaces the field, so
                                        // later jobs see any change made in the dialog.
                                        this.smsTool = cmdsmsDialog.smsTool;
                                    }
                                    else
                                    {
                                        //  commanda la DLL
                                        this.Cursor = Cursors.WaitCursor;
                                        // The 16384-character buffer receives the PDU text from
                                        // sendPduSms. It is logged on success and shown in the
                                        // error message on failure.
                                        System.Text.StringBuilder sPDU = new System.Text.StringBuilder(16384);  //buffer per messaggio
                                        // All text parameters are trimmed, and the command option
                                        // is passed as its integer value together with the port
                                        // held in smsTool.comNum.
                                        if (CommLayerFuncs.sendPduSms(this.smsTool.comNum.Trim(), 9600,
                                                CSQLGlobalDataReader.CReader.String(dr, "NUMERO_TELEFONO").Trim(),
                                                0xFFFF,
                                                (int)this.smsTool.nSmsOption,
                                                this.smsTool.sSmsParam1.Trim(), this.smsTool.sSmsParam2.Trim(),
                                                this.smsTool.sSmsParam3.Trim(), this.smsTool.sSmsParam4.Trim(),
                                                this.smsTool.sSmsParam5.Trim(),
                                                out sPDU))
                                        {
                                            //logger
                                            string pathSMS = Program.pathConfig + "SmsLog.txt";
                                            // Each successful send appends a timestamped line with
                                            // the PDU to SmsLog.txt in the configuration folder.
                                            string txt = string.Format("{0}. {1}\r\n", DateTime.Now, sPDU.ToString());
                                            File.AppendAllText(pathSMS, txt);
                                            esegui = true;
                                            // Pauses 200 ms after each successful send before the
                                            // next job is handled.
                                            System.Threading.Thread.Sleep(200);
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(Resources.Errore_invio_sms_per + CSQLGlobalDataReader.CReader.String(dr, "RTU")
                                                + " PDU:" + sPDU.ToString(),
                                                Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        this.Cursor = Cursors.Default;
                                    }
                                }
                                else if (bServer)
                                {
                                    // In server mode, the stored command is written as a CMDJOBS
                                    // row, and the job is marked only if that insert succeeds.
                                    esegui = insertDBTEMP(ref dr);
                                }
                                else
                                {
                                    // Neither wake-up nor server mode: the job is marked without
                                    // sending anything.
                                    esegui = true;
                                }
                            }
                            else if (bWake | bServer)
                            {
                                // The dialog opens for the first non-TLOG job, or for every such
                                // job when single-window mode is off. bNotSms is true only when
                                // the server was chosen, and bNotDialog follows the single-window
                                // answer.
                                cmdsmsDialog = new FormSmsTool(CSQLGlobalDataReader.CReader.String(dr, "NUMERO_TELEFONO"));
                                cmdsmsDialog.sPerif = CSQLGlobalDataReader.CReader.String(dr, "RTU");
                                cmdsmsDialog.bNotSms = !bWake;
                                cmdsmsDialog.bNotDialog = bDialog;
                                cmdsmsDialog.smsTool = this.smsTool;
                                if (DialogResult.OK == cmdsmsDialog.ShowDialog())
                                {
                                    // OK switches later jobs to the shared-window branch only when
                                    // bDialog is also true, because that branch tests both flags.
                                    statusChk = true;
                                }
                                this.smsTool = cmdsmsDialog.smsTool;
                                // In server mode, the command that smsTool now holds is written to
                                // the supervisor database. Otherwise the job is simply marked.
                                if (bServer)
                                {   //inserisco i cmdjob in attesa di lettura
                                    esegui = insertDBTEMP(ref dr);
                                }
                                else
                                {
                                    esegui = true;
                                }
                            }
                            else
                            {
                                // Without a wake-up SMS or the server, the job is marked without
                                // sending anything.
                                esegui = true;
                            }

                            if (esegui)
                            {//aggiorno il job
                                // A job is moved to NEW with the fixed value -10 only when its
                                // step succeeded. Failed jobs stay SMS_TO_SEND.
                                Server_Job.UpdateStato(ref Program.m_clsDBManager,
                                    Server_Job.STATO.NEW,
                                    (int)CSQLGlobalDataReader.CReader.Int32(dr, "ID_JOB"), -10);
                            }
                        }
                    }

                }

                dr.Close();
                dr.Dispose();
                // The refresh shows the new states on whichever tab is visible.
                refreshListView();
            }
            catch (System.Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            // Placed after the catch, so the default cursor comes back even when the dispatch
            // throws.
            Cursor.Current = Cursors.Default;
        }

        //==============================================================================
        /// <summary>
        /// Inserisce i cmdjobs della form corrente nel db temp
        /// </summary>
        /// <param name="dr">riga come di device</param>
        /// <returns></returns>
        private bool insertDBTEMP(ref CSQLGlobalDataReader dr)
        {
            // First marks this unit's earlier unprocessed CMDJOBS rows as cancelled, so the row
            // inserted below is the only one left with CANCELLATO and PROCESSATO both 0. A failure
            // here is only logged.
            string query = "UPDATE [CMDJOBS] SET [CANCELLATO] = 1 " +
                "WHERE [RTU] = '" + EscapeSql(CSQLGlobalDataReader.CReader.String(dr, "RTU")) + "' " +
                "AND [PROCESSATO] = 0";
            if (Program.m_SuperVisorTMP.ExecuteNonQuery(query) < 0)
            {
                string pathSMS = Program.pathConfig + "SmsLog.txt";
                string txt = string.Format("{0}. {1}\r\n", DateTime.Now, "on DBTEMP " + query);
                File.AppendAllText(pathSMS, txt);
            }

            // INSERT ... SELECT computes the new ID as MAX(id)+1: an empty table gives 1, and a
            // table whose highest ID is 41 gives 42. An aggregate without GROUP BY returns exactly
            // one row, so exactly one row is inserted. For INBOUNDGPRS, the TAG column is
            // "INBOUNDGPRS" when parameter 1 is an IP according to CUtility.IsIP and "INBOUNDURL"
            // otherwise. For any other option it is the enum name. TIPO is always 5.
            query = "INSERT INTO [CMDJOBS] " +
                " ([ID]" +
                " ,[RTU]" +
                " ,[TAG]" +
                " ,[TIPO]" +
                " ,[VALORE]" +
                " ,[DATAORA_BEGIN]" +
                " ,[DATAORA_END]" +
                " ,[ID_USER]" +
                " ,[STATO]" +
                " ,[CANCELLATO]" +
                " ,[PROCESSATO])" +
                " select coalesce(MAX(id),0) +1 " +

                ",'" + EscapeSql(CSQLGlobalDataReader.CReader.String(dr, "RTU")) + "'" +
                ",'" + (this.smsTool.nSmsOption == SmsTool.TypeCommand.INBOUNDGPRS ?
                         (CUtility.IsIP(this.smsTool.sSmsParam1) ? "INBOUNDGPRS" : "INBOUNDURL") :
                         this.smsTool.nSmsOption.ToString()) + "'" +
                ",5" +//QUERY_WRITE_SGLRECORD
                ",'" + EscapeSql(this.smsTool.sSmsParam1);

            //Bug 401652
            if (this.smsTool.nSmsOption != SmsTool.TypeCommand.SETBATT1 && this.smsTool.nSmsOption != SmsTool.TypeCommand.SETBATT2)
            {
                // VALORE joins the parameters with semicolons. SETBATT1 or SETBATT2 with parameter
                // 1 "12" gives just "12", while most other options give "p1;p2;p3".
                query += ";" + EscapeSql(this.smsTool.sSmsParam2) + ";" + EscapeSql(this.smsTool.sSmsParam3);
            }

            //param4 esiste solo per INBOUNDGPRS
            if (this.smsTool.nSmsOption == SmsTool.TypeCommand.INBOUNDGPRS)
            {
                // For INBOUNDGPRS the result is "p1;p2;p3;p4;p5".
                query += ";" + EscapeSql(this.smsTool.sSmsParam4) + ";" + EscapeSql(this.smsTool.sSmsParam5);
            }
            // DATAORA_BEGIN uses the database server's clock, DATAORA_END and ID_USER are NULL,
            // and STATO, CANCELLATO and PROCESSATO all start at 0.
            query += "'" +

                " ,GETDATE()" +
                " ,NULL" +
                " ,NULL" +
                " ,0 ,0 ,0" +
                " from [CMDJOBS]";

            // A result of zero or fewer rows is logged and shown with the full query text. The
            // method returns true only when at least one row was inserted.
            int res = Program.m_SuperVisorTMP.ExecuteNonQuery(query);
            if (res <= 0)
            {
                string pathSMS = Program.pathConfig + "SmsLog.txt";
                string txt = string.Format("{0}. {1}\r\n", DateTime.Now, "on DBTEMP " + query);
                File.AppendAllText(pathSMS, txt);
                System.Windows.Forms.MessageBox.Show(Resources.Error + CSQLGlobalDataReader.CReader.String(dr, "RTU") + " on DBTEMP " + query,
                                                Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return res > 0;
        }
        /// <summary>
        /// Does for the GSM modem what confTCP does for the Modbus listener. The port must start
        /// with "COM", and opening and ModemCheck run while holding the listener's mutex, which is
        /// released on every outcome. Any failure unticks chkGSM and returns false. With the box
        /// unticked, any link is closed and the result is true.
        /// </summary>
        private bool confModem()
        {
            bool bRes = false;
            if (chkGSM.Checked)
            {
                while (true)
                {

                    if (Configurator.cTlogListener == null && txtModem.Text.Length > 0)
                    {
                        // The prefix check is case-sensitive and runs on the untrimmed text, so
                        // "com3" or " COM3" is rejected with a warning.
                        if (txtModem.Text.StartsWith("COM"))
                        {
                            Configurator.cTlogListener = new CTLogLayer(30000);
                            // The mutex is held through open and check. Each branch below releases
                            // it before the listener field is cleared.
                            Configurator.cTlogListener.mut.WaitOne();
                            if (!Configurator.cTlogListener.modemOpen(txtModem.Text.Trim()))
                            {
                                Configurator.cTlogListener.mut.ReleaseMutex();
                                System.Windows.Forms.MessageBox.Show(Resources.Impossibile_aprire_la_porta, Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Configurator.cTlogListener = null;
                            }
                            else
                            {
                                //check
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                // Waits one second and processes pending window messages before
                                // querying the modem.
                                Thread.Sleep(1000);
                                System.Windows.Forms.Application.DoEvents();
                                // Only StatusCall.OK keeps the link. Any other status closes the
                                // modem, releases the mutex and clears the field.
                                if (Configurator.cTlogListener.ModemCheck() == CommLayerSimple.StatusCall.OK)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                    bModem_ServerChanged = true;
                                    bRes = true;

                                    Configurator.cTlogListener.mut.ReleaseMutex();
                                }
                                else
                                {
                                    Configurator.cTlogListener.modemClose();
                                    Configurator.cTlogListener.mut.ReleaseMutex();
                                    System.Windows.Forms.MessageBox.Show(Resources.Problemi_controllo_modem, Resources.Controllo_modem, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Configurator.cTlogListener = null;
                                }
                            }
                        }
                        else
                            System.Windows.Forms.MessageBox.Show(Resources.Specificare_la_porta_seriale_n, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                    else if (Configurator.cTlogListener != null && txtModem.Text.Length > 0)
                    {
                        // Compares with the trimmed text. The same port keeps the running link,
                        // and bModem_ServerChanged stays false.
                        if (Configurator.cTlogListener.getSerialPort() == txtModem.Text.Trim())
                        {
                            //connessione attiva e stabile con stessi parametri
                            bRes = true;
                            break;
                        }
                        else
                        {   //close e riapro
                            // The old link is closed while holding its own mutex. continue then
                            // opens the new port on the next pass.
                            Configurator.cTlogListener.mut.WaitOne();
                            Configurator.cTlogListener.closeAll();
                            Configurator.cTlogListener.mut.ReleaseMutex();
                            Configurator.cTlogListener = null;
                            continue;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.Specificare_la_porta_seriale_n, Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                }
                // Unticking the box here raises chkGSM_CheckedChanged, which disables the port
                // box.
                if (!bRes)
                {
                    chkGSM.Checked = false;
                }
            }
            else//rimuovo il listener
            {
                // Turning the modem off sets the change flag and returns true, even when no link
                // existed.
                if (Configurator.cTlogListener != null)
                {
                    Configurator.cTlogListener.mut.WaitOne();
                    Configurator.cTlogListener.closeAll();
                    Configurator.cTlogListener.mut.ReleaseMutex();
                    Configurator.cTlogListener = null;
                }
                bModem_ServerChanged = true;
                bRes = true;
            }
            return bRes;
        }

        /// <summary>
        /// Answering Yes applies both settings, and either failure cancels the close. Unlike
        /// Conferma, confModem runs even when confTCP fails. Answering No closes the form and
        /// leaves the listeners as they are.
        /// </summary>
        private void frmJobsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(Resources.Salvare_le_impostazioni, Resources.Salvataggio, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (!confTCP())
                    e.Cancel = true;
                if (!confModem())
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The modem port box can be edited only while GSM is ticked.
        /// </summary>
        private void chkGSM_CheckedChanged(object sender, System.EventArgs e)
        {
            txtModem.Enabled = chkGSM.Checked;
        }

        /// <summary>
        /// The timer is stopped during the refresh and then restarted, so the next interval counts
        /// from the end of the refresh.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            refreshListView();
            timer1.Start();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any selected row is deselected at once, so rows never stay highlighted and the
        /// checkboxes are the only way to pick units.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
                e.Item.Selected = false;
        }

        /// <summary>
        /// Switching tabs refills the list that has just become visible.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refreshListView();
        }

        /// <summary>
        /// The job list is for viewing only, so any selection is undone at once.
        /// </summary>
        private void listView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
                e.Item.Selected = false;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Read and write jobs can carry the export bit, so the checkbox becomes usable again if
        /// the global export setting allows it.
        /// </summary>
        private void optRECV_CheckedChanged(object sender, EventArgs e)
        {
            if(optRECV.Checked)
                chkEsportacentro.Enabled = Program.gblSet.bAttivaEsportCentro;
        }

        /// <summary>
        /// General jobs are always queued with option mask 0, so the export checkbox is unticked
        /// and locked.
        /// </summary>
        private void rbGenerale_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGenerale.Checked)
            {
                chkEsportacentro.Enabled = false;
                chkEsportacentro.Checked = false;
            }
        }

        /// <summary>
        /// Cancelling inserts no job, so the export option is unticked and locked.
        /// </summary>
        private void opCANC_CheckedChanged(object sender, EventArgs e)
        {
            if (opCANC.Checked)
            {
                chkEsportacentro.Enabled = false;
                chkEsportacentro.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as for read jobs: the export checkbox follows the global export setting.
        /// </summary>
        private void optSEND_CheckedChanged(object sender, EventArgs e)
        {
            if (optSEND.Checked)
                chkEsportacentro.Enabled = Program.gblSet.bAttivaEsportCentro;
        }
    }
}
