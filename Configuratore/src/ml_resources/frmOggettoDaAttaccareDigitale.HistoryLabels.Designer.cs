namespace Configuratore.ml_resources {
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    
    
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static global::System.Windows.Forms.ImeMode label15_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label15.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label15_Location {
            get {
                object obj = ResourceManager.GetObject("label15.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label15_Size {
            get {
                object obj = ResourceManager.GetObject("label15.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label15_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label15.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label15_Text {
            get {
                return ResourceManager.GetString("label15.Text", resourceCulture);
            }
        }
        
        public static bool label16_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label16.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label16_Font {
            get {
                object obj = ResourceManager.GetObject("label16.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label16_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label16.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label16_Location {
            get {
                object obj = ResourceManager.GetObject("label16.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label16_Size {
            get {
                object obj = ResourceManager.GetObject("label16.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label16_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label16.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label16_Text {
            get {
                return ResourceManager.GetString("label16.Text", resourceCulture);
            }
        }
        
        public static bool label17_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label17.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label17_Font {
            get {
                object obj = ResourceManager.GetObject("label17.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label17_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label17.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label17_Location {
            get {
                object obj = ResourceManager.GetObject("label17.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label17_Size {
            get {
                object obj = ResourceManager.GetObject("label17.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label17_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label17.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label17_Text {
            get {
                return ResourceManager.GetString("label17.Text", resourceCulture);
            }
        }
        
        public static bool label18_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label18.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label18_Font {
            get {
                object obj = ResourceManager.GetObject("label18.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label18_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label18.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label18_Location {
            get {
                object obj = ResourceManager.GetObject("label18.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label18_Size {
            get {
                object obj = ResourceManager.GetObject("label18.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label18_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label18.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label18_Text {
            get {
                return ResourceManager.GetString("label18.Text", resourceCulture);
            }
        }
        
        public static bool label19_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label19.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label19_Font {
            get {
                object obj = ResourceManager.GetObject("label19.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label19_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label19.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label19_Location {
            get {
                object obj = ResourceManager.GetObject("label19.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label19_Size {
            get {
                object obj = ResourceManager.GetObject("label19.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label19_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label19.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label19_Text {
            get {
                return ResourceManager.GetString("label19.Text", resourceCulture);
            }
        }
        
        public static bool label2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label2_Font {
            get {
                object obj = ResourceManager.GetObject("label2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label2_Location {
            get {
                object obj = ResourceManager.GetObject("label2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label2_Size {
            get {
                object obj = ResourceManager.GetObject("label2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label2_Text {
            get {
                return ResourceManager.GetString("label2.Text", resourceCulture);
            }
        }
        
        public static bool label20_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label20.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label20_Font {
            get {
                object obj = ResourceManager.GetObject("label20.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label20_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label20.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label20_Location {
            get {
                object obj = ResourceManager.GetObject("label20.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label20_Size {
            get {
                object obj = ResourceManager.GetObject("label20.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label20_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label20.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label20_Text {
            get {
                return ResourceManager.GetString("label20.Text", resourceCulture);
            }
        }
        
        public static bool label21_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label21.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label21_Font {
            get {
                object obj = ResourceManager.GetObject("label21.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label21_Location {
            get {
                object obj = ResourceManager.GetObject("label21.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label21_Size {
            get {
                object obj = ResourceManager.GetObject("label21.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label21_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label21.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label21_Text {
            get {
                return ResourceManager.GetString("label21.Text", resourceCulture);
            }
        }
        
        public static bool label22_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label22.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label22_Font {
            get {
                object obj = ResourceManager.GetObject("label22.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label22_Location {
            get {
                object obj = ResourceManager.GetObject("label22.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label22_Size {
            get {
                object obj = ResourceManager.GetObject("label22.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label22_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label22.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label22_Text {
            get {
                return ResourceManager.GetString("label22.Text", resourceCulture);
            }
        }
        
        public static bool label23_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label23.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label23_Font {
            get {
                object obj = ResourceManager.GetObject("label23.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label23_Location {
            get {
                object obj = ResourceManager.GetObject("label23.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label23_Size {
            get {
                object obj = ResourceManager.GetObject("label23.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label23_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label23.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label23_Text {
            get {
                return ResourceManager.GetString("label23.Text", resourceCulture);
            }
        }
        
        public static bool label24_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label24.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label24_Font {
            get {
                object obj = ResourceManager.GetObject("label24.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label24_Location {
            get {
                object obj = ResourceManager.GetObject("label24.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label24_Size {
            get {
                object obj = ResourceManager.GetObject("label24.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label24_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label24.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label24_Text {
            get {
                return ResourceManager.GetString("label24.Text", resourceCulture);
            }
        }
        
        public static bool label25_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label25.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label25_Font {
            get {
                object obj = ResourceManager.GetObject("label25.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label25_Location {
            get {
                object obj = ResourceManager.GetObject("label25.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label25_Size {
            get {
                object obj = ResourceManager.GetObject("label25.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label25_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label25.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label25_Text {
            get {
                return ResourceManager.GetString("label25.Text", resourceCulture);
            }
        }
        
        public static bool label26_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label26.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label26_Font {
            get {
                object obj = ResourceManager.GetObject("label26.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label26_Location {
            get {
                object obj = ResourceManager.GetObject("label26.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label26_Size {
            get {
                object obj = ResourceManager.GetObject("label26.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label26_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label26.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label26_Text {
            get {
                return ResourceManager.GetString("label26.Text", resourceCulture);
            }
        }
        
        public static bool label27_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label27.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label27_Font {
            get {
                object obj = ResourceManager.GetObject("label27.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label27_Location {
            get {
                object obj = ResourceManager.GetObject("label27.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label27_Size {
            get {
                object obj = ResourceManager.GetObject("label27.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label27_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label27.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label27_Text {
            get {
                return ResourceManager.GetString("label27.Text", resourceCulture);
            }
        }
        
        public static bool label28_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label28.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label28_Font {
            get {
                object obj = ResourceManager.GetObject("label28.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label28_Location {
            get {
                object obj = ResourceManager.GetObject("label28.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label28_Size {
            get {
                object obj = ResourceManager.GetObject("label28.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label28_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label28.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label28_Text {
            get {
                return ResourceManager.GetString("label28.Text", resourceCulture);
            }
        }
        
        public static bool label29_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label29.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label29_Font {
            get {
                object obj = ResourceManager.GetObject("label29.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label29_Location {
            get {
                object obj = ResourceManager.GetObject("label29.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label29_Size {
            get {
                object obj = ResourceManager.GetObject("label29.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label29_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label29.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label29_Text {
            get {
                return ResourceManager.GetString("label29.Text", resourceCulture);
            }
        }
        
        public static bool label3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label3_Font {
            get {
                object obj = ResourceManager.GetObject("label3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label3_Location {
            get {
                object obj = ResourceManager.GetObject("label3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label3_Size {
            get {
                object obj = ResourceManager.GetObject("label3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label3_Text {
            get {
                return ResourceManager.GetString("label3.Text", resourceCulture);
            }
        }
        
        public static bool label30_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label30.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label30_Font {
            get {
                object obj = ResourceManager.GetObject("label30.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label30_Location {
            get {
                object obj = ResourceManager.GetObject("label30.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label30_Size {
            get {
                object obj = ResourceManager.GetObject("label30.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label30_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label30.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label30_Text {
            get {
                return ResourceManager.GetString("label30.Text", resourceCulture);
            }
        }
        
        public static bool label31_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label31.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label31_Font {
            get {
                object obj = ResourceManager.GetObject("label31.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label31_Location {
            get {
                object obj = ResourceManager.GetObject("label31.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label31_Size {
            get {
                object obj = ResourceManager.GetObject("label31.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label31_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label31.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label31_Text {
            get {
                return ResourceManager.GetString("label31.Text", resourceCulture);
            }
        }
        
        public static bool label32_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label32.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label32_Font {
            get {
                object obj = ResourceManager.GetObject("label32.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label32_Location {
            get {
                object obj = ResourceManager.GetObject("label32.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label32_Size {
            get {
                object obj = ResourceManager.GetObject("label32.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label32_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label32.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label32_Text {
            get {
                return ResourceManager.GetString("label32.Text", resourceCulture);
            }
        }
        
        public static bool label33_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label33.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label33_Font {
            get {
                object obj = ResourceManager.GetObject("label33.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label33_Location {
            get {
                object obj = ResourceManager.GetObject("label33.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label33_Size {
            get {
                object obj = ResourceManager.GetObject("label33.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label33_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label33.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label33_Text {
            get {
                return ResourceManager.GetString("label33.Text", resourceCulture);
            }
        }
        
        public static bool label34_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label34.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label34_Font {
            get {
                object obj = ResourceManager.GetObject("label34.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label34_Location {
            get {
                object obj = ResourceManager.GetObject("label34.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label34_Size {
            get {
                object obj = ResourceManager.GetObject("label34.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label34_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label34.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label34_Text {
            get {
                return ResourceManager.GetString("label34.Text", resourceCulture);
            }
        }
        
        public static bool label35_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label35.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label35_Font {
            get {
                object obj = ResourceManager.GetObject("label35.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label35_Location {
            get {
                object obj = ResourceManager.GetObject("label35.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label35_Size {
            get {
                object obj = ResourceManager.GetObject("label35.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label35_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label35.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label35_Text {
            get {
                return ResourceManager.GetString("label35.Text", resourceCulture);
            }
        }
        
        public static bool label36_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label36.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label36_Font {
            get {
                object obj = ResourceManager.GetObject("label36.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label36_Location {
            get {
                object obj = ResourceManager.GetObject("label36.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label36_Size {
            get {
                object obj = ResourceManager.GetObject("label36.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label36_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label36.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label36_Text {
            get {
                return ResourceManager.GetString("label36.Text", resourceCulture);
            }
        }
        
        public static bool label37_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label37.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label37_Font {
            get {
                object obj = ResourceManager.GetObject("label37.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label37_Location {
            get {
                object obj = ResourceManager.GetObject("label37.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label37_Size {
            get {
                object obj = ResourceManager.GetObject("label37.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label37_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label37.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label37_Text {
            get {
                return ResourceManager.GetString("label37.Text", resourceCulture);
            }
        }
        
        public static bool label38_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label38.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label38_Font {
            get {
                object obj = ResourceManager.GetObject("label38.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label38_Location {
            get {
                object obj = ResourceManager.GetObject("label38.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label38_Size {
            get {
                object obj = ResourceManager.GetObject("label38.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label38_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label38.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label38_Text {
            get {
                return ResourceManager.GetString("label38.Text", resourceCulture);
            }
        }
        
        public static bool label39_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label39.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label39_Font {
            get {
                object obj = ResourceManager.GetObject("label39.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label39_Location {
            get {
                object obj = ResourceManager.GetObject("label39.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label39_Size {
            get {
                object obj = ResourceManager.GetObject("label39.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label39_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label39.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label39_Text {
            get {
                return ResourceManager.GetString("label39.Text", resourceCulture);
            }
        }
        
        public static bool label4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label4_Font {
            get {
                object obj = ResourceManager.GetObject("label4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point label4_Location {
            get {
                object obj = ResourceManager.GetObject("label4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label4_Size {
            get {
                object obj = ResourceManager.GetObject("label4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label4_Text {
            get {
                return ResourceManager.GetString("label4.Text", resourceCulture);
            }
        }
        
        public static bool label40_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label40.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label40_Font {
            get {
                object obj = ResourceManager.GetObject("label40.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label40_Location {
            get {
                object obj = ResourceManager.GetObject("label40.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label40_Size {
            get {
                object obj = ResourceManager.GetObject("label40.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label40_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label40.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label40_Text {
            get {
                return ResourceManager.GetString("label40.Text", resourceCulture);
            }
        }
        
        public static bool label41_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label41.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label41_Font {
            get {
                object obj = ResourceManager.GetObject("label41.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label41_Location {
            get {
                object obj = ResourceManager.GetObject("label41.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label41_Size {
            get {
                object obj = ResourceManager.GetObject("label41.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label41_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label41.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label41_Text {
            get {
                return ResourceManager.GetString("label41.Text", resourceCulture);
            }
        }
        
        public static bool label42_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label42.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label42_Font {
            get {
                object obj = ResourceManager.GetObject("label42.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label42_Location {
            get {
                object obj = ResourceManager.GetObject("label42.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label42_Size {
            get {
                object obj = ResourceManager.GetObject("label42.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label42_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label42.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label42_Text {
            get {
                return ResourceManager.GetString("label42.Text", resourceCulture);
            }
        }
        
        public static bool label43_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label43.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label43_Font {
            get {
                object obj = ResourceManager.GetObject("label43.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label43_Location {
            get {
                object obj = ResourceManager.GetObject("label43.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label43_Size {
            get {
                object obj = ResourceManager.GetObject("label43.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label43_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label43.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label43_Text {
            get {
                return ResourceManager.GetString("label43.Text", resourceCulture);
            }
        }
        
        public static bool label44_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label44.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label44_Font {
            get {
                object obj = ResourceManager.GetObject("label44.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label44_Location {
            get {
                object obj = ResourceManager.GetObject("label44.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label44_Size {
            get {
                object obj = ResourceManager.GetObject("label44.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label44_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label44.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label44_Text {
            get {
                return ResourceManager.GetString("label44.Text", resourceCulture);
            }
        }
        
        public static bool label45_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label45.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label45_Font {
            get {
                object obj = ResourceManager.GetObject("label45.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point label45_Location {
            get {
                object obj = ResourceManager.GetObject("label45.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size label45_Size {
            get {
                object obj = ResourceManager.GetObject("label45.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int label45_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label45.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label45_Text {
            get {
                return ResourceManager.GetString("label45.Text", resourceCulture);
            }
        }
    }
}
