namespace Configuratore.ml_resources {
    using System.Resources;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class frmComuncazione {
        
        public static string cmbPeriodInbound_Items23 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items23", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items24 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items24", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items25 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items25", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items26 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items26", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items27 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items27", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items28 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items28", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items29 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items29", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items3 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items3", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items30 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items30", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items4 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items4", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items5 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items5", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items6 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items6", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items7 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items7", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items8 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items8", resourceCulture);
            }
        }
        
        public static string cmbPeriodInbound_Items9 {
            get {
                return ResourceManager.GetString("cmbPeriodInbound.Items9", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbPeriodInbound_Location {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size cmbPeriodInbound_Size {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbPeriodInbound_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbPeriodInbound.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbProfTCP1_Font {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbProfTCP1_Items {
            get {
                return ResourceManager.GetString("cmbProfTCP1.Items", resourceCulture);
            }
        }
        
        public static string cmbProfTCP1_Items1 {
            get {
                return ResourceManager.GetString("cmbProfTCP1.Items1", resourceCulture);
            }
        }

        public static System.Drawing.Point cmbProfTCP1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbProfTCP1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbProfTCP1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbProfTCP2_Font {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbProfTCP2_Items {
            get {
                return ResourceManager.GetString("cmbProfTCP2.Items", resourceCulture);
            }
        }
        
        public static string cmbProfTCP2_Items1 {
            get {
                return ResourceManager.GetString("cmbProfTCP2.Items1", resourceCulture);
            }
        }

        public static System.Drawing.Point cmbProfTCP2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbProfTCP2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbProfTCP2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbProfTCP3_Font {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static string cmbProfTCP3_Items {
            get {
                return ResourceManager.GetString("cmbProfTCP3.Items", resourceCulture);
            }
        }

        public static string cmbProfTCP3_Items1 {
            get {
                return ResourceManager.GetString("cmbProfTCP3.Items1", resourceCulture);
            }
        }

        public static System.Drawing.Point cmbProfTCP3_Location {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbProfTCP3_Size {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbProfTCP3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbProfTCP3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbRitardoTent_Font {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static string cmbRitardoTent_Items {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items1 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items1", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items2 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items2", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items3 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items3", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items4 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items4", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items5 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items5", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items6 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items6", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items7 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items7", resourceCulture);
            }
        }

        public static string cmbRitardoTent_Items8 {
            get {
                return ResourceManager.GetString("cmbRitardoTent.Items8", resourceCulture);
            }
        }

        public static System.Drawing.Point cmbRitardoTent_Location {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbRitardoTent_Size {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbRitardoTent_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbRitardoTent.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTipoProf1_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTipoProf1_Items {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items", resourceCulture);
            }
        }
        
        public static string cmbTipoProf1_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items1", resourceCulture);
            }
        }
        
        public static string cmbTipoProf1_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items2", resourceCulture);
            }
        }
        
        public static string cmbTipoProf1_Items3 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items3", resourceCulture);
            }
        }
        
        public static string cmbTipoProf1_Items4 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items4", resourceCulture);
            }
        }
        
        public static string cmbTipoProf1_Items5 {
            get {
                return ResourceManager.GetString("cmbTipoProf1.Items5", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTipoProf1_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbTipoProf1_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbTipoProf1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTipoProf2_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTipoProf2_Items {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items", resourceCulture);
            }
        }
        
        public static string cmbTipoProf2_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items1", resourceCulture);
            }
        }
        
        public static string cmbTipoProf2_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items2", resourceCulture);
            }
        }
        
        public static string cmbTipoProf2_Items3 {
            get {
                return ResourceManager.GetString("cmbTipoProf2.Items3", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTipoProf2_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbTipoProf2_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbTipoProf2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font cmbTipoProf3_Font {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static string cmbTipoProf3_Items {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items", resourceCulture);
            }
        }
        
        public static string cmbTipoProf3_Items1 {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items1", resourceCulture);
            }
        }
        
        public static string cmbTipoProf3_Items2 {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items2", resourceCulture);
            }
        }
        
        public static string cmbTipoProf3_Items3 {
            get {
                return ResourceManager.GetString("cmbTipoProf3.Items3", resourceCulture);
            }
        }
        
        public static System.Drawing.Point cmbTipoProf3_Location {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size cmbTipoProf3_Size {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int cmbTipoProf3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cmbTipoProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool FTP1rdbAttiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font FTP1rdbAttiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP1rdbAttiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size FTP1rdbAttiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP1rdbAttiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbAttiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string FTP1rdbAttiva_Text {
            get {
                return ResourceManager.GetString("FTP1rdbAttiva.Text", resourceCulture);
            }
        }

        public static bool FTP1rdbPassiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font FTP1rdbPassiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP1rdbPassiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size FTP1rdbPassiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP1rdbPassiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1rdbPassiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string FTP1rdbPassiva_Text {
            get {
                return ResourceManager.GetString("FTP1rdbPassiva.Text", resourceCulture);
            }
        }

        public static System.Drawing.Font FTP1txtPassword_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP1txtPassword_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int FTP1txtPassword_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size FTP1txtPassword_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP1txtPassword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1txtPassword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font FTP1txtServer_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP1txtServer_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int FTP1txtServer_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size FTP1txtServer_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP1txtServer_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1txtServer.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font FTP1txtUsername_Font {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP1txtUsername_Location {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int FTP1txtUsername_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size FTP1txtUsername_Size {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP1txtUsername_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP1txtUsername.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool FTP2rdbAttiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font FTP2rdbAttiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP2rdbAttiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size FTP2rdbAttiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP2rdbAttiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbAttiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string FTP2rdbAttiva_Text {
            get {
                return ResourceManager.GetString("FTP2rdbAttiva.Text", resourceCulture);
            }
        }

        public static bool FTP2rdbPassiva_AutoSize {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font FTP2rdbPassiva_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP2rdbPassiva_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size FTP2rdbPassiva_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP2rdbPassiva_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2rdbPassiva.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string FTP2rdbPassiva_Text {
            get {
                return ResourceManager.GetString("FTP2rdbPassiva.Text", resourceCulture);
            }
        }

        public static System.Drawing.Font FTP2txtPassword_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP2txtPassword_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int FTP2txtPassword_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size FTP2txtPassword_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP2txtPassword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2txtPassword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font FTP2txtServer_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP2txtServer_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int FTP2txtServer_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size FTP2txtServer_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP2txtServer_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2txtServer.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font FTP2txtUsername_Font {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point FTP2txtUsername_Location {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int FTP2txtUsername_MaxLength {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size FTP2txtUsername_Size {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int FTP2txtUsername_TabIndex {
            get {
                object obj = ResourceManager.GetObject("FTP2txtUsername.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font InCmbRipetiTentativi_Font {
            get {
                object obj = ResourceManager.GetObject("InCmbRipetiTentativi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static string InCmbRipetiTentativi_Items {
            get {
                return ResourceManager.GetString("InCmbRipetiTentativi.Items", resourceCulture);
            }
        }

        public static string InCmbRipetiTentativi_Items1 {
            get {
                return ResourceManager.GetString("InCmbRipetiTentativi.Items1", resourceCulture);
            }
        }

        public static System.Drawing.Point InCmbRipetiTentativi_Location {
            get {
                object obj = ResourceManager.GetObject("InCmbRipetiTentativi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size InCmbRipetiTentativi_Size {
            get {
                object obj = ResourceManager.GetObject("InCmbRipetiTentativi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int InCmbRipetiTentativi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("InCmbRipetiTentativi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font InTxtChiamataOra_Font {
            get {
                object obj = ResourceManager.GetObject("InTxtChiamataOra.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point InTxtChiamataOra_Location {
            get {
                object obj = ResourceManager.GetObject("InTxtChiamataOra.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int InTxtChiamataOra_MaxLength {
            get {
                object obj = ResourceManager.GetObject("InTxtChiamataOra.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size InTxtChiamataOra_Size {
            get {
                object obj = ResourceManager.GetObject("InTxtChiamataOra.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int InTxtChiamataOra_TabIndex {
            get {
                object obj = ResourceManager.GetObject("InTxtChiamataOra.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Font InTxtNumTentativi_Font {
            get {
                object obj = ResourceManager.GetObject("InTxtNumTentativi.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point InTxtNumTentativi_Location {
            get {
                object obj = ResourceManager.GetObject("InTxtNumTentativi.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static int InTxtNumTentativi_MaxLength {
            get {
                object obj = ResourceManager.GetObject("InTxtNumTentativi.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Size InTxtNumTentativi_Size {
            get {
                object obj = ResourceManager.GetObject("InTxtNumTentativi.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int InTxtNumTentativi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("InTxtNumTentativi.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static bool label1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label1_Font {
            get {
                object obj = ResourceManager.GetObject("label1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label1_Location {
            get {
                object obj = ResourceManager.GetObject("label1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label1_Size {
            get {
                object obj = ResourceManager.GetObject("label1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label1_Text {
            get {
                return ResourceManager.GetString("label1.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label1.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label10_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label10.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label10_Font {
            get {
                object obj = ResourceManager.GetObject("label10.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label10_Location {
            get {
                object obj = ResourceManager.GetObject("label10.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label10_Size {
            get {
                object obj = ResourceManager.GetObject("label10.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label10_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label10.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label10_Text {
            get {
                return ResourceManager.GetString("label10.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label10_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label10.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label11_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label11.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label11_Font {
            get {
                object obj = ResourceManager.GetObject("label11.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }

        public static System.Drawing.Point label11_Location {
            get {
                object obj = ResourceManager.GetObject("label11.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size label11_Size {
            get {
                object obj = ResourceManager.GetObject("label11.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int label11_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label11.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static string label11_Text {
            get {
                return ResourceManager.GetString("label11.Text", resourceCulture);
            }
        }

        public static System.Drawing.ContentAlignment label11_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label11.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }

        public static bool label12_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label12.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }

        public static System.Drawing.Font label12_Font {
            get {
                object obj = ResourceManager.GetObject("label12.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
    }
}
