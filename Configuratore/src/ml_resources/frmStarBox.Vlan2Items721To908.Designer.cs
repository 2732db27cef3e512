namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items721 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items721", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items722 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items722", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items723 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items723", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items724 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items724", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items725 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items725", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items726 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items726", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items727 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items727", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items728 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items728", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items729 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items729", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items73 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items73", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items730 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items730", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items731 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items731", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items732 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items732", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items733 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items733", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items734 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items734", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items735 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items735", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items736 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items736", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items737 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items737", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items738 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items738", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items739 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items739", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items74 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items74", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items740 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items740", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items741 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items741", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items742 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items742", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items743 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items743", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items744 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items744", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items745 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items745", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items746 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items746", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items747 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items747", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items748 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items748", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items749 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items749", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items75 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items75", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items750 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items750", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items751 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items751", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items752 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items752", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items753 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items753", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items754 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items754", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items755 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items755", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items756 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items756", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items757 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items757", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items758 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items758", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items759 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items759", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items76 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items76", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items760 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items760", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items761 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items761", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items762 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items762", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items763 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items763", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items764 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items764", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items765 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items765", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items766 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items766", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items767 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items767", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items768 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items768", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items769 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items769", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items77 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items77", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items770 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items770", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items771 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items771", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items772 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items772", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items773 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items773", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items774 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items774", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items775 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items775", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items776 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items776", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items777 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items777", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items778 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items778", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items779 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items779", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items78 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items78", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items780 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items780", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items781 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items781", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items782 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items782", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items783 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items783", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items784 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items784", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items785 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items785", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items786 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items786", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items787 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items787", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items788 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items788", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items789 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items789", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items79 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items79", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items790 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items790", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items791 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items791", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items792 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items792", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items793 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items793", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items794 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items794", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items795 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items795", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items796 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items796", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items797 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items797", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items798 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items798", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items799 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items799", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items8 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items8", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items80 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items80", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items800 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items800", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items801 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items801", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items802 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items802", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items803 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items803", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items804 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items804", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items805 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items805", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items806 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items806", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items807 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items807", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items808 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items808", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items809 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items809", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items81 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items81", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items810 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items810", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items811 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items811", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items812 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items812", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items813 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items813", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items814 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items814", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items815 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items815", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items816 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items816", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items817 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items817", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items818 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items818", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items819 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items819", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items82 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items82", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items820 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items820", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items821 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items821", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items822 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items822", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items823 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items823", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items824 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items824", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items825 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items825", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items826 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items826", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items827 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items827", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items828 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items828", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items829 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items829", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items83 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items83", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items830 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items830", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items831 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items831", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items832 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items832", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items833 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items833", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items834 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items834", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items835 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items835", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items836 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items836", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items837 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items837", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items838 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items838", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items839 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items839", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items84 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items84", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items840 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items840", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items841 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items841", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items842 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items842", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items843 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items843", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items844 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items844", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items845 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items845", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items846 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items846", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items847 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items847", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items848 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items848", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items849 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items849", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items85 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items85", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items850 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items850", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items851 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items851", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items852 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items852", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items853 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items853", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items854 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items854", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items855 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items855", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items856 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items856", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items857 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items857", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items858 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items858", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items859 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items859", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items86 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items86", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items860 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items860", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items861 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items861", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items862 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items862", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items863 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items863", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items864 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items864", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items865 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items865", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items866 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items866", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items867 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items867", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items868 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items868", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items869 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items869", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items87 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items87", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items870 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items870", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items871 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items871", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items872 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items872", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items873 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items873", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items874 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items874", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items875 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items875", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items876 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items876", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items877 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items877", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items878 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items878", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items879 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items879", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items88 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items88", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items880 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items880", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items881 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items881", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items882 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items882", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items883 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items883", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items884 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items884", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items885 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items885", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items886 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items886", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items887 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items887", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items888 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items888", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items889 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items889", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items89 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items89", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items890 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items890", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items891 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items891", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items892 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items892", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items893 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items893", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items894 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items894", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items895 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items895", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items896 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items896", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items897 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items897", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items898 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items898", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items899 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items899", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items9 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items9", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items90 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items90", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items900 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items900", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items901 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items901", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items902 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items902", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items903 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items903", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items904 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items904", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items905 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items905", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items906 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items906", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items907 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items907", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items908 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items908", resourceCulture);
            }
        }
    }
}
