namespace Configuratore
{
    public partial class frmRTU
    {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRTU));
            this.lblUbicazione = new System.Windows.Forms.Label();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.txtUbicazione = new System.Windows.Forms.TextBox();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.MenuConf = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salvaTuttoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportJZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailJZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tornaIndietroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rTUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testComunicazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connessioneRTUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profiliComunicazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaDaAltraRTU_AquaGLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.azioneDiAllarmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaFileVpnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaDaRTUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametriStarBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stampaListaIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raggruppamentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importazioneSAFEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visualizzaTrandStoriciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editorLadderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editorLadderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importaFileClpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaFileClpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaClpDaRTUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaIODaLadderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaLadderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descrizioniInformativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaMappaModbusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logicLabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logicLabToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.logicLabCompileAndDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaProgettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaProgettoLLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaProgettoLLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pumpingWaterLLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iTGConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificaXlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaItg = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaItg = new System.Windows.Forms.ToolStripMenuItem();
            this.importaDaRTUToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importaSoloJsonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeJsonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.utilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generaFileDiCalibrazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaEsportaAllegatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PwdL1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtPwdLiv1 = new System.Windows.Forms.TextBox();
            this.txtPwdLiv3 = new System.Windows.Forms.TextBox();
            this.txtPwdLiv2 = new System.Windows.Forms.TextBox();
            this.chbOraLegaleInVisualizzazione = new System.Windows.Forms.CheckBox();
            this.lblVersione = new System.Windows.Forms.Label();
            this.txtPwdLivCent = new System.Windows.Forms.TextBox();
            this.lblIndirizzoRTU = new System.Windows.Forms.Label();
            this.txtRTUAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPIN = new System.Windows.Forms.TextBox();
            this.txtLatitudine = new System.Windows.Forms.TextBox();
            this.txtLongitudine = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFuse2 = new System.Windows.Forms.ComboBox();
            this.lblFuse2 = new System.Windows.Forms.Label();
            this.cmbFuse1 = new System.Windows.Forms.ComboBox();
            this.lblFuse1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkIsEVC = new System.Windows.Forms.CheckBox();
            this.pnlRemoteDisplay = new System.Windows.Forms.Panel();
            this.portRemote = new System.Windows.Forms.TextBox();
            this.lblPortRemote = new System.Windows.Forms.Label();
            this.ipRemote = new System.Windows.Forms.TextBox();
            this.lblIpremote = new System.Windows.Forms.Label();
            this.chkRemote = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtSIM = new System.Windows.Forms.TextBox();
            this.lblSIM = new System.Windows.Forms.Label();
            this.btRegolatore = new System.Windows.Forms.Button();
            this.btInfo = new System.Windows.Forms.Button();
            this.btMore = new System.Windows.Forms.Button();
            this.btPutty = new System.Windows.Forms.Button();
            this.btLadder = new System.Windows.Forms.Button();
            this.btwinscp = new System.Windows.Forms.Button();
            this.btWeb = new System.Windows.Forms.Button();
            this.picDispositivo = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btExcel = new System.Windows.Forms.Button();
            this.btLogicLab = new System.Windows.Forms.Button();
            this.btDBG = new System.Windows.Forms.Button();
            this.btURM = new System.Windows.Forms.Button();
            this.chkOption2 = new System.Windows.Forms.CheckBox();
            this.chkGlog64 = new System.Windows.Forms.CheckBox();
            this.btDiagMon = new System.Windows.Forms.Button();
            this.chkGlog32 = new System.Windows.Forms.CheckBox();
            this.chkOption1 = new System.Windows.Forms.CheckBox();
            this.chkGlog16 = new System.Windows.Forms.CheckBox();
            this.btstampaListaIOToolStripMenuItem = new System.Windows.Forms.Button();
            this.btprofiliComunicazioneToolStripMenuItem = new System.Windows.Forms.Button();
            this.btconnessioneRTUToolStripMenuItem = new System.Windows.Forms.Button();
            this.chkGTW8 = new System.Windows.Forms.CheckBox();
            this.chkGTW7 = new System.Windows.Forms.CheckBox();
            this.chkGTW6 = new System.Windows.Forms.CheckBox();
            this.chkGlog8 = new System.Windows.Forms.CheckBox();
            this.chkGTW5 = new System.Windows.Forms.CheckBox();
            this.chkGTW4 = new System.Windows.Forms.CheckBox();
            this.chkGTW3 = new System.Windows.Forms.CheckBox();
            this.chkGTW2 = new System.Windows.Forms.CheckBox();
            this.chkGTW1 = new System.Windows.Forms.CheckBox();
            this.chkGlog4 = new System.Windows.Forms.CheckBox();
            this.chkGlog2 = new System.Windows.Forms.CheckBox();
            this.chkGlog1 = new System.Windows.Forms.CheckBox();
            this.pnlEasterEgg = new System.Windows.Forms.Panel();
            this.btMB = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabDI = new System.Windows.Forms.TabPage();
            this.panelDI = new System.Windows.Forms.Panel();
            this.TabAI = new System.Windows.Forms.TabPage();
            this.panelAI = new System.Windows.Forms.Panel();
            this.TabDO = new System.Windows.Forms.TabPage();
            this.panelDO = new System.Windows.Forms.Panel();
            this.TabAO = new System.Windows.Forms.TabPage();
            this.panelAO = new System.Windows.Forms.Panel();
            this.pnlImportlist = new System.Windows.Forms.Panel();
            this.lstImportlist = new System.Windows.Forms.ListView();
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label8 = new System.Windows.Forms.Label();
            this.MenuConf.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlRemoteDisplay.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.pnlEasterEgg.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TabDI.SuspendLayout();
            this.TabAI.SuspendLayout();
            this.TabDO.SuspendLayout();
            this.TabAO.SuspendLayout();
            this.pnlImportlist.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUbicazione
            // 
            resources.ApplyResources(this.lblUbicazione, "lblUbicazione");
            this.lblUbicazione.Name = "lblUbicazione";
            // 
            // lblDescrizione
            // 
            resources.ApplyResources(this.lblDescrizione, "lblDescrizione");
            this.lblDescrizione.Name = "lblDescrizione";
            // 
            // txtUbicazione
            // 
            resources.ApplyResources(this.txtUbicazione, "txtUbicazione");
            this.txtUbicazione.Name = "txtUbicazione";
            // 
            // txtDescrizione
            // 
            resources.ApplyResources(this.txtDescrizione, "txtDescrizione");
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.TextChanged += new System.EventHandler(this.txtDescrizione_TextChanged);
            this.txtDescrizione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescrizione_KeyPress);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtTag
            // 
            resources.ApplyResources(this.txtTag, "txtTag");
            this.txtTag.Name = "txtTag";
            this.txtTag.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
            this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
            // 
            // MenuConf
            // 
            this.MenuConf.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuConf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.rTUToolStripMenuItem});
            resources.ApplyResources(this.MenuConf, "MenuConf");
            this.MenuConf.Name = "MenuConf";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvaTuttoToolStripMenuItem,
            this.exportJZToolStripMenuItem,
            this.emailJZToolStripMenuItem,
            this.tornaIndietroToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // salvaTuttoToolStripMenuItem
            // 
            this.salvaTuttoToolStripMenuItem.Image = global::Configuratore.Properties.Resources.SaveIcon;
            this.salvaTuttoToolStripMenuItem.Name = "salvaTuttoToolStripMenuItem";
            resources.ApplyResources(this.salvaTuttoToolStripMenuItem, "salvaTuttoToolStripMenuItem");
            this.salvaTuttoToolStripMenuItem.Click += new System.EventHandler(this.salvaTuttoToolStripMenuItem_Click);
            // 
            // exportJZToolStripMenuItem
            // 
            this.exportJZToolStripMenuItem.Image = global::Configuratore.Properties.Resources.SaveIcon;
            this.exportJZToolStripMenuItem.Name = "exportJZToolStripMenuItem";
            resources.ApplyResources(this.exportJZToolStripMenuItem, "exportJZToolStripMenuItem");
            this.exportJZToolStripMenuItem.Click += new System.EventHandler(this.exportJZToolStripMenuItem_Click_1);
            // 
            // emailJZToolStripMenuItem
            // 
            this.emailJZToolStripMenuItem.Image = global::Configuratore.Properties.Resources.SaveIcon;
            this.emailJZToolStripMenuItem.Name = "emailJZToolStripMenuItem";
            resources.ApplyResources(this.emailJZToolStripMenuItem, "emailJZToolStripMenuItem");
            this.emailJZToolStripMenuItem.Click += new System.EventHandler(this.emailJZToolStripMenuItem_Click);
            // 
            // tornaIndietroToolStripMenuItem
            // 
            this.tornaIndietroToolStripMenuItem.Name = "tornaIndietroToolStripMenuItem";
            resources.ApplyResources(this.tornaIndietroToolStripMenuItem, "tornaIndietroToolStripMenuItem");
            this.tornaIndietroToolStripMenuItem.Click += new System.EventHandler(this.tornaIndietroToolStripMenuItem_Click);
            // 
            // rTUToolStripMenuItem
            // 
            this.rTUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testComunicazioneToolStripMenuItem,
            this.connessioneRTUToolStripMenuItem,
            this.profiliComunicazioneToolStripMenuItem,
            this.azioneDiAllarmeToolStripMenuItem,
            this.importaFileVpnToolStripMenuItem,
            this.parametriStarBoxToolStripMenuItem,
            this.stampaListaIOToolStripMenuItem,
            this.raggruppamentiToolStripMenuItem,
            this.importazioneSAFEToolStripMenuItem,
            this.visualizzaTrandStoriciToolStripMenuItem,
            this.editorLadderToolStripMenuItem,
            this.descrizioniInformativeToolStripMenuItem,
            this.esportaMappaModbusToolStripMenuItem,
            this.logicLabToolStripMenuItem,
            this.iTGConfigFileToolStripMenuItem,
            this.utilityToolStripMenuItem,
            this.importaEsportaAllegatoToolStripMenuItem});
            this.rTUToolStripMenuItem.Name = "rTUToolStripMenuItem";
            resources.ApplyResources(this.rTUToolStripMenuItem, "rTUToolStripMenuItem");
            // 
            // testComunicazioneToolStripMenuItem
            // 
            this.testComunicazioneToolStripMenuItem.Image = global::Configuratore.Properties.Resources.tv;
            this.testComunicazioneToolStripMenuItem.Name = "testComunicazioneToolStripMenuItem";
            resources.ApplyResources(this.testComunicazioneToolStripMenuItem, "testComunicazioneToolStripMenuItem");
            this.testComunicazioneToolStripMenuItem.Click += new System.EventHandler(this.testComunicazioneToolStripMenuItem_Click);
            // 
            // connessioneRTUToolStripMenuItem
            // 
            this.connessioneRTUToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.connessioneRTUToolStripMenuItem.Image = global::Configuratore.Properties.Resources.connect;
            this.connessioneRTUToolStripMenuItem.Name = "connessioneRTUToolStripMenuItem";
            resources.ApplyResources(this.connessioneRTUToolStripMenuItem, "connessioneRTUToolStripMenuItem");
            this.connessioneRTUToolStripMenuItem.Click += new System.EventHandler(this.connessioneRTUToolStripMenuItem_Click);
            this.connessioneRTUToolStripMenuItem.DoubleClick += new System.EventHandler(this.connessioneRTUToolStripMenuItem_DoubleClick);
            // 
            // profiliComunicazioneToolStripMenuItem
            // 
            this.profiliComunicazioneToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.profiliComunicazioneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importaDaAltraRTU_AquaGLogToolStripMenuItem});
            this.profiliComunicazioneToolStripMenuItem.Image = global::Configuratore.Properties.Resources.NET01;
            this.profiliComunicazioneToolStripMenuItem.Name = "profiliComunicazioneToolStripMenuItem";
            resources.ApplyResources(this.profiliComunicazioneToolStripMenuItem, "profiliComunicazioneToolStripMenuItem");
            this.profiliComunicazioneToolStripMenuItem.Click += new System.EventHandler(this.profiliComunicazioneToolStripMenuItem_Click);
            // 
            // importaDaAltraRTU_AquaGLogToolStripMenuItem
            // 
            this.importaDaAltraRTU_AquaGLogToolStripMenuItem.Name = "importaDaAltraRTU_AquaGLogToolStripMenuItem";
            resources.ApplyResources(this.importaDaAltraRTU_AquaGLogToolStripMenuItem, "importaDaAltraRTU_AquaGLogToolStripMenuItem");
            this.importaDaAltraRTU_AquaGLogToolStripMenuItem.Click += new System.EventHandler(this.importaDaAltraRTU_AquaGLogToolStripMenuItem_Click);
            // 
            // azioneDiAllarmeToolStripMenuItem
            // 
            this.azioneDiAllarmeToolStripMenuItem.Image = global::Configuratore.Properties.Resources.Alarm;
            this.azioneDiAllarmeToolStripMenuItem.Name = "azioneDiAllarmeToolStripMenuItem";
            resources.ApplyResources(this.azioneDiAllarmeToolStripMenuItem, "azioneDiAllarmeToolStripMenuItem");
            this.azioneDiAllarmeToolStripMenuItem.Click += new System.EventHandler(this.azioneDiAllarmeToolStripMenuItem_Click);
            // 
            // importaFileVpnToolStripMenuItem
            // 
            this.importaFileVpnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importaToolStripMenuItem,
            this.eliminaToolStripMenuItem,
            this.importaDaRTUToolStripMenuItem});
            this.importaFileVpnToolStripMenuItem.Image = global::Configuratore.Properties.Resources.icon;
            this.importaFileVpnToolStripMenuItem.Name = "importaFileVpnToolStripMenuItem";
            resources.ApplyResources(this.importaFileVpnToolStripMenuItem, "importaFileVpnToolStripMenuItem");
            this.importaFileVpnToolStripMenuItem.Click += new System.EventHandler(this.importaFileVpnToolStripMenuItem_Click);
            // 
            // importaToolStripMenuItem
            // 
            this.importaToolStripMenuItem.Name = "importaToolStripMenuItem";
            resources.ApplyResources(this.importaToolStripMenuItem, "importaToolStripMenuItem");
            this.importaToolStripMenuItem.Click += new System.EventHandler(this.importaToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            resources.ApplyResources(this.eliminaToolStripMenuItem, "eliminaToolStripMenuItem");
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // importaDaRTUToolStripMenuItem
            // 
            this.importaDaRTUToolStripMenuItem.Name = "importaDaRTUToolStripMenuItem";
            resources.ApplyResources(this.importaDaRTUToolStripMenuItem, "importaDaRTUToolStripMenuItem");
            this.importaDaRTUToolStripMenuItem.Click += new System.EventHandler(this.importaDaRTUToolStripMenuItem_Click);
            // 
            // parametriStarBoxToolStripMenuItem
            // 
            this.parametriStarBoxToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.parametriStarBoxToolStripMenuItem.Image = global::Configuratore.Properties.Resources.plus;
            this.parametriStarBoxToolStripMenuItem.Name = "parametriStarBoxToolStripMenuItem";
            resources.ApplyResources(this.parametriStarBoxToolStripMenuItem, "parametriStarBoxToolStripMenuItem");
            this.parametriStarBoxToolStripMenuItem.Click += new System.EventHandler(this.parametriStarBoxToolStripMenuItem_Click);
            // 
            // stampaListaIOToolStripMenuItem
            // 
            this.stampaListaIOToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.stampaListaIOToolStripMenuItem.Image = global::Configuratore.Properties.Resources.EditIO;
            this.stampaListaIOToolStripMenuItem.Name = "stampaListaIOToolStripMenuItem";
            resources.ApplyResources(this.stampaListaIOToolStripMenuItem, "stampaListaIOToolStripMenuItem");
            this.stampaListaIOToolStripMenuItem.Click += new System.EventHandler(this.stampaListaIOToolStripMenuItem_Click);
            // 
            // raggruppamentiToolStripMenuItem
            // 
            this.raggruppamentiToolStripMenuItem.Image = global::Configuratore.Properties.Resources.DATA2;
            this.raggruppamentiToolStripMenuItem.Name = "raggruppamentiToolStripMenuItem";
            resources.ApplyResources(this.raggruppamentiToolStripMenuItem, "raggruppamentiToolStripMenuItem");
            this.raggruppamentiToolStripMenuItem.Click += new System.EventHandler(this.raggruppamentiToolStripMenuItem_Click);
            // 
            // importazioneSAFEToolStripMenuItem
            // 
            this.importazioneSAFEToolStripMenuItem.Name = "importazioneSAFEToolStripMenuItem";
            resources.ApplyResources(this.importazioneSAFEToolStripMenuItem, "importazioneSAFEToolStripMenuItem");
            this.importazioneSAFEToolStripMenuItem.Click += new System.EventHandler(this.importazioneSAFEToolStripMenuItem_Click);
            // 
            // visualizzaTrandStoriciToolStripMenuItem
            // 
            this.visualizzaTrandStoriciToolStripMenuItem.Image = global::Configuratore.Properties.Resources.favicon;
            this.visualizzaTrandStoriciToolStripMenuItem.Name = "visualizzaTrandStoriciToolStripMenuItem";
            resources.ApplyResources(this.visualizzaTrandStoriciToolStripMenuItem, "visualizzaTrandStoriciToolStripMenuItem");
            this.visualizzaTrandStoriciToolStripMenuItem.Click += new System.EventHandler(this.visualizzaTrandStoriciToolStripMenuItem_Click);
            // 
            // editorLadderToolStripMenuItem
            // 
            resources.ApplyResources(this.editorLadderToolStripMenuItem, "editorLadderToolStripMenuItem");
            this.editorLadderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editorLadderToolStripMenuItem1,
            this.importaFileClpToolStripMenuItem,
            this.esportaFileClpToolStripMenuItem,
            this.importaClpDaRTUToolStripMenuItem,
            this.importaIODaLadderToolStripMenuItem1,
            this.eliminaLadderToolStripMenuItem});
            this.editorLadderToolStripMenuItem.Image = global::Configuratore.Properties.Resources.ld;
            this.editorLadderToolStripMenuItem.Name = "editorLadderToolStripMenuItem";
            this.editorLadderToolStripMenuItem.Click += new System.EventHandler(this.editorLadderToolStripMenuItem_Click);
            // 
            // editorLadderToolStripMenuItem1
            // 
            this.editorLadderToolStripMenuItem1.Name = "editorLadderToolStripMenuItem1";
            resources.ApplyResources(this.editorLadderToolStripMenuItem1, "editorLadderToolStripMenuItem1");
            this.editorLadderToolStripMenuItem1.Click += new System.EventHandler(this.editorLadderToolStripMenuItem1_Click);
            // 
            // importaFileClpToolStripMenuItem
            // 
            this.importaFileClpToolStripMenuItem.Name = "importaFileClpToolStripMenuItem";
            resources.ApplyResources(this.importaFileClpToolStripMenuItem, "importaFileClpToolStripMenuItem");
            this.importaFileClpToolStripMenuItem.Click += new System.EventHandler(this.importaFileClpToolStripMenuItem_Click);
            // 
            // esportaFileClpToolStripMenuItem
            // 
            this.esportaFileClpToolStripMenuItem.Name = "esportaFileClpToolStripMenuItem";
            resources.ApplyResources(this.esportaFileClpToolStripMenuItem, "esportaFileClpToolStripMenuItem");
            this.esportaFileClpToolStripMenuItem.Click += new System.EventHandler(this.esportaFileClpToolStripMenuItem_Click);
            // 
            // importaClpDaRTUToolStripMenuItem
            // 
            this.importaClpDaRTUToolStripMenuItem.Name = "importaClpDaRTUToolStripMenuItem";
            resources.ApplyResources(this.importaClpDaRTUToolStripMenuItem, "importaClpDaRTUToolStripMenuItem");
            this.importaClpDaRTUToolStripMenuItem.Click += new System.EventHandler(this.importaClpDaRTUToolStripMenuItem_Click);
            // 
            // importaIODaLadderToolStripMenuItem1
            // 
            this.importaIODaLadderToolStripMenuItem1.Name = "importaIODaLadderToolStripMenuItem1";
            resources.ApplyResources(this.importaIODaLadderToolStripMenuItem1, "importaIODaLadderToolStripMenuItem1");
            this.importaIODaLadderToolStripMenuItem1.Click += new System.EventHandler(this.importaIODaLadderToolStripMenuItem1_Click);
            // 
            // eliminaLadderToolStripMenuItem
            // 
            this.eliminaLadderToolStripMenuItem.Name = "eliminaLadderToolStripMenuItem";
            resources.ApplyResources(this.eliminaLadderToolStripMenuItem, "eliminaLadderToolStripMenuItem");
            this.eliminaLadderToolStripMenuItem.Click += new System.EventHandler(this.eliminaLadderToolStripMenuItem_Click);
            // 
            // descrizioniInformativeToolStripMenuItem
            // 
            this.descrizioniInformativeToolStripMenuItem.Image = global::Configuratore.Properties.Resources.Information_icon;
            this.descrizioniInformativeToolStripMenuItem.Name = "descrizioniInformativeToolStripMenuItem";
            resources.ApplyResources(this.descrizioniInformativeToolStripMenuItem, "descrizioniInformativeToolStripMenuItem");
            this.descrizioniInformativeToolStripMenuItem.Click += new System.EventHandler(this.descrizioniInformativeToolStripMenuItem_Click);
            // 
            // esportaMappaModbusToolStripMenuItem
            // 
            this.esportaMappaModbusToolStripMenuItem.Image = global::Configuratore.Properties.Resources.CSV;
            this.esportaMappaModbusToolStripMenuItem.Name = "esportaMappaModbusToolStripMenuItem";
            resources.ApplyResources(this.esportaMappaModbusToolStripMenuItem, "esportaMappaModbusToolStripMenuItem");
            this.esportaMappaModbusToolStripMenuItem.Click += new System.EventHandler(this.esportaMappaModbusToolStripMenuItem_Click);
            // 
            // logicLabToolStripMenuItem
            // 
            this.logicLabToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logicLabToolStripMenuItem1,
            this.logicLabCompileAndDownload,
            this.eliminaProgettoToolStripMenuItem,
            this.importaProgettoLLToolStripMenuItem,
            this.esportaProgettoLLToolStripMenuItem,
            this.pumpingWaterLLToolStripMenuItem});
            this.logicLabToolStripMenuItem.Image = global::Configuratore.Properties.Resources.LogicLab;
            this.logicLabToolStripMenuItem.Name = "logicLabToolStripMenuItem";
            resources.ApplyResources(this.logicLabToolStripMenuItem, "logicLabToolStripMenuItem");
            // 
            // logicLabToolStripMenuItem1
            // 
            this.logicLabToolStripMenuItem1.Name = "logicLabToolStripMenuItem1";
            resources.ApplyResources(this.logicLabToolStripMenuItem1, "logicLabToolStripMenuItem1");
            this.logicLabToolStripMenuItem1.Click += new System.EventHandler(this.logicLabToolStripMenuItem1_Click);
            // 
            // logicLabCompileAndDownload
            // 
            this.logicLabCompileAndDownload.Name = "logicLabCompileAndDownload";
            resources.ApplyResources(this.logicLabCompileAndDownload, "logicLabCompileAndDownload");
            this.logicLabCompileAndDownload.Click += new System.EventHandler(this.logicLabCompileAndDownload_Click);
            // 
            // eliminaProgettoToolStripMenuItem
            // 
            this.eliminaProgettoToolStripMenuItem.Name = "eliminaProgettoToolStripMenuItem";
            resources.ApplyResources(this.eliminaProgettoToolStripMenuItem, "eliminaProgettoToolStripMenuItem");
            this.eliminaProgettoToolStripMenuItem.Click += new System.EventHandler(this.eliminaProgettoToolStripMenuItem_Click);
            // 
            // importaProgettoLLToolStripMenuItem
            // 
            this.importaProgettoLLToolStripMenuItem.Name = "importaProgettoLLToolStripMenuItem";
            resources.ApplyResources(this.importaProgettoLLToolStripMenuItem, "importaProgettoLLToolStripMenuItem");
            this.importaProgettoLLToolStripMenuItem.Click += new System.EventHandler(this.importaProgettoLLToolStripMenuItem_Click);
            // 
            // esportaProgettoLLToolStripMenuItem
            // 
            this.esportaProgettoLLToolStripMenuItem.Name = "esportaProgettoLLToolStripMenuItem";
            resources.ApplyResources(this.esportaProgettoLLToolStripMenuItem, "esportaProgettoLLToolStripMenuItem");
            this.esportaProgettoLLToolStripMenuItem.Click += new System.EventHandler(this.esportaProgettoLLToolStripMenuItem_Click);
            // 
            // pumpingWaterLLToolStripMenuItem
            // 
            this.pumpingWaterLLToolStripMenuItem.Name = "pumpingWaterLLToolStripMenuItem";
            resources.ApplyResources(this.pumpingWaterLLToolStripMenuItem, "pumpingWaterLLToolStripMenuItem");
            this.pumpingWaterLLToolStripMenuItem.Click += new System.EventHandler(this.pumpingWaterLLToolStripMenuItem_Click);
            // 
            // iTGConfigFileToolStripMenuItem
            // 
            this.iTGConfigFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modificaXlsToolStripMenuItem,
            this.importaItg,
            this.esportaItg,
            this.importaDaRTUToolStripMenuItem1,
            this.importaSoloJsonToolStripMenuItem,
            this.mergeJsonToolStripMenuItem,
            this.eliminaToolStripMenuItem1});
            this.iTGConfigFileToolStripMenuItem.Image = global::Configuratore.Properties.Resources._STARBOX_SMART_ITG;
            this.iTGConfigFileToolStripMenuItem.Name = "iTGConfigFileToolStripMenuItem";
            resources.ApplyResources(this.iTGConfigFileToolStripMenuItem, "iTGConfigFileToolStripMenuItem");
            // 
            // modificaXlsToolStripMenuItem
            // 
            this.modificaXlsToolStripMenuItem.Image = global::Configuratore.Properties.Resources.excel;
            this.modificaXlsToolStripMenuItem.Name = "modificaXlsToolStripMenuItem";
            resources.ApplyResources(this.modificaXlsToolStripMenuItem, "modificaXlsToolStripMenuItem");
            this.modificaXlsToolStripMenuItem.Click += new System.EventHandler(this.modificaXlsToolStripMenuItem_Click);
            // 
            // importaItg
            // 
            this.importaItg.Name = "importaItg";
            resources.ApplyResources(this.importaItg, "importaItg");
            this.importaItg.Click += new System.EventHandler(this.importaItg_Click);
            // 
            // esportaItg
            // 
            this.esportaItg.Name = "esportaItg";
            resources.ApplyResources(this.esportaItg, "esportaItg");
            this.esportaItg.Click += new System.EventHandler(this.esportaItg_Click);
            // 
            // importaDaRTUToolStripMenuItem1
            // 
            this.importaDaRTUToolStripMenuItem1.Image = global::Configuratore.Properties.Resources.copy;
            this.importaDaRTUToolStripMenuItem1.Name = "importaDaRTUToolStripMenuItem1";
            resources.ApplyResources(this.importaDaRTUToolStripMenuItem1, "importaDaRTUToolStripMenuItem1");
            this.importaDaRTUToolStripMenuItem1.Click += new System.EventHandler(this.importaDaRTUToolStripMenuItem1_Click);
            // 
            // importaSoloJsonToolStripMenuItem
            // 
            this.importaSoloJsonToolStripMenuItem.Name = "importaSoloJsonToolStripMenuItem";
            resources.ApplyResources(this.importaSoloJsonToolStripMenuItem, "importaSoloJsonToolStripMenuItem");
            this.importaSoloJsonToolStripMenuItem.Click += new System.EventHandler(this.importaSoloJsonToolStripMenuItem_Click);
            // 
            // mergeJsonToolStripMenuItem
            // 
            this.mergeJsonToolStripMenuItem.Name = "mergeJsonToolStripMenuItem";
            resources.ApplyResources(this.mergeJsonToolStripMenuItem, "mergeJsonToolStripMenuItem");
            this.mergeJsonToolStripMenuItem.Click += new System.EventHandler(this.mergeJsonToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem1
            // 
            this.eliminaToolStripMenuItem1.Image = global::Configuratore.Properties.Resources.Del;
            this.eliminaToolStripMenuItem1.Name = "eliminaToolStripMenuItem1";
            resources.ApplyResources(this.eliminaToolStripMenuItem1, "eliminaToolStripMenuItem1");
            this.eliminaToolStripMenuItem1.Click += new System.EventHandler(this.eliminaToolStripMenuItem1_Click);
            // 
            // utilityToolStripMenuItem
            // 
            this.utilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generaFileDiCalibrazioneToolStripMenuItem});
            this.utilityToolStripMenuItem.Name = "utilityToolStripMenuItem";
            resources.ApplyResources(this.utilityToolStripMenuItem, "utilityToolStripMenuItem");
            this.utilityToolStripMenuItem.Click += new System.EventHandler(this.utilityToolStripMenuItem_Click);
            // 
            // generaFileDiCalibrazioneToolStripMenuItem
            // 
            this.generaFileDiCalibrazioneToolStripMenuItem.Name = "generaFileDiCalibrazioneToolStripMenuItem";
            resources.ApplyResources(this.generaFileDiCalibrazioneToolStripMenuItem, "generaFileDiCalibrazioneToolStripMenuItem");
            this.generaFileDiCalibrazioneToolStripMenuItem.Click += new System.EventHandler(this.generaFileDiCalibrazioneToolStripMenuItem_Click);
            // 
            // importaEsportaAllegatoToolStripMenuItem
            // 
            this.importaEsportaAllegatoToolStripMenuItem.Image = global::Configuratore.Properties.Resources.attach_file;
            this.importaEsportaAllegatoToolStripMenuItem.Name = "importaEsportaAllegatoToolStripMenuItem";
            resources.ApplyResources(this.importaEsportaAllegatoToolStripMenuItem, "importaEsportaAllegatoToolStripMenuItem");
            this.importaEsportaAllegatoToolStripMenuItem.Click += new System.EventHandler(this.GestisciAllegatiToolStripMenuItem_Click);
            // 
            // PwdL1
            // 
            resources.ApplyResources(this.PwdL1, "PwdL1");
            this.PwdL1.Name = "PwdL1";
            this.PwdL1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PwdL1_MouseDown);
            this.PwdL1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PwdL1_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
            // 
            // txtVersion
            // 
            resources.ApplyResources(this.txtVersion, "txtVersion");
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            // 
            // txtPwdLiv1
            // 
            resources.ApplyResources(this.txtPwdLiv1, "txtPwdLiv1");
            this.txtPwdLiv1.Name = "txtPwdLiv1";
            this.txtPwdLiv1.UseSystemPasswordChar = true;
            this.txtPwdLiv1.TextChanged += new System.EventHandler(this.txtPwdLiv1_TextChanged);
            this.txtPwdLiv1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
            // 
            // txtPwdLiv3
            // 
            resources.ApplyResources(this.txtPwdLiv3, "txtPwdLiv3");
            this.txtPwdLiv3.Name = "txtPwdLiv3";
            this.txtPwdLiv3.UseSystemPasswordChar = true;
            this.txtPwdLiv3.TextChanged += new System.EventHandler(this.txtPwdLiv3_TextChanged);
            this.txtPwdLiv3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
            // 
            // txtPwdLiv2
            // 
            resources.ApplyResources(this.txtPwdLiv2, "txtPwdLiv2");
            this.txtPwdLiv2.Name = "txtPwdLiv2";
            this.txtPwdLiv2.UseSystemPasswordChar = true;
            this.txtPwdLiv2.TextChanged += new System.EventHandler(this.txtPwdLiv2_TextChanged);
            this.txtPwdLiv2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
            this.txtPwdLiv2.Leave += new System.EventHandler(this.txtPwdLiv2_Leave);
            // 
            // chbOraLegaleInVisualizzazione
            // 
            resources.ApplyResources(this.chbOraLegaleInVisualizzazione, "chbOraLegaleInVisualizzazione");
            this.chbOraLegaleInVisualizzazione.Name = "chbOraLegaleInVisualizzazione";
            this.chbOraLegaleInVisualizzazione.UseVisualStyleBackColor = true;
            // 
            // lblVersione
            // 
            resources.ApplyResources(this.lblVersione, "lblVersione");
            this.lblVersione.Name = "lblVersione";
            // 
            // txtPwdLivCent
            // 
            resources.ApplyResources(this.txtPwdLivCent, "txtPwdLivCent");
            this.txtPwdLivCent.Name = "txtPwdLivCent";
            this.txtPwdLivCent.UseSystemPasswordChar = true;
            this.txtPwdLivCent.TextChanged += new System.EventHandler(this.txtPwdLivCent_TextChanged);
            this.txtPwdLivCent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
            // 
            // lblIndirizzoRTU
            // 
            resources.ApplyResources(this.lblIndirizzoRTU, "lblIndirizzoRTU");
            this.lblIndirizzoRTU.Name = "lblIndirizzoRTU";
            this.lblIndirizzoRTU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblIndirizzoRTU_MouseDown);
            this.lblIndirizzoRTU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblIndirizzoRTU_MouseUp);
            // 
            // txtRTUAddress
            // 
            resources.ApplyResources(this.txtRTUAddress, "txtRTUAddress");
            this.txtRTUAddress.Name = "txtRTUAddress";
            this.txtRTUAddress.TextChanged += new System.EventHandler(this.txtRTUAddress_TextChanged);
            this.txtRTUAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRTUAddress_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label2_MouseDown_1);
            this.label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label2_MouseUp);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPIN
            // 
            resources.ApplyResources(this.txtPIN, "txtPIN");
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIN_KeyPress);
            // 
            // txtLatitudine
            // 
            resources.ApplyResources(this.txtLatitudine, "txtLatitudine");
            this.txtLatitudine.Name = "txtLatitudine";
            this.txtLatitudine.TextChanged += new System.EventHandler(this.txtLatitudine_TextChanged);
            this.txtLatitudine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLatitudine_KeyPress);
            // 
            // txtLongitudine
            // 
            resources.ApplyResources(this.txtLongitudine, "txtLongitudine");
            this.txtLongitudine.Name = "txtLongitudine";
            this.txtLongitudine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLongitudine_KeyPress);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbFuse2);
            this.panel1.Controls.Add(this.lblFuse2);
            this.panel1.Controls.Add(this.cmbFuse1);
            this.panel1.Controls.Add(this.lblFuse1);
            this.panel1.Controls.Add(this.txtRTUAddress);
            this.panel1.Controls.Add(this.txtPwdLivCent);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPwdLiv2);
            this.panel1.Controls.Add(this.txtPwdLiv1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.PwdL1);
            this.panel1.Controls.Add(this.txtVersion);
            this.panel1.Controls.Add(this.txtPwdLiv3);
            this.panel1.Controls.Add(this.chbOraLegaleInVisualizzazione);
            this.panel1.Controls.Add(this.lblVersione);
            this.panel1.Controls.Add(this.lblIndirizzoRTU);
            this.panel1.Controls.Add(this.label3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cmbFuse2
            // 
            this.cmbFuse2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFuse2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFuse2, "cmbFuse2");
            this.cmbFuse2.Name = "cmbFuse2";
            // 
            // lblFuse2
            // 
            resources.ApplyResources(this.lblFuse2, "lblFuse2");
            this.lblFuse2.Name = "lblFuse2";
            // 
            // cmbFuse1
            // 
            this.cmbFuse1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFuse1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFuse1, "cmbFuse1");
            this.cmbFuse1.Name = "cmbFuse1";
            // 
            // lblFuse1
            // 
            resources.ApplyResources(this.lblFuse1, "lblFuse1");
            this.lblFuse1.Name = "lblFuse1";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkIsEVC);
            this.panel2.Controls.Add(this.pnlRemoteDisplay);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.txtPIN);
            this.panel2.Controls.Add(this.txtSIM);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lblSIM);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtTag);
            this.panel2.Controls.Add(this.lblDescrizione);
            this.panel2.Controls.Add(this.txtDescrizione);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // chkIsEVC
            // 
            resources.ApplyResources(this.chkIsEVC, "chkIsEVC");
            this.chkIsEVC.Name = "chkIsEVC";
            this.chkIsEVC.UseVisualStyleBackColor = true;
            this.chkIsEVC.CheckedChanged += new System.EventHandler(this.chkIsEVC_CheckedChanged);
            // 
            // pnlRemoteDisplay
            // 
            this.pnlRemoteDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemoteDisplay.Controls.Add(this.portRemote);
            this.pnlRemoteDisplay.Controls.Add(this.lblPortRemote);
            this.pnlRemoteDisplay.Controls.Add(this.ipRemote);
            this.pnlRemoteDisplay.Controls.Add(this.lblIpremote);
            this.pnlRemoteDisplay.Controls.Add(this.chkRemote);
            resources.ApplyResources(this.pnlRemoteDisplay, "pnlRemoteDisplay");
            this.pnlRemoteDisplay.Name = "pnlRemoteDisplay";
            // 
            // portRemote
            // 
            resources.ApplyResources(this.portRemote, "portRemote");
            this.portRemote.Name = "portRemote";
            this.portRemote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.portRemote_KeyPress);
            // 
            // lblPortRemote
            // 
            resources.ApplyResources(this.lblPortRemote, "lblPortRemote");
            this.lblPortRemote.Name = "lblPortRemote";
            // 
            // ipRemote
            // 
            this.ipRemote.CausesValidation = false;
            resources.ApplyResources(this.ipRemote, "ipRemote");
            this.ipRemote.Name = "ipRemote";
            this.ipRemote.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.ipRemote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipRemote_KeyPress);
            // 
            // lblIpremote
            // 
            resources.ApplyResources(this.lblIpremote, "lblIpremote");
            this.lblIpremote.Name = "lblIpremote";
            // 
            // chkRemote
            // 
            resources.ApplyResources(this.chkRemote, "chkRemote");
            this.chkRemote.Name = "chkRemote";
            this.chkRemote.UseVisualStyleBackColor = true;
            this.chkRemote.CheckedChanged += new System.EventHandler(this.chkRemote_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txtLongitudine);
            this.panel3.Controls.Add(this.txtLatitudine);
            this.panel3.Controls.Add(this.lblUbicazione);
            this.panel3.Controls.Add(this.txtUbicazione);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // txtSIM
            // 
            resources.ApplyResources(this.txtSIM, "txtSIM");
            this.txtSIM.Name = "txtSIM";
            this.txtSIM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSIM_KeyPress);
            // 
            // lblSIM
            // 
            resources.ApplyResources(this.lblSIM, "lblSIM");
            this.lblSIM.Name = "lblSIM";
            // 
            // btRegolatore
            // 
            resources.ApplyResources(this.btRegolatore, "btRegolatore");
            this.btRegolatore.Name = "btRegolatore";
            this.btRegolatore.UseVisualStyleBackColor = true;
            this.btRegolatore.Click += new System.EventHandler(this.btRegolatore_Click);
            // 
            // btInfo
            // 
            this.btInfo.BackgroundImage = global::Configuratore.Properties.Resources.Information_icon;
            resources.ApplyResources(this.btInfo, "btInfo");
            this.btInfo.Name = "btInfo";
            this.btInfo.UseVisualStyleBackColor = true;
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // btMore
            // 
            this.btMore.BackColor = System.Drawing.SystemColors.Control;
            this.btMore.BackgroundImage = global::Configuratore.Properties.Resources.plus;
            resources.ApplyResources(this.btMore, "btMore");
            this.btMore.Name = "btMore";
            this.btMore.UseVisualStyleBackColor = false;
            this.btMore.Click += new System.EventHandler(this.btMore_Click);
            // 
            // btPutty
            // 
            resources.ApplyResources(this.btPutty, "btPutty");
            this.btPutty.BackgroundImage = global::Configuratore.Properties.Resources.putty;
            this.btPutty.Name = "btPutty";
            this.btPutty.UseVisualStyleBackColor = true;
            this.btPutty.Click += new System.EventHandler(this.btPutty_Click);
            // 
            // btLadder
            // 
            resources.ApplyResources(this.btLadder, "btLadder");
            this.btLadder.BackgroundImage = global::Configuratore.Properties.Resources.ladder32;
            this.btLadder.Image = global::Configuratore.Properties.Resources.Del;
            this.btLadder.Name = "btLadder";
            this.btLadder.UseVisualStyleBackColor = true;
            this.btLadder.Click += new System.EventHandler(this.btLadder_Click);
            // 
            // btwinscp
            // 
            resources.ApplyResources(this.btwinscp, "btwinscp");
            this.btwinscp.BackgroundImage = global::Configuratore.Properties.Resources.Winscp;
            this.btwinscp.Name = "btwinscp";
            this.btwinscp.UseVisualStyleBackColor = true;
            this.btwinscp.Click += new System.EventHandler(this.btwinscp_Click);
            // 
            // btWeb
            // 
            resources.ApplyResources(this.btWeb, "btWeb");
            this.btWeb.BackgroundImage = global::Configuratore.Properties.Resources.Browser;
            this.btWeb.Name = "btWeb";
            this.btWeb.UseVisualStyleBackColor = true;
            this.btWeb.Click += new System.EventHandler(this.btWeb_Click);
            // 
            // picDispositivo
            // 
            resources.ApplyResources(this.picDispositivo, "picDispositivo");
            this.picDispositivo.Name = "picDispositivo";
            this.picDispositivo.TabStop = false;
            this.picDispositivo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picDispositivo_MouseClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btExcel);
            this.splitContainer2.Panel1.Controls.Add(this.btLogicLab);
            this.splitContainer2.Panel1.Controls.Add(this.btDBG);
            this.splitContainer2.Panel1.Controls.Add(this.btURM);
            this.splitContainer2.Panel1.Controls.Add(this.btPutty);
            this.splitContainer2.Panel1.Controls.Add(this.btLadder);
            this.splitContainer2.Panel1.Controls.Add(this.btwinscp);
            this.splitContainer2.Panel1.Controls.Add(this.btWeb);
            this.splitContainer2.Panel1.Controls.Add(this.picDispositivo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.chkOption2);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog64);
            this.splitContainer2.Panel2.Controls.Add(this.btDiagMon);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog32);
            this.splitContainer2.Panel2.Controls.Add(this.chkOption1);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog16);
            this.splitContainer2.Panel2.Controls.Add(this.btstampaListaIOToolStripMenuItem);
            this.splitContainer2.Panel2.Controls.Add(this.btRegolatore);
            this.splitContainer2.Panel2.Controls.Add(this.btprofiliComunicazioneToolStripMenuItem);
            this.splitContainer2.Panel2.Controls.Add(this.btconnessioneRTUToolStripMenuItem);
            this.splitContainer2.Panel2.Controls.Add(this.btInfo);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW8);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW7);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW6);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog8);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW5);
            this.splitContainer2.Panel2.Controls.Add(this.btMore);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW4);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW3);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW2);
            this.splitContainer2.Panel2.Controls.Add(this.chkGTW1);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog4);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog2);
            this.splitContainer2.Panel2.Controls.Add(this.chkGlog1);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Controls.Add(this.pnlEasterEgg);
            this.splitContainer2.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel2_Paint);
            // 
            // btExcel
            // 
            resources.ApplyResources(this.btExcel, "btExcel");
            this.btExcel.BackgroundImage = global::Configuratore.Properties.Resources.excel;
            this.btExcel.Name = "btExcel";
            this.btExcel.UseVisualStyleBackColor = true;
            this.btExcel.Click += new System.EventHandler(this.btExcel_Click);
            // 
            // btLogicLab
            // 
            resources.ApplyResources(this.btLogicLab, "btLogicLab");
            this.btLogicLab.BackgroundImage = global::Configuratore.Properties.Resources.LogicLab;
            this.btLogicLab.Image = global::Configuratore.Properties.Resources.Del;
            this.btLogicLab.Name = "btLogicLab";
            this.btLogicLab.UseVisualStyleBackColor = true;
            this.btLogicLab.Click += new System.EventHandler(this.btLogicLab_Click);
            // 
            // btDBG
            // 
            resources.ApplyResources(this.btDBG, "btDBG");
            this.btDBG.Name = "btDBG";
            this.btDBG.UseVisualStyleBackColor = true;
            this.btDBG.Click += new System.EventHandler(this.btDBG_Click);
            // 
            // btURM
            // 
            resources.ApplyResources(this.btURM, "btURM");
            this.btURM.Name = "btURM";
            this.btURM.UseVisualStyleBackColor = true;
            this.btURM.Click += new System.EventHandler(this.btURM_Click);
            // 
            // chkOption2
            // 
            resources.ApplyResources(this.chkOption2, "chkOption2");
            this.chkOption2.Name = "chkOption2";
            this.chkOption2.UseVisualStyleBackColor = true;
            this.chkOption2.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // chkGlog64
            // 
            resources.ApplyResources(this.chkGlog64, "chkGlog64");
            this.chkGlog64.Name = "chkGlog64";
            this.chkGlog64.UseVisualStyleBackColor = true;
            this.chkGlog64.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // btDiagMon
            // 
            this.btDiagMon.BackgroundImage = global::Configuratore.Properties.Resources.tv;
            resources.ApplyResources(this.btDiagMon, "btDiagMon");
            this.btDiagMon.Name = "btDiagMon";
            this.btDiagMon.UseVisualStyleBackColor = true;
            this.btDiagMon.Click += new System.EventHandler(this.btDiagMon_Click);
            // 
            // chkGlog32
            // 
            resources.ApplyResources(this.chkGlog32, "chkGlog32");
            this.chkGlog32.Name = "chkGlog32";
            this.chkGlog32.UseVisualStyleBackColor = true;
            this.chkGlog32.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // chkOption1
            // 
            resources.ApplyResources(this.chkOption1, "chkOption1");
            this.chkOption1.Name = "chkOption1";
            this.chkOption1.UseVisualStyleBackColor = true;
            this.chkOption1.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // chkGlog16
            // 
            resources.ApplyResources(this.chkGlog16, "chkGlog16");
            this.chkGlog16.Name = "chkGlog16";
            this.chkGlog16.UseVisualStyleBackColor = true;
            this.chkGlog16.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // btstampaListaIOToolStripMenuItem
            // 
            this.btstampaListaIOToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.btstampaListaIOToolStripMenuItem.BackgroundImage = global::Configuratore.Properties.Resources.EditIO;
            resources.ApplyResources(this.btstampaListaIOToolStripMenuItem, "btstampaListaIOToolStripMenuItem");
            this.btstampaListaIOToolStripMenuItem.Name = "btstampaListaIOToolStripMenuItem";
            this.btstampaListaIOToolStripMenuItem.UseVisualStyleBackColor = false;
            this.btstampaListaIOToolStripMenuItem.Click += new System.EventHandler(this.btstampaListaIOToolStripMenuItem_Click);
            // 
            // btprofiliComunicazioneToolStripMenuItem
            // 
            this.btprofiliComunicazioneToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.btprofiliComunicazioneToolStripMenuItem.BackgroundImage = global::Configuratore.Properties.Resources.NET01;
            resources.ApplyResources(this.btprofiliComunicazioneToolStripMenuItem, "btprofiliComunicazioneToolStripMenuItem");
            this.btprofiliComunicazioneToolStripMenuItem.Name = "btprofiliComunicazioneToolStripMenuItem";
            this.btprofiliComunicazioneToolStripMenuItem.UseVisualStyleBackColor = false;
            this.btprofiliComunicazioneToolStripMenuItem.Click += new System.EventHandler(this.btprofiliComunicazioneToolStripMenuItem_Click);
            // 
            // btconnessioneRTUToolStripMenuItem
            // 
            this.btconnessioneRTUToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.btconnessioneRTUToolStripMenuItem.BackgroundImage = global::Configuratore.Properties.Resources.connect;
            resources.ApplyResources(this.btconnessioneRTUToolStripMenuItem, "btconnessioneRTUToolStripMenuItem");
            this.btconnessioneRTUToolStripMenuItem.Name = "btconnessioneRTUToolStripMenuItem";
            this.btconnessioneRTUToolStripMenuItem.UseVisualStyleBackColor = false;
            this.btconnessioneRTUToolStripMenuItem.Click += new System.EventHandler(this.btconnessioneRTUToolStripMenuItem_Click);
            // 
            // chkGTW8
            // 
            resources.ApplyResources(this.chkGTW8, "chkGTW8");
            this.chkGTW8.Name = "chkGTW8";
            this.chkGTW8.UseVisualStyleBackColor = true;
            this.chkGTW8.CheckedChanged += new System.EventHandler(this.chkGTW8_CheckedChanged);
            // 
            // chkGTW7
            // 
            resources.ApplyResources(this.chkGTW7, "chkGTW7");
            this.chkGTW7.Name = "chkGTW7";
            this.chkGTW7.UseVisualStyleBackColor = true;
            this.chkGTW7.CheckedChanged += new System.EventHandler(this.chkGTW7_CheckedChanged);
            // 
            // chkGTW6
            // 
            resources.ApplyResources(this.chkGTW6, "chkGTW6");
            this.chkGTW6.Name = "chkGTW6";
            this.chkGTW6.UseVisualStyleBackColor = true;
            this.chkGTW6.CheckedChanged += new System.EventHandler(this.chkGTW6_CheckedChanged);
            // 
            // chkGlog8
            // 
            resources.ApplyResources(this.chkGlog8, "chkGlog8");
            this.chkGlog8.Name = "chkGlog8";
            this.chkGlog8.UseVisualStyleBackColor = true;
            this.chkGlog8.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // chkGTW5
            // 
            resources.ApplyResources(this.chkGTW5, "chkGTW5");
            this.chkGTW5.Name = "chkGTW5";
            this.chkGTW5.UseVisualStyleBackColor = true;
            this.chkGTW5.CheckedChanged += new System.EventHandler(this.chkGTW5_CheckedChanged);
            // 
            // chkGTW4
            // 
            resources.ApplyResources(this.chkGTW4, "chkGTW4");
            this.chkGTW4.Name = "chkGTW4";
            this.chkGTW4.UseVisualStyleBackColor = true;
            this.chkGTW4.CheckedChanged += new System.EventHandler(this.chkGTW4_CheckedChanged);
            // 
            // chkGTW3
            // 
            resources.ApplyResources(this.chkGTW3, "chkGTW3");
            this.chkGTW3.Name = "chkGTW3";
            this.chkGTW3.UseVisualStyleBackColor = true;
            this.chkGTW3.CheckedChanged += new System.EventHandler(this.chkGTW3_CheckedChanged);
            // 
            // chkGTW2
            // 
            resources.ApplyResources(this.chkGTW2, "chkGTW2");
            this.chkGTW2.Name = "chkGTW2";
            this.chkGTW2.UseVisualStyleBackColor = true;
            this.chkGTW2.CheckedChanged += new System.EventHandler(this.chkGTW2_CheckedChanged);
            // 
            // chkGTW1
            // 
            resources.ApplyResources(this.chkGTW1, "chkGTW1");
            this.chkGTW1.Name = "chkGTW1";
            this.chkGTW1.UseVisualStyleBackColor = true;
            this.chkGTW1.CheckedChanged += new System.EventHandler(this.chkGTW1_CheckedChanged);
            // 
            // chkGlog4
            // 
            resources.ApplyResources(this.chkGlog4, "chkGlog4");
            this.chkGlog4.Name = "chkGlog4";
            this.chkGlog4.UseVisualStyleBackColor = true;
            this.chkGlog4.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // chkGlog2
            // 
            resources.ApplyResources(this.chkGlog2, "chkGlog2");
            this.chkGlog2.Name = "chkGlog2";
            this.chkGlog2.UseVisualStyleBackColor = true;
            this.chkGlog2.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // chkGlog1
            // 
            resources.ApplyResources(this.chkGlog1, "chkGlog1");
            this.chkGlog1.Name = "chkGlog1";
            this.chkGlog1.UseVisualStyleBackColor = true;
            this.chkGlog1.CheckedChanged += new System.EventHandler(this.chkGlog_CheckedChanged);
            // 
            // pnlEasterEgg
            // 
            this.pnlEasterEgg.Controls.Add(this.btMB);
            resources.ApplyResources(this.pnlEasterEgg, "pnlEasterEgg");
            this.pnlEasterEgg.Name = "pnlEasterEgg";
            this.pnlEasterEgg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlEasterEgg_MouseClick);
            this.pnlEasterEgg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlEasterEgg_MouseDoubleClick);
            this.pnlEasterEgg.MouseLeave += new System.EventHandler(this.pnlEasterEgg_MouseLeave);
            // 
            // btMB
            // 
            resources.ApplyResources(this.btMB, "btMB");
            this.btMB.Image = global::Configuratore.Properties.Resources.virtual_serial_ports_driver;
            this.btMB.Name = "btMB";
            this.btMB.UseVisualStyleBackColor = true;
            this.btMB.Click += new System.EventHandler(this.btMB_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabDI);
            this.tabControl1.Controls.Add(this.TabAI);
            this.tabControl1.Controls.Add(this.TabDO);
            this.tabControl1.Controls.Add(this.TabAO);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // TabDI
            // 
            this.TabDI.Controls.Add(this.panelDI);
            resources.ApplyResources(this.TabDI, "TabDI");
            this.TabDI.Name = "TabDI";
            this.TabDI.UseVisualStyleBackColor = true;
            // 
            // panelDI
            // 
            resources.ApplyResources(this.panelDI, "panelDI");
            this.panelDI.BackColor = System.Drawing.SystemColors.Control;
            this.panelDI.Name = "panelDI";
            // 
            // TabAI
            // 
            this.TabAI.Controls.Add(this.panelAI);
            resources.ApplyResources(this.TabAI, "TabAI");
            this.TabAI.Name = "TabAI";
            this.TabAI.UseVisualStyleBackColor = true;
            // 
            // panelAI
            // 
            resources.ApplyResources(this.panelAI, "panelAI");
            this.panelAI.Name = "panelAI";
            // 
            // TabDO
            // 
            this.TabDO.Controls.Add(this.panelDO);
            resources.ApplyResources(this.TabDO, "TabDO");
            this.TabDO.Name = "TabDO";
            this.TabDO.UseVisualStyleBackColor = true;
            // 
            // panelDO
            // 
            resources.ApplyResources(this.panelDO, "panelDO");
            this.panelDO.Name = "panelDO";
            // 
            // TabAO
            // 
            this.TabAO.Controls.Add(this.panelAO);
            resources.ApplyResources(this.TabAO, "TabAO");
            this.TabAO.Name = "TabAO";
            this.TabAO.UseVisualStyleBackColor = true;
            // 
            // panelAO
            // 
            resources.ApplyResources(this.panelAO, "panelAO");
            this.panelAO.Name = "panelAO";
            // 
            // pnlImportlist
            // 
            this.pnlImportlist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImportlist.Controls.Add(this.lstImportlist);
            this.pnlImportlist.Controls.Add(this.label8);
            resources.ApplyResources(this.pnlImportlist, "pnlImportlist");
            this.pnlImportlist.Name = "pnlImportlist";
            // 
            // lstImportlist
            // 
            this.lstImportlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18});
            resources.ApplyResources(this.lstImportlist, "lstImportlist");
            this.lstImportlist.GridLines = true;
            this.lstImportlist.HideSelection = false;
            this.lstImportlist.Name = "lstImportlist";
            this.lstImportlist.UseCompatibleStateImageBehavior = false;
            this.lstImportlist.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader16
            // 
            resources.ApplyResources(this.columnHeader16, "columnHeader16");
            // 
            // columnHeader17
            // 
            resources.ApplyResources(this.columnHeader17, "columnHeader17");
            // 
            // columnHeader18
            // 
            resources.ApplyResources(this.columnHeader18, "columnHeader18");
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // frmRTU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlImportlist);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.MenuConf);
            this.MainMenuStrip = this.MenuConf;
            this.Name = "frmRTU";
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.frmRTU_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RTU_FormClosing);
            this.Load += new System.EventHandler(this.AcqualogMonitor_Load);
            this.SizeChanged += new System.EventHandler(this.frmRTU_SizeChanged);
            this.MenuConf.ResumeLayout(false);
            this.MenuConf.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlRemoteDisplay.ResumeLayout(false);
            this.pnlRemoteDisplay.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDispositivo)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.pnlEasterEgg.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.TabDI.ResumeLayout(false);
            this.TabAI.ResumeLayout(false);
            this.TabDO.ResumeLayout(false);
            this.TabAO.ResumeLayout(false);
            this.pnlImportlist.ResumeLayout(false);
            this.pnlImportlist.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
