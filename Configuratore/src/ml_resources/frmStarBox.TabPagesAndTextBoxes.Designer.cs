namespace Configuratore.ml_resources 
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class frmStarBox {
        
        public static System.Drawing.Font rdbCom4_422_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_422.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom4_422_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_422.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom4_422_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_422.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom4_422_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_422.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom4_422_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_422.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom4_422_Text {
            get {
                return ResourceManager.GetString("rdbCom4_422.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom4_485_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_485.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdbCom4_485_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_485.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom4_485_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_485.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom4_485_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_485.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom4_485_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_485.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom4_485_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_485.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom4_485_Text {
            get {
                return ResourceManager.GetString("rdbCom4_485.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabddns_Location {
            get {
                object obj = ResourceManager.GetObject("tabddns.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabddns_Size {
            get {
                object obj = ResourceManager.GetObject("tabddns.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabddns_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabddns.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabddns_Text {
            get {
                return ResourceManager.GetString("tabddns.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabEMail_Location {
            get {
                object obj = ResourceManager.GetObject("tabEMail.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabEMail_Padding {
            get {
                object obj = ResourceManager.GetObject("tabEMail.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabEMail_Size {
            get {
                object obj = ResourceManager.GetObject("tabEMail.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabEMail_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabEMail.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabEMail_Text {
            get {
                return ResourceManager.GetString("tabEMail.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabEthSec_Location {
            get {
                object obj = ResourceManager.GetObject("tabEthSec.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabEthSec_Padding {
            get {
                object obj = ResourceManager.GetObject("tabEthSec.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabEthSec_Size {
            get {
                object obj = ResourceManager.GetObject("tabEthSec.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabEthSec_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabEthSec.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabEthSec_Text {
            get {
                return ResourceManager.GetString("tabEthSec.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabFireWall_Location {
            get {
                object obj = ResourceManager.GetObject("tabFireWall.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabFireWall_Padding {
            get {
                object obj = ResourceManager.GetObject("tabFireWall.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabFireWall_Size {
            get {
                object obj = ResourceManager.GetObject("tabFireWall.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabFireWall_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabFireWall.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabFireWall_Text {
            get {
                return ResourceManager.GetString("tabFireWall.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabFunzioni_Location {
            get {
                object obj = ResourceManager.GetObject("tabFunzioni.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabFunzioni_Padding {
            get {
                object obj = ResourceManager.GetObject("tabFunzioni.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabFunzioni_Size {
            get {
                object obj = ResourceManager.GetObject("tabFunzioni.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabFunzioni_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabFunzioni.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabFunzioni_Text {
            get {
                return ResourceManager.GetString("tabFunzioni.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font TabGenerico_Font {
            get {
                object obj = ResourceManager.GetObject("TabGenerico.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point TabGenerico_Location {
            get {
                object obj = ResourceManager.GetObject("TabGenerico.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size TabGenerico_Size {
            get {
                object obj = ResourceManager.GetObject("TabGenerico.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int TabGenerico_TabIndex {
            get {
                object obj = ResourceManager.GetObject("TabGenerico.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point tabKeepAlive_Location {
            get {
                object obj = ResourceManager.GetObject("tabKeepAlive.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabKeepAlive_Padding {
            get {
                object obj = ResourceManager.GetObject("tabKeepAlive.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabKeepAlive_Size {
            get {
                object obj = ResourceManager.GetObject("tabKeepAlive.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabKeepAlive_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabKeepAlive.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabKeepAlive_Text {
            get {
                return ResourceManager.GetString("tabKeepAlive.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabNatRoute_Location {
            get {
                object obj = ResourceManager.GetObject("tabNatRoute.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabNatRoute_Size {
            get {
                object obj = ResourceManager.GetObject("tabNatRoute.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabNatRoute_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabNatRoute.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point tabNetWork_Location {
            get {
                object obj = ResourceManager.GetObject("tabNetWork.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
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
        
        public static string tabNetWork_Text {
            get {
                return ResourceManager.GetString("tabNetWork.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage1_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage1_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage1_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage1_Text {
            get {
                return ResourceManager.GetString("tabPage1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage2_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPage2_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage2_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage2_Text {
            get {
                return ResourceManager.GetString("tabPage2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage3_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage3_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage3_Text {
            get {
                return ResourceManager.GetString("tabPage3.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage4_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage4_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage4_Text {
            get {
                return ResourceManager.GetString("tabPage4.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPage5_Location {
            get {
                object obj = ResourceManager.GetObject("tabPage5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPage5_Size {
            get {
                object obj = ResourceManager.GetObject("tabPage5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPage5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPage5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPage5_Text {
            get {
                return ResourceManager.GetString("tabPage5.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabRoute_Location {
            get {
                object obj = ResourceManager.GetObject("tabRoute.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabRoute_Padding {
            get {
                object obj = ResourceManager.GetObject("tabRoute.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabRoute_Size {
            get {
                object obj = ResourceManager.GetObject("tabRoute.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabRoute_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabRoute.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabRoute_Text {
            get {
                return ResourceManager.GetString("tabRoute.Text", resourceCulture);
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
        
        public static System.Drawing.Font txtcustomPresetCO_Len_Font {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Len.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtcustomPresetCO_Len_Location {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Len.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtcustomPresetCO_Len_Size {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Len.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtcustomPresetCO_Len_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Len.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtcustomPresetCO_Len_Text {
            get {
                return ResourceManager.GetString("txtcustomPresetCO_Len.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtcustomPresetCO_Start_Font {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Start.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtcustomPresetCO_Start_Location {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Start.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtcustomPresetCO_Start_Size {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Start.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtcustomPresetCO_Start_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetCO_Start.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtcustomPresetCO_Start_Text {
            get {
                return ResourceManager.GetString("txtcustomPresetCO_Start.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtcustomPresetHR_Len_Font {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Len.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtcustomPresetHR_Len_Location {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Len.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtcustomPresetHR_Len_Size {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Len.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtcustomPresetHR_Len_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Len.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtcustomPresetHR_Len_Text {
            get {
                return ResourceManager.GetString("txtcustomPresetHR_Len.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtcustomPresetHR_Start_Font {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Start.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtcustomPresetHR_Start_Location {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Start.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size txtcustomPresetHR_Start_Size {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Start.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtcustomPresetHR_Start_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtcustomPresetHR_Start.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtcustomPresetHR_Start_Text {
            get {
                return ResourceManager.GetString("txtcustomPresetHR_Start.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtDHCP_DNS_alternativo_Font {
            get {
                object obj = ResourceManager.GetObject("txtDHCP_DNS_alternativo.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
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
        
        public static string txtDHCP_Subnet_Text {
            get {
                return ResourceManager.GetString("txtDHCP_Subnet.Text", resourceCulture);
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
        
        public static string txtEth1GW_Text {
            get {
                return ResourceManager.GetString("txtEth1GW.Text", resourceCulture);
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
        
        public static string txtEth1IP_Text {
            get {
                return ResourceManager.GetString("txtEth1IP.Text", resourceCulture);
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
    }
}
