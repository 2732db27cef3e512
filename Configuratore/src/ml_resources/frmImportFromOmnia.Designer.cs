namespace Configuratore.ml_resources
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public class frmImportFromOmnia {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal frmImportFromOmnia() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.frmImportFromOmnia", typeof(frmImportFromOmnia).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
      get {
        return resourceCulture;
      }
      set {
        resourceCulture = value;
      }
    }
    
    public static System.Drawing.Size aggiornaCLToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("aggiornaCLToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Aggiorna CNFile.
    /// </summary>
    public static string aggiornaCLToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("aggiornaCLToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Annulla.
    /// </summary>
    public static string btAnnullaImportazione_Text {
      get {
        return ResourceManager.GetString("btAnnullaImportazione.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Avvia importazione.
    /// </summary>
    public static string btnImporta_Text {
      get {
        return ResourceManager.GetString("btnImporta.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Leggi Dispositivo.
    /// </summary>
    public static string btnLeggi_Text {
      get {
        return ResourceManager.GetString("btnLeggi.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.AnchorStyles btRefresh_Anchor {
      get {
        object obj = ResourceManager.GetObject("btRefresh.Anchor", resourceCulture);
        return ((System.Windows.Forms.AnchorStyles)(obj));
      }
    }
    
    public static System.Drawing.Font btRefresh_Font {
      get {
        object obj = ResourceManager.GetObject("btRefresh.Font", resourceCulture);
        return ((System.Drawing.Font)(obj));
      }
    }
    
    public static System.Drawing.ContentAlignment btRefresh_ImageAlign {
      get {
        object obj = ResourceManager.GetObject("btRefresh.ImageAlign", resourceCulture);
        return ((System.Drawing.ContentAlignment)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode btRefresh_ImeMode {
      get {
        object obj = ResourceManager.GetObject("btRefresh.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point btRefresh_Location {
      get {
        object obj = ResourceManager.GetObject("btRefresh.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size btRefresh_Size {
      get {
        object obj = ResourceManager.GetObject("btRefresh.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int btRefresh_TabIndex {
      get {
        object obj = ResourceManager.GetObject("btRefresh.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Aggiorna.
    /// </summary>
    public static string btRefresh_Text {
      get {
        return ResourceManager.GetString("btRefresh.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.ImeMode button1_ImeMode {
      get {
        object obj = ResourceManager.GetObject("button1.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point button1_Location {
      get {
        object obj = ResourceManager.GetObject("button1.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size button1_Size {
      get {
        object obj = ResourceManager.GetObject("button1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int button1_TabIndex {
      get {
        object obj = ResourceManager.GetObject("button1.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a About....
    /// </summary>
    public static string button1_Text {
      get {
        return ResourceManager.GetString("button1.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.ImageLayout cmsSplitButtonDrop_BackgroundImageLayout {
      get {
        object obj = ResourceManager.GetObject("cmsSplitButtonDrop.BackgroundImageLayout", resourceCulture);
        return ((System.Windows.Forms.ImageLayout)(obj));
      }
    }
    
    public static System.Drawing.Size cmsSplitButtonDrop_Size {
      get {
        object obj = ResourceManager.GetObject("cmsSplitButtonDrop.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Point cmsSplitButtonDrop_TrayLocation {
      get {
        object obj = ResourceManager.GetObject("cmsSplitButtonDrop.TrayLocation", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size CNCommLayer_Size {
      get {
        object obj = ResourceManager.GetObject("CNCommLayer.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Point CNCommLayer_TrayLocation {
      get {
        object obj = ResourceManager.GetObject("CNCommLayer.TrayLocation", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a 0.
    /// </summary>
    public static string columnHeader1_Tag {
      get {
        return ResourceManager.GetString("columnHeader1.Tag", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Mozart.
    /// </summary>
    public static string columnHeader1_Text {
      get {
        return ResourceManager.GetString("columnHeader1.Text", resourceCulture);
      }
    }
    
    public static int columnHeader1_Width {
      get {
        object obj = ResourceManager.GetObject("columnHeader1.Width", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Horizon.
    /// </summary>
    public static string columnHeader10_Text {
      get {
        return ResourceManager.GetString("columnHeader10.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Omnia.
    /// </summary>
    public static string columnHeader11_Text {
      get {
        return ResourceManager.GetString("columnHeader11.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a PCDCA.
    /// </summary>
    public static string columnHeader12_Text {
      get {
        return ResourceManager.GetString("columnHeader12.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a ML600.
    /// </summary>
    public static string columnHeader13_Text {
      get {
        return ResourceManager.GetString("columnHeader13.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a ML1000.
    /// </summary>
    public static string columnHeader14_Text {
      get {
        return ResourceManager.GetString("columnHeader14.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a 0.
    /// </summary>
    public static string columnHeader2_Tag {
      get {
        return ResourceManager.GetString("columnHeader2.Tag", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Caricamento.
    /// </summary>
    public static string columnHeader2_Text {
      get {
        return ResourceManager.GetString("columnHeader2.Text", resourceCulture);
      }
    }
    
    public static int columnHeader2_Width {
      get {
        object obj = ResourceManager.GetObject("columnHeader2.Width", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Carica.
    /// </summary>
    public static string columnHeader3_Text {
      get {
        return ResourceManager.GetString("columnHeader3.Text", resourceCulture);
      }
    }
    
    public static int columnHeader3_Width {
      get {
        object obj = ResourceManager.GetObject("columnHeader3.Width", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Leggi.
    /// </summary>
    public static string columnHeader4_Text {
      get {
        return ResourceManager.GetString("columnHeader4.Text", resourceCulture);
      }
    }
    
    public static int columnHeader4_Width {
      get {
        object obj = ResourceManager.GetObject("columnHeader4.Width", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Lettura.
    /// </summary>
    public static string columnHeader5_Text {
      get {
        return ResourceManager.GetString("columnHeader5.Text", resourceCulture);
      }
    }
    
    public static int columnHeader5_Width {
      get {
        object obj = ResourceManager.GetObject("columnHeader5.Width", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Inverter.
    /// </summary>
    public static string columnHeader6_Text {
      get {
        return ResourceManager.GetString("columnHeader6.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a INV_mhtg.
    /// </summary>
    public static string columnHeader7_Text {
      get {
        return ResourceManager.GetString("columnHeader7.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a INV_frem.
    /// </summary>
    public static string columnHeader8_Text {
      get {
        return ResourceManager.GetString("columnHeader8.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Enerpro.
    /// </summary>
    public static string columnHeader9_Text {
      get {
        return ResourceManager.GetString("columnHeader9.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.AnchorStyles comboBox1_Anchor {
      get {
        object obj = ResourceManager.GetObject("comboBox1.Anchor", resourceCulture);
        return ((System.Windows.Forms.AnchorStyles)(obj));
      }
    }
    
    public static string comboBox1_Items {
      get {
        return ResourceManager.GetString("comboBox1.Items", resourceCulture);
      }
    }
    
    public static string comboBox1_Items1 {
      get {
        return ResourceManager.GetString("comboBox1.Items1", resourceCulture);
      }
    }
    
    public static string comboBox1_Items2 {
      get {
        return ResourceManager.GetString("comboBox1.Items2", resourceCulture);
      }
    }
    
    public static System.Drawing.Point comboBox1_Location {
      get {
        object obj = ResourceManager.GetObject("comboBox1.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size comboBox1_Size {
      get {
        object obj = ResourceManager.GetObject("comboBox1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int comboBox1_TabIndex {
      get {
        object obj = ResourceManager.GetObject("comboBox1.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Size connessioneDirettaToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("connessioneDirettaToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Connessione Diretta.
    /// </summary>
    public static string connessioneDirettaToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("connessioneDirettaToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a ---.
    /// </summary>
    public static string cState_CL_Text {
      get {
        return ResourceManager.GetString("cState_CL.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.ImageLayout Download_BackgroundImageLayout {
      get {
        object obj = ResourceManager.GetObject("Download.BackgroundImageLayout", resourceCulture);
        return ((System.Windows.Forms.ImageLayout)(obj));
      }
    }
    
    public static System.Drawing.Size Download_Size {
      get {
        object obj = ResourceManager.GetObject("Download.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Point Download_TrayLocation {
      get {
        object obj = ResourceManager.GetObject("Download.TrayLocation", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size eliminaDaCLToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("eliminaDaCLToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Elimina da Informer.
    /// </summary>
    public static string eliminaDaCLToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("eliminaDaCLToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size eliminaDaDSToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("eliminaDaDSToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Elimina da DataServer.
    /// </summary>
    public static string eliminaDaDSToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("eliminaDaDSToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size exportModbusMapToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("exportModbusMapToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Export Modbus Map.
    /// </summary>
    public static string exportModbusMapToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("exportModbusMapToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size installaSuCLToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("installaSuCLToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Installa su Informer.
    /// </summary>
    public static string installaSuCLToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("installaSuCLToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size installaSuDSToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("installaSuDSToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Installa su DataServer.
    /// </summary>
    public static string installaSuDSToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("installaSuDSToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size inviaCLToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("inviaCLToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Invia la configurazione a Info-Client.
    /// </summary>
    public static string inviaCLToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("inviaCLToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmBlockMode_Size {
      get {
        object obj = ResourceManager.GetObject("itmBlockMode.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Attiva Blocco configurazioni.
    /// </summary>
    public static string itmBlockMode_Text {
      get {
        return ResourceManager.GetString("itmBlockMode.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmCommLayerCmd_Size {
      get {
        object obj = ResourceManager.GetObject("itmCommLayerCmd.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Comando FTP per CommLayer.
    /// </summary>
    public static string itmCommLayerCmd_Text {
      get {
        return ResourceManager.GetString("itmCommLayerCmd.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmDelete_Size {
      get {
        object obj = ResourceManager.GetObject("itmDelete.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Elimina da FTP.
    /// </summary>
    public static string itmDelete_Text {
      get {
        return ResourceManager.GetString("itmDelete.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmDelock_Size {
      get {
        object obj = ResourceManager.GetObject("itmDelock.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Sblocca ultimo Dispositivo.
    /// </summary>
    public static string itmDelock_Text {
      get {
        return ResourceManager.GetString("itmDelock.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmDownload_Size {
      get {
        object obj = ResourceManager.GetObject("itmDownload.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Aggiorna da FTP.
    /// </summary>
    public static string itmDownload_Text {
      get {
        return ResourceManager.GetString("itmDownload.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmLog_Size {
      get {
        object obj = ResourceManager.GetObject("itmLog.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Vedi Log....
    /// </summary>
    public static string itmLog_Text {
      get {
        return ResourceManager.GetString("itmLog.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmMerge_Size {
      get {
        object obj = ResourceManager.GetObject("itmMerge.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Aggiorna la nuova versione da DataServer.
    /// </summary>
    public static string itmMerge_Text {
      get {
        return ResourceManager.GetString("itmMerge.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmMergeLocal_Size {
      get {
        object obj = ResourceManager.GetObject("itmMergeLocal.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Aggiorna la nuova versione da PC (per Versioni di sviluppo).
    /// </summary>
    public static string itmMergeLocal_Text {
      get {
        return ResourceManager.GetString("itmMergeLocal.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmMergePrevious_Size {
      get {
        object obj = ResourceManager.GetObject("itmMergePrevious.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static string itmMergePrevious_Text {
      get {
        return ResourceManager.GetString("itmMergePrevious.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmMultiUser_Size {
      get {
        object obj = ResourceManager.GetObject("itmMultiUser.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Attiva Blocco MultiUser.
    /// </summary>
    public static string itmMultiUser_Text {
      get {
        return ResourceManager.GetString("itmMultiUser.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmOnlyRead_Size {
      get {
        object obj = ResourceManager.GetObject("itmOnlyRead.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Attiva Sola lettura.
    /// </summary>
    public static string itmOnlyRead_Text {
      get {
        return ResourceManager.GetString("itmOnlyRead.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmReadSend_Size {
      get {
        object obj = ResourceManager.GetObject("itmReadSend.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Leggi dal dispositivo e visualizza.
    /// </summary>
    public static string itmReadSend_Text {
      get {
        return ResourceManager.GetString("itmReadSend.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size itmVersionDev_Size {
      get {
        object obj = ResourceManager.GetObject("itmVersionDev.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Versione di sviluppo.
    /// </summary>
    public static string itmVersionDev_Text {
      get {
        return ResourceManager.GetString("itmVersionDev.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Dispositivo:.
    /// </summary>
    public static string label1_Text {
      get {
        return ResourceManager.GetString("label1.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Destinazione finale:.
    /// </summary>
    public static string label9_Text {
      get {
        return ResourceManager.GetString("label9.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.AnchorStyles LBDevice_Anchor {
      get {
        object obj = ResourceManager.GetObject("LBDevice.Anchor", resourceCulture);
        return ((System.Windows.Forms.AnchorStyles)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode LBDevice_ImeMode {
      get {
        object obj = ResourceManager.GetObject("LBDevice.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point LBDevice_Location {
      get {
        object obj = ResourceManager.GetObject("LBDevice.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size LBDevice_Size {
      get {
        object obj = ResourceManager.GetObject("LBDevice.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int LBDevice_TabIndex {
      get {
        object obj = ResourceManager.GetObject("LBDevice.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a 127.0.0.1.
    /// </summary>
    public static string lblDB_importare_Text {
      get {
        return ResourceManager.GetString("lblDB_importare.Text", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a .ini file:.
    /// </summary>
    public static string lblDB_Locale_Text {
      get {
        return ResourceManager.GetString("lblDB_Locale.Text", resourceCulture);
      }
    }
    
    public static bool lblRev_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lblRev.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lblRev_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lblRev.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lblRev_Location {
      get {
        object obj = ResourceManager.GetObject("lblRev.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lblRev_Size {
      get {
        object obj = ResourceManager.GetObject("lblRev.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lblRev_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lblRev.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a rev:1.
    /// </summary>
    public static string lblRev_Text {
      get {
        return ResourceManager.GetString("lblRev.Text", resourceCulture);
      }
    }
    
    public static bool lCol1_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol1.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Drawing.Point lCol1_Location {
      get {
        object obj = ResourceManager.GetObject("lCol1.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol1_Size {
      get {
        object obj = ResourceManager.GetObject("lCol1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol1_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol1.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label3.
    /// </summary>
    public static string lCol1_Text {
      get {
        return ResourceManager.GetString("lCol1.Text", resourceCulture);
      }
    }
    
    public static bool lCol2_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol2.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol2_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol2.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol2_Location {
      get {
        object obj = ResourceManager.GetObject("lCol2.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol2_Size {
      get {
        object obj = ResourceManager.GetObject("lCol2.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol2_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol2.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label3.
    /// </summary>
    public static string lCol2_Text {
      get {
        return ResourceManager.GetString("lCol2.Text", resourceCulture);
      }
    }
    
    public static bool lCol3_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol3.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol3_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol3.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol3_Location {
      get {
        object obj = ResourceManager.GetObject("lCol3.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol3_Size {
      get {
        object obj = ResourceManager.GetObject("lCol3.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol3_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol3.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label3.
    /// </summary>
    public static string lCol3_Text {
      get {
        return ResourceManager.GetString("lCol3.Text", resourceCulture);
      }
    }
    
    public static bool lCol4_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol4.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol4_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol4.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol4_Location {
      get {
        object obj = ResourceManager.GetObject("lCol4.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol4_Size {
      get {
        object obj = ResourceManager.GetObject("lCol4.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol4_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol4.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label3.
    /// </summary>
    public static string lCol4_Text {
      get {
        return ResourceManager.GetString("lCol4.Text", resourceCulture);
      }
    }
    
    public static bool lCol5_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol5.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol5_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol5.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol5_Location {
      get {
        object obj = ResourceManager.GetObject("lCol5.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol5_Size {
      get {
        object obj = ResourceManager.GetObject("lCol5.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol5_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol5.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label3.
    /// </summary>
    public static string lCol5_Text {
      get {
        return ResourceManager.GetString("lCol5.Text", resourceCulture);
      }
    }
    
    public static bool lCol6_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol6.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol6_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol6.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol6_Location {
      get {
        object obj = ResourceManager.GetObject("lCol6.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol6_Size {
      get {
        object obj = ResourceManager.GetObject("lCol6.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol6_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol6.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label2.
    /// </summary>
    public static string lCol6_Text {
      get {
        return ResourceManager.GetString("lCol6.Text", resourceCulture);
      }
    }
    
    public static bool lCol7_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol7.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol7_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol7.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol7_Location {
      get {
        object obj = ResourceManager.GetObject("lCol7.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol7_Size {
      get {
        object obj = ResourceManager.GetObject("lCol7.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol7_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol7.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label2.
    /// </summary>
    public static string lCol7_Text {
      get {
        return ResourceManager.GetString("lCol7.Text", resourceCulture);
      }
    }
    
    public static bool lCol8_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol8.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol8_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol8.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol8_Location {
      get {
        object obj = ResourceManager.GetObject("lCol8.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol8_Size {
      get {
        object obj = ResourceManager.GetObject("lCol8.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol8_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol8.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label2.
    /// </summary>
    public static string lCol8_Text {
      get {
        return ResourceManager.GetString("lCol8.Text", resourceCulture);
      }
    }
    
    public static bool lCol9_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lCol9.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lCol9_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lCol9.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lCol9_Location {
      get {
        object obj = ResourceManager.GetObject("lCol9.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lCol9_Size {
      get {
        object obj = ResourceManager.GetObject("lCol9.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lCol9_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lCol9.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label2.
    /// </summary>
    public static string lCol9_Text {
      get {
        return ResourceManager.GetString("lCol9.Text", resourceCulture);
      }
    }
    
    public static System.Windows.Forms.AnchorStyles legend_Anchor {
      get {
        object obj = ResourceManager.GetObject("legend.Anchor", resourceCulture);
        return ((System.Windows.Forms.AnchorStyles)(obj));
      }
    }
    
    public static bool legend_AutoSize {
      get {
        object obj = ResourceManager.GetObject("legend.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Drawing.Point legend_Location {
      get {
        object obj = ResourceManager.GetObject("legend.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size legend_Size {
      get {
        object obj = ResourceManager.GetObject("legend.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int legend_TabIndex {
      get {
        object obj = ResourceManager.GetObject("legend.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label1:.
    /// </summary>
    public static string legend_Text {
      get {
        return ResourceManager.GetString("legend.Text", resourceCulture);
      }
    }
    
    public static bool lIn6_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lIn6.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lIn6_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lIn6.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lIn6_Location {
      get {
        object obj = ResourceManager.GetObject("lIn6.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lIn6_Size {
      get {
        object obj = ResourceManager.GetObject("lIn6.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lIn6_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lIn6.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label1.
    /// </summary>
    public static string lIn6_Text {
      get {
        return ResourceManager.GetString("lIn6.Text", resourceCulture);
      }
    }
    
    public static bool lIn7_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lIn7.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Drawing.Point lIn7_Location {
      get {
        object obj = ResourceManager.GetObject("lIn7.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lIn7_Size {
      get {
        object obj = ResourceManager.GetObject("lIn7.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lIn7_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lIn7.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label1.
    /// </summary>
    public static string lIn7_Text {
      get {
        return ResourceManager.GetString("lIn7.Text", resourceCulture);
      }
    }
    
    public static bool lIn8_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lIn8.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lIn8_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lIn8.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lIn8_Location {
      get {
        object obj = ResourceManager.GetObject("lIn8.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lIn8_Size {
      get {
        object obj = ResourceManager.GetObject("lIn8.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lIn8_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lIn8.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label1.
    /// </summary>
    public static string lIn8_Text {
      get {
        return ResourceManager.GetString("lIn8.Text", resourceCulture);
      }
    }
    
    public static bool lIn9_AutoSize {
      get {
        object obj = ResourceManager.GetObject("lIn9.AutoSize", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Windows.Forms.ImeMode lIn9_ImeMode {
      get {
        object obj = ResourceManager.GetObject("lIn9.ImeMode", resourceCulture);
        return ((System.Windows.Forms.ImeMode)(obj));
      }
    }
    
    public static System.Drawing.Point lIn9_Location {
      get {
        object obj = ResourceManager.GetObject("lIn9.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size lIn9_Size {
      get {
        object obj = ResourceManager.GetObject("lIn9.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int lIn9_TabIndex {
      get {
        object obj = ResourceManager.GetObject("lIn9.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a label1.
    /// </summary>
    public static string lIn9_Text {
      get {
        return ResourceManager.GetString("lIn9.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Point pCol_1_Location {
      get {
        object obj = ResourceManager.GetObject("pCol_1.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol_1_Size {
      get {
        object obj = ResourceManager.GetObject("pCol_1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol_1_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol_1.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol_2_Location {
      get {
        object obj = ResourceManager.GetObject("pCol_2.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol_2_Size {
      get {
        object obj = ResourceManager.GetObject("pCol_2.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol_2_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol_2.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol_3_Location {
      get {
        object obj = ResourceManager.GetObject("pCol_3.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol_3_Size {
      get {
        object obj = ResourceManager.GetObject("pCol_3.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol_3_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol_3.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol1_Location {
      get {
        object obj = ResourceManager.GetObject("pCol1.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol1_Size {
      get {
        object obj = ResourceManager.GetObject("pCol1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol1_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol1.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol2_Location {
      get {
        object obj = ResourceManager.GetObject("pCol2.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol2_Size {
      get {
        object obj = ResourceManager.GetObject("pCol2.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol2_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol2.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol3_Location {
      get {
        object obj = ResourceManager.GetObject("pCol3.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol3_Size {
      get {
        object obj = ResourceManager.GetObject("pCol3.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol3_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol3.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol4_Location {
      get {
        object obj = ResourceManager.GetObject("pCol4.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol4_Size {
      get {
        object obj = ResourceManager.GetObject("pCol4.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol4_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol4.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol5_Location {
      get {
        object obj = ResourceManager.GetObject("pCol5.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol5_Size {
      get {
        object obj = ResourceManager.GetObject("pCol5.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol5_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol5.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol6_Location {
      get {
        object obj = ResourceManager.GetObject("pCol6.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol6_Size {
      get {
        object obj = ResourceManager.GetObject("pCol6.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol6_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol6.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol7_Location {
      get {
        object obj = ResourceManager.GetObject("pCol7.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol7_Size {
      get {
        object obj = ResourceManager.GetObject("pCol7.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol7_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol7.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol8_Location {
      get {
        object obj = ResourceManager.GetObject("pCol8.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol8_Size {
      get {
        object obj = ResourceManager.GetObject("pCol8.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol8_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol8.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Point pCol9_Location {
      get {
        object obj = ResourceManager.GetObject("pCol9.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pCol9_Size {
      get {
        object obj = ResourceManager.GetObject("pCol9.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pCol9_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pCol9.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Windows.Forms.AnchorStyles pnlLegend_Anchor {
      get {
        object obj = ResourceManager.GetObject("pnlLegend.Anchor", resourceCulture);
        return ((System.Windows.Forms.AnchorStyles)(obj));
      }
    }
    
    public static System.Drawing.Point pnlLegend_Location {
      get {
        object obj = ResourceManager.GetObject("pnlLegend.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size pnlLegend_Size {
      get {
        object obj = ResourceManager.GetObject("pnlLegend.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int pnlLegend_TabIndex {
      get {
        object obj = ResourceManager.GetObject("pnlLegend.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static bool pnlLegend_Visible {
      get {
        object obj = ResourceManager.GetObject("pnlLegend.Visible", resourceCulture);
        return ((bool)(obj));
      }
    }
    
    public static System.Drawing.Size readPointerCLToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("readPointerCLToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Leggi Dal Puntatore.
    /// </summary>
    public static string readPointerCLToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("readPointerCLToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size reloadAndInstall_Size {
      get {
        object obj = ResourceManager.GetObject("reloadAndInstall.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Test.
    /// </summary>
    public static string reloadAndInstall_Text {
      get {
        return ResourceManager.GetString("reloadAndInstall.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size sSHToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("sSHToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a SSH LOG.
    /// </summary>
    public static string sSHToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("sSHToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Point textBox1_Location {
      get {
        object obj = ResourceManager.GetObject("textBox1.Location", resourceCulture);
        return ((System.Drawing.Point)(obj));
      }
    }
    
    public static System.Drawing.Size textBox1_Size {
      get {
        object obj = ResourceManager.GetObject("textBox1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static int textBox1_TabIndex {
      get {
        object obj = ResourceManager.GetObject("textBox1.TabIndex", resourceCulture);
        return ((int)(obj));
      }
    }
    
    public static System.Drawing.Size toolStripSeparator1_Size {
      get {
        object obj = ResourceManager.GetObject("toolStripSeparator1.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Size toolStripSeparator2_Size {
      get {
        object obj = ResourceManager.GetObject("toolStripSeparator2.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Size toolStripSeparator3_Size {
      get {
        object obj = ResourceManager.GetObject("toolStripSeparator3.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Size toolStripSeparator4_Size {
      get {
        object obj = ResourceManager.GetObject("toolStripSeparator4.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Size toolStripSeparator5_Size {
      get {
        object obj = ResourceManager.GetObject("toolStripSeparator5.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Size toolStripSeparator6_Size {
      get {
        object obj = ResourceManager.GetObject("toolStripSeparator6.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    public static System.Drawing.Size webToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("webToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Web.
    /// </summary>
    public static string webToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("webToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size winscpToolStripMenuItem_Size {
      get {
        object obj = ResourceManager.GetObject("winscpToolStripMenuItem.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Winscp.
    /// </summary>
    public static string winscpToolStripMenuItem_Text {
      get {
        return ResourceManager.GetString("winscpToolStripMenuItem.Text", resourceCulture);
      }
    }
    
    public static System.Drawing.Size writeOnDev_Size {
      get {
        object obj = ResourceManager.GetObject("writeOnDev.Size", resourceCulture);
        return ((System.Drawing.Size)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una stringa localizzata simile a Invia al dispositivo.
    /// </summary>
    public static string writeOnDev_Text {
      get {
        return ResourceManager.GetString("writeOnDev.Text", resourceCulture);
      }
    }
  }
}
