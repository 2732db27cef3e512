using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {
        private System.ComponentModel.BackgroundWorker _bw;
        #region Dichiarazioni

        public bool stopIT = false;
        private const int EVT_ADDR = 64000;
        private const int EVT_SIZE = 8;
        List<VP_RT.commandFull> lm_Cmd = new List<VP_RT.commandFull>();
        #region Static parameters

        public readonly int[] PARAMstartRange =  new int[] {1100,  1178, 1183, -1,    1310, 1351, 1355, 1197,  1602};
        public readonly int[] PARAMstopRange =   new int[] {1151,  1182, 1193, 30,    1320, 1363, 1363, 1217,  1621};
        public readonly int[] PARAMstartMB =     new int[] {17000, 17124, 17142, 17182, 17242, 17264, 17278, 17302};
        public readonly int[] PARAMLenMBByte =   new int[] {208,   36,    44,    120,  44,    68,  36,  660,    56};
        #endregion

        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private ToolTip toolTip3;
        private ToolTip toolTip4;
        private ToolTip toolTip5;
        private ToolTip toolTip6;
        private ToolTip toolTip7;
        private ToolTip toolTipSLEEP;

        private CModbusLayer cModbus;

        private bool m_bMonitor;
        private bool m_bOpen;
        private int easterEgg = 0;
        private byte m_Status;
        private byte m_DO;
        private bool almDisable;
        private bool loggingDisable;
        private bool enabeWifi;

        private int secpre = 0;
        private int secafter = 0;

        private int nInc;
        private int nStatoModem;
        private DateTime dataSelezionata;

        public CManager.Device gcCurrentUnit;

        private CListVar gcCompleteArrVar;
        private ToolTip[] tooltip = new ToolTip[26];
        private bool fastDiscoveryEnabled;
        public bool disconnectDone = true;
        #endregion

        private System.ComponentModel.IContainer components;
        private GroupBox grpAqualog;
        private GroupBox grpConnect;
        private ListView listView1;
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
        private Label lblSleep;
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
        private Label lblPort2;
        private TextBox txIP2;
        private TextBox txPort2;
        private RadioButton optEth;
        private Panel panel2;
        private Label label26;
        private Label lc4;
        private Label label25;
        private Label lc3;
        private Label label23;
        private Label lc2;
        private Label label21;
        private Label lc1;
        private Label label19;
        private Label lc0;
        private Label label17;
        private Label lc5;
        private Label label18;
        private Label label16;
        private Label valSimCard;
        private GroupBox grpCallCfg;
        private Button btnCallCfg;
        private TextBox txtInbReqRetry;
        private Label label20;
        private TextBox txtInbReqPort;
        private Label label22;
        private TextBox txtInbReqIp;
        private Label label24;
        private RadioButton optCmd12;
        private Button btnCancel;
        private Label valRadio;
        private Label label15;
        private SplitContainer splitContainer1;
        private TabPage tabSelfLearning;
        private TabPage tabRemHist;
        private TabPage tabConnect;
        private Label label27;
        private Label valLora;
        private ColumnHeader Devices;
        private ColumnHeader Names;
        private Panel oDO4;
        private Panel oDO3;
        private Label lblDO4;
        private Label lblDO3;
        private RadioButton optCmd14;
        private RadioButton optCmd13;
        private RadioButton optCmdDisAlm;
        private Panel oAlmDisab;
        private Label lblAlmDisab;
        private TabPage tabSPRampa;
        private TabPage tabNSPRampa;
        private RadioButton optCmdDisabHist;
        private Panel oLoggingDisab;
        private Label label28;
        private Button btnAttivaRegolatore;
        private Button btnDisattivaReg;
        private Label lblA5;
        private Label valA5;
        private Label lblA4;
        private Label valA4;
        private Label lDG7;
        private Panel oDG7;
        private TabPage tabPage11;
        private Label lblAltitudine;
        private Label lblValoreAltitudine;
        private Label lblLongitudine;
        private Label lblValoreLongitudine;
        private Label lblLatitudine;
        private Label lblValoreLatitudine;
        private Label lblStatoGps;
        private Label lblValoreStatoGps;
        private RadioButton optSwitchWifi_BT;
        private Label lblSegnaleGPS;
        private Label lblValoreSegnaleGPS;
        private Button btnDisattiva125hz;
        private Button btnAttiva125hz;

        public frmWinAquaLog()
        {
            InitializeComponent();

            for (int i = 0; i < tooltip.Length; i++)
            {
                tooltip[i] = new ToolTip();
            }
        }

        Nullable<Point> prevPosition = null;






        private void firstLoadHWALARM()
        {
            lDG1.Text = Properties.Resources.Batteria_esaurita;
            lDG2.Text = Properties.Resources.Errore_ADC;
            lDG3.Text = Properties.Resources.Non_calibrato;
            lDG4.Text = Properties.Resources.Non_inizializzato;
            lDG5.Text = Properties.Resources.Errore_HW;
            lDG6.Text = Properties.Resources.Contatori_fuori_freq0;
            lDG7.Text = Properties.Resources.Batteria_pilot_esaurita;
        }


        private void setlblValFormat(CManager.Variabile cVar)
        {
            if (cVar == null)
                return;


            Int32 offset = tabPage8.Controls.Count / 2 * 16;

            Label lbName = new Label();
            tabPage8.Controls.Add(lbName);
            lbName.Location = new Point(7, 12 + offset);
            lbName.AutoSize = true;
            lbName.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            if (cVar.isDigital() || cVar.sUmis.Trim().Length == 0)
                lbName.Text = cVar.sTag;
            else
                lbName.Text = cVar.sTag + " (" + cVar.sUmis + ")";
            lbName.Tag = null;

            if (cVar.isDigital())
            {
                Panel oPanel = new Panel();
                tabPage8.Controls.Add(oPanel);
                oPanel.Location = new Point(tabPage8.Width - 100, 12 + offset);
                oPanel.Size = new Size(12, 12);
                oPanel.BorderStyle = BorderStyle.FixedSingle;
                oPanel.Tag = cVar;
                // piccolo led
            }
            else
            {
                Label lblVal = new Label();
                tabPage8.Controls.Add(lblVal);
                lblVal.Location = new Point(tabPage8.Width - 100, 12 + offset);
                lblVal.AutoSize = false;
                lblVal.Width = 94;
                lblVal.Height = 13;
                lblVal.Font = new Font("Arial", 9.75f);
                lblVal.BackColor = Color.White;
                lblVal.TextAlign = ContentAlignment.MiddleRight;
                lblVal.ForeColor = Color.Black;
                lblVal.Tag = cVar;
                lblVal.Text = @"0.0";
            }
        }


        /// <summary>
        /// reload tutte le variabili
        /// </summary>
        private void firstLoad_TRvarHW()
        {
            for (int i = tabPage8.Controls.Count - 1; i >= 0; i--)
            {
                Control c = tabPage8.Controls[i];
                Font f = c.Font;
                c.Dispose();
                if (f != tabPage8.Font)
                    f.Dispose();
            }
            tabPage8.Controls.Clear();

            if (gcCompleteArrVar != null)
                foreach (CManager.Variabile cV in gcCompleteArrVar)
                {
                    if (cV.isFisic() || (cV.varTypeLogic == CVariabile.ECanTypeLog.FV && cV.lMBAddr >= CMappatore.CNTtoADOT_FVstart && cV.lMBAddr < CMappatore.CNTtoADOT_FVend))
                        setlblValFormat(cV);
                }
        }

    }
}
