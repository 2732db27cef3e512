namespace Configuratore.ml_resources
{
    public partial class frmWinAquaLog {
        
        public static int txtNB1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNB1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtNB1_Text {
            get {
                return ResourceManager.GetString("txtNB1.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.HorizontalAlignment txtNB1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtNB1.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static bool txtNB2_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtNB2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point txtNB2_Location {
            get {
                object obj = ResourceManager.GetObject("txtNB2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtNB2_Size {
            get {
                object obj = ResourceManager.GetObject("txtNB2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNB2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNB2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtNB2_Text {
            get {
                return ResourceManager.GetString("txtNB2.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.HorizontalAlignment txtNB2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtNB2.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static bool txtPCR_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtPCR.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point txtPCR_Location {
            get {
                object obj = ResourceManager.GetObject("txtPCR.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtPCR_Size {
            get {
                object obj = ResourceManager.GetObject("txtPCR.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPCR_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPCR.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtPCR_Text {
            get {
                return ResourceManager.GetString("txtPCR.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.HorizontalAlignment txtPCR_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPCR.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point txtPort_Location {
            get {
                object obj = ResourceManager.GetObject("txtPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPort_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPort.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtPort_Size {
            get {
                object obj = ResourceManager.GetObject("txtPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtPreset_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtPreset.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point txtPreset_Location {
            get {
                object obj = ResourceManager.GetObject("txtPreset.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtPreset_Size {
            get {
                object obj = ResourceManager.GetObject("txtPreset.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPreset_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPreset.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtPreset_Text {
            get {
                return ResourceManager.GetString("txtPreset.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.HorizontalAlignment txtPreset_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPreset.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point txtPWD_Location {
            get {
                object obj = ResourceManager.GetObject("txtPWD.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtPWD_Size {
            get {
                object obj = ResourceManager.GetObject("txtPWD.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPWD_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPWD.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.HorizontalAlignment txtPWD_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPWD.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point txtPwdIP_Location {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtPwdIP_Size {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPwdIP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.HorizontalAlignment txtPwdIP_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.TextAlign", resourceCulture);
                return ((System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valA1_Font {
            get {
                object obj = ResourceManager.GetObject("valA1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valA1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valA1_Location {
            get {
                object obj = ResourceManager.GetObject("valA1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valA1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA1.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valA1_Size {
            get {
                object obj = ResourceManager.GetObject("valA1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valA1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valA1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valA1_Text {
            get {
                return ResourceManager.GetString("valA1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valA1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA1.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valA2_Font {
            get {
                object obj = ResourceManager.GetObject("valA2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valA2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valA2_Location {
            get {
                object obj = ResourceManager.GetObject("valA2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valA2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA2.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valA2_Size {
            get {
                object obj = ResourceManager.GetObject("valA2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valA2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valA2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valA2_Text {
            get {
                return ResourceManager.GetString("valA2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valA2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA2.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valA3_Font {
            get {
                object obj = ResourceManager.GetObject("valA3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valA3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA3.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valA3_Location {
            get {
                object obj = ResourceManager.GetObject("valA3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valA3_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA3.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valA3_Size {
            get {
                object obj = ResourceManager.GetObject("valA3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valA3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valA3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valA3_Text {
            get {
                return ResourceManager.GetString("valA3.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valA3_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA3.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valA4_Font {
            get {
                object obj = ResourceManager.GetObject("valA4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valA4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA4.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valA4_Location {
            get {
                object obj = ResourceManager.GetObject("valA4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valA4_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA4.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valA4_Size {
            get {
                object obj = ResourceManager.GetObject("valA4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valA4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valA4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valA4_Text {
            get {
                return ResourceManager.GetString("valA4.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valA4_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA4.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valA5_Font {
            get {
                object obj = ResourceManager.GetObject("valA5.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valA5_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA5.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valA5_Location {
            get {
                object obj = ResourceManager.GetObject("valA5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valA5_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA5.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valA5_Size {
            get {
                object obj = ResourceManager.GetObject("valA5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valA5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valA5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valA5_Text {
            get {
                return ResourceManager.GetString("valA5.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valA5_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA5.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valAddr_Font {
            get {
                object obj = ResourceManager.GetObject("valAddr.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valAddr_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valAddr.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valAddr_Location {
            get {
                object obj = ResourceManager.GetObject("valAddr.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valAddr_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valAddr.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valAddr_Size {
            get {
                object obj = ResourceManager.GetObject("valAddr.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valAddr_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valAddr.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valAddr_Text {
            get {
                return ResourceManager.GetString("valAddr.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valAddr_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valAddr.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valBAT1_Font {
            get {
                object obj = ResourceManager.GetObject("valBAT1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valBAT1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valBAT1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valBAT1_Location {
            get {
                object obj = ResourceManager.GetObject("valBAT1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valBAT1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valBAT1.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valBAT1_Size {
            get {
                object obj = ResourceManager.GetObject("valBAT1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valBAT1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valBAT1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valBAT1_Text {
            get {
                return ResourceManager.GetString("valBAT1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valBAT1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valBAT1.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valBAT2_Font {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valBAT2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valBAT2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valBAT2_Location {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valBAT2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valBAT2.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valBAT2_Size {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valBAT2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valBAT2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valBAT2_Text {
            get {
                return ResourceManager.GetString("valBAT2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valBAT2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valBAT2.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool valBAT2_Visible {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font valClock_Font {
            get {
                object obj = ResourceManager.GetObject("valClock.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valClock_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valClock.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valClock_Location {
            get {
                object obj = ResourceManager.GetObject("valClock.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valClock_Size {
            get {
                object obj = ResourceManager.GetObject("valClock.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valClock_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valClock.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valClock_Text {
            get {
                return ResourceManager.GetString("valClock.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valClock_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valClock.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valCSQ_Font {
            get {
                object obj = ResourceManager.GetObject("valCSQ.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valCSQ_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valCSQ.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valCSQ_Location {
            get {
                object obj = ResourceManager.GetObject("valCSQ.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valCSQ_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valCSQ.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valCSQ_Size {
            get {
                object obj = ResourceManager.GetObject("valCSQ.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valCSQ_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valCSQ.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valCSQ_Text {
            get {
                return ResourceManager.GetString("valCSQ.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valCSQ_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valCSQ.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valFW_Font {
            get {
                object obj = ResourceManager.GetObject("valFW.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valFW_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valFW.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valFW_Location {
            get {
                object obj = ResourceManager.GetObject("valFW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valFW_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valFW.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valFW_Size {
            get {
                object obj = ResourceManager.GetObject("valFW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valFW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valFW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valFW_Text {
            get {
                return ResourceManager.GetString("valFW.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valFW_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valFW.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valLora_Font {
            get {
                object obj = ResourceManager.GetObject("valLora.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valLora_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valLora.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valLora_Location {
            get {
                object obj = ResourceManager.GetObject("valLora.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valLora_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valLora.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valLora_Size {
            get {
                object obj = ResourceManager.GetObject("valLora.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valLora_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valLora.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valLora_Text {
            get {
                return ResourceManager.GetString("valLora.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valLora_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valLora.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valMODEM_Font {
            get {
                object obj = ResourceManager.GetObject("valMODEM.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valMODEM_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valMODEM.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valMODEM_Location {
            get {
                object obj = ResourceManager.GetObject("valMODEM.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valMODEM_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valMODEM.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valMODEM_Size {
            get {
                object obj = ResourceManager.GetObject("valMODEM.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valMODEM_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valMODEM.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment valMODEM_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valMODEM.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valNome_Font {
            get {
                object obj = ResourceManager.GetObject("valNome.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valNome_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valNome.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valNome_Location {
            get {
                object obj = ResourceManager.GetObject("valNome.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valNome_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valNome.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valNome_Size {
            get {
                object obj = ResourceManager.GetObject("valNome.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valNome_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valNome.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valNome_Text {
            get {
                return ResourceManager.GetString("valNome.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valNome_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valNome.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valP1_Font {
            get {
                object obj = ResourceManager.GetObject("valP1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valP1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valP1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valP1_Location {
            get {
                object obj = ResourceManager.GetObject("valP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valP1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valP1.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valP1_Size {
            get {
                object obj = ResourceManager.GetObject("valP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valP1_Text {
            get {
                return ResourceManager.GetString("valP1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valP1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valP1.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valP2_Font {
            get {
                object obj = ResourceManager.GetObject("valP2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valP2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valP2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valP2_Location {
            get {
                object obj = ResourceManager.GetObject("valP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valP2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valP2.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valP2_Size {
            get {
                object obj = ResourceManager.GetObject("valP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valP2_Text {
            get {
                return ResourceManager.GetString("valP2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valP2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valP2.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valP3_Font {
            get {
                object obj = ResourceManager.GetObject("valP3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valP3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valP3.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valP3_Location {
            get {
                object obj = ResourceManager.GetObject("valP3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valP3_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valP3.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valP3_Size {
            get {
                object obj = ResourceManager.GetObject("valP3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valP3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valP3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valP3_Text {
            get {
                return ResourceManager.GetString("valP3.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valP3_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valP3.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valPT_Font {
            get {
                object obj = ResourceManager.GetObject("valPT.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valPT_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valPT.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valPT_Location {
            get {
                object obj = ResourceManager.GetObject("valPT.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valPT_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valPT.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Drawing.Size valPT_Size {
            get {
                object obj = ResourceManager.GetObject("valPT.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int valPT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valPT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valPT_Text {
            get {
                return ResourceManager.GetString("valPT.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment valPT_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valPT.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font valQ1_Font {
            get {
                object obj = ResourceManager.GetObject("valQ1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode valQ1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valQ1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point valQ1_Location {
            get {
                object obj = ResourceManager.GetObject("valQ1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size valQ1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valQ1.MinimumSize", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
    }
}
