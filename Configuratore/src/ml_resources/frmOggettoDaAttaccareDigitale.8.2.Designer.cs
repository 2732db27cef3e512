namespace Configuratore.ml_resources {
    public partial class frmOggettoDaAttaccareDigitale {
        
        public static int txtTotNegMinTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegMinTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegRitardoAttivazione_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoAttivazione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotNegRitardoAttivazione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoAttivazione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotNegRitardoAttivazione_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoAttivazione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotNegRitardoAttivazione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoAttivazione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotNegRitardoRientro_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoRientro.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotNegRitardoRientro_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoRientro.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotNegRitardoRientro_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoRientro.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotNegRitardoRientro_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotNegRitardoRientro.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotPosAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosAltaAlta_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAltaAlta.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotPosAltaAlta_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAltaAlta.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosAltaAlta_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAltaAlta.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosAltaAlta_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosAltaAlta.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotPosBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosBassaBassa_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassaBassa.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotPosBassaBassa_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassaBassa.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosBassaBassa_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassaBassa.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosBassaBassa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosBassaBassa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTOTPosisteresi_Font {
            get {
                object obj = ResourceManager.GetObject("txtTOTPosisteresi.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTOTPosisteresi_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTOTPosisteresi.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTOTPosisteresi_Size {
            get {
                object obj = ResourceManager.GetObject("txtTOTPosisteresi.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTOTPosisteresi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTOTPosisteresi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosMaxTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMaxTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotPosMaxTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMaxTCamp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotPosMaxTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMaxTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosMaxTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMaxTCamp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosMaxTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMaxTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosMedTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMedTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotPosMedTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMedTCamp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotPosMedTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMedTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosMedTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMedTCamp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosMedTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMedTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosMinTCamp_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMinTCamp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotPosMinTCamp_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMinTCamp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotPosMinTCamp_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMinTCamp.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosMinTCamp_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMinTCamp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosMinTCamp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosMinTCamp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosRitardoAttivazione_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoAttivazione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotPosRitardoAttivazione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoAttivazione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosRitardoAttivazione_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoAttivazione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosRitardoAttivazione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoAttivazione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotPosRitardoRientro_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoRientro.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static int txtTotPosRitardoRientro_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoRientro.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotPosRitardoRientro_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoRientro.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotPosRitardoRientro_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotPosRitardoRientro.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotRitardoAttivazione_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoAttivazione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotRitardoAttivazione_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoAttivazione.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotRitardoAttivazione_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoAttivazione.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotRitardoAttivazione_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoAttivazione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotRitardoAttivazione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoAttivazione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Font txtTotRitardoRientro_Font {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoRientro.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        public static global::System.Drawing.Point txtTotRitardoRientro_Location {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoRientro.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTotRitardoRientro_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoRientro.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Drawing.Size txtTotRitardoRientro_Size {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoRientro.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTotRitardoRientro_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTotRitardoRientro.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
