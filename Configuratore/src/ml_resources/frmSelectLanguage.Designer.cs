namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class frmSelectLanguage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmSelectLanguage() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmSelectLanguage", typeof(frmSelectLanguage).Assembly);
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
        
        public static string btOK_AccessibleDescription {
            get {
                return ResourceManager.GetString("btOK.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string btOK_AccessibleName {
            get {
                return ResourceManager.GetString("btOK.AccessibleName", resourceCulture);
            }
        }
        
        public static System.Drawing.Font btOK_Font {
            get {
                object obj = ResourceManager.GetObject("btOK.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode btOK_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btOK.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point btOK_Location {
            get {
                object obj = ResourceManager.GetObject("btOK.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size btOK_Size {
            get {
                object obj = ResourceManager.GetObject("btOK.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int btOK_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btOK.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btOK_Text {
            get {
                return ResourceManager.GetString("btOK.Text", resourceCulture);
            }
        }
        
        public static string lblStartup_AccessibleDescription {
            get {
                return ResourceManager.GetString("lblStartup.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string lblStartup_AccessibleName {
            get {
                return ResourceManager.GetString("lblStartup.AccessibleName", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.ImeMode lblStartup_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblStartup.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblStartup_Location {
            get {
                object obj = ResourceManager.GetObject("lblStartup.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblStartup_Size {
            get {
                object obj = ResourceManager.GetObject("lblStartup.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblStartup_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblStartup.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblStartup_Text {
            get {
                return ResourceManager.GetString("lblStartup.Text", resourceCulture);
            }
        }
        
        public static string lstCultures_AccessibleDescription {
            get {
                return ResourceManager.GetString("lstCultures.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string lstCultures_AccessibleName {
            get {
                return ResourceManager.GetString("lstCultures.AccessibleName", resourceCulture);
            }
        }
        
        public static string lstCultures_DisplayMember {
            get {
                return ResourceManager.GetString("lstCultures.DisplayMember", resourceCulture);
            }
        }
        
        public static System.Drawing.Font lstCultures_Font {
            get {
                object obj = ResourceManager.GetObject("lstCultures.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static bool lstCultures_IntegralHeight {
            get {
                object obj = ResourceManager.GetObject("lstCultures.IntegralHeight", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static int lstCultures_ItemHeight {
            get {
                object obj = ResourceManager.GetObject("lstCultures.ItemHeight", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point lstCultures_Location {
            get {
                object obj = ResourceManager.GetObject("lstCultures.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lstCultures_Size {
            get {
                object obj = ResourceManager.GetObject("lstCultures.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lstCultures_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lstCultures.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string Panel1_AccessibleDescription {
            get {
                return ResourceManager.GetString("Panel1.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string Panel1_AccessibleName {
            get {
                return ResourceManager.GetString("Panel1.AccessibleName", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point Panel1_Location {
            get {
                object obj = ResourceManager.GetObject("Panel1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size Panel1_Size {
            get {
                object obj = ResourceManager.GetObject("Panel1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int Panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("Panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rbDefault_AccessibleDescription {
            get {
                return ResourceManager.GetString("rbDefault.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string rbDefault_AccessibleName {
            get {
                return ResourceManager.GetString("rbDefault.AccessibleName", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.FlatStyle rbDefault_FlatStyle {
            get {
                object obj = ResourceManager.GetObject("rbDefault.FlatStyle", resourceCulture);
                return ((global::System.Windows.Forms.FlatStyle)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode rbDefault_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rbDefault.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point rbDefault_Location {
            get {
                object obj = ResourceManager.GetObject("rbDefault.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size rbDefault_Size {
            get {
                object obj = ResourceManager.GetObject("rbDefault.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int rbDefault_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rbDefault.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rbDefault_Text {
            get {
                return ResourceManager.GetString("rbDefault.Text", resourceCulture);
            }
        }
        
        public static string rbSelected_AccessibleDescription {
            get {
                return ResourceManager.GetString("rbSelected.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string rbSelected_AccessibleName {
            get {
                return ResourceManager.GetString("rbSelected.AccessibleName", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.FlatStyle rbSelected_FlatStyle {
            get {
                object obj = ResourceManager.GetObject("rbSelected.FlatStyle", resourceCulture);
                return ((global::System.Windows.Forms.FlatStyle)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode rbSelected_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rbSelected.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point rbSelected_Location {
            get {
                object obj = ResourceManager.GetObject("rbSelected.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size rbSelected_Size {
            get {
                object obj = ResourceManager.GetObject("rbSelected.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int rbSelected_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rbSelected.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rbSelected_Text {
            get {
                return ResourceManager.GetString("rbSelected.Text", resourceCulture);
            }
        }
        
        public static string rbShow_AccessibleDescription {
            get {
                return ResourceManager.GetString("rbShow.AccessibleDescription", resourceCulture);
            }
        }
        
        public static string rbShow_AccessibleName {
            get {
                return ResourceManager.GetString("rbShow.AccessibleName", resourceCulture);
            }
        }
        
        public static global::System.Windows.Forms.FlatStyle rbShow_FlatStyle {
            get {
                object obj = ResourceManager.GetObject("rbShow.FlatStyle", resourceCulture);
                return ((global::System.Windows.Forms.FlatStyle)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode rbShow_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rbShow.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point rbShow_Location {
            get {
                object obj = ResourceManager.GetObject("rbShow.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size rbShow_Size {
            get {
                object obj = ResourceManager.GetObject("rbShow.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int rbShow_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rbShow.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rbShow_Text {
            get {
                return ResourceManager.GetString("rbShow.Text", resourceCulture);
            }
        }
    }
}
