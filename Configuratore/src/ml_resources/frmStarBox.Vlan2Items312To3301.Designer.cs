namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items312 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items312", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3120 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3120", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3121 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3121", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3122 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3122", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3123 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3123", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3124 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3124", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3125 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3125", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3126 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3126", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3127 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3127", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3128 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3128", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3129 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3129", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items313 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items313", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3130 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3130", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3131 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3131", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3132 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3132", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3133 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3133", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3134 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3134", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3135 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3135", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3136 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3136", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3137 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3137", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3138 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3138", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3139 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3139", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items314 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items314", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3140 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3140", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3141 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3141", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3142 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3142", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3143 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3143", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3144 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3144", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3145 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3145", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3146 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3146", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3147 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3147", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3148 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3148", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3149 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3149", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items315 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items315", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3150 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3150", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3151 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3151", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3152 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3152", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3153 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3153", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3154 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3154", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3155 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3155", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3156 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3156", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3157 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3157", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3158 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3158", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3159 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3159", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items316 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items316", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3160 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3160", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3161 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3161", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3162 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3162", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3163 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3163", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3164 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3164", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3165 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3165", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3166 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3166", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3167 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3167", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3168 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3168", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3169 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3169", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items317 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items317", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3170 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3170", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3171 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3171", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3172 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3172", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3173 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3173", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3174 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3174", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3175 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3175", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3176 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3176", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3177 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3177", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3178 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3178", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3179 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3179", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items318 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items318", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3180 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3180", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3181 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3181", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3182 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3182", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3183 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3183", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3184 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3184", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3185 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3185", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3186 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3186", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3187 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3187", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3188 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3188", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3189 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3189", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items319 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items319", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3190 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3190", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3191 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3191", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3192 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3192", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3193 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3193", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3194 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3194", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3195 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3195", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3196 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3196", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3197 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3197", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3198 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3198", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3199 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3199", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items32 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items32", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items320 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items320", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3200 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3200", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3201 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3201", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3202 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3202", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3203 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3203", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3204 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3204", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3205 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3205", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3206 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3206", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3207 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3207", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3208 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3208", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3209 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3209", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items321 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items321", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3210 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3210", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3211 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3211", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3212 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3212", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3213 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3213", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3214 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3214", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3215 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3215", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3216 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3216", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3217 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3217", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3218 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3218", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3219 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3219", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items322 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items322", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3220 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3220", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3221 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3221", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3222 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3222", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3223 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3223", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3224 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3224", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3225 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3225", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3226 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3226", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3227 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3227", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3228 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3228", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3229 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3229", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items323 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items323", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3230 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3230", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3231 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3231", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3232 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3232", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3233 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3233", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3234 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3234", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3235 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3235", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3236 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3236", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3237 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3237", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3238 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3238", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3239 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3239", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items324 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items324", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3240 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3240", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3241 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3241", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3242 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3242", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3243 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3243", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3244 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3244", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3245 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3245", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3246 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3246", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3247 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3247", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3248 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3248", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3249 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3249", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items325 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items325", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3250 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3250", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3251 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3251", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3252 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3252", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3253 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3253", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3254 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3254", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3255 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3255", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3256 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3256", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3257 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3257", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3258 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3258", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3259 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3259", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items326 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items326", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3260 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3260", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3261 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3261", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3262 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3262", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3263 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3263", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3264 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3264", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3265 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3265", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3266 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3266", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3267 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3267", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3268 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3268", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3269 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3269", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items327 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items327", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3270 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3270", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3271 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3271", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3272 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3272", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3273 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3273", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3274 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3274", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3275 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3275", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3276 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3276", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3277 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3277", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3278 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3278", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3279 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3279", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items328 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items328", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3280 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3280", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3281 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3281", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3282 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3282", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3283 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3283", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3284 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3284", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3285 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3285", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3286 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3286", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3287 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3287", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3288 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3288", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3289 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3289", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items329 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items329", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3290 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3290", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3291 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3291", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3292 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3292", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3293 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3293", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3294 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3294", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3295 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3295", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3296 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3296", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3297 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3297", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3298 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3298", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3299 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3299", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items33 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items33", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items330 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items330", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3300 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3300", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3301 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3301", resourceCulture);
            }
        }
    }
}
