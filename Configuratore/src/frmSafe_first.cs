/*
 * Shows a setup dialog where the user picks one of four PLC links: S7 over TCP, the NI50 variant
 * over TCP, MPI, or USB. It reports the choice through public fields that the caller can preset
 * before showing it. Load copies any preset into the matching panel, highlights that panel and
 * makes its button the default. Each connect button first calls saveComune to capture the shared
 * options (block filter, Modbus net, timestamp and delta-day locations), then encodes its own
 * inputs and closes unless a check fails. Cancel puts tipoRete back to TRE_EXT_NONE, so the result
 * carries no link type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Form di setup alternativo allo Step 0 per apparati safe
    /// </summary>
    public class frmSafe_first : Form
    {
        /// <summary>
        /// Each connect button sets this and Cancel resets it. Load reads a preset value other than
        /// TRE_EXT_NONE to choose which panel to prefill.
        /// </summary>
        public CExtDevice.CReteExt.ETipoReteExt tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_NONE;
        /// <summary>
        /// Set to true only by the NL button and to false only by the S7 button; MPI and USB leave
        /// it as it was. S7 and NL share the same tipoRete, so this flag is what tells them apart.
        /// </summary>
        public bool NI50;
        /// <summary>
        /// Packs two one-byte values as high * 256 + low. For S7 and NL the rack is the high byte
        /// and the slot the low byte, so rack 1, slot 3 gives 259. MPI packs slot and PLC address
        /// the same way, while USB stores only the PLC address.
        /// </summary>
        public Int64 pnModbusAddr;
        /// <summary>
        /// Written only by the MPI and USB buttons, reduced modulo 256.
        /// </summary>
        public int FAST_ID;
        public string ipPLC;
        public int port;
        /// <summary>
        /// Secondary address and subnet are filled only when the secondary is enabled in the TCP
        /// panel; otherwise both are set to empty.
        /// </summary>
        public string ipDevisuSecondary = string.Empty;
        public string subnetDevisuSecondary = string.Empty;
        /// <summary>
        /// Both flags mirror checkboxes that the designer starts as checked, and saveComune copies
        /// them on every connect click.
        /// </summary>
        public bool onlyPresentBlock = true;
        public bool keepModbusNet = true;

        /// <summary>
        /// Abilitazione timestamp
        /// </summary>
        public bool enTimestamp;
        /// <summary>
        /// DataBlock linguaggi strutturati API timestamp
        /// </summary>
        public int DBTimestamp = 400;
        /// <summary>
        /// Byte timestamp
        /// </summary>
        public int byteTimestamp;

        /// <summary>
        /// Abilitazione delta day
        /// </summary>
        public bool enDelta;
        /// <summary>
        /// DataBlock linguaggi strutturati API delta day
        /// </summary>
        public int DBDelta = 400;
        /// <summary>
        /// Byte delta day
        /// </summary>
        public int byteDelta = 4;

        /// <summary>
        /// Owns imageList1, which is created with this container so that Dispose releases it.
        /// </summary>
        private IContainer components;
        private Panel pnlTCP;
        private Button bt_S7;
        private TextBox txt_S7_IP;
        private Label label12;
        private TextBox txt_S7_Slot;
        private Label label2;
        private TextBox txt_S7_Rack;
        private Label label1;
        private TextBox txt_S7_Port;
        private Label lblSSHPort;
        private Panel pnlNL;
        private TextBox txt_NL_slot;
        private Label label3;
        private TextBox txt_NL_rack;
        private Label label4;
        private TextBox txt_NL_port;
        private Label label5;
        private TextBox txt_NL_ip;
        private Label label6;
        private Button bt_NL;
        private Panel pnlUSB;
        private TextBox txt_USB_PLC;
        private Label label8;
        private TextBox txt_USB_FAST;
        private Label label9;
        private Button bt_USB;
        private Panel pnlMPI;
        private TextBox txt_MPI_PLC;
        private Label label7;
        private TextBox txt_MPI_fast;
        private Label label10;
        private Button bt_MPI;
        private TextBox txt_MPI_SLOT;
        private Label label11;
        private CheckBox chkExludeBlock;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label13;
        private Label label22;
        private Label label15;
        private Label label14;
        private Button btAnnulla;
        private Label label23;
        private Label label24;
        private Label lblDevIP2;
        private Label lblDevIP1;
        private TextBox txtSecondary;
        private Label label26;
        private TextBox textBox1;
        private Label label25;
        private Label lblDevIP5;
        private Label lblDevIP4;
        private TextBox txtSubnetDevisu;
        private Label lblDevIP3;
        private CheckBox chkDisabSec;
        private Label lblDevIp0;
        private Panel panel1;
        private TextBox txtTimestampByte;
        private Label label27;
        private TextBox txtTimestampDB;
        private Label label28;
        private TextBox txtDeltaDayByte;
        private Label label29;
        private CheckBox chkTimestamp;
        private CheckBox chkDeltaDay;
        private TextBox txtDeltaDayDB;
        private Label label30;
        private CheckBox chkKeepModbus;

        /// <summary>
        /// Creatore
        /// </summary>
        public frmSafe_first()
        {
            // Load runs only after this constructor, so the public fields must be set before the
            // form is shown for their values to appear in the panels.
            InitializeComponent();
        }

        /// <summary>
        /// Click su connessione ethernet S7 supportate a secure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_S7_Click(object sender, EventArgs e)
        {
            // Shared options are saved before any check, so they change even when validation later
            // keeps the form open.
            saveComune();
            // info
            tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE;
            NI50 = false;
            // Each part is reduced modulo 256 to fit one byte: rack 0, slot 2 gives 2, and a rack
            // of 300 wraps to 44.
            pnModbusAddr = (int)SimulateVal.Val(txt_S7_Rack.Text) % 256 * 256 + (int)SimulateVal.Val(txt_S7_Slot.Text) % 256;
            ipPLC = txt_S7_IP.Text.Trim();
            if (!chkDisabSec.Checked)
            {
                ipDevisuSecondary = txtSecondary.Text.Trim();
                subnetDevisuSecondary = txtSubnetDevisu.Text.Trim();
            }
            else
            {
                ipDevisuSecondary = string.Empty;
                subnetDevisuSecondary = string.Empty;
            }
            // Port 102 stays 102, while 70000 wraps to 4464.
            port = (int)SimulateVal.Val(txt_S7_Port.Text) % 65536;

            // verifica parametri IP e sottorete
            if (!CUtility.IsIP(ipPLC))
            {
                MessageBox.Show(Configuratore.Properties.Resources.Errore + " PLC " + Configuratore.Properties.Resources.Indirizzo_IP, Configuratore.Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // se richiesto secondario
            if (!chkDisabSec.Checked)
            {
                // verifica parametri IP e sottorete
                if (!CUtility.IsIP(ipDevisuSecondary) || !CUtility.IsIP(subnetDevisuSecondary))
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Errore + " Secondary " + Configuratore.Properties.Resources.Indirizzo_IP + " DEVISU ", Configuratore.Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The subnet text must begin with "255." at position 0; a mask written any other
                // way is refused.
                if (subnetDevisuSecondary.IndexOf("255.") != 0)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Errore + " Subnet ", Configuratore.Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The secondary address and the PLC address, each ANDed with the secondary subnet,
                // must give the same network. With a last-octet mask of 128, last octets 130 and
                // 200 both give 128 and pass, while 10 gives 0 and is refused.
                if ((CUtility.IPtolong(ipDevisuSecondary) & CUtility.IPtolong(subnetDevisuSecondary)) != (CUtility.IPtolong(ipPLC) & CUtility.IPtolong(subnetDevisuSecondary)))
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Errore + " IPDEVISU/SUBNET/IPPLC ", Configuratore.Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Close is reached only after every check passes. On a failed check the form stays
            // open, but the fields already hold the new values.
            Close();
        }

        /// <summary>
        /// Click su connessione MPI su secure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_MPI_Click(object sender, EventArgs e)
        {
            saveComune();
            // info
            FAST_ID = (int)SimulateVal.Val(txt_MPI_fast.Text) % 256; // <--!! ATTENZIONE, NON USARE PIU' questa var perchè la teniamo per retrocompatibilità
            // MPI performs no checks and leaves ipPLC, port and the secondary fields untouched.
            tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI;
            // The slot is the high byte and the PLC address the low byte, so slot 2, PLC 3 gives
            // 515.
            pnModbusAddr = (int)SimulateVal.Val(txt_MPI_SLOT.Text) % 256 * 256 + (int)SimulateVal.Val(txt_MPI_PLC.Text) % 256;
            Close();
        }

        /// <summary>
        /// Click su connessione USB su secure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_USB_Click(object sender, EventArgs e)
        {
            saveComune();
            // info
            FAST_ID = (int)SimulateVal.Val(txt_USB_FAST.Text) % 256; // <--!! ATTENZIONE, NON USARE PIU' questa var perchè la teniamo per retrocompatibilità
            tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB;
            // USB keeps a single byte: 300 becomes 44.
            pnModbusAddr = (int)SimulateVal.Val(txt_USB_PLC.Text) % 256;
            Close();
        }

        /// <summary>
        /// Click su connessione NL secure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_NL_Click(object sender, EventArgs e)
        {
            saveComune();
            // Same link type as S7. NI50 = true is what marks this choice, and the secondary
            // fields are neither read nor checked here.
            tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE;
            NI50 = true;
            pnModbusAddr = (int)SimulateVal.Val(txt_NL_rack.Text) % 256 * 256 + (int)SimulateVal.Val(txt_NL_slot.Text) % 256;
            ipPLC = txt_NL_ip.Text.Trim();
            port = (int)SimulateVal.Val(txt_NL_port.Text) % 65536;
            // verifica parametri IP
            if (!CUtility.IsIP(ipPLC))
            {
                MessageBox.Show(Configuratore.Properties.Resources.Errore + " PLC " + Configuratore.Properties.Resources.Indirizzo_IP, Configuratore.Properties.Resources.Errore_bloccante, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Close();
        }

        /// <summary>
        /// Copies the shared options from the controls. Unlike the connection values, these numbers
        /// are not reduced with a modulo.
        /// </summary>
        void saveComune()
        {
            onlyPresentBlock = chkExludeBlock.Checked;
            keepModbusNet = chkKeepModbus.Checked;

            // timestamp...
            enTimestamp = chkTimestamp.Checked;
            DBTimestamp = (int)SimulateVal.Val(txtTimestampDB.Text);
            byteTimestamp = (int)SimulateVal.Val(txtTimestampByte.Text);

            // delta day
            enDelta = chkDeltaDay.Checked;
            DBDelta = (int)SimulateVal.Val(txtDeltaDayDB.Text);
            byteDelta = (int)SimulateVal.Val(txtDeltaDayByte.Text);
        }

        /// <summary>
        /// Leaves every other field as it was; only tipoRete marks that no link was chosen.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_NONE;
            Close();
        }

        /// <summary>
        /// Prima apertura form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSafe_first_Load(object sender, EventArgs e)
        {
            // no escape...
            CancelButton = btAnnulla;
            // Without a control box the title bar has no close button. Escape still works, because
            // CancelButton makes it click btAnnulla.
            ControlBox = false;
            // in ogni caso init timestamp e delta day
            chkTimestamp.Checked = enTimestamp;
            txtTimestampDB.Text = DBTimestamp.ToString();
            txtTimestampByte.Text = byteTimestamp.ToString();

            chkDeltaDay.Checked = enDelta;
            txtDeltaDayDB.Text = DBDelta.ToString();
            txtDeltaDayByte.Text = byteDelta.ToString();

            // se tipo rete è settato
            if (tipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_NONE)
            {
                // NI50 is tested before tipoRete because NL and S7 share TRE_EXT_S7TCP_SIMPLE.
                if (NI50)
                {
                    // se connessione NI50
                    pnlNL.BackColor = Color.LightGreen;
                    bt_NL.Focus();
                    // imposta default
                    AcceptButton = bt_NL;
                    // Reverses the packing: 259 / 256 % 256 = 1 for the rack and 259 % 256 = 3 for
                    // the slot.
                    txt_NL_rack.Text = ((int)(pnModbusAddr / 256 % 256)).ToString();
                    txt_NL_slot.Text = ((int)(pnModbusAddr % 256)).ToString();
                    txt_NL_ip.Text = ipPLC;
                    txt_NL_port.Text = port.ToString();
                }
                else if (tipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    // PLC TCP        
                    bt_S7.Focus();
                    // imposta default
                    AcceptButton = bt_S7;
                    pnlTCP.BackColor = Color.LightGreen;
                    txt_S7_IP.Text = ipPLC;
                    txt_S7_Port.Text = port.ToString();
                    txt_S7_Rack.Text = (pnModbusAddr / 256 % 256).ToString();
                    txt_S7_Slot.Text = (pnModbusAddr % 256).ToString();
                    // init ind IP secondario
                    if (!string.IsNullOrEmpty(ipDevisuSecondary) && CUtility.IsIP(ipDevisuSecondary))
                    {
                        chkDisabSec.Checked = false;
                        txtSecondary.Text = ipDevisuSecondary;
                        if (CUtility.IsIP(subnetDevisuSecondary))
                        {
                            txtSubnetDevisu.Text = subnetDevisuSecondary;
                        }
                        else
                        {
                            // An invalid or empty preset subnet falls back to this mask.
                            txtSubnetDevisu.Text = "255.255.255.128";
                        }
                    }
                    else
                    {
                        // With the secondary disabled, fixed default values still fill the boxes,
                        // so enabling it shows something to edit.
                        chkDisabSec.Checked = true;
                        txtSecondary.Text = "172.24.183.241";
                        txtSubnetDevisu.Text = "255.255.255.128";
                    }
                }
                else if (tipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                {
                    // PLC MPI
                    bt_MPI.Focus();
                    // imposta default
                    AcceptButton = bt_MPI;
                    pnlMPI.BackColor = Color.LightGreen;
                    txt_MPI_fast.Text = FAST_ID.ToString();
                    txt_MPI_SLOT.Text = (pnModbusAddr / 256 % 256).ToString();
                    txt_MPI_PLC.Text = (pnModbusAddr % 256).ToString();
                }
                else if (tipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB)
                {
                    // PLC USB
                    bt_USB.Focus();
                    // imposta default
                    AcceptButton = bt_USB;
                    pnlUSB.BackColor = Color.LightGreen;
                    txt_USB_FAST.Text = FAST_ID.ToString();
                    // Shows the whole packed value rather than a byte, matching the USB button,
                    // which stores a single byte.
                    txt_USB_PLC.Text = pnModbusAddr.ToString();
                }
            }
            else
            {
                // With no preset, the secondary starts enabled.
                chkDisabSec.Checked = false;
            }
            // Called directly because assigning Checked its current value does not raise
            // CheckedChanged, so the enabled state would otherwise not match.
            chkSecondaryChk();
        }

        /// <summary>
        /// Selezione / deseleziona attivaz secondario
        /// </summary>
        private void chkSecondaryChk()
        {
            // The address box, the subnet box and all six labels follow the inverse of
            // chkDisabSec.
            txtSecondary.Enabled = !chkDisabSec.Checked;
            txtSubnetDevisu.Enabled = !chkDisabSec.Checked;
            lblDevIp0.Enabled = !chkDisabSec.Checked;
            lblDevIP1.Enabled = !chkDisabSec.Checked;
            lblDevIP2.Enabled = !chkDisabSec.Checked;
            lblDevIP3.Enabled = !chkDisabSec.Checked;
            lblDevIP4.Enabled = !chkDisabSec.Checked;
            lblDevIP5.Enabled = !chkDisabSec.Checked;
        }

        /// <summary>
        /// Selezione / deseleziona attivaz secondario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDisabSec_CheckedChanged(object sender, EventArgs e)
        {
            chkSecondaryChk();
        }

        /// <summary>
        /// Releases the container, and through it imageList1, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, positions and icons come from the form's resource file through ApplyResources.
        /// The Load handler is attached at the end, so it runs only once this setup is complete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ImageList imageList1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSafe_first));
            this.pnlTCP = new System.Windows.Forms.Panel();
            this.chkDisabSec = new System.Windows.Forms.CheckBox();
            this.lblDevIp0 = new System.Windows.Forms.Label();
            this.lblDevIP5 = new System.Windows.Forms.Label();
            this.lblDevIP4 = new System.Windows.Forms.Label();
            this.txtSubnetDevisu = new System.Windows.Forms.TextBox();
            this.lblDevIP3 = new System.Windows.Forms.Label();
            this.txtSecondary = new System.Windows.Forms.TextBox();
            this.lblDevIP2 = new System.Windows.Forms.Label();
            this.lblDevIP1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_S7_Slot = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_S7_Rack = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_S7_Port = new System.Windows.Forms.TextBox();
            this.lblSSHPort = new System.Windows.Forms.Label();
            this.txt_S7_IP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bt_S7 = new System.Windows.Forms.Button();
            this.pnlNL = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_NL_slot = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_NL_rack = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_NL_port = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_NL_ip = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_NL = new System.Windows.Forms.Button();
            this.pnlUSB = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_USB_PLC = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_USB_FAST = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_USB = new System.Windows.Forms.Button();
            this.pnlMPI = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_MPI_SLOT = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_MPI_PLC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_MPI_fast = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_MPI = new System.Windows.Forms.Button();
            this.chkExludeBlock = new System.Windows.Forms.CheckBox();
            this.btAnnulla = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTimestampByte = new System.Windows.Forms.TextBox();
            this.txtDeltaDayByte = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.chkDeltaDay = new System.Windows.Forms.CheckBox();
            this.txtDeltaDayDB = new System.Windows.Forms.TextBox();
            this.txtTimestampDB = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chkTimestamp = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.chkKeepModbus = new System.Windows.Forms.CheckBox();
            imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlTCP.SuspendLayout();
            this.pnlNL.SuspendLayout();
            this.pnlUSB.SuspendLayout();
            this.pnlMPI.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "ethHD.ico");
            imageList1.Images.SetKeyName(1, "serialHD.ico");
            imageList1.Images.SetKeyName(2, "PORT2.ICO");
            imageList1.Images.SetKeyName(3, "NETWORK2.ICO");
            imageList1.Images.SetKeyName(4, "Boom Box.ico");
            imageList1.Images.SetKeyName(5, "DATA2.ICO");
            imageList1.Images.SetKeyName(6, "DOCUMNT.ICO");
            imageList1.Images.SetKeyName(7, "Illusion.ico");
            imageList1.Images.SetKeyName(8, "NET01.ICO");
            imageList1.Images.SetKeyName(9, "Graphite-USB-icon.png");
            imageList1.Images.SetKeyName(10, "1473357840_Import Document.ico");
            // 
            // pnlTCP
            // 
            resources.ApplyResources(this.pnlTCP, "pnlTCP");
            this.pnlTCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTCP.Controls.Add(this.chkDisabSec);
            this.pnlTCP.Controls.Add(this.lblDevIp0);
            this.pnlTCP.Controls.Add(this.lblDevIP5);
            this.pnlTCP.Controls.Add(this.lblDevIP4);
            this.pnlTCP.Controls.Add(this.txtSubnetDevisu);
            this.pnlTCP.Controls.Add(this.lblDevIP3);
            this.pnlTCP.Controls.Add(this.txtSecondary);
            this.pnlTCP.Controls.Add(this.lblDevIP2);
            this.pnlTCP.Controls.Add(this.lblDevIP1);
            this.pnlTCP.Controls.Add(this.label24);
            this.pnlTCP.Controls.Add(this.label21);
            this.pnlTCP.Controls.Add(this.label20);
            this.pnlTCP.Controls.Add(this.label19);
            this.pnlTCP.Controls.Add(this.txt_S7_Slot);
            this.pnlTCP.Controls.Add(this.label2);
            this.pnlTCP.Controls.Add(this.txt_S7_Rack);
            this.pnlTCP.Controls.Add(this.label1);
            this.pnlTCP.Controls.Add(this.txt_S7_Port);
            this.pnlTCP.Controls.Add(this.lblSSHPort);
            this.pnlTCP.Controls.Add(this.txt_S7_IP);
            this.pnlTCP.Controls.Add(this.label12);
            this.pnlTCP.Controls.Add(this.bt_S7);
            this.pnlTCP.Name = "pnlTCP";
            // 
            // chkDisabSec
            // 
            resources.ApplyResources(this.chkDisabSec, "chkDisabSec");
            this.chkDisabSec.BackColor = System.Drawing.Color.Wheat;
            this.chkDisabSec.Name = "chkDisabSec";
            this.chkDisabSec.UseVisualStyleBackColor = false;
            this.chkDisabSec.CheckedChanged += new System.EventHandler(this.chkDisabSec_CheckedChanged);
            // 
            // lblDevIp0
            // 
            resources.ApplyResources(this.lblDevIp0, "lblDevIp0");
            this.lblDevIp0.BackColor = System.Drawing.Color.Wheat;
            this.lblDevIp0.Name = "lblDevIp0";
            // 
            // lblDevIP5
            // 
            resources.ApplyResources(this.lblDevIP5, "lblDevIP5");
            this.lblDevIP5.BackColor = System.Drawing.Color.Wheat;
            this.lblDevIP5.Name = "lblDevIP5";
            // 
            // lblDevIP4
            // 
            resources.ApplyResources(this.lblDevIP4, "lblDevIP4");
            this.lblDevIP4.BackColor = System.Drawing.Color.Wheat;
            this.lblDevIP4.Name = "lblDevIP4";
            // 
            // txtSubnetDevisu
            // 
            resources.ApplyResources(this.txtSubnetDevisu, "txtSubnetDevisu");
            this.txtSubnetDevisu.BackColor = System.Drawing.Color.Wheat;
            this.txtSubnetDevisu.Name = "txtSubnetDevisu";
            // 
            // lblDevIP3
            // 
            resources.ApplyResources(this.lblDevIP3, "lblDevIP3");
            this.lblDevIP3.BackColor = System.Drawing.Color.Wheat;
            this.lblDevIP3.Name = "lblDevIP3";
            // 
            // txtSecondary
            // 
            resources.ApplyResources(this.txtSecondary, "txtSecondary");
            this.txtSecondary.BackColor = System.Drawing.Color.Wheat;
            this.txtSecondary.Name = "txtSecondary";
            // 
            // lblDevIP2
            // 
            resources.ApplyResources(this.lblDevIP2, "lblDevIP2");
            this.lblDevIP2.BackColor = System.Drawing.Color.Wheat;
            this.lblDevIP2.Name = "lblDevIP2";
            // 
            // lblDevIP1
            // 
            resources.ApplyResources(this.lblDevIP1, "lblDevIP1");
            this.lblDevIP1.BackColor = System.Drawing.Color.Wheat;
            this.lblDevIP1.Name = "lblDevIP1";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txt_S7_Slot
            // 
            resources.ApplyResources(this.txt_S7_Slot, "txt_S7_Slot");
            this.txt_S7_Slot.Name = "txt_S7_Slot";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txt_S7_Rack
            // 
            resources.ApplyResources(this.txt_S7_Rack, "txt_S7_Rack");
            this.txt_S7_Rack.Name = "txt_S7_Rack";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txt_S7_Port
            // 
            resources.ApplyResources(this.txt_S7_Port, "txt_S7_Port");
            this.txt_S7_Port.Name = "txt_S7_Port";
            // 
            // lblSSHPort
            // 
            resources.ApplyResources(this.lblSSHPort, "lblSSHPort");
            this.lblSSHPort.Name = "lblSSHPort";
            // 
            // txt_S7_IP
            // 
            resources.ApplyResources(this.txt_S7_IP, "txt_S7_IP");
            this.txt_S7_IP.Name = "txt_S7_IP";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // bt_S7
            // 
            resources.ApplyResources(this.bt_S7, "bt_S7");
            this.bt_S7.ImageList = imageList1;
            this.bt_S7.Name = "bt_S7";
            this.bt_S7.UseVisualStyleBackColor = true;
            this.bt_S7.Click += new System.EventHandler(this.bt_S7_Click);
            // 
            // pnlNL
            // 
            resources.ApplyResources(this.pnlNL, "pnlNL");
            this.pnlNL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNL.Controls.Add(this.label26);
            this.pnlNL.Controls.Add(this.textBox1);
            this.pnlNL.Controls.Add(this.label25);
            this.pnlNL.Controls.Add(this.label18);
            this.pnlNL.Controls.Add(this.label17);
            this.pnlNL.Controls.Add(this.txt_NL_slot);
            this.pnlNL.Controls.Add(this.label3);
            this.pnlNL.Controls.Add(this.txt_NL_rack);
            this.pnlNL.Controls.Add(this.label4);
            this.pnlNL.Controls.Add(this.txt_NL_port);
            this.pnlNL.Controls.Add(this.label5);
            this.pnlNL.Controls.Add(this.txt_NL_ip);
            this.pnlNL.Controls.Add(this.label6);
            this.pnlNL.Controls.Add(this.bt_NL);
            this.pnlNL.Name = "pnlNL";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txt_NL_slot
            // 
            resources.ApplyResources(this.txt_NL_slot, "txt_NL_slot");
            this.txt_NL_slot.Name = "txt_NL_slot";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txt_NL_rack
            // 
            resources.ApplyResources(this.txt_NL_rack, "txt_NL_rack");
            this.txt_NL_rack.Name = "txt_NL_rack";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txt_NL_port
            // 
            resources.ApplyResources(this.txt_NL_port, "txt_NL_port");
            this.txt_NL_port.Name = "txt_NL_port";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txt_NL_ip
            // 
            resources.ApplyResources(this.txt_NL_ip, "txt_NL_ip");
            this.txt_NL_ip.Name = "txt_NL_ip";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // bt_NL
            // 
            resources.ApplyResources(this.bt_NL, "bt_NL");
            this.bt_NL.ImageList = imageList1;
            this.bt_NL.Name = "bt_NL";
            this.bt_NL.UseVisualStyleBackColor = true;
            this.bt_NL.Click += new System.EventHandler(this.bt_NL_Click);
            // 
            // pnlUSB
            // 
            resources.ApplyResources(this.pnlUSB, "pnlUSB");
            this.pnlUSB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUSB.Controls.Add(this.label16);
            this.pnlUSB.Controls.Add(this.label13);
            this.pnlUSB.Controls.Add(this.txt_USB_PLC);
            this.pnlUSB.Controls.Add(this.label8);
            this.pnlUSB.Controls.Add(this.txt_USB_FAST);
            this.pnlUSB.Controls.Add(this.label9);
            this.pnlUSB.Controls.Add(this.bt_USB);
            this.pnlUSB.Name = "pnlUSB";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txt_USB_PLC
            // 
            resources.ApplyResources(this.txt_USB_PLC, "txt_USB_PLC");
            this.txt_USB_PLC.Name = "txt_USB_PLC";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txt_USB_FAST
            // 
            resources.ApplyResources(this.txt_USB_FAST, "txt_USB_FAST");
            this.txt_USB_FAST.Name = "txt_USB_FAST";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // bt_USB
            // 
            resources.ApplyResources(this.bt_USB, "bt_USB");
            this.bt_USB.ImageList = imageList1;
            this.bt_USB.Name = "bt_USB";
            this.bt_USB.UseVisualStyleBackColor = true;
            this.bt_USB.Click += new System.EventHandler(this.bt_USB_Click);
            // 
            // pnlMPI
            // 
            resources.ApplyResources(this.pnlMPI, "pnlMPI");
            this.pnlMPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMPI.Controls.Add(this.label22);
            this.pnlMPI.Controls.Add(this.label15);
            this.pnlMPI.Controls.Add(this.label14);
            this.pnlMPI.Controls.Add(this.txt_MPI_SLOT);
            this.pnlMPI.Controls.Add(this.label11);
            this.pnlMPI.Controls.Add(this.txt_MPI_PLC);
            this.pnlMPI.Controls.Add(this.label7);
            this.pnlMPI.Controls.Add(this.txt_MPI_fast);
            this.pnlMPI.Controls.Add(this.label10);
            this.pnlMPI.Controls.Add(this.bt_MPI);
            this.pnlMPI.Name = "pnlMPI";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txt_MPI_SLOT
            // 
            resources.ApplyResources(this.txt_MPI_SLOT, "txt_MPI_SLOT");
            this.txt_MPI_SLOT.Name = "txt_MPI_SLOT";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txt_MPI_PLC
            // 
            resources.ApplyResources(this.txt_MPI_PLC, "txt_MPI_PLC");
            this.txt_MPI_PLC.Name = "txt_MPI_PLC";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txt_MPI_fast
            // 
            resources.ApplyResources(this.txt_MPI_fast, "txt_MPI_fast");
            this.txt_MPI_fast.Name = "txt_MPI_fast";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // bt_MPI
            // 
            resources.ApplyResources(this.bt_MPI, "bt_MPI");
            this.bt_MPI.ImageList = imageList1;
            this.bt_MPI.Name = "bt_MPI";
            this.bt_MPI.UseVisualStyleBackColor = true;
            this.bt_MPI.Click += new System.EventHandler(this.bt_MPI_Click);
            // 
            // chkExludeBlock
            // 
            resources.ApplyResources(this.chkExludeBlock, "chkExludeBlock");
            this.chkExludeBlock.Checked = true;
            this.chkExludeBlock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExludeBlock.Name = "chkExludeBlock";
            this.chkExludeBlock.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            resources.ApplyResources(this.btAnnulla, "btAnnulla");
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.UseVisualStyleBackColor = true;
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTimestampByte);
            this.panel1.Controls.Add(this.txtDeltaDayByte);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.chkDeltaDay);
            this.panel1.Controls.Add(this.txtDeltaDayDB);
            this.panel1.Controls.Add(this.txtTimestampDB);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.chkTimestamp);
            this.panel1.Controls.Add(this.label28);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txtTimestampByte
            // 
            resources.ApplyResources(this.txtTimestampByte, "txtTimestampByte");
            this.txtTimestampByte.Name = "txtTimestampByte";
            // 
            // txtDeltaDayByte
            // 
            resources.ApplyResources(this.txtDeltaDayByte, "txtDeltaDayByte");
            this.txtDeltaDayByte.Name = "txtDeltaDayByte";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // chkDeltaDay
            // 
            resources.ApplyResources(this.chkDeltaDay, "chkDeltaDay");
            this.chkDeltaDay.Checked = true;
            this.chkDeltaDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeltaDay.Name = "chkDeltaDay";
            this.chkDeltaDay.UseVisualStyleBackColor = true;
            // 
            // txtDeltaDayDB
            // 
            resources.ApplyResources(this.txtDeltaDayDB, "txtDeltaDayDB");
            this.txtDeltaDayDB.Name = "txtDeltaDayDB";
            // 
            // txtTimestampDB
            // 
            resources.ApplyResources(this.txtTimestampDB, "txtTimestampDB");
            this.txtTimestampDB.Name = "txtTimestampDB";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // chkTimestamp
            // 
            resources.ApplyResources(this.chkTimestamp, "chkTimestamp");
            this.chkTimestamp.Checked = true;
            this.chkTimestamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimestamp.Name = "chkTimestamp";
            this.chkTimestamp.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // chkKeepModbus
            // 
            resources.ApplyResources(this.chkKeepModbus, "chkKeepModbus");
            this.chkKeepModbus.Checked = true;
            this.chkKeepModbus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKeepModbus.Name = "chkKeepModbus";
            this.chkKeepModbus.UseVisualStyleBackColor = true;
            // 
            // frmSafe_first
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkKeepModbus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.chkExludeBlock);
            this.Controls.Add(this.pnlMPI);
            this.Controls.Add(this.pnlUSB);
            this.Controls.Add(this.pnlNL);
            this.Controls.Add(this.pnlTCP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmSafe_first";
            this.Load += new System.EventHandler(this.frmSafe_first_Load);
            this.pnlTCP.ResumeLayout(false);
            this.pnlTCP.PerformLayout();
            this.pnlNL.ResumeLayout(false);
            this.pnlNL.PerformLayout();
            this.pnlUSB.ResumeLayout(false);
            this.pnlUSB.PerformLayout();
            this.pnlMPI.ResumeLayout(false);
            this.pnlMPI.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
