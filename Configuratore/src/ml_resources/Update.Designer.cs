namespace Configuratore.ml_resources {
    using System.Reflection;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Update {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Update() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.Update", typeof(Update).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static global::System.Drawing.ContentAlignment button1_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("button1.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }

        public static global::System.Drawing.Point button1_Location {
            get {
                object obj = ResourceManager.GetObject("button1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size button1_Size {
            get {
                object obj = ResourceManager.GetObject("button1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int button1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string button1_Text {
            get {
                return ResourceManager.GetString("button1.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.ContentAlignment button2_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("button2.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }

        public static global::System.Drawing.Point button2_Location {
            get {
                object obj = ResourceManager.GetObject("button2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size button2_Size {
            get {
                object obj = ResourceManager.GetObject("button2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int button2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string button2_Text {
            get {
                return ResourceManager.GetString("button2.Text", resourceCulture);
            }
        }

        public static bool label1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point label1_Location {
            get {
                object obj = ResourceManager.GetObject("label1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size label1_Size {
            get {
                object obj = ResourceManager.GetObject("label1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int label1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label1_Text {
            get {
                return ResourceManager.GetString("label1.Text", resourceCulture);
            }
        }

        public static bool label2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label2.AutoSize", resourceCulture);
                return ((bool)(obj));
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

        public static bool label3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label3.AutoSize", resourceCulture);
                return ((bool)(obj));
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

        public static bool label4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label4.AutoSize", resourceCulture);
                return ((bool)(obj));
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

        public static bool label5_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label5.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point label5_Location {
            get {
                object obj = ResourceManager.GetObject("label5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size label5_Size {
            get {
                object obj = ResourceManager.GetObject("label5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int label5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label5_Text {
            get {
                return ResourceManager.GetString("label5.Text", resourceCulture);
            }
        }

        public static bool label6_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label6.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point label6_Location {
            get {
                object obj = ResourceManager.GetObject("label6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size label6_Size {
            get {
                object obj = ResourceManager.GetObject("label6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int label6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label6_Text {
            get {
                return ResourceManager.GetString("label6.Text", resourceCulture);
            }
        }

        public static bool linkLabel1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linkLabel1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font linkLabel1_Font {
            get {
                object obj = ResourceManager.GetObject("linkLabel1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point linkLabel1_Location {
            get {
                object obj = ResourceManager.GetObject("linkLabel1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size linkLabel1_Size {
            get {
                object obj = ResourceManager.GetObject("linkLabel1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int linkLabel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linkLabel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string linkLabel1_Text {
            get {
                return ResourceManager.GetString("linkLabel1.Text", resourceCulture);
            }
        }

        public static bool linkLabel2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linkLabel2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font linkLabel2_Font {
            get {
                object obj = ResourceManager.GetObject("linkLabel2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode linkLabel2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linkLabel2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point linkLabel2_Location {
            get {
                object obj = ResourceManager.GetObject("linkLabel2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size linkLabel2_Size {
            get {
                object obj = ResourceManager.GetObject("linkLabel2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int linkLabel2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linkLabel2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string linkLabel2_Text {
            get {
                return ResourceManager.GetString("linkLabel2.Text", resourceCulture);
            }
        }

        public static bool linkLabel3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linkLabel3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font linkLabel3_Font {
            get {
                object obj = ResourceManager.GetObject("linkLabel3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode linkLabel3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linkLabel3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point linkLabel3_Location {
            get {
                object obj = ResourceManager.GetObject("linkLabel3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size linkLabel3_Size {
            get {
                object obj = ResourceManager.GetObject("linkLabel3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int linkLabel3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linkLabel3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string linkLabel3_Text {
            get {
                return ResourceManager.GetString("linkLabel3.Text", resourceCulture);
            }
        }

        public static bool linkLabel4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linkLabel4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font linkLabel4_Font {
            get {
                object obj = ResourceManager.GetObject("linkLabel4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode linkLabel4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linkLabel4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point linkLabel4_Location {
            get {
                object obj = ResourceManager.GetObject("linkLabel4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size linkLabel4_Size {
            get {
                object obj = ResourceManager.GetObject("linkLabel4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int linkLabel4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linkLabel4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string linkLabel4_Text {
            get {
                return ResourceManager.GetString("linkLabel4.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Point panel1_Location {
            get {
                object obj = ResourceManager.GetObject("panel1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel1_Size {
            get {
                object obj = ResourceManager.GetObject("panel1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Point panel2_Location {
            get {
                object obj = ResourceManager.GetObject("panel2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel2_Size {
            get {
                object obj = ResourceManager.GetObject("panel2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Point panel3_Location {
            get {
                object obj = ResourceManager.GetObject("panel3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel3_Size {
            get {
                object obj = ResourceManager.GetObject("panel3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Point pictureBox1_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size pictureBox1_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static global::System.Windows.Forms.PictureBoxSizeMode pictureBox1_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.SizeMode", resourceCulture);
                return ((global::System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }

        public static int pictureBox1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Bitmap pictureBox2_Image {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Point pictureBox2_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size pictureBox2_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static global::System.Windows.Forms.PictureBoxSizeMode pictureBox2_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.SizeMode", resourceCulture);
                return ((global::System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }

        public static int pictureBox2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool textBox1_Enabled {
            get {
                object obj = ResourceManager.GetObject("textBox1.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point textBox1_Location {
            get {
                object obj = ResourceManager.GetObject("textBox1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size textBox1_Size {
            get {
                object obj = ResourceManager.GetObject("textBox1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int textBox1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool textBox2_Enabled {
            get {
                object obj = ResourceManager.GetObject("textBox2.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point textBox2_Location {
            get {
                object obj = ResourceManager.GetObject("textBox2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size textBox2_Size {
            get {
                object obj = ResourceManager.GetObject("textBox2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int textBox2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool textBox3_Enabled {
            get {
                object obj = ResourceManager.GetObject("textBox3.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point textBox3_Location {
            get {
                object obj = ResourceManager.GetObject("textBox3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size textBox3_Size {
            get {
                object obj = ResourceManager.GetObject("textBox3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int textBox3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool textBox4_Enabled {
            get {
                object obj = ResourceManager.GetObject("textBox4.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point textBox4_Location {
            get {
                object obj = ResourceManager.GetObject("textBox4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size textBox4_Size {
            get {
                object obj = ResourceManager.GetObject("textBox4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int textBox4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool textBox5_Enabled {
            get {
                object obj = ResourceManager.GetObject("textBox5.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point textBox5_Location {
            get {
                object obj = ResourceManager.GetObject("textBox5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static bool textBox5_Multiline {
            get {
                object obj = ResourceManager.GetObject("textBox5.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Size textBox5_Size {
            get {
                object obj = ResourceManager.GetObject("textBox5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int textBox5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string textBox5_Text {
            get {
                return ResourceManager.GetString("textBox5.Text", resourceCulture);
            }
        }

        public static global::System.Windows.Forms.HorizontalAlignment textBox5_TextAlign {
            get {
                object obj = ResourceManager.GetObject("textBox5.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }

        public static bool textBox6_Enabled {
            get {
                object obj = ResourceManager.GetObject("textBox6.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point textBox6_Location {
            get {
                object obj = ResourceManager.GetObject("textBox6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static bool textBox6_Multiline {
            get {
                object obj = ResourceManager.GetObject("textBox6.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Size textBox6_Size {
            get {
                object obj = ResourceManager.GetObject("textBox6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int textBox6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string textBox6_Text {
            get {
                return ResourceManager.GetString("textBox6.Text", resourceCulture);
            }
        }

        public static global::System.Windows.Forms.HorizontalAlignment textBox6_TextAlign {
            get {
                object obj = ResourceManager.GetObject("textBox6.TextAlign", resourceCulture);
                return ((global::System.Windows.Forms.HorizontalAlignment)(obj));
            }
        }
    }
}
