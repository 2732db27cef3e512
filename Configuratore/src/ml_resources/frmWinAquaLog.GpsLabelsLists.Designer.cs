#pragma warning disable 1591

namespace Configuratore.ml_resources {
    public partial class frmWinAquaLog {
        
        public static System.Drawing.Point lblTOT5_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTOT5.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblTOT5_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTOT5.Size", resourceCulture)));
            }
        }
        
        public static int lblTOT5_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTOT5.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblTOT5_Text {
            get {
                return ResourceManager.GetString("lblTOT5.Text", resourceCulture);
            }
        }
        
        public static bool lblTOT6_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTOT6.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblTOT6_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTOT6.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblTOT6_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblTOT6.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblTOT6_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTOT6.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblTOT6_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTOT6.Size", resourceCulture)));
            }
        }
        
        public static int lblTOT6_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTOT6.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblTOT6_Text {
            get {
                return ResourceManager.GetString("lblTOT6.Text", resourceCulture);
            }
        }
        
        public static bool lblTOT7_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTOT7.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblTOT7_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTOT7.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblTOT7_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblTOT7.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblTOT7_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTOT7.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblTOT7_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTOT7.Size", resourceCulture)));
            }
        }
        
        public static int lblTOT7_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTOT7.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblTOT7_Text {
            get {
                return ResourceManager.GetString("lblTOT7.Text", resourceCulture);
            }
        }
        
        public static bool lblTOT8_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTOT8.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblTOT8_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTOT8.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblTOT8_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblTOT8.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblTOT8_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTOT8.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblTOT8_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTOT8.Size", resourceCulture)));
            }
        }
        
        public static int lblTOT8_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTOT8.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblTOT8_Text {
            get {
                return ResourceManager.GetString("lblTOT8.Text", resourceCulture);
            }
        }
        
        public static bool lblTOT9_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTOT9.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblTOT9_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTOT9.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblTOT9_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblTOT9.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblTOT9_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTOT9.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblTOT9_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTOT9.Size", resourceCulture)));
            }
        }
        
        public static int lblTOT9_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTOT9.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblTOT9_Text {
            get {
                return ResourceManager.GetString("lblTOT9.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font lblValoreAltitudine_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblValoreAltitudine.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblValoreAltitudine_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblValoreAltitudine.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblValoreAltitudine_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblValoreAltitudine.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreAltitudine_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreAltitudine.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreAltitudine_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreAltitudine.Size", resourceCulture)));
            }
        }
        
        public static int lblValoreAltitudine_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblValoreAltitudine.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblValoreAltitudine_Text {
            get {
                return ResourceManager.GetString("lblValoreAltitudine.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblValoreAltitudine_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblValoreAltitudine.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblValoreLatitudine_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblValoreLatitudine.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblValoreLatitudine_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblValoreLatitudine.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblValoreLatitudine_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblValoreLatitudine.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreLatitudine_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreLatitudine.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreLatitudine_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreLatitudine.Size", resourceCulture)));
            }
        }
        
        public static int lblValoreLatitudine_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblValoreLatitudine.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblValoreLatitudine_Text {
            get {
                return ResourceManager.GetString("lblValoreLatitudine.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblValoreLatitudine_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblValoreLatitudine.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblValoreLongitudine_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblValoreLongitudine.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblValoreLongitudine_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblValoreLongitudine.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblValoreLongitudine_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblValoreLongitudine.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreLongitudine_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreLongitudine.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreLongitudine_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreLongitudine.Size", resourceCulture)));
            }
        }
        
        public static int lblValoreLongitudine_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblValoreLongitudine.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblValoreLongitudine_Text {
            get {
                return ResourceManager.GetString("lblValoreLongitudine.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblValoreLongitudine_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblValoreLongitudine.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblValoreSegnaleGPS_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblValoreSegnaleGPS.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblValoreSegnaleGPS_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblValoreSegnaleGPS.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblValoreSegnaleGPS_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblValoreSegnaleGPS.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreSegnaleGPS_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreSegnaleGPS.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreSegnaleGPS_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreSegnaleGPS.Size", resourceCulture)));
            }
        }
        
        public static int lblValoreSegnaleGPS_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblValoreSegnaleGPS.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblValoreSegnaleGPS_Text {
            get {
                return ResourceManager.GetString("lblValoreSegnaleGPS.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblValoreSegnaleGPS_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblValoreSegnaleGPS.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lblValoreStatoGps_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblValoreStatoGps.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblValoreStatoGps_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblValoreStatoGps.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lblValoreStatoGps_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblValoreStatoGps.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreStatoGps_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreStatoGps.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lblValoreStatoGps_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblValoreStatoGps.Size", resourceCulture)));
            }
        }
        
        public static int lblValoreStatoGps_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblValoreStatoGps.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblValoreStatoGps_Text {
            get {
                return ResourceManager.GetString("lblValoreStatoGps.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblValoreStatoGps_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblValoreStatoGps.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lc0_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lc0.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lc0_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lc0.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lc0_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lc0.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc0_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc0.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc0_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc0.Size", resourceCulture)));
            }
        }
        
        public static int lc0_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lc0.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Drawing.ContentAlignment lc0_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lc0.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lc1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lc1.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lc1_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lc1.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lc1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lc1.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc1_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc1.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc1.Size", resourceCulture)));
            }
        }
        
        public static int lc1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lc1.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Drawing.ContentAlignment lc1_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lc1.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lc2_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lc2.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lc2_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lc2.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lc2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lc2.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc2_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc2.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc2.Size", resourceCulture)));
            }
        }
        
        public static int lc2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lc2.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Drawing.ContentAlignment lc2_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lc2.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lc3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lc3.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lc3_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lc3.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lc3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lc3.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc3_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc3.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc3.Size", resourceCulture)));
            }
        }
        
        public static int lc3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lc3.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Drawing.ContentAlignment lc3_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lc3.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lc4_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lc4.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lc4_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lc4.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lc4_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lc4.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc4_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc4.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc4_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc4.Size", resourceCulture)));
            }
        }
        
        public static int lc4_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lc4.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Drawing.ContentAlignment lc4_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lc4.TextAlign", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lc5_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lc5.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lc5_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lc5.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lc5_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lc5.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc5_MinimumSize {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc5.MinimumSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lc5_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lc5.Size", resourceCulture)));
            }
        }
        
        public static int lc5_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lc5.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Drawing.ContentAlignment lc5_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lc5.TextAlign", resourceCulture)));
            }
        }
        
        public static bool lDG1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG1.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG1.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG1_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG1.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG1.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG1.Size", resourceCulture)));
            }
        }
        
        public static int lDG1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG1.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG1_Text {
            get {
                return ResourceManager.GetString("lDG1.Text", resourceCulture);
            }
        }
        
        public static bool lDG2_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG2.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG2_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG2.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG2_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG2.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG2.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG2.Size", resourceCulture)));
            }
        }
        
        public static int lDG2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG2.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG2_Text {
            get {
                return ResourceManager.GetString("lDG2.Text", resourceCulture);
            }
        }
        
        public static bool lDG3_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG3.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG3.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG3_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG3.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG3.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG3.Size", resourceCulture)));
            }
        }
        
        public static int lDG3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG3.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG3_Text {
            get {
                return ResourceManager.GetString("lDG3.Text", resourceCulture);
            }
        }
        
        public static bool lDG4_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG4.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG4_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG4.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG4_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG4.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG4_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG4.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG4_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG4.Size", resourceCulture)));
            }
        }
        
        public static int lDG4_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG4.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG4_Text {
            get {
                return ResourceManager.GetString("lDG4.Text", resourceCulture);
            }
        }
        
        public static bool lDG5_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG5.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG5_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG5.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG5_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG5.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG5_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG5.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG5_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG5.Size", resourceCulture)));
            }
        }
        
        public static int lDG5_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG5.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG5_Text {
            get {
                return ResourceManager.GetString("lDG5.Text", resourceCulture);
            }
        }
        
        public static bool lDG6_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG6.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG6_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG6.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG6_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG6.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG6_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG6.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG6_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG6.Size", resourceCulture)));
            }
        }
        
        public static int lDG6_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG6.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG6_Text {
            get {
                return ResourceManager.GetString("lDG6.Text", resourceCulture);
            }
        }
        
        public static bool lDG7_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lDG7.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font lDG7_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lDG7.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode lDG7_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lDG7.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point lDG7_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lDG7.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size lDG7_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lDG7.Size", resourceCulture)));
            }
        }
        
        public static int lDG7_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lDG7.TabIndex", resourceCulture)));
            }
        }
        
        public static string lDG7_Text {
            get {
                return ResourceManager.GetString("lDG7.Text", resourceCulture);
            }
        }
        
        public static bool lDG7_Visible {
            get {
                return ((bool)(ResourceManager.GetObject("lDG7.Visible", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.AnchorStyles listEvt_Anchor {
            get {
                return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("listEvt.Anchor", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point listEvt_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("listEvt.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size listEvt_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("listEvt.Size", resourceCulture)));
            }
        }
        
        public static int listEvt_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("listEvt.TabIndex", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ListViewAlignment listView1_Alignment {
            get {
                return ((global::System.Windows.Forms.ListViewAlignment)(ResourceManager.GetObject("listView1.Alignment", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.AnchorStyles listView1_Anchor {
            get {
                return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("listView1.Anchor", resourceCulture)));
            }
        }
        
        public static bool listView1_Enabled {
            get {
                return ((bool)(ResourceManager.GetObject("listView1.Enabled", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point listView1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("listView1.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size listView1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("listView1.Size", resourceCulture)));
            }
        }
        
        public static int listView1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("listView1.TabIndex", resourceCulture)));
            }
        }
    }
}

#pragma warning restore 1591
