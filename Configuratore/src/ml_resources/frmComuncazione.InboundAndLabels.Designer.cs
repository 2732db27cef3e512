namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmComuncazione {
        
        public static global::System.Drawing.Font InCmbRipetiTentativi_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("InCmbRipetiTentativi.Font", resourceCulture)));
            }
        }
        
        public static string InCmbRipetiTentativi_Items {
            get {
                return ResourceManager.GetString("InCmbRipetiTentativi.Items", resourceCulture);
            }
        }
        
        public static string InCmbRipetiTentativi_Items1 {
            get {
                return ResourceManager.GetString("InCmbRipetiTentativi.Items1", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point InCmbRipetiTentativi_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("InCmbRipetiTentativi.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size InCmbRipetiTentativi_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("InCmbRipetiTentativi.Size", resourceCulture)));
            }
        }
        
        public static int InCmbRipetiTentativi_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("InCmbRipetiTentativi.TabIndex", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font InTxtChiamataOra_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("InTxtChiamataOra.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point InTxtChiamataOra_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("InTxtChiamataOra.Location", resourceCulture)));
            }
        }
        
        public static int InTxtChiamataOra_MaxLength {
            get {
                return ((int)(ResourceManager.GetObject("InTxtChiamataOra.MaxLength", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size InTxtChiamataOra_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("InTxtChiamataOra.Size", resourceCulture)));
            }
        }
        
        public static int InTxtChiamataOra_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("InTxtChiamataOra.TabIndex", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font InTxtNumTentativi_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("InTxtNumTentativi.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point InTxtNumTentativi_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("InTxtNumTentativi.Location", resourceCulture)));
            }
        }
        
        public static int InTxtNumTentativi_MaxLength {
            get {
                return ((int)(ResourceManager.GetObject("InTxtNumTentativi.MaxLength", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size InTxtNumTentativi_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("InTxtNumTentativi.Size", resourceCulture)));
            }
        }
        
        public static int InTxtNumTentativi_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("InTxtNumTentativi.TabIndex", resourceCulture)));
            }
        }
        
        public static bool label1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label1.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label1.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label1.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label1.Size", resourceCulture)));
            }
        }
        
        public static int label1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label1.TabIndex", resourceCulture)));
            }
        }
        
        public static string label1_Text {
            get {
                return ResourceManager.GetString("label1.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label1_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label1.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label10_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label10.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label10_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label10.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label10_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label10.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label10_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label10.Size", resourceCulture)));
            }
        }
        
        public static int label10_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label10.TabIndex", resourceCulture)));
            }
        }
        
        public static string label10_Text {
            get {
                return ResourceManager.GetString("label10.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label10_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label10.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label11_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label11.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label11_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label11.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label11_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label11.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label11_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label11.Size", resourceCulture)));
            }
        }
        
        public static int label11_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label11.TabIndex", resourceCulture)));
            }
        }
        
        public static string label11_Text {
            get {
                return ResourceManager.GetString("label11.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label11_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label11.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label12_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label12.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label12_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label12.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label12_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label12.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label12_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label12.Size", resourceCulture)));
            }
        }
        
        public static int label12_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label12.TabIndex", resourceCulture)));
            }
        }
        
        public static string label12_Text {
            get {
                return ResourceManager.GetString("label12.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label12_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label12.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label13_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label13.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label13_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label13.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label13_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label13.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label13_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label13.Size", resourceCulture)));
            }
        }
        
        public static int label13_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label13.TabIndex", resourceCulture)));
            }
        }
        
        public static string label13_Text {
            get {
                return ResourceManager.GetString("label13.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label13_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label13.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label14_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label14.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label14_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label14.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label14_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label14.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label14_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label14.Size", resourceCulture)));
            }
        }
        
        public static int label14_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label14.TabIndex", resourceCulture)));
            }
        }
        
        public static string label14_Text {
            get {
                return ResourceManager.GetString("label14.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label14_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label14.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label15_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label15.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label15_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label15.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label15_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label15.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label15_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label15.Size", resourceCulture)));
            }
        }
        
        public static int label15_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label15.TabIndex", resourceCulture)));
            }
        }
        
        public static string label15_Text {
            get {
                return ResourceManager.GetString("label15.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label15_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label15.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label16_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label16.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label16_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label16.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label16_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label16.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label16_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label16.Size", resourceCulture)));
            }
        }
        
        public static int label16_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label16.TabIndex", resourceCulture)));
            }
        }
        
        public static string label16_Text {
            get {
                return ResourceManager.GetString("label16.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label16_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label16.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label17_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label17.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label17_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label17.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label17_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label17.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label17_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label17.Size", resourceCulture)));
            }
        }
        
        public static int label17_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label17.TabIndex", resourceCulture)));
            }
        }
        
        public static string label17_Text {
            get {
                return ResourceManager.GetString("label17.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label17_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label17.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label18_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label18.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label18_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label18.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label18_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label18.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label18_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label18.Size", resourceCulture)));
            }
        }
        
        public static int label18_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label18.TabIndex", resourceCulture)));
            }
        }
        
        public static string label18_Text {
            get {
                return ResourceManager.GetString("label18.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label18_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label18.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label19_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label19.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label19_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label19.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label19_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label19.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label19_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label19.Size", resourceCulture)));
            }
        }
        
        public static int label19_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label19.TabIndex", resourceCulture)));
            }
        }
        
        public static string label19_Text {
            get {
                return ResourceManager.GetString("label19.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label19_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label19.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label2_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label2.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label2_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label2.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label2.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label2.Size", resourceCulture)));
            }
        }
        
        public static int label2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label2.TabIndex", resourceCulture)));
            }
        }
        
        public static string label2_Text {
            get {
                return ResourceManager.GetString("label2.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label2_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label2.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label20_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label20.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label20_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label20.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label20_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label20.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label20_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label20.Size", resourceCulture)));
            }
        }
        
        public static int label20_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label20.TabIndex", resourceCulture)));
            }
        }
        
        public static string label20_Text {
            get {
                return ResourceManager.GetString("label20.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label20_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label20.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label21_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label21.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label21_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label21.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label21_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label21.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label21_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label21.Size", resourceCulture)));
            }
        }
        
        public static int label21_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label21.TabIndex", resourceCulture)));
            }
        }
        
        public static string label21_Text {
            get {
                return ResourceManager.GetString("label21.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label21_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label21.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label22_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label22.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label22_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label22.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label22_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label22.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label22_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label22.Size", resourceCulture)));
            }
        }
        
        public static int label22_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label22.TabIndex", resourceCulture)));
            }
        }
        
        public static string label22_Text {
            get {
                return ResourceManager.GetString("label22.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label22_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label22.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label23_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label23.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label23_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label23.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label23_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label23.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label23_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label23.Size", resourceCulture)));
            }
        }
        
        public static int label23_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label23.TabIndex", resourceCulture)));
            }
        }
        
        public static string label23_Text {
            get {
                return ResourceManager.GetString("label23.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label23_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label23.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label24_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label24.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label24_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label24.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label24_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label24.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label24_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label24.Size", resourceCulture)));
            }
        }
        
        public static int label24_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label24.TabIndex", resourceCulture)));
            }
        }
        
        public static string label24_Text {
            get {
                return ResourceManager.GetString("label24.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label24_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label24.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label25_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label25.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label25_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label25.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label25_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label25.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label25_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label25.Size", resourceCulture)));
            }
        }
        
        public static int label25_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label25.TabIndex", resourceCulture)));
            }
        }
        
        public static string label25_Text {
            get {
                return ResourceManager.GetString("label25.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label25_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label25.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label25_Visible {
            get {
                return ((bool)(ResourceManager.GetObject("label25.Visible", resourceCulture)));
            }
        }
        
        public static bool label26_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label26.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label26_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label26.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label26_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label26.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label26_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label26.Size", resourceCulture)));
            }
        }
        
        public static int label26_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label26.TabIndex", resourceCulture)));
            }
        }
        
        public static string label26_Text {
            get {
                return ResourceManager.GetString("label26.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label26_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label26.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label27_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label27.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label27_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label27.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label27_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label27.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label27_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label27.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label27_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label27.Size", resourceCulture)));
            }
        }
        
        public static int label27_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label27.TabIndex", resourceCulture)));
            }
        }
        
        public static string label27_Text {
            get {
                return ResourceManager.GetString("label27.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label27_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label27.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label28_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label28.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label28_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label28.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label28_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label28.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label28_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label28.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label28_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label28.Size", resourceCulture)));
            }
        }
        
        public static int label28_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label28.TabIndex", resourceCulture)));
            }
        }
        
        public static string label28_Text {
            get {
                return ResourceManager.GetString("label28.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label28_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label28.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label29_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label29.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label29_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label29.Font", resourceCulture)));
            }
        }
        
        public static global::System.Windows.Forms.ImeMode label29_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("label29.ImeMode", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label29_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label29.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label29_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label29.Size", resourceCulture)));
            }
        }
        
        public static int label29_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label29.TabIndex", resourceCulture)));
            }
        }
        
        public static string label29_Text {
            get {
                return ResourceManager.GetString("label29.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label29_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label29.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label3_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label3.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label3.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label3.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label3.Size", resourceCulture)));
            }
        }
        
        public static int label3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label3.TabIndex", resourceCulture)));
            }
        }
        
        public static string label3_Text {
            get {
                return ResourceManager.GetString("label3.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label3_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label3.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label30_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label30.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label30_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label30.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label30_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label30.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label30_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label30.Size", resourceCulture)));
            }
        }
        
        public static int label30_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label30.TabIndex", resourceCulture)));
            }
        }
        
        public static string label30_Text {
            get {
                return ResourceManager.GetString("label30.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label30_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label30.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label31_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label31.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label31_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label31.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label31_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label31.Location", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Size label31_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("label31.Size", resourceCulture)));
            }
        }
        
        public static int label31_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("label31.TabIndex", resourceCulture)));
            }
        }
        
        public static string label31_Text {
            get {
                return ResourceManager.GetString("label31.Text", resourceCulture);
            }
        }
        
        public static global::System.Drawing.ContentAlignment label31_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("label31.TextAlign", resourceCulture)));
            }
        }
        
        public static bool label32_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label32.AutoSize", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Font label32_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("label32.Font", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Point label32_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("label32.Location", resourceCulture)));
            }
        }
    }
}
