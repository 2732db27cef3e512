namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items3851 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3851", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3852 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3852", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3853 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3853", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3854 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3854", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3855 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3855", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3856 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3856", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3857 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3857", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3858 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3858", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3859 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3859", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items386 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items386", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3860 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3860", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3861 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3861", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3862 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3862", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3863 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3863", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3864 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3864", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3865 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3865", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3866 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3866", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3867 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3867", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3868 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3868", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3869 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3869", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items387 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items387", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3870 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3870", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3871 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3871", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3872 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3872", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3873 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3873", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3874 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3874", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3875 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3875", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3876 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3876", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3877 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3877", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3878 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3878", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3879 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3879", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items388 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items388", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3880 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3880", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3881 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3881", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3882 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3882", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3883 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3883", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3884 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3884", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3885 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3885", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3886 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3886", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3887 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3887", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3888 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3888", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3889 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3889", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items389 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items389", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3890 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3890", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3891 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3891", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3892 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3892", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3893 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3893", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3894 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3894", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3895 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3895", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3896 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3896", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3897 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3897", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3898 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3898", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3899 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3899", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items39 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items39", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items390 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items390", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3900 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3900", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3901 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3901", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3902 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3902", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3903 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3903", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3904 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3904", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3905 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3905", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3906 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3906", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3907 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3907", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3908 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3908", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3909 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3909", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items391 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items391", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3910 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3910", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3911 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3911", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3912 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3912", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3913 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3913", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3914 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3914", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3915 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3915", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3916 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3916", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3917 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3917", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3918 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3918", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3919 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3919", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items392 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items392", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3920 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3920", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3921 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3921", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3922 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3922", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3923 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3923", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3924 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3924", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3925 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3925", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3926 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3926", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3927 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3927", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3928 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3928", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3929 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3929", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items393 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items393", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3930 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3930", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3931 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3931", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3932 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3932", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3933 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3933", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3934 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3934", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3935 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3935", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3936 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3936", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3937 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3937", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3938 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3938", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3939 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3939", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items394 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items394", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3940 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3940", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3941 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3941", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3942 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3942", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3943 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3943", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3944 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3944", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3945 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3945", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3946 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3946", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3947 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3947", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3948 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3948", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3949 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3949", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items395 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items395", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3950 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3950", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3951 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3951", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3952 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3952", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3953 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3953", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3954 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3954", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3955 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3955", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3956 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3956", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3957 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3957", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3958 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3958", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3959 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3959", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items396 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items396", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3960 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3960", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3961 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3961", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3962 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3962", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3963 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3963", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3964 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3964", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3965 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3965", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3966 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3966", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3967 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3967", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3968 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3968", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3969 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3969", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items397 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items397", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3970 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3970", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3971 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3971", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3972 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3972", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3973 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3973", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3974 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3974", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3975 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3975", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3976 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3976", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3977 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3977", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3978 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3978", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3979 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3979", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items398 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items398", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3980 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3980", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3981 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3981", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3982 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3982", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3983 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3983", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3984 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3984", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3985 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3985", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3986 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3986", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3987 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3987", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3988 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3988", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3989 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3989", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items399 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items399", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3990 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3990", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3991 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3991", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3992 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3992", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3993 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3993", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3994 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3994", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3995 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3995", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3996 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3996", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3997 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3997", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3998 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3998", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items3999 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items3999", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items40 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items40", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items400 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items400", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4000 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4000", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4001 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4001", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4002 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4002", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4003 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4003", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4004 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4004", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4005 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4005", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4006 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4006", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4007 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4007", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4008 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4008", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4009 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4009", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items401 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items401", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4010 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4010", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4011 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4011", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4012 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4012", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4013 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4013", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4014 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4014", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4015 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4015", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4016 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4016", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4017 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4017", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4018 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4018", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4019 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4019", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items402 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items402", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4020 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4020", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4021 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4021", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4022 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4022", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4023 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4023", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4024 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4024", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4025 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4025", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4026 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4026", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4027 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4027", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4028 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4028", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4029 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4029", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items403 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items403", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4030 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4030", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4031 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4031", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items4032 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items4032", resourceCulture);
            }
        }
    }
}
