namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static System.Drawing.Size panelTotIst_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotNegIst_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotNegIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotNegIst_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotNegIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotNegIst_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotNegIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotNegIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotNegIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotNegMax_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMax.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotNegMax_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotNegMax_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotNegMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotNegMed_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMed.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotNegMed_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMed.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotNegMed_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMed.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotNegMed_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMed.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotNegMin_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMin.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotNegMin_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotNegMin_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotNegMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotNegMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotNonPesato_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotNonPesato.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotNonPesato_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotNonPesato.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotNonPesato_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotNonPesato.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotNonPesato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotNonPesato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotPosIstReal_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotPosIstReal.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotPosIstReal_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotPosIstReal.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotPosIstReal_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotPosIstReal.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotPosIstReal_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotPosIstReal.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotPosMax_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMax.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotPosMax_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotPosMax_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotPosMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotPosMed_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMed.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotPosMed_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMed.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotPosMed_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMed.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotPosMed_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMed.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panelTotPosMin_Font {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMin.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panelTotPosMin_Location {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panelTotPosMin_Size {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panelTotPosMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelTotPosMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panMedioDerivato_Font {
            get {
                object obj = ResourceManager.GetObject("panMedioDerivato.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panMedioDerivato_Location {
            get {
                object obj = ResourceManager.GetObject("panMedioDerivato.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panMedioDerivato_Size {
            get {
                object obj = ResourceManager.GetObject("panMedioDerivato.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panMedioDerivato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panMedioDerivato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panTotaliNegativi_Font {
            get {
                object obj = ResourceManager.GetObject("panTotaliNegativi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panTotaliNegativi_Location {
            get {
                object obj = ResourceManager.GetObject("panTotaliNegativi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panTotaliNegativi_Size {
            get {
                object obj = ResourceManager.GetObject("panTotaliNegativi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panTotaliNegativi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panTotaliNegativi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panTotaliPositivi_Font {
            get {
                object obj = ResourceManager.GetObject("panTotaliPositivi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panTotaliPositivi_Location {
            get {
                object obj = ResourceManager.GetObject("panTotaliPositivi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panTotaliPositivi_Size {
            get {
                object obj = ResourceManager.GetObject("panTotaliPositivi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panTotaliPositivi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panTotaliPositivi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font panTotalizzatore_Font {
            get {
                object obj = ResourceManager.GetObject("panTotalizzatore.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panTotalizzatore_Location {
            get {
                object obj = ResourceManager.GetObject("panTotalizzatore.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panTotalizzatore_Size {
            get {
                object obj = ResourceManager.GetObject("panTotalizzatore.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panTotalizzatore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panTotalizzatore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pcbSensore_Location {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pcbSensore_Size {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pcbSensore_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pcbSensore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pcbSensore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlCntTLog_Location {
            get {
                object obj = ResourceManager.GetObject("pnlCntTLog.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlCntTLog_Size {
            get {
                object obj = ResourceManager.GetObject("pnlCntTLog.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlCntTLog_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlCntTLog.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlDO_Location {
            get {
                object obj = ResourceManager.GetObject("pnlDO.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlDO_Size {
            get {
                object obj = ResourceManager.GetObject("pnlDO.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlDO_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlDO.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pnlDO_Visible {
            get {
                object obj = ResourceManager.GetObject("pnlDO.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font pnlStati_Font {
            get {
                object obj = ResourceManager.GetObject("pnlStati.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point pnlStati_Location {
            get {
                object obj = ResourceManager.GetObject("pnlStati.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlStati_Size {
            get {
                object obj = ResourceManager.GetObject("pnlStati.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlStati_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlStati.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point splitContainer1_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Orientation splitContainer1_Orientation {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Orientation", resourceCulture);
                return ((System.Windows.Forms.Orientation)(obj));
            }
        }
        
        public static System.Drawing.Size splitContainer1_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int splitContainer1_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static int splitContainer1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle splitContainer2_Dock {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point splitContainer2_Location {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static bool splitContainer2_Panel1_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Panel1.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static bool splitContainer2_Panel2_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Panel2.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Size splitContainer2_Size {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int splitContainer2_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static int splitContainer2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("splitContainer2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font tabAllarmMedioDerivatoTemporale_Font {
            get {
                object obj = ResourceManager.GetObject("tabAllarmMedioDerivatoTemporale.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabAllarmMedioDerivatoTemporale_Location {
            get {
                object obj = ResourceManager.GetObject("tabAllarmMedioDerivatoTemporale.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabAllarmMedioDerivatoTemporale_Padding {
            get {
                object obj = ResourceManager.GetObject("tabAllarmMedioDerivatoTemporale.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabAllarmMedioDerivatoTemporale_Size {
            get {
                object obj = ResourceManager.GetObject("tabAllarmMedioDerivatoTemporale.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabAllarmMedioDerivatoTemporale_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabAllarmMedioDerivatoTemporale.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabAllarmMedioDerivatoTemporale_Text {
            get {
                return ResourceManager.GetString("tabAllarmMedioDerivatoTemporale.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabAllarmTotaliNegativi_Font {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliNegativi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabAllarmTotaliNegativi_Location {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliNegativi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabAllarmTotaliNegativi_Padding {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliNegativi.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabAllarmTotaliNegativi_Size {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliNegativi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabAllarmTotaliNegativi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliNegativi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabAllarmTotaliNegativi_Text {
            get {
                return ResourceManager.GetString("tabAllarmTotaliNegativi.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabAllarmTotaliPositivi_Font {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliPositivi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabAllarmTotaliPositivi_Location {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliPositivi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabAllarmTotaliPositivi_Padding {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliPositivi.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabAllarmTotaliPositivi_Size {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliPositivi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabAllarmTotaliPositivi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotaliPositivi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabAllarmTotaliPositivi_Text {
            get {
                return ResourceManager.GetString("tabAllarmTotaliPositivi.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabAllarmTotalizzatore_Font {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotalizzatore.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabAllarmTotalizzatore_Location {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotalizzatore.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabAllarmTotalizzatore_Padding {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotalizzatore.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabAllarmTotalizzatore_Size {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotalizzatore.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabAllarmTotalizzatore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabAllarmTotalizzatore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabAllarmTotalizzatore_Text {
            get {
                return ResourceManager.GetString("tabAllarmTotalizzatore.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabStorDelta_Font {
            get {
                object obj = ResourceManager.GetObject("tabStorDelta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabStorDelta_Location {
            get {
                object obj = ResourceManager.GetObject("tabStorDelta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabStorDelta_Padding {
            get {
                object obj = ResourceManager.GetObject("tabStorDelta.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabStorDelta_Size {
            get {
                object obj = ResourceManager.GetObject("tabStorDelta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabStorDelta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabStorDelta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabStorDelta_Text {
            get {
                return ResourceManager.GetString("tabStorDelta.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabStorMedioDerivato_Font {
            get {
                object obj = ResourceManager.GetObject("tabStorMedioDerivato.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabStorMedioDerivato_Location {
            get {
                object obj = ResourceManager.GetObject("tabStorMedioDerivato.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabStorMedioDerivato_Padding {
            get {
                object obj = ResourceManager.GetObject("tabStorMedioDerivato.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabStorMedioDerivato_Size {
            get {
                object obj = ResourceManager.GetObject("tabStorMedioDerivato.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabStorMedioDerivato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabStorMedioDerivato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabStorMedioDerivato_Text {
            get {
                return ResourceManager.GetString("tabStorMedioDerivato.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabStorTotalizzatore_Font {
            get {
                object obj = ResourceManager.GetObject("tabStorTotalizzatore.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabStorTotalizzatore_Location {
            get {
                object obj = ResourceManager.GetObject("tabStorTotalizzatore.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabStorTotalizzatore_Padding {
            get {
                object obj = ResourceManager.GetObject("tabStorTotalizzatore.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabStorTotalizzatore_Size {
            get {
                object obj = ResourceManager.GetObject("tabStorTotalizzatore.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabStorTotalizzatore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabStorTotalizzatore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabStorTotalizzatore_Text {
            get {
                return ResourceManager.GetString("tabStorTotalizzatore.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabStorTotNeg_Font {
            get {
                object obj = ResourceManager.GetObject("tabStorTotNeg.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabStorTotNeg_Location {
            get {
                object obj = ResourceManager.GetObject("tabStorTotNeg.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabStorTotNeg_Padding {
            get {
                object obj = ResourceManager.GetObject("tabStorTotNeg.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabStorTotNeg_Size {
            get {
                object obj = ResourceManager.GetObject("tabStorTotNeg.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabStorTotNeg_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabStorTotNeg.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabStorTotNeg_Text {
            get {
                return ResourceManager.GetString("tabStorTotNeg.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font tabStorTotPos_Font {
            get {
                object obj = ResourceManager.GetObject("tabStorTotPos.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point tabStorTotPos_Location {
            get {
                object obj = ResourceManager.GetObject("tabStorTotPos.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabStorTotPos_Padding {
            get {
                object obj = ResourceManager.GetObject("tabStorTotPos.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabStorTotPos_Size {
            get {
                object obj = ResourceManager.GetObject("tabStorTotPos.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabStorTotPos_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabStorTotPos.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabStorTotPos_Text {
            get {
                return ResourceManager.GetString("tabStorTotPos.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDescrizione_Font {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtDescrizione_Location {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtDescrizione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txtDescrizione_Multiline {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Multiline", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Size txtDescrizione_Size {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDescrizione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDescrizione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txtDO_Ripetiz_Location {
            get {
                object obj = ResourceManager.GetObject("txtDO_Ripetiz.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDO_Ripetiz_Size {
            get {
                object obj = ResourceManager.GetObject("txtDO_Ripetiz.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDO_Ripetiz_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDO_Ripetiz.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtkflow_Font {
            get {
                object obj = ResourceManager.GetObject("txtkflow.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtkflow_Location {
            get {
                object obj = ResourceManager.GetObject("txtkflow.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtkflow_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtkflow.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtkflow_Size {
            get {
                object obj = ResourceManager.GetObject("txtkflow.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtkflow_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtkflow.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtMedDerivAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static int txtMedDerivAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtMedDerivAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMedDerivAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMedDerivAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
