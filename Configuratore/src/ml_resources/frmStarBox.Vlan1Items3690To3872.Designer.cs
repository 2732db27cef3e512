namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN1_Items3690 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3690", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3691 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3691", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3692 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3692", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3693 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3693", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3694 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3694", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3695 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3695", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3696 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3696", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3697 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3697", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3698 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3698", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3699 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3699", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items37 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items37", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items370 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items370", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3700 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3700", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3701 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3701", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3702 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3702", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3703 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3703", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3704 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3704", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3705 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3705", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3706 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3706", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3707 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3707", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3708 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3708", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3709 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3709", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items371 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items371", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3710 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3710", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3711 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3711", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3712 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3712", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3713 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3713", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3714 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3714", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3715 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3715", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3716 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3716", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3717 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3717", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3718 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3718", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3719 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3719", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items372 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items372", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3720 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3720", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3721 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3721", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3722 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3722", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3723 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3723", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3724 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3724", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3725 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3725", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3726 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3726", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3727 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3727", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3728 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3728", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3729 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3729", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items373 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items373", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3730 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3730", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3731 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3731", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3732 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3732", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3733 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3733", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3734 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3734", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3735 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3735", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3736 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3736", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3737 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3737", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3738 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3738", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3739 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3739", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items374 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items374", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3740 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3740", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3741 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3741", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3742 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3742", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3743 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3743", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3744 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3744", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3745 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3745", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3746 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3746", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3747 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3747", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3748 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3748", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3749 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3749", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items375 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items375", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3750 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3750", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3751 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3751", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3752 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3752", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3753 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3753", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3754 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3754", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3755 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3755", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3756 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3756", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3757 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3757", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3758 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3758", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3759 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3759", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items376 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items376", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3760 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3760", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3761 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3761", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3762 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3762", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3763 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3763", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3764 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3764", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3765 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3765", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3766 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3766", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3767 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3767", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3768 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3768", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3769 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3769", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items377 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items377", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3770 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3770", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3771 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3771", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3772 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3772", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3773 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3773", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3774 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3774", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3775 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3775", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3776 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3776", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3777 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3777", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3778 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3778", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3779 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3779", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items378 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items378", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3780 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3780", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3781 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3781", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3782 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3782", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3783 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3783", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3784 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3784", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3785 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3785", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3786 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3786", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3787 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3787", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3788 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3788", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3789 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3789", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items379 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items379", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3790 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3790", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3791 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3791", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3792 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3792", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3793 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3793", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3794 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3794", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3795 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3795", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3796 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3796", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3797 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3797", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3798 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3798", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3799 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3799", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items38 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items38", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items380 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items380", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3800 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3800", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3801 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3801", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3802 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3802", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3803 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3803", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3804 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3804", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3805 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3805", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3806 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3806", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3807 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3807", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3808 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3808", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3809 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3809", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items381 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items381", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3810 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3810", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3811 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3811", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3812 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3812", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3813 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3813", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3814 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3814", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3815 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3815", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3816 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3816", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3817 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3817", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3818 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3818", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3819 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3819", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items382 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items382", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3820 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3820", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3821 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3821", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3822 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3822", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3823 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3823", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3824 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3824", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3825 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3825", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3826 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3826", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3827 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3827", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3828 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3828", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3829 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3829", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items383 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items383", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3830 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3830", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3831 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3831", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3832 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3832", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3833 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3833", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3834 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3834", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3835 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3835", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3836 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3836", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3837 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3837", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3838 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3838", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3839 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3839", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items384 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items384", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3840 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3840", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3841 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3841", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3842 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3842", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3843 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3843", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3844 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3844", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3845 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3845", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3846 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3846", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3847 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3847", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3848 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3848", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3849 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3849", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items385 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items385", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3850 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3850", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3851 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3851", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3852 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3852", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3853 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3853", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3854 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3854", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3855 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3855", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3856 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3856", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3857 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3857", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3858 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3858", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3859 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3859", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items386 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items386", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3860 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3860", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3861 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3861", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3862 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3862", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3863 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3863", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3864 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3864", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3865 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3865", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3866 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3866", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3867 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3867", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3868 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3868", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3869 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3869", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items387 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items387", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3870 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3870", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3871 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3871", resourceCulture);
            }
        }
        
        public static string cmbVLAN1_Items3872 {
            get {
                return ResourceManager.GetString("cmbVLAN1.Items3872", resourceCulture);
            }
        }
    }
}
