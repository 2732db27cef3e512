namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmComuncazione {
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static int lblPortProf2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblPortProf2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblPortProf2.
        /// </summary>
        public static string lblPortProf2_Text {
            get {
                return ResourceManager.GetString("lblPortProf2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleLeft.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblPortProf2_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblPortProf2.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblPortProf3_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblPortProf3.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lblPortProf3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblPortProf3.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 668, 151.
        /// </summary>
        public static global::System.Drawing.Point lblPortProf3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblPortProf3.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 78, 13.
        /// </summary>
        public static global::System.Drawing.Size lblPortProf3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblPortProf3.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3.
        /// </summary>
        public static int lblPortProf3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblPortProf3.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblPortProf3.
        /// </summary>
        public static string lblPortProf3_Text {
            get {
                return ResourceManager.GetString("lblPortProf3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleLeft.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblPortProf3_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblPortProf3.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblSecondiOn_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblSecondiOn.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lblSecondiOn_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblSecondiOn.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 421, 16.
        /// </summary>
        public static global::System.Drawing.Point lblSecondiOn_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblSecondiOn.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 200, 13.
        /// </summary>
        public static global::System.Drawing.Size lblSecondiOn_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblSecondiOn.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.
        /// </summary>
        public static int lblSecondiOn_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblSecondiOn.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblSecondiOn.
        /// </summary>
        public static string lblSecondiOn_Text {
            get {
                return ResourceManager.GetString("lblSecondiOn.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleLeft.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblSecondiOn_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblSecondiOn.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblTimeoutGprs_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTimeoutGprs.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latin3.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode lblTimeoutGprs_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("lblTimeoutGprs.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 746, 242.
        /// </summary>
        public static global::System.Drawing.Point lblTimeoutGprs_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTimeoutGprs.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 134, 13.
        /// </summary>
        public static global::System.Drawing.Size lblTimeoutGprs_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTimeoutGprs.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15.
        /// </summary>
        public static int lblTimeoutGprs_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTimeoutGprs.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblTimeoutGprs.
        /// </summary>
        public static string lblTimeoutGprs_Text {
            get {
                return ResourceManager.GetString("lblTimeoutGprs.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblTipoProf1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTipoProf1.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lblTipoProf1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTipoProf1.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 669, 96.
        /// </summary>
        public static global::System.Drawing.Point lblTipoProf1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTipoProf1.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 95, 13.
        /// </summary>
        public static global::System.Drawing.Size lblTipoProf1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTipoProf1.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static int lblTipoProf1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTipoProf1.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblTipoProf1.
        /// </summary>
        public static string lblTipoProf1_Text {
            get {
                return ResourceManager.GetString("lblTipoProf1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleLeft.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblTipoProf1_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblTipoProf1.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblTipoProf2_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTipoProf2.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lblTipoProf2_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTipoProf2.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 668, 124.
        /// </summary>
        public static global::System.Drawing.Point lblTipoProf2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTipoProf2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 95, 13.
        /// </summary>
        public static global::System.Drawing.Size lblTipoProf2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTipoProf2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.
        /// </summary>
        public static int lblTipoProf2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTipoProf2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblTipoProf2.
        /// </summary>
        public static string lblTipoProf2_Text {
            get {
                return ResourceManager.GetString("lblTipoProf2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleLeft.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblTipoProf2_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblTipoProf2.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblTipoProf3_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblTipoProf3.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lblTipoProf3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblTipoProf3.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 668, 151.
        /// </summary>
        public static global::System.Drawing.Point lblTipoProf3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblTipoProf3.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 95, 13.
        /// </summary>
        public static global::System.Drawing.Size lblTipoProf3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblTipoProf3.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9.
        /// </summary>
        public static int lblTipoProf3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblTipoProf3.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lblTipoProf3.
        /// </summary>
        public static string lblTipoProf3_Text {
            get {
                return ResourceManager.GetString("lblTipoProf3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleLeft.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblTipoProf3_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblTipoProf3.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool lblVersione_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("lblVersione.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 11.25pt.
        /// </summary>
        public static global::System.Drawing.Font lblVersione_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lblVersione.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 682, 12.
        /// </summary>
        public static global::System.Drawing.Point lblVersione_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lblVersione.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 115, 20.
        /// </summary>
        public static global::System.Drawing.Size lblVersione_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lblVersione.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.
        /// </summary>
        public static int lblVersione_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lblVersione.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Versione.
        /// </summary>
        public static string lblVersione_Text {
            get {
                return ResourceManager.GetString("lblVersione.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleRight.
        /// </summary>
        public static global::System.Drawing.ContentAlignment lblVersione_TextAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("lblVersione.TextAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 100.
        /// </summary>
        public static int lstBxProf1_ColumnWidth {
            get {
                return ((int)(ResourceManager.GetObject("lstBxProf1.ColumnWidth", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lstBxProf1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lstBxProf1.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tutti.
        /// </summary>
        public static string lstBxProf1_Items {
            get {
                return ResourceManager.GetString("lstBxProf1.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapidi.
        /// </summary>
        public static string lstBxProf1_Items1 {
            get {
                return ResourceManager.GetString("lstBxProf1.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normali.
        /// </summary>
        public static string lstBxProf1_Items2 {
            get {
                return ResourceManager.GetString("lstBxProf1.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lenti.
        /// </summary>
        public static string lstBxProf1_Items3 {
            get {
                return ResourceManager.GetString("lstBxProf1.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personale timbro IDLE.
        /// </summary>
        public static string lstBxProf1_Items4 {
            get {
                return ResourceManager.GetString("lstBxProf1.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 669, 223.
        /// </summary>
        public static global::System.Drawing.Point lstBxProf1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lstBxProf1.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 92, 56.
        /// </summary>
        public static global::System.Drawing.Size lstBxProf1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lstBxProf1.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11.
        /// </summary>
        public static int lstBxProf1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lstBxProf1.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 100.
        /// </summary>
        public static int lstBxProf2_ColumnWidth {
            get {
                return ((int)(ResourceManager.GetObject("lstBxProf2.ColumnWidth", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lstBxProf2_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lstBxProf2.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tutti.
        /// </summary>
        public static string lstBxProf2_Items {
            get {
                return ResourceManager.GetString("lstBxProf2.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapidi.
        /// </summary>
        public static string lstBxProf2_Items1 {
            get {
                return ResourceManager.GetString("lstBxProf2.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normali.
        /// </summary>
        public static string lstBxProf2_Items2 {
            get {
                return ResourceManager.GetString("lstBxProf2.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lenti.
        /// </summary>
        public static string lstBxProf2_Items3 {
            get {
                return ResourceManager.GetString("lstBxProf2.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personale timbro IDLE.
        /// </summary>
        public static string lstBxProf2_Items4 {
            get {
                return ResourceManager.GetString("lstBxProf2.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 668, 57.
        /// </summary>
        public static global::System.Drawing.Point lstBxProf2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lstBxProf2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 92, 56.
        /// </summary>
        public static global::System.Drawing.Size lstBxProf2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lstBxProf2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9.
        /// </summary>
        public static int lstBxProf2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lstBxProf2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 100.
        /// </summary>
        public static int lstBxProf3_ColumnWidth {
            get {
                return ((int)(ResourceManager.GetObject("lstBxProf3.ColumnWidth", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font lstBxProf3_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("lstBxProf3.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tutti.
        /// </summary>
        public static string lstBxProf3_Items {
            get {
                return ResourceManager.GetString("lstBxProf3.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapidi.
        /// </summary>
        public static string lstBxProf3_Items1 {
            get {
                return ResourceManager.GetString("lstBxProf3.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normali.
        /// </summary>
        public static string lstBxProf3_Items2 {
            get {
                return ResourceManager.GetString("lstBxProf3.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lenti.
        /// </summary>
        public static string lstBxProf3_Items3 {
            get {
                return ResourceManager.GetString("lstBxProf3.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personale timbro IDLE.
        /// </summary>
        public static string lstBxProf3_Items4 {
            get {
                return ResourceManager.GetString("lstBxProf3.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 668, 130.
        /// </summary>
        public static global::System.Drawing.Point lstBxProf3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("lstBxProf3.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 92, 56.
        /// </summary>
        public static global::System.Drawing.Size lstBxProf3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("lstBxProf3.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12.
        /// </summary>
        public static int lstBxProf3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("lstBxProf3.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutcmbperioMensOutb_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutcmbperioMensOutb.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 .
        /// </summary>
        public static string OutcmbperioMensOutb_Items {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static string OutcmbperioMensOutb_Items1 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11.
        /// </summary>
        public static string OutcmbperioMensOutb_Items10 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12.
        /// </summary>
        public static string OutcmbperioMensOutb_Items11 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13.
        /// </summary>
        public static string OutcmbperioMensOutb_Items12 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14.
        /// </summary>
        public static string OutcmbperioMensOutb_Items13 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15.
        /// </summary>
        public static string OutcmbperioMensOutb_Items14 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16.
        /// </summary>
        public static string OutcmbperioMensOutb_Items15 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17.
        /// </summary>
        public static string OutcmbperioMensOutb_Items16 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.
        /// </summary>
        public static string OutcmbperioMensOutb_Items17 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 19.
        /// </summary>
        public static string OutcmbperioMensOutb_Items18 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20.
        /// </summary>
        public static string OutcmbperioMensOutb_Items19 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3.
        /// </summary>
        public static string OutcmbperioMensOutb_Items2 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 21.
        /// </summary>
        public static string OutcmbperioMensOutb_Items20 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 22.
        /// </summary>
        public static string OutcmbperioMensOutb_Items21 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 23.
        /// </summary>
        public static string OutcmbperioMensOutb_Items22 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24.
        /// </summary>
        public static string OutcmbperioMensOutb_Items23 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 25.
        /// </summary>
        public static string OutcmbperioMensOutb_Items24 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 26.
        /// </summary>
        public static string OutcmbperioMensOutb_Items25 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 27.
        /// </summary>
        public static string OutcmbperioMensOutb_Items26 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 28.
        /// </summary>
        public static string OutcmbperioMensOutb_Items27 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 29.
        /// </summary>
        public static string OutcmbperioMensOutb_Items28 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30.
        /// </summary>
        public static string OutcmbperioMensOutb_Items29 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4.
        /// </summary>
        public static string OutcmbperioMensOutb_Items3 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 31.
        /// </summary>
        public static string OutcmbperioMensOutb_Items30 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.
        /// </summary>
        public static string OutcmbperioMensOutb_Items4 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6.
        /// </summary>
        public static string OutcmbperioMensOutb_Items5 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.
        /// </summary>
        public static string OutcmbperioMensOutb_Items6 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8.
        /// </summary>
        public static string OutcmbperioMensOutb_Items7 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9.
        /// </summary>
        public static string OutcmbperioMensOutb_Items8 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10.
        /// </summary>
        public static string OutcmbperioMensOutb_Items9 {
            get {
                return ResourceManager.GetString("OutcmbperioMensOutb.Items9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 742, 200.
        /// </summary>
        public static global::System.Drawing.Point OutcmbperioMensOutb_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutcmbperioMensOutb.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 52, 21.
        /// </summary>
        public static global::System.Drawing.Size OutcmbperioMensOutb_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutcmbperioMensOutb.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static int OutcmbperioMensOutb_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutcmbperioMensOutb.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool OutRdbAccesso_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("OutRdbAccesso.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutRdbAccesso_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutRdbAccesso.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 432, 539.
        /// </summary>
        public static global::System.Drawing.Point OutRdbAccesso_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutRdbAccesso.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 76, 17.
        /// </summary>
        public static global::System.Drawing.Size OutRdbAccesso_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutRdbAccesso.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 67.
        /// </summary>
        public static int OutRdbAccesso_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutRdbAccesso.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accesso su Database centrale.
        /// </summary>
        public static string OutRdbAccesso_Text {
            get {
                return ResourceManager.GetString("OutRdbAccesso.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool OutRdbAccessoGPRS_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("OutRdbAccessoGPRS.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutRdbAccessoGPRS_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutRdbAccessoGPRS.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latin3.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode OutRdbAccessoGPRS_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("OutRdbAccessoGPRS.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 432, 560.
        /// </summary>
        public static global::System.Drawing.Point OutRdbAccessoGPRS_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutRdbAccessoGPRS.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 76, 17.
        /// </summary>
        public static global::System.Drawing.Size OutRdbAccessoGPRS_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutRdbAccessoGPRS.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69.
        /// </summary>
        public static int OutRdbAccessoGPRS_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutRdbAccessoGPRS.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accesso su Database con GPRS.
        /// </summary>
        public static string OutRdbAccessoGPRS_Text {
            get {
                return ResourceManager.GetString("OutRdbAccessoGPRS.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool OutRdbFinestra_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("OutRdbFinestra.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutRdbFinestra_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutRdbFinestra.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 432, 369.
        /// </summary>
        public static global::System.Drawing.Point OutRdbFinestra_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutRdbFinestra.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 76, 17.
        /// </summary>
        public static global::System.Drawing.Size OutRdbFinestra_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutRdbFinestra.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 65.
        /// </summary>
        public static int OutRdbFinestra_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutRdbFinestra.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finestre orarie.
        /// </summary>
        public static string OutRdbFinestra_Text {
            get {
                return ResourceManager.GetString("OutRdbFinestra.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool OutRdbFinestraGprs_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("OutRdbFinestraGprs.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutRdbFinestraGprs_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutRdbFinestraGprs.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latin3.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode OutRdbFinestraGprs_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("OutRdbFinestraGprs.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 432, 381.
        /// </summary>
        public static global::System.Drawing.Point OutRdbFinestraGprs_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutRdbFinestraGprs.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 42, 17.
        /// </summary>
        public static global::System.Drawing.Size OutRdbFinestraGprs_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutRdbFinestraGprs.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 66.
        /// </summary>
        public static int OutRdbFinestraGprs_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutRdbFinestraGprs.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finestre orarie con GPRS.
        /// </summary>
        public static string OutRdbFinestraGprs_Text {
            get {
                return ResourceManager.GetString("OutRdbFinestraGprs.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static bool OutRdbSpento_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("OutRdbSpento.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutRdbSpento_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutRdbSpento.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 432, 519.
        /// </summary>
        public static global::System.Drawing.Point OutRdbSpento_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutRdbSpento.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 52, 17.
        /// </summary>
        public static global::System.Drawing.Size OutRdbSpento_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutRdbSpento.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64.
        /// </summary>
        public static int OutRdbSpento_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutRdbSpento.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spento.
        /// </summary>
        public static string OutRdbSpento_Text {
            get {
                return ResourceManager.GetString("OutRdbSpento.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutTxtFine_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutTxtFine.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 801, 161.
        /// </summary>
        public static global::System.Drawing.Point OutTxtFine_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutTxtFine.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.
        /// </summary>
        public static int OutTxtFine_MaxLength {
            get {
                return ((int)(ResourceManager.GetObject("OutTxtFine.MaxLength", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 37, 20.
        /// </summary>
        public static global::System.Drawing.Size OutTxtFine_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutTxtFine.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.
        /// </summary>
        public static int OutTxtFine_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutTxtFine.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutTxtInizio_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutTxtInizio.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 801, 136.
        /// </summary>
        public static global::System.Drawing.Point OutTxtInizio_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("OutTxtInizio.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.
        /// </summary>
        public static int OutTxtInizio_MaxLength {
            get {
                return ((int)(ResourceManager.GetObject("OutTxtInizio.MaxLength", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 37, 20.
        /// </summary>
        public static global::System.Drawing.Size OutTxtInizio_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("OutTxtInizio.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.
        /// </summary>
        public static int OutTxtInizio_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("OutTxtInizio.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Sans Serif, 8.25pt.
        /// </summary>
        public static global::System.Drawing.Font OutTxtPeriododayOutbound_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("OutTxtPeriododayOutbound.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 .
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items1 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items10 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items11 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items12 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items13 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items14 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items15 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items16 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items17 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 19.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items18 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items19 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items2 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 21.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items20 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 22.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items21 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 23.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items22 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24.
        /// </summary>
        public static string OutTxtPeriododayOutbound_Items23 {
            get {
                return ResourceManager.GetString("OutTxtPeriododayOutbound.Items23", resourceCulture);
            }
        }
    }
}
