namespace Configuratore.ml_resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmComuncazione {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string chpcr4_Text {
            get {
                return ResourceManager.GetString("chpcr4.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size chpcr4_Size {
            get {
                object obj = ResourceManager.GetObject("chpcr4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int chpcr4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("chpcr4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro1_Items {
            get {
                return ResourceManager.GetString("cmbCentro1.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro1_Items1 {
            get {
                return ResourceManager.GetString("cmbCentro1.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro1_Items2 {
            get {
                return ResourceManager.GetString("cmbCentro1.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro1_Items3 {
            get {
                return ResourceManager.GetString("cmbCentro1.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbCentro1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbCentro1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbCentro1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbCentro1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbCentro1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbCentro1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro2_Items {
            get {
                return ResourceManager.GetString("cmbCentro2.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro2_Items1 {
            get {
                return ResourceManager.GetString("cmbCentro2.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro2_Items2 {
            get {
                return ResourceManager.GetString("cmbCentro2.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbCentro2_Items3 {
            get {
                return ResourceManager.GetString("cmbCentro2.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbCentro2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbCentro2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbCentro2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbCentro2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbCentro2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbCentro2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbGPRSFinestra_Font {
            get {
                object obj = ResourceManager.GetObject("cmbGPRSFinestra.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbGPRSFinestra_Items {
            get {
                return ResourceManager.GetString("cmbGPRSFinestra.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbGPRSFinestra_Items1 {
            get {
                return ResourceManager.GetString("cmbGPRSFinestra.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbGPRSFinestra_Location {
            get {
                object obj = ResourceManager.GetObject("cmbGPRSFinestra.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbGPRSFinestra_Size {
            get {
                object obj = ResourceManager.GetObject("cmbGPRSFinestra.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbGPRSFinestra_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbGPRSFinestra.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbModemSlot1_Font {
            get {
                object obj = ResourceManager.GetObject("cmbModemSlot1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbModemSlot1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbModemSlot1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbModemSlot1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbModemSlot1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbModemSlot1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbModemSlot1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbPAP_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPAP.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPAP_Items {
            get {
                return ResourceManager.GetString("cmbPAP.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPAP_Items1 {
            get {
                return ResourceManager.GetString("cmbPAP.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbPAP_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPAP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbPAP_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPAP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbPAP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPAP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbPeriodInbound_Font {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items1 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items10 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items11 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items12 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items13 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items14 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items15 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items16 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items17 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items18 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items19 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items2 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items20 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items21 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items22 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items23 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items24 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items25 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items26 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items27 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items28 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items29 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items3 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items30 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items4 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items5 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items6 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items7 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items8 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbPeriodInbound_Items9 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbPeriodInbound_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbPeriodInbound_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbPeriodInbound_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbProfTCP1_Font {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbProfTCP1_Items {
            get {
                return ResourceManager.GetString("cmbProfTCP1.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbProfTCP1_Items1 {
            get {
                return ResourceManager.GetString("cmbProfTCP1.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbProfTCP1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbProfTCP1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbProfTCP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbProfTCP2_Font {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbProfTCP2_Items {
            get {
                return ResourceManager.GetString("cmbProfTCP2.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbProfTCP2_Items1 {
            get {
                return ResourceManager.GetString("cmbProfTCP2.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbProfTCP2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbProfTCP2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbProfTCP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbProfTCP3_Font {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbProfTCP3_Items {
            get {
                return ResourceManager.GetString("cmbProfTCP3.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbProfTCP3_Items1 {
            get {
                return ResourceManager.GetString("cmbProfTCP3.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbProfTCP3_Location {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbProfTCP3_Size {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbProfTCP3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbRitardoTent_Font {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items1 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items2 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items3 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items4 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items5 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items6 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items7 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbRitardoTent_Items8 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbRitardoTent_Location {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbRitardoTent_Size {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbRitardoTent_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbTipoProf1_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items3 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items4 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items5 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf1_Items6 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbTipoProf1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbTipoProf1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbTipoProf1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbTipoProf2_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf2_Items {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf2_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf2_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf2_Items3 {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbTipoProf2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbTipoProf2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbTipoProf2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font cmbTipoProf3_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf3_Items {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf3_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf3_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string cmbTipoProf3_Items3 {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point cmbTipoProf3_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size cmbTipoProf3_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int cmbTipoProf3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Continua {
            get {
                return ResourceManager.GetString("Continua", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool FTP1rdbAttiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP1rdbAttiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP1rdbAttiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP1rdbAttiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1rdbAttiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FTP1rdbAttiva_Text {
            get {
                return ResourceManager.GetString("FTP1rdbAttiva.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool FTP1rdbPassiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP1rdbPassiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP1rdbPassiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP1rdbPassiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1rdbPassiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FTP1rdbPassiva_Text {
            get {
                return ResourceManager.GetString("FTP1rdbPassiva.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP1txtPassword_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP1txtPassword_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1txtPassword_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP1txtPassword_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1txtPassword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP1txtServer_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP1txtServer_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1txtServer_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP1txtServer_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1txtServer_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP1txtUsername_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP1txtUsername_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1txtUsername_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP1txtUsername_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP1txtUsername_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool FTP2rdbAttiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP2rdbAttiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP2rdbAttiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP2rdbAttiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2rdbAttiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FTP2rdbAttiva_Text {
            get {
                return ResourceManager.GetString("FTP2rdbAttiva.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool FTP2rdbPassiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP2rdbPassiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP2rdbPassiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP2rdbPassiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2rdbPassiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FTP2rdbPassiva_Text {
            get {
                return ResourceManager.GetString("FTP2rdbPassiva.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP2txtPassword_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP2txtPassword_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2txtPassword_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP2txtPassword_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2txtPassword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP2txtServer_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP2txtServer_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2txtServer_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP2txtServer_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2txtServer_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static System.Drawing.Font FTP2txtUsername_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Point.
        /// </summary>
        public static System.Drawing.Point FTP2txtUsername_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2txtUsername_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Size.
        /// </summary>
        public static System.Drawing.Size FTP2txtUsername_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int FTP2txtUsername_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
