namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmStarBox {

        public static System.Drawing.Font label36_Font {
            get {
                object obj = ResourceManager.GetObject("label36.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label36_Location {
            get {
                object obj = ResourceManager.GetObject("label36.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label36_Size {
            get {
                object obj = ResourceManager.GetObject("label36.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label36_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label36.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label36_Text {
            get {
                return ResourceManager.GetString("label36.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label36_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label36.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label37_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label37.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label37_Font {
            get {
                object obj = ResourceManager.GetObject("label37.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label37_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label37.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label37_Location {
            get {
                object obj = ResourceManager.GetObject("label37.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label37_Size {
            get {
                object obj = ResourceManager.GetObject("label37.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label37_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label37.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label37_Text {
            get {
                return ResourceManager.GetString("label37.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label37_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label37.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label38_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label38.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label38_Font {
            get {
                object obj = ResourceManager.GetObject("label38.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label38_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label38.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label38_Location {
            get {
                object obj = ResourceManager.GetObject("label38.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label38_Size {
            get {
                object obj = ResourceManager.GetObject("label38.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label38_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label38.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label38_Text {
            get {
                return ResourceManager.GetString("label38.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label38_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label38.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label39_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label39.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label39_Font {
            get {
                object obj = ResourceManager.GetObject("label39.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label39_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label39.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label39_Location {
            get {
                object obj = ResourceManager.GetObject("label39.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label39_Size {
            get {
                object obj = ResourceManager.GetObject("label39.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label39_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label39.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label39_Text {
            get {
                return ResourceManager.GetString("label39.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label39_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label39.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static System.Windows.Forms.AnchorStyles label4_Anchor {
            get {
                object obj = ResourceManager.GetObject("label4.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }

        public static bool label4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label4_Font {
            get {
                object obj = ResourceManager.GetObject("label4.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label4_Location {
            get {
                object obj = ResourceManager.GetObject("label4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label4_Size {
            get {
                object obj = ResourceManager.GetObject("label4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label4_Text {
            get {
                return ResourceManager.GetString("label4.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label4_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label4.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label40_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label40.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label40_Font {
            get {
                object obj = ResourceManager.GetObject("label40.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label40_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label40.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label40_Location {
            get {
                object obj = ResourceManager.GetObject("label40.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label40_Size {
            get {
                object obj = ResourceManager.GetObject("label40.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label40_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label40.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label40_Text {
            get {
                return ResourceManager.GetString("label40.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label40_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label40.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label41_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label41.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label41_Font {
            get {
                object obj = ResourceManager.GetObject("label41.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label41_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label41.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label41_Location {
            get {
                object obj = ResourceManager.GetObject("label41.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label41_Size {
            get {
                object obj = ResourceManager.GetObject("label41.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label41_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label41.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label41_Text {
            get {
                return ResourceManager.GetString("label41.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label41_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label41.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label42_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label42.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label42_Font {
            get {
                object obj = ResourceManager.GetObject("label42.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label42_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label42.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label42_Location {
            get {
                object obj = ResourceManager.GetObject("label42.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label42_Size {
            get {
                object obj = ResourceManager.GetObject("label42.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label42_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label42.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label42_Text {
            get {
                return ResourceManager.GetString("label42.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label42_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label42.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label43_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label43.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label43_Font {
            get {
                object obj = ResourceManager.GetObject("label43.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label43_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label43.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label43_Location {
            get {
                object obj = ResourceManager.GetObject("label43.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label43_Size {
            get {
                object obj = ResourceManager.GetObject("label43.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label43_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label43.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label43_Text {
            get {
                return ResourceManager.GetString("label43.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label43_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label43.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label44_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label44.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label44_Font {
            get {
                object obj = ResourceManager.GetObject("label44.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label44_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label44.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label44_Location {
            get {
                object obj = ResourceManager.GetObject("label44.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label44_Size {
            get {
                object obj = ResourceManager.GetObject("label44.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label44_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label44.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label44_Text {
            get {
                return ResourceManager.GetString("label44.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label44_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label44.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label45_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label45.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label45_Font {
            get {
                object obj = ResourceManager.GetObject("label45.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label45_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label45.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label45_Location {
            get {
                object obj = ResourceManager.GetObject("label45.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label45_Size {
            get {
                object obj = ResourceManager.GetObject("label45.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label45_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label45.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label45_Text {
            get {
                return ResourceManager.GetString("label45.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label45_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label45.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label46_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label46.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label46_Font {
            get {
                object obj = ResourceManager.GetObject("label46.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label46_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label46.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label46_Location {
            get {
                object obj = ResourceManager.GetObject("label46.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label46_Size {
            get {
                object obj = ResourceManager.GetObject("label46.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label46_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label46.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label46_Text {
            get {
                return ResourceManager.GetString("label46.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label46_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label46.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label47_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label47.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label47_Font {
            get {
                object obj = ResourceManager.GetObject("label47.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label47_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label47.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label47_Location {
            get {
                object obj = ResourceManager.GetObject("label47.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label47_Size {
            get {
                object obj = ResourceManager.GetObject("label47.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label47_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label47.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label47_Text {
            get {
                return ResourceManager.GetString("label47.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label47_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label47.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label48_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label48.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label48_Font {
            get {
                object obj = ResourceManager.GetObject("label48.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label48_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label48.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label48_Location {
            get {
                object obj = ResourceManager.GetObject("label48.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label48_Size {
            get {
                object obj = ResourceManager.GetObject("label48.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label48_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label48.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label48_Text {
            get {
                return ResourceManager.GetString("label48.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label48_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label48.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label49_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label49.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Point label49_Location {
            get {
                object obj = ResourceManager.GetObject("label49.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label49_Size {
            get {
                object obj = ResourceManager.GetObject("label49.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label49_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label49.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label49_Text {
            get {
                return ResourceManager.GetString("label49.Text", resourceCulture);
            }
        }

        public static bool label5_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label5.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label5_Font {
            get {
                object obj = ResourceManager.GetObject("label5.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label5_Location {
            get {
                object obj = ResourceManager.GetObject("label5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label5_Size {
            get {
                object obj = ResourceManager.GetObject("label5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label5_Text {
            get {
                return ResourceManager.GetString("label5.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label5_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label5.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label50_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label50.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label50_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label50.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label50_Location {
            get {
                object obj = ResourceManager.GetObject("label50.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label50_Size {
            get {
                object obj = ResourceManager.GetObject("label50.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label50_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label50.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label50_Text {
            get {
                return ResourceManager.GetString("label50.Text", resourceCulture);
            }
        }

        public static bool label51_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label51.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Point label51_Location {
            get {
                object obj = ResourceManager.GetObject("label51.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label51_Size {
            get {
                object obj = ResourceManager.GetObject("label51.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label51_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label51.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label51_Text {
            get {
                return ResourceManager.GetString("label51.Text", resourceCulture);
            }
        }

        public static bool label52_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label52.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label52_Font {
            get {
                object obj = ResourceManager.GetObject("label52.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label52_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label52.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label52_Location {
            get {
                object obj = ResourceManager.GetObject("label52.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label52_Size {
            get {
                object obj = ResourceManager.GetObject("label52.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label52_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label52.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label52_Text {
            get {
                return ResourceManager.GetString("label52.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label52_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label52.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label53_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label53.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label53_Font {
            get {
                object obj = ResourceManager.GetObject("label53.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label53_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label53.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label53_Location {
            get {
                object obj = ResourceManager.GetObject("label53.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label53_Size {
            get {
                object obj = ResourceManager.GetObject("label53.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label53_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label53.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label53_Text {
            get {
                return ResourceManager.GetString("label53.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label53_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label53.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label54_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label54.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label54_Font {
            get {
                object obj = ResourceManager.GetObject("label54.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label54_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label54.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label54_Location {
            get {
                object obj = ResourceManager.GetObject("label54.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label54_Size {
            get {
                object obj = ResourceManager.GetObject("label54.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label54_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label54.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label54_Text {
            get {
                return ResourceManager.GetString("label54.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label54_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label54.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label55_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label55.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label55_Font {
            get {
                object obj = ResourceManager.GetObject("label55.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label55_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label55.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label55_Location {
            get {
                object obj = ResourceManager.GetObject("label55.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label55_Size {
            get {
                object obj = ResourceManager.GetObject("label55.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label55_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label55.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label55_Text {
            get {
                return ResourceManager.GetString("label55.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label55_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label55.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label56_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label56.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label56_Font {
            get {
                object obj = ResourceManager.GetObject("label56.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Windows.Forms.ImeMode label56_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label56.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static System.Drawing.Point label56_Location {
            get {
                object obj = ResourceManager.GetObject("label56.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label56_Size {
            get {
                object obj = ResourceManager.GetObject("label56.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label56_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label56.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label56_Text {
            get {
                return ResourceManager.GetString("label56.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label56_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label56.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label6_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label6.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label6_Font {
            get {
                object obj = ResourceManager.GetObject("label6.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label6_Location {
            get {
                object obj = ResourceManager.GetObject("label6.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label6_Size {
            get {
                object obj = ResourceManager.GetObject("label6.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label6_Text {
            get {
                return ResourceManager.GetString("label6.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label6_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label6.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label7_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label7.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label7_Font {
            get {
                object obj = ResourceManager.GetObject("label7.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label7_Location {
            get {
                object obj = ResourceManager.GetObject("label7.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label7_Size {
            get {
                object obj = ResourceManager.GetObject("label7.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label7_Text {
            get {
                return ResourceManager.GetString("label7.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label7_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label7.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label8_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label8.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label8_Font {
            get {
                object obj = ResourceManager.GetObject("label8.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label8_Location {
            get {
                object obj = ResourceManager.GetObject("label8.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label8_Size {
            get {
                object obj = ResourceManager.GetObject("label8.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label8_Text {
            get {
                return ResourceManager.GetString("label8.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label8_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label8.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label9_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label9.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label9_Font {
            get {
                object obj = ResourceManager.GetObject("label9.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label9_Location {
            get {
                object obj = ResourceManager.GetObject("label9.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
    }
}
