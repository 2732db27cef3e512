namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {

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

        public static System.Drawing.Size cmbMedDerivMinDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbMedDerivMinDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font cmbMedDerivMinFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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

        public static System.Drawing.Point cmbMedDerivMinFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbMedDerivMinFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMedDerivMinFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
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

        public static System.Drawing.Font cmbMorsetto_Font {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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

        public static System.Drawing.Point cmbMorsetto_Location {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbMorsetto_Size {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbMorsetto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbMorsetto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font cmbPortataImpulsiva_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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

        public static System.Drawing.Point cmbPortataImpulsiva_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbPortataImpulsiva_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbPortataImpulsiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPortataImpulsiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font cmbPrescaler_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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

        public static System.Drawing.Point cmbPrescaler_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbPrescaler_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbPrescaler_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPrescaler.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Windows.Forms.AnchorStyles cmbStrumento_Anchor {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }

        public static System.Drawing.Font cmbStrumento_Font {
            get {
                object obj = ResourceManager.GetObject("cmbStrumento.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
    }
}
