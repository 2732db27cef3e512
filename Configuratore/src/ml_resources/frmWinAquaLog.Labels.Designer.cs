namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmWinAquaLog {
        
        public static int grpIO_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("grpIO.TabIndex", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point grpIP_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("grpIP.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size grpIP_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("grpIP.Size", resourceCulture)));
            }
        }
        
        public static int grpIP_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("grpIP.TabIndex", resourceCulture)));
            }
        }
        
        public static bool label1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label1.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label1.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label1.Size", resourceCulture)));
            }
        }
        
        public static int label1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label1.TabIndex", resourceCulture)));
            }
        }
        
        public static string label1_Text {
            get {
                return ResourceManager.GetString("label1.Text", resourceCulture);
            }
        }
        
        public static bool label10_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label10.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label10_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label10.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label10_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label10.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label10_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label10.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label10_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label10.Size", resourceCulture)));
            }
        }
        
        public static int label10_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label10.TabIndex", resourceCulture)));
            }
        }
        
        public static string label10_Text {
            get {
                return ResourceManager.GetString("label10.Text", resourceCulture);
            }
        }
        
        public static bool label10_Visible {
            get {
                return ((bool)(ResourceManager.GetObject("label10.Visible", resourceCulture)));
            }
        }
        
        public static bool label11_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label11.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label11_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label11.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label11_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label11.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label11_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label11.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label11_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label11.Size", resourceCulture)));
            }
        }
        
        public static int label11_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label11.TabIndex", resourceCulture)));
            }
        }
        
        public static string label11_Text {
            get {
                return ResourceManager.GetString("label11.Text", resourceCulture);
            }
        }
        
        public static bool label12_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label12.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label12_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label12.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label12_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label12.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label12_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label12.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label12_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label12.Size", resourceCulture)));
            }
        }
        
        public static int label12_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label12.TabIndex", resourceCulture)));
            }
        }
        
        public static string label12_Text {
            get {
                return ResourceManager.GetString("label12.Text", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.AnchorStyles label13_Anchor {
            get {
                return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("label13.Anchor", resourceCulture)));
            }
        }
        
        public static bool label13_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label13.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label13_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label13.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label13_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label13.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label13_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label13.Size", resourceCulture)));
            }
        }
        
        public static int label13_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label13.TabIndex", resourceCulture)));
            }
        }
        
        public static string label13_Text {
            get {
                return ResourceManager.GetString("label13.Text", resourceCulture);
            }
        }
        
        public static bool label14_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label14.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label14_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label14.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label14_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label14.Size", resourceCulture)));
            }
        }
        
        public static int label14_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label14.TabIndex", resourceCulture)));
            }
        }
        
        public static string label14_Text {
            get {
                return ResourceManager.GetString("label14.Text", resourceCulture);
            }
        }
        
        public static bool label15_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label15.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label15_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label15.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label15_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label15.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label15_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label15.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label15_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label15.Size", resourceCulture)));
            }
        }
        
        public static int label15_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label15.TabIndex", resourceCulture)));
            }
        }
        
        public static string label15_Text {
            get {
                return ResourceManager.GetString("label15.Text", resourceCulture);
            }
        }
        
        public static bool label16_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label16.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label16_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label16.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label16_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label16.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label16_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label16.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label16_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label16.Size", resourceCulture)));
            }
        }
        
        public static int label16_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label16.TabIndex", resourceCulture)));
            }
        }
        
        public static string label16_Text {
            get {
                return ResourceManager.GetString("label16.Text", resourceCulture);
            }
        }
        
        public static bool label17_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label17.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label17_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label17.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label17_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label17.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label17_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label17.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label17_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label17.Size", resourceCulture)));
            }
        }
        
        public static int label17_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label17.TabIndex", resourceCulture)));
            }
        }
        
        public static string label17_Text {
            get {
                return ResourceManager.GetString("label17.Text", resourceCulture);
            }
        }
        
        public static bool label18_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label18.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label18_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label18.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label18_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label18.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label18_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label18.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label18_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label18.Size", resourceCulture)));
            }
        }
        
        public static int label18_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label18.TabIndex", resourceCulture)));
            }
        }
        
        public static string label18_Text {
            get {
                return ResourceManager.GetString("label18.Text", resourceCulture);
            }
        }
        
        public static bool label19_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label19.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label19_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label19.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label19_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label19.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label19_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label19.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label19_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label19.Size", resourceCulture)));
            }
        }
        
        public static int label19_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label19.TabIndex", resourceCulture)));
            }
        }
        
        public static string label19_Text {
            get {
                return ResourceManager.GetString("label19.Text", resourceCulture);
            }
        }
        
        public static bool label2_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label2.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label2_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label2.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label2.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label2.Size", resourceCulture)));
            }
        }
        
        public static int label2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label2.TabIndex", resourceCulture)));
            }
        }
        
        public static string label2_Text {
            get {
                return ResourceManager.GetString("label2.Text", resourceCulture);
            }
        }
        
        public static bool label20_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label20.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label20_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label20.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label20_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label20.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label20_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label20.Size", resourceCulture)));
            }
        }
        
        public static int label20_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label20.TabIndex", resourceCulture)));
            }
        }
        
        public static string label20_Text {
            get {
                return ResourceManager.GetString("label20.Text", resourceCulture);
            }
        }
        
        public static bool label21_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label21.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label21_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label21.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label21_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label21.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label21_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label21.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label21_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label21.Size", resourceCulture)));
            }
        }
        
        public static int label21_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label21.TabIndex", resourceCulture)));
            }
        }
        
        public static string label21_Text {
            get {
                return ResourceManager.GetString("label21.Text", resourceCulture);
            }
        }
        
        public static bool label22_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label22.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label22_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label22.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label22_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label22.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label22_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label22.Size", resourceCulture)));
            }
        }
        
        public static int label22_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label22.TabIndex", resourceCulture)));
            }
        }
        
        public static string label22_Text {
            get {
                return ResourceManager.GetString("label22.Text", resourceCulture);
            }
        }
        
        public static bool label23_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label23.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label23_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label23.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label23_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label23.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label23_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label23.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label23_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label23.Size", resourceCulture)));
            }
        }
        
        public static int label23_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label23.TabIndex", resourceCulture)));
            }
        }
        
        public static string label23_Text {
            get {
                return ResourceManager.GetString("label23.Text", resourceCulture);
            }
        }
        
        public static bool label24_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label24.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label24_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label24.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label24_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label24.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label24_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label24.Size", resourceCulture)));
            }
        }
        
        public static int label24_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label24.TabIndex", resourceCulture)));
            }
        }
        
        public static string label24_Text {
            get {
                return ResourceManager.GetString("label24.Text", resourceCulture);
            }
        }
        
        public static bool label25_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label25.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label25_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label25.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label25_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label25.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label25_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label25.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label25_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label25.Size", resourceCulture)));
            }
        }
        
        public static int label25_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label25.TabIndex", resourceCulture)));
            }
        }
        
        public static string label25_Text {
            get {
                return ResourceManager.GetString("label25.Text", resourceCulture);
            }
        }
        
        public static bool label26_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label26.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label26_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label26.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label26_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label26.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label26_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label26.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label26_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label26.Size", resourceCulture)));
            }
        }
        
        public static int label26_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label26.TabIndex", resourceCulture)));
            }
        }
        
        public static string label26_Text {
            get {
                return ResourceManager.GetString("label26.Text", resourceCulture);
            }
        }
        
        public static bool label27_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label27.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label27_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label27.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label27_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label27.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label27_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label27.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label27_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label27.Size", resourceCulture)));
            }
        }
        
        public static int label27_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label27.TabIndex", resourceCulture)));
            }
        }
        
        public static string label27_Text {
            get {
                return ResourceManager.GetString("label27.Text", resourceCulture);
            }
        }
        
        public static bool label28_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label28.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label28_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label28.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label28_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label28.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label28_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label28.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label28_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label28.Size", resourceCulture)));
            }
        }
        
        public static int label28_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label28.TabIndex", resourceCulture)));
            }
        }
        
        public static string label28_Text {
            get {
                return ResourceManager.GetString("label28.Text", resourceCulture);
            }
        }
        
        public static bool label3_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label3.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label3.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label3_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label3.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label3.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label3.Size", resourceCulture)));
            }
        }
        
        public static int label3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label3.TabIndex", resourceCulture)));
            }
        }
        
        public static string label3_Text {
            get {
                return ResourceManager.GetString("label3.Text", resourceCulture);
            }
        }
        
        public static bool label4_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label4.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label4_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label4.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label4_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label4.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label4_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label4.Size", resourceCulture)));
            }
        }
        
        public static int label4_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label4.TabIndex", resourceCulture)));
            }
        }
        
        public static string label4_Text {
            get {
                return ResourceManager.GetString("label4.Text", resourceCulture);
            }
        }
        
        public static bool label5_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label5.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label5_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label5.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label5_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label5.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label5_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label5.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label5_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label5.Size", resourceCulture)));
            }
        }
        
        public static int label5_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label5.TabIndex", resourceCulture)));
            }
        }
        
        public static string label5_Text {
            get {
                return ResourceManager.GetString("label5.Text", resourceCulture);
            }
        }
        
        public static bool label6_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label6.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label6_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label6.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label6_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label6.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label6_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label6.Size", resourceCulture)));
            }
        }
        
        public static int label6_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label6.TabIndex", resourceCulture)));
            }
        }
        
        public static string label6_Text {
            get {
                return ResourceManager.GetString("label6.Text", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.AnchorStyles label7_Anchor {
            get {
                return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("label7.Anchor", resourceCulture)));
            }
        }
        
        public static bool label7_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label7.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label7_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label7.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label7_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label7.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label7_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label7.Size", resourceCulture)));
            }
        }
        
        public static int label7_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label7.TabIndex", resourceCulture)));
            }
        }
        
        public static string label7_Text {
            get {
                return ResourceManager.GetString("label7.Text", resourceCulture);
            }
        }
        
        public static bool label8_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label8.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label8_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label8.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label8_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label8.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label8_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label8.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label8_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label8.Size", resourceCulture)));
            }
        }
        
        public static int label8_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label8.TabIndex", resourceCulture)));
            }
        }
        
        public static string label8_Text {
            get {
                return ResourceManager.GetString("label8.Text", resourceCulture);
            }
        }
        
        public static bool label9_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label9.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label9_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label9.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label9_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label9.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label9_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label9.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label9_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label9.Size", resourceCulture)));
            }
        }
        
        public static int label9_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label9.TabIndex", resourceCulture)));
            }
        }
        
        public static string label9_Text {
            get {
                return ResourceManager.GetString("label9.Text", resourceCulture);
            }
        }
        
        public static bool label9_Visible {
            get {
                return ((bool)(ResourceManager.GetObject("label9.Visible", resourceCulture)));
            }
        }
        
        public static bool lblA1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblA1.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font lblA1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblA1.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblA1_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblA1.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point lblA1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblA1.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size lblA1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblA1.Size", resourceCulture)));
            }
        }
        
        public static int lblA1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblA1.TabIndex", resourceCulture)));
            }
        }
        
        public static string lblA1_Text {
            get {
                return ResourceManager.GetString("lblA1.Text", resourceCulture);
            }
        }
        
        public static bool lblA2_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblA2.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font lblA2_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblA2.Font", resourceCulture)));
            }
        }
    }
}
