namespace Configuratore.ml_resources {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse primaria fortemente tipizzata per la ricerca stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il proprio file .ResX, quindi rieseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class frmComuncazione {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmComuncazione() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmComuncazione", typeof(frmComuncazione).Assembly);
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
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font btnEsci_Font {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btnEsci_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnEsci.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btnEsci_Location {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btnEsci_Size {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btnEsci_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnEsci.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ESCI.
        /// </summary>
        public static string btnEsci_Text {
            get {
                return ResourceManager.GetString("btnEsci.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btnPCR_Image {
            get {
                object obj = ResourceManager.GetObject("btnPCR.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btnPCR_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnPCR.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btnPCR_Location {
            get {
                object obj = ResourceManager.GetObject("btnPCR.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btnPCR_Size {
            get {
                object obj = ResourceManager.GetObject("btnPCR.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btnPCR_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnPCR.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string btnPCR_Text {
            get {
                return ResourceManager.GetString("btnPCR.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font btnProf1_Font {
            get {
                object obj = ResourceManager.GetObject("btnProf1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btnProf1_Image {
            get {
                object obj = ResourceManager.GetObject("btnProf1.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btnProf1_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnProf1.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btnProf1_Location {
            get {
                object obj = ResourceManager.GetObject("btnProf1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btnProf1_Size {
            get {
                object obj = ResourceManager.GetObject("btnProf1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btnProf1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string btnProf1_Text {
            get {
                return ResourceManager.GetString("btnProf1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font btnProf2_Font {
            get {
                object obj = ResourceManager.GetObject("btnProf2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btnProf2_Location {
            get {
                object obj = ResourceManager.GetObject("btnProf2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btnProf2_Size {
            get {
                object obj = ResourceManager.GetObject("btnProf2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btnProf2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string btnProf2_Text {
            get {
                return ResourceManager.GetString("btnProf2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font btnProf3_Font {
            get {
                object obj = ResourceManager.GetObject("btnProf3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btnProf3_Location {
            get {
                object obj = ResourceManager.GetObject("btnProf3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btnProf3_Size {
            get {
                object obj = ResourceManager.GetObject("btnProf3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btnProf3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string btnProf3_Text {
            get {
                return ResourceManager.GetString("btnProf3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font btnSalva_Font {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btnSalva_Image {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btnSalva_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnSalva.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btnSalva_Location {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btnSalva_Size {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btnSalva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnSalva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string btnSalva_Text {
            get {
                return ResourceManager.GetString("btnSalva.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode btPCR1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btPCR1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btPCR1_Location {
            get {
                object obj = ResourceManager.GetObject("btPCR1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btPCR1_Size {
            get {
                object obj = ResourceManager.GetObject("btPCR1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btPCR1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btPCR1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata Provinciale 1.
        /// </summary>
        public static string btPCR1_Text {
            get {
                return ResourceManager.GetString("btPCR1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point btPCR2_Location {
            get {
                object obj = ResourceManager.GetObject("btPCR2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size btPCR2_Size {
            get {
                object obj = ResourceManager.GetObject("btPCR2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int btPCR2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btPCR2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata Provinciale 2.
        /// </summary>
        public static string btPCR2_Text {
            get {
                return ResourceManager.GetString("btPCR2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chbEnableRadio_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbEnableRadio.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chbEnableRadio_Font {
            get {
                object obj = ResourceManager.GetObject("chbEnableRadio.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chbEnableRadio_Location {
            get {
                object obj = ResourceManager.GetObject("chbEnableRadio.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chbEnableRadio_Size {
            get {
                object obj = ResourceManager.GetObject("chbEnableRadio.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chbEnableRadio_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbEnableRadio.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string chbEnableRadio_Text {
            get {
                return ResourceManager.GetString("chbEnableRadio.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkAI_1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkAI_1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkAI_1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkAI_1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkAI_1_Location {
            get {
                object obj = ResourceManager.GetObject("chkAI_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkAI_1_Size {
            get {
                object obj = ResourceManager.GetObject("chkAI_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkAI_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkAI_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Analog Interop1 .
        /// </summary>
        public static string chkAI_1_Text {
            get {
                return ResourceManager.GetString("chkAI_1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkAI_2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkAI_2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkAI_2_Location {
            get {
                object obj = ResourceManager.GetObject("chkAI_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkAI_2_Size {
            get {
                object obj = ResourceManager.GetObject("chkAI_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkAI_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkAI_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Analog Interop2 .
        /// </summary>
        public static string chkAI_2_Text {
            get {
                return ResourceManager.GetString("chkAI_2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkDI_1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkDI_1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkDI_1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkDI_1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkDI_1_Location {
            get {
                object obj = ResourceManager.GetObject("chkDI_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkDI_1_Size {
            get {
                object obj = ResourceManager.GetObject("chkDI_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkDI_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkDI_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Digital Interop1.
        /// </summary>
        public static string chkDI_1_Text {
            get {
                return ResourceManager.GetString("chkDI_1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkDI_2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkDI_2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkDI_2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkDI_2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkDI_2_Location {
            get {
                object obj = ResourceManager.GetObject("chkDI_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkDI_2_Size {
            get {
                object obj = ResourceManager.GetObject("chkDI_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkDI_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkDI_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Digital Interop2.
        /// </summary>
        public static string chkDI_2_Text {
            get {
                return ResourceManager.GetString("chkDI_2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkInboundContinu_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkInboundContinu.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkInboundContinu_Location {
            get {
                object obj = ResourceManager.GetObject("chkInboundContinu.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkInboundContinu_Size {
            get {
                object obj = ResourceManager.GetObject("chkInboundContinu.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkInboundContinu_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkInboundContinu.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inbound Continuato.
        /// </summary>
        public static string chkInboundContinu_Text {
            get {
                return ResourceManager.GetString("chkInboundContinu.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkInteropSDI_1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkInteropSDI_1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_1.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkInteropSDI_1_Location {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkInteropSDI_1_Size {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkInteropSDI_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interop SDI1.
        /// </summary>
        public static string chkInteropSDI_1_Text {
            get {
                return ResourceManager.GetString("chkInteropSDI_1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkInteropSDI_2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkInteropSDI_2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkInteropSDI_2_Location {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkInteropSDI_2_Size {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkInteropSDI_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkInteropSDI_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interop SDI2.
        /// </summary>
        public static string chkInteropSDI_2_Text {
            get {
                return ResourceManager.GetString("chkInteropSDI_2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkModbusSlave_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkModbusSlave.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkModbusSlave_Location {
            get {
                object obj = ResourceManager.GetObject("chkModbusSlave.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkModbusSlave_Size {
            get {
                object obj = ResourceManager.GetObject("chkModbusSlave.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkModbusSlave_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkModbusSlave.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modbus Slave.
        /// </summary>
        public static string chkModbusSlave_Text {
            get {
                return ResourceManager.GetString("chkModbusSlave.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkPcr1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkPcr1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkPcr1_Location {
            get {
                object obj = ResourceManager.GetObject("chkPcr1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkPcr1_Size {
            get {
                object obj = ResourceManager.GetObject("chkPcr1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkPcr1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkPcr1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PCR 1.
        /// </summary>
        public static string chkPcr1_Text {
            get {
                return ResourceManager.GetString("chkPcr1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chkPCR2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkPCR2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkPCR2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkPCR2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkPCR2_Location {
            get {
                object obj = ResourceManager.GetObject("chkPCR2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkPCR2_Size {
            get {
                object obj = ResourceManager.GetObject("chkPCR2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkPCR2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkPCR2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PCR 2.
        /// </summary>
        public static string chkPCR2_Text {
            get {
                return ResourceManager.GetString("chkPCR2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkRaddoppiaRit_Location {
            get {
                object obj = ResourceManager.GetObject("chkRaddoppiaRit.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkRaddoppiaRit_Size {
            get {
                object obj = ResourceManager.GetObject("chkRaddoppiaRit.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chkRaddoppiaRit_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkRaddoppiaRit.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Raddoppia il valore dei ritardi a tutti i count.
        /// </summary>
        public static string chkRaddoppiaRit_Text {
            get {
                return ResourceManager.GetString("chkRaddoppiaRit.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chpcr1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chpcr1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chpcr1_Font {
            get {
                object obj = ResourceManager.GetObject("chpcr1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chpcr1_Location {
            get {
                object obj = ResourceManager.GetObject("chpcr1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chpcr1_Size {
            get {
                object obj = ResourceManager.GetObject("chpcr1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chpcr1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chpcr1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inbound.
        /// </summary>
        public static string chpcr1_Text {
            get {
                return ResourceManager.GetString("chpcr1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chpcr2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chpcr2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chpcr2_Font {
            get {
                object obj = ResourceManager.GetObject("chpcr2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chpcr2_Location {
            get {
                object obj = ResourceManager.GetObject("chpcr2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chpcr2_Size {
            get {
                object obj = ResourceManager.GetObject("chpcr2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chpcr2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chpcr2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Outbound.
        /// </summary>
        public static string chpcr2_Text {
            get {
                return ResourceManager.GetString("chpcr2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chpcr3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chpcr3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chpcr3_Enabled {
            get {
                object obj = ResourceManager.GetObject("chpcr3.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chpcr3_Font {
            get {
                object obj = ResourceManager.GetObject("chpcr3.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chpcr3_Location {
            get {
                object obj = ResourceManager.GetObject("chpcr3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chpcr3_Size {
            get {
                object obj = ResourceManager.GetObject("chpcr3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chpcr3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chpcr3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PCR5.
        /// </summary>
        public static string chpcr3_Text {
            get {
                return ResourceManager.GetString("chpcr3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chpcr4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chpcr4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool chpcr4_Enabled {
            get {
                object obj = ResourceManager.GetObject("chpcr4.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chpcr4_Font {
            get {
                object obj = ResourceManager.GetObject("chpcr4.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chpcr4_Location {
            get {
                object obj = ResourceManager.GetObject("chpcr4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chpcr4_Size {
            get {
                object obj = ResourceManager.GetObject("chpcr4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int chpcr4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chpcr4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PCR6.
        /// </summary>
        public static string chpcr4_Text {
            get {
                return ResourceManager.GetString("chpcr4.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Viterbo
        ///1INTERNAZIONALE
        ///2NAZIONALE
        ///3NAZ_PREF
        ///4PSTN_PREF
        ///5PSTN
        ///6RETE
        ///7FLI
        ///8emergenze
        ///9servizi
        ///.
        /// </summary>
        public static string cmbCentro1_Items {
            get {
                return ResourceManager.GetString("cmbCentro1.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata_Provinciale_1.
        /// </summary>
        public static string cmbCentro1_Items1 {
            get {
                return ResourceManager.GetString("cmbCentro1.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parapendio_2.
        /// </summary>
        public static string cmbCentro1_Items2 {
            get {
                return ResourceManager.GetString("cmbCentro1.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 
        ///#
        ///Canto_SPLSA#.
        /// </summary>
        public static string cmbCentro1_Items3 {
            get {
                return ResourceManager.GetString("cmbCentro1.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbCentro1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbCentro1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbCentro1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbCentro1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int cmbCentro1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbCentro1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Viterbo
        ///1INTERNAZIONALE
        ///2NAZIONALE
        ///3NAZ_PREF
        ///4PSTN_PREF
        ///5PSTN
        ///6RETE
        ///7FLI
        ///8emergenze
        ///9servizi
        ///.
        /// </summary>
        public static string cmbCentro2_Items {
            get {
                return ResourceManager.GetString("cmbCentro2.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata_Provinciale_1.
        /// </summary>
        public static string cmbCentro2_Items1 {
            get {
                return ResourceManager.GetString("cmbCentro2.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parapendio_2.
        /// </summary>
        public static string cmbCentro2_Items2 {
            get {
                return ResourceManager.GetString("cmbCentro2.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 
        ///#
        ///Canto_SPLSA#.
        /// </summary>
        public static string cmbCentro2_Items3 {
            get {
                return ResourceManager.GetString("cmbCentro2.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbCentro2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbCentro2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbCentro2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbCentro2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Int32.
        /// </summary>
        public static int cmbCentro2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbCentro2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font cmbPeriodInbound_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a .
        /// </summary>
        public static string cmbPeriodInbound_Items {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 10 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items1 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 150 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items10 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 200 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items11 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 250 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items12 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 300 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items13 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 350 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items14 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 400 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items15 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 450 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items16 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 500 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items17 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 550 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items18 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 600 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items19 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 20 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items2 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 650 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items20 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 700 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items21 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 750 msec.
        /// </summary>
        public static string cmbPeriodInbound_Items22 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items22", resourceCulture);
            }
        }
    }
}
