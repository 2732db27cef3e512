namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static System.Drawing.Font cmbDeltaCorrettoFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaCorrettoFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbDeltaCorrettoFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbDeltaCorrettoFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbDeltaCorrettoFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbDeltaCorrettoFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbDeltaCorrettoFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbDeltaCorrettoFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDeltaCorrettoFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaCorrettoFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDeltaCorrettoFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaCorrettoFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDeltaCorrettoFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaCorrettoFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbDeltaDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbDeltaDurata_Items {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbDeltaDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbDeltaDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbDeltaDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbDeltaDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items4", resourceCulture);
            }
        }
        
        public static string cmbDeltaDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDeltaDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDeltaDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDeltaDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbDeltaFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbDeltaFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items10", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items11 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items11", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items5", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items6", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items7", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items8", resourceCulture);
            }
        }
        
        public static string cmbDeltaFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDeltaFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDeltaFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDeltaFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbDeltaNonPesatoDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbDeltaNonPesatoDurata_Items {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDeltaNonPesatoDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDeltaNonPesatoDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDeltaNonPesatoDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbDeltaNonPesatoFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbDeltaNonPesatoFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbDeltaNonPesatoFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDeltaNonPesatoFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDeltaNonPesatoFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDeltaNonPesatoFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string cmbDOFunc_Items {
            get {
                return ResourceManager.GetString("cmbDOFunc.Items", resourceCulture);
            }
        }
        
        public static string cmbDOFunc_Items1 {
            get {
                return ResourceManager.GetString("cmbDOFunc.Items1", resourceCulture);
            }
        }
        
        public static string cmbDOFunc_Items2 {
            get {
                return ResourceManager.GetString("cmbDOFunc.Items2", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDOFunc_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDOFunc.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDOFunc_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDOFunc.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDOFunc_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDOFunc.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbDOMorsContatore_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDOMorsContatore.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbDOMorsContatore_Items {
            get {
                return ResourceManager.GetString("cmbDOMorsContatore.Items", resourceCulture);
            }
        }
        
        public static string cmbDOMorsContatore_Items1 {
            get {
                return ResourceManager.GetString("cmbDOMorsContatore.Items1", resourceCulture);
            }
        }
        
        public static string cmbDOMorsContatore_Items2 {
            get {
                return ResourceManager.GetString("cmbDOMorsContatore.Items2", resourceCulture);
            }
        }
        
        public static string cmbDOMorsContatore_Items3 {
            get {
                return ResourceManager.GetString("cmbDOMorsContatore.Items3", resourceCulture);
            }
        }
        
        public static string cmbDOMorsContatore_Items4 {
            get {
                return ResourceManager.GetString("cmbDOMorsContatore.Items4", resourceCulture);
            }
        }
        
        public static string cmbDOMorsContatore_Items5 {
            get {
                return ResourceManager.GetString("cmbDOMorsContatore.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbDOMorsContatore_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDOMorsContatore.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbDOMorsContatore_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDOMorsContatore.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbDOMorsContatore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDOMorsContatore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbFiltroAntiRimbalzo_Font {
            get {
                object obj = ResourceManager.GetObject("cmbFiltroAntiRimbalzo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items1 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items1", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items10 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items10", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items2 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items2", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items3 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items3", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items4 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items4", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items5 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items5", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items6 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items6", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items7 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items7", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items8 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items8", resourceCulture);
            }
        }
        
        public static string cmbFiltroAntiRimbalzo_Items9 {
            get {
                return ResourceManager.GetString("cmbFiltroAntiRimbalzo.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbFiltroAntiRimbalzo_Location {
            get {
                object obj = ResourceManager.GetObject("cmbFiltroAntiRimbalzo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbFiltroAntiRimbalzo_Size {
            get {
                object obj = ResourceManager.GetObject("cmbFiltroAntiRimbalzo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbFiltroAntiRimbalzo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbFiltroAntiRimbalzo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbFinestraTempi_Font {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraTempi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point cmbFinestraTempi_Location {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraTempi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbFinestraTempi_Size {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraTempi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbFinestraTempi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraTempi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbFinestraValori_Font {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraValori.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point cmbFinestraValori_Location {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraValori.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbFinestraValori_Size {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraValori.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbFinestraValori_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbFinestraValori.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivIstDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivIstDurata_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivIstDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstDurata.Items4", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstDurata.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivIstDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbMedDerivIstDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivIstDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivIstFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items10", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items5", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items6", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items7", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items8", resourceCulture);
            }
        }
        
        public static string cmbMedDerivIstFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbMedDerivIstFreqStor.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivIstFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbMedDerivIstFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivIstFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivIstFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivMaxDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivMaxDurata_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivMaxDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbMedDerivMaxDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivMaxDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivMaxFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivMaxFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMaxFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMedDerivMaxFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivMaxFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbMedDerivMaxFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivMaxFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMaxFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivMedDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivMedDurata_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivMedDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivMedDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbMedDerivMedDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivMedDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivMedFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivMedFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivMedFreqStor.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedFreqStor.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedFreqStor.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedFreqStor.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedFreqStor.Items4", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMedFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbMedDerivMedFreqStor.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivMedFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbMedDerivMedFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbMedDerivMedFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMedFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbMedDerivMinDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbMedDerivMinDurata_Items {
            get {
                return ResourceManager.GetString("cmbMedDerivMinDurata.Items", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinDurata.Items1", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinDurata.Items2", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinDurata.Items3", resourceCulture);
            }
        }
        
        public static string cmbMedDerivMinDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbMedDerivMinDurata.Items4", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbMedDerivMinDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
    }
}
