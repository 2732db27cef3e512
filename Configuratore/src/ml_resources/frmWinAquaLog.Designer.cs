namespace Configuratore.ml_resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class frmWinAquaLog {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmWinAquaLog() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmWinAquaLog", typeof(frmWinAquaLog).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static global::System.Windows.Forms.AnchorStyles barLetturaStorici_Anchor {
            get {
                object obj = ResourceManager.GetObject("barLetturaStorici.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        public static global::System.Drawing.Point barLetturaStorici_Location {
            get {
                object obj = ResourceManager.GetObject("barLetturaStorici.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size barLetturaStorici_Size {
            get {
                object obj = ResourceManager.GetObject("barLetturaStorici.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int barLetturaStorici_TabIndex {
            get {
                object obj = ResourceManager.GetObject("barLetturaStorici.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool barLetturaStorici_Visible {
            get {
                object obj = ResourceManager.GetObject("barLetturaStorici.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static bool btnAttiva125hz_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnAttiva125hz.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnAttiva125hz_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnAttiva125hz.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnAttiva125hz_Location {
            get {
                object obj = ResourceManager.GetObject("btnAttiva125hz.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnAttiva125hz_Size {
            get {
                object obj = ResourceManager.GetObject("btnAttiva125hz.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnAttiva125hz_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnAttiva125hz.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnAttiva125hz_Text {
            get {
                return ResourceManager.GetString("btnAttiva125hz.Text", resourceCulture);
            }
        }
        public static bool btnAttiva125hz_Visible {
            get {
                object obj = ResourceManager.GetObject("btnAttiva125hz.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static bool btnAttivaRegolatore_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnAttivaRegolatore.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnAttivaRegolatore_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnAttivaRegolatore.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnAttivaRegolatore_Location {
            get {
                object obj = ResourceManager.GetObject("btnAttivaRegolatore.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnAttivaRegolatore_Size {
            get {
                object obj = ResourceManager.GetObject("btnAttivaRegolatore.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnAttivaRegolatore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnAttivaRegolatore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnAttivaRegolatore_Text {
            get {
                return ResourceManager.GetString("btnAttivaRegolatore.Text", resourceCulture);
            }
        }
        public static bool btnAttivaRegolatore_Visible {
            get {
                object obj = ResourceManager.GetObject("btnAttivaRegolatore.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font btnCallCfg_Font {
            get {
                object obj = ResourceManager.GetObject("btnCallCfg.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        public static global::System.Drawing.ContentAlignment btnCallCfg_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnCallCfg.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnCallCfg_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnCallCfg.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnCallCfg_Location {
            get {
                object obj = ResourceManager.GetObject("btnCallCfg.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnCallCfg_Size {
            get {
                object obj = ResourceManager.GetObject("btnCallCfg.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnCallCfg_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnCallCfg.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnCallCfg_Text {
            get {
                return ResourceManager.GetString("btnCallCfg.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font btnCancel_Font {
            get {
                object obj = ResourceManager.GetObject("btnCancel.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnCancel_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnCancel.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnCancel_Location {
            get {
                object obj = ResourceManager.GetObject("btnCancel.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnCancel_Size {
            get {
                object obj = ResourceManager.GetObject("btnCancel.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnCancel_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnCancel.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnCancel_Text {
            get {
                return ResourceManager.GetString("btnCancel.Text", resourceCulture);
            }
        }

        public static bool btnDisattiva125hz_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnDisattiva125hz.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnDisattiva125hz_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnDisattiva125hz.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnDisattiva125hz_Location {
            get {
                object obj = ResourceManager.GetObject("btnDisattiva125hz.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnDisattiva125hz_Size {
            get {
                object obj = ResourceManager.GetObject("btnDisattiva125hz.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnDisattiva125hz_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnDisattiva125hz.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnDisattiva125hz_Text {
            get {
                return ResourceManager.GetString("btnDisattiva125hz.Text", resourceCulture);
            }
        }
        public static bool btnDisattiva125hz_Visible {
            get {
                object obj = ResourceManager.GetObject("btnDisattiva125hz.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static bool btnDisattivaReg_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnDisattivaReg.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnDisattivaReg_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnDisattivaReg.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnDisattivaReg_Location {
            get {
                object obj = ResourceManager.GetObject("btnDisattivaReg.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnDisattivaReg_Size {
            get {
                object obj = ResourceManager.GetObject("btnDisattivaReg.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnDisattivaReg_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnDisattivaReg.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnDisattivaReg_Text {
            get {
                return ResourceManager.GetString("btnDisattivaReg.Text", resourceCulture);
            }
        }
        public static bool btnDisattivaReg_Visible {
            get {
                object obj = ResourceManager.GetObject("btnDisattivaReg.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static bool btnDiscovery_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnDiscovery.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Drawing.Point btnDiscovery_Location {
            get {
                object obj = ResourceManager.GetObject("btnDiscovery.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnDiscovery_Size {
            get {
                object obj = ResourceManager.GetObject("btnDiscovery.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnDiscovery_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnDiscovery.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnDiscovery_Text {
            get {
                return ResourceManager.GetString("btnDiscovery.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Point btnGrafici_Location {
            get {
                object obj = ResourceManager.GetObject("btnGrafici.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnGrafici_Size {
            get {
                object obj = ResourceManager.GetObject("btnGrafici.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnGrafici_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnGrafici.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnGrafici_Text {
            get {
                return ResourceManager.GetString("btnGrafici.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font btnMonitor_Font {
            get {
                object obj = ResourceManager.GetObject("btnMonitor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        public static global::System.Drawing.Point btnMonitor_Location {
            get {
                object obj = ResourceManager.GetObject("btnMonitor.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnMonitor_Size {
            get {
                object obj = ResourceManager.GetObject("btnMonitor.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnMonitor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnMonitor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnMonitor_Text {
            get {
                return ResourceManager.GetString("btnMonitor.Text", resourceCulture);
            }
        }

        public static bool btnPCR_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnPCR.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnPCR_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnPCR.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnPCR_Location {
            get {
                object obj = ResourceManager.GetObject("btnPCR.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnPCR_Size {
            get {
                object obj = ResourceManager.GetObject("btnPCR.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnPCR_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnPCR.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnPCR_Text {
            get {
                return ResourceManager.GetString("btnPCR.Text", resourceCulture);
            }
        }

        public static bool btnPreset_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnPreset.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode btnPreset_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnPreset.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btnPreset_Location {
            get {
                object obj = ResourceManager.GetObject("btnPreset.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btnPreset_Size {
            get {
                object obj = ResourceManager.GetObject("btnPreset.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btnPreset_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnPreset.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btnPreset_Text {
            get {
                return ResourceManager.GetString("btnPreset.Text", resourceCulture);
            }
        }

        public static global::System.Windows.Forms.ImeMode btpnlop_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btpnlop.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point btpnlop_Location {
            get {
                object obj = ResourceManager.GetObject("btpnlop.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btpnlop_Size {
            get {
                object obj = ResourceManager.GetObject("btpnlop.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btpnlop_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btpnlop.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btpnlop_Text {
            get {
                return ResourceManager.GetString("btpnlop.Text", resourceCulture);
            }
        }
        public static bool btpnlop_Visible {
            get {
                object obj = ResourceManager.GetObject("btpnlop.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static bool btRegolatorepressione_Enabled {
            get {
                object obj = ResourceManager.GetObject("btRegolatorepressione.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Drawing.Point btRegolatorepressione_Location {
            get {
                object obj = ResourceManager.GetObject("btRegolatorepressione.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size btRegolatorepressione_Size {
            get {
                object obj = ResourceManager.GetObject("btRegolatorepressione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int btRegolatorepressione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btRegolatorepressione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string btRegolatorepressione_Text {
            get {
                return ResourceManager.GetString("btRegolatorepressione.Text", resourceCulture);
            }
        }

        public static bool button1_Enabled {
            get {
                object obj = ResourceManager.GetObject("button1.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode button1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point button1_Location {
            get {
                object obj = ResourceManager.GetObject("button1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button1_Size {
            get {
                object obj = ResourceManager.GetObject("button1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button1_Text {
            get {
                return ResourceManager.GetString("button1.Text", resourceCulture);
            }
        }

        public static bool button2_Enabled {
            get {
                object obj = ResourceManager.GetObject("button2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Drawing.Point button2_Location {
            get {
                object obj = ResourceManager.GetObject("button2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button2_Size {
            get {
                object obj = ResourceManager.GetObject("button2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button2_Text {
            get {
                return ResourceManager.GetString("button2.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font button3_Font {
            get {
                object obj = ResourceManager.GetObject("button3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode button3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point button3_Location {
            get {
                object obj = ResourceManager.GetObject("button3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button3_Size {
            get {
                object obj = ResourceManager.GetObject("button3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button3_Text {
            get {
                return ResourceManager.GetString("button3.Text", resourceCulture);
            }
        }

        public static global::System.Windows.Forms.ImeMode button4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point button4_Location {
            get {
                object obj = ResourceManager.GetObject("button4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button4_Size {
            get {
                object obj = ResourceManager.GetObject("button4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button4_Text {
            get {
                return ResourceManager.GetString("button4.Text", resourceCulture);
            }
        }

        public static bool button6_Enabled {
            get {
                object obj = ResourceManager.GetObject("button6.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode button6_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button6.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point button6_Location {
            get {
                object obj = ResourceManager.GetObject("button6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button6_Size {
            get {
                object obj = ResourceManager.GetObject("button6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button6_Text {
            get {
                return ResourceManager.GetString("button6.Text", resourceCulture);
            }
        }

        public static bool button7_Enabled {
            get {
                object obj = ResourceManager.GetObject("button7.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Drawing.Point button7_Location {
            get {
                object obj = ResourceManager.GetObject("button7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button7_Size {
            get {
                object obj = ResourceManager.GetObject("button7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button7_Text {
            get {
                return ResourceManager.GetString("button7.Text", resourceCulture);
            }
        }

        public static bool button8_Enabled {
            get {
                object obj = ResourceManager.GetObject("button8.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Windows.Forms.ImeMode button8_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button8.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        public static global::System.Drawing.Point button8_Location {
            get {
                object obj = ResourceManager.GetObject("button8.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button8_Size {
            get {
                object obj = ResourceManager.GetObject("button8.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button8_Text {
            get {
                return ResourceManager.GetString("button8.Text", resourceCulture);
            }
        }

        public static bool button9_Enabled {
            get {
                object obj = ResourceManager.GetObject("button9.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static global::System.Drawing.Point button9_Location {
            get {
                object obj = ResourceManager.GetObject("button9.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size button9_Size {
            get {
                object obj = ResourceManager.GetObject("button9.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int button9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string button9_Text {
            get {
                return ResourceManager.GetString("button9.Text", resourceCulture);
            }
        }

        public static global::System.Windows.Forms.AnchorStyles chart1_Anchor {
            get {
                object obj = ResourceManager.GetObject("chart1.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        public static global::System.Drawing.Point chart1_Location {
            get {
                object obj = ResourceManager.GetObject("chart1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size chart1_Size {
            get {
                object obj = ResourceManager.GetObject("chart1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int chart1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chart1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string chart1_Text {
            get {
                return ResourceManager.GetString("chart1.Text", resourceCulture);
            }
        }

        public static bool cmbCNT_Enabled {
            get {
                object obj = ResourceManager.GetObject("cmbCNT.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static string cmbCNT_Items {
            get {
                return ResourceManager.GetString("cmbCNT.Items", resourceCulture);
            }
        }
        public static string cmbCNT_Items1 {
            get {
                return ResourceManager.GetString("cmbCNT.Items1", resourceCulture);
            }
        }
        public static string cmbCNT_Items2 {
            get {
                return ResourceManager.GetString("cmbCNT.Items2", resourceCulture);
            }
        }
        public static string cmbCNT_Items3 {
            get {
                return ResourceManager.GetString("cmbCNT.Items3", resourceCulture);
            }
        }
        public static string cmbCNT_Items4 {
            get {
                return ResourceManager.GetString("cmbCNT.Items4", resourceCulture);
            }
        }
        public static string cmbCNT_Items5 {
            get {
                return ResourceManager.GetString("cmbCNT.Items5", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbCNT_Location {
            get {
                object obj = ResourceManager.GetObject("cmbCNT.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size cmbCNT_Size {
            get {
                object obj = ResourceManager.GetObject("cmbCNT.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int cmbCNT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbCNT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool cmbTB1_Enabled {
            get {
                object obj = ResourceManager.GetObject("cmbTB1.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static string cmbTB1_Items {
            get {
                return ResourceManager.GetString("cmbTB1.Items", resourceCulture);
            }
        }
        public static string cmbTB1_Items1 {
            get {
                return ResourceManager.GetString("cmbTB1.Items1", resourceCulture);
            }
        }
        public static string cmbTB1_Items2 {
            get {
                return ResourceManager.GetString("cmbTB1.Items2", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbTB1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTB1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size cmbTB1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTB1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int cmbTB1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTB1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool cmbTB2_Enabled {
            get {
                object obj = ResourceManager.GetObject("cmbTB2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        public static string cmbTB2_Items {
            get {
                return ResourceManager.GetString("cmbTB2.Items", resourceCulture);
            }
        }
        public static string cmbTB2_Items1 {
            get {
                return ResourceManager.GetString("cmbTB2.Items1", resourceCulture);
            }
        }
        public static string cmbTB2_Items2 {
            get {
                return ResourceManager.GetString("cmbTB2.Items2", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbTB2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTB2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size cmbTB2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTB2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int cmbTB2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTB2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string columnHeader1_Text {
            get {
                return ResourceManager.GetString("columnHeader1.Text", resourceCulture);
            }
        }
        public static int columnHeader1_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader1.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string columnHeader2_Text {
            get {
                return ResourceManager.GetString("columnHeader2.Text", resourceCulture);
            }
        }
        public static int columnHeader2_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader2.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string columnHeader3_Text {
            get {
                return ResourceManager.GetString("columnHeader3.Text", resourceCulture);
            }
        }
        public static int columnHeader3_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader3.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string columnHeader4_Text {
            get {
                return ResourceManager.GetString("columnHeader4.Text", resourceCulture);
            }
        }
        public static int columnHeader4_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader4.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string columnHeader5_Text {
            get {
                return ResourceManager.GetString("columnHeader5.Text", resourceCulture);
            }
        }
        public static int columnHeader5_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader5.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string columnHeader6_Text {
            get {
                return ResourceManager.GetString("columnHeader6.Text", resourceCulture);
            }
        }
        public static int columnHeader6_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader6.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string columnHeader7_Text {
            get {
                return ResourceManager.GetString("columnHeader7.Text", resourceCulture);
            }
        }
        public static int columnHeader7_Width {
            get {
                object obj = ResourceManager.GetObject("columnHeader7.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string Devices_Text {
            get {
                return ResourceManager.GetString("Devices.Text", resourceCulture);
            }
        }
        public static int Devices_Width {
            get {
                object obj = ResourceManager.GetObject("Devices.Width", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Point grpAqualog_Location {
            get {
                object obj = ResourceManager.GetObject("grpAqualog.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size grpAqualog_Size {
            get {
                object obj = ResourceManager.GetObject("grpAqualog.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int grpAqualog_TabIndex {
            get {
                object obj = ResourceManager.GetObject("grpAqualog.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Point grpCallCfg_Location {
            get {
                object obj = ResourceManager.GetObject("grpCallCfg.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size grpCallCfg_Size {
            get {
                object obj = ResourceManager.GetObject("grpCallCfg.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int grpCallCfg_TabIndex {
            get {
                object obj = ResourceManager.GetObject("grpCallCfg.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        public static string grpCallCfg_Text {
            get {
                return ResourceManager.GetString("grpCallCfg.Text", resourceCulture);
            }
        }
        public static bool grpCallCfg_Visible {
            get {
                object obj = ResourceManager.GetObject("grpCallCfg.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point grpConnect_Location {
            get {
                object obj = ResourceManager.GetObject("grpConnect.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size grpConnect_Size {
            get {
                object obj = ResourceManager.GetObject("grpConnect.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        public static int grpConnect_TabIndex {
            get {
                object obj = ResourceManager.GetObject("grpConnect.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Windows.Forms.AnchorStyles grpIO_Anchor {
            get {
                object obj = ResourceManager.GetObject("grpIO.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        public static global::System.Drawing.Point grpIO_Location {
            get {
                object obj = ResourceManager.GetObject("grpIO.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        public static global::System.Drawing.Size grpIO_Size {
            get {
                object obj = ResourceManager.GetObject("grpIO.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
    }
}
