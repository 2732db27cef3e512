namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    public partial class frmStarBox {
        public static int cmbDisplay_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbDisplay.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Point cmbFuse0_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbFuse0.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbFuse0_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbFuse0.Size", resourceCulture)));
            }
        }
        public static int cmbFuse0_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbFuse0.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Point cmbMasqII_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbMasqII.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbMasqII_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbMasqII.Size", resourceCulture)));
            }
        }
        public static int cmbMasqII_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbMasqII.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Point cmbMasqOI_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbMasqOI.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbMasqOI_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbMasqOI.Size", resourceCulture)));
            }
        }
        public static int cmbMasqOI_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbMasqOI.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Font cmbRT_RAM_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbRT_RAM.Font", resourceCulture)));
            }
        }
        public static string cmbRT_RAM_Items {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items", resourceCulture);
            }
        }
        public static string cmbRT_RAM_Items1 {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items1", resourceCulture);
            }
        }
        public static string cmbRT_RAM_Items2 {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items2", resourceCulture);
            }
        }
        public static string cmbRT_RAM_Items3 {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items3", resourceCulture);
            }
        }
        public static string cmbRT_RAM_Items4 {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items4", resourceCulture);
            }
        }
        public static string cmbRT_RAM_Items5 {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items5", resourceCulture);
            }
        }
        public static string cmbRT_RAM_Items6 {
            get {
                return ResourceManager.GetString("cmbRT_RAM.Items6", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbRT_RAM_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbRT_RAM.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbRT_RAM_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbRT_RAM.Size", resourceCulture)));
            }
        }
        public static int cmbRT_RAM_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbRT_RAM.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Font cmbTipoCrittografia_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbTipoCrittografia.Font", resourceCulture)));
            }
        }
        public static string cmbTipoCrittografia_Items {
            get {
                return ResourceManager.GetString("cmbTipoCrittografia.Items", resourceCulture);
            }
        }
        public static string cmbTipoCrittografia_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoCrittografia.Items1", resourceCulture);
            }
        }
        public static string cmbTipoCrittografia_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoCrittografia.Items2", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbTipoCrittografia_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbTipoCrittografia.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbTipoCrittografia_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbTipoCrittografia.Size", resourceCulture)));
            }
        }
        public static int cmbTipoCrittografia_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbTipoCrittografia.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Font cmbUscitaDO_bis_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbUscitaDO_bis.Font", resourceCulture)));
            }
        }
        public static string cmbUscitaDO_bis_Items {
            get {
                return ResourceManager.GetString("cmbUscitaDO_bis.Items", resourceCulture);
            }
        }
        public static string cmbUscitaDO_bis_Items1 {
            get {
                return ResourceManager.GetString("cmbUscitaDO_bis.Items1", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbUscitaDO_bis_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbUscitaDO_bis.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbUscitaDO_bis_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbUscitaDO_bis.Size", resourceCulture)));
            }
        }
        public static int cmbUscitaDO_bis_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbUscitaDO_bis.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Font cmbUscitaDO_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbUscitaDO.Font", resourceCulture)));
            }
        }
        public static string cmbUscitaDO_Items {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items1 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items1", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items2 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items2", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items3 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items3", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items4 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items4", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items5 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items5", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items6 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items6", resourceCulture);
            }
        }
        public static string cmbUscitaDO_Items7 {
            get {
                return ResourceManager.GetString("cmbUscitaDO.Items7", resourceCulture);
            }
        }
        public static global::System.Drawing.Point cmbUscitaDO_Location {
            get {
                return ((global::System.Drawing.Point)(ResourceManager.GetObject("cmbUscitaDO.Location", resourceCulture)));
            }
        }
        public static global::System.Drawing.Size cmbUscitaDO_Size {
            get {
                return ((global::System.Drawing.Size)(ResourceManager.GetObject("cmbUscitaDO.Size", resourceCulture)));
            }
        }
        public static int cmbUscitaDO_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbUscitaDO.TabIndex", resourceCulture)));
            }
        }
        public static global::System.Drawing.Font cmbVLAN1_Font {
            get {
                return ((global::System.Drawing.Font)(ResourceManager.GetObject("cmbVLAN1.Font", resourceCulture)));
            }
        }
        public static string cmbVLAN1_Items {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items10 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items10", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items100 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items100", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1000 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1000", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1001 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1001", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1002 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1002", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1003 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1003", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1004 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1004", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1005 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1005", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1006 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1006", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1007 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1007", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1008 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1008", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1009 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1009", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items101 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items101", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1010 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1010", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1011 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1011", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1012 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1012", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1013 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1013", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1014 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1014", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1015 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1015", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1016 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1016", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1017 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1017", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1018 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1018", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1019 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1019", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items102 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items102", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1020 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1020", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1021 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1021", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1022 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1022", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1023 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1023", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1024 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1024", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1025 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1025", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1026 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1026", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1027 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1027", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1028 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1028", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1029 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1029", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items103 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items103", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1030 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1030", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1031 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1031", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1032 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1032", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1033 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1033", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1034 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1034", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1035 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1035", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1036 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1036", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1037 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1037", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1038 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1038", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1039 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1039", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items104 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items104", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1040 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1040", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1041 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1041", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1042 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1042", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1043 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1043", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1044 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1044", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1045 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1045", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1046 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1046", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1047 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1047", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1048 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1048", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1049 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1049", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items105 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items105", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1050 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1050", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1051 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1051", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1052 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1052", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1053 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1053", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1054 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1054", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1055 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1055", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1056 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1056", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1057 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1057", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1058 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1058", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1059 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1059", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items106 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items106", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1060 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1060", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1061 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1061", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1062 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1062", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1063 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1063", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1064 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1064", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1065 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1065", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1066 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1066", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1067 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1067", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1068 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1068", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1069 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1069", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items107 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items107", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1070 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1070", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1071 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1071", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1072 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1072", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1073 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1073", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1074 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1074", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1075 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1075", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1076 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1076", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1077 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1077", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1078 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1078", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1079 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1079", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items108 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items108", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1080 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1080", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1081 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1081", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1082 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1082", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1083 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1083", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1084 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1084", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1085 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1085", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1086 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1086", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1087 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1087", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1088 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1088", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1089 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1089", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items109 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items109", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1090 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1090", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1091 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1091", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1092 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1092", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1093 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1093", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1094 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1094", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1095 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1095", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1096 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1096", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1097 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1097", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1098 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1098", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1099 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1099", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items11 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items11", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items110 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items110", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1100 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1100", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1101 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1101", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1102 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1102", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1103 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1103", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1104 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1104", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1105 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1105", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1106 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1106", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1107 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1107", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1108 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1108", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1109 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1109", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items111 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items111", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1110 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1110", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1111 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1111", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1112 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1112", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1113 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1113", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1114 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1114", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1115 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1115", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1116 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1116", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1117 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1117", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1118 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1118", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1119 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1119", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items112 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items112", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1120 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1120", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1121 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1121", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1122 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1122", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1123 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1123", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1124 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1124", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1125 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1125", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1126 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1126", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1127 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1127", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1128 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1128", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1129 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1129", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items113 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items113", resourceCulture);
            }
        }
        public static string cmbVLAN1_Items1130 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items1130", resourceCulture);
            }
        }
    }
}
