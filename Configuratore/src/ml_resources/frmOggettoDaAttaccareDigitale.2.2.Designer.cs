namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static System.Drawing.Font chbTotAbilitaAllarme_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotAbilitaAllarme_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotAbilitaAllarme_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotAbilitaAllarme_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotAbilitaAllarme.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotAbilitaAllarme_Text {
            get {
                return ResourceManager.GetString("chbTotAbilitaAllarme.Text", resourceCulture);
            }
        }
        
        public static bool chbTotalDP_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotalDP_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotalDP_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode chbTotalDP_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotalDP_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotalDP_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotalDP_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotalDP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalDP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotalDP_Text {
            get {
                return ResourceManager.GetString("chbTotalDP.Text", resourceCulture);
            }
        }
        
        public static bool chbTotalDPCorretta_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotalDPCorretta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotalDPCorretta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode chbTotalDPCorretta_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotalDPCorretta_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotalDPCorretta_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotalDPCorretta_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotalDPCorretta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalDPCorretta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotalDPCorretta_Text {
            get {
                return ResourceManager.GetString("chbTotalDPCorretta.Text", resourceCulture);
            }
        }
        
        public static bool chbTotalIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotalIst_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotalIst_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode chbTotalIst_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotalIst_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotalIst_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotalIst_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotalIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotalIst_Text {
            get {
                return ResourceManager.GetString("chbTotalIst.Text", resourceCulture);
            }
        }
        
        public static bool chbTotalNonPesato_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotalNonPesato_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotalNonPesato_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode chbTotalNonPesato_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotalNonPesato_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotalNonPesato_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotalNonPesato_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotalNonPesato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotalNonPesato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotalNonPesato_Text {
            get {
                return ResourceManager.GetString("chbTotalNonPesato.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotAlta_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotAlta_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotAlta_Text {
            get {
                return ResourceManager.GetString("chbTotAlta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotAltaAlta_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbTotAltaAlta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotAltaAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotBassa_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotBassa_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotBassa_Text {
            get {
                return ResourceManager.GetString("chbTotBassa.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotBassaBassa_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbTotBassaBassa.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotBassaBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegAbilitaAllarme_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAbilitaAllarme.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegAbilitaAllarme_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAbilitaAllarme.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegAbilitaAllarme_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAbilitaAllarme.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegAbilitaAllarme_Text {
            get {
                return ResourceManager.GetString("chbTotNegAbilitaAllarme.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegAlta_Text {
            get {
                return ResourceManager.GetString("chbTotNegAlta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbTotNegAltaAlta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegAltaAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegBassa_Text {
            get {
                return ResourceManager.GetString("chbTotNegBassa.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotNegBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbTotNegBassaBassa.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegBassaBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool chbTotNegIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegIst_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegIst_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotNegIst_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotNegIst_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegIst_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotNegIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegIst_Text {
            get {
                return ResourceManager.GetString("chbTotNegIst.Text", resourceCulture);
            }
        }
        
        public static bool chbTotNegMax_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegMax_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegMax_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotNegMax_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotNegMax_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegMax_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotNegMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegMax_Text {
            get {
                return ResourceManager.GetString("chbTotNegMax.Text", resourceCulture);
            }
        }
        
        public static bool chbTotNegMed_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegMed_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegMed_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotNegMed_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotNegMed_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegMed_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotNegMed_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMed.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegMed_Text {
            get {
                return ResourceManager.GetString("chbTotNegMed.Text", resourceCulture);
            }
        }
        
        public static bool chbTotNegMin_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotNegMin_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotNegMin_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point chbTotNegMin_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.RightToLeft chbTotNegMin_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        public static System.Drawing.Size chbTotNegMin_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int chbTotNegMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotNegMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotNegMin_Text {
            get {
                return ResourceManager.GetString("chbTotNegMin.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosAbilitaAllarme_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAbilitaAllarme.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosAbilitaAllarme_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAbilitaAllarme.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosAbilitaAllarme_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAbilitaAllarme.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosAbilitaAllarme_Text {
            get {
                return ResourceManager.GetString("chbTotPosAbilitaAllarme.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosAlta_Text {
            get {
                return ResourceManager.GetString("chbTotPosAlta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbTotPosAltaAlta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosAltaAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int chbTotPosBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string chbTotPosBassa_Text {
            get {
                return ResourceManager.GetString("chbTotPosBassa.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment chbTotPosBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font chbTotPosBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
    }
}
