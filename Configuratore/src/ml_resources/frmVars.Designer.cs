namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire di nuovo ResGen
    // con l'opzione /str o ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class frmVars {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmVars() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmVars", typeof(frmVars).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Windows.Forms.AnchorStyles btAddVar_Anchor {
            get {
                object obj = ResourceManager.GetObject("btAddVar.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment btAddVar_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btAddVar.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode btAddVar_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btAddVar.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point btAddVar_Location {
            get {
                object obj = ResourceManager.GetObject("btAddVar.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size btAddVar_Size {
            get {
                object obj = ResourceManager.GetObject("btAddVar.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int btAddVar_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btAddVar.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btAddVar_Text {
            get {
                return ResourceManager.GetString("btAddVar.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.AnchorStyles btAnnulla_Anchor {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment btAnnulla_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point btAnnulla_Location {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size btAnnulla_Size {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int btAnnulla_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btAnnulla_Text {
            get {
                return ResourceManager.GetString("btAnnulla.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.AnchorStyles btOk_Anchor {
            get {
                object obj = ResourceManager.GetObject("btOk.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment btOk_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btOk.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point btOk_Location {
            get {
                object obj = ResourceManager.GetObject("btOk.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size btOk_Size {
            get {
                object obj = ResourceManager.GetObject("btOk.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int btOk_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btOk.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btOk_Text {
            get {
                return ResourceManager.GetString("btOk.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.AnchorStyles button1_Anchor {
            get {
                object obj = ResourceManager.GetObject("button1.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Point button1_Location {
            get {
                object obj = ResourceManager.GetObject("button1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size button1_Size {
            get {
                object obj = ResourceManager.GetObject("button1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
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
        
        public static System.Windows.Forms.AnchorStyles button2_Anchor {
            get {
                object obj = ResourceManager.GetObject("button2.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode button2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point button2_Location {
            get {
                object obj = ResourceManager.GetObject("button2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size button2_Size {
            get {
                object obj = ResourceManager.GetObject("button2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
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
        
        public static System.Drawing.Point label1_Location {
            get {
                object obj = ResourceManager.GetObject("label1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label1_Size {
            get {
                object obj = ResourceManager.GetObject("label1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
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
        
        public static System.Windows.Forms.AnchorStyles listView1_Anchor {
            get {
                object obj = ResourceManager.GetObject("listView1.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Point listView1_Location {
            get {
                object obj = ResourceManager.GetObject("listView1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size listView1_Size {
            get {
                object obj = ResourceManager.GetObject("listView1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int listView1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("listView1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.AnchorStyles textBox1_Anchor {
            get {
                object obj = ResourceManager.GetObject("textBox1.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Point textBox1_Location {
            get {
                object obj = ResourceManager.GetObject("textBox1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size textBox1_Size {
            get {
                object obj = ResourceManager.GetObject("textBox1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int textBox1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("textBox1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
