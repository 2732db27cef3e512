namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmComuncazione {
        
        public static System.Drawing.Size tabPlus_Size {
            get {
                object obj = ResourceManager.GetObject("tabPlus.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPlus_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPlus.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point tabPlus0_Location {
            get {
                object obj = ResourceManager.GetObject("tabPlus0.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPlus0_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPlus0.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPlus0_Size {
            get {
                object obj = ResourceManager.GetObject("tabPlus0.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPlus0_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPlus0.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPlus0_Text {
            get {
                return ResourceManager.GetString("tabPlus0.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPlus1_Location {
            get {
                object obj = ResourceManager.GetObject("tabPlus1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Windows.Forms.Padding tabPlus1_Padding {
            get {
                object obj = ResourceManager.GetObject("tabPlus1.Padding", resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static System.Drawing.Size tabPlus1_Size {
            get {
                object obj = ResourceManager.GetObject("tabPlus1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPlus1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPlus1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPlus1_Text {
            get {
                return ResourceManager.GetString("tabPlus1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPlus2_Location {
            get {
                object obj = ResourceManager.GetObject("tabPlus2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPlus2_Size {
            get {
                object obj = ResourceManager.GetObject("tabPlus2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPlus2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPlus2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPlus2_Text {
            get {
                return ResourceManager.GetString("tabPlus2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Point tabPlus3_Location {
            get {
                object obj = ResourceManager.GetObject("tabPlus3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size tabPlus3_Size {
            get {
                object obj = ResourceManager.GetObject("tabPlus3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int tabPlus3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("tabPlus3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string tabPlus3_Text {
            get {
                return ResourceManager.GetString("tabPlus3.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txIsteresiSwitch_Font {
            get {
                object obj = ResourceManager.GetObject("txIsteresiSwitch.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txIsteresiSwitch_Location {
            get {
                object obj = ResourceManager.GetObject("txIsteresiSwitch.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txIsteresiSwitch_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txIsteresiSwitch.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txIsteresiSwitch_Size {
            get {
                object obj = ResourceManager.GetObject("txIsteresiSwitch.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txIsteresiSwitch_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txIsteresiSwitch.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txPcrHr_local_Font {
            get {
                object obj = ResourceManager.GetObject("txPcrHr_local.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txPcrHr_local_Location {
            get {
                object obj = ResourceManager.GetObject("txPcrHr_local.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPcrHr_local_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPcrHr_local.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPcrHr_local_Size {
            get {
                object obj = ResourceManager.GetObject("txPcrHr_local.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPcrHr_local_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPcrHr_local.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txPcrHR_rem_Font {
            get {
                object obj = ResourceManager.GetObject("txPcrHR_rem.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txPcrHR_rem_Location {
            get {
                object obj = ResourceManager.GetObject("txPcrHR_rem.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPcrHR_rem_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPcrHR_rem.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPcrHR_rem_Size {
            get {
                object obj = ResourceManager.GetObject("txPcrHR_rem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPcrHR_rem_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPcrHR_rem.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txPcrIntervMax_Font {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMax.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txPcrIntervMax_Location {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMax.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPcrIntervMax_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMax.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPcrIntervMax_Size {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMax.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPcrIntervMax_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMax.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txPcrIntervMin_Font {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMin.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txPcrIntervMin_Location {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMin.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPcrIntervMin_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMin.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPcrIntervMin_Size {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMin.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPcrIntervMin_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPcrIntervMin.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txPcrMB_rem_Font {
            get {
                object obj = ResourceManager.GetObject("txPcrMB_rem.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txPcrMB_rem_Location {
            get {
                object obj = ResourceManager.GetObject("txPcrMB_rem.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPcrMB_rem_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPcrMB_rem.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPcrMB_rem_Size {
            get {
                object obj = ResourceManager.GetObject("txPcrMB_rem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPcrMB_rem_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPcrMB_rem.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txPcrTentativ_Font {
            get {
                object obj = ResourceManager.GetObject("txPcrTentativ.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txPcrTentativ_Location {
            get {
                object obj = ResourceManager.GetObject("txPcrTentativ.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txPcrTentativ_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txPcrTentativ.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txPcrTentativ_Size {
            get {
                object obj = ResourceManager.GetObject("txPcrTentativ.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txPcrTentativ_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txPcrTentativ.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool txPcrTentativ_Visible {
            get {
                object obj = ResourceManager.GetObject("txPcrTentativ.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font txtApnGprs_Font {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtApnGprs_Location {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtApnGprs_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtApnGprs_Size {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtApnGprs_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtApnGprs2_Font {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtApnGprs2_Location {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtApnGprs2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtApnGprs2_Size {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtApnGprs2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtApnGprs2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtNumProf1_Font {
            get {
                object obj = ResourceManager.GetObject("txtNumProf1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtNumProf1_Location {
            get {
                object obj = ResourceManager.GetObject("txtNumProf1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtNumProf1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtNumProf1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtNumProf1_Size {
            get {
                object obj = ResourceManager.GetObject("txtNumProf1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNumProf1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNumProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtNumProf2_Font {
            get {
                object obj = ResourceManager.GetObject("txtNumProf2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtNumProf2_Location {
            get {
                object obj = ResourceManager.GetObject("txtNumProf2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtNumProf2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtNumProf2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtNumProf2_Size {
            get {
                object obj = ResourceManager.GetObject("txtNumProf2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNumProf2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNumProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtNumProf3_Font {
            get {
                object obj = ResourceManager.GetObject("txtNumProf3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtNumProf3_Location {
            get {
                object obj = ResourceManager.GetObject("txtNumProf3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtNumProf3_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtNumProf3.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtNumProf3_Size {
            get {
                object obj = ResourceManager.GetObject("txtNumProf3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtNumProf3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtNumProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtParK_1_Font {
            get {
                object obj = ResourceManager.GetObject("txtParK_1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtParK_1_Location {
            get {
                object obj = ResourceManager.GetObject("txtParK_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtParK_1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtParK_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtParK_1_Size {
            get {
                object obj = ResourceManager.GetObject("txtParK_1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtParK_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtParK_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtParK_1_Text {
            get {
                return ResourceManager.GetString("txtParK_1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtParK_2_Font {
            get {
                object obj = ResourceManager.GetObject("txtParK_2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtParK_2_Location {
            get {
                object obj = ResourceManager.GetObject("txtParK_2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtParK_2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtParK_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtParK_2_Size {
            get {
                object obj = ResourceManager.GetObject("txtParK_2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtParK_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtParK_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtParK_2_Text {
            get {
                return ResourceManager.GetString("txtParK_2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtParW_1_Font {
            get {
                object obj = ResourceManager.GetObject("txtParW_1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtParW_1_Location {
            get {
                object obj = ResourceManager.GetObject("txtParW_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtParW_1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtParW_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtParW_1_Size {
            get {
                object obj = ResourceManager.GetObject("txtParW_1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtParW_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtParW_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtParW_1_Text {
            get {
                return ResourceManager.GetString("txtParW_1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtParW_2_Font {
            get {
                object obj = ResourceManager.GetObject("txtParW_2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtParW_2_Location {
            get {
                object obj = ResourceManager.GetObject("txtParW_2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtParW_2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtParW_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtParW_2_Size {
            get {
                object obj = ResourceManager.GetObject("txtParW_2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtParW_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtParW_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtParW_2_Text {
            get {
                return ResourceManager.GetString("txtParW_2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtPortGprs_Font {
            get {
                object obj = ResourceManager.GetObject("txtPortGprs.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtPortGprs_Location {
            get {
                object obj = ResourceManager.GetObject("txtPortGprs.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPortGprs_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPortGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtPortGprs_Size {
            get {
                object obj = ResourceManager.GetObject("txtPortGprs.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPortGprs_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPortGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtPortProf1_Font {
            get {
                object obj = ResourceManager.GetObject("txtPortProf1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtPortProf1_Location {
            get {
                object obj = ResourceManager.GetObject("txtPortProf1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPortProf1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPortProf1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtPortProf1_Size {
            get {
                object obj = ResourceManager.GetObject("txtPortProf1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPortProf1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPortProf1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtPortProf2_Font {
            get {
                object obj = ResourceManager.GetObject("txtPortProf2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtPortProf2_Location {
            get {
                object obj = ResourceManager.GetObject("txtPortProf2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPortProf2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPortProf2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtPortProf2_Size {
            get {
                object obj = ResourceManager.GetObject("txtPortProf2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPortProf2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPortProf2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtPortProf3_Font {
            get {
                object obj = ResourceManager.GetObject("txtPortProf3.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtPortProf3_Location {
            get {
                object obj = ResourceManager.GetObject("txtPortProf3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPortProf3_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPortProf3.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtPortProf3_Size {
            get {
                object obj = ResourceManager.GetObject("txtPortProf3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPortProf3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPortProf3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtPwdGprs_Font {
            get {
                object obj = ResourceManager.GetObject("txtPwdGprs.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtPwdGprs_Location {
            get {
                object obj = ResourceManager.GetObject("txtPwdGprs.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtPwdGprs_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtPwdGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtPwdGprs_Size {
            get {
                object obj = ResourceManager.GetObject("txtPwdGprs.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtPwdGprs_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtPwdGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtTimeoutGprs_Font {
            get {
                object obj = ResourceManager.GetObject("txtTimeoutGprs.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTimeoutGprs_Location {
            get {
                object obj = ResourceManager.GetObject("txtTimeoutGprs.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTimeoutGprs_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTimeoutGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTimeoutGprs_Size {
            get {
                object obj = ResourceManager.GetObject("txtTimeoutGprs.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTimeoutGprs_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTimeoutGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtTout1_1_Font {
            get {
                object obj = ResourceManager.GetObject("txtTout1_1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTout1_1_Location {
            get {
                object obj = ResourceManager.GetObject("txtTout1_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTout1_1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTout1_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTout1_1_Size {
            get {
                object obj = ResourceManager.GetObject("txtTout1_1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTout1_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTout1_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtTout1_1_Text {
            get {
                return ResourceManager.GetString("txtTout1_1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtTout1_2_Font {
            get {
                object obj = ResourceManager.GetObject("txtTout1_2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTout1_2_Location {
            get {
                object obj = ResourceManager.GetObject("txtTout1_2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTout1_2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTout1_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTout1_2_Size {
            get {
                object obj = ResourceManager.GetObject("txtTout1_2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTout1_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTout1_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtTout1_2_Text {
            get {
                return ResourceManager.GetString("txtTout1_2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtTout2_1_Font {
            get {
                object obj = ResourceManager.GetObject("txtTout2_1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTout2_1_Location {
            get {
                object obj = ResourceManager.GetObject("txtTout2_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTout2_1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTout2_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTout2_1_Size {
            get {
                object obj = ResourceManager.GetObject("txtTout2_1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTout2_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTout2_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtTout2_1_Text {
            get {
                return ResourceManager.GetString("txtTout2_1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtTout2_2_Font {
            get {
                object obj = ResourceManager.GetObject("txtTout2_2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTout2_2_Location {
            get {
                object obj = ResourceManager.GetObject("txtTout2_2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTout2_2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTout2_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTout2_2_Size {
            get {
                object obj = ResourceManager.GetObject("txtTout2_2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTout2_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTout2_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtTout2_2_Text {
            get {
                return ResourceManager.GetString("txtTout2_2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtTout3_1_Font {
            get {
                object obj = ResourceManager.GetObject("txtTout3_1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTout3_1_Location {
            get {
                object obj = ResourceManager.GetObject("txtTout3_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTout3_1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTout3_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTout3_1_Size {
            get {
                object obj = ResourceManager.GetObject("txtTout3_1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTout3_1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTout3_1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtTout3_1_Text {
            get {
                return ResourceManager.GetString("txtTout3_1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtTout3_2_Font {
            get {
                object obj = ResourceManager.GetObject("txtTout3_2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtTout3_2_Location {
            get {
                object obj = ResourceManager.GetObject("txtTout3_2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtTout3_2_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTout3_2.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtTout3_2_Size {
            get {
                object obj = ResourceManager.GetObject("txtTout3_2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtTout3_2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTout3_2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string txtTout3_2_Text {
            get {
                return ResourceManager.GetString("txtTout3_2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Font txtUserGprs_Font {
            get {
                object obj = ResourceManager.GetObject("txtUserGprs.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtUserGprs_Location {
            get {
                object obj = ResourceManager.GetObject("txtUserGprs.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtUserGprs_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtUserGprs.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Size txtUserGprs_Size {
            get {
                object obj = ResourceManager.GetObject("txtUserGprs.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int txtUserGprs_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtUserGprs.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Font txtVar_1_Font {
            get {
                object obj = ResourceManager.GetObject("txtVar_1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point txtVar_1_Location {
            get {
                object obj = ResourceManager.GetObject("txtVar_1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static int txtVar_1_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtVar_1.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
