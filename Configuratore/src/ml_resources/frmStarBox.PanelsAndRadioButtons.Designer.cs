namespace Configuratore.ml_resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class frmStarBox {
        
        public static System.Drawing.Size label9_Size {
            get {
                object obj = ResourceManager.GetObject("label9.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int label9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string label9_Text {
            get {
                return ResourceManager.GetString("label9.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment label9_TextAlign {
            get {
                object obj = ResourceManager.GetObject("label9.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font lblFuse1_Font {
            get {
                object obj = ResourceManager.GetObject("lblFuse1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblFuse1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblFuse1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblFuse1_Location {
            get {
                object obj = ResourceManager.GetObject("lblFuse1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblFuse1_Size {
            get {
                object obj = ResourceManager.GetObject("lblFuse1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblFuse1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblFuse1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblFuse1_Text {
            get {
                return ResourceManager.GetString("lblFuse1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblFuse1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblFuse1.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblHTTPPort_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblHTTPPort.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblHTTPPort_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblHTTPPort.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblHTTPPort_Location {
            get {
                object obj = ResourceManager.GetObject("lblHTTPPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblHTTPPort_Size {
            get {
                object obj = ResourceManager.GetObject("lblHTTPPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblHTTPPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblHTTPPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblHTTPPort_Text {
            get {
                return ResourceManager.GetString("lblHTTPPort.Text", resourceCulture);
            }
        }
        
        public static bool lblIpSecondario_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static bool lblIpSecondario_Enabled {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font lblIpSecondario_Font {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblIpSecondario_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblIpSecondario_Location {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblIpSecondario_Size {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblIpSecondario_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblIpSecondario_Text {
            get {
                return ResourceManager.GetString("lblIpSecondario.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblIpSecondario_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblIpSecondario.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblMBPort_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblMBPort.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblMBPort_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblMBPort.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblMBPort_Location {
            get {
                object obj = ResourceManager.GetObject("lblMBPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblMBPort_Size {
            get {
                object obj = ResourceManager.GetObject("lblMBPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblMBPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblMBPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblMBPort_Text {
            get {
                return ResourceManager.GetString("lblMBPort.Text", resourceCulture);
            }
        }
        
        public static bool lblSSHPort_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblSSHPort.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Point lblSSHPort_Location {
            get {
                object obj = ResourceManager.GetObject("lblSSHPort.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblSSHPort_Size {
            get {
                object obj = ResourceManager.GetObject("lblSSHPort.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblSSHPort_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblSSHPort.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblSSHPort_Text {
            get {
                return ResourceManager.GetString("lblSSHPort.Text", resourceCulture);
            }
        }
        
        public static bool lblVLAN1_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font lblVLAN1_Font {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblVLAN1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblVLAN1_Location {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblVLAN1_Size {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblVLAN1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblVLAN1_Text {
            get {
                return ResourceManager.GetString("lblVLAN1.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblVLAN1_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblVLAN1.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static bool lblVLAN2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font lblVLAN2_Font {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode lblVLAN2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point lblVLAN2_Location {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size lblVLAN2_Size {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int lblVLAN2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string lblVLAN2_Text {
            get {
                return ResourceManager.GetString("lblVLAN2.Text", resourceCulture);
            }
        }
        
        public static System.Drawing.ContentAlignment lblVLAN2_TextAlign {
            get {
                object obj = ResourceManager.GetObject("lblVLAN2.TextAlign", resourceCulture);
                return ((System.Drawing.ContentAlignment)(obj));
            }
        }
        
        public static System.Drawing.Font panel1_Font {
            get {
                object obj = ResourceManager.GetObject("panel1.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point panel1_Location {
            get {
                object obj = ResourceManager.GetObject("panel1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel1_Size {
            get {
                object obj = ResourceManager.GetObject("panel1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int panel1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Point panel2_Location {
            get {
                object obj = ResourceManager.GetObject("panel2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel2_Size {
            get {
                object obj = ResourceManager.GetObject("panel2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point panel3_Location {
            get {
                object obj = ResourceManager.GetObject("panel3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size panel3_Size {
            get {
                object obj = ResourceManager.GetObject("panel3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int panel3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("panel3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pddns0_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("pddns0.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle pddns0_Dock {
            get {
                object obj = ResourceManager.GetObject("pddns0.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point pddns0_Location {
            get {
                object obj = ResourceManager.GetObject("pddns0.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pddns0_Size {
            get {
                object obj = ResourceManager.GetObject("pddns0.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pddns0_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pddns0.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool pddns1_AutoScroll {
            get {
                object obj = ResourceManager.GetObject("pddns1.AutoScroll", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle pddns1_Dock {
            get {
                object obj = ResourceManager.GetObject("pddns1.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point pddns1_Location {
            get {
                object obj = ResourceManager.GetObject("pddns1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pddns1_Size {
            get {
                object obj = ResourceManager.GetObject("pddns1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pddns1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pddns1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox1_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox1_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox1_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox2_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox2_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox2_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox3_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox3_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox3_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox3.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox4_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox4_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox4_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox4.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox5_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox5.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox5_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox5.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox5_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox5.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox6_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox6.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox6_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox6.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox6_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox6.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pictureBox7_Location {
            get {
                object obj = ResourceManager.GetObject("pictureBox7.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pictureBox7_Size {
            get {
                object obj = ResourceManager.GetObject("pictureBox7.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static System.Windows.Forms.PictureBoxSizeMode pictureBox7_SizeMode {
            get {
                object obj = ResourceManager.GetObject("pictureBox7.SizeMode", resourceCulture);
                return ((System.Windows.Forms.PictureBoxSizeMode)(obj));
            }
        }
        
        public static int pictureBox7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pictureBox7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlEth1_Location {
            get {
                object obj = ResourceManager.GetObject("pnlEth1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlEth1_Size {
            get {
                object obj = ResourceManager.GetObject("pnlEth1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlEth1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlEth1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Drawing.Point pnlEth2_Location {
            get {
                object obj = ResourceManager.GetObject("pnlEth2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlEth2_Size {
            get {
                object obj = ResourceManager.GetObject("pnlEth2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlEth2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlEth2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        public static System.Drawing.Point pnlFrw_Location {
            get {
                object obj = ResourceManager.GetObject("pnlFrw.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        public static System.Drawing.Size pnlFrw_Size {
            get {
                object obj = ResourceManager.GetObject("pnlFrw.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlFrw_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlFrw.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle pnlNat1_Dock {
            get {
                object obj = ResourceManager.GetObject("pnlNat1.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point pnlNat1_Location {
            get {
                object obj = ResourceManager.GetObject("pnlNat1.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlNat1_Size {
            get {
                object obj = ResourceManager.GetObject("pnlNat1.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
                
        
        public static int pnlNat1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlNat1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle pnlNat2_Dock {
            get {
                object obj = ResourceManager.GetObject("pnlNat2.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point pnlNat2_Location {
            get {
                object obj = ResourceManager.GetObject("pnlNat2.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlNat2_Size {
            get {
                object obj = ResourceManager.GetObject("pnlNat2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int pnlNat2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlNat2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle pnlNat3_Dock {
            get {
                object obj = ResourceManager.GetObject("pnlNat3.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point pnlNat3_Location {
            get {
                object obj = ResourceManager.GetObject("pnlNat3.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlNat3_Size {
            get {
                object obj = ResourceManager.GetObject("pnlNat3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        public static int pnlNat3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlNat3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static System.Windows.Forms.DockStyle pnlNat4_Dock {
            get {
                object obj = ResourceManager.GetObject("pnlNat4.Dock", resourceCulture);
                return ((System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static System.Drawing.Point pnlNat4_Location {
            get {
                object obj = ResourceManager.GetObject("pnlNat4.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size pnlNat4_Size {
            get {
                object obj = ResourceManager.GetObject("pnlNat4.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int pnlNat4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pnlNat4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static bool rdb422_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdb422.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdb422_Font {
            get {
                object obj = ResourceManager.GetObject("rdb422.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point rdb422_Location {
            get {
                object obj = ResourceManager.GetObject("rdb422.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdb422_Size {
            get {
                object obj = ResourceManager.GetObject("rdb422.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdb422_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdb422.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdb422_Text {
            get {
                return ResourceManager.GetString("rdb422.Text", resourceCulture);
            }
        }
        
        public static bool rdb485_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdb485.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdb485_Font {
            get {
                object obj = ResourceManager.GetObject("rdb485.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Drawing.Point rdb485_Location {
            get {
                object obj = ResourceManager.GetObject("rdb485.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdb485_Size {
            get {
                object obj = ResourceManager.GetObject("rdb485.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdb485_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdb485.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdb485_Text {
            get {
                return ResourceManager.GetString("rdb485.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom2_422_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_422.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdbCom2_422_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_422.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom2_422_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_422.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom2_422_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_422.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom2_422_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_422.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom2_422_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_422.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom2_422_Text {
            get {
                return ResourceManager.GetString("rdbCom2_422.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom2_485_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_485.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdbCom2_485_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_485.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom2_485_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_485.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom2_485_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_485.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom2_485_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_485.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom2_485_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom2_485.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom2_485_Text {
            get {
                return ResourceManager.GetString("rdbCom2_485.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom3_232_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_232.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdbCom3_232_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_232.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom3_232_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_232.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom3_232_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_232.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom3_232_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_232.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom3_232_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_232.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom3_232_Text {
            get {
                return ResourceManager.GetString("rdbCom3_232.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom3_422_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_422.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdbCom3_422_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_422.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom3_422_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_422.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom3_422_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_422.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom3_422_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_422.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom3_422_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_422.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom3_422_Text {
            get {
                return ResourceManager.GetString("rdbCom3_422.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom3_485_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_485.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        public static System.Drawing.Font rdbCom3_485_Font {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_485.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        public static System.Windows.Forms.ImeMode rdbCom3_485_ImeMode {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_485.ImeMode", resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static System.Drawing.Point rdbCom3_485_Location {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_485.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Size rdbCom3_485_Size {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_485.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        public static int rdbCom3_485_TabIndex {
            get {
                object obj = ResourceManager.GetObject("rdbCom3_485.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string rdbCom3_485_Text {
            get {
                return ResourceManager.GetString("rdbCom3_485.Text", resourceCulture);
            }
        }
        
        public static bool rdbCom4_422_AutoSize {
            get {
                object obj = ResourceManager.GetObject("rdbCom4_422.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
    }
}
