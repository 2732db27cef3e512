namespace Configuratore.ml_resources
{
    /// <summary>
    ///Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    public partial class frmStarBox {
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items909&apos;.
        /// </summary>
        public static string cmbVLAN2_Items909 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items909", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items91&apos;.
        /// </summary>
        public static string cmbVLAN2_Items91 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items910&apos;.
        /// </summary>
        public static string cmbVLAN2_Items910 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items911&apos;.
        /// </summary>
        public static string cmbVLAN2_Items911 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items912&apos;.
        /// </summary>
        public static string cmbVLAN2_Items912 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items912", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items913&apos;.
        /// </summary>
        public static string cmbVLAN2_Items913 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items913", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items914&apos;.
        /// </summary>
        public static string cmbVLAN2_Items914 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items914", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items915&apos;.
        /// </summary>
        public static string cmbVLAN2_Items915 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items915", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items916&apos;.
        /// </summary>
        public static string cmbVLAN2_Items916 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items916", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items917&apos;.
        /// </summary>
        public static string cmbVLAN2_Items917 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items917", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items918&apos;.
        /// </summary>
        public static string cmbVLAN2_Items918 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items918", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items919&apos;.
        /// </summary>
        public static string cmbVLAN2_Items919 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items919", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items92&apos;.
        /// </summary>
        public static string cmbVLAN2_Items92 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items920&apos;.
        /// </summary>
        public static string cmbVLAN2_Items920 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items920", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items921&apos;.
        /// </summary>
        public static string cmbVLAN2_Items921 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items921", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items922&apos;.
        /// </summary>
        public static string cmbVLAN2_Items922 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items922", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items923&apos;.
        /// </summary>
        public static string cmbVLAN2_Items923 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items923", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items924&apos;.
        /// </summary>
        public static string cmbVLAN2_Items924 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items924", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items925&apos;.
        /// </summary>
        public static string cmbVLAN2_Items925 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items925", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items926&apos;.
        /// </summary>
        public static string cmbVLAN2_Items926 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items926", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items927&apos;.
        /// </summary>
        public static string cmbVLAN2_Items927 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items927", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items928&apos;.
        /// </summary>
        public static string cmbVLAN2_Items928 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items928", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items929&apos;.
        /// </summary>
        public static string cmbVLAN2_Items929 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items929", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items93&apos;.
        /// </summary>
        public static string cmbVLAN2_Items93 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items930&apos;.
        /// </summary>
        public static string cmbVLAN2_Items930 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items931&apos;.
        /// </summary>
        public static string cmbVLAN2_Items931 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items931", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items932&apos;.
        /// </summary>
        public static string cmbVLAN2_Items932 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items932", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items933&apos;.
        /// </summary>
        public static string cmbVLAN2_Items933 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items933", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items934&apos;.
        /// </summary>
        public static string cmbVLAN2_Items934 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items934", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items935&apos;.
        /// </summary>
        public static string cmbVLAN2_Items935 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items935", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items936&apos;.
        /// </summary>
        public static string cmbVLAN2_Items936 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items936", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items937&apos;.
        /// </summary>
        public static string cmbVLAN2_Items937 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items937", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items938&apos;.
        /// </summary>
        public static string cmbVLAN2_Items938 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items938", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items939&apos;.
        /// </summary>
        public static string cmbVLAN2_Items939 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items939", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items94&apos;.
        /// </summary>
        public static string cmbVLAN2_Items94 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items940&apos;.
        /// </summary>
        public static string cmbVLAN2_Items940 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items940", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items941&apos;.
        /// </summary>
        public static string cmbVLAN2_Items941 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items941", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items942&apos;.
        /// </summary>
        public static string cmbVLAN2_Items942 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items942", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items943&apos;.
        /// </summary>
        public static string cmbVLAN2_Items943 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items943", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items944&apos;.
        /// </summary>
        public static string cmbVLAN2_Items944 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items944", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items945&apos;.
        /// </summary>
        public static string cmbVLAN2_Items945 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items945", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items946&apos;.
        /// </summary>
        public static string cmbVLAN2_Items946 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items946", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items947&apos;.
        /// </summary>
        public static string cmbVLAN2_Items947 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items947", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items948&apos;.
        /// </summary>
        public static string cmbVLAN2_Items948 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items948", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items949&apos;.
        /// </summary>
        public static string cmbVLAN2_Items949 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items949", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items95&apos;.
        /// </summary>
        public static string cmbVLAN2_Items95 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items950&apos;.
        /// </summary>
        public static string cmbVLAN2_Items950 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items950", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items951&apos;.
        /// </summary>
        public static string cmbVLAN2_Items951 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items951", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items952&apos;.
        /// </summary>
        public static string cmbVLAN2_Items952 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items952", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items953&apos;.
        /// </summary>
        public static string cmbVLAN2_Items953 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items953", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items954&apos;.
        /// </summary>
        public static string cmbVLAN2_Items954 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items954", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items955&apos;.
        /// </summary>
        public static string cmbVLAN2_Items955 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items955", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items956&apos;.
        /// </summary>
        public static string cmbVLAN2_Items956 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items956", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items957&apos;.
        /// </summary>
        public static string cmbVLAN2_Items957 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items957", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items958&apos;.
        /// </summary>
        public static string cmbVLAN2_Items958 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items958", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items959&apos;.
        /// </summary>
        public static string cmbVLAN2_Items959 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items959", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items96&apos;.
        /// </summary>
        public static string cmbVLAN2_Items96 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items960&apos;.
        /// </summary>
        public static string cmbVLAN2_Items960 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items960", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items961&apos;.
        /// </summary>
        public static string cmbVLAN2_Items961 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items961", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items962&apos;.
        /// </summary>
        public static string cmbVLAN2_Items962 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items962", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items963&apos;.
        /// </summary>
        public static string cmbVLAN2_Items963 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items963", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items964&apos;.
        /// </summary>
        public static string cmbVLAN2_Items964 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items964", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items965&apos;.
        /// </summary>
        public static string cmbVLAN2_Items965 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items965", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items966&apos;.
        /// </summary>
        public static string cmbVLAN2_Items966 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items966", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items967&apos;.
        /// </summary>
        public static string cmbVLAN2_Items967 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items967", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items968&apos;.
        /// </summary>
        public static string cmbVLAN2_Items968 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items968", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items969&apos;.
        /// </summary>
        public static string cmbVLAN2_Items969 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items969", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items97&apos;.
        /// </summary>
        public static string cmbVLAN2_Items97 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items970&apos;.
        /// </summary>
        public static string cmbVLAN2_Items970 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items970", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items971&apos;.
        /// </summary>
        public static string cmbVLAN2_Items971 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items971", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items972&apos;.
        /// </summary>
        public static string cmbVLAN2_Items972 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items972", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items973&apos;.
        /// </summary>
        public static string cmbVLAN2_Items973 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items973", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items974&apos;.
        /// </summary>
        public static string cmbVLAN2_Items974 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items974", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items975&apos;.
        /// </summary>
        public static string cmbVLAN2_Items975 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items975", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items976&apos;.
        /// </summary>
        public static string cmbVLAN2_Items976 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items976", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items977&apos;.
        /// </summary>
        public static string cmbVLAN2_Items977 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items977", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items978&apos;.
        /// </summary>
        public static string cmbVLAN2_Items978 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items978", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items979&apos;.
        /// </summary>
        public static string cmbVLAN2_Items979 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items979", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items98&apos;.
        /// </summary>
        public static string cmbVLAN2_Items98 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items980&apos;.
        /// </summary>
        public static string cmbVLAN2_Items980 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items980", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items981&apos;.
        /// </summary>
        public static string cmbVLAN2_Items981 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items981", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items982&apos;.
        /// </summary>
        public static string cmbVLAN2_Items982 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items982", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items983&apos;.
        /// </summary>
        public static string cmbVLAN2_Items983 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items983", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items984&apos;.
        /// </summary>
        public static string cmbVLAN2_Items984 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items984", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items985&apos;.
        /// </summary>
        public static string cmbVLAN2_Items985 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items985", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items986&apos;.
        /// </summary>
        public static string cmbVLAN2_Items986 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items986", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items987&apos;.
        /// </summary>
        public static string cmbVLAN2_Items987 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items987", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items988&apos;.
        /// </summary>
        public static string cmbVLAN2_Items988 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items988", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items989&apos;.
        /// </summary>
        public static string cmbVLAN2_Items989 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items989", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items99&apos;.
        /// </summary>
        public static string cmbVLAN2_Items99 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items990&apos;.
        /// </summary>
        public static string cmbVLAN2_Items990 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items990", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items991&apos;.
        /// </summary>
        public static string cmbVLAN2_Items991 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items991", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items992&apos;.
        /// </summary>
        public static string cmbVLAN2_Items992 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items992", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items993&apos;.
        /// </summary>
        public static string cmbVLAN2_Items993 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items993", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items994&apos;.
        /// </summary>
        public static string cmbVLAN2_Items994 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items994", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items995&apos;.
        /// </summary>
        public static string cmbVLAN2_Items995 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items995", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items996&apos;.
        /// </summary>
        public static string cmbVLAN2_Items996 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items996", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items997&apos;.
        /// </summary>
        public static string cmbVLAN2_Items997 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items997", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items998&apos;.
        /// </summary>
        public static string cmbVLAN2_Items998 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items998", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Items999&apos;.
        /// </summary>
        public static string cmbVLAN2_Items999 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Location&apos;.
        /// </summary>
        public static System.Drawing.Point cmbVLAN2_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("cmbVLAN2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.Size&apos;.
        /// </summary>
        public static System.Drawing.Size cmbVLAN2_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("cmbVLAN2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;cmbVLAN2.TabIndex&apos;.
        /// </summary>
        public static int cmbVLAN2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("cmbVLAN2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth1.Location&apos;.
        /// </summary>
        public static System.Drawing.Point gbEth1_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("gbEth1.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth1.Size&apos;.
        /// </summary>
        public static System.Drawing.Size gbEth1_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("gbEth1.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth1.TabIndex&apos;.
        /// </summary>
        public static int gbEth1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("gbEth1.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth1.Text&apos;.
        /// </summary>
        public static string gbEth1_Text {
            get {
                return ResourceManager.GetString("gbEth1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth2.Location&apos;.
        /// </summary>
        public static System.Drawing.Point gbEth2_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("gbEth2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth2.Size&apos;.
        /// </summary>
        public static System.Drawing.Size gbEth2_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("gbEth2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth2.TabIndex&apos;.
        /// </summary>
        public static int gbEth2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("gbEth2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;gbEth2.Text&apos;.
        /// </summary>
        public static string gbEth2_Text {
            get {
                return ResourceManager.GetString("gbEth2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grBoxSMTP.Location&apos;.
        /// </summary>
        public static System.Drawing.Point grBoxSMTP_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("grBoxSMTP.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grBoxSMTP.Size&apos;.
        /// </summary>
        public static System.Drawing.Size grBoxSMTP_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("grBoxSMTP.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grBoxSMTP.TabIndex&apos;.
        /// </summary>
        public static int grBoxSMTP_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("grBoxSMTP.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grBoxSMTP.Text&apos;.
        /// </summary>
        public static string grBoxSMTP_Text {
            get {
                return ResourceManager.GetString("grBoxSMTP.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox1.Enabled&apos;.
        /// </summary>
        public static bool groupBox1_Enabled {
            get {
                return ((bool)(ResourceManager.GetObject("groupBox1.Enabled", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox1.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox1_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox1.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox1.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox1_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox1.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox1.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox1_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox1.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox1.TabIndex&apos;.
        /// </summary>
        public static int groupBox1_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox1.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox1.Text&apos;.
        /// </summary>
        public static string groupBox1_Text {
            get {
                return ResourceManager.GetString("groupBox1.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox10.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox10_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox10.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox10.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox10_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox10.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox10.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox10_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox10.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox10.TabIndex&apos;.
        /// </summary>
        public static int groupBox10_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox10.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox10.Text&apos;.
        /// </summary>
        public static string groupBox10_Text {
            get {
                return ResourceManager.GetString("groupBox10.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox10.Visible&apos;.
        /// </summary>
        public static bool groupBox10_Visible {
            get {
                return ((bool)(ResourceManager.GetObject("groupBox10.Visible", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox11.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox11_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox11.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox11.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox11_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox11.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox11.TabIndex&apos;.
        /// </summary>
        public static int groupBox11_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox11.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox11.Text&apos;.
        /// </summary>
        public static string groupBox11_Text {
            get {
                return ResourceManager.GetString("groupBox11.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox12.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox12_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox12.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox12.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox12_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox12.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox12.TabIndex&apos;.
        /// </summary>
        public static int groupBox12_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox12.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox12.Text&apos;.
        /// </summary>
        public static string groupBox12_Text {
            get {
                return ResourceManager.GetString("groupBox12.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox13.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox13_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox13.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox13.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox13_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox13.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox13.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox13_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox13.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox13.TabIndex&apos;.
        /// </summary>
        public static int groupBox13_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox13.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox13.Text&apos;.
        /// </summary>
        public static string groupBox13_Text {
            get {
                return ResourceManager.GetString("groupBox13.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox2.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox2_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox2.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox2.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox2_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox2.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox2_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox2.TabIndex&apos;.
        /// </summary>
        public static int groupBox2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox2.Text&apos;.
        /// </summary>
        public static string groupBox2_Text {
            get {
                return ResourceManager.GetString("groupBox2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox3.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox3_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox3.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox3.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox3_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox3.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox3.TabIndex&apos;.
        /// </summary>
        public static int groupBox3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox3.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox3.Text&apos;.
        /// </summary>
        public static string groupBox3_Text {
            get {
                return ResourceManager.GetString("groupBox3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox4.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox4_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox4.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox4.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox4_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox4.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox4.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox4_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox4.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox4.TabIndex&apos;.
        /// </summary>
        public static int groupBox4_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox4.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox4.Text&apos;.
        /// </summary>
        public static string groupBox4_Text {
            get {
                return ResourceManager.GetString("groupBox4.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox4.Visible&apos;.
        /// </summary>
        public static bool groupBox4_Visible {
            get {
                return ((bool)(ResourceManager.GetObject("groupBox4.Visible", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox5.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox5_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox5.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox5.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox5_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox5.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox5.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox5_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox5.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox5.TabIndex&apos;.
        /// </summary>
        public static int groupBox5_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox5.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox5.Text&apos;.
        /// </summary>
        public static string groupBox5_Text {
            get {
                return ResourceManager.GetString("groupBox5.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox6.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox6_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox6.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox6.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox6_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox6.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox6.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox6_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox6.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox6.TabIndex&apos;.
        /// </summary>
        public static int groupBox6_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox6.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox6.Text&apos;.
        /// </summary>
        public static string groupBox6_Text {
            get {
                return ResourceManager.GetString("groupBox6.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox7.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox7_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox7.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox7.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox7_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox7.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox7.TabIndex&apos;.
        /// </summary>
        public static int groupBox7_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox7.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox7.Text&apos;.
        /// </summary>
        public static string groupBox7_Text {
            get {
                return ResourceManager.GetString("groupBox7.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox8.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupBox8_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupBox8.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox8.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox8_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox8.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox8.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox8_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox8.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox8.TabIndex&apos;.
        /// </summary>
        public static int groupBox8_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox8.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox8.Text&apos;.
        /// </summary>
        public static string groupBox8_Text {
            get {
                return ResourceManager.GetString("groupBox8.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox9.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupBox9_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupBox9.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox9.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupBox9_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupBox9.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox9.TabIndex&apos;.
        /// </summary>
        public static int groupBox9_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupBox9.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupBox9.Text&apos;.
        /// </summary>
        public static string groupBox9_Text {
            get {
                return ResourceManager.GetString("groupBox9.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupSeriali.Font&apos;.
        /// </summary>
        public static System.Drawing.Font groupSeriali_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("groupSeriali.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupSeriali.Location&apos;.
        /// </summary>
        public static System.Drawing.Point groupSeriali_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("groupSeriali.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupSeriali.Size&apos;.
        /// </summary>
        public static System.Drawing.Size groupSeriali_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("groupSeriali.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupSeriali.TabIndex&apos;.
        /// </summary>
        public static int groupSeriali_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("groupSeriali.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;groupSeriali.Text&apos;.
        /// </summary>
        public static string groupSeriali_Text {
            get {
                return ResourceManager.GetString("groupSeriali.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom2.Font&apos;.
        /// </summary>
        public static System.Drawing.Font grpCom2_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("grpCom2.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom2.Location&apos;.
        /// </summary>
        public static System.Drawing.Point grpCom2_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("grpCom2.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom2.Size&apos;.
        /// </summary>
        public static System.Drawing.Size grpCom2_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("grpCom2.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom2.TabIndex&apos;.
        /// </summary>
        public static int grpCom2_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("grpCom2.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom2.Text&apos;.
        /// </summary>
        public static string grpCom2_Text {
            get {
                return ResourceManager.GetString("grpCom2.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom3.Font&apos;.
        /// </summary>
        public static System.Drawing.Font grpCom3_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("grpCom3.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom3.Location&apos;.
        /// </summary>
        public static System.Drawing.Point grpCom3_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("grpCom3.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom3.Size&apos;.
        /// </summary>
        public static System.Drawing.Size grpCom3_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("grpCom3.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom3.TabIndex&apos;.
        /// </summary>
        public static int grpCom3_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("grpCom3.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom3.Text&apos;.
        /// </summary>
        public static string grpCom3_Text {
            get {
                return ResourceManager.GetString("grpCom3.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom4.Font&apos;.
        /// </summary>
        public static System.Drawing.Font grpCom4_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("grpCom4.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom4.Location&apos;.
        /// </summary>
        public static System.Drawing.Point grpCom4_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("grpCom4.Location", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom4.Size&apos;.
        /// </summary>
        public static System.Drawing.Size grpCom4_Size {
            get {
                return ((System.Drawing.Size)(ResourceManager.GetObject("grpCom4.Size", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom4.TabIndex&apos;.
        /// </summary>
        public static int grpCom4_TabIndex {
            get {
                return ((int)(ResourceManager.GetObject("grpCom4.TabIndex", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;grpCom4.Text&apos;.
        /// </summary>
        public static string grpCom4_Text {
            get {
                return ResourceManager.GetString("grpCom4.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;label1.AutoSize&apos;.
        /// </summary>
        public static bool label1_AutoSize {
            get {
                return ((bool)(ResourceManager.GetObject("label1.AutoSize", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;label1.Font&apos;.
        /// </summary>
        public static System.Drawing.Font label1_Font {
            get {
                return ((System.Drawing.Font)(ResourceManager.GetObject("label1.Font", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Cerca la traduzione... per la proprietà &apos;label1.Location&apos;.
        /// </summary>
        public static System.Drawing.Point label1_Location {
            get {
                return ((System.Drawing.Point)(ResourceManager.GetObject("label1.Location", resourceCulture)));
            }
        }
    }
}
