namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmOggettoDaAttaccareDigitale {

        public static bool label46_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label46.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label46_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label46.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label46_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label46.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label46_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label46.Size", resourceCulture)));
            }
        }
        
        public static int label46_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label46.TabIndex", resourceCulture)));
            }
        }
        
        public static string label46_Text {
            get {
                return ResourceManager.GetString("label46.Text", resourceCulture);
            }
        }
        
        public static bool label47_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label47.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label47_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label47.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label47_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label47.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label47_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label47.Size", resourceCulture)));
            }
        }
        
        public static int label47_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label47.TabIndex", resourceCulture)));
            }
        }
        
        public static string label47_Text {
            get {
                return ResourceManager.GetString("label47.Text", resourceCulture);
            }
        }
        
        public static bool label48_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label48.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label48_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label48.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label48_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label48.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label48_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label48.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label48_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label48.Size", resourceCulture)));
            }
        }
        
        public static int label48_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label48.TabIndex", resourceCulture)));
            }
        }
        
        public static string label48_Text {
            get {
                return ResourceManager.GetString("label48.Text", resourceCulture);
            }
        }
        
        public static bool label5_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label5.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label5_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label5.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label5_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label5.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label5_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label5.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label5_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label5.Size", resourceCulture)));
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
        
        public static bool label50_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label50.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label50_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label50.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label50_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label50.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label50_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label50.Size", resourceCulture)));
            }
        }
        
        public static int label50_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label50.TabIndex", resourceCulture)));
            }
        }
        
        public static string label50_Text {
            get {
                return ResourceManager.GetString("label50.Text", resourceCulture);
            }
        }
        
        public static bool label52_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label52.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label52_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label52.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label52_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label52.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label52_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label52.Size", resourceCulture)));
            }
        }
        
        public static int label52_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label52.TabIndex", resourceCulture)));
            }
        }
        
        public static string label52_Text {
            get {
                return ResourceManager.GetString("label52.Text", resourceCulture);
            }
        }
        
        public static bool label54_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label54.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label54_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label54.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label54_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label54.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label54_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label54.Size", resourceCulture)));
            }
        }
        
        public static int label54_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label54.TabIndex", resourceCulture)));
            }
        }
        
        public static string label54_Text {
            get {
                return ResourceManager.GetString("label54.Text", resourceCulture);
            }
        }
        
        public static bool label59_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label59.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label59_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label59.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label59_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label59.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label59_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label59.Size", resourceCulture)));
            }
        }
        
        public static int label59_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label59.TabIndex", resourceCulture)));
            }
        }
        
        public static string label59_Text {
            get {
                return ResourceManager.GetString("label59.Text", resourceCulture);
            }
        }
        
        public static bool label6_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label6.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label6_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label6.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label6_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label6.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label6_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label6.Size", resourceCulture)));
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
        
        public static bool label60_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label60.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label60_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label60.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label60_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label60.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label60_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label60.Size", resourceCulture)));
            }
        }
        
        public static int label60_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label60.TabIndex", resourceCulture)));
            }
        }
        
        public static string label60_Text {
            get {
                return ResourceManager.GetString("label60.Text", resourceCulture);
            }
        }
        
        public static bool label61_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label61.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label61_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label61.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label61_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label61.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label61_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label61.Size", resourceCulture)));
            }
        }
        
        public static int label61_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label61.TabIndex", resourceCulture)));
            }
        }
        
        public static string label61_Text {
            get {
                return ResourceManager.GetString("label61.Text", resourceCulture);
            }
        }
        
        public static bool label64_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label64.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label64_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label64.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label64_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label64.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label64_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label64.Size", resourceCulture)));
            }
        }
        
        public static int label64_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label64.TabIndex", resourceCulture)));
            }
        }
        
        public static string label64_Text {
            get {
                return ResourceManager.GetString("label64.Text", resourceCulture);
            }
        }
        
        public static bool label66_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label66.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label66_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label66.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label66_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label66.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label66_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label66.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label66_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label66.Size", resourceCulture)));
            }
        }
        
        public static int label66_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label66.TabIndex", resourceCulture)));
            }
        }
        
        public static string label66_Text {
            get {
                return ResourceManager.GetString("label66.Text", resourceCulture);
            }
        }
        
        public static bool label68_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label68.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label68_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label68.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label68_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label68.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label68_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label68.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label68_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label68.Size", resourceCulture)));
            }
        }
        
        public static int label68_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label68.TabIndex", resourceCulture)));
            }
        }
        
        public static string label68_Text {
            get {
                return ResourceManager.GetString("label68.Text", resourceCulture);
            }
        }
        
        public static bool label7_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label7.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label7_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label7.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label7_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label7.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label7_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label7.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label7_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label7.Size", resourceCulture)));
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
        
        public static bool label71_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label71.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label71_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label71.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label71_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label71.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label71_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label71.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label71_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label71.Size", resourceCulture)));
            }
        }
        
        public static int label71_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label71.TabIndex", resourceCulture)));
            }
        }
        
        public static string label71_Text {
            get {
                return ResourceManager.GetString("label71.Text", resourceCulture);
            }
        }
        
        public static bool label74_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label74.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label74_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label74.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label74_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label74.Size", resourceCulture)));
            }
        }
        
        public static int label74_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label74.TabIndex", resourceCulture)));
            }
        }
        
        public static string label74_Text {
            get {
                return ResourceManager.GetString("label74.Text", resourceCulture);
            }
        }
        
        public static bool label77_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label77.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label77_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label77.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label77_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label77.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label77_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label77.Size", resourceCulture)));
            }
        }
        
        public static int label77_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label77.TabIndex", resourceCulture)));
            }
        }
        
        public static string label77_Text {
            get {
                return ResourceManager.GetString("label77.Text", resourceCulture);
            }
        }
        
        public static bool label78_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label78.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label78_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label78.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label78_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label78.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label78_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label78.Size", resourceCulture)));
            }
        }
        
        public static int label78_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label78.TabIndex", resourceCulture)));
            }
        }
        
        public static string label78_Text {
            get {
                return ResourceManager.GetString("label78.Text", resourceCulture);
            }
        }
        
        public static bool label79_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label79.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label79_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label79.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label79_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label79.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label79_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label79.Size", resourceCulture)));
            }
        }
        
        public static int label79_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label79.TabIndex", resourceCulture)));
            }
        }
        
        public static string label79_Text {
            get {
                return ResourceManager.GetString("label79.Text", resourceCulture);
            }
        }
        
        public static bool label8_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label8.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label8_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label8.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label8_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label8.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label8_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label8.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label8_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label8.Size", resourceCulture)));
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
        
        public static bool label80_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label80.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label80_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label80.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label80_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label80.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label80_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label80.Size", resourceCulture)));
            }
        }
        
        public static int label80_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label80.TabIndex", resourceCulture)));
            }
        }
        
        public static string label80_Text {
            get {
                return ResourceManager.GetString("label80.Text", resourceCulture);
            }
        }
        
        public static bool label83_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label83.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label83_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label83.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label83_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label83.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label83_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label83.Size", resourceCulture)));
            }
        }
        
        public static int label83_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label83.TabIndex", resourceCulture)));
            }
        }
        
        public static string label83_Text {
            get {
                return ResourceManager.GetString("label83.Text", resourceCulture);
            }
        }
        
        public static bool label84_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label84.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label84_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label84.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label84_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label84.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label84_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label84.Size", resourceCulture)));
            }
        }
        
        public static int label84_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label84.TabIndex", resourceCulture)));
            }
        }
        
        public static string label84_Text {
            get {
                return ResourceManager.GetString("label84.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font label86_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label86.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label86_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label86.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label86_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label86.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label86_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label86.Size", resourceCulture)));
            }
        }
        
        public static int label86_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label86.TabIndex", resourceCulture)));
            }
        }
        
        public static string label86_Text {
            get {
                return ResourceManager.GetString("label86.Text", resourceCulture);
            }
        }
        
        public static bool label87_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label87.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label87_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label87.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label87_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label87.Size", resourceCulture)));
            }
        }
        
        public static int label87_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label87.TabIndex", resourceCulture)));
            }
        }
        
        public static string label87_Text {
            get {
                return ResourceManager.GetString("label87.Text", resourceCulture);
            }
        }
        
        public static bool label88_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label88.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label88_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label88.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label88_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label88.Size", resourceCulture)));
            }
        }
        
        public static int label88_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label88.TabIndex", resourceCulture)));
            }
        }
        
        public static string label88_Text {
            get {
                return ResourceManager.GetString("label88.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font label89_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label89.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label89_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label89.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label89_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label89.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label89_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label89.Size", resourceCulture)));
            }
        }
        
        public static int label89_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label89.TabIndex", resourceCulture)));
            }
        }
        
        public static string label89_Text {
            get {
                return ResourceManager.GetString("label89.Text", resourceCulture);
            }
        }
        
        public static bool label9_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label9.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label9_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label9.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label9_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label9.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label9_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label9.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label9_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label9.Size", resourceCulture)));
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
        
        public static System.Drawing.Font label90_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label90.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label90_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label90.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label90_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label90.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label90_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label90.Size", resourceCulture)));
            }
        }
        
        public static int label90_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label90.TabIndex", resourceCulture)));
            }
        }
        
        public static string label90_Text {
            get {
                return ResourceManager.GetString("label90.Text", resourceCulture);
            }
        }
        
        public static bool label91_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label91.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label91_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label91.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label91_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label91.Size", resourceCulture)));
            }
        }
        
        public static int label91_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label91.TabIndex", resourceCulture)));
            }
        }
        
        public static string label91_Text {
            get {
                return ResourceManager.GetString("label91.Text", resourceCulture);
            }
        }
        
        public static bool label92_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label92.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label92_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label92.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label92_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label92.Size", resourceCulture)));
            }
        }
        
        public static int label92_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label92.TabIndex", resourceCulture)));
            }
        }
        
        public static string label92_Text {
            get {
                return ResourceManager.GetString("label92.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font label93_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label93.Font", resourceCulture)));
            }
        }
        
        public static System.Windows.Forms.ImeMode label93_ImeMode {
            get {
                return ((System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label93.ImeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Point label93_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label93.Location", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label93_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label93.Size", resourceCulture)));
            }
        }
        
        public static int label93_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label93.TabIndex", resourceCulture)));
            }
        }
        
        public static string label93_Text {
            get {
                return ResourceManager.GetString("label93.Text", resourceCulture);
            }
        }
        
        public static bool label95_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label95.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label95_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label95.Font", resourceCulture)));
            }
        }
        
        public static System.Drawing.Size label95_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("label95.Size", resourceCulture)));
            }
        }
        
        public static int label95_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label95.TabIndex", resourceCulture)));
            }
        }
        
        public static string label95_Text {
            get {
                return ResourceManager.GetString("label95.Text", resourceCulture);
            }
        }
        
        public static bool label96_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label96.AutoSize", resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label96_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label96.Font", resourceCulture)));
            }
        }
    }
}
