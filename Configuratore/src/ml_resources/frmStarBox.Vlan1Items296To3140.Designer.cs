namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items296 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items296", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2960 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2960", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2961 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2961", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2962 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2962", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2963 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2963", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2964 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2964", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2965 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2965", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2966 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2966", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2967 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2967", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2968 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2968", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2969 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2969", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items297 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items297", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2970 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2970", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2971 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2971", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2972 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2972", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2973 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2973", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2974 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2974", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2975 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2975", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2976 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2976", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2977 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2977", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2978 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2978", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2979 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2979", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items298 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items298", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2980 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2980", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2981 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2981", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2982 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2982", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2983 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2983", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2984 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2984", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2985 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2985", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2986 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2986", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2987 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2987", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2988 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2988", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2989 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2989", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items299 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items299", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2990 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2990", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2991 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2991", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2992 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2992", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2993 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2993", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2994 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2994", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2995 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2995", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2996 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2996", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2997 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2997", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2998 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2998", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items2999 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items2999", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items30 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items30", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items300 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items300", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3000 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3000", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3001 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3001", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3002 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3002", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3003 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3003", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3004 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3004", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3005 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3005", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3006 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3006", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3007 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3007", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3008 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3008", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3009 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3009", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items301 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items301", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3010 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3010", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3011 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3011", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3012 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3012", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3013 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3013", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3014 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3014", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3015 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3015", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3016 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3016", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3017 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3017", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3018 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3018", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3019 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3019", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items302 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items302", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3020 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3020", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3021 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3021", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3022 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3022", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3023 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3023", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3024 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3024", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3025 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3025", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3026 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3026", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3027 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3027", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3028 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3028", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3029 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3029", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items303 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items303", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3030 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3030", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3031 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3031", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3032 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3032", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3033 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3033", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3034 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3034", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3035 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3035", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3036 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3036", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3037 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3037", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3038 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3038", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3039 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3039", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items304 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items304", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3040 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3040", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3041 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3041", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3042 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3042", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3043 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3043", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3044 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3044", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3045 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3045", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3046 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3046", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3047 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3047", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3048 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3048", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3049 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3049", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items305 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items305", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3050 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3050", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3051 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3051", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3052 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3052", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3053 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3053", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3054 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3054", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3055 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3055", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3056 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3056", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3057 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3057", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3058 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3058", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3059 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3059", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items306 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items306", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3060 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3060", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3061 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3061", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3062 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3062", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3063 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3063", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3064 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3064", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3065 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3065", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3066 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3066", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3067 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3067", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3068 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3068", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3069 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3069", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items307 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items307", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3070 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3070", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3071 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3071", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3072 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3072", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3073 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3073", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3074 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3074", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3075 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3075", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3076 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3076", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3077 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3077", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3078 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3078", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3079 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3079", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items308 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items308", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3080 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3080", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3081 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3081", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3082 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3082", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3083 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3083", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3084 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3084", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3085 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3085", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3086 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3086", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3087 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3087", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3088 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3088", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3089 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3089", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items309 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items309", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3090 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3090", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3091 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3091", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3092 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3092", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3093 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3093", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3094 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3094", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3095 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3095", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3096 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3096", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3097 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3097", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3098 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3098", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3099 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3099", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items31 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items31", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items310 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items310", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3100 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3100", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3101 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3101", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3102 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3102", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3103 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3103", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3104 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3104", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3105 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3105", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3106 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3106", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3107 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3107", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3108 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3108", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3109 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3109", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items311 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items311", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3110 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3110", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3111 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3111", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3112 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3112", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3113 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3113", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3114 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3114", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3115 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3115", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3116 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3116", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3117 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3117", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3118 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3118", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3119 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3119", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items312 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items312", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3120 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3120", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3121 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3121", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3122 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3122", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3123 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3123", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3124 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3124", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3125 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3125", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3126 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3126", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3127 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3127", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3128 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3128", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3129 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3129", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items313 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items313", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3130 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3130", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3131 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3131", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3132 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3132", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3133 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3133", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3134 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3134", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3135 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3135", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3136 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3136", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3137 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3137", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3138 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3138", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3139 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3139", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items314 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items314", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3140 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3140", resourceCulture);
            }
        }
    }
}
