namespace Configuratore.ml_resources {
    /// <summary>
    ///   Metodo nome classe fortemente tipizzata restituito dal programma StronglyTypedResourceBuilder
    ///   dalla classe qui scritta. 
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // mediante Strumento come ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmStarBox {

        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtVPN_PortaSlave1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtVPN_PortaSlave1_Text {
            get {
                return ResourceManager.GetString("txtVPN_PortaSlave1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtVPN_PortaSlave2_Font {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtVPN_PortaSlave2_Location {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtVPN_PortaSlave2_Size {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtVPN_PortaSlave2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtVPN_PortaSlave2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtVPN_PortaSlave2_Text {
            get {
                return ResourceManager.GetString("txtVPN_PortaSlave2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtWiFi_APMAC_Font {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFi_APMAC_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFi_APMAC_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFi_APMAC_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_APMAC.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtWiFi_IP_Font {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_IP.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFi_IP_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_IP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFi_IP_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_IP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFi_IP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_IP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtWiFi_IP_Text {
            get {
                return ResourceManager.GetString("txtWiFi_IP.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtWiFi_SSID_Font {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFi_SSID_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFi_SSID_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFi_SSID_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SSID.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtWiFi_SubnetMask_Font {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFi_SubnetMask_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFi_SubnetMask_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFi_SubnetMask_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFi_SubnetMask.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtWiFi_SubnetMask_Text {
            get {
                return ResourceManager.GetString("txtWiFi_SubnetMask.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtWiFiPassphrase_Font {
            get {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFiPassphrase_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFiPassphrase_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFiPassphrase_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFiPassphrase.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFiRangeA_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeA.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFiRangeA_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeA.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFiRangeA_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeA.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtWiFiRangeA_Text {
            get {
                return ResourceManager.GetString("txtWiFiRangeA.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtWiFiRangeDa_Font {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtWiFiRangeDa_Location {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtWiFiRangeDa_Size {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa stringa localizzata di tipo System.Int32.
        /// </summary>
        public static int txtWiFiRangeDa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtWiFiRangeDa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtWiFiRangeDa_Text {
            get {
                return ResourceManager.GetString("txtWiFiRangeDa.Text", resourceCulture);
            }
        }
    }
}
