/*
 * Builds the grid of terminal slots on the unit's configuration form and handles clicks on them.
 * Small factory methods create each slot's circle, connector line, rectangle and captions on a
 * grid of eight slots per row, and they wire clicks to one shared handler. That handler reads the
 * signal kind from the clicked control's name, opens the matching linking dialog through AvviaForm
 * and sets the slot's status icon from the dialog's result. When the dialog asks for the previous
 * or next terminal, the handler walks to the nearest enabled terminal and calls itself again.
 * addTextOverPB then covers a configured slot's rectangle with its signal description and adds
 * alarm and history badges. Slots are numbered from one, and that number is kept both as the
 * control name suffix and in its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.DirectoryServices.AccountManagement;
using System.Reflection;
using static Configuratore.CManager;
using Configuratore.Properties;
using System.Data.SqlClient;
using Microsoft.VisualBasic.PowerPacks;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Net.WebRequestMethods;
using Renci.SshNet;
using Renci.SshNet.Security;
using System.Net.NetworkInformation;


namespace Configuratore
{ //


    public partial class frmRTU : System.Windows.Forms.Form
    {
        public SqlCommand cmdGestore;
        public SqlDataReader drGestore;
        public bool requireSave = false;
        public ImportDev devimport;

        /// <summary>
        /// The unit being configured: it is passed to every linking dialog and read for hardware
        /// type, variable list and terminal enablement.
        /// </summary>
        public CManager.Device Device;
        /// <summary>
        /// Vertical pitch in pixels between rows of slots; every Y coordinate below adds (position
        /// / NMAXXRIGA) * ALTEZZARIGA.
        /// </summary>
        private const int ALTEZZARIGA = 102;
        /// <summary>
        /// Slots per row: position % 8 gives the column and position / 8 the row, so position 10
        /// lands in column 2 of row 1.
        /// </summary>
        private const int NMAXXRIGA = 8;
        private const int SPACEWIDTH = 2;
        private const int CIRCLEDIAM = 18;
        /// <summary>
        /// Width of one slot in pixels; the circle, the connector and the rectangle are centred on
        /// WIDTHSIGNAL / 2, and the captions span the full width.
        /// </summary>
        private const int WIDTHSIGNAL = 114;
        private const int WIDTHRECT = 52;
        private const int HEIGHTRECT = 40;
        private const int LINEHEIGHT = 1;

        /// <summary>
        /// Top of the rectangle within a row, so it starts just below the circle, which spans
        /// YMARGIN to YMARGIN + CIRCLEDIAM (2 to 20).
        /// </summary>
        private const int YRECT = 21;
        private const int XMARGIN = 2;// margine sinistro
        /// <summary>
        /// The layout code uses it as the top offset of the circle, the connector start and the
        /// link caption in each row.
        /// </summary>
        private const int YMARGIN = 2; // margine destro
        public bool isNew = false;
        private bool reloadGlog = false;
        private CManager.Device lastDeviceSaved;

        private TabPage tp0;
        private TabPage tp1;
        private TabPage tp2;
        private TabPage tp3;
        public int ladderProject_None_Close_Open =0;
        public int logicLabProject_None_Close_Open = 0;
        private bool USEMDI = false; // se vero usa la MDI 
        private Form childOpen;
        public DateTime openLadder = DateTime.Now;
        public DateTime openlogicLab = DateTime.Now;
        public bool fromDB = true;


        private int easterEgg = 0;

        // variabili di appoggio lettura 
        public static string sRetSend;
        public static List<Variabile> listVarPresetReaded;
        public static string ipConnectionRead;
        public static int portSSHConnectionRead;
        public static int portMODBUSConnectionRead;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picDispositivo;
        private System.Windows.Forms.Label lblUbicazione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.TextBox txtUbicazione;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.MenuStrip MenuConf;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salvaTuttoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tornaIndietroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rTUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testComunicazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connessioneRTUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profiliComunicazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem azioneDiAllarmeToolStripMenuItem;
        private System.Windows.Forms.Label PwdL1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.TextBox txtPwdLiv1;
        private System.Windows.Forms.TextBox txtPwdLiv3;
        private System.Windows.Forms.TextBox txtPwdLiv2;
        private System.Windows.Forms.CheckBox chbOraLegaleInVisualizzazione;
        private System.Windows.Forms.Label lblVersione;
        private System.Windows.Forms.TextBox txtPwdLivCent;
        private System.Windows.Forms.Label lblIndirizzoRTU;
        private System.Windows.Forms.TextBox txtRTUAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPIN;
        private System.Windows.Forms.ToolStripMenuItem importaFileVpnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametriStarBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stampaListaIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raggruppamentiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importazioneSAFEToolStripMenuItem;
        private System.Windows.Forms.TextBox txtLatitudine;
        private System.Windows.Forms.TextBox txtLongitudine;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem visualizzaTrandStoriciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editorLadderToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabDI;
        private System.Windows.Forms.Panel panelDI;
        private System.Windows.Forms.TabPage TabAI;
        private System.Windows.Forms.Panel panelAI;
        private System.Windows.Forms.TabPage TabDO;
        private System.Windows.Forms.Panel panelDO;
        private System.Windows.Forms.TabPage TabAO;
        private System.Windows.Forms.Panel panelAO;
        private System.Windows.Forms.CheckBox chkGlog4;
        private System.Windows.Forms.CheckBox chkGlog2;
        private System.Windows.Forms.CheckBox chkGlog1;
        private System.Windows.Forms.ComboBox cmbFuse1;
        private System.Windows.Forms.Label lblFuse1;
        private System.Windows.Forms.ComboBox cmbFuse2;
        private System.Windows.Forms.Label lblFuse2;
        private System.Windows.Forms.Button btPutty;
        private System.Windows.Forms.Button btLadder;
        private System.Windows.Forms.Button btwinscp;
        private System.Windows.Forms.Button btWeb;
        private System.Windows.Forms.Button btMore;
        private System.Windows.Forms.TextBox txtSIM;
        private System.Windows.Forms.Label lblSIM;
        private System.Windows.Forms.Button btInfo;
        private System.Windows.Forms.ToolStripMenuItem descrizioniInformativeToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlRemoteDisplay;
        private System.Windows.Forms.CheckBox chkRemote;
        private System.Windows.Forms.TextBox portRemote;
        private System.Windows.Forms.Label lblPortRemote;
        private System.Windows.Forms.TextBox ipRemote;
        private System.Windows.Forms.Label lblIpremote;
        private System.Windows.Forms.Panel pnlImportlist;
        private System.Windows.Forms.ListView lstImportlist;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btRegolatore;
        private System.Windows.Forms.CheckBox chkGTW5;
        private System.Windows.Forms.CheckBox chkGTW4;
        private System.Windows.Forms.CheckBox chkGTW3;
        private System.Windows.Forms.CheckBox chkGTW2;
        private System.Windows.Forms.CheckBox chkGTW1;
        private System.Windows.Forms.ToolStripMenuItem esportaMappaModbusToolStripMenuItem;
        private System.Windows.Forms.Button btURM;
        private System.Windows.Forms.CheckBox chkGlog8;
        private System.Windows.Forms.CheckBox chkGTW8;
        private System.Windows.Forms.CheckBox chkGTW7;
        private System.Windows.Forms.CheckBox chkGTW6;
        private System.Windows.Forms.CheckBox chkIsEVC;
        private System.Windows.Forms.Button btDBG;
        private System.Windows.Forms.Button btstampaListaIOToolStripMenuItem;
        private System.Windows.Forms.Button btprofiliComunicazioneToolStripMenuItem;
        private System.Windows.Forms.Button btconnessioneRTUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editorLadderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importaFileClpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esportaFileClpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaClpDaRTUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaIODaLadderToolStripMenuItem1;
        private System.Windows.Forms.Button btMB;
        private System.Windows.Forms.ToolStripMenuItem importaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaDaRTUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaLadderToolStripMenuItem;
        private System.Windows.Forms.Panel pnlEasterEgg;
        private System.Windows.Forms.CheckBox chkGlog16;
        private System.Windows.Forms.CheckBox chkOption1;
        private System.Windows.Forms.Button btLogicLab;
        private System.Windows.Forms.ToolStripMenuItem logicLabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logicLabToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eliminaProgettoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaProgettoLLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esportaProgettoLLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pumpingWaterLLToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkGlog32;
        private System.Windows.Forms.ToolStripMenuItem iTGConfigFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaItg;
        private System.Windows.Forms.ToolStripMenuItem esportaItg;
        private System.Windows.Forms.ToolStripMenuItem importaDaRTUToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importaSoloJsonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeJsonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificaXlsToolStripMenuItem;
        private System.Windows.Forms.Button btExcel;
        private System.Windows.Forms.ToolStripMenuItem importaDaAltraRTU_AquaGLogToolStripMenuItem;
        private System.Windows.Forms.Button btDiagMon;
        private System.Windows.Forms.ToolStripMenuItem logicLabCompileAndDownload;
        private System.Windows.Forms.ToolStripMenuItem exportJZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailJZToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkGlog64;
        private System.Windows.Forms.ToolStripMenuItem utilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generaFileDiCalibrazioneToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkOption2;
        private System.Windows.Forms.ToolStripMenuItem importaEsportaAllegatoToolStripMenuItem;

        /// <summary>
        /// The form becomes an MDI container only when USEMDI is set.
        /// </summary>
        public frmRTU()
        {
            InitializeComponent();
            // The two time-zone combos: the offsets from UTC-12 to UTC+14 in half hours, each item's
            // Value in hours as setFuse and chnNsaveDescPwd read it; UTC until setFuse selects the
            // device's own.
            for (int m = -720; m <= 840; m += 30)
            {
                string text = "UTC" + (m < 0 ? "-" : "+") + TimeSpan.FromMinutes(Math.Abs(m)).ToString(@"hh\:mm");
                string value = (m / 60.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                cmbFuse1.Items.Add(new System.Web.UI.WebControls.ListItem(text, value));
                cmbFuse2.Items.Add(new System.Web.UI.WebControls.ListItem(text, value));
            }
            cmbFuse1.SelectedIndex = cmbFuse2.SelectedIndex = 24;
            if (USEMDI) {
                IsMdiContainer = true;
            }
        }

        /// <summary>
        /// Shared click handler for every enabled slot control; the sender's Tag holds the
        /// one-based terminal number, and the sibling controls named configXX&lt;n&gt; and
        /// strumXX&lt;n&gt; must share its parent because they are looked up through
        /// pb.Parent.Controls.
        /// </summary>
        private void Uscita_Click(object sender, EventArgs e)
        {
            // mantieni qui la normale gestione
            Control pb = (Control)sender;
            int morsetto = Convert.ToInt16(pb.Tag);
            // On an AW_LOG unit with the generic expansion, terminals above 14 must be filled in
            // order: the click is refused unless a variable already sits at Modbus address
            // morsetto - 2 or morsetto - 1, so terminal 17 opens only if address 15 or 16 is in
            // use.
            if (Device.isAW_LOG() && Device.has_AWLog_Exp(Device.AW_BITMASK.GENERIC))
            {
                if (morsetto > 14 && !Device.arrVar.Exists(v => v.lMBAddr == (morsetto - 2)) && !Device.arrVar.Exists(v => v.lMBAddr == (morsetto - 1)))
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Variabili_generic_da_generare_sequenzialmente);
                    return; 
                }
            }
            try
            {
                // The defaults describe a digital output; the name tests below override them, and
                // a name that contains none of AO, AI or DI keeps the digital-output prefixes.
                string configDO = "configDO";
                string strumDO = "strumDO";
                bool bSegnale = false;
                bool bUscita = true;
                if (pb != null && !pb.Enabled) { return; }

                // The first substring that matches decides the kind, so the order of these tests
                // matters for any name that contains more than one of them.
                if (pb.Name.Contains("AO"))
                {
                    configDO = "configAO";
                    strumDO = "strumAO";
                    bSegnale = true;
                    bUscita = true;
                }
                else if (pb.Name.Contains("AI"))
                {
                    configDO = "configAI";
                    strumDO = "strumAI";
                    bSegnale = true;
                    bUscita = false;
                }
                else if (pb.Name.Contains("DI"))
                {
                    configDO = "configDI";
                    strumDO = "strumDI";
                    bSegnale = false;
                    bUscita = false;
                }
                // bSegnale picks the analog or digital dialog and bUscita the direction; on OK the
                // config icon becomes a check, and on cancel it reverts to the blank image and the
                // instrument image is cleared.
                if (AvviaForm(out int prevNoNext, Convert.ToInt16(pb.Tag), bSegnale, bUscita))
                {
                    ((PictureBox)pb.Parent.Controls[configDO + Convert.ToString(pb.Tag)]).Image = Resources.check;
                    // A nonzero prevNoNext steps from the current terminal in that direction; 0
                    // becomes 200 and 201 becomes 0, and each wrap counts in rep, so the walk
                    // stops after two wraps instead of looping when nothing is enabled. From
                    // terminal 1 with -1, nTag becomes 0, is replaced by 200 with rep = 1, and the
                    // walk goes on through 200, 199 and lower.
                    if (prevNoNext != 0)
                    {
                        int rep = 0;
                        int nTag = Convert.ToInt16(pb.Tag);
                        do
                        {
                            nTag += prevNoNext;
                            if (nTag == 0)
                            {
                                nTag = 200;
                                rep++;
                            }
                            if (nTag == 201)
                            {
                                nTag = 0;
                                rep++;
                            }
                            if (this.Controls.Find(configDO + Convert.ToString(nTag), true).Length > 0)
                            {
                                // Only a terminal that the mapper reports as enabled for this
                                // device type, signal kind and direction ends the walk.
                                if (CMappatore.isMorsettoEnabled(Device.nTipoDevice, nTag, bSegnale, bUscita, 0, 0)) break;
                            }
                        }
                        while (rep < 2);
                        // The handler re-enters itself with the control found for the new
                        // terminal, so a chain of next and previous requests nests one call per
                        // terminal, and each level calls clearloadIO as it unwinds.
                        if (rep < 2) { Uscita_Click(this.Controls.Find(configDO + Convert.ToString(nTag), true)[0], e); }
                    }
                    clearloadIO();
                }
                else
                {
                    ((PictureBox)pb.Parent.Controls[configDO + Convert.ToString(pb.Tag)]).Image = Resources.Bianca;
                    ((PictureBox)pb.Parent.Controls[strumDO + Convert.ToString(pb.Tag)]).ImageLocation = "";
                }
            }
            catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }
        }

        /// <summary>
        /// Opens the modal linking dialog for one terminal and returns its OK flag; prevNoNext
        /// carries the dialog's previous or next request, and tag and descr go unchanged into the
        /// dialog's import fields.
        /// </summary>
        public bool AvviaForm(out int prevNoNext, int nMorsetto, bool bSegnale, bool uscita = false, string tag="", string descr="")
        {
            // The analog dialog takes the direction as a bool, while the digital dialog receives
            // it as DigOut or DigIn.
            if (bSegnale)
            {
                OggettoDaCollegareAnalogico frm = new OggettoDaCollegareAnalogico();
                frm.nMorsetto = nMorsetto;
                frm.Device = Device;
                frm.uscita = uscita;
                frm.stagimport = tag;
                frm.sdescimport = descr;
                // Show makes this form visible before the modal dialog opens on top of it.
                Show();
                frm.ShowDialog();
                
                // Read after ShowDialog returns, that is, once the user has closed the dialog.
                prevNoNext = frm.prevNoneNext;
                return frm.bIsOk;
            }
            else
            {
                OggettoDaCollegareDigitale frm = new OggettoDaCollegareDigitale();
                frm.nMorsetto = nMorsetto;
                frm.Device = Device;
                frm.tlogic = uscita ? CVariabile.ECanTypeLog.DigOut : CVariabile.ECanTypeLog.DigIn;
                frm.stagimport = tag;
                frm.sdescimport = descr;
                Show();
                frm.ShowDialog();
                prevNoNext = frm.prevNoneNext;
                return frm.bIsOk;
            }
        }

        /// <summary>
        /// Takes devimport, a unit read from a .rnbw file at start: its description and RTU address
        /// go into the form, and each tag becomes a variable of its logic type. A terminal type opens
        /// its linking dialog (AvviaForm) with the tag and description on the first free enabled
        /// terminal (a counter on a counting one); the other types become virtual variables.
        /// </summary>
        private void importaDevimport()
        {
            txtDescrizione.Text = devimport.desc;
            txtRTUAddress.Text = devimport.rtuAddress.ToString();
            foreach (ImportTag t in devimport.tags)
            {
                if (t.tlogic >= CVariabile.ECanTypeLog.DI && t.tlogic <= CVariabile.ECanTypeLog.CNT)
                {
                    bool bSegnale = t.tlogic == CVariabile.ECanTypeLog.AI || t.tlogic == CVariabile.ECanTypeLog.AO;
                    bool bUscita = t.tlogic == CVariabile.ECanTypeLog.AO || t.tlogic == CVariabile.ECanTypeLog.DO;
                    for (int n = 1; n <= 200; n++)
                    {
                        // A digital input terminal is taken by a DI or by a counter.
                        bool libero = bSegnale || bUscita ? Device.GetSingleVariable(n, t.tlogic) == null : Device.GetSingleVariable(n, CVariabile.ECanTypeLog.DI) == null && Device.GetSingleVariable(n, CVariabile.ECanTypeLog.CNT) == null;
                        if (libero && CMappatore.isMorsettoEnabled(Device.nTipoDevice, n, bSegnale, bUscita, 0, 0) && (t.tlogic != CVariabile.ECanTypeLog.CNT || CMappatore.isCounter(Device.nTipoDevice, n, Device.expBitMask)))
                        {
                            AvviaForm(out int prevNoNext, n, bSegnale, bUscita, t.tag, t.desc);
                            break;
                        }
                    }
                }
                else
                {
                    Variabile v = Device.arrVar.addnewVarVirtual(t.tlogic, t.tag, Device);
                    if (v != null)
                        v.sDescrizione = t.desc;
                }
            }
            clearloadIO();
        }

        /// <summary>
        /// This overload passes black, which the full overload treats as no custom colour, and
        /// position -1, which means the slot index itself.
        /// </summary>
        private PictureBox createPib(bool round, int inde, int wpossize, string name, bool disabled)
        {
            return createPib(round, inde, wpossize, name, Color.Black, -1, disabled);
        }
        /// <summary>
        /// Creates a slot's circle (round) or rectangle, named name plus the one-based terminal
        /// number and tagged with that number; position lets a tile be drawn at a grid place other
        /// than its index.
        /// </summary>
        private PictureBox createPib(bool round, int inde, int wpossize, string name, Color bord, int position, bool disabled)
        {
            PictureBox pb = new PictureBox();
            pb.Name = name + (inde + 1).ToString();
            pb.BackColor = Color.FromKnownColor(KnownColor.Control);
            if (position == -1) position = inde;
            if (round)
            {
                pb.BorderStyle = BorderStyle.None;
                if (disabled) { pb.Image = Resources.Disabled; }
                else { pb.Image = Resources.Bianca; }
                // The circle is centred on the slot's midline: x = 2 + 57 - 1 - 9 + column *
                // wpossize, so with wpossize 116, position 10 (column 2, row 1) lands at (281,
                // 104).
                pb.Location = new Point(XMARGIN + WIDTHSIGNAL / 2 - 1 - CIRCLEDIAM / 2 + (position % NMAXXRIGA) * wpossize, YMARGIN + (position / NMAXXRIGA) * ALTEZZARIGA);
                pb.Size = new Size(CIRCLEDIAM, CIRCLEDIAM);
            }
            else
            {
                // Any colour other than black fills the rectangle background; black keeps the
                // control colour set above.
                if (bord != Color.Black) pb.BackColor = bord;
                pb.BorderStyle = BorderStyle.FixedSingle;
                // The 52 by 40 rectangle sits 31 px in from the slot's left edge, centring it in
                // the 114-wide slot; position 10 with wpossize 116 gives (265, 123).
                pb.Location = new Point(XMARGIN + (WIDTHSIGNAL - WIDTHRECT) / 2 + (position % NMAXXRIGA) * wpossize, YRECT + (position / NMAXXRIGA) * ALTEZZARIGA);
                pb.Size = new Size(WIDTHRECT, HEIGHTRECT);
            }
            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            pb.Tag = inde + 1;
            // Disabled tiles get no click handler, so clicking them never opens a dialog.
            if (!disabled) { pb.Click += new EventHandler(this.Uscita_Click); }
            return pb;
        }

        /// <summary>
        /// Draws the vertical connector between a slot's circle and its rectangle; the line lives
        /// in its own ShapeContainer, which the caller has to add to a panel for it to appear.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer createLiS(int inde, int wpossize, string name, Color bord, int position)
        {
            ShapeContainer sc = new ShapeContainer();
            LineShape ls = new LineShape();
            ls.Name = name + (inde + 1).ToString();
            if (position == -1) position = inde;
            ls.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            ls.BorderWidth = 2;
            ls.BorderColor = bord;
            // Both ends share x = 58 + column * wpossize, the circle's centre, so the line is
            // vertical.
            ls.X1 = XMARGIN + WIDTHSIGNAL / 2 - 1 + (position % NMAXXRIGA) * wpossize;
            ls.X2 = XMARGIN + WIDTHSIGNAL / 2 - 1 + (position % NMAXXRIGA) * wpossize;
            // Within a row, Y runs from 20 (the circle's bottom, YMARGIN + CIRCLEDIAM) to 21
            // (YRECT, the rectangle's top).
            ls.Y1 = YMARGIN + CIRCLEDIAM + (position / NMAXXRIGA) * ALTEZZARIGA;
            ls.Y2 = YRECT + (position / NMAXXRIGA) * ALTEZZARIGA;
            ls.Tag = inde + 1;
            sc.Shapes.Add(ls);
            return sc;
        }

        /// <summary>
        /// Black connector, drawn at the slot index itself.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer createLiS(int inde, int wpossize, string name)
        {
            return createLiS(inde,wpossize,name, System.Drawing.Color.Black, -1);
        }

        private Label createLbl(int inde, int wpossize, string name, string desc, bool link = false, bool disabled = false)
        {
            return createLbl(inde,wpossize,name,desc,link, Color.Black, -1, disabled);
        }


        /// <summary>
        /// Makes a slot caption: the link variant is a small hidden label in the right half of the
        /// circle's row, and the normal variant is a 114 by 40 description under the rectangle.
        /// </summary>
        private Label createLbl(int inde, int wpossize, string name, string desc, bool link,  Color bord, int position, bool disabled = false)
        {
            Label lbl = new Label();
            if (position == -1) position = inde;
            lbl.Name = name + (inde + 1).ToString();

            lbl.AutoSize = false;
            // An alpha of 0 makes the background fully transparent, so the panel shows through
            // behind the text.
            lbl.BackColor = Color.FromArgb(0, Color.White);
            lbl.ForeColor =  bord;
            if (link)
            {
                // Link captions are 57 px wide, start at the slot midline, are 18 px high like the
                // circle, and start hidden.
                lbl.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 6F);
                lbl.Top =YMARGIN + (position / NMAXXRIGA) * ALTEZZARIGA;
                lbl.BorderStyle = BorderStyle.FixedSingle;
                lbl.Width = WIDTHSIGNAL / 2;
                lbl.Left =  XMARGIN + (position % NMAXXRIGA) * wpossize + WIDTHSIGNAL / 2;
                lbl.Height = CIRCLEDIAM ;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                lbl.TextAlign = ContentAlignment.TopCenter;
                lbl.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.2F);
                // 61 is YRECT + HEIGHTRECT, so the description starts where the rectangle ends;
                // position 10 with wpossize 116 sits at left 234, top 163.
                lbl.Top = 61 + (position / NMAXXRIGA) * ALTEZZARIGA;
                lbl.Width = WIDTHSIGNAL;
                lbl.Left = XMARGIN + (position % NMAXXRIGA) * wpossize;
                lbl.Height = 40;
            }
            lbl.Text = desc;
            // Only enabled description captions open the dialog; disabled ones and all link
            // captions ignore clicks.
            if (!disabled & !link) { lbl.Click += new System.EventHandler(this.Uscita_Click); }
            if (link) { lbl.Visible = false; }
            lbl.Tag = inde + 1;
            return lbl;
        }


        /// <summary>
        /// Covers a configured slot's rectangle with a label that describes the linked variable and
        /// adds alarm and history badges above it; the label copies PB's Tag and click handler, so
        /// clicking it still opens that terminal.
        /// </summary>
        private Label addTextOverPB(PictureBox PB, CVariabile cvar, CListVar vars)
        {
            Label lbl = new Label();
            try
            {
                //label
                lbl.Name = PB.Name + "umis";
                lbl.AutoSize = false;
                // The label colour is PB's background lightened by 30 on each channel below 225;
                // if no channel could be lightened, channels above 30 are darkened instead. White
                // (255,255,255) becomes (225,225,225), and (240,100,250) becomes (240,130,250).
                int colbond = 30;
                int[] colb = new int[] { PB.BackColor.R, PB.BackColor.G, PB.BackColor.B };
                bool isOk = false;
                for (int i = 0; i < colb.Length; i++)
                {
                    if (colb[i] < (255 - colbond))
                    {
                        isOk = true;
                        colb[i] += colbond;
                    }
                }
                if (!isOk)
                {
                    for (int i = 0; i < colb.Length; i++)
                    {
                        if (colb[i] > colbond)
                        {
                            isOk = true;
                            colb[i] -= colbond;
                        }
                    }
                }
                lbl.BackColor = Color.FromArgb(colb[0],colb[1],colb[2]);
                lbl.Width = WIDTHSIGNAL;
                lbl.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.2F);
                lbl.ForeColor = Color.Black;
                lbl.BorderStyle = BorderStyle.FixedSingle;
                // Text is chosen in this order: counter direction flag, counter, analog, digital
                // input; anything else is shown as a digital output.
                if (cvar.isDirezioneCnt(vars) != null)
                {
                    lbl.Text = "FLAG" + "\r\n" + cvar.sUmis;
                }
                else if (cvar.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                {
                    lbl.Text = Resources.Contatore + "\r\n" + cvar.sUmis;
                }
                else if (cvar.varTypeLogic == CVariabile.ECanTypeLog.AI || cvar.varTypeLogic == CVariabile.ECanTypeLog.AO)
                {
                    // TLOG hardware shows only the units and the full-scale range in brackets,
                    // such as "bar [0,10]".
                    if (Device.hwv == DeviceMainInfo.HWV.TLOG)
                    {
                        lbl.Text = cvar.sUmis + " [" + cvar.psParam.ANL.dFondoScala_min + "," + cvar.psParam.ANL.dFondoScala_max + "]";
                    }
                    else
                    {
                        // On other hardware, terminals below 14 show the signal type, units and
                        // range. From 14 up, the variable's AWCustomExp data format is matched
                        // against comboVals, and the entry at the same index in comboVars is shown
                        // with the expansion and variable addresses; if no format matches, the
                        // text stays empty.
                        int nmorse = System.Convert.ToInt16(PB.Tag);
                        if (nmorse < 14)
                        {
                            lbl.Text = CVariabile.getDescCanType(cvar.psParam.ANL.tipo) + "\r\n" + cvar.sUmis+" [" + cvar.psParam.ANL.dFondoScala_min + "," + cvar.psParam.ANL.dFondoScala_max + "]";
                        }
                        else
                        {
                            for (int i = 0; i < AWCustomExp.comboVals.Length; i++)
                            {
                                if (AWCustomExp.comboVals[i] == Device.arrVar.Find(v => v.getMorsetto() == nmorse).AWCustomExpVars.FormatoDato)
                                {
                                    Variabile vv = Device.arrVar.Find(v => v.getMorsetto() == nmorse);
                                    lbl.Text = AWCustomExp.comboVars[i] + "\r\n" + vv.AWCustomExpVars.IndirizzoEspansione + " - " + vv.AWCustomExpVars.IndirizzoVar;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if(cvar.varTypeLogic == CVariabile.ECanTypeLog.DigIn)
                {
                    lbl.Text = "Digital In"+"\r\n"+cvar.sUmis;
                }
                else 
                {
                    lbl.Text = "Digital Out"+"\r\n"+cvar.sUmis;
                }

                // Left = PB.Left - (114 - PB.Width) / 2, so over a 52-wide rectangle the label
                // starts 31 px further left and spans the whole slot at the rectangle's height.
                PB.Parent.Controls.Add(lbl);
                lbl.Height = PB.Height;
                lbl.Left = PB.Left - (WIDTHSIGNAL - PB.Width) / 2;
                lbl.Top = PB.Top;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Tag = PB.Tag;
                lbl.Click += new System.EventHandler(this.Uscita_Click);
                // A badge appears when the variable itself raises an alarm or when any non-null
                // derived counter entry has its alarm set.
                bool isalarmActive = false;
                if (cvar.bAllarme) isalarmActive = true;
                else if (cvar.psParam.CNT.derived != null)
                {
                    for (int i = 0; i < cvar.psParam.CNT.derived.Length; i++)
                    {
                        if (cvar.psParam.CNT.derived[i] != null && cvar.psParam.CNT.derived[i].bAllarme) isalarmActive = true;
                    }
                }
                //allarme
                if (isalarmActive)
                {
                    // The 19 px alarm badge sits just above the label, aligned with its left edge.
                    PictureBox pbalarm = new PictureBox();
                    pbalarm.Left = lbl.Left;
                    pbalarm.Width = 19;
                    pbalarm.Height = pbalarm.Width;
                    pbalarm.Top = lbl.Top - +pbalarm.Height;
                    pbalarm.BackgroundImage = Resources.Alarm;
                    pbalarm.BackgroundImageLayout = ImageLayout.Stretch;
                    pbalarm.BorderStyle = BorderStyle.Fixed3D;
                    PB.Parent.Controls.Add(pbalarm);
                }
                //storici
                if (cvar.bDigHist || cvar.nHist() > 0)
                {
                    // The history badge sits in the same row, 21 px right of the alarm position,
                    // so both badges can show side by side; it appears for digital history or a
                    // positive nHist count.
                    PictureBox pbHist = new PictureBox();
                    pbHist.Width = 19;
                    pbHist.Height = pbHist.Width;
                    pbHist.Top = lbl.Top - +pbHist.Height;
                    pbHist.Left = lbl.Left + (19 + 2);
                    pbHist.BackgroundImage = Resources.favicon;
                    pbHist.BackgroundImageLayout = ImageLayout.Stretch;
                    pbHist.BorderStyle = BorderStyle.Fixed3D;
                    PB.Parent.Controls.Add(pbHist);
                }
            }
            catch
            {
            }
            return lbl;
        }

    }
}
