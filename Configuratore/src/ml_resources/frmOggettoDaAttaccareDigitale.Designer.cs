namespace Configuratore.ml_resources {
    using System;
    
    
    public partial class frmOggettoDaAttaccareDigitale {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chbTotPosIst_Text {
            get {
                return ResourceManager.GetString("chbTotPosIst.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chbTotPosMax_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chbTotPosMax.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosMax_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chbTotPosMax.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chbTotPosMax_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chbTotPosMax.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chbTotPosMax_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chbTotPosMax.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.RightToLeft.
        /// </summary>
        public static global::System.Windows.Forms.RightToLeft chbTotPosMax_RightToLeft {
            get {
                return ((global::System.Windows.Forms.RightToLeft)(ResourceManager.GetObject("chbTotPosMax.RightToLeft", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chbTotPosMax_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chbTotPosMax.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chbTotPosMax_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chbTotPosMax.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chbTotPosMax_Text {
            get {
                return ResourceManager.GetString("chbTotPosMax.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chbTotPosMed_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chbTotPosMed.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosMed_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chbTotPosMed.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chbTotPosMed_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chbTotPosMed.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chbTotPosMed_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chbTotPosMed.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.RightToLeft.
        /// </summary>
        public static global::System.Windows.Forms.RightToLeft chbTotPosMed_RightToLeft {
            get {
                return ((global::System.Windows.Forms.RightToLeft)(ResourceManager.GetObject("chbTotPosMed.RightToLeft", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chbTotPosMed_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chbTotPosMed.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chbTotPosMed_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chbTotPosMed.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chbTotPosMed_Text {
            get {
                return ResourceManager.GetString("chbTotPosMed.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chbTotPosMin_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chbTotPosMin.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chbTotPosMin_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chbTotPosMin.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chbTotPosMin_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chbTotPosMin.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chbTotPosMin_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chbTotPosMin.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.RightToLeft.
        /// </summary>
        public static global::System.Windows.Forms.RightToLeft chbTotPosMin_RightToLeft {
            get {
                return ((global::System.Windows.Forms.RightToLeft)(ResourceManager.GetObject("chbTotPosMin.RightToLeft", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chbTotPosMin_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chbTotPosMin.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chbTotPosMin_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chbTotPosMin.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chbTotPosMin_Text {
            get {
                return ResourceManager.GetString("chbTotPosMin.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkFlagDouble_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkFlagDouble.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkFlagDouble_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("chkFlagDouble.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkFlagDouble_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkFlagDouble.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkFlagDouble_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkFlagDouble.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkFlagDouble_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkFlagDouble.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkFlagDouble_Text {
            get {
                return ResourceManager.GetString("chkFlagDouble.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkFlagSign_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkFlagSign.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkFlagSign_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkFlagSign.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkFlagSign_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkFlagSign.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkFlagSign_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkFlagSign.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkFlagSign_Text {
            get {
                return ResourceManager.GetString("chkFlagSign.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkHiNG_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkHiNG.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkHiNG_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkHiNG.CheckAlign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkHiNG_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkHiNG.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkHiNG_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkHiNG.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkHiNG_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkHiNG.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkHiNG_Text {
            get {
                return ResourceManager.GetString("chkHiNG.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkMedDisabAlm_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkMedDisabAlm.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkMedDisabAlm_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkMedDisabAlm.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkMedDisabAlm_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkMedDisabAlm.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkMedDisabAlm_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkMedDisabAlm.Size", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkMedDisabAlm_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkMedDisabAlm.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkMedDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkMedDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkMedGiornoNotte_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkMedGiornoNotte.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkMedGiornoNotte_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkMedGiornoNotte.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkMedGiornoNotte_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkMedGiornoNotte.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkMedGiornoNotte_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkMedGiornoNotte.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkMedGiornoNotte_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkMedGiornoNotte.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkMedGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkMedGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles chkRientroImm_Anchor {
            get {
                return ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("chkRientroImm.Anchor", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkRientroImm_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkRientroImm.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkRientroImm_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("chkRientroImm.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkRientroImm_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkRientroImm.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkRientroImm_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkRientroImm.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkRientroImm_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkRientroImm.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkRientroImm_Text {
            get {
                return ResourceManager.GetString("chkRientroImm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkSogliaMax_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkSogliaMax.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkSogliaMax_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkSogliaMax.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkSogliaMax_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkSogliaMax.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkSogliaMax_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkSogliaMax.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkSogliaMax_Text {
            get {
                return ResourceManager.GetString("chkSogliaMax.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkSogliaMin_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkSogliaMin.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode chkSogliaMin_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("chkSogliaMin.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkSogliaMin_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkSogliaMin.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkSogliaMin_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkSogliaMin.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkSogliaMin_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkSogliaMin.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkSogliaMin_Text {
            get {
                return ResourceManager.GetString("chkSogliaMin.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkTOTDisabAlm_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkTOTDisabAlm.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkTOTDisabAlm_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkTOTDisabAlm.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkTOTDisabAlm_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkTOTDisabAlm.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkTOTDisabAlm_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkTOTDisabAlm.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkTOTDisabAlm_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkTOTDisabAlm.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkTOTDisabAlm_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkTOTDisabAlm.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkTOTDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkTOTDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkTOTGiornoNotte_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkTOTGiornoNotte.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkTOTGiornoNotte_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkTOTGiornoNotte.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkTOTGiornoNotte_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkTOTGiornoNotte.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point chkTOTGiornoNotte_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("chkTOTGiornoNotte.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkTOTGiornoNotte_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkTOTGiornoNotte.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkTOTGiornoNotte_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkTOTGiornoNotte.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkTOTGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkTOTGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkTOTNegDisabAlm_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkTOTNegDisabAlm.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkTOTNegDisabAlm_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkTOTNegDisabAlm.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkTOTNegDisabAlm_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkTOTNegDisabAlm.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkTOTNegDisabAlm_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkTOTNegDisabAlm.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkTOTNegDisabAlm_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkTOTNegDisabAlm.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkTOTNegDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkTOTNegDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkTOTNegGiornoNotte_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkTOTNegGiornoNotte.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkTOTNegGiornoNotte_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkTOTNegGiornoNotte.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkTOTNegGiornoNotte_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkTOTNegGiornoNotte.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkTOTNegGiornoNotte_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkTOTNegGiornoNotte.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkTOTNegGiornoNotte_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkTOTNegGiornoNotte.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkTOTNegGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkTOTNegGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkTOTPosDisabAlm_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkTOTPosDisabAlm.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkTOTPosDisabAlm_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkTOTPosDisabAlm.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkTOTPosDisabAlm_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkTOTPosDisabAlm.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkTOTPosDisabAlm_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkTOTPosDisabAlm.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkTOTPosDisabAlm_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkTOTPosDisabAlm.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkTOTPosDisabAlm_Text {
            get {
                return ResourceManager.GetString("chkTOTPosDisabAlm.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool chkTOTPosGiornoNotte_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("chkTOTPosGiornoNotte.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment chkTOTPosGiornoNotte_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("chkTOTPosGiornoNotte.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font chkTOTPosGiornoNotte_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("chkTOTPosGiornoNotte.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size chkTOTPosGiornoNotte_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("chkTOTPosGiornoNotte.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chkTOTPosGiornoNotte_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("chkTOTPosGiornoNotte.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chkTOTPosGiornoNotte_Text {
            get {
                return ResourceManager.GetString("chkTOTPosGiornoNotte.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel_Items {
            get {
                return ResourceManager.GetString("cmbAlarmLevel.Items", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel_Items1 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel.Items1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel_Items2 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbAlarmLevel_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbAlarmLevel.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbAlarmLevel_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbAlarmLevel.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbAlarmLevel_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbAlarmLevel.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel0_Items {
            get {
                return ResourceManager.GetString("cmbAlarmLevel0.Items", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel0_Items1 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel0.Items1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel0_Items2 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel0.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbAlarmLevel0_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbAlarmLevel0.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbAlarmLevel0_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbAlarmLevel0.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbAlarmLevel0_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbAlarmLevel0.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel1_Items {
            get {
                return ResourceManager.GetString("cmbAlarmLevel1.Items", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel1_Items1 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel1.Items1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel1_Items2 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel1.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbAlarmLevel1_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbAlarmLevel1.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbAlarmLevel1_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbAlarmLevel1.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbAlarmLevel1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbAlarmLevel1.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel2_Items {
            get {
                return ResourceManager.GetString("cmbAlarmLevel2.Items", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel2_Items1 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel2.Items1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel2_Items2 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel2.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbAlarmLevel2_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbAlarmLevel2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbAlarmLevel2_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbAlarmLevel2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbAlarmLevel2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbAlarmLevel2.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel3_Items {
            get {
                return ResourceManager.GetString("cmbAlarmLevel3.Items", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel3_Items1 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel3.Items1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbAlarmLevel3_Items2 {
            get {
                return ResourceManager.GetString("cmbAlarmLevel3.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbAlarmLevel3_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbAlarmLevel3.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbAlarmLevel3_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbAlarmLevel3.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbAlarmLevel3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbAlarmLevel3.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool cmbDelta_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("cmbDelta.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font cmbDelta_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbDelta.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbDelta_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbDelta.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbDelta_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbDelta.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbDelta_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbDelta.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDelta_Text {
            get {
                return ResourceManager.GetString("cmbDelta.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool cmbDeltaCorretto_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("cmbDeltaCorretto.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.ContentAlignment.
        /// </summary>
        public static global::System.Drawing.ContentAlignment cmbDeltaCorretto_CheckAlign {
            get {
                return ((global::System.Drawing.ContentAlignment)(ResourceManager.GetObject("cmbDeltaCorretto.CheckAlign", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font cmbDeltaCorretto_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbDeltaCorretto.Font", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.ImeMode.
        /// </summary>
        public static global::System.Windows.Forms.ImeMode cmbDeltaCorretto_ImeMode {
            get {
                return ((global::System.Windows.Forms.ImeMode)(ResourceManager.GetObject("cmbDeltaCorretto.ImeMode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbDeltaCorretto_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbDeltaCorretto.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.RightToLeft.
        /// </summary>
        public static global::System.Windows.Forms.RightToLeft cmbDeltaCorretto_RightToLeft {
            get {
                return ((global::System.Windows.Forms.RightToLeft)(ResourceManager.GetObject("cmbDeltaCorretto.RightToLeft", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbDeltaCorretto_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbDeltaCorretto.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbDeltaCorretto_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbDeltaCorretto.TabIndex", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDeltaCorretto_Text {
            get {
                return ResourceManager.GetString("cmbDeltaCorretto.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font cmbDeltaCorrettoDurata_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbDeltaCorrettoDurata.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDeltaCorrettoDurata_Items {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoDurata.Items", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDeltaCorrettoDurata_Items1 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoDurata.Items1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDeltaCorrettoDurata_Items2 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoDurata.Items2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDeltaCorrettoDurata_Items3 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoDurata.Items3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbDeltaCorrettoDurata_Items4 {
            get {
                return ResourceManager.GetString("cmbDeltaCorrettoDurata.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static global::System.Drawing.Point cmbDeltaCorrettoDurata_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbDeltaCorrettoDurata.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static global::System.Drawing.Size cmbDeltaCorrettoDurata_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbDeltaCorrettoDurata.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbDeltaCorrettoDurata_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbDeltaCorrettoDurata.TabIndex", resourceCulture)));
            }
        }
    }
}
