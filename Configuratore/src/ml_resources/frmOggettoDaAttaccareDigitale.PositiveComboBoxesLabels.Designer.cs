namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {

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
        
        public static string cmbTotNonPesatoFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotNonPesatoFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotNonPesatoFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotNonPesatoFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotNonPesatoFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotNonPesatoFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotNonPesatoFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosIstDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotPosIstDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosIstDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosIstDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosIstDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosIstDurata.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbTotPosIstDurata.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items10", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items5", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items6", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items7", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items8", resourceCulture);
            }
        }
        
        public static string cmbTotPosIstFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbTotPosIstFreqStor.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosMaxDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosMaxDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotPosMaxDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosMaxDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosMaxDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosMaxDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosMaxFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosMaxFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotPosMaxFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotPosMaxFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotPosMaxFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosMaxFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosMaxFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosMaxFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMaxFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosMedDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosMedDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotPosMedDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosMedDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosMedDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosMedDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosMedDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosMedDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosMedDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosMedDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosMedFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosMedFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotPosMedFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosMedFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosMedFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosMedFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosMedFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotPosMedFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotPosMedFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosMedFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosMedFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosMedFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMedFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosMinDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosMinDurata_Items {
            get {
                return ResourceManager.GetString("cmbTotPosMinDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosMinDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosMinDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosMinDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosMinDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosMinDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosMinDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosMinDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTotPosMinFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTotPosMinFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbTotPosMinFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbTotPosMinFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbTotPosMinFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbTotPosMinFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbTotPosMinFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbTotPosMinFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbTotPosMinFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTotPosMinFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbTotPosMinFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbTotPosMinFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTotPosMinFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbUnitaMisura_Font {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point cmbUnitaMisura_Location {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbUnitaMisura_Size {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbUnitaMisura_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbUnitaMisura.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool label1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label1_Font {
            get {
                object obj = ResourceManager.GetObject("label1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point label1_Location {
            get {
                object obj = ResourceManager.GetObject("label1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label1_Size {
            get {
                object obj = ResourceManager.GetObject("label1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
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
        
        public static bool label10_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label10.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label10_Font {
            get {
                object obj = ResourceManager.GetObject("label10.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode label10_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label10.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point label10_Location {
            get {
                object obj = ResourceManager.GetObject("label10.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label10_Size {
            get {
                object obj = ResourceManager.GetObject("label10.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int label10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label10_Text {
            get {
                return ResourceManager.GetString("label10.Text", resourceCulture);
            }
        }
        
        public static bool label11_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label11.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label11_Font {
            get {
                object obj = ResourceManager.GetObject("label11.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode label11_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label11.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point label11_Location {
            get {
                object obj = ResourceManager.GetObject("label11.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label11_Size {
            get {
                object obj = ResourceManager.GetObject("label11.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int label11_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label11.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label11_Text {
            get {
                return ResourceManager.GetString("label11.Text", resourceCulture);
            }
        }
        
        public static bool label12_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label12.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label12_Font {
            get {
                object obj = ResourceManager.GetObject("label12.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point label12_Location {
            get {
                object obj = ResourceManager.GetObject("label12.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label12_Size {
            get {
                object obj = ResourceManager.GetObject("label12.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int label12_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label12.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label12_Text {
            get {
                return ResourceManager.GetString("label12.Text", resourceCulture);
            }
        }
        
        public static bool label13_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label13.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label13_Font {
            get {
                object obj = ResourceManager.GetObject("label13.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode label13_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label13.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point label13_Location {
            get {
                object obj = ResourceManager.GetObject("label13.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label13_Size {
            get {
                object obj = ResourceManager.GetObject("label13.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int label13_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label13.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label13_Text {
            get {
                return ResourceManager.GetString("label13.Text", resourceCulture);
            }
        }
        
        public static bool label14_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label14.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label14_Font {
            get {
                object obj = ResourceManager.GetObject("label14.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode label14_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label14.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point label14_Location {
            get {
                object obj = ResourceManager.GetObject("label14.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size label14_Size {
            get {
                object obj = ResourceManager.GetObject("label14.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int label14_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label14.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label14_Text {
            get {
                return ResourceManager.GetString("label14.Text", resourceCulture);
            }
        }
        
        public static bool label15_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label15.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font label15_Font {
            get {
                object obj = ResourceManager.GetObject("label15.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
    }
}
