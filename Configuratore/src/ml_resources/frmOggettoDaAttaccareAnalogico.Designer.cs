namespace Configuratore.ml_resources {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse con terze parti fortemente tipizzate per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen.
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class frmOggettoDaAttaccareAnalogico {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmOggettoDaAttaccareAnalogico() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmOggettoDaAttaccareAnalogico", typeof(frmOggettoDaAttaccareAnalogico).Assembly);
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
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btInfo_BackgroundImage {
            get {
                object obj = ResourceManager.GetObject("btInfo.BackgroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImageLayout.
        /// </summary>
        public static System.Windows.Forms.ImageLayout btInfo_BackgroundImageLayout {
            get {
                object obj = ResourceManager.GetObject("btInfo.BackgroundImageLayout", resourceCulture);
                return ((System.Windows.Forms.ImageLayout)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btInfo_Font {
            get {
                object obj = ResourceManager.GetObject("btInfo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btInfo_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btInfo.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btInfo_Location {
            get {
                object obj = ResourceManager.GetObject("btInfo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.Padding.
        /// </summary>
        public static System.Windows.Forms.Padding btInfo_Margin {
            get {
                object obj = ResourceManager.GetObject("btInfo.Margin", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btInfo_Size {
            get {
                object obj = ResourceManager.GetObject("btInfo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 21.
        /// </summary>
        public static int btInfo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btInfo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btnDelete_Font {
            get {
                object obj = ResourceManager.GetObject("btnDelete.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btnDelete_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnDelete.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btnDelete_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnDelete.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btnDelete_Location {
            get {
                object obj = ResourceManager.GetObject("btnDelete.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btnDelete_Size {
            get {
                object obj = ResourceManager.GetObject("btnDelete.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 24.
        /// </summary>
        public static int btnDelete_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnDelete.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elimina.
        /// </summary>
        public static string btnDelete_Text {
            get {
                return ResourceManager.GetString("btnDelete.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btnEsci_Font {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btnEsci_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnEsci.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btnEsci_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnEsci.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btnEsci_Location {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btnEsci_Size {
            get {
                object obj = ResourceManager.GetObject("btnEsci.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 17.
        /// </summary>
        public static int btnEsci_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnEsci.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esci.
        /// </summary>
        public static string btnEsci_Text {
            get {
                return ResourceManager.GetString("btnEsci.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btNext_Font {
            get {
                object obj = ResourceManager.GetObject("btNext.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btNext_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btNext.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btNext_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btNext.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btNext_Location {
            get {
                object obj = ResourceManager.GetObject("btNext.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btNext_Size {
            get {
                object obj = ResourceManager.GetObject("btNext.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 34.
        /// </summary>
        public static int btNext_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btNext.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &gt;.
        /// </summary>
        public static string btNext_Text {
            get {
                return ResourceManager.GetString("btNext.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles btnMoreAnalogParams_Anchor {
            get {
                object obj = ResourceManager.GetObject("btnMoreAnalogParams.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btnMoreAnalogParams_Location {
            get {
                object obj = ResourceManager.GetObject("btnMoreAnalogParams.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btnMoreAnalogParams_Size {
            get {
                object obj = ResourceManager.GetObject("btnMoreAnalogParams.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 34.
        /// </summary>
        public static int btnMoreAnalogParams_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnMoreAnalogParams.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a False.
        /// </summary>
        public static bool btnMoreAnalogParams_Visible {
            get {
                object obj = ResourceManager.GetObject("btnMoreAnalogParams.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btnSalva_Font {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btnSalva_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btnSalva.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btnSalva_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnSalva.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btnSalva_Location {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btnSalva_Size {
            get {
                object obj = ResourceManager.GetObject("btnSalva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 22.
        /// </summary>
        public static int btnSalva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnSalva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salva.
        /// </summary>
        public static string btnSalva_Text {
            get {
                return ResourceManager.GetString("btnSalva.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btPoints_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btPoints.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btPoints_Location {
            get {
                object obj = ResourceManager.GetObject("btPoints.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btPoints_Size {
            get {
                object obj = ResourceManager.GetObject("btPoints.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 21.
        /// </summary>
        public static int btPoints_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btPoints.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btPrev_Font {
            get {
                object obj = ResourceManager.GetObject("btPrev.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btPrev_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btPrev.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btPrev_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btPrev.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btPrev_Location {
            get {
                object obj = ResourceManager.GetObject("btPrev.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btPrev_Size {
            get {
                object obj = ResourceManager.GetObject("btPrev.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 20.
        /// </summary>
        public static int btPrev_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btPrev.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;.
        /// </summary>
        public static string btPrev_Text {
            get {
                return ResourceManager.GetString("btPrev.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btWzDel_Font {
            get {
                object obj = ResourceManager.GetObject("btWzDel.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btWzDel_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btWzDel.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode btWzDel_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btWzDel.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btWzDel_Location {
            get {
                object obj = ResourceManager.GetObject("btWzDel.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btWzDel_Size {
            get {
                object obj = ResourceManager.GetObject("btWzDel.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 39.
        /// </summary>
        public static int btWzDel_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btWzDel.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elimina.
        /// </summary>
        public static string btWzDel_Text {
            get {
                return ResourceManager.GetString("btWzDel.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font btWzSave_Font {
            get {
                object obj = ResourceManager.GetObject("btWzSave.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment btWzSave_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btWzSave.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point btWzSave_Location {
            get {
                object obj = ResourceManager.GetObject("btWzSave.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size btWzSave_Size {
            get {
                object obj = ResourceManager.GetObject("btWzSave.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 38.
        /// </summary>
        public static int btWzSave_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btWzSave.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salva.
        /// </summary>
        public static string btWzSave_Text {
            get {
                return ResourceManager.GetString("btWzSave.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font button1_Font {
            get {
                object obj = ResourceManager.GetObject("button1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment button1_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("button1.ImageAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point button1_Location {
            get {
                object obj = ResourceManager.GetObject("button1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size button1_Size {
            get {
                object obj = ResourceManager.GetObject("button1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 21.
        /// </summary>
        public static int button1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Info.
        /// </summary>
        public static string button1_Text {
            get {
                return ResourceManager.GetString("button1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbAbilitaHF_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbAbilitaHF_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbAbilitaHF_Font {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbAbilitaHF_Location {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbAbilitaHF_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbAbilitaHF_Size {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 13.
        /// </summary>
        public static int chbAbilitaHF_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbAbilitaHF.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita Hi-Flow.
        /// </summary>
        public static string chbAbilitaHF_Text {
            get {
                return ResourceManager.GetString("chbAbilitaHF.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbAllarmato_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbAllarmato.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbAllarmato_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbAllarmato.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbAllarmato_Font {
            get {
                object obj = ResourceManager.GetObject("chbAllarmato.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbAllarmato_Location {
            get {
                object obj = ResourceManager.GetObject("chbAllarmato.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbAllarmato_Size {
            get {
                object obj = ResourceManager.GetObject("chbAllarmato.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 81.
        /// </summary>
        public static int chbAllarmato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbAllarmato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarmato.
        /// </summary>
        public static string chbAllarmato_Text {
            get {
                return ResourceManager.GetString("chbAllarmato.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles chbAlta_Anchor {
            get {
                object obj = ResourceManager.GetObject("chbAlta.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbAlta_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbAlta.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbAlta_Location {
            get {
                object obj = ResourceManager.GetObject("chbAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbAlta_Size {
            get {
                object obj = ResourceManager.GetObject("chbAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 17.
        /// </summary>
        public static int chbAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alta.
        /// </summary>
        public static string chbAlta_Text {
            get {
                return ResourceManager.GetString("chbAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles chbAltaAlta_Anchor {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbAltaAlta_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbAltaAlta_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbAltaAlta_Location {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 47.
        /// </summary>
        public static int chbAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alta-Alta.
        /// </summary>
        public static string chbAltaAlta_Text {
            get {
                return ResourceManager.GetString("chbAltaAlta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbAltaAlta_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbAltaAlta.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles chbBassa_Anchor {
            get {
                object obj = ResourceManager.GetObject("chbBassa.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbBassa_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbBassa.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbBassa_Location {
            get {
                object obj = ResourceManager.GetObject("chbBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbBassa_Size {
            get {
                object obj = ResourceManager.GetObject("chbBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 14.
        /// </summary>
        public static int chbBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bassa.
        /// </summary>
        public static string chbBassa_Text {
            get {
                return ResourceManager.GetString("chbBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles chbBassaBassa_Anchor {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbBassaBassa_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbBassaBassa_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbBassaBassa_Location {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 44.
        /// </summary>
        public static int chbBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bassa-bassa.
        /// </summary>
        public static string chbBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbBassaBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbBassaBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbIstantaneo_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbIstantaneo_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbIstantaneo_Font {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbIstantaneo_Location {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbIstantaneo_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbIstantaneo_Size {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1.
        /// </summary>
        public static int chbIstantaneo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbIstantaneo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Istantaneo.
        /// </summary>
        public static string chbIstantaneo_Text {
            get {
                return ResourceManager.GetString("chbIstantaneo.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbMassimo_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbMassimo_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbMassimo_Font {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbMassimo_Location {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbMassimo_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbMassimo_Size {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2.
        /// </summary>
        public static int chbMassimo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbMassimo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Massimo.
        /// </summary>
        public static string chbMassimo_Text {
            get {
                return ResourceManager.GetString("chbMassimo.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbMedio_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbMedio.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbMedio_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbMedio.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbMedio_Font {
            get {
                object obj = ResourceManager.GetObject("chbMedio.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbMedio_Location {
            get {
                object obj = ResourceManager.GetObject("chbMedio.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbMedio_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbMedio.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbMedio_Size {
            get {
                object obj = ResourceManager.GetObject("chbMedio.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3.
        /// </summary>
        public static int chbMedio_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbMedio.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Media.
        /// </summary>
        public static string chbMedio_Text {
            get {
                return ResourceManager.GetString("chbMedio.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chbMinimo_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chbMinimo_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chbMinimo_Font {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chbMinimo_Location {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbMinimo_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chbMinimo_Size {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int chbMinimo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbMinimo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Minimo.
        /// </summary>
        public static string chbMinimo_Text {
            get {
                return ResourceManager.GetString("chbMinimo.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chkDisabAlm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkDisabAlm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chkDisabAlm_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkDisabAlm.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chkDisabAlm_Font {
            get {
                object obj = ResourceManager.GetObject("chkDisabAlm.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chkDisabAlm_Location {
            get {
                object obj = ResourceManager.GetObject("chkDisabAlm.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chkDisabAlm_Size {
            get {
                object obj = ResourceManager.GetObject("chkDisabAlm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 37.
        /// </summary>
        public static int chkDisabAlm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkDisabAlm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disabilita registrazione allarmi.
        /// </summary>
        public static string chkDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chkGiornoNotte_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkGiornoNotte.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chkGiornoNotte_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkGiornoNotte.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font chkGiornoNotte_Font {
            get {
                object obj = ResourceManager.GetObject("chkGiornoNotte.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chkGiornoNotte_Location {
            get {
                object obj = ResourceManager.GetObject("chkGiornoNotte.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chkGiornoNotte_Size {
            get {
                object obj = ResourceManager.GetObject("chkGiornoNotte.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 36.
        /// </summary>
        public static int chkGiornoNotte_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkGiornoNotte.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registra istantaneo nei soli periodi funzionanti.
        /// </summary>
        public static string chkGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles chkRientroImm_Anchor {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool chkRientroImm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment chkRientroImm_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point chkRientroImm_Location {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chkRientroImm_Size {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 41.
        /// </summary>
        public static int chkRientroImm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ritorno immediato a off.
        /// </summary>
        public static string chkRientroImm_Text {
            get {
                return ResourceManager.GetString("chkRientroImm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuno,Preavviso,Pre-Allarme,Allarme.
        /// </summary>
        public static string cmbAlarmLevel_Items {
            get {
                return ResourceManager.GetString("cmbAlarmLevel.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme.
        /// </summary>
        public static string cmbAlarmLevel_Items1 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bassa Bassa.
        /// </summary>
        public static string cmbAlarmLevel_Items2 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbAlarmLevel_Location {
            get {
                object obj = ResourceManager.GetObject("cmbAlarmLevel.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbAlarmLevel_Size {
            get {
                object obj = ResourceManager.GetObject("cmbAlarmLevel.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 43.
        /// </summary>
        public static int cmbAlarmLevel_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbAlarmLevel.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbIstDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,0 - 1 Minuti,0 - 5 Minuti,0 - 10 Minuti,0 - 15 Minuti,0 - 20 Minuti,0 - 25 Minuti,0 - 30 Minuti,0 - 35 Minuti,0 - 40 Minuti,0 - 45 Minuti,0 - 50 Minuti,0 - 60 Minuti.
        /// </summary>
        public static string cmbIstDurata_Items {
            get {
                return ResourceManager.GetString("cmbIstDurata.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0-10 Minuti.
        /// </summary>
        public static string cmbIstDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbIstDurata.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0-15 Minuti.
        /// </summary>
        public static string cmbIstDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbIstDurata.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0-20 Minuti.
        /// </summary>
        public static string cmbIstDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbIstDurata.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0-25 Minuti.
        /// </summary>
        public static string cmbIstDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbIstDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0-30 Minuti.
        /// </summary>
        public static string cmbIstDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbIstDurata.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbIstDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbIstDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 16.
        /// </summary>
        public static int cmbIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbIstFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,Ogni Secondo,0 - ogni 5 Sec,0 - ogni 10 Sec,0 - ogni 15 Sec,0 - ogni 20 Sec,0 - ogni 25 Sec,0 - ogni 30 Sec,0 - ogni 35 Sec,0 - ogni 40 Sec,0 - ogni 45 Sec,0 - ogni 50 Sec,0 - ogni 1 Min,0 - ogni 5 Min,0 - ogni 10 Min,0 - ogni 15 Min,0 - ogni 20 Min,0 - ogni 30 Min,0 - ogni 1 ora,Punto su punto.
        /// </summary>
        public static string cmbIstFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 1 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 40 Sec.
        /// </summary>
        public static string cmbIstFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 10 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 15 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 20 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 25 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 30 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 35 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 50 Min.
        /// </summary>
        public static string cmbIstFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - ogni 45 Sec.
        /// </summary>
        public static string cmbIstFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbIstFreqStor.Items9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbIstFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbIstFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 15.
        /// </summary>
        public static int cmbIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbMaxDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMaxDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,0 - 30 Minuti,0 - 60 Minuti,0 - 90 Minuti,0 - 120 Minuti.
        /// </summary>
        public static string cmbMaxDurata_Items {
            get {
                return ResourceManager.GetString("cmbMaxDurata.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 120 Minuti.
        /// </summary>
        public static string cmbMaxDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMaxDurata.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Continuamente memorizzati.
        /// </summary>
        public static string cmbMaxDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMaxDurata.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 30 Minuti.
        /// </summary>
        public static string cmbMaxDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMaxDurata.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 90 Minuti.
        /// </summary>
        public static string cmbMaxDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMaxDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbMaxDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMaxDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbMaxDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMaxDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 17.
        /// </summary>
        public static int cmbMaxDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMaxDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbMaxFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMaxFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,Campionato con gate di 0.05 Sec,Campionato con gate di 0.25 Sec,0 - 5 Minuti,0 - 15 Minuti,Swinging door.
        /// </summary>
        public static string cmbMaxFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMaxFreqStor.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 15 Minuti.
        /// </summary>
        public static string cmbMaxFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMaxFreqStor.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Campionato con gate di 0.05 Sec.
        /// </summary>
        public static string cmbMaxFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMaxFreqStor.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 5 Minuti.
        /// </summary>
        public static string cmbMaxFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMaxFreqStor.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Campionato con gate di 0.25 Sec.
        /// </summary>
        public static string cmbMaxFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMaxFreqStor.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Swinging door.
        /// </summary>
        public static string cmbMaxFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMaxFreqStor.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbMaxFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMaxFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbMaxFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMaxFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 35.
        /// </summary>
        public static int cmbMaxFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMaxFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbMedDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,0 - 30 Minuti,0 - 60 Minuti,0 - 90 Minuti,0 - 120 Minuti.
        /// </summary>
        public static string cmbMedDurata_Items {
            get {
                return ResourceManager.GetString("cmbMedDurata.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 120 Minuti.
        /// </summary>
        public static string cmbMedDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDurata.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 30 Minuti.
        /// </summary>
        public static string cmbMedDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDurata.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 60 Minuti.
        /// </summary>
        public static string cmbMedDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDurata.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 -90 Minuti.
        /// </summary>
        public static string cmbMedDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbMedDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbMedDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 19.
        /// </summary>
        public static int cmbMedDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbMedFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,Media/Min/Max,0 - 5 Minuti,0 - 15 Minuti,0 - 30 Minuti,Swinging Door.
        /// </summary>
        public static string cmbMedFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMedFreqStor.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 15 Minuti.
        /// </summary>
        public static string cmbMedFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMedFreqStor.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 30 Minuti.
        /// </summary>
        public static string cmbMedFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMedFreqStor.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 5 Minuti.
        /// </summary>
        public static string cmbMedFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMedFreqStor.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Media/Min/Max.
        /// </summary>
        public static string cmbMedFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMedFreqStor.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Swinging Door.
        /// </summary>
        public static string cmbMedFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMedFreqStor.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbMedFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbMedFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 20.
        /// </summary>
        public static int cmbMedFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbMinDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMinDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,0 - 30 Minuti,0 - 60 Minuti,0 - 90 Minuti,0 - 120 Minuti.
        /// </summary>
        public static string cmbMinDurata_Items {
            get {
                return ResourceManager.GetString("cmbMinDurata.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 120 Minuti.
        /// </summary>
        public static string cmbMinDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMinDurata.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 30 Minuti.
        /// </summary>
        public static string cmbMinDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMinDurata.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 60 Minuti.
        /// </summary>
        public static string cmbMinDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMinDurata.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 90 Minuti.
        /// </summary>
        public static string cmbMinDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMinDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbMinDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMinDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbMinDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMinDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 18.
        /// </summary>
        public static int cmbMinDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMinDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbMinFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMinFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,Campionato con gate di 0.05 Sec,Campionato con gate di 0.25 Sec,0 - 5 Minuti,0 - 15 Minuti,Swinging door.
        /// </summary>
        public static string cmbMinFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMinFreqStor.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 15 Minuti.
        /// </summary>
        public static string cmbMinFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMinFreqStor.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Campionato con gate di 0.05 Sec.
        /// </summary>
        public static string cmbMinFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMinFreqStor.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 5 Minuti.
        /// </summary>
        public static string cmbMinFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMinFreqStor.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Campionato con gate di 0.25 Sec.
        /// </summary>
        public static string cmbMinFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMinFreqStor.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Swinging door.
        /// </summary>
        public static string cmbMinFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMinFreqStor.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbMinFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMinFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbMinFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMinFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 22.
        /// </summary>
        public static int cmbMinFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMinFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbRitardo_AW_Font {
            get {
                object obj = ResourceManager.GetObject("cmbRitardo_AW.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbRitardo_AW_Location {
            get {
                object obj = ResourceManager.GetObject("cmbRitardo_AW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbRitardo_AW_Size {
            get {
                object obj = ResourceManager.GetObject("cmbRitardo_AW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 46.
        /// </summary>
        public static int cmbRitardo_AW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbRitardo_AW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbScostamento_Font {
            get {
                object obj = ResourceManager.GetObject("cmbScostamento.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;nessuna&gt;,0 - 1 %,0 - 2 %,0 - 3 %,0 - 5 %.
        /// </summary>
        public static string cmbScostamento_Items {
            get {
                return ResourceManager.GetString("cmbScostamento.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 2 %.
        /// </summary>
        public static string cmbScostamento_Items1 {
            get {
                return ResourceManager.GetString("cmbScostamento.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 3 %.
        /// </summary>
        public static string cmbScostamento_Items2 {
            get {
                return ResourceManager.GetString("cmbScostamento.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 - 5 %.
        /// </summary>
        public static string cmbScostamento_Items3 {
            get {
                return ResourceManager.GetString("cmbScostamento.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbScostamento_Location {
            get {
                object obj = ResourceManager.GetObject("cmbScostamento.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbScostamento_Size {
            get {
                object obj = ResourceManager.GetObject("cmbScostamento.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 10.
        /// </summary>
        public static int cmbScostamento_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbScostamento.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbStrumento_Font {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbStrumento_Location {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbStrumento_Size {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 41.
        /// </summary>
        public static int cmbStrumento_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbTipoSegnale_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoSegnale.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbTipoSegnale_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoSegnale.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbTipoSegnale_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoSegnale.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 42.
        /// </summary>
        public static int cmbTipoSegnale_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoSegnale.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbUnitaMisura_Font {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbUnitaMisura_Location {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbUnitaMisura_Size {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 40.
        /// </summary>
        public static int cmbUnitaMisura_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label10_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label10.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label10_Font {
            get {
                object obj = ResourceManager.GetObject("label10.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label10_Location {
            get {
                object obj = ResourceManager.GetObject("label10.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label10_Size {
            get {
                object obj = ResourceManager.GetObject("label10.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 32.
        /// </summary>
        public static int label10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Periodi di storicizzazione:.
        /// </summary>
        public static string label10_Text {
            get {
                return ResourceManager.GetString("label10.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label11_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label11.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label11_Font {
            get {
                object obj = ResourceManager.GetObject("label11.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label11_Location {
            get {
                object obj = ResourceManager.GetObject("label11.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label11_Size {
            get {
                object obj = ResourceManager.GetObject("label11.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 33.
        /// </summary>
        public static int label11_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label11.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Frequenza di storicizzazione:.
        /// </summary>
        public static string label11_Text {
            get {
                return ResourceManager.GetString("label11.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label12_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label12.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label12_Font {
            get {
                object obj = ResourceManager.GetObject("label12.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label12_Location {
            get {
                object obj = ResourceManager.GetObject("label12.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label12_Size {
            get {
                object obj = ResourceManager.GetObject("label12.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 40.
        /// </summary>
        public static int label12_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label12.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scostamento.
        /// </summary>
        public static string label12_Text {
            get {
                return ResourceManager.GetString("label12.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label14_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label14.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label14_Font {
            get {
                object obj = ResourceManager.GetObject("label14.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label14_Location {
            get {
                object obj = ResourceManager.GetObject("label14.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label14_Size {
            get {
                object obj = ResourceManager.GetObject("label14.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 46.
        /// </summary>
        public static int label14_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label14.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ritardo attivazione:.
        /// </summary>
        public static string label14_Text {
            get {
                return ResourceManager.GetString("label14.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label16_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label16.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label16_Font {
            get {
                object obj = ResourceManager.GetObject("label16.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label16_Location {
            get {
                object obj = ResourceManager.GetObject("label16.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label16_Size {
            get {
                object obj = ResourceManager.GetObject("label16.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 60.
        /// </summary>
        public static int label16_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label16.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disabilita:.
        /// </summary>
        public static string label16_Text {
            get {
                return ResourceManager.GetString("label16.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label18_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label18.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label18_Font {
            get {
                object obj = ResourceManager.GetObject("label18.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label18_Location {
            get {
                object obj = ResourceManager.GetObject("label18.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label18_Size {
            get {
                object obj = ResourceManager.GetObject("label18.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 29.
        /// </summary>
        public static int label18_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label18.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata massima:.
        /// </summary>
        public static string label18_Text {
            get {
                return ResourceManager.GetString("label18.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label19_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label19.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label19_Font {
            get {
                object obj = ResourceManager.GetObject("label19.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label19_Location {
            get {
                object obj = ResourceManager.GetObject("label19.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label19_Size {
            get {
                object obj = ResourceManager.GetObject("label19.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 35.
        /// </summary>
        public static int label19_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label19.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata media:.
        /// </summary>
        public static string label19_Text {
            get {
                return ResourceManager.GetString("label19.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label2_Font {
            get {
                object obj = ResourceManager.GetObject("label2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label2_Location {
            get {
                object obj = ResourceManager.GetObject("label2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label2_Size {
            get {
                object obj = ResourceManager.GetObject("label2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 49.
        /// </summary>
        public static int label2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnale di tipo:.
        /// </summary>
        public static string label2_Text {
            get {
                return ResourceManager.GetString("label2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles label20_Anchor {
            get {
                object obj = ResourceManager.GetObject("label20.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label20_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label20.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label20_Font {
            get {
                object obj = ResourceManager.GetObject("label20.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label20_Location {
            get {
                object obj = ResourceManager.GetObject("label20.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label20_Size {
            get {
                object obj = ResourceManager.GetObject("label20.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 86.
        /// </summary>
        public static int label20_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label20.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Punti: .
        /// </summary>
        public static string label20_Text {
            get {
                return ResourceManager.GetString("label20.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label21_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label21.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label21_Font {
            get {
                object obj = ResourceManager.GetObject("label21.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label21_Location {
            get {
                object obj = ResourceManager.GetObject("label21.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label21_Size {
            get {
                object obj = ResourceManager.GetObject("label21.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 73.
        /// </summary>
        public static int label21_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label21.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a G.Min.:.
        /// </summary>
        public static string label21_Text {
            get {
                return ResourceManager.GetString("label21.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label22_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label22.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label22_Font {
            get {
                object obj = ResourceManager.GetObject("label22.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label22_Location {
            get {
                object obj = ResourceManager.GetObject("label22.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label22_Size {
            get {
                object obj = ResourceManager.GetObject("label22.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 76.
        /// </summary>
        public static int label22_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label22.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a G.Max.:.
        /// </summary>
        public static string label22_Text {
            get {
                return ResourceManager.GetString("label22.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label26_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label26.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label26_Font {
            get {
                object obj = ResourceManager.GetObject("label26.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode label26_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label26.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label26_Location {
            get {
                object obj = ResourceManager.GetObject("label26.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label26_Size {
            get {
                object obj = ResourceManager.GetObject("label26.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 79.
        /// </summary>
        public static int label26_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label26.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unità di Misura:.
        /// </summary>
        public static string label26_Text {
            get {
                return ResourceManager.GetString("label26.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label3_Font {
            get {
                object obj = ResourceManager.GetObject("label3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label3_Location {
            get {
                object obj = ResourceManager.GetObject("label3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label3_Size {
            get {
                object obj = ResourceManager.GetObject("label3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 51.
        /// </summary>
        public static int label3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Strumento:.
        /// </summary>
        public static string label3_Text {
            get {
                return ResourceManager.GetString("label3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label4_Font {
            get {
                object obj = ResourceManager.GetObject("label4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label4_Location {
            get {
                object obj = ResourceManager.GetObject("label4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label4_Size {
            get {
                object obj = ResourceManager.GetObject("label4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 45.
        /// </summary>
        public static int label4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tag Variabile:.
        /// </summary>
        public static string label4_Text {
            get {
                return ResourceManager.GetString("label4.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label5_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label5.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label5_Font {
            get {
                object obj = ResourceManager.GetObject("label5.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label5_Location {
            get {
                object obj = ResourceManager.GetObject("label5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label5_Size {
            get {
                object obj = ResourceManager.GetObject("label5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 47.
        /// </summary>
        public static int label5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione:.
        /// </summary>
        public static string label5_Text {
            get {
                return ResourceManager.GetString("label5.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label6_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label6.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label6_Font {
            get {
                object obj = ResourceManager.GetObject("label6.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label6_Location {
            get {
                object obj = ResourceManager.GetObject("label6.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label6_Size {
            get {
                object obj = ResourceManager.GetObject("label6.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 41.
        /// </summary>
        public static int label6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Soglie:.
        /// </summary>
        public static string label6_Text {
            get {
                return ResourceManager.GetString("label6.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label7_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label7.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label7_Font {
            get {
                object obj = ResourceManager.GetObject("label7.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label7_Location {
            get {
                object obj = ResourceManager.GetObject("label7.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label7_Size {
            get {
                object obj = ResourceManager.GetObject("label7.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 43.
        /// </summary>
        public static int label7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attivazione:.
        /// </summary>
        public static string label7_Text {
            get {
                return ResourceManager.GetString("label7.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles label77_Anchor {
            get {
                object obj = ResourceManager.GetObject("label77.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label77_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label77.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label77_Font {
            get {
                object obj = ResourceManager.GetObject("label77.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label77_Location {
            get {
                object obj = ResourceManager.GetObject("label77.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label77_Size {
            get {
                object obj = ResourceManager.GetObject("label77.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2.
        /// </summary>
        public static int label77_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label77.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a m^3/h.
        /// </summary>
        public static string label77_Text {
            get {
                return ResourceManager.GetString("label77.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment label77_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label77.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles label78_Anchor {
            get {
                object obj = ResourceManager.GetObject("label78.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label78_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label78.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label78_Font {
            get {
                object obj = ResourceManager.GetObject("label78.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label78_Location {
            get {
                object obj = ResourceManager.GetObject("label78.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label78_Size {
            get {
                object obj = ResourceManager.GetObject("label78.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 81.
        /// </summary>
        public static int label78_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label78.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a m^3/s.
        /// </summary>
        public static string label78_Text {
            get {
                return ResourceManager.GetString("label78.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment label78_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label78.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label8_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label8.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label8_Font {
            get {
                object obj = ResourceManager.GetObject("label8.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label8_Location {
            get {
                object obj = ResourceManager.GetObject("label8.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label8_Size {
            get {
                object obj = ResourceManager.GetObject("label8.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 53.
        /// </summary>
        public static int label8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parametri di registrazione:.
        /// </summary>
        public static string label8_Text {
            get {
                return ResourceManager.GetString("label8.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool label9_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label9.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font label9_Font {
            get {
                object obj = ResourceManager.GetObject("label9.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point label9_Location {
            get {
                object obj = ResourceManager.GetObject("label9.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size label9_Size {
            get {
                object obj = ResourceManager.GetObject("label9.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 56.
        /// </summary>
        public static int label9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Frequenza osservazione:.
        /// </summary>
        public static string label9_Text {
            get {
                return ResourceManager.GetString("label9.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblDeadBand_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblDeadBand_Font {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblDeadBand_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblDeadBand_Location {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblDeadBand_Size {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 26.
        /// </summary>
        public static int lblDeadBand_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dead-band (&gt;=0):.
        /// </summary>
        public static string lblDeadBand_Text {
            get {
                return ResourceManager.GetString("lblDeadBand.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblDescrizione_Font {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblDescrizione_Location {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblDescrizione_Size {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 44.
        /// </summary>
        public static int lblDescrizione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a label9.
        /// </summary>
        public static string lblDescrizione_Text {
            get {
                return ResourceManager.GetString("lblDescrizione.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblDistanzaFondale_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDistanzaFondale.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblDistanzaFondale_Font {
            get {
                object obj = ResourceManager.GetObject("lblDistanzaFondale.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblDistanzaFondale_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDistanzaFondale.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblDistanzaFondale_Location {
            get {
                object obj = ResourceManager.GetObject("lblDistanzaFondale.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblDistanzaFondale_Size {
            get {
                object obj = ResourceManager.GetObject("lblDistanzaFondale.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 34.
        /// </summary>
        public static int lblDistanzaFondale_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDistanzaFondale.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Distanza fondale:.
        /// </summary>
        public static string lblDistanzaFondale_Text {
            get {
                return ResourceManager.GetString("lblDistanzaFondale.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblFondoScala_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblFondoScala.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblFondoScala_Font {
            get {
                object obj = ResourceManager.GetObject("lblFondoScala.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblFondoScala_Location {
            get {
                object obj = ResourceManager.GetObject("lblFondoScala.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblFondoScala_Size {
            get {
                object obj = ResourceManager.GetObject("lblFondoScala.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 35.
        /// </summary>
        public static int lblFondoScala_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblFondoScala.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fondo scala:.
        /// </summary>
        public static string lblFondoScala_Text {
            get {
                return ResourceManager.GetString("lblFondoScala.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblFondoScalaPunti_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblFondoScalaPunti_Font {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblFondoScalaPunti_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblFondoScalaPunti_Location {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblFondoScalaPunti_Size {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 37.
        /// </summary>
        public static int lblFondoScalaPunti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fondo scala:.
        /// </summary>
        public static string lblFondoScalaPunti_Text {
            get {
                return ResourceManager.GetString("lblFondoScalaPunti.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a False.
        /// </summary>
        public static bool lblFondoScalaPunti_Visible {
            get {
                object obj = ResourceManager.GetObject("lblFondoScalaPunti.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblInizioScala_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblInizioScala.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblInizioScala_Font {
            get {
                object obj = ResourceManager.GetObject("lblInizioScala.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblInizioScala_Location {
            get {
                object obj = ResourceManager.GetObject("lblInizioScala.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblInizioScala_Size {
            get {
                object obj = ResourceManager.GetObject("lblInizioScala.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 33.
        /// </summary>
        public static int lblInizioScala_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblInizioScala.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inizio scala:.
        /// </summary>
        public static string lblInizioScala_Text {
            get {
                return ResourceManager.GetString("lblInizioScala.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblInizioScalaPunti_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblInizioScalaPunti_Font {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblInizioScalaPunti_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblInizioScalaPunti_Location {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblInizioScalaPunti_Size {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 36.
        /// </summary>
        public static int lblInizioScalaPunti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inizio scala:.
        /// </summary>
        public static string lblInizioScalaPunti_Text {
            get {
                return ResourceManager.GetString("lblInizioScalaPunti.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a False.
        /// </summary>
        public static bool lblInizioScalaPunti_Visible {
            get {
                object obj = ResourceManager.GetObject("lblInizioScalaPunti.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblMorsetto_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblMorsetto_Font {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblMorsetto_Location {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblMorsetto_Size {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 85.
        /// </summary>
        public static int lblMorsetto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Id morsetto.
        /// </summary>
        public static string lblMorsetto_Text {
            get {
                return ResourceManager.GetString("lblMorsetto.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment lblMorsetto_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblRitardo_AW_Font {
            get {
                object obj = ResourceManager.GetObject("lblRitardo_AW.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode lblRitardo_AW_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblRitardo_AW.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblRitardo_AW_Location {
            get {
                object obj = ResourceManager.GetObject("lblRitardo_AW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblRitardo_AW_Size {
            get {
                object obj = ResourceManager.GetObject("lblRitardo_AW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 47.
        /// </summary>
        public static int lblRitardo_AW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblRitardo_AW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Offset (±):.
        /// </summary>
        public static string lblRitardo_AW_Text {
            get {
                return ResourceManager.GetString("lblRitardo_AW.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblStrumenti_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblStrumenti_Font {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblStrumenti_Location {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblStrumenti_Size {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 42.
        /// </summary>
        public static int lblStrumenti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Strumenti associati.
        /// </summary>
        public static string lblStrumenti_Text {
            get {
                return ResourceManager.GetString("lblStrumenti.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.ContentAlignment.
        /// </summary>
        public static System.Drawing.ContentAlignment lblStrumenti_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool lblStrumento_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblStrumento_Font {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblStrumento_Location {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblStrumento_Size {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 52.
        /// </summary>
        public static int lblStrumento_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a label9.
        /// </summary>
        public static string lblStrumento_Text {
            get {
                return ResourceManager.GetString("lblStrumento.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblTagVariabile_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTagVariabile.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTagVariabile_Font {
            get {
                object obj = ResourceManager.GetObject("lblTagVariabile.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTagVariabile_Location {
            get {
                object obj = ResourceManager.GetObject("lblTagVariabile.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTagVariabile_Size {
            get {
                object obj = ResourceManager.GetObject("lblTagVariabile.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 30.
        /// </summary>
        public static int lblTagVariabile_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTagVariabile.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a label9.
        /// </summary>
        public static string lblTagVariabile_Text {
            get {
                return ResourceManager.GetString("lblTagVariabile.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool lblTipoSegnale_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTipoSegnale.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblTipoSegnale_Font {
            get {
                object obj = ResourceManager.GetObject("lblTipoSegnale.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblTipoSegnale_Location {
            get {
                object obj = ResourceManager.GetObject("lblTipoSegnale.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblTipoSegnale_Size {
            get {
                object obj = ResourceManager.GetObject("lblTipoSegnale.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 41.
        /// </summary>
        public static int lblTipoSegnale_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTipoSegnale.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a label9.
        /// </summary>
        public static string lblTipoSegnale_Text {
            get {
                return ResourceManager.GetString("lblTipoSegnale.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font lblUnitaMisura_Font {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point lblUnitaMisura_Location {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size lblUnitaMisura_Size {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 38.
        /// </summary>
        public static int lblUnitaMisura_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a label9.
        /// </summary>
        public static string lblUnitaMisura_Text {
            get {
                return ResourceManager.GetString("lblUnitaMisura.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panel1_Location {
            get {
                object obj = ResourceManager.GetObject("panel1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panel1_Size {
            get {
                object obj = ResourceManager.GetObject("panel1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 92.
        /// </summary>
        public static int panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles panel18_Anchor {
            get {
                object obj = ResourceManager.GetObject("panel18.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panel18_Location {
            get {
                object obj = ResourceManager.GetObject("panel18.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panel18_Size {
            get {
                object obj = ResourceManager.GetObject("panel18.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 93.
        /// </summary>
        public static int panel18_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel18.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panel2_Location {
            get {
                object obj = ResourceManager.GetObject("panel2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panel2_Size {
            get {
                object obj = ResourceManager.GetObject("panel2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 94.
        /// </summary>
        public static int panel2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panel3_Location {
            get {
                object obj = ResourceManager.GetObject("panel3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panel3_Size {
            get {
                object obj = ResourceManager.GetObject("panel3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 95.
        /// </summary>
        public static int panel3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panel4_Location {
            get {
                object obj = ResourceManager.GetObject("panel4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panel4_Size {
            get {
                object obj = ResourceManager.GetObject("panel4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 96.
        /// </summary>
        public static int panel4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panelHF_Location {
            get {
                object obj = ResourceManager.GetObject("panelHF.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panelHF_Size {
            get {
                object obj = ResourceManager.GetObject("panelHF.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 97.
        /// </summary>
        public static int panelHF_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelHF.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panelIstantaneo_Location {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panelIstantaneo_Size {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 98.
        /// </summary>
        public static int panelIstantaneo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panelMassimo_Location {
            get {
                object obj = ResourceManager.GetObject("panelMassimo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panelMassimo_Size {
            get {
                object obj = ResourceManager.GetObject("panelMassimo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 99.
        /// </summary>
        public static int panelMassimo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMassimo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panelMedio_Location {
            get {
                object obj = ResourceManager.GetObject("panelMedio.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panelMedio_Size {
            get {
                object obj = ResourceManager.GetObject("panelMedio.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 100.
        /// </summary>
        public static int panelMedio_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMedio.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point panelMinimo_Location {
            get {
                object obj = ResourceManager.GetObject("panelMinimo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size panelMinimo_Size {
            get {
                object obj = ResourceManager.GetObject("panelMinimo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 101.
        /// </summary>
        public static int panelMinimo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMinimo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pcbSensore_Image {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point pcbSensore_Location {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size pcbSensore_Size {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.PictureBoxSizeMode.
        /// </summary>
        public static System.Windows.Forms.PictureBoxSizeMode pcbSensore_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 28.
        /// </summary>
        public static int pcbSensore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point splitContainer1_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.Orientation.
        /// </summary>
        public static System.Windows.Forms.Orientation splitContainer1_Orientation {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Orientation", resourceCulture);
                return ((System.Windows.Forms.Orientation)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size splitContainer1_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 145.
        /// </summary>
        public static int splitContainer1_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 13.
        /// </summary>
        public static int splitContainer1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.DockStyle.
        /// </summary>
        public static System.Windows.Forms.DockStyle splitContainer2_Dock {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point splitContainer2_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool splitContainer2_Panel1_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Panel1.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool splitContainer2_Panel2_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Panel2.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size splitContainer2_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 287.
        /// </summary>
        public static int splitContainer2_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 12.
        /// </summary>
        public static int splitContainer2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles tabControl1_Anchor {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font tabControl1_Font {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point tabControl1_Location {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size tabControl1_Size {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1.
        /// </summary>
        public static int tabControl1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabControl1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point tabPageHF_Location {
            get {
                object obj = ResourceManager.GetObject("tabPageHF.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.Padding.
        /// </summary>
        public static System.Windows.Forms.Padding tabPageHF_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPageHF.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size tabPageHF_Size {
            get {
                object obj = ResourceManager.GetObject("tabPageHF.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 102.
        /// </summary>
        public static int tabPageHF_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPageHF.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hi Flow.
        /// </summary>
        public static string tabPageHF_Text {
            get {
                return ResourceManager.GetString("tabPageHF.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point tbStorici_Location {
            get {
                object obj = ResourceManager.GetObject("tbStorici.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Windows.Forms.Padding.
        /// </summary>
        public static System.Windows.Forms.Padding tbStorici_Padding {
            get {
                object obj = ResourceManager.GetObject("tbStorici.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size tbStorici_Size {
            get {
                object obj = ResourceManager.GetObject("tbStorici.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 104.
        /// </summary>
        public static int tbStorici_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tbStorici.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Storicizzazione.
        /// </summary>
        public static string tbStorici_Text {
            get {
                return ResourceManager.GetString("tbStorici.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point timer1_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("timer1.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtAlta_Location {
            get {
                object obj = ResourceManager.GetObject("txtAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3.
        /// </summary>
        public static int txtAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 15.
        /// </summary>
        public static int txtAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtAltaAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtAltaAlta_Location {
            get {
                object obj = ResourceManager.GetObject("txtAltaAlta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3.
        /// </summary>
        public static int txtAltaAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtAltaAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtAltaAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 48.
        /// </summary>
        public static int txtAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtAttivazione_Font {
            get {
                object obj = ResourceManager.GetObject("txtAttivazione.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtAttivazione_Location {
            get {
                object obj = ResourceManager.GetObject("txtAttivazione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtAttivazione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtAttivazione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtAttivazione_Size {
            get {
                object obj = ResourceManager.GetObject("txtAttivazione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 12.
        /// </summary>
        public static int txtAttivazione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtAttivazione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtBassa_Location {
            get {
                object obj = ResourceManager.GetObject("txtBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3.
        /// </summary>
        public static int txtBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 14.
        /// </summary>
        public static int txtBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtBassaBassa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtBassaBassa_Location {
            get {
                object obj = ResourceManager.GetObject("txtBassaBassa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3.
        /// </summary>
        public static int txtBassaBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtBassaBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtBassaBassa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 45.
        /// </summary>
        public static int txtBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtDeadBand_Font {
            get {
                object obj = ResourceManager.GetObject("txtDeadBand.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtDeadBand_Location {
            get {
                object obj = ResourceManager.GetObject("txtDeadBand.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtDeadBand_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtDeadBand.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtDeadBand_Size {
            get {
                object obj = ResourceManager.GetObject("txtDeadBand.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 27.
        /// </summary>
        public static int txtDeadBand_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDeadBand.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtDescrizione_Font {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtDescrizione_Location {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 64.
        /// </summary>
        public static int txtDescrizione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static bool txtDescrizione_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtDescrizione_Size {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 46.
        /// </summary>
        public static int txtDescrizione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtDistanzaFondale_Font {
            get {
                object obj = ResourceManager.GetObject("txtDistanzaFondale.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtDistanzaFondale_Location {
            get {
                object obj = ResourceManager.GetObject("txtDistanzaFondale.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtDistanzaFondale_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtDistanzaFondale.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtDistanzaFondale_Size {
            get {
                object obj = ResourceManager.GetObject("txtDistanzaFondale.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 35.
        /// </summary>
        public static int txtDistanzaFondale_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDistanzaFondale.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtFondoScala_Font {
            get {
                object obj = ResourceManager.GetObject("txtFondoScala.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtFondoScala_Location {
            get {
                object obj = ResourceManager.GetObject("txtFondoScala.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtFondoScala_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtFondoScala.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtFondoScala_Size {
            get {
                object obj = ResourceManager.GetObject("txtFondoScala.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 36.
        /// </summary>
        public static int txtFondoScala_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtFondoScala.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtFondoScalaPunti_Font {
            get {
                object obj = ResourceManager.GetObject("txtFondoScalaPunti.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }

        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtFondoScalaPunti_Location {
            get {
                object obj = ResourceManager.GetObject("txtFondoScalaPunti.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 6.
        /// </summary>
        public static int txtFondoScalaPunti_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtFondoScalaPunti.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtFondoScalaPunti_Size {
            get {
                object obj = ResourceManager.GetObject("txtFondoScalaPunti.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 38.
        /// </summary>
        public static int txtFondoScalaPunti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtFondoScalaPunti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 20000.
        /// </summary>
        public static string txtFondoScalaPunti_Text {
            get {
                return ResourceManager.GetString("txtFondoScalaPunti.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a False.
        /// </summary>
        public static bool txtFondoScalaPunti_Visible {
            get {
                object obj = ResourceManager.GetObject("txtFondoScalaPunti.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtInizioScala_Font {
            get {
                object obj = ResourceManager.GetObject("txtInizioScala.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtInizioScala_Location {
            get {
                object obj = ResourceManager.GetObject("txtInizioScala.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtInizioScala_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtInizioScala.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtInizioScala_Size {
            get {
                object obj = ResourceManager.GetObject("txtInizioScala.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 34.
        /// </summary>
        public static int txtInizioScala_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtInizioScala.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtInizioScalaPunti_Font {
            get {
                object obj = ResourceManager.GetObject("txtInizioScalaPunti.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtInizioScalaPunti_Location {
            get {
                object obj = ResourceManager.GetObject("txtInizioScalaPunti.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 6.
        /// </summary>
        public static int txtInizioScalaPunti_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtInizioScalaPunti.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtInizioScalaPunti_Size {
            get {
                object obj = ResourceManager.GetObject("txtInizioScalaPunti.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 37.
        /// </summary>
        public static int txtInizioScalaPunti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtInizioScalaPunti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata.
        /// </summary>
        public static string txtInizioScalaPunti_Text {
            get {
                return ResourceManager.GetString("txtInizioScalaPunti.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool txtInizioScalaPunti_Visible {
            get {
                object obj = ResourceManager.GetObject("txtInizioScalaPunti.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtIsteresi_Font {
            get {
                object obj = ResourceManager.GetObject("txtIsteresi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtIsteresi_Location {
            get {
                object obj = ResourceManager.GetObject("txtIsteresi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtIsteresi_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtIsteresi.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtIsteresi_Size {
            get {
                object obj = ResourceManager.GetObject("txtIsteresi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 28.
        /// </summary>
        public static int txtIsteresi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtIsteresi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtMaxTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtMaxTCamp.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtMaxTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtMaxTCamp.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 5.
        /// </summary>
        public static int txtMaxTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMaxTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtMaxTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtMaxTCamp.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 19.
        /// </summary>
        public static int txtMaxTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMaxTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtMedTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedTCamp.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtMedTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtMedTCamp.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 5.
        /// </summary>
        public static int txtMedTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtMedTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedTCamp.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 21.
        /// </summary>
        public static int txtMedTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtMinTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtMinTCamp.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtMinTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtMinTCamp.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 5.
        /// </summary>
        public static int txtMinTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMinTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtMinTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtMinTCamp.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 23.
        /// </summary>
        public static int txtMinTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMinTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtRientro_Font {
            get {
                object obj = ResourceManager.GetObject("txtRientro.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtRientro_Location {
            get {
                object obj = ResourceManager.GetObject("txtRientro.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtRientro_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtRientro.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtRientro_Size {
            get {
                object obj = ResourceManager.GetObject("txtRientro.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 13.
        /// </summary>
        public static int txtRientro_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtRientro.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtSconstamentoInf_Font {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoInf.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtSconstamentoInf_Location {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoInf.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtSconstamentoInf_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoInf.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtSconstamentoInf_Size {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoInf.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 11.
        /// </summary>
        public static int txtSconstamentoInf_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoInf.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtSconstamentoSup_Font {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoSup.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtSconstamentoSup_Location {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoSup.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static int txtSconstamentoSup_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoSup.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtSconstamentoSup_Size {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoSup.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 10.
        /// </summary>
        public static int txtSconstamentoSup_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSconstamentoSup.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font txtTagVariabile_Font {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point txtTagVariabile_Location {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 16.
        /// </summary>
        public static int txtTagVariabile_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca la risorsa localizzata di tipo System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size txtTagVariabile_Size {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 31.
        /// </summary>
        public static int txtTagVariabile_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTagVariabile.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
