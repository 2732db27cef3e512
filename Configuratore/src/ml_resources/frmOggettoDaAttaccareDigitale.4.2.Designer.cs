namespace Configuratore.ml_resources {
    /// <summary>
    ///   Una classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // StronglyTypedResourceBuilder ha generato automaticamente questa classe
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX e quindi rieseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static System.Drawing.Point cmbStrumento_Location {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbStrumento_Size {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbStrumento_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotDPDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotDPDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotDPDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotDPDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotDPDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotDPDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotDPDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotDPDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotDPDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotDPDurataCorretta_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotDPDurataCorretta_Items {
            get {
                return ResourceManager.GetString("cmbTotDPDurataCorretta.Items", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurataCorretta_Items1 {
            get {
                return ResourceManager.GetString("cmbTotDPDurataCorretta.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurataCorretta_Items2 {
            get {
                return ResourceManager.GetString("cmbTotDPDurataCorretta.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurataCorretta_Items3 {
            get {
                return ResourceManager.GetString("cmbTotDPDurataCorretta.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotDPDurataCorretta_Items4 {
            get {
                return ResourceManager.GetString("cmbTotDPDurataCorretta.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotDPDurataCorretta_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotDPDurataCorretta_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPDurataCorretta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotDPFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotDPFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotDPFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotDPFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotDPFreqStorCorretta_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotDPFreqStorCorretta_Items {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStorCorretta.Items", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStorCorretta_Items1 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStorCorretta.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStorCorretta_Items2 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStorCorretta.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStorCorretta_Items3 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStorCorretta.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStorCorretta_Items4 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStorCorretta.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotDPFreqStorCorretta_Items5 {
            get {
                return ResourceManager.GetString("cmbTotDPFreqStorCorretta.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotDPFreqStorCorretta_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotDPFreqStorCorretta_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPFreqStorCorretta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotIstDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotIstDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotIstDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotIstDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotIstDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotIstDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotIstDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotIstDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotIstDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotIstDurata.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotIstDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbTotIstDurata.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotIstFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items10", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items5", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items6", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items7", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items8", resourceCulture);
            }
        }
        
        public static string cmbTotIstFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbTotIstFreqStor.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegIstDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotNegIstDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegIstDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegIstDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegIstDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegIstDurata.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbTotNegIstDurata.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items10", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items5", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items6", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items7", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items8", resourceCulture);
            }
        }
        
        public static string cmbTotNegIstFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbTotNegIstFreqStor.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegMaxDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegMaxDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotNegMaxDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegMaxDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegMaxDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMaxDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegMaxFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegMaxFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotNegMaxFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotNegMaxFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotNegMaxFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegMaxFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegMaxFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMaxFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegMedDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegMedDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotNegMedDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegMedDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegMedDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegMedDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegMedDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegMedDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegMedDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMedDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegMedFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegMedFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotNegMedFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegMedFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegMedFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegMedFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegMedFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotNegMedFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotNegMedFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegMedFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegMedFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMedFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegMinDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegMinDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotNegMinDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegMinDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegMinDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegMinDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegMinDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegMinDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegMinDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMinDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNegMinFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNegMinFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotNegMinFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNegMinFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNegMinFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNegMinFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNegMinFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotNegMinFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotNegMinFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNegMinFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNegMinFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMinFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMinFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNonPesatoDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNonPesatoDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNonPesatoDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNonPesatoDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNonPesatoDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotNonPesatoFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotNonPesatoFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoFreqStor.Items3", resourceCulture);
            }
        }
    }
}
