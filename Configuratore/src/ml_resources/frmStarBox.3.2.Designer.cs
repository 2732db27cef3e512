namespace Configuratore.ml_resources {
    public partial class frmStarBox {
        
        public static System.Windows.Forms.Padding tabNetWork_Padding {
            get {
                object obj = ResourceManager.GetObject("tabNetWork.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabNetWork_Size {
            get {
                object obj = ResourceManager.GetObject("tabNetWork.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabNetWork_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabNetWork.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome tabNetWork.Text.
        /// </summary>
        public static string tabNetWork_Text {
            get {
                return ResourceManager.GetString("tabNetWork.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabVPN_Location {
            get {
                object obj = ResourceManager.GetObject("tabVPN.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabVPN_Padding {
            get {
                object obj = ResourceManager.GetObject("tabVPN.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabVPN_Size {
            get {
                object obj = ResourceManager.GetObject("tabVPN.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabVPN_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabVPN.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome tabVPN.Text.
        /// </summary>
        public static string tabVPN_Text {
            get {
                return ResourceManager.GetString("tabVPN.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabWiFi_Location {
            get {
                object obj = ResourceManager.GetObject("tabWiFi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabWiFi_Padding {
            get {
                object obj = ResourceManager.GetObject("tabWiFi.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabWiFi_Size {
            get {
                object obj = ResourceManager.GetObject("tabWiFi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabWiFi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabWiFi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome tabWiFi.Text.
        /// </summary>
        public static string tabWiFi_Text {
            get {
                return ResourceManager.GetString("tabWiFi.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtAPNRemotoPwd_Font {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoPwd.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtAPNRemotoPwd_Location {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoPwd.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtAPNRemotoPwd_Size {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoPwd.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtAPNRemotoPwd_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoPwd.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtAPNRemotoUser_Font {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoUser.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtAPNRemotoUser_Location {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoUser.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtAPNRemotoUser_Size {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoUser.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtAPNRemotoUser_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtAPNRemotoUser.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtClientRemotoPwd_Font {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoPwd.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtClientRemotoPwd_Location {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoPwd.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtClientRemotoPwd_Size {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoPwd.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtClientRemotoPwd_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoPwd.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtClientRemotoUser_Font {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoUser.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtClientRemotoUser_Location {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoUser.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtClientRemotoUser_Size {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoUser.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtClientRemotoUser_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtClientRemotoUser.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtDHCP_DNS_alternativo_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_alternativo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_DNS_alternativo.Lines[0].
        /// </summary>
        public static string txtDHCP_DNS_alternativo_Lines_0_ {
            get {
                return ResourceManager.GetString("txtDHCP_DNS_alternativo.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtDHCP_DNS_alternativo_Location {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_alternativo.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDHCP_DNS_alternativo_Size {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_alternativo.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDHCP_DNS_alternativo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_alternativo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_DNS_alternativo.Text.
        /// </summary>
        public static string txtDHCP_DNS_alternativo_Text {
            get {
                return ResourceManager.GetString("txtDHCP_DNS_alternativo.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDHCP_DNS_preferito_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_preferito.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_DNS_preferito.Lines[0].
        /// </summary>
        public static string txtDHCP_DNS_preferito_Lines_0_ {
            get {
                return ResourceManager.GetString("txtDHCP_DNS_preferito.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtDHCP_DNS_preferito_Location {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_preferito.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDHCP_DNS_preferito_Size {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_preferito.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDHCP_DNS_preferito_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_preferito.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_DNS_preferito.Text.
        /// </summary>
        public static string txtDHCP_DNS_preferito_Text {
            get {
                return ResourceManager.GetString("txtDHCP_DNS_preferito.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDHCP_GW_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_GW.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_GW.Lines[0].
        /// </summary>
        public static string txtDHCP_GW_Lines_0_ {
            get {
                return ResourceManager.GetString("txtDHCP_GW.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtDHCP_GW_Location {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_GW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDHCP_GW_Size {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_GW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDHCP_GW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_GW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_GW.Text.
        /// </summary>
        public static string txtDHCP_GW_Text {
            get {
                return ResourceManager.GetString("txtDHCP_GW.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDHCP_Range_A_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_A.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_Range_A.Lines[0].
        /// </summary>
        public static string txtDHCP_Range_A_Lines_0_ {
            get {
                return ResourceManager.GetString("txtDHCP_Range_A.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtDHCP_Range_A_Location {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_A.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDHCP_Range_A_Size {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_A.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDHCP_Range_A_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_A.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_Range_A.Text.
        /// </summary>
        public static string txtDHCP_Range_A_Text {
            get {
                return ResourceManager.GetString("txtDHCP_Range_A.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDHCP_Range_Da_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_Da.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_Range_Da.Lines[0].
        /// </summary>
        public static string txtDHCP_Range_Da_Lines_0_ {
            get {
                return ResourceManager.GetString("txtDHCP_Range_Da.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtDHCP_Range_Da_Location {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_Da.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDHCP_Range_Da_Size {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_Da.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDHCP_Range_Da_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Range_Da.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_Range_Da.Text.
        /// </summary>
        public static string txtDHCP_Range_Da_Text {
            get {
                return ResourceManager.GetString("txtDHCP_Range_Da.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDHCP_Subnet_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Subnet.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_Subnet.Lines[0].
        /// </summary>
        public static string txtDHCP_Subnet_Lines_0_ {
            get {
                return ResourceManager.GetString("txtDHCP_Subnet.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtDHCP_Subnet_Location {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Subnet.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtDHCP_Subnet_Size {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Subnet.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtDHCP_Subnet_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_Subnet.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtDHCP_Subnet.Text.
        /// </summary>
        public static string txtDHCP_Subnet_Text {
            get {
                return ResourceManager.GetString("txtDHCP_Subnet.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1GW.Lines[0].
        /// </summary>
        public static string txtEth1GW_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth1GW.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth1GW_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth1GW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth1GW_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth1GW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth1GW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth1GW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1GW.Text.
        /// </summary>
        public static string txtEth1GW_Text {
            get {
                return ResourceManager.GetString("txtEth1GW.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1IP.Lines[0].
        /// </summary>
        public static string txtEth1IP_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth1IP.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth1IP_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth1IP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth1IP_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth1IP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth1IP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth1IP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1IP.Text.
        /// </summary>
        public static string txtEth1IP_Text {
            get {
                return ResourceManager.GetString("txtEth1IP.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1RangeA.Lines[0].
        /// </summary>
        public static string txtEth1RangeA_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth1RangeA.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth1RangeA_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeA.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth1RangeA_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeA.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth1RangeA_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeA.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1RangeA.Text.
        /// </summary>
        public static string txtEth1RangeA_Text {
            get {
                return ResourceManager.GetString("txtEth1RangeA.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtEth1RangeDa_Font {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeDa.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1RangeDa.Lines[0].
        /// </summary>
        public static string txtEth1RangeDa_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth1RangeDa.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth1RangeDa_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeDa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth1RangeDa_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeDa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth1RangeDa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth1RangeDa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1RangeDa.Text.
        /// </summary>
        public static string txtEth1RangeDa_Text {
            get {
                return ResourceManager.GetString("txtEth1RangeDa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1SubNet.Lines[0].
        /// </summary>
        public static string txtEth1SubNet_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth1SubNet.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth1SubNet_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth1SubNet.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth1SubNet_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth1SubNet.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth1SubNet_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth1SubNet.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth1SubNet.Text.
        /// </summary>
        public static string txtEth1SubNet_Text {
            get {
                return ResourceManager.GetString("txtEth1SubNet.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2GW.Lines[0].
        /// </summary>
        public static string txtEth2GW_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth2GW.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth2GW_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2GW.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth2GW_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2GW.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth2GW_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2GW.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2GW.Text.
        /// </summary>
        public static string txtEth2GW_Text {
            get {
                return ResourceManager.GetString("txtEth2GW.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2IP.Lines[0].
        /// </summary>
        public static string txtEth2IP_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth2IP.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth2IP_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2IP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth2IP_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2IP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth2IP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2IP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2IP.Text.
        /// </summary>
        public static string txtEth2IP_Text {
            get {
                return ResourceManager.GetString("txtEth2IP.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2RangeA.Lines[0].
        /// </summary>
        public static string txtEth2RangeA_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth2RangeA.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth2RangeA_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeA.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth2RangeA_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeA.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth2RangeA_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeA.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2RangeA.Text.
        /// </summary>
        public static string txtEth2RangeA_Text {
            get {
                return ResourceManager.GetString("txtEth2RangeA.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2RangeDa.Lines[0].
        /// </summary>
        public static string txtEth2RangeDa_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth2RangeDa.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth2RangeDa_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeDa.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth2RangeDa_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeDa.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth2RangeDa_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2RangeDa.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2RangeDa.Text.
        /// </summary>
        public static string txtEth2RangeDa_Text {
            get {
                return ResourceManager.GetString("txtEth2RangeDa.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2SubNet.Lines[0].
        /// </summary>
        public static string txtEth2SubNet_Lines_0_ {
            get {
                return ResourceManager.GetString("txtEth2SubNet.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtEth2SubNet_Location {
            get {
                object obj = ResourceManager.GetObject("txtEth2SubNet.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtEth2SubNet_Size {
            get {
                object obj = ResourceManager.GetObject("txtEth2SubNet.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtEth2SubNet_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtEth2SubNet.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtEth2SubNet.Text.
        /// </summary>
        public static string txtEth2SubNet_Text {
            get {
                return ResourceManager.GetString("txtEth2SubNet.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtIpSecondary_Font {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtIpSecondary.Lines[0].
        /// </summary>
        public static string txtIpSecondary_Lines_0_ {
            get {
                return ResourceManager.GetString("txtIpSecondary.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtIpSecondary_Location {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtIpSecondary_Size {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtIpSecondary_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtIpSecondary.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtIpSecondary.Text.
        /// </summary>
        public static string txtIpSecondary_Text {
            get {
                return ResourceManager.GetString("txtIpSecondary.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtKeepAliveAbilita_Font {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtKeepAliveAbilita_Location {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtKeepAliveAbilita_Size {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtKeepAliveAbilita_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtKeepAliveAbilita2_Font {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtKeepAliveAbilita2_Location {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtKeepAliveAbilita2_Size {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtKeepAliveAbilita2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtKeepAliveAbilita2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtMailPassword_Font {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtMailPassword_Location {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtMailPassword_Size {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMailPassword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMailPassword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtMailUser_Font {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtMailUser_Location {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtMailUser_Size {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtMailUser_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMailUser.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtNetWorkIP_Font {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtNetWorkIP.Lines[0].
        /// </summary>
        public static string txtNetWorkIP_Lines_0_ {
            get {
                return ResourceManager.GetString("txtNetWorkIP.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtNetWorkIP_Location {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtNetWorkIP_Size {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNetWorkIP_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIP.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtNetWorkIP.Text.
        /// </summary>
        public static string txtNetWorkIP_Text {
            get {
                return ResourceManager.GetString("txtNetWorkIP.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtNetWorkIPConnessione_Font {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtNetWorkIPConnessione.Lines[0].
        /// </summary>
        public static string txtNetWorkIPConnessione_Lines_0_ {
            get {
                return ResourceManager.GetString("txtNetWorkIPConnessione.Lines[0]", resourceCulture);
            }
        }
        
        public static System.Drawing.Point txtNetWorkIPConnessione_Location {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtNetWorkIPConnessione_Size {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNetWorkIPConnessione_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNetWorkIPConnessione.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata di nome txtNetWorkIPConnessione.Text.
        /// </summary>
        public static string txtNetWorkIPConnessione_Text {
            get {
                return ResourceManager.GetString("txtNetWorkIPConnessione.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtNTP1_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtNTP1_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtNTP1_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNTP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtNTP2_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtNTP2_Location {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtNTP2_Size {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNTP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNTP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtNTP3_Font {
            get {
                object obj = ResourceManager.GetObject("txtNTP3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
    }
}
