namespace Configuratore.ml_resources {
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class frmMonitor {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal frmMonitor() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("Configuratore.frmMonitor", typeof(frmMonitor).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static AnchorStyles btAbort_Anchor {
            get {
                object obj = ResourceManager.GetObject("btAbort.Anchor", resourceCulture);
                return (AnchorStyles)obj;
            }
        }

        public static Font btAbort_Font {
            get {
                object obj = ResourceManager.GetObject("btAbort.Font", resourceCulture);
                return (Font)obj;
            }
        }

        public static ImeMode btAbort_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btAbort.ImeMode", resourceCulture);
                return (ImeMode)obj;
            }
        }

        public static Point btAbort_Location {
            get {
                object obj = ResourceManager.GetObject("btAbort.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static Size btAbort_Size {
            get {
                object obj = ResourceManager.GetObject("btAbort.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int btAbort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btAbort.TabIndex", resourceCulture);
                return (int)obj;
            }
        }

        public static string btAbort_Text {
            get {
                return ResourceManager.GetString("btAbort.Text", resourceCulture);
            }
        }

        public static AnchorStyles btnEsci_Anchor {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Anchor", resourceCulture);
                return (AnchorStyles)obj;
            }
        }

        public static Font btnEsci_Font {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Font", resourceCulture);
                return (Font)obj;
            }
        }

        public static Point btnEsci_Location {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static Size btnEsci_Size {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int btnEsci_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnEsci.TabIndex", resourceCulture);
                return (int)obj;
            }
        }

        public static string btnEsci_Text {
            get {
                return ResourceManager.GetString("btnEsci.Text", resourceCulture);
            }
        }

        public static AnchorStyles btOKSub_Anchor {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Anchor", resourceCulture);
                return (AnchorStyles)obj;
            }
        }

        public static Font btOKSub_Font {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Font", resourceCulture);
                return (Font)obj;
            }
        }

        public static Point btOKSub_Location {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static Size btOKSub_Size {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int btOKSub_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btOKSub.TabIndex", resourceCulture);
                return (int)obj;
            }
        }

        public static string btOKSub_Text {
            get {
                return ResourceManager.GetString("btOKSub.Text", resourceCulture);
            }
        }

        public static AnchorStyles progressBar1_Anchor {
            get {
                object obj = ResourceManager.GetObject("progressBar1.Anchor", resourceCulture);
                return (AnchorStyles)obj;
            }
        }

        public static Point progressBar1_Location {
            get {
                object obj = ResourceManager.GetObject("progressBar1.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static Size progressBar1_Size {
            get {
                object obj = ResourceManager.GetObject("progressBar1.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int progressBar1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("progressBar1.TabIndex", resourceCulture);
                return (int)obj;
            }
        }

        public static Point splitContainer1_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static Size splitContainer1_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int splitContainer1_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.SplitterDistance", resourceCulture);
                return (int)obj;
            }
        }

        public static int splitContainer1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.TabIndex", resourceCulture);
                return (int)obj;
            }
        }

        public static DockStyle splitContainer2_Dock {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Dock", resourceCulture);
                return (DockStyle)obj;
            }
        }

        public static Point splitContainer2_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static Orientation splitContainer2_Orientation {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Orientation", resourceCulture);
                return (Orientation)obj;
            }
        }

        public static Size splitContainer2_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int splitContainer2_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.SplitterDistance", resourceCulture);
                return (int)obj;
            }
        }

        public static int splitContainer2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.TabIndex", resourceCulture);
                return (int)obj;
            }
        }

        public static AnchorStyles textBox1_Anchor {
            get {
                object obj = ResourceManager.GetObject("textBox1.Anchor", resourceCulture);
                return (AnchorStyles)obj;
            }
        }

        public static Point textBox1_Location {
            get {
                object obj = ResourceManager.GetObject("textBox1.Location", resourceCulture);
                return (Point)obj;
            }
        }

        public static bool textBox1_Multiline {
            get {
                object obj = ResourceManager.GetObject("textBox1.Multiline", resourceCulture);
                return (bool)obj;
            }
        }

        public static Size textBox1_Size {
            get {
                object obj = ResourceManager.GetObject("textBox1.Size", resourceCulture);
                return (Size)obj;
            }
        }

        public static int textBox1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox1.TabIndex", resourceCulture);
                return (int)obj;
            }
        }
    }
}
