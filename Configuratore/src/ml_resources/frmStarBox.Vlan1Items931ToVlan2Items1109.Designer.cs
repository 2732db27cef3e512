namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items931 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items931", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items932 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items932", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items933 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items933", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items934 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items934", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items935 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items935", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items936 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items936", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items937 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items937", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items938 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items938", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items939 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items939", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items94 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items94", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items940 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items940", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items941 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items941", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items942 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items942", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items943 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items943", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items944 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items944", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items945 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items945", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items946 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items946", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items947 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items947", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items948 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items948", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items949 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items949", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items95 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items95", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items950 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items950", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items951 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items951", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items952 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items952", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items953 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items953", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items954 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items954", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items955 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items955", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items956 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items956", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items957 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items957", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items958 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items958", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items959 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items959", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items96 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items96", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items960 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items960", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items961 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items961", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items962 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items962", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items963 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items963", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items964 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items964", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items965 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items965", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items966 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items966", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items967 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items967", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items968 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items968", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items969 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items969", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items97 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items97", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items970 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items970", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items971 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items971", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items972 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items972", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items973 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items973", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items974 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items974", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items975 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items975", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items976 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items976", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items977 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items977", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items978 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items978", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items979 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items979", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items98 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items98", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items980 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items980", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items981 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items981", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items982 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items982", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items983 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items983", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items984 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items984", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items985 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items985", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items986 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items986", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items987 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items987", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items988 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items988", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items989 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items989", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items99 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items99", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items990 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items990", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items991 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items991", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items992 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items992", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items993 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items993", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items994 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items994", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items995 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items995", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items996 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items996", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items997 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items997", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items998 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items998", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items999 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items999", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbVLAN1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbVLAN1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbVLAN1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbVLAN1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int cmbVLAN1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbVLAN1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbVLAN2_Font {
            get {
                object obj = ResourceManager.GetObject("cmbVLAN2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbVLAN2_Items {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items10 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items10", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items100 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items100", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1000 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1000", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1001 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1001", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1002 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1002", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1003 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1003", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1004 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1004", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1005 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1005", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1006 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1006", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1007 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1007", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1008 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1008", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1009 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1009", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items101 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items101", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1010 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1010", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1011 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1011", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1012 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1012", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1013 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1013", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1014 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1014", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1015 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1015", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1016 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1016", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1017 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1017", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1018 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1018", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1019 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1019", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items102 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items102", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1020 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1020", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1021 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1021", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1022 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1022", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1023 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1023", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1024 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1024", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1025 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1025", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1026 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1026", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1027 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1027", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1028 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1028", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1029 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1029", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items103 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items103", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1030 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1030", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1031 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1031", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1032 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1032", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1033 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1033", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1034 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1034", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1035 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1035", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1036 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1036", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1037 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1037", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1038 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1038", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1039 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1039", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items104 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items104", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1040 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1040", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1041 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1041", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1042 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1042", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1043 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1043", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1044 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1044", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1045 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1045", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1046 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1046", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1047 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1047", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1048 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1048", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1049 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1049", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items105 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items105", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1050 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1050", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1051 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1051", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1052 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1052", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1053 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1053", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1054 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1054", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1055 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1055", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1056 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1056", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1057 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1057", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1058 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1058", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1059 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1059", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items106 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items106", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1060 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1060", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1061 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1061", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1062 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1062", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1063 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1063", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1064 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1064", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1065 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1065", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1066 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1066", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1067 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1067", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1068 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1068", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1069 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1069", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items107 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items107", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1070 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1070", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1071 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1071", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1072 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1072", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1073 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1073", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1074 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1074", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1075 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1075", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1076 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1076", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1077 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1077", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1078 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1078", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1079 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1079", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items108 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items108", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1080 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1080", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1081 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1081", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1082 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1082", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1083 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1083", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1084 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1084", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1085 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1085", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1086 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1086", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1087 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1087", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1088 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1088", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1089 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1089", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items109 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items109", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1090 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1090", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1091 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1091", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1092 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1092", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1093 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1093", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1094 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1094", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1095 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1095", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1096 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1096", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1097 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1097", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1098 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1098", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1099 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1099", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items11 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items11", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items110 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items110", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1100 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1100", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1101 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1101", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1102 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1102", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1103 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1103", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1104 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1104", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1105 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1105", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1106 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1106", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1107 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1107", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1108 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1108", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items1109 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items1109", resourceCulture);
            }
        }
    }
}
