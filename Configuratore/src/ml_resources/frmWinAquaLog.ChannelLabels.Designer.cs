namespace Configuratore.ml_resources {
    public partial class frmWinAquaLog {
        
        public static global::System.Windows.Forms.ImeMode lblA2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblA2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblA2_Location {
            get {
                object obj = ResourceManager.GetObject("lblA2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblA2_Size {
            get {
                object obj = ResourceManager.GetObject("lblA2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblA2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblA2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblA2_Text {
            get {
                return ResourceManager.GetString("lblA2.Text", resourceCulture);
            }
        }
        
        public static bool lblA3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblA3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblA3_Font {
            get {
                object obj = ResourceManager.GetObject("lblA3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblA3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblA3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblA3_Location {
            get {
                object obj = ResourceManager.GetObject("lblA3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblA3_Size {
            get {
                object obj = ResourceManager.GetObject("lblA3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblA3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblA3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblA3_Text {
            get {
                return ResourceManager.GetString("lblA3.Text", resourceCulture);
            }
        }
        
        public static bool lblA4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblA4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblA4_Font {
            get {
                object obj = ResourceManager.GetObject("lblA4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblA4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblA4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblA4_Location {
            get {
                object obj = ResourceManager.GetObject("lblA4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblA4_Size {
            get {
                object obj = ResourceManager.GetObject("lblA4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblA4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblA4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblA4_Text {
            get {
                return ResourceManager.GetString("lblA4.Text", resourceCulture);
            }
        }
        
        public static bool lblA5_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblA5.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblA5_Font {
            get {
                object obj = ResourceManager.GetObject("lblA5.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblA5_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblA5.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblA5_Location {
            get {
                object obj = ResourceManager.GetObject("lblA5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblA5_Size {
            get {
                object obj = ResourceManager.GetObject("lblA5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblA5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblA5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblA5_Text {
            get {
                return ResourceManager.GetString("lblA5.Text", resourceCulture);
            }
        }
        
        public static bool lblAddr_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblAddr.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblAddr_Font {
            get {
                object obj = ResourceManager.GetObject("lblAddr.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblAddr_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblAddr.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblAddr_Location {
            get {
                object obj = ResourceManager.GetObject("lblAddr.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblAddr_Size {
            get {
                object obj = ResourceManager.GetObject("lblAddr.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblAddr_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblAddr.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblAddr_Text {
            get {
                return ResourceManager.GetString("lblAddr.Text", resourceCulture);
            }
        }
        
        public static bool lblAlmDisab_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblAlmDisab.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblAlmDisab_Font {
            get {
                object obj = ResourceManager.GetObject("lblAlmDisab.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblAlmDisab_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblAlmDisab.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblAlmDisab_Location {
            get {
                object obj = ResourceManager.GetObject("lblAlmDisab.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblAlmDisab_Size {
            get {
                object obj = ResourceManager.GetObject("lblAlmDisab.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblAlmDisab_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblAlmDisab.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblAlmDisab_Text {
            get {
                return ResourceManager.GetString("lblAlmDisab.Text", resourceCulture);
            }
        }
        
        public static bool lblAltitudine_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblAltitudine.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblAltitudine_Font {
            get {
                object obj = ResourceManager.GetObject("lblAltitudine.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblAltitudine_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblAltitudine.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblAltitudine_Location {
            get {
                object obj = ResourceManager.GetObject("lblAltitudine.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblAltitudine_Size {
            get {
                object obj = ResourceManager.GetObject("lblAltitudine.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblAltitudine_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblAltitudine.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblAltitudine_Text {
            get {
                return ResourceManager.GetString("lblAltitudine.Text", resourceCulture);
            }
        }
        
        public static bool lblClose_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblClose.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblClose_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblClose.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblClose_Location {
            get {
                object obj = ResourceManager.GetObject("lblClose.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblClose_Size {
            get {
                object obj = ResourceManager.GetObject("lblClose.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblClose_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblClose.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblClose_Text {
            get {
                return ResourceManager.GetString("lblClose.Text", resourceCulture);
            }
        }
        
        public static bool lblCnt_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblCnt.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static bool lblCnt_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblCnt.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblCnt_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblCnt.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblCnt_Location {
            get {
                object obj = ResourceManager.GetObject("lblCnt.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblCnt_Size {
            get {
                object obj = ResourceManager.GetObject("lblCnt.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblCnt_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblCnt.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblCnt_Text {
            get {
                return ResourceManager.GetString("lblCnt.Text", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.AnchorStyles lblCommand_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblCommand.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblCommand_Location {
            get {
                object obj = ResourceManager.GetObject("lblCommand.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblCommand_Size {
            get {
                object obj = ResourceManager.GetObject("lblCommand.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblCommand_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblCommand.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment lblCommand_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblCommand.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblCSQ_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblCSQ.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblCSQ_Font {
            get {
                object obj = ResourceManager.GetObject("lblCSQ.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblCSQ_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblCSQ.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblCSQ_Location {
            get {
                object obj = ResourceManager.GetObject("lblCSQ.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblCSQ_Size {
            get {
                object obj = ResourceManager.GetObject("lblCSQ.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblCSQ_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblCSQ.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblCSQ_Text {
            get {
                return ResourceManager.GetString("lblCSQ.Text", resourceCulture);
            }
        }
        
        public static bool lblD1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD1_Font {
            get {
                object obj = ResourceManager.GetObject("lblD1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD1_Location {
            get {
                object obj = ResourceManager.GetObject("lblD1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD1_Size {
            get {
                object obj = ResourceManager.GetObject("lblD1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD1_Text {
            get {
                return ResourceManager.GetString("lblD1.Text", resourceCulture);
            }
        }
        
        public static bool lblD10_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD10.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD10_Font {
            get {
                object obj = ResourceManager.GetObject("lblD10.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD10_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD10.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD10_Location {
            get {
                object obj = ResourceManager.GetObject("lblD10.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD10_Size {
            get {
                object obj = ResourceManager.GetObject("lblD10.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD10_Text {
            get {
                return ResourceManager.GetString("lblD10.Text", resourceCulture);
            }
        }
        
        public static bool lblD2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD2_Font {
            get {
                object obj = ResourceManager.GetObject("lblD2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD2_Location {
            get {
                object obj = ResourceManager.GetObject("lblD2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD2_Size {
            get {
                object obj = ResourceManager.GetObject("lblD2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD2_Text {
            get {
                return ResourceManager.GetString("lblD2.Text", resourceCulture);
            }
        }
        
        public static bool lblD3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD3_Font {
            get {
                object obj = ResourceManager.GetObject("lblD3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD3_Location {
            get {
                object obj = ResourceManager.GetObject("lblD3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD3_Size {
            get {
                object obj = ResourceManager.GetObject("lblD3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD3_Text {
            get {
                return ResourceManager.GetString("lblD3.Text", resourceCulture);
            }
        }
        
        public static bool lblD4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD4_Font {
            get {
                object obj = ResourceManager.GetObject("lblD4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD4_Location {
            get {
                object obj = ResourceManager.GetObject("lblD4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD4_Size {
            get {
                object obj = ResourceManager.GetObject("lblD4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD4_Text {
            get {
                return ResourceManager.GetString("lblD4.Text", resourceCulture);
            }
        }
        
        public static bool lblD5_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD5.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD5_Font {
            get {
                object obj = ResourceManager.GetObject("lblD5.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD5_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD5.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD5_Location {
            get {
                object obj = ResourceManager.GetObject("lblD5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD5_Size {
            get {
                object obj = ResourceManager.GetObject("lblD5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD5_Text {
            get {
                return ResourceManager.GetString("lblD5.Text", resourceCulture);
            }
        }
        
        public static bool lblD6_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD6.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD6_Font {
            get {
                object obj = ResourceManager.GetObject("lblD6.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD6_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD6.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD6_Location {
            get {
                object obj = ResourceManager.GetObject("lblD6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD6_Size {
            get {
                object obj = ResourceManager.GetObject("lblD6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD6_Text {
            get {
                return ResourceManager.GetString("lblD6.Text", resourceCulture);
            }
        }
        
        public static bool lblD7_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD7.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD7_Font {
            get {
                object obj = ResourceManager.GetObject("lblD7.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD7_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD7.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD7_Location {
            get {
                object obj = ResourceManager.GetObject("lblD7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD7_Size {
            get {
                object obj = ResourceManager.GetObject("lblD7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD7_Text {
            get {
                return ResourceManager.GetString("lblD7.Text", resourceCulture);
            }
        }
        
        public static bool lblD8_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD8.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD8_Font {
            get {
                object obj = ResourceManager.GetObject("lblD8.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD8_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD8.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD8_Location {
            get {
                object obj = ResourceManager.GetObject("lblD8.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD8_Size {
            get {
                object obj = ResourceManager.GetObject("lblD8.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD8_Text {
            get {
                return ResourceManager.GetString("lblD8.Text", resourceCulture);
            }
        }
        
        public static bool lblD9_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblD9.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblD9_Font {
            get {
                object obj = ResourceManager.GetObject("lblD9.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblD9_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD9.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblD9_Location {
            get {
                object obj = ResourceManager.GetObject("lblD9.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblD9_Size {
            get {
                object obj = ResourceManager.GetObject("lblD9.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblD9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblD9_Text {
            get {
                return ResourceManager.GetString("lblD9.Text", resourceCulture);
            }
        }
        
        public static bool lblDO1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDO1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblDO1_Font {
            get {
                object obj = ResourceManager.GetObject("lblDO1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblDO1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDO1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblDO1_Location {
            get {
                object obj = ResourceManager.GetObject("lblDO1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblDO1_Size {
            get {
                object obj = ResourceManager.GetObject("lblDO1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblDO1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDO1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblDO1_Text {
            get {
                return ResourceManager.GetString("lblDO1.Text", resourceCulture);
            }
        }
        
        public static bool lblDO2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDO2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblDO2_Font {
            get {
                object obj = ResourceManager.GetObject("lblDO2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblDO2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDO2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblDO2_Location {
            get {
                object obj = ResourceManager.GetObject("lblDO2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblDO2_Size {
            get {
                object obj = ResourceManager.GetObject("lblDO2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblDO2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDO2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblDO2_Text {
            get {
                return ResourceManager.GetString("lblDO2.Text", resourceCulture);
            }
        }
        
        public static bool lblDO3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDO3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblDO3_Font {
            get {
                object obj = ResourceManager.GetObject("lblDO3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblDO3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDO3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblDO3_Location {
            get {
                object obj = ResourceManager.GetObject("lblDO3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblDO3_Size {
            get {
                object obj = ResourceManager.GetObject("lblDO3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblDO3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDO3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblDO3_Text {
            get {
                return ResourceManager.GetString("lblDO3.Text", resourceCulture);
            }
        }
        
        public static bool lblDO4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDO4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblDO4_Font {
            get {
                object obj = ResourceManager.GetObject("lblDO4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblDO4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDO4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblDO4_Location {
            get {
                object obj = ResourceManager.GetObject("lblDO4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblDO4_Size {
            get {
                object obj = ResourceManager.GetObject("lblDO4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblDO4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDO4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblDO4_Text {
            get {
                return ResourceManager.GetString("lblDO4.Text", resourceCulture);
            }
        }
        
        public static bool lblLatitudine_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLatitudine.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblLatitudine_Font {
            get {
                object obj = ResourceManager.GetObject("lblLatitudine.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblLatitudine_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblLatitudine.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblLatitudine_Location {
            get {
                object obj = ResourceManager.GetObject("lblLatitudine.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblLatitudine_Size {
            get {
                object obj = ResourceManager.GetObject("lblLatitudine.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblLatitudine_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLatitudine.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblLatitudine_Text {
            get {
                return ResourceManager.GetString("lblLatitudine.Text", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.AnchorStyles lblLetturaStorici_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static bool lblLetturaStorici_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblLetturaStorici_Font {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblLetturaStorici_Location {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblLetturaStorici_Size {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblLetturaStorici_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblLetturaStorici_Text {
            get {
                return ResourceManager.GetString("lblLetturaStorici.Text", resourceCulture);
            }
        }
        
        public static bool lblLetturaStorici_Visible {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
    }
}
