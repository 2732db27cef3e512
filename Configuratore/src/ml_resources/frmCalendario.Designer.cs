namespace Configuratore.ml_resources
{
    using System.Text;
    using Configuratore;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class frmCalendario
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal frmCalendario()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    Configuratore.ml_resources.frmCalendario.resourceMan = new System.Resources.ResourceManager("Configuratore.frmCalendario", typeof(Configuratore.ml_resources.frmCalendario).Assembly);
                }

                return Configuratore.ml_resources.frmCalendario.resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return Configuratore.ml_resources.frmCalendario.resourceCulture;
            }
            set
            {
                Configuratore.ml_resources.frmCalendario.resourceCulture = value;
            }
        }

        public static System.Drawing.Font button1_Font
        {
            get
            {
                return ((System.Drawing.Font)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button1.Font", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.ContentAlignment button1_ImageAlign
        {
            get
            {
                return ((System.Drawing.ContentAlignment)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button1.ImageAlign", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Point button1_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button1.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Size button1_Size
        {
            get
            {
                return ((System.Drawing.Size)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button1.Size", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int button1_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button1.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static string button1_Text
        {
            get
            {
                return Configuratore.ml_resources.frmCalendario.ResourceManager.GetString("button1.Text", Configuratore.ml_resources.frmCalendario.resourceCulture);
            }
        }

        public static System.Drawing.Font button2_Font
        {
            get
            {
                return ((System.Drawing.Font)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button2.Font", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.ContentAlignment button2_ImageAlign
        {
            get
            {
                return ((System.Drawing.ContentAlignment)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button2.ImageAlign", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Windows.Forms.ImeMode button2_ImeMode
        {
            get
            {
                return ((System.Windows.Forms.ImeMode)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button2.ImeMode", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Point button2_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button2.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Size button2_Size
        {
            get
            {
                return ((System.Drawing.Size)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button2.Size", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int button2_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("button2.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static string button2_Text
        {
            get
            {
                return Configuratore.ml_resources.frmCalendario.ResourceManager.GetString("button2.Text", Configuratore.ml_resources.frmCalendario.resourceCulture);
            }
        }

        public static System.Drawing.Point CalendarDateTime_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("CalendarDateTime.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int CalendarDateTime_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("CalendarDateTime.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static bool label1_AutoSize
        {
            get
            {
                return ((bool)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label1.AutoSize", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }       

        public static System.Drawing.Font label1_Font
        {
            get
            {
                return ((System.Drawing.Font)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label1.Font", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Point label1_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label1.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Size label1_Size
        {
            get
            {
                return ((System.Drawing.Size)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label1.Size", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int label1_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label1.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static string label1_Text
        {
            get
            {
                return Configuratore.ml_resources.frmCalendario.ResourceManager.GetString("label1.Text", Configuratore.ml_resources.frmCalendario.resourceCulture);
            }
        }

        public static bool label2_AutoSize
        {
            get
            {
                return ((bool)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label2.AutoSize", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }
        
        public static System.Drawing.Font label2_Font
        {
            get
            {
                return ((System.Drawing.Font)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label2.Font", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Point label2_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label2.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Size label2_Size
        {
            get
            {
                return ((System.Drawing.Size)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label2.Size", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int label2_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("label2.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static string label2_Text
        {
            get
            {
                return Configuratore.ml_resources.frmCalendario.ResourceManager.GetString("label2.Text", Configuratore.ml_resources.frmCalendario.resourceCulture);
            }
        }

        public static System.Drawing.Point tckAfter_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("tckAfter.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Size tckAfter_Size
        {
            get
            {
                return ((System.Drawing.Size)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("tckAfter.Size", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int tckAfter_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("tckAfter.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Point tckBefore_Location
        {
            get
            {
                return ((System.Drawing.Point)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("tckBefore.Location", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static System.Drawing.Size tckBefore_Size
        {
            get
            {
                return ((System.Drawing.Size)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("tckBefore.Size", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }

        public static int tckBefore_TabIndex
        {
            get
            {
                return ((int)(Configuratore.ml_resources.frmCalendario.ResourceManager.GetObject("tckBefore.TabIndex", Configuratore.ml_resources.frmCalendario.resourceCulture)));
            }
        }
    }
}
