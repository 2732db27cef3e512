#pragma warning disable 1591

namespace Configuratore.ml_resources {
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzate per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX
    // associato, quindi eseguire nuovamente ResGen con l'opzione /str oppure ricompilare il
    // progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class frmAggiungiPeriferica {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmAggiungiPeriferica() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmAggiungiPeriferica", typeof(frmAggiungiPeriferica).Assembly);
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
        
        public static global::System.Drawing.Font btnEsci_Font {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btnEsci_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnEsci.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point btnEsci_Location {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size btnEsci_Size {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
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
        
        public static global::System.Drawing.Font btnSalva_Font {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btnSalva_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnSalva.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point btnSalva_Location {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size btnSalva_Size {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int btnSalva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnSalva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btnSalva_Text {
            get {
                return ResourceManager.GetString("btnSalva.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Font cmbTipo_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipo.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point cmbTipo_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipo.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTipo_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipo.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTipo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool label1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font label1_Font {
            get {
                object obj = ResourceManager.GetObject("label1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.ContentAlignment label1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label1.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblMarca_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblMarca.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblMarca_Font {
            get {
                object obj = ResourceManager.GetObject("lblMarca.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblMarca_Location {
            get {
                object obj = ResourceManager.GetObject("lblMarca.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblMarca_Size {
            get {
                object obj = ResourceManager.GetObject("lblMarca.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblMarca_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblMarca.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblMarca_Text {
            get {
                return ResourceManager.GetString("lblMarca.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment lblMarca_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblMarca.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblModello_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblModello.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblModello_Font {
            get {
                object obj = ResourceManager.GetObject("lblModello.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblModello_Location {
            get {
                object obj = ResourceManager.GetObject("lblModello.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblModello_Size {
            get {
                object obj = ResourceManager.GetObject("lblModello.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblModello_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblModello.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblModello_Text {
            get {
                return ResourceManager.GetString("lblModello.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment lblModello_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblModello.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblStrumenti_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblStrumenti_Font {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblStrumenti_Location {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblStrumenti_Size {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblStrumenti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblStrumenti_Text {
            get {
                return ResourceManager.GetString("lblStrumenti.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment lblStrumenti_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblTipo_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTipo.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font lblTipo_Font {
            get {
                object obj = ResourceManager.GetObject("lblTipo.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point lblTipo_Location {
            get {
                object obj = ResourceManager.GetObject("lblTipo.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size lblTipo_Size {
            get {
                object obj = ResourceManager.GetObject("lblTipo.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int lblTipo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTipo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblTipo_Text {
            get {
                return ResourceManager.GetString("lblTipo.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment lblTipo_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblTipo.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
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
        
        public static global::System.Drawing.Point pcbPeriferica_Location {
            get {
                object obj = ResourceManager.GetObject("pcbPeriferica.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size pcbPeriferica_Size {
            get {
                object obj = ResourceManager.GetObject("pcbPeriferica.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static global::System.Windows.Forms.PictureBoxSizeMode pcbPeriferica_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pcbPeriferica.SizeMode", resourceCulture);
                return ((global::System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pcbPeriferica_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pcbPeriferica.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtMarca_Font {
            get {
                object obj = ResourceManager.GetObject("txtMarca.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtMarca_Location {
            get {
                object obj = ResourceManager.GetObject("txtMarca.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtMarca_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMarca.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtMarca_Size {
            get {
                object obj = ResourceManager.GetObject("txtMarca.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMarca_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMarca.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtModello_Font {
            get {
                object obj = ResourceManager.GetObject("txtModello.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtModello_Location {
            get {
                object obj = ResourceManager.GetObject("txtModello.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtModello_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtModello.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtModello_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtModello.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtModello_Size {
            get {
                object obj = ResourceManager.GetObject("txtModello.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtModello_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtModello.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTag_Font {
            get {
                object obj = ResourceManager.GetObject("txtTag.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTag_Location {
            get {
                object obj = ResourceManager.GetObject("txtTag.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTag_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTag.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTag_Size {
            get {
                object obj = ResourceManager.GetObject("txtTag.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTag_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTag.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}

#pragma warning restore 1591
