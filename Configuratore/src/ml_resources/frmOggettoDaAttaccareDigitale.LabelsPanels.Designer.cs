namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {

        public static global::System.Drawing.Size label96_Size {
            get {
                object obj = ResourceManager.GetObject("label96.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int label96_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label96.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label96_Text {
            get {
                return ResourceManager.GetString("label96.Text", resourceCulture);
            }
        }

        public static bool lblDeadBand_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblDeadBand_Font {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode lblDeadBand_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point lblDeadBand_Location {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblDeadBand_Size {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblDeadBand_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDeadBand.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblDeadBand_Text {
            get {
                return ResourceManager.GetString("lblDeadBand.Text", resourceCulture);
            }
        }

        public static bool lblDeadBandADOT_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDeadBandADOT.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblDeadBandADOT_Font {
            get {
                object obj = ResourceManager.GetObject("lblDeadBandADOT.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode lblDeadBandADOT_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDeadBandADOT.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point lblDeadBandADOT_Location {
            get {
                object obj = ResourceManager.GetObject("lblDeadBandADOT.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblDeadBandADOT_Size {
            get {
                object obj = ResourceManager.GetObject("lblDeadBandADOT.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblDeadBandADOT_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDeadBandADOT.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblDeadBandADOT_Text {
            get {
                return ResourceManager.GetString("lblDeadBandADOT.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font lblDescrizione_Font {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblDescrizione_Location {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblDescrizione_Size {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblDescrizione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDescrizione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblDescrizione_Text {
            get {
                return ResourceManager.GetString("lblDescrizione.Text", resourceCulture);
            }
        }

        public static bool lblDOFattore_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDOFattore.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode lblDOFattore_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblDOFattore.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point lblDOFattore_Location {
            get {
                object obj = ResourceManager.GetObject("lblDOFattore.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblDOFattore_Size {
            get {
                object obj = ResourceManager.GetObject("lblDOFattore.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblDOFattore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDOFattore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblDOFattore_Text {
            get {
                return ResourceManager.GetString("lblDOFattore.Text", resourceCulture);
            }
        }

        public static bool lblDOMorsetto_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDOMorsetto.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point lblDOMorsetto_Location {
            get {
                object obj = ResourceManager.GetObject("lblDOMorsetto.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblDOMorsetto_Size {
            get {
                object obj = ResourceManager.GetObject("lblDOMorsetto.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblDOMorsetto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDOMorsetto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblDOMorsetto_Text {
            get {
                return ResourceManager.GetString("lblDOMorsetto.Text", resourceCulture);
            }
        }

        public static bool lblDurataImpulso_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblDurataImpulso.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point lblDurataImpulso_Location {
            get {
                object obj = ResourceManager.GetObject("lblDurataImpulso.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblDurataImpulso_Size {
            get {
                object obj = ResourceManager.GetObject("lblDurataImpulso.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblDurataImpulso_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblDurataImpulso.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblDurataImpulso_Text {
            get {
                return ResourceManager.GetString("lblDurataImpulso.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font lblFiltroAntirimbalzo_Font {
            get {
                object obj = ResourceManager.GetObject("lblFiltroAntirimbalzo.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode lblFiltroAntirimbalzo_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblFiltroAntirimbalzo.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point lblFiltroAntirimbalzo_Location {
            get {
                object obj = ResourceManager.GetObject("lblFiltroAntirimbalzo.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblFiltroAntirimbalzo_Size {
            get {
                object obj = ResourceManager.GetObject("lblFiltroAntirimbalzo.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblFiltroAntirimbalzo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblFiltroAntirimbalzo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblFiltroAntirimbalzo_Text {
            get {
                return ResourceManager.GetString("lblFiltroAntirimbalzo.Text", resourceCulture);
            }
        }

        public static bool lblKflow_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblKflow.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblKflow_Font {
            get {
                object obj = ResourceManager.GetObject("lblKflow.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Windows.Forms.ImeMode lblKflow_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblKflow.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }

        public static global::System.Drawing.Point lblKflow_Location {
            get {
                object obj = ResourceManager.GetObject("lblKflow.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblKflow_Size {
            get {
                object obj = ResourceManager.GetObject("lblKflow.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblKflow_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblKflow.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblKflow_Text {
            get {
                return ResourceManager.GetString("lblKflow.Text", resourceCulture);
            }
        }

        public static bool lblLinkMorsetto_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLinkMorsetto.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point lblLinkMorsetto_Location {
            get {
                object obj = ResourceManager.GetObject("lblLinkMorsetto.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblLinkMorsetto_Size {
            get {
                object obj = ResourceManager.GetObject("lblLinkMorsetto.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblLinkMorsetto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLinkMorsetto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblLinkMorsetto_Text {
            get {
                return ResourceManager.GetString("lblLinkMorsetto.Text", resourceCulture);
            }
        }

        public static bool lblLinkMorsetto_Visible {
            get {
                object obj = ResourceManager.GetObject("lblLinkMorsetto.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static bool lblMedIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblMedIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblMedIst_Font {
            get {
                object obj = ResourceManager.GetObject("lblMedIst.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Size lblMedIst_Size {
            get {
                object obj = ResourceManager.GetObject("lblMedIst.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblMedIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblMedIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblMedIst_Text {
            get {
                return ResourceManager.GetString("lblMedIst.Text", resourceCulture);
            }
        }

        public static bool lblMorsetto_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblMorsetto_Font {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblMorsetto_Location {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblMorsetto_Size {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblMorsetto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblMorsetto_Text {
            get {
                return ResourceManager.GetString("lblMorsetto.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.ContentAlignment lblMorsetto_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblMorsetto.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }

        public static global::System.Drawing.Font lblPesoImpulso_Font {
            get {
                object obj = ResourceManager.GetObject("lblPesoImpulso.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblPesoImpulso_Location {
            get {
                object obj = ResourceManager.GetObject("lblPesoImpulso.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblPesoImpulso_Size {
            get {
                object obj = ResourceManager.GetObject("lblPesoImpulso.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblPesoImpulso_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblPesoImpulso.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblPesoImpulso_Text {
            get {
                return ResourceManager.GetString("lblPesoImpulso.Text", resourceCulture);
            }
        }

        public static bool lblPrescaler_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblPrescaler.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Point lblPrescaler_Location {
            get {
                object obj = ResourceManager.GetObject("lblPrescaler.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblPrescaler_Size {
            get {
                object obj = ResourceManager.GetObject("lblPrescaler.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblPrescaler_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblPrescaler.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblPrescaler_Text {
            get {
                return ResourceManager.GetString("lblPrescaler.Text", resourceCulture);
            }
        }

        public static bool lblSiglaVariabile_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblSiglaVariabile.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblSiglaVariabile_Font {
            get {
                object obj = ResourceManager.GetObject("lblSiglaVariabile.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblSiglaVariabile_Location {
            get {
                object obj = ResourceManager.GetObject("lblSiglaVariabile.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblSiglaVariabile_Size {
            get {
                object obj = ResourceManager.GetObject("lblSiglaVariabile.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblSiglaVariabile_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblSiglaVariabile.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblSiglaVariabile_Text {
            get {
                return ResourceManager.GetString("lblSiglaVariabile.Text", resourceCulture);
            }
        }

        public static bool lblStrumenti_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblStrumenti_Font {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblStrumenti_Location {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblStrumenti_Size {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblStrumenti_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblStrumenti_Text {
            get {
                return ResourceManager.GetString("lblStrumenti.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.ContentAlignment lblStrumenti_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblStrumenti.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }

        public static global::System.Windows.Forms.AnchorStyles lblStrumento_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }

        public static bool lblStrumento_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblStrumento_Font {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblStrumento_Location {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblStrumento_Size {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblStrumento_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblStrumento.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblStrumento_Text {
            get {
                return ResourceManager.GetString("lblStrumento.Text", resourceCulture);
            }
        }

        public static bool lblTOTIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOTIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblTOTIst_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOTIst.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblTOTIst_Location {
            get {
                object obj = ResourceManager.GetObject("lblTOTIst.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblTOTIst_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOTIst.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblTOTIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOTIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblTOTIst_Text {
            get {
                return ResourceManager.GetString("lblTOTIst.Text", resourceCulture);
            }
        }

        public static bool lblTOTNegIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOTNegIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblTOTNegIst_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOTNegIst.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Size lblTOTNegIst_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOTNegIst.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblTOTNegIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOTNegIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblTOTNegIst_Text {
            get {
                return ResourceManager.GetString("lblTOTNegIst.Text", resourceCulture);
            }
        }

        public static bool lblTOTPosIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblTOTPosIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static global::System.Drawing.Font lblTOTPosIst_Font {
            get {
                object obj = ResourceManager.GetObject("lblTOTPosIst.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Size lblTOTPosIst_Size {
            get {
                object obj = ResourceManager.GetObject("lblTOTPosIst.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblTOTPosIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblTOTPosIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblTOTPosIst_Text {
            get {
                return ResourceManager.GetString("lblTOTPosIst.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font lblUnitaMisura_Font {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point lblUnitaMisura_Location {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size lblUnitaMisura_Size {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int lblUnitaMisura_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblUnitaMisura.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string lblUnitaMisura_Text {
            get {
                return ResourceManager.GetString("lblUnitaMisura.Text", resourceCulture);
            }
        }

        public static global::System.Drawing.Font panel1_Font {
            get {
                object obj = ResourceManager.GetObject("panel1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panel1_Location {
            get {
                object obj = ResourceManager.GetObject("panel1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel1_Size {
            get {
                object obj = ResourceManager.GetObject("panel1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panel17_Font {
            get {
                object obj = ResourceManager.GetObject("panel17.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panel17_Location {
            get {
                object obj = ResourceManager.GetObject("panel17.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel17_Size {
            get {
                object obj = ResourceManager.GetObject("panel17.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel17_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel17.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Windows.Forms.AnchorStyles panel18_Anchor {
            get {
                object obj = ResourceManager.GetObject("panel18.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }

        public static global::System.Drawing.Font panel18_Font {
            get {
                object obj = ResourceManager.GetObject("panel18.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panel18_Location {
            get {
                object obj = ResourceManager.GetObject("panel18.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel18_Size {
            get {
                object obj = ResourceManager.GetObject("panel18.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel18_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel18.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Point panel2_Location {
            get {
                object obj = ResourceManager.GetObject("panel2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panel2_Size {
            get {
                object obj = ResourceManager.GetObject("panel2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panel2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelAllarmi_Font {
            get {
                object obj = ResourceManager.GetObject("panelAllarmi.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelAllarmi_Location {
            get {
                object obj = ResourceManager.GetObject("panelAllarmi.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelAllarmi_Size {
            get {
                object obj = ResourceManager.GetObject("panelAllarmi.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelAllarmi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelAllarmi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelContatore_Font {
            get {
                object obj = ResourceManager.GetObject("panelContatore.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelContatore_Location {
            get {
                object obj = ResourceManager.GetObject("panelContatore.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelContatore_Size {
            get {
                object obj = ResourceManager.GetObject("panelContatore.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelContatore_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelContatore.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelDeltaCorretto_Font {
            get {
                object obj = ResourceManager.GetObject("panelDeltaCorretto.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelDeltaCorretto_Location {
            get {
                object obj = ResourceManager.GetObject("panelDeltaCorretto.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelDeltaCorretto_Size {
            get {
                object obj = ResourceManager.GetObject("panelDeltaCorretto.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelDeltaCorretto_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelDeltaCorretto.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelDeltaNonPesato_Font {
            get {
                object obj = ResourceManager.GetObject("panelDeltaNonPesato.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelDeltaNonPesato_Location {
            get {
                object obj = ResourceManager.GetObject("panelDeltaNonPesato.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelDeltaNonPesato_Size {
            get {
                object obj = ResourceManager.GetObject("panelDeltaNonPesato.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelDeltaNonPesato_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelDeltaNonPesato.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelIstantaneo_Font {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelIstantaneo_Location {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelIstantaneo_Size {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelIstantaneo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelIstantaneo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelMedDerIst_Font {
            get {
                object obj = ResourceManager.GetObject("panelMedDerIst.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelMedDerIst_Location {
            get {
                object obj = ResourceManager.GetObject("panelMedDerIst.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelMedDerIst_Size {
            get {
                object obj = ResourceManager.GetObject("panelMedDerIst.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelMedDerIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMedDerIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelMedDerivMax_Font {
            get {
                object obj = ResourceManager.GetObject("panelMedDerivMax.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelMedDerivMax_Location {
            get {
                object obj = ResourceManager.GetObject("panelMedDerivMax.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelMedDerivMax_Size {
            get {
                object obj = ResourceManager.GetObject("panelMedDerivMax.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelMedDerivMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMedDerivMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelMedDerMed_Font {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMed.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelMedDerMed_Location {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMed.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelMedDerMed_Size {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMed.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelMedDerMed_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMed.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelMedDerMin_Font {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMin.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelMedDerMin_Location {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMin.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelMedDerMin_Size {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMin.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }

        public static int panelMedDerMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panelMedDerMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static global::System.Drawing.Font panelPortata_Font {
            get {
                object obj = ResourceManager.GetObject("panelPortata.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }

        public static global::System.Drawing.Point panelPortata_Location {
            get {
                object obj = ResourceManager.GetObject("panelPortata.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }

        public static global::System.Drawing.Size panelPortata_Size {
            get {
                object obj = ResourceManager.GetObject("panelPortata.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
    }
}
