namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe de ressource fortement typée, destinée entre autres
    ///   à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class frmStarBox {
        
        public static string cmbVLAN2_Items2755 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2755", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2756 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2756", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2757 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2757", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2758 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2758", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2759 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2759", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items276 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items276", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2760 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2760", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2761 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2761", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2762 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2762", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2763 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2763", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2764 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2764", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2765 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2765", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2766 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2766", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2767 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2767", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2768 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2768", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2769 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2769", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items277 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items277", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2770 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2770", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2771 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2771", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2772 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2772", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2773 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2773", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2774 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2774", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2775 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2775", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2776 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2776", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2777 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2777", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2778 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2778", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2779 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2779", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items278 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items278", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2780 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2780", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2781 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2781", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2782 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2782", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2783 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2783", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2784 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2784", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2785 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2785", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2786 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2786", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2787 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2787", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2788 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2788", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2789 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2789", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items279 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items279", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2790 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2790", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2791 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2791", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2792 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2792", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2793 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2793", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2794 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2794", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2795 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2795", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2796 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2796", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2797 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2797", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2798 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2798", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2799 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2799", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items28 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items28", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items280 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items280", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2800 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2800", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2801 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2801", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2802 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2802", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2803 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2803", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2804 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2804", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2805 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2805", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2806 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2806", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2807 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2807", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2808 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2808", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2809 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2809", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items281 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items281", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2810 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2810", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2811 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2811", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2812 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2812", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2813 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2813", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2814 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2814", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2815 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2815", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2816 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2816", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2817 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2817", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2818 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2818", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2819 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2819", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items282 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items282", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2820 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2820", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2821 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2821", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2822 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2822", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2823 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2823", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2824 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2824", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2825 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2825", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2826 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2826", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2827 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2827", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2828 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2828", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2829 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2829", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items283 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items283", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2830 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2830", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2831 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2831", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2832 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2832", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2833 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2833", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2834 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2834", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2835 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2835", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2836 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2836", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2837 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2837", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2838 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2838", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2839 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2839", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items284 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items284", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2840 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2840", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2841 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2841", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2842 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2842", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2843 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2843", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2844 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2844", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2845 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2845", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2846 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2846", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2847 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2847", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2848 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2848", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2849 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2849", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items285 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items285", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2850 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2850", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2851 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2851", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2852 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2852", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2853 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2853", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2854 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2854", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2855 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2855", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2856 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2856", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2857 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2857", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2858 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2858", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2859 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2859", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items286 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items286", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2860 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2860", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2861 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2861", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2862 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2862", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2863 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2863", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2864 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2864", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2865 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2865", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2866 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2866", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2867 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2867", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2868 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2868", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2869 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2869", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items287 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items287", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2870 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2870", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2871 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2871", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2872 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2872", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2873 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2873", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2874 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2874", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2875 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2875", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2876 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2876", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2877 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2877", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2878 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2878", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2879 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2879", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items288 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items288", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2880 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2880", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2881 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2881", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2882 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2882", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2883 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2883", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2884 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2884", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2885 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2885", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2886 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2886", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2887 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2887", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2888 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2888", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2889 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2889", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items289 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items289", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2890 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2890", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2891 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2891", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2892 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2892", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2893 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2893", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2894 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2894", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2895 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2895", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2896 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2896", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2897 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2897", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2898 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2898", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2899 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2899", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items29 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items29", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items290 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items290", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2900 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2900", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2901 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2901", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2902 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2902", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2903 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2903", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2904 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2904", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2905 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2905", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2906 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2906", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2907 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2907", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2908 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2908", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2909 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2909", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items291 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items291", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2910 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2910", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2911 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2911", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2912 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2912", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2913 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2913", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2914 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2914", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2915 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2915", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2916 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2916", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2917 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2917", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2918 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2918", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2919 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2919", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items292 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items292", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2920 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2920", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2921 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2921", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2922 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2922", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2923 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2923", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2924 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2924", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2925 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2925", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2926 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2926", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2927 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2927", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2928 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2928", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2929 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2929", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items293 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items293", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2930 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2930", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2931 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2931", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2932 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2932", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2933 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2933", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2934 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2934", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2935 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2935", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2936 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2936", resourceCulture);
            }
        }
        
        public static string cmbVLAN2_Items2937 {
            get {
                return ResourceManager.GetString("cmbVLAN2.Items2937", resourceCulture);
            }
        }
    }
}
