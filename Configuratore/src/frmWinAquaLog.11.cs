/*
 * Sets up a device monitoring window whose load handler fills it from the current unit's variable
 * list. The load sequence sets the hardware alarm captions and fills parameter tabs. It then
 * rebuilds one row per selected variable on tabPage8 and picks a layout. Units that are SB-like
 * get a compact IP-only group and stop there. Other units get serial and Bluetooth connection
 * settings, a Modbus layer and an 18-series line chart with a checkbox legend. gcCurrentUnit must
 * be assigned before the form loads, and gcCompleteArrVar must be generated before the hardware
 * rows are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CManager;
using System.Linq;
using Microsoft.Win32;
using System.Web;

using WCL.WPDFORMATLib;

namespace Configuratore
{
    public partial class frmWinAquaLog : System.Windows.Forms.Form
    {
        #region INIT

        private const int EVT_ADDR = 64000;
        private const int EVT_SIZE = 8;

        private System.ComponentModel.BackgroundWorker _bw;
        public bool stopIT = false;
        public bool disconnectDone = true;

        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private ToolTip toolTip3;
        private ToolTip toolTip4;
        private ToolTip toolTip5;
        private ToolTip toolTip6;
        private ToolTip toolTipSLEEP;
        private CModbusLayer cModbus;
        private bool m_bMonitor = false;
        private bool m_bOpen = false;
        private int easterEgg = 0;
        private Byte m_Status = 0;
        private Byte m_DO = 0;
        private int secpre = 0;
        private int secafter = 0;
        private int nInc;
        private int nStatoModem;
        private DateTime dataSelezionata;
        /// <summary>
        /// Public so the caller can hand in the unit before showing the form; Form1_Load
        /// dereferences it with no null check.
        /// </summary>
        public CManager.Device gcCurrentUnit;
        /// <summary>
        /// Stays null until Form1_Load fills it from the unit's variable list; firstLoad_TRvarHW
        /// enumerates it, so it must not run earlier.
        /// </summary>
        private CListVar gcCompleteArrVar = null;

        private System.ComponentModel.IContainer components;
        private GroupBox grpAqualog;
        private GroupBox grpConnect;
        private ListView lvBtDevices;
        private TextBox txtBtStatus;
        private TextBox txtPWD;
        private TextBox txtCOM;
        private RadioButton optBlue;
        private RadioButton optSerial;
        private Button btnDiscovery;
        private Label label1;
        private Button btnMonitor;
        private Button button9;
        private Button button7;
        private Panel pnRefresh;
        private Label lblRefresh;
        private Button button2;
        private ProgressBar barLetturaStorici;
        private Label lblLetturaStorici;
        private Button btnGrafici;
        private GroupBox grpIO;
        private Label lblDO2;
        private Label lblDO1;
        private Label lblONLINE;
        private Label valTOT6;
        private Label lblTOT6;
        private Label valTOT5;
        private Label lblTOT5;
        private Label valTOT4;
        private Label lblTOT4;
        private Label valTOT3;
        private Label lblTOT3;
        private Label valSN;
        private Label label5;
        private Label valFW;
        private Label label3;
        private Label valNome;
        private Label valAddr;
        private Label lblAddr;
        private Label lblNome;
        private Label lvlClock;
        private Label valClock;
        private Label lblD6;
        private Label lblD5;
        private Label lblD4;
        private Label lblD3;
        private Label lblD2;
        private Label lblD1;
        private Label valQ2;
        private Label lblQ2;
        private Label valQ1;
        private Label lblQ1;
        private Label valTOT2;
        private Label lblTOT2;
        private Label valTOT1;
        private Label lblTOT1;
        private Label valPT;
        private Label valA3;
        private Label lblPT;
        private Label lblA3;
        private Label valA2;
        private Label valA1;
        private Label valP3;
        private Label valP2;
        private Label lblA2;
        private Label lblA1;
        private Label lblP3;
        private Label lblP2;
        private Label valP1;
        private Label lblP1;
        private GroupBox grpIP;
        private Button button3;
        private Label label6;
        private Label label4;
        private Label label2;
        private TextBox txtPwdIP;
        private TextBox txtIP;
        private TextBox txtPort;
        private Label valBAT2;
        private Label label9;
        private Label valBAT1;
        private Label label8;
        private Button btRegolatorepressione;
        private Panel pnlRegolatorePressione;
        private Label label7;
        private ListView listEvt;
        private ColumnHeader columnHeader3;
        private Panel panel1;
        private Label label12;
        private Panel pnlGraf;
        private Label label13;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Button button4;
        private Panel pnlLegend;
        private Panel oDO2;
        private Panel oDO1;
        private Panel oD6;
        private Panel oD5;
        private Panel oD4;
        private Panel oD3;
        private Panel oD2;
        private Panel oD1;
        private Panel oONLINE;
        private Panel oDG6;
        private Panel oDG5;
        private Panel oDG4;
        private Panel oDG3;
        private Panel oDG2;
        private Panel oDG1;
        private Panel oSLEEP;
        private Label lblCommand;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private ListView lvQdeltaP;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Label label14;
        private Panel oD10;
        private Label valTOT10;
        private Label lblTOT10;
        private Label lblD10;
        private Panel oD9;
        private Label valTOT9;
        private Label lblTOT9;
        private Label lblD9;
        private Panel oD8;
        private Label valTOT8;
        private Label lblTOT8;
        private Label lblD8;
        private Panel oD7;
        private Label valTOT7;
        private Label lblTOT7;
        private Label lblD7;
        private TabControl tabControl2;
        private TabPage tabPage5;
        private RadioButton optCmd11;
        private RadioButton optCmd10;
        private RadioButton optCmd9;
        private RadioButton optCmd8;
        private RadioButton optCmd7;
        private Button button8;
        private RadioButton optCmd6;
        private RadioButton optCmd5;
        private RadioButton optCmd4;
        private RadioButton optCmd3;
        private RadioButton optCmd2;
        private RadioButton optCmd1;
        private TabPage tabPage6;
        private Label lblPCR;
        private TextBox txtPCR;
        private Button btnPCR;
        private ComboBox cmbCNT;
        private TextBox txtPreset;
        private Label lblPreset;
        private Label lblCnt;
        private Button btnPreset;
        private ComboBox cmbTB2;
        private ComboBox cmbTB1;
        private TextBox txtNB2;
        private Label lblNB2;
        private Label lblTB2;
        private Button button6;
        private TextBox txtNB1;
        private Label lblNB1;
        private Label lblTB1;
        private Button button1;
        private TabControl tabControl3;
        private TabPage tabPage7;
        private Label label15;
        private TabPage tabPage8;
        private Label lDG6;
        private Label lDG5;
        private Label lDG4;
        private Label lDG3;
        private Label lDG2;
        private Label lDG1;
        private TabPage tabPage9;
        private Panel pnlScanOp;
        private Label lblClose;
        private ListView valSCANbis;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label11;
        private Label valSCAN;
        private Label lblCSQ;
        private Label label10;
        private Label valCSQ;
        private Label valMODEM;
        private Label lblModem;
        private Button btpnlop;
        private TabPage tabPage10;

        /// <summary>
        /// These four arrays are parallel and are read by the same index. Form1_Load passes the
        /// start and stop values at positions 1 and 2 together with the tab page that receives
        /// them, so an entry added to one array needs matching entries in the others.
        /// </summary>
        public readonly int[] PARAMstartRange = { 1100, 1178, 1183, -1 };
        public readonly int[] PARAMstopRange = { 1151, 1182, 1193, 30 };
        public readonly int[] PARAMstartMB = { 17000, 17124, 17142, 17182 };
        public readonly int[] PARAMLenMBByte = { 208, 36, 44, 120 };

        private System.Collections.Generic.List<commandFull> lm_Cmd = new System.Collections.Generic.List<commandFull>();

        private Point? prevPosition = null;
        private ToolTip tooltip = new System.Windows.Forms.ToolTip();

        #endregion

        #region FUNZIONI VARIE
        /// <summary>
        /// Gives the six alarm labels on the alarm tab their localized captions from the resource
        /// file, one fixed resource per label.
        /// </summary>
        private void firstLoadHWALARM()
        {
            lDG1.Text = Configuratore.Properties.Resources.Batteria_esaurita;
            lDG2.Text = Configuratore.Properties.Resources.Errore_ADC;
            lDG3.Text = Configuratore.Properties.Resources.Non_calibrato;
            lDG4.Text = Configuratore.Properties.Resources.Non_inizializzato;
            lDG5.Text = Configuratore.Properties.Resources.Errore_HW;
            lDG6.Text = Configuratore.Properties.Resources.Contatori_fuori_freq;
      }

        /// <summary>
        /// Appends one row to tabPage8 for a variable: a bold name label, and next to it either a
        /// small bordered square for a digital variable or a white value box for an analog one.
        /// Nothing is added when cVar is null.
        /// </summary>
        private void setlblValFormat( CManager.Variabile cVar)
        {
            if (cVar != null)
            {
                // Each row adds exactly two controls, so half the control count is the number of
                // rows already placed, and each row sits 16 pixels below the last. For example,
                // after three variables Count is 6, delta is 48 and the next row goes at y = 60.
                // This relies on the tab being cleared first, which firstLoad_TRvarHW does.
                Int32 delta = (tabPage8.Controls.Count / 2) * 16;

                Label Vaux = new Label();             // nome della variabile
                tabPage8.Controls.Add(Vaux);
                Vaux.Location = new Point(7, 12 + delta);
                Vaux.AutoSize = true;
                Vaux.Font = new Font("Arial", 9.75F, FontStyle.Bold);
                // Digital variables and variables with a blank unit show only the tag. Others
                // append the unit in brackets, for example tag "P1" with unit "bar" gives "P1
                // (bar)".
                if (cVar.isDigital() || cVar.sUmis.Trim().Length == 0)
                {
                    Vaux.Text = cVar.sTag;
                }
                else
                {
                    Vaux.Text = cVar.sTag + " (" + cVar.sUmis + ")";
                }
               
                // Only the value control carries the variable in its Tag, so the name label and
                // the value control of a row can be told apart by Tag alone.
                Vaux.Tag = null;

                if (cVar.isDigital())
                {
                    // A digital variable gets a 12x12 bordered panel with no text at x = 200, on
                    // the same line as its name.
                    Panel VauxPnl = new Panel();          // led
                    tabPage8.Controls.Add(VauxPnl);
                    VauxPnl.Location = new Point(200, 12 + delta);
                    VauxPnl.Size = new Size(12, 12);
                    VauxPnl.BorderStyle = BorderStyle.FixedSingle;
                    VauxPnl.Tag = cVar;
                }
                else
                {
                    // An analog variable gets a fixed 94x13 right-aligned label at x = 200 that
                    // starts at "0.0" until a value is written into it.
                    Label VauxLbl = new Label();          // valore
                    tabPage8.Controls.Add(VauxLbl);
                    VauxLbl.Location = new Point(200, 12+delta);
                    VauxLbl.AutoSize = false;
                    VauxLbl.Width = 94;
                    VauxLbl.Height = 13;
                    VauxLbl.Font = new Font("Arial", 9.75F);  
                    VauxLbl.BackColor = Color.White;
                    VauxLbl.TextAlign = ContentAlignment.MiddleRight;
                    VauxLbl.ForeColor = Color.Black;                  
                    VauxLbl.Tag = cVar;
                    VauxLbl.Text = "0.0";
                }
            }
        }

        /// <summary>
        /// Rebuilds the variable rows on tabPage8 from gcCompleteArrVar, disposing the old controls
        /// and their fonts before adding the new ones.
        /// </summary>
        private void firstLoad_TRvarHW()
        {
            // Disposing a control removes it from its parent's collection, so the loop walks
            // backwards to keep the remaining indices valid.
            for (int i = tabPage8.Controls.Count - 1; i >= 0; i--)
            {
                Control c = tabPage8.Controls[i];
                // The font is read before Dispose. Only a font that is a different object from the
                // tab's own font is disposed, so the inherited shared font stays alive.
                Font f = c.Font;
                c.Dispose();
                if (f != tabPage8.Font)
                    f.Dispose();
            }
            tabPage8.Controls.Clear();

            foreach (CManager.Variabile cVar in gcCompleteArrVar)
            {
                // Rows are made for physical variables and for FV-type variables whose Modbus
                // address lies in 6032 to 6062 inclusive. Address 6032 is taken, 6063 is not.
                if ( cVar.isFisic() || (cVar.varTypeLogic == CManager.CVariabile.ECanTypeLog.FV && (cVar.lMBAddr >= 6032 && cVar.lMBAddr < 6063)))
                {
                    setlblValFormat(cVar);
                }
            }
        }

        #endregion

        /// <summary>
        /// The constructor only builds the designer controls; everything that depends on
        /// gcCurrentUnit waits for the Load event.
        /// </summary>
        public frmWinAquaLog()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Builds the whole window from gcCurrentUnit. The steps run in a set order: panels and
        /// alarm captions first, then the variable list, then the hardware rows, then tab removal,
        /// then the per-device layout.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            firstloadRegolatore();

            firstLoadGeneralParamPanel(PARAMstartRange[1], PARAMstopRange[1], tabPage2, 120);
            firstLoadGeneralParamPanel(PARAMstartRange[2], PARAMstopRange[2], tabPage3, 120);
            firstLoadHWALARM();

            // genAllVar must run before firstLoad_TRvarHW, which reads the list this line stores.
            gcCompleteArrVar = gcCurrentUnit.arrVar.genAllVar(gcCurrentUnit.nTipoDevice);
            firstLoad_TRvarHW();
            // tabPage2 was filled just above but is always taken off the tab strip, and so is
            // tabPage4; the Contains checks make the removal run only when the page is present.
            if (tabControl1.TabPages.Contains(tabPage2))
                tabControl1.TabPages.Remove(tabPage2);

            if (tabControl1.TabPages.Contains(tabPage4))
                tabControl1.TabPages.Remove(tabPage4);

            // SB-like units get the IP group moved into the place of the hidden Aqualog group and
            // a window shrunk to 125 pixels high. The method returns early, so no Modbus layer,
            // serial settings or chart series are set up for them.
            if (gcCurrentUnit.isSBLike())
            {
                grpAqualog.Visible = false; grpConnect.Visible = false; grpIO.Visible = false;
                grpIP.Location = grpAqualog.Location;
                grpIP.Visible = true;
                this.Height = 125;
                // The IP is chosen in order: the public name resolved through
                // CUtility.getIpFromDns, then psIPaddr, then a fixed default. Strings of six
                // characters or fewer are ignored at each step, and a step is tried only while
                // txtIP is still empty.
                if (gcCurrentUnit.psPublic != null && gcCurrentUnit.psPublic.Length > 6)
                    txtIP.Text = CUtility.getIpFromDns(gcCurrentUnit.psPublic);

                if (txtIP.Text.Length == 0 && gcCurrentUnit.psIPaddr != null && gcCurrentUnit.psIPaddr.Length > 6)
                    txtIP.Text = gcCurrentUnit.psIPaddr;
                if (txtIP.Text.Length == 0)
                    txtIP.Text = "192.168.0.234";
                // 502 is the standard Modbus TCP port.
                txtPort.Text = "502";
                txtPwdIP.Text = gcCurrentUnit.password3;
                return;
            }

            if (gcCurrentUnit.hwv != CManager.Device.HWV.PQ)            // es: su un Da parte il tab3 dei parametri stand by non deve apparire
                if (tabControl1.TabPages.Contains(tabPage3))
                    tabControl1.TabPages.Remove(tabPage3);

            // Uses the COM port saved in the global settings and falls back to "COM1" when that
            // setting is empty.
            txtCOM.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
            // The handler is called directly because setting Checked raises CheckedChanged only
            // when the value changes. If the box was already checked, the serial-mode setup would
            // otherwise not run.
            optSerial.Checked = true; optSerial_CheckedChanged(optSerial, null);
            if (gcCurrentUnit.hwv != CManager.Device.HWV.AQLT)
                optBlue.Enabled = false;         // per ora gli unici device ad avere il BT sono AQLT (in seguito potrebbe non esere +)
            grpAqualog.Visible = true; grpConnect.Visible = true; grpIO.Visible = true; grpIP.Visible = false;

            txtPWD.Text = gcCurrentUnit.password3;
            // The Modbus layer is given the Bluetooth device list and status box to work with. It
            // exists only on this non-SB path.
            cModbus = new CModbusLayer(lvBtDevices, txtBtStatus, 5000);


            // With Palette set to None the chart draws from these 18 custom colours. The legend
            // checkbox for series i takes colour i, so this array must have at least as many
            // entries as the loop below creates series.
            chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            chart1.PaletteCustomColors = new Color[] { Color.Green,
                                                       Color.LightGreen,
                                                       Color.DarkGreen,
                                                       Color.Blue,
                                                       Color.LightSkyBlue ,
                                                       Color.DarkBlue,
                                                       Color.Aqua,
                                                       Color.Black,
                                                       Color.DarkGray,
                                                       Color.DarkSlateGray,
                                                       Color.Gray,
                                                       Color.LightGray,
                                                       Color.SlateGray,
                                                       Color.Orange,
                                                       Color.LightGoldenrodYellow,
                                                       Color.Red,
                                                       Color.DarkRed,
                                                       Color.DeepPink};


            // Builds one series per slot: 0 to 6 are the analog channels, 7 to 12 the totals, 13
            // and 14 the flow series, and 15 to 17 the regulator series.
            for (int i = 0; i < 18; i++)
            {
                System.Windows.Forms.DataVisualization.Charting.Series ss = new System.Windows.Forms.DataVisualization.Charting.Series();
                ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                switch (i)
                {
                    // When no non-digital variable with the tag exists, the series is still added
                    // under the literal tag but is disabled and left out of the legend. This keeps
                    // every index, and so every colour, in its fixed slot.
                    case 0:
                        CManager.Variabile v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "P1" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "P1";
                        }
                        break;
                    case 1:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "P2" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "P2";
                        }
                        break;
                    case 2:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "P3" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "P3";
                        }
                        break;
                    case 3:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "AI1" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI1";
                        }
                        break;
                    case 4:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "AI2" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI2";
                        }
                        break;
                    case 5:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "AI3" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI3";
                        }
                        break;
                    case 6:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "PT" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "PT";
                        }
                        break;
                    case 7:
                        // Totals are drawn on the secondary Y axis. They always start disabled,
                        // but when the variable exists they still appear in the legend and can be
                        // switched on there.
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "TOT1" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT1";
                        }
                        ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 8:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "TOT2" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT2";
                        }
                        ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 9:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "TOT3" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT3";
                        }
                        ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 10:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "TOT4" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT4";
                        }
                        ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 11:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "TOT5" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT5";
                        }
                        ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 12:
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.sTag == "TOT6" && !p.isDigital());
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT6";
                        }
                        ss.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 13:
                        // Slot 13 takes the name of the first counter variable on terminal 1 whose
                        // CNT parameter type is above zero. It falls back to a hidden, disabled
                        // "Q1" series when there is none.
                        v = gcCurrentUnit.arrVar.FirstOrDefault(p => p.varTypeLogic == CManager.CVariabile.ECanTypeLog.CNT &&
                                                                    p.getMorsetto() == 1 && p.psParam.CNT.tipo > 0);
                        if (v != null)
                            ss.Name = v.sTag;
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "Q1";
                        }
                        break;
                    case 14:
                        // "Q2" has no lookup, so it is always enabled and always listed in the
                        // legend.
                        ss.Name = "Q2";
                        break;
                    case 15:
                        // The three regulator series, set point, output and last PCR, stay enabled
                        // only on AQUALOG_T_CNT units. On any other type they are disabled and
                        // hidden from the legend.
                        if (gcCurrentUnit.nTipoDevice != CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                        {
                            ss.Enabled = false;
                            ss.IsVisibleInLegend = false;
                        }
                        ss.Name = "SP";
                        break;
                    case 16:
                        if (gcCurrentUnit.nTipoDevice != CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                        {
                            ss.Enabled = false;
                            ss.IsVisibleInLegend = false;
                        }
                        ss.Name = "Reg Out";
                        break;
                    case 17:
                        if (gcCurrentUnit.nTipoDevice != CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                        {
                            ss.Enabled = false;
                            ss.IsVisibleInLegend = false;
                        }
                        ss.Name = "PCR Last";
                        break;
                }

                // Every series is drawn as a 3-pixel line with time on X and double values on Y.
                // The X axis label format is set on each pass to the same value.
                ss.BorderWidth = 3;
                ss.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
                ss.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
                ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
                // Series names in a chart must be unique, so underscores are appended until the
                // name is free. For example, a second "P1" becomes "P1_" and a third becomes
                // "P1__".
                while (chart1.Series.FirstOrDefault(s => s.Name == ss.Name) != null)
                {
                    ss.Name += "_";
                }
                this.chart1.Series.Add(ss);
                // Only series shown in the legend get a checkbox. Its check state starts equal to
                // the series' Enabled flag, and its Tag holds the series so checkChangeSeries can
                // find it.
                if (ss.IsVisibleInLegend)
                {
                    CheckBox chk = new CheckBox();
                    chk.Text = ss.Name;
                    chk.BackColor = Color.White;
                    chk.Checked = ss.Enabled;
                    chk.Tag = ss;
                    chk.Font = new Font(chk.Font, FontStyle.Bold);
                    chk.CheckedChanged += new EventHandler(checkChangeSeries);
                    // The text colour uses the same palette index as the series, so each checkbox
                    // matches its line.
                    chk.ForeColor = chart1.PaletteCustomColors[i];
                    this.pnlLegend.Controls.Add(chk);
                }

                chart1.MouseMove += new MouseEventHandler(chart1_MouseMove);
            }
        }

       
    }
}
