namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chbTotPosBassaBassa.TabIndex.
        /// </summary>
        public static int chbTotPosBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chbTotPosBassaBassa.Text.
        /// </summary>
        public static string chbTotPosBassaBassa_Text {
            get {
                return ResourceManager.GetString("chbTotPosBassaBassa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chbTotPosBassaBassa.TextAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chbTotPosBassaBassa_TextAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosBassaBassa.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chbTotPosIst.AutoSize.
        /// </summary>
        public static bool chbTotPosIst_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chbTotPosIst.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chbTotPosIst_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chbTotPosIst.Font.
        /// </summary>
        public static System.Drawing.Font chbTotPosIst_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chbTotPosIst.Location.
        /// </summary>
        public static System.Drawing.Point chbTotPosIst_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.RightToLeft che corrisponde a chbTotPosIst.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotPosIst_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chbTotPosIst.Size.
        /// </summary>
        public static System.Drawing.Size chbTotPosIst_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chbTotPosIst.TabIndex.
        /// </summary>
        public static int chbTotPosIst_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosIst.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chbTotPosIst.Text.
        /// </summary>
        public static string chbTotPosIst_Text {
            get {
                return ResourceManager.GetString("chbTotPosIst.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chbTotPosMax.AutoSize.
        /// </summary>
        public static bool chbTotPosMax_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chbTotPosMax.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chbTotPosMax_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chbTotPosMax.Font.
        /// </summary>
        public static System.Drawing.Font chbTotPosMax_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chbTotPosMax.Location.
        /// </summary>
        public static System.Drawing.Point chbTotPosMax_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.RightToLeft che corrisponde a chbTotPosMax.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotPosMax_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chbTotPosMax.Size.
        /// </summary>
        public static System.Drawing.Size chbTotPosMax_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chbTotPosMax.TabIndex.
        /// </summary>
        public static int chbTotPosMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chbTotPosMax.Text.
        /// </summary>
        public static string chbTotPosMax_Text {
            get {
                return ResourceManager.GetString("chbTotPosMax.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chbTotPosMed.AutoSize.
        /// </summary>
        public static bool chbTotPosMed_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chbTotPosMed.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chbTotPosMed_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chbTotPosMed.Font.
        /// </summary>
        public static System.Drawing.Font chbTotPosMed_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chbTotPosMed.Location.
        /// </summary>
        public static System.Drawing.Point chbTotPosMed_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.RightToLeft che corrisponde a chbTotPosMed.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotPosMed_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chbTotPosMed.Size.
        /// </summary>
        public static System.Drawing.Size chbTotPosMed_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chbTotPosMed.TabIndex.
        /// </summary>
        public static int chbTotPosMed_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMed.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chbTotPosMed.Text.
        /// </summary>
        public static string chbTotPosMed_Text {
            get {
                return ResourceManager.GetString("chbTotPosMed.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chbTotPosMin.AutoSize.
        /// </summary>
        public static bool chbTotPosMin_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chbTotPosMin.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chbTotPosMin_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chbTotPosMin.Font.
        /// </summary>
        public static System.Drawing.Font chbTotPosMin_Font {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chbTotPosMin.Location.
        /// </summary>
        public static System.Drawing.Point chbTotPosMin_Location {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.RightToLeft che corrisponde a chbTotPosMin.RightToLeft.
        /// </summary>
        public static System.Windows.Forms.RightToLeft chbTotPosMin_RightToLeft {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.RightToLeft", resourceCulture);
                return ((System.Windows.Forms.RightToLeft)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chbTotPosMin.Size.
        /// </summary>
        public static System.Drawing.Size chbTotPosMin_Size {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chbTotPosMin.TabIndex.
        /// </summary>
        public static int chbTotPosMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chbTotPosMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chbTotPosMin.Text.
        /// </summary>
        public static string chbTotPosMin_Text {
            get {
                return ResourceManager.GetString("chbTotPosMin.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkFlagSign.AutoSize.
        /// </summary>
        public static bool chkFlagSign_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkFlagSign.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chkFlagSign.Location.
        /// </summary>
        public static System.Drawing.Point chkFlagSign_Location {
            get {
                object obj = ResourceManager.GetObject("chkFlagSign.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkFlagSign.Size.
        /// </summary>
        public static System.Drawing.Size chkFlagSign_Size {
            get {
                object obj = ResourceManager.GetObject("chkFlagSign.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkFlagSign.TabIndex.
        /// </summary>
        public static int chkFlagSign_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkFlagSign.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkFlagSign.Text.
        /// </summary>
        public static string chkFlagSign_Text {
            get {
                return ResourceManager.GetString("chkFlagSign.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkMedDisabAlm.AutoSize.
        /// </summary>
        public static bool chkMedDisabAlm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkMedDisabAlm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkMedDisabAlm.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkMedDisabAlm_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkMedDisabAlm.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkMedDisabAlm.Font.
        /// </summary>
        public static System.Drawing.Font chkMedDisabAlm_Font {
            get {
                object obj = ResourceManager.GetObject("chkMedDisabAlm.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkMedDisabAlm.Size.
        /// </summary>
        public static System.Drawing.Size chkMedDisabAlm_Size {
            get {
                object obj = ResourceManager.GetObject("chkMedDisabAlm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkMedDisabAlm.TabIndex.
        /// </summary>
        public static int chkMedDisabAlm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkMedDisabAlm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkMedDisabAlm.Text.
        /// </summary>
        public static string chkMedDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkMedDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkMedGiornoNotte.AutoSize.
        /// </summary>
        public static bool chkMedGiornoNotte_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkMedGiornoNotte.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkMedGiornoNotte.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkMedGiornoNotte_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkMedGiornoNotte.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkMedGiornoNotte.Font.
        /// </summary>
        public static System.Drawing.Font chkMedGiornoNotte_Font {
            get {
                object obj = ResourceManager.GetObject("chkMedGiornoNotte.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkMedGiornoNotte.Size.
        /// </summary>
        public static System.Drawing.Size chkMedGiornoNotte_Size {
            get {
                object obj = ResourceManager.GetObject("chkMedGiornoNotte.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkMedGiornoNotte.TabIndex.
        /// </summary>
        public static int chkMedGiornoNotte_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkMedGiornoNotte.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkMedGiornoNotte.Text.
        /// </summary>
        public static string chkMedGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkMedGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.AnchorStyles che corrisponde a chkRientroImm.Anchor.
        /// </summary>
        public static System.Windows.Forms.AnchorStyles chkRientroImm_Anchor {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkRientroImm.AutoSize.
        /// </summary>
        public static bool chkRientroImm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.ImeMode che corrisponde a chkRientroImm.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode chkRientroImm_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chkRientroImm.Location.
        /// </summary>
        public static System.Drawing.Point chkRientroImm_Location {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkRientroImm.Size.
        /// </summary>
        public static System.Drawing.Size chkRientroImm_Size {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkRientroImm.TabIndex.
        /// </summary>
        public static int chkRientroImm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkRientroImm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkRientroImm.Text.
        /// </summary>
        public static string chkRientroImm_Text {
            get {
                return ResourceManager.GetString("chkRientroImm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkSogliaMax.AutoSize.
        /// </summary>
        public static bool chkSogliaMax_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMax.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chkSogliaMax.Location.
        /// </summary>
        public static System.Drawing.Point chkSogliaMax_Location {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkSogliaMax.Size.
        /// </summary>
        public static System.Drawing.Size chkSogliaMax_Size {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkSogliaMax.TabIndex.
        /// </summary>
        public static int chkSogliaMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkSogliaMax.Text.
        /// </summary>
        public static string chkSogliaMax_Text {
            get {
                return ResourceManager.GetString("chkSogliaMax.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkSogliaMin.AutoSize.
        /// </summary>
        public static bool chkSogliaMin_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMin.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Windows.Forms.ImeMode che corrisponde a chkSogliaMin.ImeMode.
        /// </summary>
        public static System.Windows.Forms.ImeMode chkSogliaMin_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMin.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chkSogliaMin.Location.
        /// </summary>
        public static System.Drawing.Point chkSogliaMin_Location {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkSogliaMin.Size.
        /// </summary>
        public static System.Drawing.Size chkSogliaMin_Size {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkSogliaMin.TabIndex.
        /// </summary>
        public static int chkSogliaMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkSogliaMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkSogliaMin.Text.
        /// </summary>
        public static string chkSogliaMin_Text {
            get {
                return ResourceManager.GetString("chkSogliaMin.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkTOTDisabAlm.AutoSize.
        /// </summary>
        public static bool chkTOTDisabAlm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkTOTDisabAlm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkTOTDisabAlm.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkTOTDisabAlm_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkTOTDisabAlm.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkTOTDisabAlm.Font.
        /// </summary>
        public static System.Drawing.Font chkTOTDisabAlm_Font {
            get {
                object obj = ResourceManager.GetObject("chkTOTDisabAlm.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chkTOTDisabAlm.Location.
        /// </summary>
        public static System.Drawing.Point chkTOTDisabAlm_Location {
            get {
                object obj = ResourceManager.GetObject("chkTOTDisabAlm.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkTOTDisabAlm.Size.
        /// </summary>
        public static System.Drawing.Size chkTOTDisabAlm_Size {
            get {
                object obj = ResourceManager.GetObject("chkTOTDisabAlm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkTOTDisabAlm.TabIndex.
        /// </summary>
        public static int chkTOTDisabAlm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkTOTDisabAlm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkTOTDisabAlm.Text.
        /// </summary>
        public static string chkTOTDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkTOTDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkTOTGiornoNotte.AutoSize.
        /// </summary>
        public static bool chkTOTGiornoNotte_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkTOTGiornoNotte.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkTOTGiornoNotte.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkTOTGiornoNotte_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkTOTGiornoNotte.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkTOTGiornoNotte.Font.
        /// </summary>
        public static System.Drawing.Font chkTOTGiornoNotte_Font {
            get {
                object obj = ResourceManager.GetObject("chkTOTGiornoNotte.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a chkTOTGiornoNotte.Location.
        /// </summary>
        public static System.Drawing.Point chkTOTGiornoNotte_Location {
            get {
                object obj = ResourceManager.GetObject("chkTOTGiornoNotte.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkTOTGiornoNotte.Size.
        /// </summary>
        public static System.Drawing.Size chkTOTGiornoNotte_Size {
            get {
                object obj = ResourceManager.GetObject("chkTOTGiornoNotte.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkTOTGiornoNotte.TabIndex.
        /// </summary>
        public static int chkTOTGiornoNotte_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkTOTGiornoNotte.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkTOTGiornoNotte.Text.
        /// </summary>
        public static string chkTOTGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkTOTGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkTOTNegDisabAlm.AutoSize.
        /// </summary>
        public static bool chkTOTNegDisabAlm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegDisabAlm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkTOTNegDisabAlm.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkTOTNegDisabAlm_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegDisabAlm.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkTOTNegDisabAlm.Font.
        /// </summary>
        public static System.Drawing.Font chkTOTNegDisabAlm_Font {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegDisabAlm.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkTOTNegDisabAlm.Size.
        /// </summary>
        public static System.Drawing.Size chkTOTNegDisabAlm_Size {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegDisabAlm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkTOTNegDisabAlm.TabIndex.
        /// </summary>
        public static int chkTOTNegDisabAlm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegDisabAlm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkTOTNegDisabAlm.Text.
        /// </summary>
        public static string chkTOTNegDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkTOTNegDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkTOTNegGiornoNotte.AutoSize.
        /// </summary>
        public static bool chkTOTNegGiornoNotte_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegGiornoNotte.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkTOTNegGiornoNotte.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkTOTNegGiornoNotte_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegGiornoNotte.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkTOTNegGiornoNotte.Font.
        /// </summary>
        public static System.Drawing.Font chkTOTNegGiornoNotte_Font {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegGiornoNotte.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkTOTNegGiornoNotte.Size.
        /// </summary>
        public static System.Drawing.Size chkTOTNegGiornoNotte_Size {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegGiornoNotte.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkTOTNegGiornoNotte.TabIndex.
        /// </summary>
        public static int chkTOTNegGiornoNotte_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkTOTNegGiornoNotte.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkTOTNegGiornoNotte.Text.
        /// </summary>
        public static string chkTOTNegGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkTOTNegGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkTOTPosDisabAlm.AutoSize.
        /// </summary>
        public static bool chkTOTPosDisabAlm_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosDisabAlm.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkTOTPosDisabAlm.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkTOTPosDisabAlm_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosDisabAlm.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkTOTPosDisabAlm.Font.
        /// </summary>
        public static System.Drawing.Font chkTOTPosDisabAlm_Font {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosDisabAlm.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkTOTPosDisabAlm.Size.
        /// </summary>
        public static System.Drawing.Size chkTOTPosDisabAlm_Size {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosDisabAlm.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkTOTPosDisabAlm.TabIndex.
        /// </summary>
        public static int chkTOTPosDisabAlm_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosDisabAlm.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkTOTPosDisabAlm.Text.
        /// </summary>
        public static string chkTOTPosDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkTOTPosDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a chkTOTPosGiornoNotte.AutoSize.
        /// </summary>
        public static bool chkTOTPosGiornoNotte_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosGiornoNotte.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.ContentAlignment che corrisponde a chkTOTPosGiornoNotte.CheckAlign.
        /// </summary>
        public static System.Drawing.ContentAlignment chkTOTPosGiornoNotte_CheckAlign {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosGiornoNotte.CheckAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a chkTOTPosGiornoNotte.Font.
        /// </summary>
        public static System.Drawing.Font chkTOTPosGiornoNotte_Font {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosGiornoNotte.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a chkTOTPosGiornoNotte.Size.
        /// </summary>
        public static System.Drawing.Size chkTOTPosGiornoNotte_Size {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosGiornoNotte.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a chkTOTPosGiornoNotte.TabIndex.
        /// </summary>
        public static int chkTOTPosGiornoNotte_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chkTOTPosGiornoNotte.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a chkTOTPosGiornoNotte.Text.
        /// </summary>
        public static string chkTOTPosGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkTOTPosGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Boolean che corrisponde a cmbDelta.AutoSize.
        /// </summary>
        public static bool cmbDelta_AutoSize {
            get {
                object obj = ResourceManager.GetObject("cmbDelta.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a cmbDelta.Font.
        /// </summary>
        public static System.Drawing.Font cmbDelta_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDelta.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a cmbDelta.Location.
        /// </summary>
        public static System.Drawing.Point cmbDelta_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDelta.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a cmbDelta.Size.
        /// </summary>
        public static System.Drawing.Size cmbDelta_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDelta.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a cmbDelta.TabIndex.
        /// </summary>
        public static int cmbDelta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDelta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDelta.Text.
        /// </summary>
        public static string cmbDelta_Text {
            get {
                return ResourceManager.GetString("cmbDelta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a cmbDeltaDurata.Font.
        /// </summary>
        public static System.Drawing.Font cmbDeltaDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaDurata.Items.
        /// </summary>
        public static string cmbDeltaDurata_Items {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaDurata.Items1.
        /// </summary>
        public static string cmbDeltaDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaDurata.Items2.
        /// </summary>
        public static string cmbDeltaDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaDurata.Items3.
        /// </summary>
        public static string cmbDeltaDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaDurata.Items4.
        /// </summary>
        public static string cmbDeltaDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaDurata.Items5.
        /// </summary>
        public static string cmbDeltaDurata_Items5 {
            get {
                return ResourceManager.GetString("cmbDeltaDurata.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a cmbDeltaDurata.Location.
        /// </summary>
        public static System.Drawing.Point cmbDeltaDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a cmbDeltaDurata.Size.
        /// </summary>
        public static System.Drawing.Size cmbDeltaDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a cmbDeltaDurata.TabIndex.
        /// </summary>
        public static int cmbDeltaDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a cmbDeltaFreqStor.Font.
        /// </summary>
        public static System.Drawing.Font cmbDeltaFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items.
        /// </summary>
        public static string cmbDeltaFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items1.
        /// </summary>
        public static string cmbDeltaFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items10.
        /// </summary>
        public static string cmbDeltaFreqStor_Items10 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items11.
        /// </summary>
        public static string cmbDeltaFreqStor_Items11 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items2.
        /// </summary>
        public static string cmbDeltaFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items3.
        /// </summary>
        public static string cmbDeltaFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items4.
        /// </summary>
        public static string cmbDeltaFreqStor_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items5.
        /// </summary>
        public static string cmbDeltaFreqStor_Items5 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items6.
        /// </summary>
        public static string cmbDeltaFreqStor_Items6 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items7.
        /// </summary>
        public static string cmbDeltaFreqStor_Items7 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items8.
        /// </summary>
        public static string cmbDeltaFreqStor_Items8 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaFreqStor.Items9.
        /// </summary>
        public static string cmbDeltaFreqStor_Items9 {
            get {
                return ResourceManager.GetString("cmbDeltaFreqStor.Items9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a cmbDeltaFreqStor.Location.
        /// </summary>
        public static System.Drawing.Point cmbDeltaFreqStor_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a cmbDeltaFreqStor.Size.
        /// </summary>
        public static System.Drawing.Size cmbDeltaFreqStor_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a cmbDeltaFreqStor.TabIndex.
        /// </summary>
        public static int cmbDeltaFreqStor_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaFreqStor.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a cmbDeltaNonPesatoDurata.Font.
        /// </summary>
        public static System.Drawing.Font cmbDeltaNonPesatoDurata_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoDurata.Items.
        /// </summary>
        public static string cmbDeltaNonPesatoDurata_Items {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoDurata.Items1.
        /// </summary>
        public static string cmbDeltaNonPesatoDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoDurata.Items2.
        /// </summary>
        public static string cmbDeltaNonPesatoDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoDurata.Items3.
        /// </summary>
        public static string cmbDeltaNonPesatoDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoDurata.Items4.
        /// </summary>
        public static string cmbDeltaNonPesatoDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Point che corrisponde a cmbDeltaNonPesatoDurata.Location.
        /// </summary>
        public static System.Drawing.Point cmbDeltaNonPesatoDurata_Location {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Size che corrisponde a cmbDeltaNonPesatoDurata.Size.
        /// </summary>
        public static System.Drawing.Size cmbDeltaNonPesatoDurata_Size {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Int32 che corrisponde a cmbDeltaNonPesatoDurata.TabIndex.
        /// </summary>
        public static int cmbDeltaNonPesatoDurata_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoDurata.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Font che corrisponde a cmbDeltaNonPesatoFreqStor.Font.
        /// </summary>
        public static System.Drawing.Font cmbDeltaNonPesatoFreqStor_Font {
            get {
                object obj = ResourceManager.GetObject("cmbDeltaNonPesatoFreqStor.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoFreqStor.Items.
        /// </summary>
        public static string cmbDeltaNonPesatoFreqStor_Items {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoFreqStor.Items1.
        /// </summary>
        public static string cmbDeltaNonPesatoFreqStor_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoFreqStor.Items2.
        /// </summary>
        public static string cmbDeltaNonPesatoFreqStor_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String che corrisponde a cmbDeltaNonPesatoFreqStor.Items3.
        /// </summary>
        public static string cmbDeltaNonPesatoFreqStor_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaNonPesatoFreqStor.Items3", resourceCulture);
            }
        }
    }
}
