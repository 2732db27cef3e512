namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items4055 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4055", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4056 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4056", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4057 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4057", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4058 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4058", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4059 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4059", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items406 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items406", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4060 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4060", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4061 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4061", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4062 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4062", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4063 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4063", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4064 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4064", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4065 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4065", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4066 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4066", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4067 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4067", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4068 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4068", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4069 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4069", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items407 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items407", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4070 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4070", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4071 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4071", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4072 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4072", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4073 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4073", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4074 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4074", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4075 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4075", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4076 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4076", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4077 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4077", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4078 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4078", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4079 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4079", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items408 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items408", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4080 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4080", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4081 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4081", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4082 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4082", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4083 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4083", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4084 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4084", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4085 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4085", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4086 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4086", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4087 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4087", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4088 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4088", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4089 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4089", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items409 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items409", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4090 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4090", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4091 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4091", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4092 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4092", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4093 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4093", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items4094 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items4094", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items41 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items41", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items410 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items410", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items411 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items411", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items412 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items412", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items413 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items413", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items414 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items414", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items415 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items415", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items416 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items416", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items417 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items417", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items418 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items418", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items419 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items419", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items42 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items42", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items420 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items420", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items421 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items421", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items422 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items422", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items423 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items423", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items424 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items424", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items425 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items425", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items426 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items426", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items427 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items427", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items428 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items428", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items429 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items429", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items43 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items43", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items430 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items430", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items431 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items431", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items432 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items432", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items433 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items433", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items434 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items434", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items435 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items435", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items436 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items436", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items437 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items437", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items438 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items438", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items439 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items439", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items44 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items44", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items440 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items440", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items441 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items441", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items442 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items442", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items443 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items443", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items444 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items444", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items445 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items445", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items446 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items446", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items447 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items447", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items448 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items448", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items449 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items449", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items45 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items45", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items450 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items450", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items451 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items451", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items452 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items452", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items453 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items453", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items454 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items454", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items455 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items455", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items456 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items456", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items457 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items457", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items458 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items458", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items459 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items459", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items46 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items46", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items460 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items460", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items461 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items461", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items462 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items462", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items463 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items463", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items464 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items464", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items465 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items465", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items466 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items466", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items467 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items467", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items468 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items468", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items469 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items469", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items47 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items47", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items470 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items470", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items471 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items471", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items472 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items472", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items473 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items473", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items474 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items474", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items475 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items475", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items476 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items476", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items477 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items477", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items478 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items478", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items479 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items479", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items48 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items48", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items480 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items480", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items481 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items481", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items482 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items482", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items483 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items483", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items484 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items484", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items485 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items485", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items486 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items486", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items487 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items487", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items488 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items488", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items489 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items489", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items49 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items49", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items490 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items490", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items491 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items491", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items492 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items492", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items493 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items493", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items494 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items494", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items495 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items495", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items496 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items496", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items497 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items497", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items498 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items498", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items499 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items499", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items5 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items5", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items50 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items50", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items500 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items500", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items501 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items501", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items502 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items502", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items503 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items503", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items504 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items504", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items505 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items505", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items506 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items506", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items507 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items507", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items508 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items508", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items509 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items509", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items51 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items51", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items510 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items510", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items511 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items511", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items512 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items512", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items513 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items513", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items514 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items514", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items515 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items515", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items516 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items516", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items517 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items517", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items518 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items518", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items519 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items519", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items52 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items52", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items520 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items520", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items521 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items521", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items522 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items522", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items523 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items523", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items524 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items524", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items525 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items525", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items526 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items526", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items527 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items527", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items528 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items528", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items529 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items529", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items53 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items53", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items530 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items530", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items531 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items531", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items532 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items532", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items533 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items533", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items534 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items534", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items535 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items535", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items536 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items536", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items537 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items537", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items538 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items538", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items539 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items539", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items54 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items54", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items540 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items540", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items541 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items541", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items542 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items542", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items543 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items543", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items544 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items544", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items545 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items545", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items546 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items546", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items547 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items547", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items548 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items548", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items549 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items549", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items55 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items55", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items550 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items550", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items551 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items551", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items552 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items552", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items553 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items553", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items554 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items554", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items555 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items555", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items556 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items556", resourceCulture);
            }
        }
    }
}
