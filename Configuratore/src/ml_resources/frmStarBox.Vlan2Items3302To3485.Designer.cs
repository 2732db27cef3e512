namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items3302 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3302", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3303 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3303", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3304 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3304", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3305 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3305", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3306 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3306", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3307 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3307", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3308 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3308", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3309 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3309", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items331 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items331", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3310 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3310", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3311 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3311", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3312 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3312", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3313 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3313", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3314 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3314", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3315 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3315", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3316 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3316", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3317 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3317", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3318 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3318", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3319 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3319", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items332 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items332", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3320 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3320", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3321 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3321", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3322 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3322", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3323 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3323", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3324 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3324", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3325 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3325", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3326 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3326", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3327 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3327", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3328 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3328", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3329 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3329", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items333 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items333", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3330 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3330", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3331 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3331", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3332 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3332", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3333 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3333", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3334 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3334", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3335 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3335", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3336 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3336", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3337 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3337", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3338 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3338", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3339 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3339", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items334 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items334", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3340 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3340", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3341 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3341", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3342 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3342", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3343 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3343", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3344 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3344", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3345 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3345", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3346 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3346", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3347 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3347", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3348 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3348", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3349 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3349", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items335 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items335", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3350 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3350", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3351 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3351", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3352 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3352", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3353 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3353", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3354 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3354", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3355 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3355", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3356 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3356", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3357 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3357", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3358 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3358", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3359 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3359", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items336 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items336", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3360 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3360", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3361 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3361", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3362 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3362", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3363 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3363", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3364 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3364", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3365 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3365", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3366 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3366", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3367 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3367", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3368 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3368", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3369 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3369", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items337 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items337", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3370 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3370", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3371 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3371", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3372 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3372", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3373 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3373", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3374 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3374", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3375 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3375", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3376 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3376", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3377 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3377", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3378 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3378", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3379 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3379", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items338 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items338", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3380 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3380", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3381 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3381", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3382 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3382", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3383 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3383", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3384 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3384", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3385 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3385", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3386 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3386", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3387 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3387", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3388 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3388", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3389 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3389", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items339 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items339", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3390 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3390", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3391 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3391", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3392 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3392", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3393 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3393", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3394 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3394", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3395 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3395", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3396 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3396", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3397 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3397", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3398 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3398", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3399 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3399", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items34 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items34", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items340 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items340", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3400 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3400", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3401 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3401", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3402 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3402", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3403 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3403", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3404 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3404", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3405 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3405", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3406 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3406", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3407 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3407", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3408 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3408", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3409 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3409", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items341 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items341", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3410 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3410", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3411 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3411", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3412 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3412", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3413 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3413", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3414 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3414", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3415 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3415", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3416 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3416", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3417 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3417", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3418 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3418", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3419 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3419", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items342 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items342", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3420 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3420", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3421 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3421", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3422 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3422", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3423 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3423", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3424 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3424", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3425 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3425", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3426 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3426", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3427 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3427", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3428 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3428", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3429 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3429", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items343 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items343", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3430 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3430", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3431 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3431", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3432 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3432", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3433 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3433", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3434 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3434", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3435 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3435", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3436 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3436", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3437 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3437", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3438 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3438", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3439 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3439", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items344 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items344", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3440 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3440", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3441 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3441", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3442 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3442", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3443 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3443", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3444 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3444", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3445 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3445", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3446 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3446", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3447 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3447", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3448 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3448", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3449 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3449", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items345 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items345", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3450 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3450", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3451 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3451", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3452 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3452", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3453 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3453", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3454 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3454", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3455 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3455", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3456 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3456", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3457 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3457", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3458 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3458", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3459 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3459", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items346 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items346", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3460 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3460", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3461 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3461", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3462 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3462", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3463 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3463", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3464 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3464", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3465 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3465", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3466 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3466", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3467 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3467", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3468 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3468", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3469 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3469", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items347 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items347", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3470 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3470", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3471 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3471", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3472 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3472", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3473 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3473", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3474 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3474", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3475 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3475", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3476 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3476", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3477 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3477", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3478 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3478", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3479 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3479", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items348 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items348", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3480 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3480", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3481 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3481", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3482 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3482", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3483 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3483", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3484 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3484", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3485 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3485", resourceCulture);
            }
        }
    }
}
