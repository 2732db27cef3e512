namespace Configuratore.ml_resources
{
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items2938 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2938", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2939 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2939", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items294 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items294", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2940 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2940", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2941 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2941", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2942 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2942", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2943 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2943", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2944 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2944", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2945 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2945", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2946 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2946", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2947 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2947", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2948 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2948", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2949 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2949", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items295 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items295", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2950 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2950", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2951 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2951", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2952 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2952", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2953 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2953", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2954 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2954", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2955 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2955", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2956 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2956", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2957 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2957", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2958 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2958", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2959 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2959", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items296 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items296", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2960 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2960", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2961 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2961", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2962 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2962", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2963 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2963", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2964 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2964", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2965 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2965", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2966 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2966", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2967 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2967", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2968 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2968", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2969 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2969", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items297 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items297", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2970 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2970", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2971 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2971", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2972 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2972", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2973 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2973", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2974 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2974", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2975 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2975", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2976 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2976", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2977 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2977", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2978 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2978", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2979 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2979", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items298 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items298", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2980 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2980", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2981 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2981", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2982 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2982", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2983 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2983", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2984 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2984", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2985 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2985", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2986 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2986", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2987 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2987", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2988 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2988", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2989 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2989", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items299 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items299", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2990 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2990", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2991 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2991", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2992 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2992", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2993 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2993", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2994 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2994", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2995 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2995", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2996 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2996", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2997 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2997", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2998 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2998", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items2999 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2999", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items30 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items30", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items300 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items300", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3000 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3000", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3001 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3001", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3002 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3002", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3003 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3003", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3004 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3004", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3005 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3005", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3006 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3006", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3007 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3007", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3008 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3008", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3009 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3009", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items301 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items301", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3010 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3010", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3011 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3011", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3012 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3012", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3013 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3013", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3014 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3014", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3015 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3015", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3016 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3016", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3017 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3017", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3018 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3018", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3019 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3019", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items302 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items302", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3020 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3020", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3021 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3021", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3022 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3022", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3023 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3023", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3024 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3024", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3025 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3025", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3026 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3026", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3027 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3027", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3028 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3028", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3029 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3029", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items303 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items303", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3030 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3030", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3031 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3031", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3032 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3032", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3033 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3033", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3034 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3034", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3035 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3035", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3036 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3036", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3037 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3037", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3038 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3038", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3039 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3039", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items304 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items304", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3040 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3040", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3041 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3041", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3042 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3042", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3043 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3043", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3044 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3044", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3045 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3045", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3046 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3046", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3047 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3047", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3048 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3048", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3049 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3049", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items305 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items305", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3050 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3050", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3051 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3051", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3052 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3052", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3053 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3053", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3054 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3054", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3055 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3055", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3056 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3056", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3057 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3057", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3058 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3058", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3059 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3059", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items306 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items306", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3060 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3060", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3061 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3061", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3062 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3062", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3063 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3063", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3064 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3064", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3065 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3065", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3066 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3066", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3067 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3067", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3068 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3068", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3069 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3069", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items307 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items307", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3070 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3070", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3071 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3071", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3072 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3072", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3073 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3073", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3074 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3074", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3075 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3075", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3076 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3076", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3077 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3077", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3078 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3078", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3079 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3079", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items308 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items308", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3080 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3080", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3081 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3081", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3082 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3082", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3083 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3083", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3084 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3084", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3085 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3085", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3086 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3086", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3087 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3087", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3088 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3088", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3089 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3089", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items309 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items309", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3090 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3090", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3091 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3091", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3092 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3092", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3093 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3093", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3094 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3094", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3095 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3095", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3096 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3096", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3097 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3097", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3098 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3098", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3099 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3099", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items31 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items31", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items310 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items310", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3100 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3100", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3101 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3101", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3102 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3102", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3103 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3103", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3104 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3104", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3105 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3105", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3106 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3106", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3107 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3107", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3108 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3108", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3109 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3109", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items311 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items311", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3110 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3110", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3111 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3111", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3112 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3112", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3113 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3113", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3114 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3114", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3115 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3115", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3116 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3116", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3117 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3117", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3118 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3118", resourceCulture);
            }
        }

        public static string cmbVLAN2_Items3119 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3119", resourceCulture);
            }
        }
    }
}
