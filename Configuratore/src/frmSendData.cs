/*
 * Runs a dialog that configures a field device. SendData_Load shapes the connection and option
 * controls by device family, and the write, read, USB, clock, ladder and firmware actions all lead
 * into writeCfgTask or readCfgTask. Those tasks confirm settings, build a CModbusLayer or
 * CTLogLayer and open the link through Open, which covers serial, modem, Bluetooth, or Ethernet
 * with optional UDP knocks and an SSH password check. They then hand a new BackgroundWorker to a
 * command object that does the transfer. Progress and completion come back through
 * bw_ProgressChanged and the completion handlers, which move onto the UI thread and restore the
 * idle controls through enable_button_stop. procStarted, m_bOpen, cModbus and tlogLayer are shared
 * between the UI thread and task threads, and Abort and FormClosing close whichever layer is live.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Sockets;
using System.Reflection;
using Configuratore;
using static Configuratore.CManager;
#pragma warning disable IDE1006
namespace Configuratore
{
    public partial class frmSendData : Form
    {
        /// <summary>
        /// Device being configured. It must be assigned before the form loads, because
        /// SendData_Load and nearly every handler use it without a null check. Write runs replace
        /// its arrVar with a regenerated list, and FormClosing reduces that list again.
        /// </summary>
        public Configuratore.CManager.Device gcCurrentUnit;
        /// <summary>
        /// Path of the .clp file produced by the ladder editor in cmbLadder_virtualized. It is
        /// emptied whenever the ladder is not sent, and the file itself is deleted once its content
        /// has been copied into Files[8].
        /// </summary>
        private string ladder_file = String.Empty;
        /// <summary>
        /// Worker of the current transfer; each run creates a new one. btnAbort_Click cancels it
        /// and drops the reference if it has not stopped within ten seconds.
        /// </summary>
        private BackgroundWorker _bw;
        /// <summary>
        /// True while a link is open. Open returns early when it is set, and every connection radio
        /// handler, completion handler and abort clears it, so the next run reconnects.
        /// </summary>
        private bool m_bOpen;
        private string gsIpConnection;
        /// <summary>
        /// Link layer for TLOG devices. The write and read tasks set exactly one of tlogLayer and
        /// cModbus and null the other, so cleanup code closes whichever one is not null.
        /// </summary>
        private CTLogLayer tlogLayer = null;
        /// <summary>
        /// Modbus link layer for every non-TLOG device. It is reused across runs only when
        /// Bluetooth is selected, so the device list and connection built by btnDiscovery_Click
        /// survive; otherwise each run creates a fresh one.
        /// </summary>
        private CModbusLayer cModbus;
        /// <summary>
        /// Polynomial data gathered by chkPoly_CheckedChanged. It is passed to a write only while
        /// chkPoly is checked, and is null otherwise.
        /// </summary>
        private SensorePol[] sensoriPol;
        /// <summary>
        /// Set by cmbLadder_virtualized when the ladder editor reports success. It is reset to
        /// false before each write, so the editor opens again every time.
        /// </summary>
        private bool ladderSelect = false;
        /// <summary>
        /// Bytes of the PEM file chosen in chkCerPem_CheckedChanged. It is null when the box is
        /// cleared or when the device already uses TLS.
        /// </summary>
        private byte[] certPem = null;
        /// <summary>
        /// Ids of runs that have not been aborted. Each task adds its own id and btnAbort_Click
        /// removes all of them. A task whose id is gone does not start its worker and shows no
        /// failure message, and Open leaves gsIpConnection unchanged for it.
        /// </summary>
        private List<Guid> procStarted = new List<Guid>();
        /// <summary>
        /// ITG payload text copied from Files[13] when chkITG is checked. It is attached to writes
        /// only when it is not null.
        /// </summary>
        private string jsonFile_ITG_payload;
        /// <summary>
        /// Cleared at the start of each task and set by btnAbort_Click.
        /// </summary>
        private bool bAbort = false;
        /// <summary>
        /// Passed by reference to Putty.SendCommand during the SSH check in Open, so that call can
        /// assign it. Its current value is then copied into each command object's useCyberSecurity.
        /// </summary>
        public bool useCyber = true;

        public frmSendData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shapes the dialog for the device family before it is shown. It first hides every
        /// optional panel and calls enable_button_stop for the idle state, then takes one of three
        /// branches: hardware that isAqlLike accepts, TLOG devices, and all others, which connect
        /// over Ethernet. Handlers are called directly after Enabled is set, because each radio
        /// handler returns early while its radio is disabled.
        /// </summary>
        private void SendData_Load(object sender, EventArgs e)
        {
            // The firmware button takes the USB button's position. It stays hidden except for
            // AW_LOG, PQEVO and PQEVO_THOR devices, and a double click on the form applies the
            // same rule again.
            btInviaFirmware.Top = btUSB.Top;
            btInviaFirmware.Left = btUSB.Left;
            btInviaFirmware.Visible = false;
            this.panelShowFW.Visible = false;
            if(gcCurrentUnit.isAW_LOG() || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.PQEVO || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.PQEVO_THOR)
                btInviaFirmware.Visible = true;
            // The read-from-folder button is shown only when Program.bDebug is set.
            btCfgDaFolder.Visible = Program.bDebug;
            // Devices reported as send-only lose the read button.
            if (gcCurrentUnit.isOnlyReadSend())
            {
                button2.Visible = false;
            }
            // Commercial ITG devices get the ITG option panel and the ITG read button; all other
            // devices have both hidden.
            if (gcCurrentUnit.isCommercialITG())
            {
                this.itgPanel.Visible = true;
                btItg.Visible = true;
            }
            else
            {
                this.itgPanel.Visible = false;
                btItg.Visible = false;
            }
            // The modem panel keeps its place only for an unversioned BLE device whose public
            // address is an IP, because that case uses the Eth1 panel for the public address
            // further down. In every other case the modem panel moves into the Eth1 slot.
            if (!gcCurrentUnit.isBlueTooth_BLE_unversion() || !CUtility.IsIP(gcCurrentUnit.psPublic))
            {
                pModem.Bounds = pEth1.Bounds;
            }
            // Clears the shared read marker, so the completion handlers do not reopen the import
            // dialog from an earlier read.
            frmRTU.sRetSend = "";
            m_bOpen = false;
            // Puts the controls in the idle state first; the branches below then override
            // visibility and values for the device family.
            enable_button_stop();
            // The password is sent by default: with chkpwd checked the tasks use password3 instead
            // of CommandCFG.INVALIDPASSWORD.
            chkpwd.Checked = true;
            pnlGAS.Visible = false;
            chkpargas.Checked = false;
            pnlPoly.Visible = false;
            pnlCalib.Visible = false;
            pnlCert.Visible = false;
            pnlCall.Visible = false;
            chkCall.Checked = false;
            pnlSerial.Visible = false;
            chkSerial.Checked = false;
            rdbModem.Checked = false;
            pnlLadder.Visible = false;
            pnlReboot.Visible = false;
            if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.DEVISU || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.SBSMART)
            {
                tsParamSAFE.Visible = true;
            }
            else
            {
                tsParamSAFE.Visible = false;
            }

            if (gcCurrentUnit.isSBLike())
            {
                tsOnlyParam.Visible = true;
            }
            else
            {
                tsOnlyParam.Visible = false;
            }
            // Syncs the modem fields with the unchecked modem radio. The handler returns at once
            // when rdbModem is disabled, which after enable_button_stop is the case for every
            // family except AQL-like and TLOG devices.
            rdbModem_CheckedChanged(rdbModem, new EventArgs());
            // Prefills the phone number only when the device has one; otherwise the designer's
            // text stays.
            if (!string.IsNullOrEmpty(gcCurrentUnit.psNumTelefono)) txtTel.Text = gcCurrentUnit.psNumTelefono;
            // For the three ITG device types, a non-blank Files[13] pre-checks chkITG. That check
            // fires chkITG_CheckedChanged, which copies the payload into jsonFile_ITG_payload.
            if(gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.EPLOG_EVO_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO_ITG)
            {
                if (!string.IsNullOrWhiteSpace(gcCurrentUnit.Files[13]))
                {
                    chkITG.Checked = true;
                }
                    
            }
            // Branch for hardware that isAqlLike accepts. The USB export, clock-only and
            // ladder-only actions are hidden, and serial becomes the default link.
            if (CManager.DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv))
            {
                tsOnlyParam.Enabled = false;
                btUSB.Visible = false;
                btAggiornaOra.Visible = false;
                pbUsb.Visible = false;
                pbBtOrologio.Visible = false;
                pbBtLadder.Visible = false;
                btLadder.Visible = false;
                // A device that already uses TLS shows the certificate box with a new label.
                // Checking it then only clears certPem, because chkCerPem_CheckedChanged loads a
                // PEM file only when useTLS is false; the TLS files are read from the unit's paths
                // at write time.
                if (gcCurrentUnit.useTLS)
                {
                    pnlCert.Visible = true;
                    chkCerPem.Visible = true;
                    chkCerPem.Text = "Certificati TLS";
                }
                // Writing the serial number is offered only when userSerialNumber is non-empty,
                // and the label shows the number between angle brackets.
                chkSerial.Text = Configuratore.Properties.Resources.Scrittura_numero_seriale+"<" + gcCurrentUnit.userSerialNumber + ">" ;
                chkSerial.Enabled = gcCurrentUnit.userSerialNumber.Length > 0;
                pnlSerial.Visible = true;
                // Setting Checked to false and then to true, with a direct handler call after
                // each, runs optSerial_CheckedChanged in both states. Bluetooth and Ethernet are
                // therefore unchecked and txtCOM enabled, whatever the radio held before.
                optSerial.Checked = false;
                optSerial_CheckedChanged(optSerial, new EventArgs());
                optSerial.Checked = true;
                optSerial_CheckedChanged(optSerial, new EventArgs());
                pSerial.Enabled = true;
                pnlCall.Visible = true;
                // The Bluetooth group stays usable only for devices that report Bluetooth 1.0 or
                // unversioned BLE.
                if (!gcCurrentUnit.isBlueTooth_1_0() && !gcCurrentUnit.isBlueTooth_BLE_unversion())
                {
                    grpConnect.Enabled = false;
                }
                pnlPoly.Visible = true;
                pnlCalib.Visible = true;
                // Gas parameters are offered only for the listed device types; AQUALOG_T_CNT gets
                // the certificate panel instead.
                if(gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS || 
                    gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GENIUS3 || 
                    gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_SLIM || 
                    gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO ||
                    gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS ||
                    gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW)
                {
                    pnlGAS.Visible = true;
                }
                else if(gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                {
                    pnlCert.Visible = true;
                }
                
                // On this branch Eth1 starts hidden, and Eth2 is the Ethernet choice except on
                // EpLog-like devices. Eth2's address starts at a fixed value and is replaced by
                // the public IP when that is valid, otherwise by the private IP.
                pEth1.Visible = false;
                pEth1.Enabled = false;
                if (gcCurrentUnit.isEpLogLike())
                    pEth2.Enabled = false;
                else
                    pEth2.Enabled = true;
                txtPortssh2.Visible = false;
                txtPort2.Text = "502";
                txtEth2.Text = "192.168.0.234";
                if (CUtility.IsIP(gcCurrentUnit.psPublic))
                    txtEth2.Text = gcCurrentUnit.psPublic;
                else if (CUtility.IsIP(gcCurrentUnit.psIPaddr))
                    txtEth2.Text = gcCurrentUnit.psIPaddr;

                // Unversioned BLE devices use a fixed address on Eth2. When the unit also has a
                // different public IP, Eth1 is shown for it with Modbus port 502, and its handler
                // runs so its fields follow the radio.
                if (gcCurrentUnit.isBlueTooth_BLE_unversion())
                {
                    txtEth2.Text = "192.168.4.1";
                    if (CUtility.IsIP(gcCurrentUnit.psPublic) && gcCurrentUnit.psPublic != txtEth2.Text)
                    {
                        txtEth1.Text = gcCurrentUnit.psPublic;
                        txtPortssh1.Visible = false;
                        txtPort1.Text = "502";
                        pEth1.Visible = true;
                        pEth1.Enabled = true;
                        rdBEth1.Enabled = true;
                        rdBEth1_CheckedChanged(rdBEth1, null);
                    }
                }
            }
            else if (gcCurrentUnit.isTLOG())
            {
                btUSB.Visible = false;
                btAggiornaOra.Visible = false;
                pbUsb.Visible = false;
                pbBtOrologio.Visible = false;
                pbBtLadder.Visible = false;
                btLadder.Visible = false;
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
                // Network devices get the ladder upload unless the unit is LogicLab, plus the
                // reboot option. VPN is preselected when Program.sVPNFilePath() returns a
                // non-empty path.
                pnlLadder.Visible = !gcCurrentUnit.isLogicLab();
                pnlReboot.Visible = true;

                if (Program.sVPNFilePath() != "")
                    chkVpn.Checked = true;

                pModem.Visible = false;
                optSerial.Checked = false;
                pSerial.Enabled = false;
                grpConnect.Enabled = false;
                if (gcCurrentUnit.psIPaddr != null && gcCurrentUnit.psIPaddr.Length > 6)
                {
                    pEth2.Enabled = true;
                    txtEth2.Text = gcCurrentUnit.psIPaddr;
                    rdBEth2.Checked = true;
                    txtPort2.Text = "502";
                    txtPortssh2.Text = "22";
                }
                // A public address enabled by pbPublic takes precedence over the private one. Eth1
                // gets the public address and its own Modbus and SSH ports, and Eth2 is unchecked.
                if (gcCurrentUnit.pbPublic && gcCurrentUnit.psPublic != null && gcCurrentUnit.psPublic.Length > 6)
                {
                    pEth1.Enabled = true;
                    txtEth1.Text = gcCurrentUnit.psPublic;
                    rdBEth1.Checked = true;
                    rdBEth2.Checked = false;
                    txtPort1.Text = gcCurrentUnit.pnPublicMODBUS.ToString();
                    txtPortssh1.Text = gcCurrentUnit.pnPublicSSH.ToString();
                }
                //first connection...
                #region first connections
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
                #endregion
                // Repeats the chkITG preselection for these types and also for commercial ITG
                // devices.
                if(gcCurrentUnit.isCommercialITG() || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.EPLOG_EVO_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO_ITG)
                {
                    if (!string.IsNullOrWhiteSpace(gcCurrentUnit.Files[13]))
                    {
                        chkITG.Checked = true;
                    }
                   
                }
            }
            // Serial and modem both default to the saved COM port, or to COM1 when none is saved.
            // Open later rejects any value that does not start with "COM".
            txtCOM.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
            txtModem.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
            if (optSerial.Checked)
                txtCOM.Enabled = true;
            // The three ITG types keep only the connection choices. Send options, extra options
            // and the modem are disabled, and btnOK is enabled so the dialog can still be closed.
            if(gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.EPLOG_EVO_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO_ITG)
            {
                sendPanel.Enabled = false;
                panel6.Enabled = false;
                pModem.Enabled = false;
                btnOK.Enabled = true;
            }
            // AQUALOG_AW restores the last link saved by the tasks through
            // setDefaultAwConnectionType: 1 is serial, 2 is Ethernet on Eth2, 3 is Bluetooth. A
            // stored 0 is treated as 2 and rewritten as 2 in the IMPOSTAZIONI table, so the next
            // load reads 2 directly.
            if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_AW)
            {
                if (Program.gblSet.AWDefaultConnectionType == 1)
                {
                    optSerial.Checked = true;
                }
                else if(Program.gblSet.AWDefaultConnectionType == 0 ||
                    Program.gblSet.AWDefaultConnectionType == 2)
                {
                    if( Program.gblSet.AWDefaultConnectionType == 0 )
                    {
                        string sqlMain = string.Empty;
                        sqlMain = " UPDATE IMPOSTAZIONI SET SEPARATORE = '2'";
                        sqlMain += " WHERE NOME = 'AWDefaultConnectionType' ";
                        _ = Program.m_clsDBManager.ExecuteNonQuery(sqlMain);
                        Program.gblSet.AWDefaultConnectionType = 2;
                    }
                    rdBEth2.Checked = true;
                }
                else if(Program.gblSet.AWDefaultConnectionType == 3)
                {
                    optBlue.Checked = true;
                }
            }
        }

        /// <summary>
        /// Returns the controls to the idle state between transfers, re-running itself through
        /// Invoke when called from a task or worker thread. It disables every connection control,
        /// re-enables the option panels and action buttons, then re-enables the connection choices
        /// allowed for the device family and calls their handlers. Those calls must come after the
        /// Enabled assignments, because each handler returns early while its radio is disabled.
        /// </summary>
        private void enable_button_stop()
        {
            if (btnAbort.InvokeRequired)
            {
                btnAbort.Invoke(new Action(() => enable_button_stop()));
            }
            else
            {
                btnAbort.Enabled = false;
                chkpargas.Enabled = true;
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
                chkITG.Enabled = false;
                chkCleanAlm.Enabled = false;
                chkCleanHist.Enabled = false;
                chkOra.Enabled = true;
                chkpwd.Enabled = true;
                pnlLadder.Enabled = true;
                pnlReboot.Enabled = true;
                chkReboot.Enabled = true;
                chkLadder.Enabled = true;
                pnlPoly.Enabled = true;
                pnlCalib.Enabled = true;
                pnlCert.Enabled = true;
                pnlCall.Enabled = true;
                // On AQL-like hardware, serial, Bluetooth, modem and Eth2 become selectable again.
                // Eth1 returns only when txtEth1 already holds an IP, as Load sets it for a BLE
                // device with a public address.
                if (CManager.DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv))
                {
                    optSerial.Enabled = true;
                    optSerial_CheckedChanged(optSerial, null);
                    optBlue.Enabled = true;
                    optBlue_CheckedChanged(optBlue, null);
                    // optSerial's handler runs again after optBlue's, because optBlue's handler
                    // disables txtCOM whenever a layer exists. This second call re-enables txtCOM
                    // when serial is the checked choice.
                    optSerial_CheckedChanged(optSerial, null);
                    chkSerial.Enabled = gcCurrentUnit.userSerialNumber.Length > 0;
                    rdbModem.Enabled = true;
                    rdbModem_CheckedChanged(rdbModem, new EventArgs());
                    rdBEth2.Enabled = true;
                    rdBEth2_CheckedChanged(rdBEth2, null);
                    if (CUtility.IsIP(txtEth1.Text))
                    {
                        pEth1.Visible = true;
                        pEth1.Enabled = true;
                        rdBEth1.Enabled = true;
                        rdBEth1_CheckedChanged(rdBEth1, null);
                    }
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
                    chkVpn.Enabled = true;
                    chkITG.Enabled = true;
                    chkCleanAlm.Enabled = true;
                    chkCleanHist.Enabled = true;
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
                    if (!rdBEth1.Enabled && !rdBEth2.Enabled)
                    {
                        pEth1.Enabled = true;
                        rdBEth1.Enabled = true;
                        txtEth1.Enabled = true;
                        txtPort1.Enabled = true;
                        txtPortssh1.Enabled = true;
                    }
                    if (rdBEth1.Checked)
                    {
                        pEth1.Enabled = true;
                        rdBEth1.Enabled = true;
                        txtEth1.Enabled = true;
                        txtPort1.Enabled = true;
                        txtPortssh1.Enabled = true;
                    }
                }
                button1.Enabled = true;
                button2.Enabled = true;
                btUSB.Enabled = true;
                btInviaFirmware.Enabled = true;
                tsParamSAFE.Enabled = true;
                btItg.Enabled = true;
                tsOnlyParam.Enabled = true;
                btAggiornaOra.Enabled = true;
                btLadder.Enabled = true;
                pbUsb.Enabled = true;
                pbBtOrologio.Enabled = true;
                pbBtLadder.Enabled = true;
            }
        }
        #region Attiva/dissattiva comandi
        /// <summary>
        /// Locks the dialog for the length of a transfer, moving to the UI thread when needed. It
        /// records which connection radio is checked, disables every action button, connection
        /// field and option, then sets the recorded radio checked again. Because the radio handlers
        /// return while their radio is disabled, these assignments leave the other controls
        /// unchanged.
        /// </summary>
        private void enable_button_run()
        {
            if(btUSB.InvokeRequired)
            {
                btUSB.Invoke(new Action(() => enable_button_run()));
            }
            else
            {
                bool bSerial = false;
                bool bModem = false;
                bool bBlue = false;
                bool bEth1 = false;
                bool bEth2 = false;
                #region Connessione
                if (rdbModem.Checked)
                    bModem = true;
                if (optSerial.Checked)
                    bSerial = true;
                if (optBlue.Checked)
                    bBlue = true;
                if (rdBEth1.Checked)
                    bEth1 = true;
                if (rdBEth2.Checked)
                    bEth2 = true;
                #endregion
                btUSB.Enabled = false;
                btInviaFirmware.Enabled = false;
                tsParamSAFE.Enabled = false;
                btItg.Enabled = false;
                tsOnlyParam.Enabled = false;
                btAggiornaOra.Enabled = false;
                pbUsb.Enabled = false;
                pbBtOrologio.Enabled = false;
                pbBtLadder.Enabled = false;
                btLadder.Enabled = false;
                button1.Enabled = false;
                // Every branch leaves button2 disabled. rdbModem is switched off and on here, and
                // is then disabled with the other connection controls just below.
                if (rdbModem.Enabled)
                {
                    if (!optBlue.Checked || !gcCurrentUnit.isBlueTooth_BLE_unversion())
                    {
                        rdbModem.Enabled = false;
                        button2.Enabled = false;
                        rdbModem.Enabled = true;
                    }
                    else
                        button2.Enabled = false;
                }
                else
                    button2.Enabled = false;
                btnAbort.Enabled = true;
                btnOK.Enabled = false;
                //Connessione
                optBlue.Enabled = false;
                optSerial.Enabled = false;
                txtCOM.Enabled = false;
                txtModem.Enabled = false;
                txtTel.Enabled = false;
                rdbModem.Enabled = false;
                txtBtStatus.Enabled = false;
                //Connessione + ITG menu 
                rdBEth1.Enabled = false;
                rdBEth2.Enabled = false;
                txtEth1.Enabled = false;
                txtEth2.Enabled = false;
                txtPort1.Enabled = false;
                txtPort2.Enabled = false;
                txtPortssh1.Enabled = false;
                txtPortssh2.Enabled = false;
                chkVpn.Enabled = false;
                chkITG.Enabled = false;
                //sendPanel
                chkOra.Enabled = false;
                chkCleanAlm.Enabled = false;
                chkCleanHist.Enabled = false;
                chkpwd.Enabled = false;
                pnlLadder.Enabled = false;
                pnlReboot.Enabled = false;
                chkReboot.Enabled = false;
                chkLadder.Enabled = false;
                chkpargas.Enabled = false;
                pnlPoly.Enabled = false;
                pnlCalib.Enabled = false;
                pnlCert.Enabled = false;
                pnlCall.Enabled = false;
                chkSerial.Enabled = false;
                if (bSerial)
                    optSerial.Checked = true;
                if (bModem)
                    rdbModem.Checked = true;
                // Bluetooth is re-asserted only for devices that are not unversioned BLE.
                if (bBlue && optBlue.Checked && !gcCurrentUnit.isBlueTooth_BLE_unversion())
                    optBlue.Checked = true;
                if (bEth1)
                    rdBEth1.Checked = true;
                // Eth2 also clears the serial and modem radios, so a run over Eth2 never shows
                // them as selected.
                if (bEth2)
                {
                    rdBEth2.Checked = true;
                    optSerial.Checked = false;
                    rdbModem.Checked = false;
                }
                    
            }
        }
        #endregion
        /// <summary>
        /// Completion handler for write runs and ordinary read runs. BackgroundWorker raises it
        /// through the synchronization context that started the worker; when that was a task
        /// thread, the handler re-enters itself on the UI thread through Invoke. It colours the
        /// progress bar by outcome, closes the live layer and restores the idle controls. After a
        /// parameter read that produced values, it opens frmImportParam with them.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke(new Action(() => bw_RunWorkerCompleted(this, e)));
                    return;
                }
                // Cancelled runs turn the bar red and report the cancellation, a worker exception
                // is shown in full, and a null result also turns the bar red.
                progressBar1.Value = 100;
                if (e.Cancelled)
                {
                    progressBar1.ForeColor = Color.Red;
                    if (cModbus != null)
                        cModbus.closeAll();
                    if (tlogLayer != null)
                        tlogLayer.closeAll();
                    CUtility.MessageBoxHelper.Show(Configuratore.Properties.Resources.Operazione_annullata, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else if (e.Error != null)
                {
                    CUtility.MessageBoxHelper.Show("Worker exception: " + e.Error.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    progressBar1.ForeColor = Color.Red;
                }
                else if (e.Result != null)
                {
                    // An integer result of -1 or -2 marks failure; any other integer is success
                    // and turns the bar green. A result that is not an int throws a cast
                    // exception, which the catch below reports.
                    if ((int)e.Result == -1 || (int)e.Result == -2)
                    {
                        progressBar1.Value = 99;
                        progressBar1.ForeColor = Color.Red;
                        progressBar1.Value = 100;
                        // On an SB-like device whose last exchange timed out, the message suggests
                        // the other port. With remote port 502 it proposes 501; with any other
                        // port it proposes 502.
                        if (gcCurrentUnit != null && gcCurrentUnit.isSBLike() && cModbus != null && cModbus.lastComm == CommLayerSimple.CommQuality.TIMEOUT)
                        {
                            //provare porta 501
                            CUtility.MessageBoxHelper.Show(Configuratore.Properties.Resources.Nessuna_risposta+": " + Configuratore.Properties.Resources.provare + " port " + (cModbus.remotePort() == 502 ? "501" : "502") + " "+ Configuratore.Properties.Resources.al_posto_di+" port " + cModbus.remotePort().ToString() + "."
                                , Configuratore.Properties.Resources.Nessuna_risposta, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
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
                btnAbort.Enabled = false;
                button2.Enabled = true;
                button1.Enabled = true;
                btUSB.Enabled = true;
                btInviaFirmware.Enabled = true;
                tsParamSAFE.Enabled = true;
                btItg.Enabled = true;
                tsOnlyParam.Enabled = true;
                btAggiornaOra.Enabled = true;
                pbUsb.Enabled = true;
                pbBtOrologio.Enabled = true;
                pbBtLadder.Enabled = true;
                btLadder.Enabled = true;
                Cursor.Current = Cursors.Default;
                if (cModbus != null)
                    cModbus.closeAll();
                if (tlogLayer != null)
                    tlogLayer.closeAll();
                enable_button_stop();
                // The reboot choice is cleared after every run, so the next write does not reuse
                // it.
                chkReboot.Checked = false;
                btnOK.Enabled = true;
                m_bOpen = false;
                if (timer1.Enabled)
                    timer1.Enabled = false;
                // When a read set frmRTU.sRetSend to "READPARAM" and left values in
                // listVarPresetReaded, the import dialog opens with those values and the unit's
                // variables.
                if(frmRTU.sRetSend == "READPARAM" && frmRTU.listVarPresetReaded != null && frmRTU.listVarPresetReaded.Count > 0)
                {
                    //Variabili da PAYLOADJSON ed equipaggiamenti 
                    frmImportParam p = new frmImportParam();
                    p.sb = frmRTU.sb;
                    p.listVarPresetReaded = frmRTU.listVarPresetReaded;
                    p.arrvar = gcCurrentUnit.arrVar;
                    p.ShowDialog();
                }
            }
            catch
            {
                // Any exception while handling completion is reported only by the method name.
                CUtility.MessageBoxHelper.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Completion handler used when a commercial ITG write starts with a parameter read. Its
        /// outcome handling and cleanup match bw_RunWorkerCompleted, except that chkReboot is kept.
        /// After a "READPARAM" read it asks whether to write the configuration; on OK it clears
        /// sRetSend and calls writeCfg with no Bluetooth device, so the write runs on a new task.
        /// </summary>
        private void bw_RunWorkerReadparamITGBeforeRead(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke(new Action(() => bw_RunWorkerReadparamITGBeforeRead(this, e)));
                    return;
                }
                progressBar1.Value = 100;
                if (e.Cancelled)
                {
                    progressBar1.ForeColor = Color.Red;
                    if (cModbus != null)
                        cModbus.closeAll();
                    if (tlogLayer != null)
                        tlogLayer.closeAll();
                    CUtility.MessageBoxHelper.Show(Configuratore.Properties.Resources.Operazione_annullata, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else if (e.Error != null)
                {
                    CUtility.MessageBoxHelper.Show("Worker exception: " + e.Error.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    progressBar1.ForeColor = Color.Red;
                }
                else if (e.Result != null)
                {
                    if ((int)e.Result == -1 || (int)e.Result == -2)
                    {
                        progressBar1.Value = 99;
                        progressBar1.ForeColor = Color.Red;
                        progressBar1.Value = 100;
                        if (gcCurrentUnit != null && gcCurrentUnit.isSBLike() && cModbus != null && cModbus.lastComm == CommLayerSimple.CommQuality.TIMEOUT)
                        {
                            //provare porta 501
                            CUtility.MessageBoxHelper.Show(Configuratore.Properties.Resources.Nessuna_risposta + ": " + Configuratore.Properties.Resources.provare + " port " + (cModbus.remotePort() == 502 ? "501" : "502") + " " + Configuratore.Properties.Resources.al_posto_di + " port " + cModbus.remotePort().ToString() + "."
                                , Configuratore.Properties.Resources.Nessuna_risposta, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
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
                btnAbort.Enabled = false;
                button2.Enabled = true;
                button1.Enabled = true;
                btUSB.Enabled = true;
                btInviaFirmware.Enabled = true;
                tsParamSAFE.Enabled = true;
                btItg.Enabled = true;
                tsOnlyParam.Enabled = true;
                btAggiornaOra.Enabled = true;
                pbUsb.Enabled = true;
                pbBtOrologio.Enabled = true;
                pbBtLadder.Enabled = true;
                btLadder.Enabled = true;
                Cursor.Current = Cursors.Default;
                if (cModbus != null)
                    cModbus.closeAll();
                if (tlogLayer != null)
                    tlogLayer.closeAll();
                enable_button_stop();
                btnOK.Enabled = true;
                m_bOpen = false;
                if (timer1.Enabled)
                    timer1.Enabled = false;
                if (frmRTU.sRetSend == "READPARAM")
                {
                    // Both outcomes lead to the same write offer. With read values the import
                    // dialog comes first; without them the prompt says the re-read failed or was
                    // not needed.
                    if (frmRTU.listVarPresetReaded != null && frmRTU.listVarPresetReaded.Count > 0)
                    {
                        //Variabili da PAYLOADJSON ed equipaggiamenti 
                        frmImportParam p = new frmImportParam();
                        p.sb = frmRTU.sb;
                        p.listVarPresetReaded = frmRTU.listVarPresetReaded;
                        p.arrvar = gcCurrentUnit.arrVar;
                        p.ShowDialog();
                        if(CUtility.MessageBoxHelper.Show("Procedere con scrittura configurazione?", "ITG", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            //scrittura configurazione
                            frmRTU.sRetSend = "";
                            writeCfg(null, null);
                        }
                    }
                    else //rilettura fallita/non necessaria, esito readparam OK
                    {
                        if (CUtility.MessageBoxHelper.Show("Rilettura fallita/non necessaria.\r\nProcedere con scrittura configurazione?", "ITG", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            frmRTU.sRetSend = "";
                            writeCfg(null, null);
                        }
                    }
                }
            }
            catch
            {
                CUtility.MessageBoxHelper.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }


        /// <summary>
        /// Shows worker progress: the percentage goes to the bar and any UserState text is appended
        /// to the log box. The value must lie within the bar's range of 0 to 100, or ProgressBar
        /// throws. The first report starts timer1, which blinks panel1 until a completion handler
        /// or an abort stops it.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new Action(() =>
                {
                    progressBar1.ForeColor = Color.DeepSkyBlue;
                    progressBar1.Value = e.ProgressPercentage;
                    textBox1.AppendText(e?.UserState?.ToString() ?? "");
                    if (!this.timer1.Enabled)
                        this.timer1.Enabled = true;
                }));
                return;
            }
            progressBar1.ForeColor = Color.DeepSkyBlue;
            progressBar1.Value = e.ProgressPercentage;
            textBox1.AppendText(e?.UserState?.ToString() ?? "");
            if (!this.timer1.Enabled)
                this.timer1.Enabled = true;
        }


        #region Connessione e disconnessioni
        /// <summary>
        /// Opens the link chosen by the radios and returns whether it is open; a link that is
        /// already open is returned as is. TLOG devices use tlogLayer over serial or modem, and all
        /// others use cModbus over serial, modem, Bluetooth or Ethernet. Input problems show a
        /// warning and return false. lv3psw is passed by ref: on Ethernet with the SSH check
        /// active, the accepted password is written back so the caller sends the same one.
        /// </summary>
        private bool Open(Guid thisProc, ref string lv3psw, string btName = null, object btTag = null)
        {
            if (!m_bOpen)
            {
                if (gcCurrentUnit.isTLOG() && tlogLayer != null)
                {
                    if (this.optSerial.Checked)
                    {
                        // Only text starting with "COM" is accepted; the port opens at 9600 baud
                        // with parity "NONE".
                        if (this.txtCOM.Text.StartsWith("COM"))
                            m_bOpen = this.tlogLayer.serialOpen(txtCOM.Text.Trim(), 9600, "NONE", 1, 8);
                        else
                            CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Specificare_la_porta_seriale_n, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (rdbModem.Checked)
                    {
                        if (txtModem.Text.StartsWith("COM"))
                        {
                            // A modem link needs a phone number, and only emptiness is checked
                            // here.
                            if (!string.IsNullOrEmpty(txtTel.Text))
                                m_bOpen = tlogLayer.modemOpen(txtModem.Text.Trim());
                            else
                                CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Inserire_numero_di_telefono, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                            CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Specificare_la_porta_seriale_n, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    if (this.optSerial.Checked)
                    {
                        if (this.txtCOM.Text.StartsWith("COM"))
                            m_bOpen = this.cModbus.serialOpen(txtCOM.Text.Trim(), 9600, "NONE", 1, 8);
                        else
                            CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Specificare_la_porta_seriale_n, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (rdbModem.Checked)
                    {
                        if (txtModem.Text.StartsWith("COM"))
                        {
                            if (!string.IsNullOrEmpty(txtTel.Text))
                                m_bOpen = cModbus.modemOpen(txtModem.Text.Trim());
                            else
                                CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Inserire_numero_di_telefono, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                            CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Specificare_la_porta_seriale_n, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (optBlue.Checked)
                    {
                        // Bluetooth needs the selected list item's name and tag. After btConnect
                        // succeeds, the loop polls btConnected for up to ten seconds while pumping
                        // messages with DoEvents, and a final poll decides the result.
                        if (btName != null && btTag != null)
                        {
                            if (cModbus.btConnect(btName, "0000", 10000, btTag))
                            {
                                DateTime dt = DateTime.Now.AddSeconds(10);
                                while (dt.CompareTo(DateTime.Now) > 0)
                                {
                                    if (cModbus.btConnected())
                                        break;
                                    System.Windows.Forms.Application.DoEvents();
                                }
                                m_bOpen = cModbus.btConnected();
                            }
                        }
                        else
                            CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (rdBEth1.Checked || rdBEth2.Checked)
                    {
                        // Eth1 or Eth2 supplies the address, Modbus port and SSH port. The address
                        // may be a host name: getIpFromDns resolves it, and the resolved form must
                        // be an IP.
                        string ip = rdBEth1.Checked ? txtEth1.Text : txtEth2.Text;
                        int portMODBUS = rdBEth1.Checked ? (int)SimulateVal.Val(txtPort1.Text) : (int)SimulateVal.Val(txtPort2.Text);
                        int portSSH = rdBEth1.Checked ? (int)SimulateVal.Val(txtPortssh1.Text) : (int)SimulateVal.Val(txtPortssh2.Text);
                        if (CUtility.IsIP(CUtility.getIpFromDns(ip)))
                        {
                            #region Knocking
                            try
                            {
                                // When knocking is enabled, UDP datagrams go to the configured
                                // knock ports in the order port2, port3, port1, port2, port3,
                                // because the first pass starts at index 1 and the second at 0.
                                // Ports of zero or less are skipped, and each send is followed by
                                // a 100 ms pause.
                                if (Program.gblSet.knockEnable)
                                {
                                    for (int cnt = 0; cnt < 2; cnt++)
                                    {
                                        int value;
                                        if (cnt == 0)
                                            value = 1;
                                        else
                                            value = 0;
                                        for (int cnt2 = value; cnt2 < 3; cnt2++)
                                        {
                                            int port = 0;
                                            string sValue = "test";
                                            switch (cnt2)
                                            {
                                                case 0:
                                                    port = Program.gblSet.knockPort1;
                                                    break;
                                                case 1:
                                                    port = Program.gblSet.knockPort2;
                                                    break;
                                                case 2:
                                                    port = Program.gblSet.knockPort3;
                                                    break;
                                            }
                                            if (port > 0)
                                            {
                                                // Each datagram holds two ASCII characters. The
                                                // first is the port's low six bits plus 33: port
                                                // 7000 gives 7000 & 63 = 24, so character 57, '9'.
                                                // The second is the UTC tick count divided by 7, low
                                                // six bits plus 37, so it ranges from 37 to 100.
                                                sValue = ((char)((port & 0x3F) + 33)).ToString();
                                                UdpClient udpServerSender = new UdpClient(ip, port);
                                                Byte[] senddatafake = System.Text.Encoding.ASCII.GetBytes(sValue + ((char)(((int)(DateTime.UtcNow.Ticks / 7) & 0x3F) + 37)).ToString());
                                                // A failed send is logged and the sequence
                                                // continues. Any other exception in the knock block
                                                // is logged by the outer catch, and the connection
                                                // attempt still goes ahead.
                                                try { udpServerSender.Send(senddatafake, senddatafake.Length); }
                                                catch (Exception ex)
                                                {
                                                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex, "Error on udpSend");
                                                }
                                                try { udpServerSender.Close(); }
                                                catch
                                                {
                                                }
                                                Thread.Sleep(100);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex, "Error on ripristino desc");
                            }
                            #endregion
                            //Cyber !!!
                            if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\sdas" + ((int)gcCurrentUnit.nTipoDevice).ToString()))
                            {
                                //verso cyber, se esiste
                                if (CManager.DeviceMainInfo.isCommercial_ITG(gcCurrentUnit.nTipoDevice) || useCyber)
                                {
                                    // psw starts as "}" so the first pass can reuse the caller's
                                    // password when it is valid. Later passes, or an invalid
                                    // caller password, prompt the user, and cancelling the prompt
                                    // makes Open return false.
                                    string psw = "}";
                                    string input = "";
                                    while (true)
                                    {
                                        if (psw == "}" && lv3psw != CommandCFG.INVALIDPASSWORD)
                                            input = lv3psw;
                                        else
                                        {
                                            input = "";
                                            if (InputBox.Show(Configuratore.Properties.Resources.Password_richiesta, Configuratore.Properties.Resources.Per_accedere_è_necessario_inse, ref input
                                                , true, true) != DialogResult.OK)
                                            {
                                                return false;
                                            }
                                        }
                                        psw = input;
                                        string retTlt, retPlink;
                                        // Blank SSH credentials in the global settings fall back
                                        // to a built-in password and the user root. The check runs
                                        // "echo hello" with a 60-second timeout. One of the four
                                        // accepted replies stores the password in lv3psw and ends
                                        // the loop; any other reply prompts again; a failed call
                                        // ends the loop without storing anything.
                                        string pswTLT = Program.gblSet.pswSSH.Trim().Length == 0 ? "<ssh-password>" : Program.gblSet.pswSSH;
                                        string user = Program.gblSet.userSSH.Trim().Length == 0 ? "root" : Program.gblSet.userSSH;
                                        if (Putty.SendCommand(60000, out retPlink, CUtility.getIpFromDns(ip), user, pswTLT, portSSH, false, "echo hello", false, out retTlt, gcCurrentUnit.nTipoDevice, ref useCyber, input))
                                        {
                                            if (retTlt == "hello\n" || retTlt == "ok1\n" || retTlt == "ok2\n" || retTlt == "ok3\n")
                                            {
                                                lv3psw = input;
                                                break;
                                            }
                                        }
                                        else
                                            break;
                                    }
                                    // The check is followed by a one-second wait before the Modbus
                                    // connect.
                                    Thread.Sleep(1000);
                                }
                            }
                            //FINE cyber
                            m_bOpen = cModbus.tcpConnect(CUtility.getIpFromDns(ip), portMODBUS);
                            if (m_bOpen && procStarted.Contains(thisProc))
                                gsIpConnection = ip;
                        }
                        else
                            CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Indirizzo_ip_non_corretto, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            return m_bOpen;
        }
        #endregion Connessione e disconnessioni

        #region Eventi Vari
        /// <summary>
        /// Scans for Bluetooth devices into lvBtDevices. Any existing layer is given the device's
        /// BLE layer type, closed and dropped, so a new CModbusLayer is always built here; its
        /// constructor receives BLUETOOTHLE for BLE devices, BLUETOOTHLEv2 for BLE v2 devices and
        /// classic BLUETOOTH for all others.
        /// btDiscover then runs with 20 as its argument. A failure to open reports the driver error
        /// number, and error 0 is shown as no devices found.
        /// </summary>
        private void btnDiscovery_Click(object sender, EventArgs e)
        {
            m_bOpen = false;
            if (this.cModbus != null)
            {
                if (gcCurrentUnit.isBlueTooth_BLE())
                {
                    cModbus.setlayer(CommLayerSimple.Layertype.BLUETOOTHLE);
                }
                else if (gcCurrentUnit.isBlueTooth_BLEv2())
                {
                    cModbus.setlayer(CommLayerSimple.Layertype.BLUETOOTHLEv2);
                }
                cModbus.closeAll();
                this.cModbus = null;
            }
            if (this.cModbus == null)
                this.cModbus = new CModbusLayer(this.lvBtDevices, this.txtBtStatus, 5000
                    , gcCurrentUnit.isBlueTooth_BLE() ? CommLayerSimple.Layertype.BLUETOOTHLE
                    : (gcCurrentUnit.isBlueTooth_BLEv2() ? CommLayerSimple.Layertype.BLUETOOTHLEv2 : CommLayerSimple.Layertype.BLUETOOTH));
            else
            {
                if (gcCurrentUnit.isBlueTooth_BLE())
                    cModbus.setlayer(CommLayerSimple.Layertype.BLUETOOTHLE);
                else if (gcCurrentUnit.isBlueTooth_BLEv2())
                {
                    cModbus.setlayer(CommLayerSimple.Layertype.BLUETOOTHLEv2);
                }
            }
            int nError;

            if (this.cModbus.btOpen(out nError))
            {
                if (!this.cModbus.btDiscover(20))
                    System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Discovery_fallito_Bluetooth_no, Configuratore.Properties.Resources.RtuConsole,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
                if (nError == 0)
                    System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Errore_driver_Bluetooth_non_in + " (no devices found)", 
                        "RtuConsole", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                else
                    System.Windows.Forms.MessageBox.Show(Configuratore.Properties.Resources.Errore_driver_Bluetooth_non_in + " (error nr. " + nError.ToString() + ")", 
                        "RtuConsole", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Hides the right-click refresh popup and refreshes the link only when a device row is
        /// selected.
        /// </summary>
        private void lblRefresh_Click(object sender, EventArgs e)
        {
            pnRefresh.Visible = false;
            if (this.lvBtDevices.SelectedItems.Count > 0)
                cModbus.btRefresh();
        }
        /// <summary>
        /// Serial radio handler, ignored while the radio is disabled. Selecting serial drops any
        /// Bluetooth link on both layers, unchecks the other connection radios (which fires their
        /// own handlers) and disables the Bluetooth controls. txtCOM is enabled exactly when serial
        /// is checked.
        /// </summary>
        private void optSerial_CheckedChanged(object sender, EventArgs e)
        {
            if (!optSerial.Enabled)
                return;
            RadioButton rdb = (RadioButton)sender;
            if (rdb.Checked)
            {
                if(cModbus != null)
                {
                    cModbus.btDisconnect();
                    cModbus.btClose();
                }
                if(tlogLayer != null)
                {
                    tlogLayer.btDisconnect();
                    tlogLayer.btClose();
                }

                optBlue.Checked = false;
                rdbModem.Checked = false;

                btnDiscovery.Enabled = false;
                lvBtDevices.Enabled = false;
                txtBtStatus.Enabled = false;
                rdBEth1.Checked = false;
                rdBEth2.Checked = false;
                m_bOpen = false;
            }
            txtCOM.Enabled = rdb.Checked;
        }

        /// <summary>
        /// Bluetooth radio handler, ignored while the radio is disabled. Any change closes the
        /// serial port of cModbus and disables txtCOM, and selecting Bluetooth unchecks the other
        /// radios. The discovery button, device list and status box follow the radio, the status
        /// text is cleared, and the link is marked closed.
        /// </summary>
        private void optBlue_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!optBlue.Enabled)
                return;
            if (this.cModbus != null)
            {
                this.cModbus.serialClose();
                txtCOM.Enabled = false;
            }
                
            if (rdb.Checked)
            {
                optSerial.Checked = false;
                rdbModem.Checked = false;
                rdBEth2.Checked = false;
                rdBEth1.Checked = false;
            }
            btnDiscovery.Enabled = rdb.Checked;
            lvBtDevices.Enabled = rdb.Checked;
            txtBtStatus.Enabled = rdb.Checked;
            txtBtStatus.Clear();
            m_bOpen = false;
        }

        /// <summary>
        /// Write button. Commercial ITG devices start with a parameter read, and its completion
        /// handler, bw_RunWorkerReadparamITGBeforeRead, offers the write afterwards. Other devices
        /// write directly, after a selected device is required when Bluetooth is chosen.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (gcCurrentUnit.isCommercialITG())
            {
                read(null, null, true, readOnlyParamCOHR_ITG: true);
            }
            else
            {
                string btName = null;
                object btTag = null;
                if (optBlue.Checked)
                {
                    if (this.lvBtDevices.SelectedItems.Count > 0)
                    {
                        btName = this.lvBtDevices.SelectedItems[0].Name;
                        btTag = this.lvBtDevices.SelectedItems[0].Tag;
                    }
                    else
                    {

                        MessageBox.Show(Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                writeCfg(btName, btTag);
            }
        }
        /// <summary>
        /// Starts a write. With a Bluetooth device the task runs on the calling UI thread, where
        /// Open's Bluetooth wait loop pumps messages with DoEvents. Otherwise it is queued with
        /// Task.Factory.StartNew and runs on a pool thread.
        /// </summary>
        private void writeCfg(string btName, object btTag, bool onlyAggOra = false, bool onlyLadderAndReboot = false, byte[] firmwareFile = null)
        {
            if (btName != null && btTag != null)
            {
                writeCfgTask(btName, btTag, onlyAggOra, onlyLadderAndReboot, firmwareFile);
            }
            else
            {
                Task.Factory.StartNew(() => writeCfgTask(btName, btTag, onlyAggOra, onlyLadderAndReboot, firmwareFile));
            }
        }
        /// <summary>
        /// Performs one write run. It validates the variables, saves the connection choice, asks
        /// for the confirmations the device family needs, regenerates the variable list, locks the
        /// controls, opens the link, and hands a configured command object a new BackgroundWorker.
        /// Returning before enable_button_run leaves the dialog idle; a failed Open after that
        /// point calls enable_button_stop, unless the run was aborted.
        /// </summary>
        private void writeCfgTask(string btName, object btTag, bool onlyAggOra = false, bool onlyLadderAndReboot = false, byte[] firmwareFile = null)
        {
            // Registers this run. If btnAbort_Click removes the id, the worker is not started and
            // no failure message is shown.
            Guid idProc = Guid.NewGuid();
            procStarted.Add(idProc);
            bAbort = false;
            bool bOldSendSsh = false;
            // Holding Shift when the run starts sets oldcheckssh on the command object.
            if (Control.ModifierKeys == Keys.Shift)
            {
                bOldSendSsh = true;
            }
            // The SSH port follows the Ethernet radio: Eth1's field when Eth1 is checked, Eth2's
            // field in every other case, including serial and Bluetooth runs.
            int portSSH;
            if (rdBEth1.Checked)
            {
                portSSH = (int)SimulateVal.Val(txtPortssh1.Text);
            }
            else
            {
                portSSH = (int)SimulateVal.Val(txtPortssh2.Text);
            }
            // A failed variable check ends the run before anything is opened.
            if (!gcCurrentUnit.arrVar.checkIsAllOk(gcCurrentUnit))
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // The COM text of a visible, checked serial or modem radio is passed to
            // Program.setComPort.
            if (optSerial.Checked && optSerial.Visible)
                Program.setComPort(txtCOM);
            if (rdbModem.Checked && rdbModem.Visible)
                Program.setComPort(txtModem);
            #region AW Connection
            // For AQUALOG_AW the chosen link is saved as 1 for serial, 2 for Eth2 or 3 for
            // Bluetooth, the same codes SendData_Load maps back to radios. When none of these is
            // checked, nothing is saved.
            if(gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_AW)
            {
                int cnn = 0;
                if (optSerial.Visible && optSerial.Checked)
                    cnn = 1;
                else if (rdBEth2.Visible && rdBEth2.Checked)
                {
                    cnn = 2;
                }
                else if (optBlue.Visible && optBlue.Checked)
                {
                    cnn = 3;
                }

                if(cnn > 0)
                    Program.setDefaultAwConnectionType(cnn);
            }

            #endregion
            #region Domanda e conferma password
            bool bPortConfirmed = false;
            // AQL-like hardware and TLOG devices must confirm the port prompt, unless they use
            // Bluetooth with an unversioned BLE device. AQL-like units with chkCall checked first
            // confirm the end-of-configuration prompt, and cancelling either prompt ends the run.
            // A confirmed port prompt skips the port defaults and VPN checks below.
            if (CManager.DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv) || gcCurrentUnit.isTLOG())
            {
                if (!optBlue.Checked || !gcCurrentUnit.isBlueTooth_BLE_unversion())
                {
                    if (gcCurrentUnit.isAqlLike())
                    {
                        if (chkCall.Checked)
                        {
                            if (CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Alla_fine_della_configurazione, 
                                Configuratore.Properties.Resources.Configurazione_AQUALOG, MessageBoxButtons.OKCancel, MessageBoxIcon.None) != DialogResult.OK)
                                return;
                        }
                    }
                    if (CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Controllare_che_la_porta_seria, 
                        Configuratore.Properties.Resources.Configurazione_AQUALOG, MessageBoxButtons.OKCancel, MessageBoxIcon.None)
                        != DialogResult.OK)
                    {
                        return;
                    }
                    bPortConfirmed = true;
                }
            }
            if (!bPortConfirmed)
            {
                // Blank or zero ports become 502 for Modbus and 22 for SSH.
                checkTcpPort();
                portSSH = rdBEth1.Checked ? (int)SimulateVal.Val(txtPortssh1.Text) : (int)SimulateVal.Val(txtPortssh2.Text);
                // With VPN checked, one of two warnings appears, depending on whether a VPN file
                // is stored for the unit. Cancelling clears chkVpn on the UI thread and ends the
                // run.
                if (chkVpn.Checked)
                {
                    if (CManager.vpnFilePresentOnDB(ref Program.m_clsDBManager, gcCurrentUnit.nID))
                    {
                        if (CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Attenzione_Se_la_VPN_è_già_fun, "VPN",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        {
                            if (chkVpn.InvokeRequired)
                            {
                                chkVpn.Invoke(new Action(() => chkVpn.Checked = false)); return;
                            }
                            else
                            {
                                chkVpn.Checked = false; return;
                            }
                        }
                    }
                    else
                    {
                        if (CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Impossibile_attivare_lo_scaric, "VPN",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        {
                            if (chkVpn.InvokeRequired)
                            {
                                chkVpn.Invoke(new Action(() => chkVpn.Checked = false)); return;
                            }
                            else
                            {
                                chkVpn.Checked = false; return;
                            }
                        }
                    }

                }
            }
            #endregion
            //scrittura parametri....
            gcCurrentUnit.arrVar = gcCurrentUnit.arrVar.genAllVar(ref Program.m_clsDBManager, gcCurrentUnit);

            #region Abilitazione e disibilitazione comandi nel form principale
            // Locks the controls from here on. Every later path either starts the worker or, on
            // failure, restores the idle state, unless an abort has already done so.
            enable_button_run();
            #endregion

            #region Apertura canali di comunicazione
            /// Check if responder is connected
            string psw = CommandCFG.INVALIDPASSWORD;
            // Password sent to the device: password3 when chkpwd is checked,
            // CommandCFG.INVALIDPASSWORD otherwise. Open may replace it with the password accepted
            // by the SSH check.
            if (chkpwd.Checked)
                psw = gcCurrentUnit.password3;
            // TLOG devices get a fresh CTLogLayer and cModbus is dropped, so cleanup closes only
            // this layer.
            if (gcCurrentUnit.isTLOG())
            {
                cModbus = null;
                tlogLayer = new CTLogLayer(this.lvBtDevices, this.txtBtStatus, 5000);
                if (Open(idProc, ref psw, null, null) && procStarted.Contains(idProc))
                {
                    // Each run gets a new worker with progress reporting and cancellation, which
                    // bw_ProgressChanged and btnAbort_Click rely on.
                    _bw = new BackgroundWorker();
                    _bw.WorkerReportsProgress = true;
                    _bw.WorkerSupportsCancellation = true;
                    // The unit goes through checkUpdateLegSol before the TLOG command object is
                    // built. That object is not stored here; only its gcCurrentUnit is set after
                    // construction.
                    TLog._tag_TLOGCFG.checkUpdateLegSol(ref gcCurrentUnit);
                    new CommandCFGTlog(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Configuratore.Properties.Settings.Default.has_SuperVisor, ref _bw, ref tlogLayer, CommandCFG.VERSO.SEND, chkOra.Checked, rdbModem.Checked, txtTel.Text, false).gcCurrentUnit = gcCurrentUnit;
                    // Handlers are attached before RunWorkerAsync, so no progress report or
                    // completion is missed.
                    _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                    _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync();
                }
                else
                {
                    if (procStarted.Contains(idProc))
                    {
                        CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Impossibile_aprire_la_porta, Configuratore.Properties.Resources.Connessione,
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        enable_button_stop();
                    }
                }
            }
            else
            {
                // Modbus devices use a 5000 ms timeout, raised to 20000 ms for AQL-like units over
                // Ethernet.
                int timeOut = 5000;
                if (rdBEth1.Checked || rdBEth2.Checked)
                {
                    if (gcCurrentUnit.isAqlLike())
                        timeOut = 20000;
                }
                // The layer is rebuilt unless Bluetooth is selected and a layer already exists, so
                // a Bluetooth run keeps the link and device list from discovery. The layer type is
                // BLE, BLE v2 or none, according to the device's capabilities.
                if (cModbus == null || !this.optBlue.Checked)
                    cModbus = new CModbusLayer(this.lvBtDevices, this.txtBtStatus, timeOut
                        , (gcCurrentUnit.isBlueTooth_BLE() ? CommLayerSimple.Layertype.BLUETOOTHLE 
                        : (gcCurrentUnit.isBlueTooth_BLEv2() ? CommLayerSimple.Layertype.BLUETOOTHLEv2 : CommLayerSimple.Layertype.NONE )));
                tlogLayer = null;
                // The run continues only if the link opened and the run was not aborted while
                // connecting.
                if (Open(idProc, ref psw, btName, btTag) && procStarted.Contains(idProc))
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerReportsProgress = true;
                    _bw.WorkerSupportsCancellation = true;
                    // On EpLog-like devices the modem flag also requires serial to be unchecked.
                    bool modem = false;
                    if (gcCurrentUnit.isEpLogLike())
                    {
                        modem = rdbModem.Checked && !optSerial.Checked;
                    }
                    else
                        modem = rdbModem.Checked;
                    CommandCFGFast cmdCFGFst = new CommandCFGFast(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Configuratore.Properties.Settings.Default.has_SuperVisor, ref _bw, ref cModbus, CommandCFG.VERSO.SEND, gsIpConnection, portSSH, chkVpn.Checked, chkOra.Checked, chkCleanHist.Checked, chkCleanAlm.Checked, psw, chkpargas.Checked
                            , modem, txtTel.Text);
                    // Polynomial, calibration and PEM data go to the command only when their boxes
                    // are checked; PEM also needs loaded bytes.
                    if (chkPoly.Checked)
                    {
                        cmdCFGFst.SensoriPol = sensoriPol;
                    }
                    if (chkCalib.Checked)
                    {
                        cmdCFGFst.SensoriCalib = gcCurrentUnit.sensoriCalib;
                    }
                    if (chkCerPem.Checked && certPem != null)
                    {
                        cmdCFGFst.certPem = certPem;
                    }
                    // For NB-IoT units the TLS files are attached when the device uses TLS and
                    // either chkCerPem is checked or the user answers Yes. Because && binds
                    // tighter than ||, the prompt appears only when chkCerPem is unchecked.
                    // Without the CA file nothing is attached; with the CA file but not both
                    // client files, only the CA is sent and a partial-load warning appears.
                    if (gcCurrentUnit.NB_IOT_enable)
                    {
                        if (chkCerPem.Checked && gcCurrentUnit.useTLS || //gia' presente sulla device, non occorre forzare il caricamento
                            (gcCurrentUnit.useTLS && !chkCerPem.Checked && CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Certificati_TLS_configurati, Configuratore.Properties.Resources.Certificati_TLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            if (File.Exists(gcCurrentUnit.CAServerPath))
                            {
                                cmdCFGFst.byteCAServer = File.ReadAllBytes(gcCurrentUnit.CAServerPath);
                                if (File.Exists(gcCurrentUnit.ClientCertPath) && File.Exists(gcCurrentUnit.PrivateKeyPath))
                                {
                                    cmdCFGFst.byteClientCert = File.ReadAllBytes(gcCurrentUnit.ClientCertPath);
                                    cmdCFGFst.bytePrivateKey = File.ReadAllBytes(gcCurrentUnit.PrivateKeyPath);
                                }
                                else
                                {
                                    CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.MQTT_caricato_parzialmente, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                                CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Non_e_stato_possibile_caricare_MQTT, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    // Counts, for every ED variable, how many external-frame entries across all
                    // networks and devices use its tag. Tags used more than once and tags never
                    // used are collected into two separate warnings, and neither warning stops the
                    // write.
                    string strMore = "";
                    string strLess = "";
                    foreach (Variabile var in gcCurrentUnit.arrVar)
                    {
                        int nTimeAssociata = 0;
                        if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            foreach (CExtDevice.CReteExt retEst in gcCurrentUnit.pcolRetiExt)
                            {
                                foreach (CExtDevice.CExtDev extDev in retEst.pcolExtDev)
                                {
                                    foreach (CExtDevice.CTramaExt tramaExt in extDev.pcolTrame)
                                    {
                                        foreach (CExtDevice.varExt varex in tramaExt.pcolTV)
                                        {
                                            if (varex.psvarName == var.sTag)
                                                nTimeAssociata++;
                                        }
                                    }
                                }
                            }
                            if (nTimeAssociata > 1)
                                strMore += "\r\n- " + var.sTag;
                            else if (nTimeAssociata == 0)
                                strLess += "\r\n- " + var.sTag;
                        }
                    }
                    // Each list starts with a line break, so splitting yields an empty first
                    // element. A list of more than 30 elements is cut to 30, which is one empty
                    // line plus 29 tags. With 40 duplicated tags the split gives 41 elements, 29
                    // tags are shown, and "..." is appended.
                    string[] sMore = strMore.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    if (sMore.Length > 30)
                    {
                        strMore = string.Join(Environment.NewLine, sMore.Take(30));
                        strMore += "\n\r...";
                    }
                    string[] sless = strLess.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    if (sless.Length > 30)
                    {
                        strLess = string.Join(Environment.NewLine, sless.Take(30));
                        strLess += "\n\r...";
                    }

                    if (strMore != "")
                        CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Variabile_associata_piu_volte + strMore, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.None);

                    if (strLess != "")
                        CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Variabile_non_associata + strLess, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.None);

                    // The ITG payload goes with the write when chkITG is checked or the device is
                    // one of the three ITG types, and only if a payload was loaded.
                    if(chkITG.Checked || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.EPLOG_EVO_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW_ITG || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO_ITG)
                    {
                        if (jsonFile_ITG_payload != null)
                        {
                            cmdCFGFst.jsonFile_ITG_payload = jsonFile_ITG_payload;
                        }
                            
                    }
                    // The remaining options are copied from the checkboxes and from the action
                    // arguments. Those arguments limit the run to the clock, or to the ladder plus
                    // reboot, or add a firmware image.
                    cmdCFGFst.writeSeriale = this.chkSerial.Checked;
                    cmdCFGFst.bCallCentro = chkCall.Checked;
                    cmdCFGFst.oldcheckssh = bOldSendSsh;
                    cmdCFGFst.rebootAtEnd = chkReboot.Checked;
                    cmdCFGFst.cleanVariabli = cbPulisciVariabili.Checked;
                    cmdCFGFst.onlyAggOra = onlyAggOra;
                    cmdCFGFst.onlySendLadder = onlyLadderAndReboot;
                    cmdCFGFst.writeFirmware = firmwareFile;
                    cmdCFGFst.useCyberSecurity = useCyber;
                    try
                    {
                        // ladderSelect is reset, so cmbLadder_virtualized opens the editor on
                        // every write with chkLadder checked.
                        ladderSelect = false;
                        if (chkLadder.Checked)
                            cmbLadder_virtualized(true);
                        // The ladder is sent only for SB-like hardware with an existing file whose
                        // first ".clp" is its last four characters. For example, C:\lad\U1.clp has
                        // length 13 and IndexOf 9, so it passes. Its content is stored as hex in
                        // Files[8], the file is deleted, and writeladder becomes 3 with reboot or
                        // 2 without.
                        if (chkLadder.Checked && ladderSelect
                            && CManager.DeviceMainInfo.isSBLike(gcCurrentUnit.hwv)
                            && !String.IsNullOrEmpty(ladder_file)
                            && ladder_file.IndexOf(".clp") == ladder_file.Length - 4
                            && File.Exists(ladder_file))
                        {
                            gcCurrentUnit.Files[8] = CUtility.FileToHexString(ladder_file);
                            try
                            {
                                File.Delete(ladder_file);
                            }
                            catch
                            {
                            }
                            cmdCFGFst.writeladder = this.chkReboot.Checked ? 3 : 2;
                        }
                        else
                        {
                            // Any other case, including an exception while preparing the ladder,
                            // sends no ladder, clears chkLadder through the UI thread and forgets
                            // the path.
                            cmdCFGFst.writeladder = 0;
                            if (chkLadder.InvokeRequired)
                            {
                                chkLadder.Invoke(new Action(() => chkLadder.Checked = false));
                            }
                            else
                            {
                                chkLadder.Checked = false;
                            }
                            ladder_file = string.Empty;
                        }
                    }
                    catch
                    {
                        cmdCFGFst.writeladder = 0;
                        if (chkLadder.InvokeRequired)
                        {
                            chkLadder.Invoke(new Action(() => chkLadder.Checked = false));
                        }
                        else
                        {
                            chkLadder.Checked = false;
                        }
                        ladder_file = string.Empty;
                    }
                    cmdCFGFst.gcCurrentUnit = gcCurrentUnit;
                    _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                    _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync();
                }
                else
                {
                    // The failure message and idle reset are skipped for an aborted run, since
                    // btnAbort_Click has already restored the controls.
                    if (procStarted.Contains(idProc))
                    {
                        CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Impossibile_aprire_la_porta, Configuratore.Properties.Resources.Connessione,
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        enable_button_stop();
                    }
                }
            }
            #endregion Apertura canali di comunicazione

        }
        /// <summary>
        /// Read button. It requires a selected device when Bluetooth is chosen, then reads the full
        /// configuration.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string btName = null;
            object btTag = null;
            if (optBlue.Checked)
            {
                if (this.lvBtDevices.SelectedItems.Count > 0)
                {
                    btName = this.lvBtDevices.SelectedItems[0].Name;
                    btTag = this.lvBtDevices.SelectedItems[0].Tag;
                }
                else
                {

                    MessageBox.Show(Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            read(btName, btTag);
        }
        /// <summary>
        /// Starts a read the same way writeCfg starts a write: on the calling thread with a
        /// Bluetooth device, on a pool thread otherwise. The flags select the parameter-only,
        /// safe-parameter, ITG, ITG-before-write or folder variants.
        /// </summary>
        private void read(string btName, object btTag, bool onlyParam = false, bool onlyparamSafe = false, bool onlyITG = false, bool readOnlyParamCOHR_ITG = false, string readFromFolder = "")
        {
            if (btName != null && btTag != null)
            {
                readCfgTask(btName, btTag, onlyParam, onlyparamSafe, onlyITG, readOnlyParamCOHR_ITG, folderToRead : readFromFolder);
            }
            else
            {
                Task.Factory.StartNew(() => readCfgTask(btName, btTag, onlyParam, onlyparamSafe, onlyITG, readOnlyParamCOHR_ITG, folderToRead : readFromFolder));
            }
        }

        /// <summary>
        /// Replaces Modbus ports that evaluate to zero with 502 and SSH ports with 22, running on
        /// the UI thread through Invoke when called from a task. The test uses SimulateVal.Val, so
        /// any text it evaluates to zero is replaced.
        /// </summary>
        private void checkTcpPort()
        {
            if (txtPort2.InvokeRequired)
            {
                txtPort2.Invoke(new Action(() => checkTcpPort()));
                return;
            }
            if (SimulateVal.Val(txtPort1.Text) == 0) txtPort1.Text = "502";
            if (SimulateVal.Val(txtPort2.Text) == 0) txtPort2.Text = "502";
            if (SimulateVal.Val(txtPortssh1.Text) == 0) txtPortssh1.Text = "22";
            if (SimulateVal.Val(txtPortssh2.Text) == 0) txtPortssh2.Text = "22";
        }
        /// <summary>
        /// Performs one read run. It mirrors writeCfgTask without the variable check, the chkCall
        /// prompt and the VPN prompts. readOnlyParamCOHR_ITG forces a parameter-only read and
        /// selects the completion handler that offers a write afterwards. A folder path reads from
        /// files without opening any link.
        /// </summary>
        private void readCfgTask(string btName, object btTag, bool onlyParam = false, bool onlyparamSafe = false, bool readonlyParamITG = false, bool readOnlyParamCOHR_ITG = false, string folderToRead = "")
        {
            Guid idProc = Guid.NewGuid();
            procStarted.Add(idProc);
            bAbort = false;
            if (readOnlyParamCOHR_ITG)
                onlyParam = true;
            bool bOldSendSsh = false;
            if (Control.ModifierKeys == Keys.Shift)
            {
                bOldSendSsh = true;
            }
            if (optSerial.Checked && optSerial.Visible)
                Program.setComPort(txtCOM);
            if (rdbModem.Checked && rdbModem.Visible)
                Program.setComPort(txtModem);
            #region AW Connection
            if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_AW)
            {
                int cnn = 0;
                if (optSerial.Visible && optSerial.Checked)
                    cnn = 1;
                else if (rdBEth2.Visible && rdBEth2.Checked)
                {
                    cnn = 2;
                }
                else if (optBlue.Visible && optBlue.Checked)
                {
                    cnn = 3;
                }

                if (cnn > 0)
                    Program.setDefaultAwConnectionType(cnn);
            }

            #endregion
            #region Domanda e conferma password

            // portSSH stays 0 for a folder read; for other reads it is set from the Ethernet
            // fields only after the link opens.
            int portSSH = 0;
            if (CManager.DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv) || gcCurrentUnit.isTLOG())
            {
                if (!optBlue.Checked || !gcCurrentUnit.isBlueTooth_BLE_unversion())
                {
                    if (CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Controllare_che_la_porta_seria, 
                        Configuratore.Properties.Resources.Configurazione_AQUALOG, MessageBoxButtons.OKCancel, 
                        MessageBoxIcon.None) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            #endregion

            #region Abilitazione e disibilitazione comandi nel form principale
            enable_button_run();
            #endregion

            #region Apertura canali di comunicazione
            /// Check if responder is connected
            string psw = CommandCFG.INVALIDPASSWORD;
            if (chkpwd.Checked)
                psw = gcCurrentUnit.password3;
            if (gcCurrentUnit.isTLOG())
            {
                cModbus = null;
                tlogLayer = new CTLogLayer(this.lvBtDevices, this.txtBtStatus, 5000);
                if (Open(idProc, ref psw, null, null) && procStarted.Contains(idProc))
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerReportsProgress = true;
                    _bw.WorkerSupportsCancellation = true;
                    
                    new CommandCFGTlog(ref Program.m_clsDBManager, ref Program.m_SuperVisor, 
                        Configuratore.Properties.Settings.Default.has_SuperVisor, ref _bw, ref tlogLayer, CommandCFG.VERSO.READ,
                        chkOra.Checked, rdbModem.Checked, txtTel.Text, false).gcCurrentUnit = gcCurrentUnit;
                    _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                    _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync();
                }
                else
                {
                    if (procStarted.Contains(idProc))
                    {
                        CUtility.MessageBoxHelper.Show(this, Configuratore.Properties.Resources.Impossibile_aprire_la_porta, Configuratore.Properties.Resources.Connessione,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        enable_button_stop();
                    }
                }
            }
            else
            {
                
                // Folder read, offered by the button that Program.bDebug shows. There is no Open
                // call, the layer has no Bluetooth type, and readFromFolder and the path are
                // passed to the command object.
                if (!string.IsNullOrWhiteSpace(folderToRead))
                {
                    //SOLO per CNT ONLYREAD
                    tlogLayer = null;
                    int timeOut = 5000;
                    cModbus = new CModbusLayer(lvBtDevices, txtBtStatus, timeOut, CommLayerSimple.Layertype.NONE);
                    _bw = new BackgroundWorker();
                    _bw.WorkerReportsProgress = true;
                    _bw.WorkerSupportsCancellation = true;
                    CommandCFGFast cmdCFGFst2 = new CommandCFGFast(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Configuratore.Properties.Settings.Default.has_SuperVisor, ref _bw, ref cModbus, CommandCFG.VERSO.READ, gsIpConnection, portSSH, chkVpn.Checked, false, false, false, psw, chkpargas.Checked
                                                                   , rdbModem.Checked, txtTel.Text);
                    cmdCFGFst2.gcCurrentUnit = gcCurrentUnit;
                    cmdCFGFst2.oldcheckssh = bOldSendSsh;
                    cmdCFGFst2.readOnlyparam = onlyParam;
                    cmdCFGFst2.readOnlyParamSafe = onlyparamSafe;
                    cmdCFGFst2.readOnlyParamITG = readonlyParamITG;
                    cmdCFGFst2.readOnlyParamCOHR_ITG = readOnlyParamCOHR_ITG;
                    cmdCFGFst2.useCyberSecurity = useCyber;
                    cmdCFGFst2.readFromFolder = true;
                    cmdCFGFst2.folderToRead = folderToRead;
                    // The connection used for this read is also stored in frmRTU's static fields.
                    // For a folder read, gsIpConnection holds whatever the last connected run left
                    // there.
                    frmRTU.ipConnectionRead = gsIpConnection;
                    frmRTU.portSSHConnectionRead = portSSH;
                    frmRTU.portMODBUSConnectionRead = rdBEth1.Checked ? (int)SimulateVal.Val(txtPort1.Text) : (int)SimulateVal.Val(txtPort2.Text);
                    // In read runs writeladder is 1, and cmbLadder_virtualized(false) clears any
                    // ladder selection.
                    if (chkLadder.Checked)
                    {
                        cmbLadder_virtualized(false);
                        cmdCFGFst2.writeladder = 1;
                    }
                    _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                    if (readOnlyParamCOHR_ITG)
                    {
                        _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerReadparamITGBeforeRead);
                    }
                    else
                        _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync();
                }
                else
                {
                    int timeOut = 5000;
                    if (rdBEth1.Checked || rdBEth2.Checked)
                    {
                        if (gcCurrentUnit.isAqlLike())
                            timeOut = 20000;
                    }

                    tlogLayer = null;
                    if (cModbus == null || !this.optBlue.Checked)
                        cModbus = new CModbusLayer(this.lvBtDevices, this.txtBtStatus, timeOut
                            , (gcCurrentUnit.isBlueTooth_BLE() ? CommLayerSimple.Layertype.BLUETOOTHLE : (gcCurrentUnit.isBlueTooth_BLEv2() ? CommLayerSimple.Layertype.BLUETOOTHLEv2 : CommLayerSimple.Layertype.NONE )));
                    // Port defaults are applied before Open, which reads the port fields.
                    checkTcpPort();

                    if (Open(idProc, ref psw, btName, btTag) && procStarted.Contains(idProc))
                    {
                        _bw = new BackgroundWorker();
                        _bw.WorkerReportsProgress = true;
                        _bw.WorkerSupportsCancellation = true;
                        if (rdBEth1.Checked)
                        {
                            portSSH = (int)SimulateVal.Val(txtPortssh1.Text);
                        }
                        else
                        {
                            portSSH = (int)SimulateVal.Val(txtPortssh2.Text);
                        }
                        CommandCFGFast cmdCFGFst = new CommandCFGFast(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Configuratore.Properties.Settings.Default.has_SuperVisor, ref _bw, ref cModbus, CommandCFG.VERSO.READ, gsIpConnection, portSSH, chkVpn.Checked, false, false, false, psw, chkpargas.Checked
                            , rdbModem.Checked, txtTel.Text);
                        cmdCFGFst.gcCurrentUnit = gcCurrentUnit;
                        cmdCFGFst.oldcheckssh = bOldSendSsh;
                        cmdCFGFst.readOnlyparam = onlyParam;
                        cmdCFGFst.readOnlyParamSafe = onlyparamSafe;
                        cmdCFGFst.readOnlyParamITG = readonlyParamITG;
                        cmdCFGFst.readOnlyParamCOHR_ITG = readOnlyParamCOHR_ITG;
                        cmdCFGFst.useCyberSecurity = useCyber;
                        frmRTU.ipConnectionRead = gsIpConnection;
                        frmRTU.portSSHConnectionRead = portSSH;
                        frmRTU.portMODBUSConnectionRead = rdBEth1.Checked ? (int)SimulateVal.Val(txtPort1.Text) : (int)SimulateVal.Val(txtPort2.Text);
                        if (chkLadder.Checked)
                        {
                            cmbLadder_virtualized(false);
                            cmdCFGFst.writeladder = 1;
                        }
                        _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                        if (readOnlyParamCOHR_ITG)
                        {
                            _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerReadparamITGBeforeRead);
                        }
                        else
                            _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                        _bw.RunWorkerAsync();
                    }
                    else
                    {
                        if (procStarted.Contains(idProc))
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Impossibile_aprire_la_porta, Configuratore.Properties.Resources.Connessione,
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            enable_button_stop();
                        }
                    }
                }
            }
            #endregion Apertura canali di comunicazione
        }
        #endregion Eventi Vari

        /// <summary>
        /// Aborts the current run. It asks the worker to cancel and pumps messages while waiting up
        /// to ten seconds; after that the reference is dropped and the wait ends. Both layers are
        /// then closed, the link is marked closed, the blink timer is stopped and the idle state is
        /// restored. Every run id is removed from procStarted, so a task still connecting will not
        /// start its worker.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bAbort = true;
            btnAbort.Enabled = false;
            DateTime d = DateTime.UtcNow;
            if (_bw != null)
            {
                if (_bw.IsBusy)
                {
                    _bw.CancelAsync();
                    while (_bw.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if ((DateTime.UtcNow - d).TotalSeconds > 10)
                        {
                            try
                            {
                                _bw = null;
                            }
                            catch
                            {
                            }
                            break;
                        }
                    }
                }
            }
            if (cModbus != null)
                cModbus.closeAll();
            if (tlogLayer != null)
                tlogLayer.closeAll();
            m_bOpen = false;
            if (timer1.Enabled)
                timer1.Enabled = false;
            Cursor.Current = Cursors.Default;
            enable_button_stop();
            if (procStarted.Count > 0)
                procStarted.Clear();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SendData_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing the form aborts a running transfer, closes both layers and calls reduceToFisic
        /// on the unit's variables, the list that writes expand with genAllVar.
        /// </summary>
        private void SendData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnAbort.Enabled)
                btnAbort_Click(this, null);
            if (cModbus != null)
                cModbus.closeAll();
            if (tlogLayer != null)
                tlogLayer.closeAll();
            gcCurrentUnit.arrVar.reduceToFisic(gcCurrentUnit, false, true);
            Cursor.Current = Cursors.Default;
        }


        private void chkVpn_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blinks panel1 while progress is reported by switching between ARGB 0 and a computed
        /// colour; any colour other than ARGB 0 leads to the else branch. With the designer's Step
        /// of 5, 100 / 5 is 20, and 20 times int.MaxValue wraps to -20 in the default unchecked
        /// context. FromArgb therefore receives -19, which is 0xFFFFFFED.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (panel1.BackColor == Color.FromArgb(0))
            {
                panel1.BackColor = Color.FromArgb(((100 / (progressBar1.Step)) * (int.MaxValue / 1)) + 1);
            }
            else
            {
                panel1.BackColor = Color.FromArgb(0);
            }
        }

        /// <summary>
        /// A right-click on a selected device shows the refresh popup at the click point, found by
        /// adding the list's location to the mouse position. Unversioned BLE devices never get the
        /// popup.
        /// </summary>
        private void lvBtDevices_MouseClick(object sender, MouseEventArgs e)
        {
            
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (lvBtDevices.SelectedItems.Count > 0)
                {
                    if (!gcCurrentUnit.isBlueTooth_BLE_unversion())
                    {
                        Point pp = new Point(lvBtDevices.Location.X + e.X, lvBtDevices.Location.Y + e.Y);
                        pnRefresh.Location = pp;
                        pnRefresh.Visible = true;
                    }
                }
            }
        }

        private void txtCOM_TextChanged(object sender, EventArgs e)
        {

        }

        #region Radio button Ethernet
        /// <summary>
        /// Eth1 radio handler, ignored while the radio is disabled. Any change drops a Bluetooth
        /// link on cModbus and marks the link closed. Selecting Eth1 unchecks the other radios, and
        /// its address and port fields follow the radio.
        /// </summary>
        private void rdBEth1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!rdBEth1.Enabled)
                return;
            if (this.cModbus != null)
            {
                this.cModbus.btDisconnect();
                this.cModbus.btClose();
            }

            m_bOpen = false;
            if (rdb.Checked)
            {
                rdBEth2.Checked = false;
                optBlue.Checked = false;
                optSerial.Checked = false;
                rdbModem.Checked = false;
            }
            txtPort1.Enabled = rdb.Checked;
            txtPortssh1.Enabled = rdb.Checked;
            txtEth1.Enabled = rdb.Checked;
            
        }

        /// <summary>
        /// Eth2 radio handler, ignored while the radio is disabled. While Bluetooth is checked,
        /// Eth2 cannot be selected: it is unchecked again and the handler stops. Otherwise it
        /// mirrors rdBEth1_CheckedChanged for the Eth2 fields.
        /// </summary>
        private void rdBEth2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!rdBEth2.Enabled)
                return;
            if(optBlue.Checked)
            {
                rdBEth2.Checked = false;
                return;
            }
            if (this.cModbus != null)
            {
                this.cModbus.btDisconnect();
                this.cModbus.btClose();
            }
            m_bOpen = false;
            if (rdb.Checked)
            {
                rdBEth1.Checked = false;
                optBlue.Checked = false;
                optSerial.Checked = false;
                rdbModem.Checked = false;
            }
            txtPort2.Enabled = rdb.Checked;
            txtPortssh2.Enabled = rdb.Checked;
            txtEth2.Enabled = rdb.Checked;
        }
        #endregion

        /// <summary>
        /// Checking the clock option on a TLOG device warns that the logs stored on the device will
        /// be erased.
        /// </summary>
        private void chkOra_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOra.Checked)
            {
                if (gcCurrentUnit.isTLOG())
                {
                    MessageBox.Show("Gli storici presenti sulla periferica verranno cancellati.", Configuratore.Properties.Resources.Attenzione,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Modem radio handler, ignored while the radio is disabled and refused while Bluetooth is
        /// checked. Any change drops Bluetooth links on both layers, and the COM and phone fields
        /// follow the radio. Selecting the modem unchecks serial, Bluetooth and both Ethernet
        /// radios.
        /// </summary>
        private void rdbModem_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!rdbModem.Enabled)
                return;
            if (optBlue.Checked)
            {
                rdbModem.Checked = false;
                return;
            }
            if (this.cModbus != null)
            {
                this.cModbus.btDisconnect();
                this.cModbus.btClose();
            }
            if (this.tlogLayer != null)
            {
                this.tlogLayer.btDisconnect();
                this.tlogLayer.btClose();
            }
            txtModem.Enabled = rdb.Checked;
            txtTel.Enabled = rdb.Checked;
            if (rdb.Checked)
            {
                optSerial.Checked = !rdb.Checked;
                optBlue.Checked = !rdb.Checked;
                rdBEth1.Checked = !rdb.Checked;
                rdBEth2.Checked = !rdb.Checked;
            }
            m_bOpen = false;
        }

        private void txtTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtTel_KeyPress(sender, e);
        }

        /// <summary>
        /// Collects polynomial data for each sensor that InitSensorePol returns. A sensor's dialog
        /// repeats until it returns OK, unless the user confirms cancelling, which clears the box
        /// and the data. If no sensor ends up with calibra set, the box is also cleared. Clearing
        /// the box inside this handler re-enters it with Checked false, which nulls sensoriPol
        /// again.
        /// </summary>
        private void chkPoly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPoly.Checked)
            {
                bool bAnyToCalibrate = false;
                SensorePol.InitSensorePol(out sensoriPol, gcCurrentUnit.arrVar);
                if (sensoriPol != null)
                {
                    for (int i = 0; i < sensoriPol.Length; i++)
                    {
                        DialogResult dialogRs;
                        do
                        {
                            dialogRs = SensorePol.LoadPol(ref sensoriPol[i], gcCurrentUnit.enableEVC);
                            if (dialogRs != DialogResult.OK && MessageBox.Show(Configuratore.Properties.Resources.Annullare_l_operazione, Configuratore.Properties.Resources.Parametri_Aggiuntivi,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                this.chkPoly.Checked = false;
                                sensoriPol = null;
                                return;
                            }
                        } while (dialogRs != DialogResult.OK);
                        if (sensoriPol[i] != null)
                            if (sensoriPol[i].calibra)
                                bAnyToCalibrate = true;
                    }
                }
                if (!bAnyToCalibrate)
                {
                    chkPoly.Checked = false;
                    sensoriPol = null;
                    return;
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

        private void txtCOM_Leave(object sender, EventArgs e)
        {
        }

        private void txtModem_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads a PEM file when the box is checked for a device not yet using TLS, and unchecks
        /// the box if loading is cancelled. In every other case, including checking the box on a
        /// TLS device, certPem is cleared.
        /// </summary>
        private void chkCerPem_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCerPem.Checked && !gcCurrentUnit.useTLS)
            {
                if (LoadCerPem(ref certPem) != DialogResult.OK)
                {
                    chkCerPem.Checked = false;
                    return;
                }
            }
            else
            {
                certPem = null;
            }
        }

        /// <summary>
        /// Asks for one .pem file and reads it into data. CheckFileExists is the dialog's own
        /// setting, true by default, not a test of the file. The File.Exists test inside means a
        /// missing file still returns OK with data unchanged. A read error is shown and returns
        /// Cancel, as does closing the dialog.
        /// </summary>
        public static DialogResult LoadCerPem(ref byte[] data)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "PEM Certificate";
            openFileDialog1.Filter = "PEM Certificate (*.pem)|*.pem";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Read the files
                if (openFileDialog1.CheckFileExists)
                {
                    try
                    {
                        if (File.Exists(openFileDialog1.FileName))
                        {
                            data = File.ReadAllBytes(openFileDialog1.FileName);
                        }
                        return DialogResult.OK;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, Configuratore.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return DialogResult.Cancel;
                }
                else
                    return DialogResult.Cancel;
            }
            else
                return DialogResult.Cancel;
        }
        

        /// <summary>
        /// Collects calibration for each sensor whose IO exists and stores it on the unit.
        /// LoadCalib repeats while it returns Retry. A Cancel the user confirms clears the box and
        /// the data; a Cancel the user does not confirm moves on to the next sensor, whereas
        /// chkPoly asks again.
        /// </summary>
        private void chkCalib_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                SensoreCalib.InitSensoreCalib(out gcCurrentUnit.sensoriCalib, gcCurrentUnit.arrVar);
                if (gcCurrentUnit.sensoriCalib != null)
                {
                    for (int i = 0; i < gcCurrentUnit.sensoriCalib.Length; i++)
                    {
                        DialogResult dialogRs = DialogResult.Retry;
                        if (gcCurrentUnit.sensoriCalib[i].IOExist)
                        {
                            while (dialogRs == DialogResult.Retry)
                            {
                                dialogRs = SensoreCalib.LoadCalib(ref gcCurrentUnit.sensoriCalib[i]);
                                if (dialogRs == DialogResult.Cancel && MessageBox.Show(Configuratore.Properties.Resources.Annullare_l_operazione, Configuratore.Properties.Resources.Parametri_Aggiuntivi,
                                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    this.chkCalib.Checked = false;
                                    gcCurrentUnit.sensoriCalib = null;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                gcCurrentUnit.sensoriCalib = null;
            }
        }

        /// <summary>
        /// Manages the ladder file. With write true and no ladder chosen yet, it opens the ladder
        /// editor. On success it stores the path built from getPathLadder, the unit's tag and .clp.
        /// On failure it clears the state, unchecks chkLadder through the UI thread and deletes any
        /// file left at that path. With write false the selection is cleared, and write true with a
        /// ladder already chosen does nothing.
        /// </summary>
        private void cmbLadder_virtualized(bool write)
        {
            if (write && !ladderSelect)
            {
                if (CUtilityDesktop.editorLadderNew(ref Program.m_clsDBManager, gcCurrentUnit, false))
                {
                    ladderSelect = true;
                    ladder_file = CUtilityDesktop.getPathLadder(gcCurrentUnit) + gcCurrentUnit.tag + ".clp";
                }
                else
                {
                    ladder_file = String.Empty;
                    ladderSelect = false;
                    if (chkLadder.InvokeRequired)
                    {
                        chkLadder.Invoke(new Action(() => chkLadder.Checked = false));
                    }
                    else
                    {
                        chkLadder.Checked = false;
                    }
                    try
                    {
                        if (File.Exists(CUtilityDesktop.getPathLadder(gcCurrentUnit) + gcCurrentUnit.tag + ".clp"))
                            File.Delete(CUtilityDesktop.getPathLadder(gcCurrentUnit) + gcCurrentUnit.tag + ".clp");
                    }
                    catch
                    {
                    }
                }

            }
            else if (write == false)
            {
                ladderSelect = false;
                ladder_file = string.Empty;
            }
        }

        /// <summary>
        /// Writes the configuration to a FAT32 USB stick instead of a device, so no link is opened
        /// and the controls are not locked. The run uses SSH port 22, the invalid-password marker,
        /// and useUSB with pathUsb; the ladder, VPN and ITG handling match a normal write. Any
        /// exception shows a generic error naming the path reached so far.
        /// </summary>
        private void btUSB_Click(object sender, EventArgs e)
        {
            string path2 = "<none>";
            try
            {
                // DHCP units are first warned that their address will come from a DHCP server.
                if (gcCurrentUnit.pbDHCP)
                {
                    if (MessageBox.Show("Dhcp abilitato, l'indirizzo ip sarà gestito dal dhcp server,\r\n se non configurato correttamente potrebbe non essere più raggiungibile.\r\nContinuare? ", "Attenzione!",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                }
                if (!System.IO.Directory.Exists(Program.path))
                    System.IO.Directory.CreateDirectory(Program.path);

                System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
                fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
                fbd.ShowNewFolderButton = true;
                fbd.SelectedPath = @"C:\";
                fbd.Description = "Select USB PENDRIVE (FAT32)";

                if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the drive root is kept: "E:\backup" becomes "E:\backup\" and then
                    // "E:\", and choosing the root "E:\" also yields "E:\". The result is compared
                    // with each DriveInfo name.
                    path2 = fbd.SelectedPath + @"\";
                    path2 = path2.Substring(0, 3);
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        // A matching drive that is not FAT32 stops the export. If no drive
                        // matches, this check passes and the directory test below decides.
                        if (drive.Name == path2)
                            if (drive.DriveFormat != "FAT32")
                            {
                                MessageBox.Show("Drive [" + path2.Substring(0, 2) + "] in " + drive.DriveFormat + ". FAT32 required.", 
                                    Configuratore.Properties.Resources.Errore_generico +" " + path2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                    }
                    if (!System.IO.Directory.Exists(path2))
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Errore_generico, Configuratore.Properties.Resources.Errore_generico + " " + path2,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // An existing usbupdate\default folder is deleted after confirmation and
                        // then recreated. A 100 ms pause comes before the check that it now
                        // exists.
                        if (System.IO.Directory.Exists(path2 + "usbupdate\\default\\"))
                        {
                            if (MessageBox.Show("Overwrite " + path2 + "usbupdate\\default\\ ?",
                                "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                                return;
                            System.IO.Directory.Delete(path2 + "usbupdate\\default", true);
                        }
                        if (!System.IO.Directory.Exists(path2 + "usbupdate"))
                            System.IO.Directory.CreateDirectory(path2 + "usbupdate");
                        System.IO.Directory.CreateDirectory(path2 + "usbupdate\\default\\");
                        path2 += "usbupdate\\default\\";
                        Thread.Sleep(100);
                        if (!System.IO.Directory.Exists(path2))
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Errore_generico, Configuratore.Properties.Resources.Errore_generico + " " + path2,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            // From here the steps repeat writeCfgTask: variable check, VPN
                            // prompts, variable regeneration and ladder preparation.
                            if (!gcCurrentUnit.arrVar.checkIsAllOk(gcCurrentUnit))
                            {
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            if (chkVpn.Checked)
                            {
                                if (CManager.vpnFilePresentOnDB(ref Program.m_clsDBManager, gcCurrentUnit.nID))
                                {
                                    if (MessageBox.Show(Configuratore.Properties.Resources.Attenzione_Se_la_VPN_è_già_fun, "VPN",
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                                    {
                                        chkVpn.Checked = false; return;
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show(Configuratore.Properties.Resources.Impossibile_attivare_lo_scaric, "VPN",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                                    {
                                        chkVpn.Checked = false; return;
                                    }                               
                                }
                            }
                            gcCurrentUnit.arrVar = gcCurrentUnit.arrVar.genAllVar(ref Program.m_clsDBManager, gcCurrentUnit);
                            _bw = new BackgroundWorker();
                            _bw.WorkerReportsProgress = true;
                            _bw.WorkerSupportsCancellation = true;
                            // The USB command object gets port 22 and the invalid-password marker.
                            // cModbus is passed as it is, and is still null if no earlier run has
                            // built a layer.
                            CommandCFGFast cmdCFGFst = new CommandCFGFast(ref Program.m_clsDBManager, ref Program.m_SuperVisor, Configuratore.Properties.Settings.Default.has_SuperVisor, ref _bw, ref cModbus, CommandCFG.VERSO.SEND, gsIpConnection, 22, chkVpn.Checked, chkOra.Checked, chkCleanHist.Checked, chkCleanAlm.Checked
                                , CommandCFG.INVALIDPASSWORD, chkpargas.Checked, rdbModem.Checked, txtTel.Text);
                            cmdCFGFst.pathUsb = path2;
                            cmdCFGFst.useUSB = true;
                            if (chkITG.Checked && jsonFile_ITG_payload != null)
                            {
                                cmdCFGFst.jsonFile_ITG_payload = jsonFile_ITG_payload;
                            }
                            if (chkLadder.Checked)
                            {
                                ladderSelect = false;
                                cmbLadder_virtualized(true);
                            }
                            if (chkLadder.Checked && ladderSelect && CManager.DeviceMainInfo.isSBLike(gcCurrentUnit.hwv)
                            && !String.IsNullOrEmpty(ladder_file)
                            && ladder_file.IndexOf(".clp") == ladder_file.Length - 4
                            && File.Exists(ladder_file))
                            {
                                gcCurrentUnit.Files[8] = CUtility.FileToHexString(ladder_file);
                                try
                                {
                                    File.Delete(ladder_file);
                                }
                                catch
                                {
                                }
                                cmdCFGFst.writeladder = this.chkReboot.Checked ? 3 : 2;
                            }
                            else
                            {
                                cmdCFGFst.writeladder = 0;
                                if (chkLadder.InvokeRequired)
                                {
                                    chkLadder.Invoke(new Action(() => chkLadder.Checked = false));
                                }
                                else
                                {
                                    chkLadder.Checked = false;
                                }
                                ladder_file = string.Empty;
                            }
                            cmdCFGFst.gcCurrentUnit = gcCurrentUnit;
                            _bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                            _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                            _bw.RunWorkerAsync();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(Configuratore.Properties.Resources.Errore_generico, Configuratore.Properties.Resources.Errore_generico + " " + path2,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Parameter-only read. It always starts on a pool thread, since no Bluetooth device is
        /// passed.
        /// </summary>
        private void tsOnlyParam_Click(object sender, EventArgs e)
        {
            read(null, null, onlyParam : true);
        }

        private void tsParamSAFE_Click(object sender, EventArgs e)
        {
            read(null, null, onlyparamSafe: true);
            
        }

        private void chkReboot_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void lvBtDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Checking the box loads the ITG payload from Files[13]. When that entry is blank, a
        /// warning appears and jsonFile_ITG_payload keeps its previous value. Unchecking clears the
        /// payload.
        /// </summary>
        private void chkITG_CheckedChanged(object sender, EventArgs e)
        {
            if (chkITG.Checked)
            {
                if (!string.IsNullOrWhiteSpace(gcCurrentUnit.Files[13]))
                {
                    jsonFile_ITG_payload = (gcCurrentUnit.Files[13]);
                }

                else
                {
                    MessageBox.Show("ITG files non presenti.", "ITG", MessageBoxButtons.OK,  MessageBoxIcon.Warning);
                }
                   
            }
            else
            {
                jsonFile_ITG_payload = null;
            }
        }

        private void chkCleanAlm_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void leggiSoloJsonITGToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void btItg_Click(object sender, EventArgs e)
        {
            read(null, null, onlyITG : true);
        }

        private void chkpargas_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        private void pbUsb_Click(object sender, EventArgs e)
        {
            btUSB_Click(this, null);
        }

        /// <summary>
        /// Checking the ladder option also checks reboot, so a ladder write defaults to writeladder
        /// 3; reboot can still be unchecked afterwards.
        /// </summary>
        private void chkLadder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLadder.Checked)
                chkReboot.Checked = true;
        }

        /// <summary>
        /// Clock-only write. It checks chkOra, which shows the log-erase warning on TLOG devices,
        /// then writes with onlyAggOra after the usual Bluetooth selection check.
        /// </summary>
        private void btAggiornaOra_Click(object sender, EventArgs e)
        {
            chkOra.Checked = true;
            string btName = null;
            object btTag = null;
            if (optBlue.Checked)
            {
                if (this.lvBtDevices.SelectedItems.Count > 0)
                {
                    btName = this.lvBtDevices.SelectedItems[0].Name;
                    btTag = this.lvBtDevices.SelectedItems[0].Tag;
                }
                else
                {

                    MessageBox.Show(Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            writeCfg(btName, btTag, onlyAggOra : true);
        }

        /// <summary>
        /// Ladder-and-reboot write. No Bluetooth device is passed, so the run always goes to a pool
        /// thread, and with Bluetooth selected Open reports that no device is selected.
        /// </summary>
        private void btLadder_Click(object sender, EventArgs e)
        {
            chkLadder.Checked = true;
            chkReboot.Checked = true;
            writeCfg(null, null, onlyLadderAndReboot: true);
        }

        private void frmSendData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gcCurrentUnit.isAW_LOG() || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.PQEVO || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.PQEVO_THOR)
                btInviaFirmware.Visible = true;
        }

        /// <summary>
        /// Firmware upload: the chosen .bin is read and sent with a write run, after the Bluetooth
        /// selection check. Whenever a file name comes back, the form grows by 25 pixels and the
        /// path panel moves down 25. Each successful pick adds another 25, so two picks make the
        /// form 50 pixels taller.
        /// </summary>
        private void btInviaFirmware_Click(object sender, EventArgs e)
        {
            byte[] firmware = null;
            string fileNameFW;
            bool servInvio = true;
            LoadFirmware(ref firmware, out fileNameFW);
            if (firmware != null)
            {
                string btName = null;
                object btTag = null;
                if (optBlue.Checked)
                {
                    if (this.lvBtDevices.SelectedItems.Count > 0)
                    {
                        btName = this.lvBtDevices.SelectedItems[0].Name;
                        btTag = this.lvBtDevices.SelectedItems[0].Tag;
                    }
                    else
                    {

                        MessageBox.Show(Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        servInvio = false;
                    }
                }
                if(servInvio)
                    writeCfg(btName, btTag, firmwareFile: firmware);
            }

            if (!string.IsNullOrEmpty(fileNameFW))
            {
                this.Height += 25;
                this.Padding = new Padding(0, 0, 0, 25);
                this.panelShowFW.Location = new Point(this.panelShowFW.Location.X, this.panelShowFW.Location.Y + 25);
                this.panelShowFW.Visible = true;
                lblPathFWLoaded.Text = !string.IsNullOrEmpty(fileNameFW) ? fileNameFW : "...";
            }
            
        }

        /// <summary>
        /// Works like LoadCerPem for .bin files and also returns the file name, which stays null
        /// unless the file was read.
        /// </summary>
        public static DialogResult LoadFirmware(ref byte[] data, out string fileName)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Firmware File";
            openFileDialog1.Filter = "Firmware File (*.bin)|*.bin";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            fileName = null;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Read the files
                if (openFileDialog1.CheckFileExists)
                {
                    try
                    {
                        if (File.Exists(openFileDialog1.FileName))
                        {
                            data = File.ReadAllBytes(openFileDialog1.FileName);
                            fileName = openFileDialog1.FileName;
                        }
                        return DialogResult.OK;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, Configuratore.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return DialogResult.Cancel;
                }
                else
                    return DialogResult.Cancel;
            }
            else
                return DialogResult.Cancel;
        }

        /// <summary>
        /// Picks a folder and starts a read from its files; a cancelled or empty choice does
        /// nothing.
        /// </summary>
        private void btCfgDaFolder_Click(object sender, EventArgs e)
        {
            string path = string.Empty;

            using (var folderBrowser = new FolderBrowserDialog())
            {
                if (folderBrowser.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(folderBrowser.SelectedPath))
                {
                    path = folderBrowser.SelectedPath;
                    string[] files = Directory.GetFiles(folderBrowser.SelectedPath);
                }
            }
            if (!string.IsNullOrEmpty(path))
            {
                read(null, null, readFromFolder : path);
            }
        }

        /// <summary>
        /// Ctrl+Q on an AW_LOG unit reveals the clean-variables option, whose state is passed as
        /// cleanVariabli on writes. The form receives the key first because KeyPreview is set.
        /// </summary>
        private void frmSendData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Q && gcCurrentUnit.isAW_LOG())
            {
                cbPulisciVariabili.Visible = true;
            }
        }

        /// <summary>
        /// Opens Explorer on the folder of the loaded firmware: "C:\fw\a.bin" gives "C:\fw". Empty
        /// text and the placeholder "..." are ignored.
        /// </summary>
        private void lblPathFWLoaded_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblPathFWLoaded.Text) || lblPathFWLoaded.Text == "...")
                return;
            string folder = lblPathFWLoaded.Text.Substring(0, lblPathFWLoaded.Text.LastIndexOf('\\'));
            var windir = Environment.GetEnvironmentVariable("WINDIR");
            System.Diagnostics.Process prc = new System.Diagnostics.Process();
            prc.StartInfo.FileName = windir + @"\explorer.exe";
            prc.StartInfo.Arguments = folder;
            prc.Start();
        }
    }
}
