namespace Configuratore.ml_resources {
    public partial class frmStarBox {

        public static string cmbVLAN2_Items4033 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4033", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4034 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4034", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4035 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4035", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4036 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4036", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4037 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4037", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4038 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4038", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4039 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4039", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items404 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items404", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4040 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4040", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4041 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4041", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4042 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4042", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4043 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4043", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4044 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4044", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4045 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4045", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4046 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4046", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4047 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4047", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4048 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4048", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4049 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4049", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items405 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items405", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4050 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4050", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4051 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4051", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4052 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4052", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4053 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4053", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4054 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4054", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4055 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4055", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4056 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4056", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4057 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4057", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4058 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4058", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4059 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4059", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items406 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items406", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4060 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4060", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4061 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4061", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4062 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4062", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4063 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4063", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4064 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4064", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4065 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4065", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4066 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4066", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4067 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4067", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4068 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4068", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4069 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4069", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items407 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items407", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4070 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4070", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4071 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4071", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4072 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4072", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4073 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4073", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4074 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4074", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4075 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4075", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4076 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4076", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4077 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4077", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4078 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4078", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4079 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4079", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items408 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items408", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4080 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4080", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4081 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4081", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4082 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4082", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4083 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4083", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4084 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4084", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4085 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4085", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4086 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4086", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4087 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4087", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4088 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4088", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4089 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4089", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items409 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items409", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4090 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4090", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4091 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4091", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4092 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4092", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4093 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4093", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4094 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4094", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items41 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items41", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items410 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items410", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items411 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items411", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items412 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items412", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items413 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items413", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items414 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items414", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items415 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items415", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items416 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items416", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items417 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items417", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items418 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items418", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items419 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items419", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items42 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items42", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items420 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items420", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items421 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items421", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items422 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items422", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items423 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items423", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items424 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items424", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items425 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items425", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items426 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items426", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items427 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items427", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items428 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items428", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items429 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items429", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items43 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items43", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items430 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items430", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items431 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items431", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items432 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items432", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items433 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items433", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items434 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items434", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items435 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items435", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items436 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items436", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items437 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items437", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items438 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items438", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items439 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items439", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items44 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items44", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items440 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items440", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items441 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items441", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items442 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items442", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items443 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items443", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items444 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items444", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items445 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items445", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items446 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items446", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items447 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items447", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items448 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items448", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items449 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items449", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items45 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items45", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items450 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items450", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items451 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items451", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items452 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items452", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items453 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items453", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items454 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items454", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items455 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items455", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items456 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items456", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items457 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items457", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items458 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items458", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items459 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items459", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items46 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items46", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items460 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items460", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items461 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items461", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items462 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items462", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items463 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items463", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items464 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items464", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items465 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items465", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items466 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items466", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items467 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items467", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items468 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items468", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items469 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items469", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items47 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items47", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items470 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items470", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items471 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items471", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items472 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items472", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items473 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items473", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items474 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items474", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items475 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items475", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items476 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items476", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items477 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items477", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items478 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items478", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items479 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items479", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items48 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items48", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items480 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items480", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items481 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items481", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items482 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items482", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items483 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items483", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items484 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items484", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items485 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items485", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items486 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items486", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items487 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items487", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items488 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items488", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items489 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items489", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items49 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items49", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items490 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items490", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items491 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items491", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items492 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items492", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items493 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items493", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items494 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items494", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items495 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items495", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items496 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items496", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items497 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items497", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items498 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items498", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items499 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items499", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items5 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items5", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items50 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items50", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items500 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items500", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items501 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items501", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items502 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items502", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items503 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items503", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items504 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items504", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items505 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items505", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items506 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items506", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items507 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items507", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items508 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items508", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items509 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items509", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items51 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items51", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items510 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items510", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items511 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items511", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items512 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items512", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items513 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items513", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items514 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items514", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items515 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items515", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items516 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items516", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items517 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items517", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items518 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items518", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items519 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items519", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items52 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items52", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items520 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items520", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items521 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items521", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items522 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items522", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items523 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items523", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items524 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items524", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items525 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items525", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items526 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items526", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items527 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items527", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items528 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items528", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items529 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items529", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items53 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items53", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items530 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items530", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items531 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items531", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items532 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items532", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items533 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items533", resourceCulture);
            }
        }
    }
}
