namespace Configuratore.ml_resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Questa classe č stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure rigenerare il progetto VS.
    public partial class frmStarBox {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbNetWorkIPConnessione_Font {
            get {
                object temp = ResourceManager.GetObject("chbNetWorkIPConnessione.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbNetWorkIPConnessione_Location {
            get {
                object temp = ResourceManager.GetObject("chbNetWorkIPConnessione.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbNetWorkIPConnessione_Size {
            get {
                object temp = ResourceManager.GetObject("chbNetWorkIPConnessione.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbNetWorkIPConnessione_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbNetWorkIPConnessione.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbNetWorkIPConnessione_Text {
            get {
                return ResourceManager.GetString("chbNetWorkIPConnessione.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbUSBlog_Font {
            get {
                object temp = ResourceManager.GetObject("chbUSBlog.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbUSBlog_Location {
            get {
                object temp = ResourceManager.GetObject("chbUSBlog.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbUSBlog_Size {
            get {
                object temp = ResourceManager.GetObject("chbUSBlog.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbUSBlog_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbUSBlog.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbUSBlog_Text {
            get {
                return ResourceManager.GetString("chbUSBlog.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_Abilita_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_Abilita.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_Abilita_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_Abilita.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_Abilita_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_Abilita.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_Abilita_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_Abilita.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_Abilita_Text {
            get {
                return ResourceManager.GetString("chbVPN_Abilita.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_AbilitaSlave1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_AbilitaSlave1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbVPN_AbilitaSlave1_Font {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave1.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_AbilitaSlave1_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_AbilitaSlave1_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_AbilitaSlave1_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave1.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_AbilitaSlave1_Text {
            get {
                return ResourceManager.GetString("chbVPN_AbilitaSlave1.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_AbilitaSlave2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_AbilitaSlave2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbVPN_AbilitaSlave2_Font {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave2.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_AbilitaSlave2_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_AbilitaSlave2_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_AbilitaSlave2_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_AbilitaSlave2.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_AbilitaSlave2_Text {
            get {
                return ResourceManager.GetString("chbVPN_AbilitaSlave2.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_ChiaveHMAC_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_ChiaveHMAC.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbVPN_ChiaveHMAC_Font {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ChiaveHMAC.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_ChiaveHMAC_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ChiaveHMAC.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_ChiaveHMAC_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ChiaveHMAC.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_ChiaveHMAC_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ChiaveHMAC.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_ChiaveHMAC_Text {
            get {
                return ResourceManager.GetString("chbVPN_ChiaveHMAC.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_ConsentiCertificatiMultipli_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_ConsentiCertificatiMultipli.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbVPN_ConsentiCertificatiMultipli_Font {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ConsentiCertificatiMultipli.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_ConsentiCertificatiMultipli_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ConsentiCertificatiMultipli.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_ConsentiCertificatiMultipli_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ConsentiCertificatiMultipli.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_ConsentiCertificatiMultipli_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_ConsentiCertificatiMultipli.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_ConsentiCertificatiMultipli_Text {
            get {
                return ResourceManager.GetString("chbVPN_ConsentiCertificatiMultipli.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_CrittografiaAES256_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_CrittografiaAES256.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_CrittografiaAES256_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_CrittografiaAES256.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_CrittografiaAES256_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_CrittografiaAES256.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_CrittografiaAES256_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_CrittografiaAES256.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_CrittografiaAES256_Text {
            get {
                return ResourceManager.GetString("chbVPN_CrittografiaAES256.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_FunzionaServer_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_FunzionaServer.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_FunzionaServer_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_FunzionaServer.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_FunzionaServer_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_FunzionaServer.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_FunzionaServer_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_FunzionaServer.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_FunzionaServer_Text {
            get {
                return ResourceManager.GetString("chbVPN_FunzionaServer.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_IPServer_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_IPServer.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_IPServer_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_IPServer.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_IPServer_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_IPServer.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_IPServer_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_IPServer.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_IPServer_Text {
            get {
                return ResourceManager.GetString("chbVPN_IPServer.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbVPN_UsaTUN_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbVPN_UsaTUN.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbVPN_UsaTUN_Font {
            get {
                object temp = ResourceManager.GetObject("chbVPN_UsaTUN.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbVPN_UsaTUN_Location {
            get {
                object temp = ResourceManager.GetObject("chbVPN_UsaTUN.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbVPN_UsaTUN_Size {
            get {
                object temp = ResourceManager.GetObject("chbVPN_UsaTUN.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbVPN_UsaTUN_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbVPN_UsaTUN.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbVPN_UsaTUN_Text {
            get {
                return ResourceManager.GetString("chbVPN_UsaTUN.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbWiFi_APMAC_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbWiFi_APMAC.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbWiFi_APMAC_Font {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_APMAC.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbWiFi_APMAC_Location {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_APMAC.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbWiFi_APMAC_Size {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_APMAC.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbWiFi_APMAC_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_APMAC.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbWiFi_APMAC_Text {
            get {
                return ResourceManager.GetString("chbWiFi_APMAC.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbWiFi_SubnetMask_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbWiFi_SubnetMask.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbWiFi_SubnetMask_Font {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_SubnetMask.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbWiFi_SubnetMask_Location {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_SubnetMask.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbWiFi_SubnetMask_Size {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_SubnetMask.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbWiFi_SubnetMask_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbWiFi_SubnetMask.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbWiFi_SubnetMask_Text {
            get {
                return ResourceManager.GetString("chbWiFi_SubnetMask.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbWiFiAbilita_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbWiFiAbilita.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbWiFiAbilita_Font {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilita.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbWiFiAbilita_Location {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilita.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbWiFiAbilita_Size {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilita.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbWiFiAbilita_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilita.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbWiFiAbilita_Text {
            get {
                return ResourceManager.GetString("chbWiFiAbilita.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbWiFiAbilitaDHCP_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbWiFiAbilitaDHCP.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbWiFiAbilitaDHCP_Font {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilitaDHCP.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbWiFiAbilitaDHCP_Location {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilitaDHCP.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbWiFiAbilitaDHCP_Size {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilitaDHCP.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbWiFiAbilitaDHCP_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbWiFiAbilitaDHCP.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbWiFiAbilitaDHCP_Text {
            get {
                return ResourceManager.GetString("chbWiFiAbilitaDHCP.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbWiFiDHCPserver_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbWiFiDHCPserver.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Windows.Forms.ImeMode chbWiFiDHCPserver_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chbWiFiDHCPserver.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbWiFiDHCPserver_Location {
            get {
                object temp = ResourceManager.GetObject("chbWiFiDHCPserver.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbWiFiDHCPserver_Size {
            get {
                object temp = ResourceManager.GetObject("chbWiFiDHCPserver.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbWiFiDHCPserver_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbWiFiDHCPserver.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbWiFiDHCPserver_Text {
            get {
                return ResourceManager.GetString("chbWiFiDHCPserver.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chbWiFiPassphrase_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chbWiFiPassphrase.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chbWiFiPassphrase_Font {
            get {
                object temp = ResourceManager.GetObject("chbWiFiPassphrase.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chbWiFiPassphrase_Location {
            get {
                object temp = ResourceManager.GetObject("chbWiFiPassphrase.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chbWiFiPassphrase_Size {
            get {
                object temp = ResourceManager.GetObject("chbWiFiPassphrase.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chbWiFiPassphrase_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chbWiFiPassphrase.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chbWiFiPassphrase_Text {
            get {
                return ResourceManager.GetString("chbWiFiPassphrase.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chkIpSecondary_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkIpSecondary.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chkIpSecondary_Font {
            get {
                object temp = ResourceManager.GetObject("chkIpSecondary.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Windows.Forms.ImeMode chkIpSecondary_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkIpSecondary.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chkIpSecondary_Location {
            get {
                object temp = ResourceManager.GetObject("chkIpSecondary.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chkIpSecondary_Size {
            get {
                object temp = ResourceManager.GetObject("chkIpSecondary.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chkIpSecondary_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chkIpSecondary.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chkIpSecondary_Text {
            get {
                return ResourceManager.GetString("chkIpSecondary.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chkNTP_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkNTP.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chkNTP_Location {
            get {
                object temp = ResourceManager.GetObject("chkNTP.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chkNTP_Size {
            get {
                object temp = ResourceManager.GetObject("chkNTP.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chkNTP_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chkNTP.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chkNTP_Text {
            get {
                return ResourceManager.GetString("chkNTP.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chkSubnetSecondary_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkSubnetSecondary.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chkSubnetSecondary_Font {
            get {
                object temp = ResourceManager.GetObject("chkSubnetSecondary.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Windows.Forms.ImeMode chkSubnetSecondary_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkSubnetSecondary.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chkSubnetSecondary_Location {
            get {
                object temp = ResourceManager.GetObject("chkSubnetSecondary.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chkSubnetSecondary_Size {
            get {
                object temp = ResourceManager.GetObject("chkSubnetSecondary.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chkSubnetSecondary_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chkSubnetSecondary.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chkSubnetSecondary_Text {
            get {
                return ResourceManager.GetString("chkSubnetSecondary.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static bool chkWiFiAP_AutoSize {
            get {
                object obj = ResourceManager.GetObject("chkWiFiAP.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font chkWiFiAP_Font {
            get {
                object temp = ResourceManager.GetObject("chkWiFiAP.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Windows.Forms.ImeMode chkWiFiAP_ImeMode {
            get {
                object obj = ResourceManager.GetObject("chkWiFiAP.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point chkWiFiAP_Location {
            get {
                object temp = ResourceManager.GetObject("chkWiFiAP.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size chkWiFiAP_Size {
            get {
                object temp = ResourceManager.GetObject("chkWiFiAP.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int chkWiFiAP_TabIndex {
            get {
                object temp = ResourceManager.GetObject("chkWiFiAP.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string chkWiFiAP_Text {
            get {
                return ResourceManager.GetString("chkWiFiAP.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font cmbAltaFreqPrimCan_Font {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqPrimCan.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point cmbAltaFreqPrimCan_Location {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqPrimCan.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size cmbAltaFreqPrimCan_Size {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqPrimCan.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int cmbAltaFreqPrimCan_TabIndex {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqPrimCan.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font cmbAltaFreqSecCan_Font {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqSecCan.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point cmbAltaFreqSecCan_Location {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqSecCan.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size cmbAltaFreqSecCan_Size {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqSecCan.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int cmbAltaFreqSecCan_TabIndex {
            get {
                object temp = ResourceManager.GetObject("cmbAltaFreqSecCan.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font cmbDisplay_Font {
            get {
                object temp = ResourceManager.GetObject("cmbDisplay.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbDisplay_Items {
            get {
                return ResourceManager.GetString("cmbDisplay.Items", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbDisplay_Items1 {
            get {
                return ResourceManager.GetString("cmbDisplay.Items1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbDisplay_Items2 {
            get {
                return ResourceManager.GetString("cmbDisplay.Items2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbDisplay_Items3 {
            get {
                return ResourceManager.GetString("cmbDisplay.Items3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbDisplay_Items4 {
            get {
                return ResourceManager.GetString("cmbDisplay.Items4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point cmbDisplay_Location {
            get {
                object temp = ResourceManager.GetObject("cmbDisplay.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size cmbDisplay_Size {
            get {
                object temp = ResourceManager.GetObject("cmbDisplay.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int cmbDisplay_TabIndex {
            get {
                object temp = ResourceManager.GetObject("cmbDisplay.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font cmbTipoCrittografia_Font {
            get {
                object temp = ResourceManager.GetObject("cmbTipoCrittografia.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbTipoCrittografia_Items {
            get {
                return ResourceManager.GetString("cmbTipoCrittografia.Items", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbTipoCrittografia_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoCrittografia.Items1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string cmbTipoCrittografia_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoCrittografia.Items2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point cmbTipoCrittografia_Location {
            get {
                object temp = ResourceManager.GetObject("cmbTipoCrittografia.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size cmbTipoCrittografia_Size {
            get {
                object temp = ResourceManager.GetObject("cmbTipoCrittografia.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int cmbTipoCrittografia_TabIndex {
            get {
                object temp = ResourceManager.GetObject("cmbTipoCrittografia.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font cmbUscitaDO_bis_Font {
            get {
                object temp = ResourceManager.GetObject("cmbUscitaDO_bis.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Point cmbUscitaDO_bis_Location {
            get {
                object temp = ResourceManager.GetObject("cmbUscitaDO_bis.Location", resourceCulture);
                return ((global::System.Drawing.Point)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Size cmbUscitaDO_bis_Size {
            get {
                object temp = ResourceManager.GetObject("cmbUscitaDO_bis.Size", resourceCulture);
                return ((global::System.Drawing.Size)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static int cmbUscitaDO_bis_TabIndex {
            get {
                object temp = ResourceManager.GetObject("cmbUscitaDO_bis.TabIndex", resourceCulture);
                return ((int)(temp));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Drawing.Font cmbUscitaDO_Font {
            get {
                object temp = ResourceManager.GetObject("cmbUscitaDO.Font", resourceCulture);
                return ((global::System.Drawing.Font)(temp));
            }
        }
    }
}
