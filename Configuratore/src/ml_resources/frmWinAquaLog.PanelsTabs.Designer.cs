namespace Configuratore.ml_resources
{
    public partial class frmWinAquaLog {
        
        public static System.Drawing.Size optCmdDisAlm_Size {
            get {
                object obj = ResourceManager.GetObject("optCmdDisAlm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int optCmdDisAlm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optCmdDisAlm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optCmdDisAlm_Text {
            get {
                return ResourceManager.GetString("optCmdDisAlm.Text", resourceCulture);
            }
        }
        
        public static bool optEth_AutoSize {
            get {
                object obj = ResourceManager.GetObject("optEth.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode optEth_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optEth.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point optEth_Location {
            get {
                object obj = ResourceManager.GetObject("optEth.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size optEth_Size {
            get {
                object obj = ResourceManager.GetObject("optEth.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int optEth_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optEth.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optEth_Text {
            get {
                return ResourceManager.GetString("optEth.Text", resourceCulture);
            }
        }
        
        public static bool optSerial_AutoSize {
            get {
                object obj = ResourceManager.GetObject("optSerial.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point optSerial_Location {
            get {
                object obj = ResourceManager.GetObject("optSerial.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size optSerial_Size {
            get {
                object obj = ResourceManager.GetObject("optSerial.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int optSerial_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optSerial.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optSerial_Text {
            get {
                return ResourceManager.GetString("optSerial.Text", resourceCulture);
            }
        }
        
        public static bool optSwitchWifi_BT_AutoSize {
            get {
                object obj = ResourceManager.GetObject("optSwitchWifi_BT.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode optSwitchWifi_BT_ImeMode {
            get {
                object obj = ResourceManager.GetObject("optSwitchWifi_BT.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point optSwitchWifi_BT_Location {
            get {
                object obj = ResourceManager.GetObject("optSwitchWifi_BT.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size optSwitchWifi_BT_Size {
            get {
                object obj = ResourceManager.GetObject("optSwitchWifi_BT.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int optSwitchWifi_BT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("optSwitchWifi_BT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string optSwitchWifi_BT_Text {
            get {
                return ResourceManager.GetString("optSwitchWifi_BT.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point oSLEEP_Location {
            get {
                object obj = ResourceManager.GetObject("oSLEEP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size oSLEEP_Size {
            get {
                object obj = ResourceManager.GetObject("oSLEEP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int oSLEEP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("oSLEEP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point panel1_Location {
            get {
                object obj = ResourceManager.GetObject("panel1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel1_Size {
            get {
                object obj = ResourceManager.GetObject("panel1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point panel2_Location {
            get {
                object obj = ResourceManager.GetObject("panel2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel2_Size {
            get {
                object obj = ResourceManager.GetObject("panel2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlGraf_Location {
            get {
                object obj = ResourceManager.GetObject("pnlGraf.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlGraf_Size {
            get {
                object obj = ResourceManager.GetObject("pnlGraf.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlGraf_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlGraf.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pnlGraf_Visible {
            get {
                object obj = ResourceManager.GetObject("pnlGraf.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.AnchorStyles pnlLegend_Anchor {
            get {
                object obj = ResourceManager.GetObject("pnlLegend.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Point pnlLegend_Location {
            get {
                object obj = ResourceManager.GetObject("pnlLegend.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlLegend_Size {
            get {
                object obj = ResourceManager.GetObject("pnlLegend.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlLegend_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlLegend.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pnlRegolatorePressione_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("pnlRegolatorePressione.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point pnlRegolatorePressione_Location {
            get {
                object obj = ResourceManager.GetObject("pnlRegolatorePressione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlRegolatorePressione_Size {
            get {
                object obj = ResourceManager.GetObject("pnlRegolatorePressione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlRegolatorePressione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlRegolatorePressione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pnlRegolatorePressione_Visible {
            get {
                object obj = ResourceManager.GetObject("pnlRegolatorePressione.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point pnlScanOp_Location {
            get {
                object obj = ResourceManager.GetObject("pnlScanOp.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlScanOp_Size {
            get {
                object obj = ResourceManager.GetObject("pnlScanOp.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlScanOp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlScanOp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pnlScanOp_Visible {
            get {
                object obj = ResourceManager.GetObject("pnlScanOp.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point pnRefresh_Location {
            get {
                object obj = ResourceManager.GetObject("pnRefresh.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnRefresh_Size {
            get {
                object obj = ResourceManager.GetObject("pnRefresh.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnRefresh_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnRefresh.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pnRefresh_Visible {
            get {
                object obj = ResourceManager.GetObject("pnRefresh.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.AnchorStyles splitContainer1_Anchor {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Point splitContainer1_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size splitContainer1_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int splitContainer1_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static int splitContainer1_SplitterWidth {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.SplitterWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static int splitContainer1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool tabConnect_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabConnect.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabConnect_Location {
            get {
                object obj = ResourceManager.GetObject("tabConnect.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabConnect_Size {
            get {
                object obj = ResourceManager.GetObject("tabConnect.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabConnect_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabConnect.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabConnect_Text {
            get {
                return ResourceManager.GetString("tabConnect.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.DockStyle tabControl1_Dock {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point tabControl1_Location {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabControl1_Size {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabControl1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabControl1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point tabControl2_Location {
            get {
                object obj = ResourceManager.GetObject("tabControl2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabControl2_Size {
            get {
                object obj = ResourceManager.GetObject("tabControl2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabControl2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabControl2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle tabControl3_Dock {
            get {
                object obj = ResourceManager.GetObject("tabControl3.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point tabControl3_Location {
            get {
                object obj = ResourceManager.GetObject("tabControl3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabControl3_Size {
            get {
                object obj = ResourceManager.GetObject("tabControl3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabControl3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabControl3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool tabNSPRampa_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabNSPRampa.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabNSPRampa_Location {
            get {
                object obj = ResourceManager.GetObject("tabNSPRampa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabNSPRampa_Padding {
            get {
                object obj = ResourceManager.GetObject("tabNSPRampa.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabNSPRampa_Size {
            get {
                object obj = ResourceManager.GetObject("tabNSPRampa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabNSPRampa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabNSPRampa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabNSPRampa_Text {
            get {
                return ResourceManager.GetString("tabNSPRampa.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage1_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage1_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage1_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage1_Text {
            get {
                return ResourceManager.GetString("tabPage1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage10_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage10.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage10_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage10.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage10_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage10.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage10_Text {
            get {
                return ResourceManager.GetString("tabPage10.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage11_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage11.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage11_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage11.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage11_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage11.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage11_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage11.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage11_Text {
            get {
                return ResourceManager.GetString("tabPage11.Text", resourceCulture);
            }
        }
        
        public static bool tabPage2_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabPage2.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabPage2_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage2_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage2_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage2_Text {
            get {
                return ResourceManager.GetString("tabPage2.Text", resourceCulture);
            }
        }
        
        public static bool tabPage3_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabPage3.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabPage3_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage3_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage3_Text {
            get {
                return ResourceManager.GetString("tabPage3.Text", resourceCulture);
            }
        }
        
        public static bool tabPage4_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabPage4.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabPage4_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage4_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage4_Text {
            get {
                return ResourceManager.GetString("tabPage4.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage5_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage5_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage5.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage5_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage5_Text {
            get {
                return ResourceManager.GetString("tabPage5.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage6_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage6.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage6_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage6.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage6_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage6.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage6_Text {
            get {
                return ResourceManager.GetString("tabPage6.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage7_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage7.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage7_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage7.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage7_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage7.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage7_Text {
            get {
                return ResourceManager.GetString("tabPage7.Text", resourceCulture);
            }
        }
        
        public static bool tabPage8_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabPage8.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabPage8_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage8.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage8_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage8.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage8_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage8.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage8_Text {
            get {
                return ResourceManager.GetString("tabPage8.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage9_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage9.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage9_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage9.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage9_Text {
            get {
                return ResourceManager.GetString("tabPage9.Text", resourceCulture);
            }
        }
        
        public static bool tabRemHist_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabRemHist.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabRemHist_Location {
            get {
                object obj = ResourceManager.GetObject("tabRemHist.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabRemHist_Padding {
            get {
                object obj = ResourceManager.GetObject("tabRemHist.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabRemHist_Size {
            get {
                object obj = ResourceManager.GetObject("tabRemHist.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabRemHist_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabRemHist.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabRemHist_Text {
            get {
                return ResourceManager.GetString("tabRemHist.Text", resourceCulture);
            }
        }
        
        public static bool tabSelfLearning_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("tabSelfLearning.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point tabSelfLearning_Location {
            get {
                object obj = ResourceManager.GetObject("tabSelfLearning.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabSelfLearning_Padding {
            get {
                object obj = ResourceManager.GetObject("tabSelfLearning.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabSelfLearning_Size {
            get {
                object obj = ResourceManager.GetObject("tabSelfLearning.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabSelfLearning_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabSelfLearning.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabSelfLearning_Text {
            get {
                return ResourceManager.GetString("tabSelfLearning.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabSPRampa_Location {
            get {
                object obj = ResourceManager.GetObject("tabSPRampa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabSPRampa_Size {
            get {
                object obj = ResourceManager.GetObject("tabSPRampa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabSPRampa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabSPRampa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txIP2_Location {
            get {
                object obj = ResourceManager.GetObject("txIP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txIP2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txIP2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txIP2_Size {
            get {
                object obj = ResourceManager.GetObject("txIP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txIP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txIP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txPort2_Location {
            get {
                object obj = ResourceManager.GetObject("txPort2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPort2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPort2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPort2_Size {
            get {
                object obj = ResourceManager.GetObject("txPort2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPort2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPort2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txPort2_Text {
            get {
                return ResourceManager.GetString("txPort2.Text", resourceCulture);
            }
        }
        
        public static bool txtBtStatus_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtBtStatus.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point txtBtStatus_Location {
            get {
                object obj = ResourceManager.GetObject("txtBtStatus.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static bool txtBtStatus_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtBtStatus.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Size txtBtStatus_Size {
            get {
                object obj = ResourceManager.GetObject("txtBtStatus.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtBtStatus_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtBtStatus.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtCOM_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtCOM.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point txtCOM_Location {
            get {
                object obj = ResourceManager.GetObject("txtCOM.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtCOM_Size {
            get {
                object obj = ResourceManager.GetObject("txtCOM.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtCOM_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtCOM.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtCOM_Text {
            get {
                return ResourceManager.GetString("txtCOM.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtInbReqIp_Location {
            get {
                object obj = ResourceManager.GetObject("txtInbReqIp.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtInbReqIp_Size {
            get {
                object obj = ResourceManager.GetObject("txtInbReqIp.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtInbReqIp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtInbReqIp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txtInbReqPort_Location {
            get {
                object obj = ResourceManager.GetObject("txtInbReqPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtInbReqPort_Size {
            get {
                object obj = ResourceManager.GetObject("txtInbReqPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtInbReqPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtInbReqPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txtInbReqRetry_Location {
            get {
                object obj = ResourceManager.GetObject("txtInbReqRetry.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtInbReqRetry_Size {
            get {
                object obj = ResourceManager.GetObject("txtInbReqRetry.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtInbReqRetry_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtInbReqRetry.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txtIP_Location {
            get {
                object obj = ResourceManager.GetObject("txtIP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtIP_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtIP.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtIP_Size {
            get {
                object obj = ResourceManager.GetObject("txtIP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtIP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtIP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtNB1_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtNB1.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point txtNB1_Location {
            get {
                object obj = ResourceManager.GetObject("txtNB1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtNB1_Size {
            get {
                object obj = ResourceManager.GetObject("txtNB1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
    }
}
