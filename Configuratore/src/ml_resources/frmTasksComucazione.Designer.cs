namespace Configuratore.ml_resources {
    /// <summary>
    ///   Metodo nome classe fortemente tipizzata restituito dal programma StronglyTypedResourceBuilder
    ///   dalla classe qui scritta. 
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // mediante Strumento come ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class frmTasksComucazione {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmTasksComucazione() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmTasksComucazione", typeof(frmTasksComucazione).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite mediante questa classe di risorse fortemente tipizzata.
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
        
        public static global::System.Windows.Forms.AnchorStyles btAggiungiVariabile_Anchor {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static global::System.Drawing.Font btAggiungiVariabile_Font {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btAggiungiVariabile_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode btAggiungiVariabile_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point btAggiungiVariabile_Location {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding btAggiungiVariabile_Margin {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size btAggiungiVariabile_Size {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int btAggiungiVariabile_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btAggiungiVariabile_Text {
            get {
                return ResourceManager.GetString("btAggiungiVariabile.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment btAggiungiVariabile_TextAlign {
            get {
                object obj = ResourceManager.GetObject("btAggiungiVariabile.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Font btAnnulla_Font {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btAnnulla_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode btAnnulla_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point btAnnulla_Location {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding btAnnulla_Margin {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size btAnnulla_Size {
            get {
                object obj = ResourceManager.GetObject("btAnnulla.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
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
        
        public static global::System.Drawing.Font btOk_Font {
            get {
                object obj = ResourceManager.GetObject("btOk.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap btOk_Image {
            get {
                object obj = ResourceManager.GetObject("btOk.Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btOk_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btOk.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point btOk_Location {
            get {
                object obj = ResourceManager.GetObject("btOk.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding btOk_Margin {
            get {
                object obj = ResourceManager.GetObject("btOk.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size btOk_Size {
            get {
                object obj = ResourceManager.GetObject("btOk.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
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
        
        public static global::System.Drawing.Font btOKSub_Font {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap btOKSub_Image {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btOKSub_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btOKSub.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Drawing.Point btOKSub_Location {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding btOKSub_Margin {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size btOKSub_Size {
            get {
                object obj = ResourceManager.GetObject("btOKSub.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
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
        
        public static global::System.Drawing.ContentAlignment btOKSub_TextAlign {
            get {
                object obj = ResourceManager.GetObject("btOKSub.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Windows.Forms.AnchorStyles btRimuoviVariabile_Anchor {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static global::System.Drawing.Font btRimuoviVariabile_Font {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.ContentAlignment btRimuoviVariabile_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode btRimuoviVariabile_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point btRimuoviVariabile_Location {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding btRimuoviVariabile_Margin {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size btRimuoviVariabile_Size {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int btRimuoviVariabile_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btRimuoviVariabile_Text {
            get {
                return ResourceManager.GetString("btRimuoviVariabile.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment btRimuoviVariabile_TextAlign {
            get {
                object obj = ResourceManager.GetObject("btRimuoviVariabile.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool imageList1_GenerateMember {
            get {
                object obj = ResourceManager.GetObject("imageList1.GenerateMember", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImageListStreamer imageList1_ImageStream {
            get {
                object obj = ResourceManager.GetObject("imageList1.ImageStream", resourceCulture);
                return ((global::System.Windows.Forms.ImageListStreamer)(obj));
            }
        }
        
        public static global::System.Drawing.Point imageList1_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("imageList1.TrayLocation", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Point listView1_Location {
            get {
                object obj = ResourceManager.GetObject("listView1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding listView1_Margin {
            get {
                object obj = ResourceManager.GetObject("listView1.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size listView1_Size {
            get {
                object obj = ResourceManager.GetObject("listView1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int listView1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("listView1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point listView2_Location {
            get {
                object obj = ResourceManager.GetObject("listView2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding listView2_Margin {
            get {
                object obj = ResourceManager.GetObject("listView2.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size listView2_Size {
            get {
                object obj = ResourceManager.GetObject("listView2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int listView2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("listView2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point listView3_Location {
            get {
                object obj = ResourceManager.GetObject("listView3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding listView3_Margin {
            get {
                object obj = ResourceManager.GetObject("listView3.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size listView3_Size {
            get {
                object obj = ResourceManager.GetObject("listView3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int listView3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("listView3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point panel1_Location {
            get {
                object obj = ResourceManager.GetObject("panel1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding panel1_Margin {
            get {
                object obj = ResourceManager.GetObject("panel1.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size panel1_Size {
            get {
                object obj = ResourceManager.GetObject("panel1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point pnlctrl_Location {
            get {
                object obj = ResourceManager.GetObject("pnlctrl.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding pnlctrl_Margin {
            get {
                object obj = ResourceManager.GetObject("pnlctrl.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size pnlctrl_Size {
            get {
                object obj = ResourceManager.GetObject("pnlctrl.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int pnlctrl_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlctrl.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point splitContainer1_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding splitContainer1_Margin {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer1_Panel1MinSize {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Panel1MinSize", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer1_Panel2MinSize {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Panel2MinSize", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size splitContainer1_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer1_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Windows.Forms.DockStyle splitContainer2_Dock {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Dock", resourceCulture);
                return ((global::System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static global::System.Drawing.Point splitContainer2_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding splitContainer2_Margin {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Orientation splitContainer2_Orientation {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Orientation", resourceCulture);
                return ((global::System.Windows.Forms.Orientation)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer2_Panel1MinSize {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Panel1MinSize", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer2_Panel2MinSize {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Panel2MinSize", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size splitContainer2_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer2_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer2_SplitterWidth {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.SplitterWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Boolean.
        /// </summary>
        public static bool splitContainer3_IsSplitterFixed {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.IsSplitterFixed", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Point splitContainer3_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding splitContainer3_Margin {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Orientation splitContainer3_Orientation {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.Orientation", resourceCulture);
                return ((global::System.Windows.Forms.Orientation)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer3_Panel2MinSize {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.Panel2MinSize", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size splitContainer3_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer3_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer3_SplitterWidth {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.SplitterWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int splitContainer3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font tabControl1_Font {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point tabControl1_Location {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabControl1_Margin {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size tabControl1_Size {
            get {
                object obj = ResourceManager.GetObject("tabControl1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int tabControl1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabControl1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point tabPage1_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabPage1_Margin {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabPage1_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size tabPage1_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int tabPage1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage1_Text {
            get {
                return ResourceManager.GetString("tabPage1.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point tabPage2_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabPage2_Margin {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabPage2_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size tabPage2_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int tabPage2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage2_Text {
            get {
                return ResourceManager.GetString("tabPage2.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point tabPage3_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabPage3_Margin {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding tabPage3_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Padding", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size tabPage3_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int tabPage3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage3_Text {
            get {
                return ResourceManager.GetString("tabPage3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int treeView1_ImageIndex {
            get {
                object obj = ResourceManager.GetObject("treeView1.ImageIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Point treeView1_Location {
            get {
                object obj = ResourceManager.GetObject("treeView1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding treeView1_Margin {
            get {
                object obj = ResourceManager.GetObject("treeView1.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int treeView1_SelectedImageIndex {
            get {
                object obj = ResourceManager.GetObject("treeView1.SelectedImageIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size treeView1_Size {
            get {
                object obj = ResourceManager.GetObject("treeView1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int treeView1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("treeView1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
