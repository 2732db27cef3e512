namespace Configuratore.ml_resources {
    public partial class frmComuncazione {

        public static string OutTxtPeriododayOutbound_Items24 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items24", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items25 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items25", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items26 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items26", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items27 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items27", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items28 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items28", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items29 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items29", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items3 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items3", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items30 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items30", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items4 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items4", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items5 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items5", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items6 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items6", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items7 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items7", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items8 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items8", resourceCulture);
            }
        }
        
        public static string OutTxtPeriododayOutbound_Items9 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point OutTxtPeriododayOutbound_Location {
            get {
                object obj = ResourceManager.GetObject("OutTxtPeriododayOutbound.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size OutTxtPeriododayOutbound_Size {
            get {
                object obj = ResourceManager.GetObject("OutTxtPeriododayOutbound.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int OutTxtPeriododayOutbound_TabIndex {
            get {
                object obj = ResourceManager.GetObject("OutTxtPeriododayOutbound.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font OutTxtSecondiOFF_Font {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiOFF.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point OutTxtSecondiOFF_Location {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiOFF.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int OutTxtSecondiOFF_MaxLength {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiOFF.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size OutTxtSecondiOFF_Size {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiOFF.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int OutTxtSecondiOFF_TabIndex {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiOFF.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font OutTxtSecondiON_Font {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiON.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point OutTxtSecondiON_Location {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiON.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int OutTxtSecondiON_MaxLength {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiON.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size OutTxtSecondiON_Size {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiON.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int OutTxtSecondiON_TabIndex {
            get {
                object obj = ResourceManager.GetObject("OutTxtSecondiON.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panel1_Font {
            get {
                object obj = ResourceManager.GetObject("panel1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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
        
        public static System.Drawing.Font panel2_Font {
            get {
                object obj = ResourceManager.GetObject("panel2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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
        
        public static System.Drawing.Font panel3_Font {
            get {
                object obj = ResourceManager.GetObject("panel3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panel3_Location {
            get {
                object obj = ResourceManager.GetObject("panel3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel3_Size {
            get {
                object obj = ResourceManager.GetObject("panel3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point panel4_Location {
            get {
                object obj = ResourceManager.GetObject("panel4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel4_Size {
            get {
                object obj = ResourceManager.GetObject("panel4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point panel5_Location {
            get {
                object obj = ResourceManager.GetObject("panel5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel5_Size {
            get {
                object obj = ResourceManager.GetObject("panel5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pddns0_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("pddns0.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point pddns0_Location {
            get {
                object obj = ResourceManager.GetObject("pddns0.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pddns0_Size {
            get {
                object obj = ResourceManager.GetObject("pddns0.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pddns0_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pddns0.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pLora_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("pLora.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point pLora_Location {
            get {
                object obj = ResourceManager.GetObject("pLora.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pLora_Size {
            get {
                object obj = ResourceManager.GetObject("pLora.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pLora_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pLora.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pNBIOT_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("pNBIOT.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point pNBIOT_Location {
            get {
                object obj = ResourceManager.GetObject("pNBIOT.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding pNBIOT_Padding {
            get {
                object obj = ResourceManager.GetObject("pNBIOT.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size pNBIOT_Size {
            get {
                object obj = ResourceManager.GetObject("pNBIOT.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pNBIOT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pNBIOT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string pNBIOT_Text {
            get {
                return ResourceManager.GetString("pNBIOT.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point pnlFTP1_Location {
            get {
                object obj = ResourceManager.GetObject("pnlFTP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlFTP1_Size {
            get {
                object obj = ResourceManager.GetObject("pnlFTP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlFTP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlFTP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlFTP2_Location {
            get {
                object obj = ResourceManager.GetObject("pnlFTP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlFTP2_Size {
            get {
                object obj = ResourceManager.GetObject("pnlFTP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlFTP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlFTP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlIEC_104_1_Location {
            get {
                object obj = ResourceManager.GetObject("pnlIEC_104_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlIEC_104_1_Size {
            get {
                object obj = ResourceManager.GetObject("pnlIEC_104_1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlIEC_104_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlIEC_104_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlIEC_104_2_Location {
            get {
                object obj = ResourceManager.GetObject("pnlIEC_104_2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlIEC_104_2_Size {
            get {
                object obj = ResourceManager.GetObject("pnlIEC_104_2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlIEC_104_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlIEC_104_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font RadioTxtCanale1_Font {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point RadioTxtCanale1_Location {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int RadioTxtCanale1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size RadioTxtCanale1_Size {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int RadioTxtCanale1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font RadioTxtCanale2_Font {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point RadioTxtCanale2_Location {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int RadioTxtCanale2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size RadioTxtCanale2_Size {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int RadioTxtCanale2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font RadioTxtCanale3_Font {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point RadioTxtCanale3_Location {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int RadioTxtCanale3_MaxLength {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale3.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size RadioTxtCanale3_Size {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int RadioTxtCanale3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font RadioTxtCanale4_Font {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point RadioTxtCanale4_Location {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int RadioTxtCanale4_MaxLength {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale4.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size RadioTxtCanale4_Size {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int RadioTxtCanale4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font RadioTxtCanale5_Font {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale5.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point RadioTxtCanale5_Location {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int RadioTxtCanale5_MaxLength {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale5.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size RadioTxtCanale5_Size {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int RadioTxtCanale5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font RadioTxtCanale6_Font {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale6.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point RadioTxtCanale6_Location {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale6.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int RadioTxtCanale6_MaxLength {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale6.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size RadioTxtCanale6_Size {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale6.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int RadioTxtCanale6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("RadioTxtCanale6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool rdPCR1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdPCR1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdPCR1_Font {
            get {
                object obj = ResourceManager.GetObject("rdPCR1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point rdPCR1_Location {
            get {
                object obj = ResourceManager.GetObject("rdPCR1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdPCR1_Size {
            get {
                object obj = ResourceManager.GetObject("rdPCR1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdPCR1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdPCR1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool rdPCR2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdPCR2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdPCR2_Font {
            get {
                object obj = ResourceManager.GetObject("rdPCR2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point rdPCR2_Location {
            get {
                object obj = ResourceManager.GetObject("rdPCR2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdPCR2_Size {
            get {
                object obj = ResourceManager.GetObject("rdPCR2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdPCR2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdPCR2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool rdPCR3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdPCR3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdPCR3_Font {
            get {
                object obj = ResourceManager.GetObject("rdPCR3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point rdPCR3_Location {
            get {
                object obj = ResourceManager.GetObject("rdPCR3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdPCR3_Size {
            get {
                object obj = ResourceManager.GetObject("rdPCR3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdPCR3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdPCR3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool rdPCR4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdPCR4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdPCR4_Font {
            get {
                object obj = ResourceManager.GetObject("rdPCR4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point rdPCR4_Location {
            get {
                object obj = ResourceManager.GetObject("rdPCR4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdPCR4_Size {
            get {
                object obj = ResourceManager.GetObject("rdPCR4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdPCR4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdPCR4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font tabControl1_Font {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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
        
        public static System.Drawing.Font tabControl2_Font {
            get {
                object obj = ResourceManager.GetObject("tabControl2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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
        
        public static System.Drawing.Font tabControl3_Font {
            get {
                object obj = ResourceManager.GetObject("tabControl3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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
        
        public static System.Drawing.Point tabPage1_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage1_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Drawing.Point tabPage2_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage2_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Drawing.Point tabPage3_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage3_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Drawing.Point tabPage4_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage4_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage4.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Drawing.Point tabPage6_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage6.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage6_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage6.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Drawing.Point tabPage8_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage8.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage8_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage8.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Windows.Forms.Padding tabPage9_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage9.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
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
        
        public static System.Drawing.Point tabPlus_Location {
            get {
                object obj = ResourceManager.GetObject("tabPlus.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
    }
}
