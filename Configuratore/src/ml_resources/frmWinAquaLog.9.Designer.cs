namespace Configuratore.ml_resources {
    using System;
    
    
    public partial class frmWinAquaLog {

        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblD9_Font {
            get {
                object obj = ResourceManager.GetObject("lblD9.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblD9_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblD9.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblD9_Location {
            get {
                object obj = ResourceManager.GetObject("lblD9.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblD9_Size {
            get {
                object obj = ResourceManager.GetObject("lblD9.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblD9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblD9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblD9_Text {
            get {
                return ResourceManager.GetString("lblD9.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblDO1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDO1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblDO1_Font {
            get {
                object obj = ResourceManager.GetObject("lblDO1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblDO1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDO1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblDO1_Location {
            get {
                object obj = ResourceManager.GetObject("lblDO1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblDO1_Size {
            get {
                object obj = ResourceManager.GetObject("lblDO1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblDO1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDO1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblDO1_Text {
            get {
                return ResourceManager.GetString("lblDO1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblDO2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDO2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblDO2_Font {
            get {
                object obj = ResourceManager.GetObject("lblDO2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblDO2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDO2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblDO2_Location {
            get {
                object obj = ResourceManager.GetObject("lblDO2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblDO2_Size {
            get {
                object obj = ResourceManager.GetObject("lblDO2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblDO2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDO2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblDO2_Text {
            get {
                return ResourceManager.GetString("lblDO2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles lblLetturaStorici_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblLetturaStorici_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblLetturaStorici_Font {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblLetturaStorici_Location {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblLetturaStorici_Size {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblLetturaStorici_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblLetturaStorici_Text {
            get {
                return ResourceManager.GetString("lblLetturaStorici.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblLetturaStorici_Visible {
            get {
                object obj = ResourceManager.GetObject("lblLetturaStorici.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblModem_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblModem.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblModem_Font {
            get {
                object obj = ResourceManager.GetObject("lblModem.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblModem_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblModem.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblModem_Location {
            get {
                object obj = ResourceManager.GetObject("lblModem.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblModem_Size {
            get {
                object obj = ResourceManager.GetObject("lblModem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblModem_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblModem.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblModem_Text {
            get {
                return ResourceManager.GetString("lblModem.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblNB1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblNB1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblNB1_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblNB1.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblNB1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblNB1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblNB1_Location {
            get {
                object obj = ResourceManager.GetObject("lblNB1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblNB1_Size {
            get {
                object obj = ResourceManager.GetObject("lblNB1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblNB1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblNB1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblNB1_Text {
            get {
                return ResourceManager.GetString("lblNB1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblNB2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblNB2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblNB2_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblNB2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblNB2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblNB2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblNB2_Location {
            get {
                object obj = ResourceManager.GetObject("lblNB2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblNB2_Size {
            get {
                object obj = ResourceManager.GetObject("lblNB2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblNB2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblNB2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblNB2_Text {
            get {
                return ResourceManager.GetString("lblNB2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblNome_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblNome.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblNome_Font {
            get {
                object obj = ResourceManager.GetObject("lblNome.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblNome_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblNome.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblNome_Location {
            get {
                object obj = ResourceManager.GetObject("lblNome.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblNome_Size {
            get {
                object obj = ResourceManager.GetObject("lblNome.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblNome_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblNome.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblNome_Text {
            get {
                return ResourceManager.GetString("lblNome.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles lblONLINE_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblONLINE_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblONLINE_Font {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblONLINE_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblONLINE_Location {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblONLINE_Size {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblONLINE_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblONLINE.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblONLINE_Text {
            get {
                return ResourceManager.GetString("lblONLINE.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblP1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblP1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblP1_Font {
            get {
                object obj = ResourceManager.GetObject("lblP1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblP1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblP1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblP1_Location {
            get {
                object obj = ResourceManager.GetObject("lblP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblP1_Size {
            get {
                object obj = ResourceManager.GetObject("lblP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblP1_Text {
            get {
                return ResourceManager.GetString("lblP1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblP2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblP2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblP2_Font {
            get {
                object obj = ResourceManager.GetObject("lblP2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblP2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblP2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblP2_Location {
            get {
                object obj = ResourceManager.GetObject("lblP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblP2_Size {
            get {
                object obj = ResourceManager.GetObject("lblP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblP2_Text {
            get {
                return ResourceManager.GetString("lblP2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblP3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblP3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblP3_Font {
            get {
                object obj = ResourceManager.GetObject("lblP3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblP3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblP3.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblP3_Location {
            get {
                object obj = ResourceManager.GetObject("lblP3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblP3_Size {
            get {
                object obj = ResourceManager.GetObject("lblP3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblP3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblP3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblP3_Text {
            get {
                return ResourceManager.GetString("lblP3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblPCR_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblPCR.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblPCR_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblPCR.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblPCR_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblPCR.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblPCR_Location {
            get {
                object obj = ResourceManager.GetObject("lblPCR.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblPCR_Size {
            get {
                object obj = ResourceManager.GetObject("lblPCR.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblPCR_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblPCR.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblPCR_Text {
            get {
                return ResourceManager.GetString("lblPCR.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblPreset_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblPreset.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblPreset_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblPreset.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblPreset_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblPreset.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblPreset_Location {
            get {
                object obj = ResourceManager.GetObject("lblPreset.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblPreset_Size {
            get {
                object obj = ResourceManager.GetObject("lblPreset.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblPreset_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblPreset.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblPreset_Text {
            get {
                return ResourceManager.GetString("lblPreset.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblPT_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblPT.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblPT_Font {
            get {
                object obj = ResourceManager.GetObject("lblPT.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblPT_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblPT.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblPT_Location {
            get {
                object obj = ResourceManager.GetObject("lblPT.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblPT_Size {
            get {
                object obj = ResourceManager.GetObject("lblPT.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblPT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblPT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblPT_Text {
            get {
                return ResourceManager.GetString("lblPT.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblQ1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblQ1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblQ1_Font {
            get {
                object obj = ResourceManager.GetObject("lblQ1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblQ1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblQ1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblQ1_Location {
            get {
                object obj = ResourceManager.GetObject("lblQ1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblQ1_Size {
            get {
                object obj = ResourceManager.GetObject("lblQ1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblQ1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblQ1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblQ1_Text {
            get {
                return ResourceManager.GetString("lblQ1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblQ2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblQ2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblQ2_Font {
            get {
                object obj = ResourceManager.GetObject("lblQ2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblQ2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblQ2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblQ2_Location {
            get {
                object obj = ResourceManager.GetObject("lblQ2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblQ2_Size {
            get {
                object obj = ResourceManager.GetObject("lblQ2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblQ2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblQ2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblQ2_Text {
            get {
                return ResourceManager.GetString("lblQ2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblRefresh_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblRefresh.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblRefresh_Location {
            get {
                object obj = ResourceManager.GetObject("lblRefresh.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblRefresh_Size {
            get {
                object obj = ResourceManager.GetObject("lblRefresh.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblRefresh_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblRefresh.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblRefresh_Text {
            get {
                return ResourceManager.GetString("lblRefresh.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTB1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTB1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTB1_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblTB1.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTB1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTB1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTB1_Location {
            get {
                object obj = ResourceManager.GetObject("lblTB1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTB1_Size {
            get {
                object obj = ResourceManager.GetObject("lblTB1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblTB1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTB1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblTB1_Text {
            get {
                return ResourceManager.GetString("lblTB1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTB2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTB2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTB2_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblTB2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTB2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTB2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTB2_Location {
            get {
                object obj = ResourceManager.GetObject("lblTB2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTB2_Size {
            get {
                object obj = ResourceManager.GetObject("lblTB2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblTB2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTB2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblTB2_Text {
            get {
                return ResourceManager.GetString("lblTB2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTOT1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOT1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTOT1_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOT1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTOT1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTOT1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTOT1_Location {
            get {
                object obj = ResourceManager.GetObject("lblTOT1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTOT1_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOT1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblTOT1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOT1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblTOT1_Text {
            get {
                return ResourceManager.GetString("lblTOT1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTOT10_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOT10.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTOT10_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOT10.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTOT10_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTOT10.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTOT10_Location {
            get {
                object obj = ResourceManager.GetObject("lblTOT10.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTOT10_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOT10.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblTOT10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOT10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblTOT10_Text {
            get {
                return ResourceManager.GetString("lblTOT10.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTOT2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOT2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTOT2_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOT2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTOT2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTOT2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTOT2_Location {
            get {
                object obj = ResourceManager.GetObject("lblTOT2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTOT2_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOT2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblTOT2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOT2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblTOT2_Text {
            get {
                return ResourceManager.GetString("lblTOT2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTOT3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOT3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTOT3_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOT3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTOT3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTOT3.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTOT3_Location {
            get {
                object obj = ResourceManager.GetObject("lblTOT3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTOT3_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOT3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Int32.
        /// </summary>
        public static int lblTOT3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOT3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string lblTOT3_Text {
            get {
                return ResourceManager.GetString("lblTOT3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Boolean.
        /// </summary>
        public static bool lblTOT4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOT4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTOT4_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOT4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata del tipo ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblTOT4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblTOT4.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
    }
}
