namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmStarBox {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3669.
        /// </summary>
        public static string cmbVLAN2_Items3669 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3669", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 367.
        /// </summary>
        public static string cmbVLAN2_Items367 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3670.
        /// </summary>
        public static string cmbVLAN2_Items3670 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3671.
        /// </summary>
        public static string cmbVLAN2_Items3671 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3671", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3672.
        /// </summary>
        public static string cmbVLAN2_Items3672 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3672", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3673.
        /// </summary>
        public static string cmbVLAN2_Items3673 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3673", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3674.
        /// </summary>
        public static string cmbVLAN2_Items3674 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3674", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3675.
        /// </summary>
        public static string cmbVLAN2_Items3675 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3675", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3676.
        /// </summary>
        public static string cmbVLAN2_Items3676 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3676", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3677.
        /// </summary>
        public static string cmbVLAN2_Items3677 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3677", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3678.
        /// </summary>
        public static string cmbVLAN2_Items3678 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3678", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3679.
        /// </summary>
        public static string cmbVLAN2_Items3679 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3679", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 368.
        /// </summary>
        public static string cmbVLAN2_Items368 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items368", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3680.
        /// </summary>
        public static string cmbVLAN2_Items3680 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3680", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3681.
        /// </summary>
        public static string cmbVLAN2_Items3681 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3681", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3682.
        /// </summary>
        public static string cmbVLAN2_Items3682 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3682", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3683.
        /// </summary>
        public static string cmbVLAN2_Items3683 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3683", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3684.
        /// </summary>
        public static string cmbVLAN2_Items3684 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3684", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3685.
        /// </summary>
        public static string cmbVLAN2_Items3685 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3685", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3686.
        /// </summary>
        public static string cmbVLAN2_Items3686 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3686", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3687.
        /// </summary>
        public static string cmbVLAN2_Items3687 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3687", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3688.
        /// </summary>
        public static string cmbVLAN2_Items3688 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3688", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3689.
        /// </summary>
        public static string cmbVLAN2_Items3689 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3689", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 369.
        /// </summary>
        public static string cmbVLAN2_Items369 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items369", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3690.
        /// </summary>
        public static string cmbVLAN2_Items3690 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3690", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3691.
        /// </summary>
        public static string cmbVLAN2_Items3691 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3691", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3692.
        /// </summary>
        public static string cmbVLAN2_Items3692 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3692", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3693.
        /// </summary>
        public static string cmbVLAN2_Items3693 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3693", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3694.
        /// </summary>
        public static string cmbVLAN2_Items3694 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3694", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3695.
        /// </summary>
        public static string cmbVLAN2_Items3695 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3695", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3696.
        /// </summary>
        public static string cmbVLAN2_Items3696 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3696", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3697.
        /// </summary>
        public static string cmbVLAN2_Items3697 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3697", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3698.
        /// </summary>
        public static string cmbVLAN2_Items3698 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3698", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3699.
        /// </summary>
        public static string cmbVLAN2_Items3699 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3699", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 37.
        /// </summary>
        public static string cmbVLAN2_Items37 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 370.
        /// </summary>
        public static string cmbVLAN2_Items370 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3700.
        /// </summary>
        public static string cmbVLAN2_Items3700 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3701.
        /// </summary>
        public static string cmbVLAN2_Items3701 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3702.
        /// </summary>
        public static string cmbVLAN2_Items3702 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3703.
        /// </summary>
        public static string cmbVLAN2_Items3703 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3703", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3704.
        /// </summary>
        public static string cmbVLAN2_Items3704 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3704", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3705.
        /// </summary>
        public static string cmbVLAN2_Items3705 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3705", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3706.
        /// </summary>
        public static string cmbVLAN2_Items3706 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3706", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3707.
        /// </summary>
        public static string cmbVLAN2_Items3707 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3707", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3708.
        /// </summary>
        public static string cmbVLAN2_Items3708 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3709.
        /// </summary>
        public static string cmbVLAN2_Items3709 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3709", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 371.
        /// </summary>
        public static string cmbVLAN2_Items371 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items371", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3710.
        /// </summary>
        public static string cmbVLAN2_Items3710 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3710", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3711.
        /// </summary>
        public static string cmbVLAN2_Items3711 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3712.
        /// </summary>
        public static string cmbVLAN2_Items3712 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3713.
        /// </summary>
        public static string cmbVLAN2_Items3713 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3713", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3714.
        /// </summary>
        public static string cmbVLAN2_Items3714 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3714", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3715.
        /// </summary>
        public static string cmbVLAN2_Items3715 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3715", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3716.
        /// </summary>
        public static string cmbVLAN2_Items3716 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3716", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3717.
        /// </summary>
        public static string cmbVLAN2_Items3717 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3717", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3718.
        /// </summary>
        public static string cmbVLAN2_Items3718 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3718", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3719.
        /// </summary>
        public static string cmbVLAN2_Items3719 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3719", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 372.
        /// </summary>
        public static string cmbVLAN2_Items372 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items372", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3720.
        /// </summary>
        public static string cmbVLAN2_Items3720 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3721.
        /// </summary>
        public static string cmbVLAN2_Items3721 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3722.
        /// </summary>
        public static string cmbVLAN2_Items3722 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3723.
        /// </summary>
        public static string cmbVLAN2_Items3723 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3723", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3724.
        /// </summary>
        public static string cmbVLAN2_Items3724 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3724", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3725.
        /// </summary>
        public static string cmbVLAN2_Items3725 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3725", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3726.
        /// </summary>
        public static string cmbVLAN2_Items3726 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3726", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3727.
        /// </summary>
        public static string cmbVLAN2_Items3727 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3727", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3728.
        /// </summary>
        public static string cmbVLAN2_Items3728 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3728", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3729.
        /// </summary>
        public static string cmbVLAN2_Items3729 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3729", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 373.
        /// </summary>
        public static string cmbVLAN2_Items373 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items373", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3730.
        /// </summary>
        public static string cmbVLAN2_Items3730 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3730", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3731.
        /// </summary>
        public static string cmbVLAN2_Items3731 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3732.
        /// </summary>
        public static string cmbVLAN2_Items3732 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3733.
        /// </summary>
        public static string cmbVLAN2_Items3733 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3733", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3734.
        /// </summary>
        public static string cmbVLAN2_Items3734 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3734", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3735.
        /// </summary>
        public static string cmbVLAN2_Items3735 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3735", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3736.
        /// </summary>
        public static string cmbVLAN2_Items3736 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3736", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3737.
        /// </summary>
        public static string cmbVLAN2_Items3737 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3737", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3738.
        /// </summary>
        public static string cmbVLAN2_Items3738 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3738", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3739.
        /// </summary>
        public static string cmbVLAN2_Items3739 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3739", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 374.
        /// </summary>
        public static string cmbVLAN2_Items374 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items374", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3740.
        /// </summary>
        public static string cmbVLAN2_Items3740 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3740", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3741.
        /// </summary>
        public static string cmbVLAN2_Items3741 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3741", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3742.
        /// </summary>
        public static string cmbVLAN2_Items3742 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3742", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3743.
        /// </summary>
        public static string cmbVLAN2_Items3743 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3743", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3744.
        /// </summary>
        public static string cmbVLAN2_Items3744 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3744", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3745.
        /// </summary>
        public static string cmbVLAN2_Items3745 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3745", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3746.
        /// </summary>
        public static string cmbVLAN2_Items3746 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3746", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3747.
        /// </summary>
        public static string cmbVLAN2_Items3747 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3747", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3748.
        /// </summary>
        public static string cmbVLAN2_Items3748 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3748", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3749.
        /// </summary>
        public static string cmbVLAN2_Items3749 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3749", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 375.
        /// </summary>
        public static string cmbVLAN2_Items375 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items375", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3750.
        /// </summary>
        public static string cmbVLAN2_Items3750 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3750", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3751.
        /// </summary>
        public static string cmbVLAN2_Items3751 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3751", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3752.
        /// </summary>
        public static string cmbVLAN2_Items3752 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3752", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3753.
        /// </summary>
        public static string cmbVLAN2_Items3753 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3753", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3754.
        /// </summary>
        public static string cmbVLAN2_Items3754 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3754", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3755.
        /// </summary>
        public static string cmbVLAN2_Items3755 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3755", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3756.
        /// </summary>
        public static string cmbVLAN2_Items3756 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3756", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3757.
        /// </summary>
        public static string cmbVLAN2_Items3757 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3757", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3758.
        /// </summary>
        public static string cmbVLAN2_Items3758 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3758", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3759.
        /// </summary>
        public static string cmbVLAN2_Items3759 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3759", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 376.
        /// </summary>
        public static string cmbVLAN2_Items376 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items376", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3760.
        /// </summary>
        public static string cmbVLAN2_Items3760 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3760", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3761.
        /// </summary>
        public static string cmbVLAN2_Items3761 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3761", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3762.
        /// </summary>
        public static string cmbVLAN2_Items3762 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3762", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3763.
        /// </summary>
        public static string cmbVLAN2_Items3763 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3763", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3764.
        /// </summary>
        public static string cmbVLAN2_Items3764 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3764", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3765.
        /// </summary>
        public static string cmbVLAN2_Items3765 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3765", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3766.
        /// </summary>
        public static string cmbVLAN2_Items3766 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3766", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3767.
        /// </summary>
        public static string cmbVLAN2_Items3767 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3768.
        /// </summary>
        public static string cmbVLAN2_Items3768 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3768", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3769.
        /// </summary>
        public static string cmbVLAN2_Items3769 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3769", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 377.
        /// </summary>
        public static string cmbVLAN2_Items377 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items377", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3770.
        /// </summary>
        public static string cmbVLAN2_Items3770 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3770", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3771.
        /// </summary>
        public static string cmbVLAN2_Items3771 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3771", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3772.
        /// </summary>
        public static string cmbVLAN2_Items3772 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3772", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3773.
        /// </summary>
        public static string cmbVLAN2_Items3773 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3773", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3774.
        /// </summary>
        public static string cmbVLAN2_Items3774 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3774", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3775.
        /// </summary>
        public static string cmbVLAN2_Items3775 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3775", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3776.
        /// </summary>
        public static string cmbVLAN2_Items3776 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3776", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3777.
        /// </summary>
        public static string cmbVLAN2_Items3777 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3777", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3778.
        /// </summary>
        public static string cmbVLAN2_Items3778 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3778", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3779.
        /// </summary>
        public static string cmbVLAN2_Items3779 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3779", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 378.
        /// </summary>
        public static string cmbVLAN2_Items378 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items378", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3780.
        /// </summary>
        public static string cmbVLAN2_Items3780 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3780", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3781.
        /// </summary>
        public static string cmbVLAN2_Items3781 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3781", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3782.
        /// </summary>
        public static string cmbVLAN2_Items3782 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3782", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3783.
        /// </summary>
        public static string cmbVLAN2_Items3783 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3783", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3784.
        /// </summary>
        public static string cmbVLAN2_Items3784 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3784", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3785.
        /// </summary>
        public static string cmbVLAN2_Items3785 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3785", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3786.
        /// </summary>
        public static string cmbVLAN2_Items3786 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3786", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3787.
        /// </summary>
        public static string cmbVLAN2_Items3787 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3787", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3788.
        /// </summary>
        public static string cmbVLAN2_Items3788 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3788", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3789.
        /// </summary>
        public static string cmbVLAN2_Items3789 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3789", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 379.
        /// </summary>
        public static string cmbVLAN2_Items379 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items379", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3790.
        /// </summary>
        public static string cmbVLAN2_Items3790 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3790", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3791.
        /// </summary>
        public static string cmbVLAN2_Items3791 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3791", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3792.
        /// </summary>
        public static string cmbVLAN2_Items3792 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3792", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3793.
        /// </summary>
        public static string cmbVLAN2_Items3793 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3793", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3794.
        /// </summary>
        public static string cmbVLAN2_Items3794 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3794", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3795.
        /// </summary>
        public static string cmbVLAN2_Items3795 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3795", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3796.
        /// </summary>
        public static string cmbVLAN2_Items3796 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3796", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3797.
        /// </summary>
        public static string cmbVLAN2_Items3797 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3797", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3798.
        /// </summary>
        public static string cmbVLAN2_Items3798 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3798", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3799.
        /// </summary>
        public static string cmbVLAN2_Items3799 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3799", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 38.
        /// </summary>
        public static string cmbVLAN2_Items38 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 380.
        /// </summary>
        public static string cmbVLAN2_Items380 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3800.
        /// </summary>
        public static string cmbVLAN2_Items3800 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3801.
        /// </summary>
        public static string cmbVLAN2_Items3801 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3801", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3802.
        /// </summary>
        public static string cmbVLAN2_Items3802 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3802", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3803.
        /// </summary>
        public static string cmbVLAN2_Items3803 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3803", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3804.
        /// </summary>
        public static string cmbVLAN2_Items3804 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3804", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3805.
        /// </summary>
        public static string cmbVLAN2_Items3805 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3805", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3806.
        /// </summary>
        public static string cmbVLAN2_Items3806 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3806", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3807.
        /// </summary>
        public static string cmbVLAN2_Items3807 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3807", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3808.
        /// </summary>
        public static string cmbVLAN2_Items3808 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3808", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3809.
        /// </summary>
        public static string cmbVLAN2_Items3809 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3809", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 381.
        /// </summary>
        public static string cmbVLAN2_Items381 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3810.
        /// </summary>
        public static string cmbVLAN2_Items3810 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3810", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3811.
        /// </summary>
        public static string cmbVLAN2_Items3811 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3811", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3812.
        /// </summary>
        public static string cmbVLAN2_Items3812 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3812", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3813.
        /// </summary>
        public static string cmbVLAN2_Items3813 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3813", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3814.
        /// </summary>
        public static string cmbVLAN2_Items3814 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3814", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3815.
        /// </summary>
        public static string cmbVLAN2_Items3815 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3815", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3816.
        /// </summary>
        public static string cmbVLAN2_Items3816 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3816", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3817.
        /// </summary>
        public static string cmbVLAN2_Items3817 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3817", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3818.
        /// </summary>
        public static string cmbVLAN2_Items3818 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3818", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3819.
        /// </summary>
        public static string cmbVLAN2_Items3819 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3819", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 382.
        /// </summary>
        public static string cmbVLAN2_Items382 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items382", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3820.
        /// </summary>
        public static string cmbVLAN2_Items3820 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3820", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3821.
        /// </summary>
        public static string cmbVLAN2_Items3821 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3821", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3822.
        /// </summary>
        public static string cmbVLAN2_Items3822 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3822", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3823.
        /// </summary>
        public static string cmbVLAN2_Items3823 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3823", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3824.
        /// </summary>
        public static string cmbVLAN2_Items3824 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3824", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3825.
        /// </summary>
        public static string cmbVLAN2_Items3825 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3825", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3826.
        /// </summary>
        public static string cmbVLAN2_Items3826 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3826", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3827.
        /// </summary>
        public static string cmbVLAN2_Items3827 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3827", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3828.
        /// </summary>
        public static string cmbVLAN2_Items3828 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3828", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3829.
        /// </summary>
        public static string cmbVLAN2_Items3829 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3829", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 383.
        /// </summary>
        public static string cmbVLAN2_Items383 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items383", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3830.
        /// </summary>
        public static string cmbVLAN2_Items3830 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3831.
        /// </summary>
        public static string cmbVLAN2_Items3831 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3832.
        /// </summary>
        public static string cmbVLAN2_Items3832 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3833.
        /// </summary>
        public static string cmbVLAN2_Items3833 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3833", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3834.
        /// </summary>
        public static string cmbVLAN2_Items3834 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3834", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3835.
        /// </summary>
        public static string cmbVLAN2_Items3835 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3835", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3836.
        /// </summary>
        public static string cmbVLAN2_Items3836 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3836", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3837.
        /// </summary>
        public static string cmbVLAN2_Items3837 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3837", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3838.
        /// </summary>
        public static string cmbVLAN2_Items3838 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3838", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3839.
        /// </summary>
        public static string cmbVLAN2_Items3839 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3839", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 384.
        /// </summary>
        public static string cmbVLAN2_Items384 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3840.
        /// </summary>
        public static string cmbVLAN2_Items3840 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3841.
        /// </summary>
        public static string cmbVLAN2_Items3841 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3841", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3842.
        /// </summary>
        public static string cmbVLAN2_Items3842 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3842", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3843.
        /// </summary>
        public static string cmbVLAN2_Items3843 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3843", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3844.
        /// </summary>
        public static string cmbVLAN2_Items3844 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3844", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3845.
        /// </summary>
        public static string cmbVLAN2_Items3845 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3845", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3846.
        /// </summary>
        public static string cmbVLAN2_Items3846 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3846", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3847.
        /// </summary>
        public static string cmbVLAN2_Items3847 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3847", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3848.
        /// </summary>
        public static string cmbVLAN2_Items3848 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3848", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3849.
        /// </summary>
        public static string cmbVLAN2_Items3849 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3849", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 385.
        /// </summary>
        public static string cmbVLAN2_Items385 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3850.
        /// </summary>
        public static string cmbVLAN2_Items3850 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3850", resourceCulture);
            }
        }
    }
}
