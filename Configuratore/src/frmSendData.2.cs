/*
 * Drives a single device-configuration operation over one chosen link and shows its progress. The
 * load handler and enable_button_stop choose which transports and options appear for the unit's
 * family: AQL-like units, T-LOG units, or Ethernet units. button1_Click and button2_Click check
 * the user's input and build one communication layer. They then call Open and start a
 * BackgroundWorker that runs a configuration command in one direction or the other. Progress
 * reports append text, drive the bar and start a blink timer. The completion handler, the abort
 * button and form closing all release the layers and return the controls to the idle state.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Imaging;
using CManager;
using CMdB;
using ICSharpCode.SharpZipLib.Zip;

namespace Configuratore
{
    public partial class frmSendData : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because the load handler and
        /// enable_button_stop read its hardware version, type and addresses at once. Each command
        /// receives it, and FormClosing calls reduceToFisic on its variable set.
        /// </summary>
        public CManager.Device gcCurrentUnit;
        
        /// <summary>
        /// A new worker is created for every operation. btnAbort checks IsBusy on it to decide
        /// whether a cancel is needed.
        /// </summary>
        private BackgroundWorker _bw = null;
        /// <summary>
        /// Caches the connection state: Open returns at once while this is true. Every
        /// transport-change handler, the abort handler and the completion handler set it back to
        /// false, so the next Open reconnects.
        /// </summary>
        private bool m_bOpen;

        /// <summary>
        /// Set only after a successful TCP connect and kept until the next one. It is passed to
        /// CommandCFGFast and published to frmRTU.ipConnectionRead.
        /// </summary>
        private string gsIpConnection;
        
        /// <summary>
        /// At most one layer is live per run: the T-LOG paths set cModbus to null and the other
        /// paths set tlogLayer to null. The cleanup code therefore null-checks both.
        /// </summary>
        private CTLogLayer tlogLayer;
        private CModbusLayer cModbus;
        /// <summary>
        /// Filled by chkPoly_CheckedChanged and set to null when that box is cleared. It is handed
        /// to the send command only while chkPoly is checked.
        /// </summary>
        private SensorePol[] sensoriPol;


        public frmSendData()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sets the form's default state for the unit's family before the user interacts: which
        /// panels are visible, which transport is preselected, and the addresses and ports to use.
        /// </summary>
        private void SendData_Load(object sender, EventArgs e)
        {
            // The modem panel takes over the Ethernet panel's area. The two are never shown
            // together: Ethernet units hide pModem, and the other families hide pEth1 and pEth2.
            pModem.Bounds = pEth1.Bounds;
            frmRTU.sRetSend = "";
            m_bOpen = false;
            // Uses gcCurrentUnit, so the unit must already be set when the form loads.
            enable_button_stop();
            chkpwd.Checked = true;
            pnlGAS.Visible = false;
            chkpargas.Checked = false;
            pnlPoly.Visible = false;
            pnlCall.Visible = false;
            chkCall.Checked = false;
            pnlSerial.Visible = false;
            chkSerial.Checked = false;
            rdbModem.Checked = false;
            // Setting Checked to false when it is already false raises no CheckedChanged event.
            // The handler is called directly so txtModem and txtTel are disabled and any Bluetooth
            // link is closed.
            rdbModem_CheckedChanged(rdbModem, new EventArgs());

            // The phone number is pre-filled only when the unit has one; otherwise txtTel keeps
            // its designer text.
            if (!String.IsNullOrEmpty(gcCurrentUnit.psNumTelefono))
            {
                txtTel.Text = gcCurrentUnit.psNumTelefono;
            }

            // AQL-like units get the serial link preselected, plus the modem panel and the extra
            // option panels. The Ethernet rows are hidden and disabled.
            if (CManager.Device.isAqlLike(gcCurrentUnit.hwv))
            {
                // The label shows the stored serial number in angle brackets. An empty serial
                // number produces "<>" and leaves the option disabled.
                chkSerial.Text = Properties.Resources.Scrittura_numero_seriale + "<" + gcCurrentUnit.userSerialNumber + ">";
                chkSerial.Enabled = gcCurrentUnit.userSerialNumber.Length > 0;
                pnlSerial.Visible = true;
                optSerial.Checked = true;
                pSerial.Enabled = true;
                pnlCall.Visible = true;
                // AQL and PQ hardware also lose the Bluetooth group.
                if (gcCurrentUnit.hwv == CManager.Device.HWV.AQL || gcCurrentUnit.hwv == CManager.Device.HWV.PQ)
                {
                    grpConnect.Enabled = false;
                }
                pnlPoly.Visible = true;
                // The gas-parameter option is shown only for the G_LOG_PLUS and GENIUS3 device
                // types.
                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS || gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3)
                {
                    pnlGAS.Visible = true;
                }
                pEth1.Visible = false;
                pEth2.Visible = false;
                pEth1.Enabled = false;
                pEth2.Enabled = false;
            }
            else if (gcCurrentUnit.isTLOG())
            {
                // T-LOG units: serial is preselected, the modem panel stays visible, and Bluetooth
                // and Ethernet are unavailable.
                optSerial.Checked = true;
                pSerial.Enabled = true;
                grpConnect.Enabled = false;

                pEth1.Enabled = false;
                pEth2.Enabled = false;
                pEth1.Visible = false;
                pEth2.Visible = false;
            }
            else
            {
                // The VPN option is pre-ticked whenever Program.sVPNFilePath returns a non-empty
                // path.
                if (Program.sVPNFilePath() != string.Empty)
                {
                    chkVpn.Checked = true;
                }

                pModem.Visible = false;

                optSerial.Checked = false;
                pSerial.Enabled = false;
                grpConnect.Enabled = false;
                if (gcCurrentUnit.psIPaddr != null && gcCurrentUnit.psIPaddr.Length > 6)
                {
                    pEth2.Enabled = true;
                    txtEth2.Text = gcCurrentUnit.psIPaddr;
                    rdBEth2.Checked = true;
                    // Each Ethernet row has two port fields: 502 for the connection port and 22
                    // for the second field. The second field's value is later passed to the
                    // commands as their port argument.
                    txtPort2.Text = "502";
                    txtPortssh2.Text = "22";
                }
                // When the unit is flagged public and has a plausible public address, that row
                // wins. It checks rdBEth1 and unchecks rdBEth2 even if the private address
                // selected rdBEth2 just above.
                if (gcCurrentUnit.pbPublic && gcCurrentUnit.psPublic != null && gcCurrentUnit.psPublic.Length > 6)
                {
                    pEth1.Enabled = true;
                    txtEth1.Text = gcCurrentUnit.psPublic;
                    rdBEth1.Checked = true;
                    rdBEth2.Checked = false;
                    txtPort1.Text = "502";
                    txtPortssh1.Text = "22";
                }
                // If the unit has no usable address, both rows are enabled and row 1 is
                // preselected with a fixed default address and the default ports.
                if (!rdBEth2.Checked && !rdBEth1.Checked)
                {
                    pEth1.Enabled = true;
                    pEth2.Enabled = true;
                    rdBEth1.Checked = true;
                    txtEth1.Text = "192.168.0.234";

                    txtPort1.Text = "502";
                    txtPort2.Text = "502";
                    txtPortssh1.Text = "22";
                    txtPortssh2.Text = "22";
                }
            }

            // An empty stored port falls back to "COM1". The modem field reads the same stored
            // setting, and txtCOM_Leave and txtModem_Leave write it back.
            txtCOM.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1"; // Se è vuoto metto COM1
            txtModem.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
        }


        /// <summary>
        /// Puts the controls in the idle state. Everything is locked first, as enable_button_run
        /// does, and then re-enabled for the unit's family. This runs at load, after a failed Open,
        /// after an abort and after a worker completes.
        /// </summary>
        private void enable_button_stop()
        {
            btnAbort.Enabled = false;

            chkpargas.Enabled = true;

            // btnOK stays disabled here. bw_RunWorkerCompleted enables it only after calling this
            // method, so this button becomes usable only once a worker has finished.
            btnOK.Enabled = false;
            optBlue.Enabled = false;
            optSerial.Enabled = false;
            txtCOM.Enabled = false;

            txtModem.Enabled = false;
            txtTel.Enabled = false;
            rdbModem.Enabled = false;

            txtBtStatus.Enabled = false;
            rdBEth1.Enabled = false;
            rdBEth2.Enabled = false;
            txtEth1.Enabled = false;
            txtEth2.Enabled = false;
            txtPort1.Enabled = false;
            txtPort2.Enabled = false;
            txtPortssh1.Enabled = false;
            txtPortssh2.Enabled = false;
            chkVpn.Enabled = false;
            chkCleanAlm.Enabled = false;
            chkCleanHist.Enabled = false;
            chkOra.Enabled = true;
            chkpwd.Enabled = true;
            pnlPoly.Enabled = true;
            pnlCall.Enabled = true;

            // The CheckedChanged handlers are called directly so the child controls follow the
            // current radio state. When serial is selected, optSerial_CheckedChanged also closes
            // any Bluetooth link and clears m_bOpen.
            if (CManager.Device.isAqlLike(gcCurrentUnit.hwv))
            {
                optSerial.Enabled = true;
                optBlue.Enabled = true;
                optBlue_CheckedChanged(optBlue, null);
                optSerial_CheckedChanged(optSerial, null);
                chkSerial.Enabled = gcCurrentUnit.userSerialNumber.Length > 0;
                rdbModem.Enabled = true;
                rdbModem_CheckedChanged(rdbModem, new EventArgs());
            }
            else if (gcCurrentUnit.isTLOG())
            {
                optSerial.Enabled = true;
                optSerial_CheckedChanged(optSerial, null);
                rdbModem.Enabled = true;
                rdbModem_CheckedChanged(rdbModem, new EventArgs());
            }
            else
            {
                // Only Ethernet units offer the VPN option and the history and alarm clearing.
                chkVpn.Enabled = true;
                chkCleanAlm.Enabled = true;
                chkCleanHist.Enabled = true;

                // A row's fields are enabled only when the unit carries that address, using the
                // same more-than-6-characters test as the load handler.
                if (gcCurrentUnit.psIPaddr != null && gcCurrentUnit.psIPaddr.Length > 6)
                {
                    pEth2.Enabled = true;
                    rdBEth2.Enabled = true;
                    txtEth2.Enabled = true;
                    txtPort2.Enabled = true;
                    txtPortssh2.Enabled = true;
                }
                if (gcCurrentUnit.psPublic != null && gcCurrentUnit.psPublic.Length > 6)
                {
                    pEth1.Enabled = true;
                    rdBEth1.Enabled = true;
                    txtEth1.Enabled = true;
                    txtPort1.Enabled = true;
                    txtPortssh1.Enabled = true;
                }
                // If neither address applies, row 1 is unlocked so the user can type an address.
                if (!rdBEth1.Enabled && !rdBEth2.Enabled)
                {
                    pEth1.Enabled = true;
                    rdBEth1.Enabled = true;
                    txtEth1.Enabled = true;
                    txtPort1.Enabled = true;
                    txtPortssh1.Enabled = true;
                }

                // The selected row is always editable, even when the unit lacks that address.
                if (rdBEth1.Checked)
                {
                    pEth1.Enabled = true;
                    rdBEth1.Enabled = true;
                    txtEth1.Enabled = true;
                    txtPort1.Enabled = true;
                    txtPortssh1.Enabled = true;
                }
            }

            // Both operation buttons are active whenever the form is idle.
            button1.Enabled = true;
            button2.Enabled = true;
        }

        /// <summary>
        /// Locks every input for the duration of an operation, leaving only btnAbort active.
        /// Callers run it before Open, so clicks pumped by the Bluetooth wait loop's DoEvents
        /// cannot start a second operation or change the transport.
        /// </summary>
        private void enable_button_run()
        {
            
            button1.Enabled = false;
            if (rdbModem.Enabled == true)
            {
                rdbModem.Enabled = false;
                button2.Enabled = false;
                rdbModem.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }

            btnAbort.Enabled = true;

            btnOK.Enabled = false;
            optBlue.Enabled = false;
            optSerial.Enabled = false;
            txtCOM.Enabled = false;

            txtModem.Enabled = false;
            txtTel.Enabled = false;
            rdbModem.Enabled = false;

            txtBtStatus.Enabled = false;
            rdBEth1.Enabled = false;
            rdBEth2.Enabled = false;
            txtEth1.Enabled = false;
            txtEth2.Enabled = false;
            txtPort1.Enabled = false;
            txtPort2.Enabled = false;
            txtPortssh1.Enabled = false;
            txtPortssh2.Enabled = false;
            chkVpn.Enabled = false;
            chkOra.Enabled = false;
            chkCleanAlm.Enabled = false;
            chkCleanHist.Enabled = false;
            chkpwd.Enabled = false;
            chkpargas.Enabled = false;
            pnlPoly.Enabled = false;
            pnlCall.Enabled = false;
            chkSerial.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. The bar turns red on cancel, on an
        /// exception, on a null result, or on a result of -1 or -2; any other integer result turns
        /// it green. The shared cleanup then runs for every outcome.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Value = 100;
                if (e.Cancelled)
                {
                    progressBar1.ForeColor = Color.Red;
                    // On cancel, the connections are closed before the message box appears, so the
                    // port is released while the box is open.
                    if (cModbus != null)
                    {
                        cModbus.closeAll();
                    }
                    if (tlogLayer != null)
                    {
                        tlogLayer.closeAll();
                    }
                    MessageBox.Show(Properties.Resources.Operazione_annullata);
                }
                else if (e.Error != null)
                {
                    // e.Error carries the exception thrown inside the worker.
                    MessageBox.Show("Worker exception: " + e.Error.ToString());
                    progressBar1.ForeColor = Color.Red;
                }
                else if (e.Result != null)
                {
                    // The result must be a boxed Int32. Any other type throws
                    // InvalidCastException, which the outer catch reports as "error" plus the
                    // method name.
                    if ((Int32)e.Result == -1 || (Int32)e.Result == -2)
                    {
                        progressBar1.Value = 99;
                        progressBar1.ForeColor = Color.Red;
                        progressBar1.Value = 100;
                    }
                    else
                    {
                        progressBar1.ForeColor = Color.MediumSpringGreen;
                    }
                }
                else
                {
                    progressBar1.ForeColor = Color.Red;
                }

                // This cleanup runs for every outcome: close both layers, restore the idle
                // controls, clear m_bOpen so the next operation reconnects, and stop the blink
                // timer.
                btnAbort.Enabled = false;
                button2.Enabled = true;
                button1.Enabled = true;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (cModbus != null)
                {
                    cModbus.closeAll();
                }
                if (tlogLayer != null)
                {
                    tlogLayer.closeAll();
                }
                // The order matters: enable_button_stop disables btnOK, so btnOK must be
                // re-enabled after it.
                enable_button_stop();
                btnOK.Enabled = true;
                m_bOpen = false;
                if (timer1.Enabled)
                {
                    timer1.Enabled = false;
                }
            }
            catch { MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Runs on the UI thread. Every report must carry a non-null UserState because ToString is
        /// called on it. The text is appended as-is with no separator, so the worker must supply
        /// line breaks. The first report starts the blink timer.
        /// </summary>
        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.ForeColor = Color.DeepSkyBlue;
            progressBar1.Value = e.ProgressPercentage;
            textBox1.AppendText(e.UserState.ToString());
            if (!timer1.Enabled)
            {
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Connects over the selected transport and returns the connection state; it returns true
        /// at once if already connected. Invalid input shows a warning and returns false. If no
        /// transport is selected it returns false silently, and the callers then show the
        /// cannot-open message.
        /// </summary>
        Boolean Open()
        {
            if (!m_bOpen)
            {
                // The T-LOG branch is taken only when tlogLayer exists. Otherwise control falls
                // through to the cModbus branch, which needs cModbus to be non-null.
                if (gcCurrentUnit.isTLOG() && tlogLayer != null)
                {
                    if (optSerial.Checked)
                    {
                        // The port name must start with "COM". For example, "COM3 " is trimmed to
                        // "COM3", while "3" is rejected.
                        if (txtCOM.Text.StartsWith("COM"))
                        {
                            // Both layers open the port with the same fixed line settings: 9600,
                            // "NONE", 1, 8.
                            m_bOpen = tlogLayer.serialOpen(txtCOM.Text.Trim(), 9600, "NONE", 1, 8);
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.Specificare_la_porta_seriale_n, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (rdbModem.Checked)
                    {
                        if (txtModem.Text.StartsWith("COM"))
                        {
                            // The phone number is only checked for presence here. It reaches the
                            // device through the command, which receives txtTel.Text.
                            if (!String.IsNullOrEmpty(txtTel.Text))
                            {
                                m_bOpen = tlogLayer.modemOpen(txtModem.Text.Trim());
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.Inserire_numero_di_telefono, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.Specificare_la_porta_seriale_n, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    if (optSerial.Checked)
                    {
                        if (txtCOM.Text.StartsWith("COM"))
                        {
                            m_bOpen = cModbus.serialOpen(txtCOM.Text.Trim(), 9600, "NONE", 1, 8);
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.Specificare_la_porta_seriale_n, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (rdbModem.Checked)
                    {
                        if (txtModem.Text.StartsWith("COM"))
                        {
                            if (!String.IsNullOrEmpty(txtTel.Text))
                            {
                                m_bOpen = cModbus.modemOpen(txtModem.Text.Trim());
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.Inserire_numero_di_telefono, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.Specificare_la_porta_seriale_n, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (optBlue.Checked)
                    {
                        // A device from the discovery list must be selected. The item's Name is
                        // passed to btConnect together with "0000" and 10000.
                        if (lvBtDevices.SelectedItems.Count > 0)
                        {
                            if (cModbus.btConnect(lvBtDevices.SelectedItems[0].Name, "0000", 10000))
                            {
                                // After btConnect succeeds, btConnected is polled for up to 10
                                // seconds, pumping messages with DoEvents so the form keeps
                                // repainting. The loop exits early once connected. m_bOpen takes
                                // the final state, so a timeout yields false.
                                DateTime tempoLimiteBlue = DateTime.Now.AddSeconds(10);
                                while (tempoLimiteBlue.CompareTo(DateTime.Now) > 0)
                                {
                                    if (cModbus.btConnected())
                                        break;
                                    Application.DoEvents();
                                }
                                m_bOpen = cModbus.btConnected();
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.Selezionare_un_elemento_dalla_, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (rdBEth1.Checked || rdBEth2.Checked)
                    {
                        if (rdBEth1.Checked)
                        {
                            // Row 1's text is resolved through getIpFromDns before IsIP, so a host
                            // name is accepted. gsIpConnection stores the text as typed.
                            if (CUtility.IsIP(CUtility.getIpFromDns(txtEth1.Text)))
                            {
                                // The port text is parsed with SimulateVal.Val and cast to int.
                                // Both buttons rewrite a zero value to 502 before they call Open.
                                m_bOpen = cModbus.tcpConnect(CUtility.getIpFromDns(txtEth1.Text), (int)SimulateVal.Val(txtPort1.Text));
                                if (m_bOpen)
                                {
                                    gsIpConnection = txtEth1.Text;
                                }
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.Indirizzo_ip_non_corretto, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // Row 2's text is resolved through getIpFromDns before IsIP, as in row 1.
                            // gsIpConnection stores the resolved value.
                            if (CUtility.IsIP(CUtility.getIpFromDns(txtEth2.Text)))
                            {
                                m_bOpen = cModbus.tcpConnect(CUtility.getIpFromDns(txtEth2.Text), (int)SimulateVal.Val(txtPort2.Text));
                                if (m_bOpen)
                                {
                                    gsIpConnection = CUtility.getIpFromDns(txtEth2.Text);
                                }
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.Indirizzo_ip_non_corretto, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            return m_bOpen;
        }

        /// <summary>
        /// Creates cModbus bound to the device list and status box if none exists yet. Later
        /// non-T-LOG runs keep this instance while Bluetooth is selected. It opens the Bluetooth
        /// stack with btOpen, then calls btDiscover(20), and reports any failure in a message box.
        /// </summary>
        private void btnDiscovery_Click(object sender, EventArgs e)
        {
            m_bOpen = false;
            if (cModbus == null)
            {
                cModbus = new CModbusLayer(lvBtDevices, txtBtStatus, 5000);
            }
            Int32 nStatus;
            if (cModbus.btOpen(out nStatus))
            {
                if (cModbus.btDiscover(20) == false)
                {
                    MessageBox.Show(Properties.Resources.Discovery_fallito_Bluetooth_no, Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // A status of 0 adds a "no devices found" suffix; any other value is shown as an
                // error number.
                if (nStatus == 0)
                {
                    MessageBox.Show(Properties.Resources.Errore_driver_Bluetooth_non_in + " (no devices found)", "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Errore_driver_Bluetooth_non_in + " (error nr. " + nStatus + ")", "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// Handles the refresh popup raised by a right-click on the device list. The popup is
        /// hidden first, and a refresh is requested only while an item is selected.
        /// </summary>
        private void lblRefresh_Click(object sender, EventArgs e)
        {
            pnRefresh.Visible = false;
            if (lvBtDevices.SelectedItems.Count > 0)
            {
                cModbus.btRefresh();
            }
        }

        /// <summary>
        /// The transport radios sit in separate containers (pSerial, grpConnect, pModem, pEth1,
        /// pEth2). Windows Forms groups radio buttons only within one container, so each handler
        /// unchecks the other radios itself. This handler acts only when serial becomes checked.
        /// </summary>
        private void optSerial_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optb = (RadioButton)sender;
            if (optb.Checked)
            {
                // Switching to serial drops any Bluetooth link on either layer.
                if (cModbus != null)
                {
                    cModbus.btDisconnect();
                    cModbus.btClose();
                }
                if (tlogLayer != null)
                {
                    tlogLayer.btDisconnect();
                    tlogLayer.btClose();
                }
                txtCOM.Enabled = true;
                optBlue.Checked = false;
                rdbModem.Checked = false;
                btnDiscovery.Enabled = false;
                lvBtDevices.Enabled = false;
                txtBtStatus.Enabled = false;
                m_bOpen = false;
            }
        }


        /// <summary>
        /// Runs on both check and uncheck. The serial port of cModbus is closed every time. The
        /// Bluetooth controls follow the checked state, the status box is cleared and m_bOpen is
        /// reset.
        /// </summary>
        private void optBlue_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optb = (RadioButton)sender;
            if (cModbus != null)
            {
                cModbus.serialClose();
                txtCOM.Enabled = false;
            }
            if (optb.Checked)
            {
                optSerial.Checked = false;
                rdbModem.Checked = false;
            }
            btnDiscovery.Enabled = optb.Checked;
            lvBtDevices.Enabled = optb.Checked;
            txtBtStatus.Enabled = optb.Checked;
            txtBtStatus.Clear();
            m_bOpen = false;
        }


        /// <summary>
        /// The send button does all of the following in order. It validates the variables and asks
        /// for confirmation. It regenerates the variable set, builds the layer for the unit's
        /// family and opens it. Finally it starts the worker with VERSO.IN and the option boxes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int portNum;

            // The second port field is taken from whichever Ethernet row is selected. When row 1
            // is not selected (row 2, serial, modem or Bluetooth), row 2's field is used.
            if (rdBEth1.Checked)
            {
                portNum = (int)SimulateVal.Val(txtPortssh1.Text);
            }
            else
            {
                portNum = (int)SimulateVal.Val(txtPortssh2.Text);
            }
    
            // If the variable set fails checkIsAllOk, nothing is opened and the controls stay
            // idle.
            if (!gcCurrentUnit.arrVar.checkIsAllOk(gcCurrentUnit.hwv))
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            
            // ********************************************
            // *  CONTROLLI PRELIMINARI
            // ********************************************
            if (CManager.Device.isAqlLike(gcCurrentUnit.hwv) || gcCurrentUnit.isTLOG())
            {
                // AQL-like units with the call option ticked get an extra confirmation. Cancelling
                // either prompt returns before any control state changes.
                if (gcCurrentUnit.isAqlLike() && chkCall.Checked == true && MessageBox.Show(Properties.Resources.Alla_fine_della_configurazione, Properties.Resources.Configurazione_AQUALOG, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                if (MessageBox.Show(Properties.Resources.Controllare_che_la_porta_seria, Properties.Resources.Configurazione_AQUALOG, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // A zero or unparsable port is replaced by its default and written back to the
                // field.
                if (SimulateVal.Val(txtPort1.Text) == 0)
                {
                    txtPort1.Text = "502";
                }
                if (SimulateVal.Val(txtPort2.Text) == 0)
                {
                    txtPort2.Text = "502";
                }
                if (SimulateVal.Val(txtPortssh1.Text) == 0)
                {
                    txtPortssh1.Text = "22";
                }
                if (SimulateVal.Val(txtPortssh2.Text) == 0)
                {
                    txtPortssh2.Text = "22";
                }
                portNum = (int)SimulateVal.Val(rdBEth1.Checked ? txtPortssh1.Text : txtPortssh2.Text);
                // The warning text depends on whether a VPN file exists for the unit's nID. Cancel
                // unticks the VPN option and stops the send.
                if (chkVpn.Checked)
                {
                    
                    if (CManager.vpnFilePresent(gcCurrentUnit.nID))
                    {
                        if (MessageBox.Show(Properties.Resources.Attenzione_Se_la_VPN_è_già_fun, "VPN", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)!= DialogResult.OK)
                        {
                            chkVpn.Checked = false;
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(Properties.Resources.Impossibile_attivare_lo_scaric, "VPN", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        {
                            chkVpn.Checked = false;
                            return;
                        }
                    }
                }
            }

            // The variable set is replaced by the one genAllVar returns for the device type before
            // sending. FormClosing later calls reduceToFisic on it.
            gcCurrentUnit.arrVar=gcCurrentUnit.arrVar.genAllVar(gcCurrentUnit.nTipoDevice);

            enable_button_run();

            // ********************************************
            // CONFIGURAZIONE T-LOG
            // ********************************************
            if (gcCurrentUnit.isTLOG())
            {
                // T-LOG runs use a fresh CTLogLayer and drop cModbus. Open then takes the T-LOG
                // branch, and the cleanup closes only this layer.
                cModbus = null;
                tlogLayer = new CTLogLayer(lvBtDevices, txtBtStatus, 5000);
                if (Open())
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerReportsProgress = true;
                    _bw.WorkerSupportsCancellation = true;
                    // Called with the unit by reference before the command is built.
                    TLog._tag_TLOGCFG.checkUpdateLegSol(ref this.gcCurrentUnit);
                    CommandCFGTlog cmdLine = new CommandCFGTlog(ref _bw, ref tlogLayer, CommandCFG.VERSO.IN, chkOra.Checked, rdbModem.Checked, txtTel.Text, false);
                    cmdLine.gcCurrentUnit = this.gcCurrentUnit;
                    // The handlers are attached before RunWorkerAsync. Because the worker is new
                    // each run, each handler is attached exactly once.
                    _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                    _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Impossibile_aprire_la_porta, Properties.Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    enable_button_stop();
                }
                // Returning here keeps T-LOG units out of the Modbus path below.
                return;
            }
            
            // ********************************************
            // CONFIGURAZIONE AQL
            // ********************************************
            if (cModbus == null || !optBlue.Checked)
            {
                cModbus = new CModbusLayer(lvBtDevices, txtBtStatus, 5000);
            }
            tlogLayer = null;
            if (Open())
            {
                _bw = new BackgroundWorker();
                _bw.WorkerReportsProgress = true;
                _bw.WorkerSupportsCancellation = true;
                // gsIpConnection holds the last successful TCP address, or null if none has been
                // made on this form.
                CommandCFGFast cmdLine = new CommandCFGFast(ref _bw, ref cModbus, CommandCFG.VERSO.IN, gsIpConnection, portNum, chkVpn.Checked, chkOra.Checked, chkCleanHist.Checked, chkCleanAlm.Checked, chkpwd.Checked, chkpargas.Checked, rdbModem.Checked, txtTel.Text);
                // Sensor curves are sent only while chkPoly is ticked. The array was loaded when
                // the box was ticked.
                if (chkPoly.Checked)
                {
                    cmdLine.SensoriPol = sensoriPol;
                }
                // These flags are set after construction and before RunWorkerAsync, so the command
                // sees them when the worker starts.
                cmdLine.writeSeriale = chkSerial.Checked;
                cmdLine.bCallCentro = chkCall.Checked;
                cmdLine.gcCurrentUnit = this.gcCurrentUnit;
                _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                _bw.RunWorkerAsync();
            }
            else
            {
                // A failed open shows the message and then restores the idle controls, since
                // enable_button_run has already locked them.
                MessageBox.Show(Properties.Resources.Impossibile_aprire_la_porta, Properties.Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                enable_button_stop();
            }
        }

        /// <summary>
        /// The read button: it shows only the serial-port confirmation, runs no variable check and
        /// leaves the variable set as it is. It starts the worker with VERSO.OUT.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            if (CManager.Device.isAqlLike(gcCurrentUnit.hwv) || gcCurrentUnit.isTLOG())
            {
                if (MessageBox.Show(Properties.Resources.Controllare_che_la_porta_seria, Properties.Resources.Configurazione_AQUALOG, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            enable_button_run();
            if (gcCurrentUnit.isTLOG())
            {
                cModbus = null;
                tlogLayer = new CTLogLayer(lvBtDevices, txtBtStatus, 5000);
                if (Open())
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerReportsProgress = true;
                    _bw.WorkerSupportsCancellation = true;
                    CommandCFGTlog cmdLine = new CommandCFGTlog(ref _bw, ref tlogLayer, CommandCFG.VERSO.OUT, chkOra.Checked, rdbModem.Checked, txtTel.Text, false);
                    cmdLine.gcCurrentUnit = this.gcCurrentUnit;
                    _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                    _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Impossibile_aprire_la_porta, Properties.Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    enable_button_stop();
                }
                return;
            }

            tlogLayer = null;
            if (cModbus == null || !optBlue.Checked)
            {
                cModbus = new CModbusLayer(lvBtDevices, txtBtStatus, 5000);
            }

            // The defaults are written to the port fields before Open, so a blank connection port
            // connects on 502.
            if (SimulateVal.Val(txtPort1.Text) == 0)
            {
                txtPort1.Text = "502";
            }
            if (SimulateVal.Val(txtPort2.Text) == 0)
            {
                txtPort2.Text = "502";
            }
            if (SimulateVal.Val(txtPortssh1.Text) == 0)
            {
                txtPortssh1.Text = "22";
            }
            if (SimulateVal.Val(txtPortssh2.Text) == 0)
            {
                txtPortssh2.Text = "22";
            }

            if (Open())
            {
                _bw = new BackgroundWorker();
                _bw.WorkerReportsProgress = true;
                _bw.WorkerSupportsCancellation = true;

                int port;
                // The port argument is chosen from the row 1 or row 2 field exactly as in
                // button1_Click.
                if (rdBEth1.Checked)
                {
                    port = (Int32)SimulateVal.Val(txtPortssh1.Text);
                }
                else
                {
                    port = (Int32)SimulateVal.Val(txtPortssh2.Text);
                }

                // Clock sync, history clearing and alarm clearing are always false for this
                // command. The VPN, password, gas and modem flags follow the controls.
                CommandCFGFast cmdLine = new CommandCFGFast(ref _bw, ref cModbus, CommandCFG.VERSO.OUT, gsIpConnection, port, chkVpn.Checked, false, false, false, chkpwd.Checked, chkpargas.Checked, rdbModem.Checked, txtTel.Text);
                cmdLine.gcCurrentUnit = this.gcCurrentUnit;
                // The address of this connection is published on frmRTU through its static field.
                frmRTU.ipConnectionRead = gsIpConnection;
                _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                _bw.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(Properties.Resources.Impossibile_aprire_la_porta, Properties.Resources.Connessione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                enable_button_stop();
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, so the worker stops only when its code checks
        /// that flag. The loop pumps messages until IsBusy turns false. bw_RunWorkerCompleted runs
        /// inside that loop on the UI thread and does its own cleanup, so the closes below may act
        /// on layers it has already closed.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            btnAbort.Enabled = false;
            if (_bw != null && _bw.IsBusy)
            {
                _bw.CancelAsync();
                while (_bw.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            if (cModbus != null)
            {
                cModbus.closeAll();
            }
            if (tlogLayer != null)
            {
                tlogLayer.closeAll();
            }
            m_bOpen = false;
            if (timer1.Enabled)
            {
                timer1.Enabled = false;
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
            enable_button_stop();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void SendData_LocationChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// btnAbort is enabled only while an operation runs. A close during an operation therefore
        /// cancels it and waits for the worker before the layers are closed.
        /// </summary>
        private void SendData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnAbort.Enabled)
            {
                btnAbort_Click(this, null);
            }
            if (cModbus != null)
            {
                cModbus.closeAll();
            }
            if (tlogLayer != null)
            {
                tlogLayer.closeAll();
            }
            // Runs on every close, whether or not a send took place.
            gcCurrentUnit.arrVar.reduceToFisic(gcCurrentUnit.hwv, false,true);
            Cursor.Current = Cursors.Default;
        }

        private void chkVpn_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tick toggles panel1's background between FromArgb(0) and a second value, making it
        /// blink. The first progress report starts the timer, and completion or abort stops it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (panel1.BackColor == Color.FromArgb(0))
            {
                panel1.BackColor = Color.FromArgb((int)(100 / progressBar1.Step * (Int32.MaxValue)+1));
            }
            else
            {
                panel1.BackColor = Color.FromArgb(0);
            }
        }

        /// <summary>
        /// A right-click with a selected item shows the refresh popup at the pointer. e.X and e.Y
        /// are relative to the list, so adding the list's Location converts them to grpConnect
        /// coordinates, the container both controls share. For example, a list at (10,40) clicked
        /// at (25,5) places the popup at (35,45).
        /// </summary>
        private void lvBtDevices_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (lvBtDevices.SelectedItems.Count > 0)
                {
                    Point newLocation;
                    Point appo = lvBtDevices.Location;
                    newLocation = new Point(appo.X + e.X, lvBtDevices.Location.Y + e.Y);
                    pnRefresh.Location = newLocation;
                    pnRefresh.Visible = true;
                }
            }
        }

        private void txtCOM_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Row 1 and row 2 sit in different panels, so each unchecks the other by hand and also
        /// unchecks Bluetooth. Any change drops the Bluetooth link and clears m_bOpen. Serial and
        /// modem are not unchecked here.
        /// </summary>
        private void rdBEth1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optb = (RadioButton)sender;
            if (cModbus != null)
            {
                cModbus.btDisconnect();
                cModbus.btClose();
            }
            m_bOpen = false;
            if (optb.Checked)
            {
                rdBEth2.Checked = false;
                optBlue.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors rdBEth1_CheckedChanged for the second Ethernet row.
        /// </summary>
        private void rdBEth2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optb = (RadioButton)sender;
            if (cModbus != null)
            {
                cModbus.btDisconnect();
                cModbus.btClose();
            }
            m_bOpen = false;
            if (optb.Checked)
            {
                rdBEth1.Checked = false;
                optBlue.Checked = false;
            }
        }

        private void chkOra_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Drops any Bluetooth link on both layers and makes the modem fields follow the checked
        /// state. When the modem is checked, serial and Bluetooth are unchecked. m_bOpen is cleared
        /// on both check and uncheck.
        /// </summary>
        private void rdbModem_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optb = (RadioButton)sender;
            if (cModbus != null)
            {
                cModbus.btDisconnect();
                cModbus.btClose();
            }
            if (tlogLayer != null)
            {
                tlogLayer.btDisconnect();
                tlogLayer.btClose();
            }
            txtModem.Enabled = optb.Checked;
            txtTel.Enabled = optb.Checked;
            if (optb.Checked)
            {
                optSerial.Checked = !optb.Checked;
                optBlue.Checked = !optb.Checked;
            }
            m_bOpen = false;
        }

        /// <summary>
        /// Keystroke filtering for the phone number is delegated to VisPar.
        /// </summary>
        private void txtTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            Configuratore.VisPar.txtTel_KeyPress(sender, e);
        }


        /// <summary>
        /// Ticking the box builds one curve entry per applicable sensor from the variable set, then
        /// loads each curve in turn. Clearing the box discards the array.
        /// </summary>
        private void chkPoly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPoly.Checked)
            {
                SensorePol.InitSensorePol(out sensoriPol, gcCurrentUnit.arrVar);
                if (sensoriPol != null)
                {
                    for (int i = 0; i < sensoriPol.Length; i++)
                    {
                        // LoadPol is repeated until it returns OK. Answering No retries the same
                        // sensor, and Yes abandons the whole set.
                        while (SensorePol.LoadPol(ref sensoriPol[i])!=DialogResult.OK)
                        {
                            DialogResult result1 = MessageBox.Show(Properties.Resources.Annullare_l_operazione, Properties.Resources.Parametri_Aggiuntivi, MessageBoxButtons.YesNo);
                            if (result1 == DialogResult.Yes)
                            {
                                // Setting Checked to false re-enters this handler through its else
                                // branch, which also nulls the array.
                                chkPoly.Checked = false;
                                sensoriPol = null;
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                sensoriPol = null;
            }
        }


        private void tabConnessioni_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving either port field saves it through setComPort. Both fields share the same stored
        /// setting, which the load handler reads the next time the form opens.
        /// </summary>
        private void txtCOM_Leave(object sender, EventArgs e)
        {
            Program.setComPort(txtCOM);
        }

        private void txtModem_Leave(object sender, EventArgs e)
        {
            Program.setComPort(txtModem);
        }

    }
}
