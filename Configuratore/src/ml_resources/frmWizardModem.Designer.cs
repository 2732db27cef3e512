namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX, quindi rieseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class frmWizardModem {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmWizardModem() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmWizardModem", typeof(frmWizardModem).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse che utilizzano questa classe di risorse fortemente tipizzata.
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
        
        public static System.Windows.Forms.AnchorStyles btnEsci_Anchor {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Font btnEsci_Font {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Bitmap btnEsci_Image {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment btnEsci_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnEsci.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point btnEsci_Location {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size btnEsci_Size {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int btnEsci_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnEsci.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btnEsci_Text {
            get {
                return ResourceManager.GetString("btnEsci.Text", resourceCulture);
            }
        }
        
        public static System.Windows.Forms.AnchorStyles btOKSub_Anchor {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static System.Drawing.Font btOKSub_Font {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.ContentAlignment btOKSub_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btOKSub.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Point btOKSub_Location {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size btOKSub_Size {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int btOKSub_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btOKSub.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btOKSub_Text {
            get {
                return ResourceManager.GetString("btOKSub.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbAPN_Location {
            get {
                object obj = ResourceManager.GetObject("cmbAPN.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbAPN_Size {
            get {
                object obj = ResourceManager.GetObject("cmbAPN.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbAPN_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbAPN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point cmbModem_Location {
            get {
                object obj = ResourceManager.GetObject("cmbModem.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbModem_Size {
            get {
                object obj = ResourceManager.GetObject("cmbModem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbModem_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbModem.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool lblAPN_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblAPN.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblAPN_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblAPN.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblAPN_Location {
            get {
                object obj = ResourceManager.GetObject("lblAPN.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblAPN_Size {
            get {
                object obj = ResourceManager.GetObject("lblAPN.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblAPN_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblAPN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblAPN_Text {
            get {
                return ResourceManager.GetString("lblAPN.Text", resourceCulture);
            }
        }
        
        public static bool lblModem_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblModem.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point lblModem_Location {
            get {
                object obj = ResourceManager.GetObject("lblModem.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblModem_Size {
            get {
                object obj = ResourceManager.GetObject("lblModem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblModem_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblModem.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblModem_Text {
            get {
                return ResourceManager.GetString("lblModem.Text", resourceCulture);
            }
        }
    }
}
