namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX e quindi rieseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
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
        
        public static global::System.Windows.Forms.HorizontalAlignment txtNB1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtNB1.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static bool txtNB2_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtNB2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static string txtNB2_Lines_0_ {
            get {
                return ResourceManager.GetString("txtNB2.Lines[0]", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point txtNB2_Location {
            get {
                object obj = ResourceManager.GetObject("txtNB2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtNB2_Size {
            get {
                object obj = ResourceManager.GetObject("txtNB2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Windows.Forms.HorizontalAlignment txtNB2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtNB2.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static bool txtPCR_Enabled {
            get {
                object obj = ResourceManager.GetObject("txtPCR.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static string txtPCR_Lines_0_ {
            get {
                return ResourceManager.GetString("txtPCR.Lines[0]", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point txtPCR_Location {
            get {
                object obj = ResourceManager.GetObject("txtPCR.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtPCR_Size {
            get {
                object obj = ResourceManager.GetObject("txtPCR.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Windows.Forms.HorizontalAlignment txtPCR_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPCR.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtPort_Location {
            get {
                object obj = ResourceManager.GetObject("txtPort.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPort_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPort.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtPort_Size {
            get {
                object obj = ResourceManager.GetObject("txtPort.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static string txtPreset_Lines_0_ {
            get {
                return ResourceManager.GetString("txtPreset.Lines[0]", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point txtPreset_Location {
            get {
                object obj = ResourceManager.GetObject("txtPreset.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtPreset_Size {
            get {
                object obj = ResourceManager.GetObject("txtPreset.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Windows.Forms.HorizontalAlignment txtPreset_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPreset.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtPWD_Location {
            get {
                object obj = ResourceManager.GetObject("txtPWD.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtPWD_Size {
            get {
                object obj = ResourceManager.GetObject("txtPWD.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPWD_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPWD.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Windows.Forms.HorizontalAlignment txtPWD_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPWD.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtPwdIP_Location {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtPwdIP_Size {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPwdIP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Windows.Forms.HorizontalAlignment txtPwdIP_TextAlign {
            get {
                object obj = ResourceManager.GetObject("txtPwdIP.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valA1_Font {
            get {
                object obj = ResourceManager.GetObject("valA1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valA1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valA1_Location {
            get {
                object obj = ResourceManager.GetObject("valA1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valA1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA1.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valA1_Size {
            get {
                object obj = ResourceManager.GetObject("valA1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valA1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA1.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valA2_Font {
            get {
                object obj = ResourceManager.GetObject("valA2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valA2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valA2_Location {
            get {
                object obj = ResourceManager.GetObject("valA2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valA2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA2.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valA2_Size {
            get {
                object obj = ResourceManager.GetObject("valA2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valA2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA2.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valA3_Font {
            get {
                object obj = ResourceManager.GetObject("valA3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valA3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valA3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valA3_Location {
            get {
                object obj = ResourceManager.GetObject("valA3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valA3_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valA3.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valA3_Size {
            get {
                object obj = ResourceManager.GetObject("valA3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valA3_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valA3.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valAddr_Font {
            get {
                object obj = ResourceManager.GetObject("valAddr.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valAddr_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valAddr.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valAddr_Location {
            get {
                object obj = ResourceManager.GetObject("valAddr.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valAddr_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valAddr.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valAddr_Size {
            get {
                object obj = ResourceManager.GetObject("valAddr.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valAddr_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valAddr.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valBAT1_Font {
            get {
                object obj = ResourceManager.GetObject("valBAT1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valBAT1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valBAT1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valBAT1_Location {
            get {
                object obj = ResourceManager.GetObject("valBAT1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valBAT1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valBAT1.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valBAT1_Size {
            get {
                object obj = ResourceManager.GetObject("valBAT1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valBAT1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valBAT1.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valBAT2_Font {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valBAT2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valBAT2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valBAT2_Location {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valBAT2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valBAT2.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valBAT2_Size {
            get {
                object obj = ResourceManager.GetObject("valBAT2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valBAT2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valBAT2.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valClock_Font {
            get {
                object obj = ResourceManager.GetObject("valClock.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valClock_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valClock.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valClock_Location {
            get {
                object obj = ResourceManager.GetObject("valClock.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valClock_Size {
            get {
                object obj = ResourceManager.GetObject("valClock.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valClock_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valClock.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valCSQ_Font {
            get {
                object obj = ResourceManager.GetObject("valCSQ.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valCSQ_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valCSQ.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valCSQ_Location {
            get {
                object obj = ResourceManager.GetObject("valCSQ.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valCSQ_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valCSQ.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valCSQ_Size {
            get {
                object obj = ResourceManager.GetObject("valCSQ.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valCSQ_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valCSQ.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valFW_Font {
            get {
                object obj = ResourceManager.GetObject("valFW.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valFW_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valFW.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valFW_Location {
            get {
                object obj = ResourceManager.GetObject("valFW.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valFW_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valFW.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valFW_Size {
            get {
                object obj = ResourceManager.GetObject("valFW.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valFW_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valFW.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valMODEM_Font {
            get {
                object obj = ResourceManager.GetObject("valMODEM.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valMODEM_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valMODEM.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valMODEM_Location {
            get {
                object obj = ResourceManager.GetObject("valMODEM.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valMODEM_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valMODEM.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valMODEM_Size {
            get {
                object obj = ResourceManager.GetObject("valMODEM.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valMODEM_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valMODEM.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment valMODEM_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valMODEM.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valNome_Font {
            get {
                object obj = ResourceManager.GetObject("valNome.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valNome_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valNome.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valNome_Location {
            get {
                object obj = ResourceManager.GetObject("valNome.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valNome_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valNome.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valNome_Size {
            get {
                object obj = ResourceManager.GetObject("valNome.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valNome_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valNome.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valP1_Font {
            get {
                object obj = ResourceManager.GetObject("valP1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valP1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valP1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valP1_Location {
            get {
                object obj = ResourceManager.GetObject("valP1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valP1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valP1.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valP1_Size {
            get {
                object obj = ResourceManager.GetObject("valP1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valP1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valP1.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valP2_Font {
            get {
                object obj = ResourceManager.GetObject("valP2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valP2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valP2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valP2_Location {
            get {
                object obj = ResourceManager.GetObject("valP2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valP2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valP2.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valP2_Size {
            get {
                object obj = ResourceManager.GetObject("valP2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valP2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valP2.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valP3_Font {
            get {
                object obj = ResourceManager.GetObject("valP3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valP3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valP3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valP3_Location {
            get {
                object obj = ResourceManager.GetObject("valP3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valP3_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valP3.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valP3_Size {
            get {
                object obj = ResourceManager.GetObject("valP3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valP3_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valP3.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valPT_Font {
            get {
                object obj = ResourceManager.GetObject("valPT.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valPT_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valPT.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valPT_Location {
            get {
                object obj = ResourceManager.GetObject("valPT.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valPT_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valPT.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valPT_Size {
            get {
                object obj = ResourceManager.GetObject("valPT.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.ContentAlignment valPT_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valPT.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valQ1_Font {
            get {
                object obj = ResourceManager.GetObject("valQ1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valQ1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valQ1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valQ1_Location {
            get {
                object obj = ResourceManager.GetObject("valQ1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valQ1_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valQ1.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Drawing.Size valQ1_Size {
            get {
                object obj = ResourceManager.GetObject("valQ1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int valQ1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("valQ1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string valQ1_Text {
            get {
                return ResourceManager.GetString("valQ1.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment valQ1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("valQ1.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font valQ2_Font {
            get {
                object obj = ResourceManager.GetObject("valQ2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode valQ2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("valQ2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point valQ2_Location {
            get {
                object obj = ResourceManager.GetObject("valQ2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size valQ2_MinimumSize {
            get {
                object obj = ResourceManager.GetObject("valQ2.MinimumSize", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
    }
}
