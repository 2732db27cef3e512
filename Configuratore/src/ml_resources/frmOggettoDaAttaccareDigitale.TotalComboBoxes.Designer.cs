namespace Configuratore.ml_resources {
    
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static global::System.Drawing.Size cmbMedDerivMinDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinDurata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivMinDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbMedDerivMinFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items5", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinFreqStor.Items6", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point cmbMedDerivMinFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbMedDerivMinFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivMinFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool cmbMorsetto_Enabled {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbMorsetto_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMorsetto_Items {
            get {
                return ResourceManager.GetString("cmbMorsetto.Items", resourceCulture);
            }
        }
        
        public static string cmbMorsetto_Items1 {
            get {
                return ResourceManager.GetString("cmbMorsetto.Items1", resourceCulture);
            }
        }
        
        public static string cmbMorsetto_Items2 {
            get {
                return ResourceManager.GetString("cmbMorsetto.Items2", resourceCulture);
            }
        }
        
        public static string cmbMorsetto_Items3 {
            get {
                return ResourceManager.GetString("cmbMorsetto.Items3", resourceCulture);
            }
        }
        
        public static string cmbMorsetto_Items4 {
            get {
                return ResourceManager.GetString("cmbMorsetto.Items4", resourceCulture);
            }
        }
        
        public static string cmbMorsetto_Items5 {
            get {
                return ResourceManager.GetString("cmbMorsetto.Items5", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point cmbMorsetto_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbMorsetto_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMorsetto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbPortataImpulsiva_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbPortataImpulsiva_Items {
            get {
                return ResourceManager.GetString("cmbPortataImpulsiva.Items", resourceCulture);
            }
        }
        
        public static string cmbPortataImpulsiva_Items1 {
            get {
                return ResourceManager.GetString("cmbPortataImpulsiva.Items1", resourceCulture);
            }
        }
        
        public static string cmbPortataImpulsiva_Items2 {
            get {
                return ResourceManager.GetString("cmbPortataImpulsiva.Items2", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point cmbPortataImpulsiva_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbPortataImpulsiva_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbPortataImpulsiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbPrescaler_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbPrescaler_Items {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items1 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items1", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items10 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items10", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items2 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items2", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items3 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items3", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items4 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items4", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items5 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items5", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items6 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items6", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items7 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items7", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items8 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items8", resourceCulture);
            }
        }
        
        public static string cmbPrescaler_Items9 {
            get {
                return ResourceManager.GetString("cmbPrescaler.Items9", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Point cmbPrescaler_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbPrescaler_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbPrescaler_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Windows.Forms.AnchorStyles cmbStrumento_Anchor {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbStrumento_Font {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point cmbStrumento_Location {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbStrumento_Size {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbStrumento_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotDPDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotDPDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotDPDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotDPDurataCorretta_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotDPDurataCorretta_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotDPDurataCorretta_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPDurataCorretta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPDurataCorretta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotDPFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotDPFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotDPFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotDPFreqStorCorretta_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotDPFreqStorCorretta_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotDPFreqStorCorretta_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotDPFreqStorCorretta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotDPFreqStorCorretta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotNegIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotNegIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotNegIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotNegIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotNegIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotNegIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotNegMaxDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotNegMaxDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotNegMaxDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMaxDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotNegMaxFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotNegMaxFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotNegMaxFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMaxFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMaxFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotNegMedDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
        
        public static global::System.Drawing.Point cmbTotNegMedDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size cmbTotNegMedDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNegMedDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font cmbTotNegMedFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotNegMedFreqStor.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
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
    }
}
