/*
 * Shows every I/O variable of one device (currDev) in a sortable, filterable list with a colour
 * legend, and lets the user create, edit, clone, move, enable, disable, delete, rename and
 * bulk-edit those variables. The class runs in two modes. Normally it edits currDev.arrVar in
 * place. With b_ImportVars set it acts as a modal picker over another device: it colours rows
 * whose tag or address clash with precListVar and returns the chosen clones in importVars. Load
 * calls preReload once to build the columns and legend, then reload, which rebuilds listViewItemsG
 * from the device's variables and passes it to CUtility.findStringListView for filtering; every
 * editing action changes currDev.arrVar first and then calls reload, which uses lastSelected,
 * nextprev and the saved top row to restore selection and scroll. The state of the LogicLab
 * project is kept in the public fields frmRTU_logicLabProject_None_Close_Open (0, 1 or 2) and
 * frmRTU_requireSave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.DirectoryServices.AccountManagement;
using static Configuratore.CManager;
using static Configuratore.CBlocks;
using System.IO;
using System.Security;
using System.Data.Common;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using Microsoft.Win32;
using System.Web.Script.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using System.Collections;
namespace Configuratore
{
    /// <summary>
    /// Callers must assign currDev, and for import mode also b_ImportVars and precListVar, before
    /// the form loads, because the Load handler reads them at once to decide which buttons, columns
    /// and legend entries to build.
    /// </summary>
    public class frmLegendaIO : Form
    {
        /// <summary>
        /// Every row built by the last reload, one per shown variable, with that Variabile stored
        /// in Tag. findStringListView copies the matching rows into listView1, and button1_Click
        /// filters this cached array again without regenerating it. The array is sized to the full
        /// variable count, so when onlyStandard hides variables its trailing slots stay null.
        /// </summary>
        ListViewItem[] listViewItemsG = new ListViewItem[0];
        /// <summary>
        /// Device being shown. Its arrVar is changed in place by every action of this form, and
        /// preReload and reload dereference it straight away, so it must be set before the form is
        /// shown.
        /// </summary>
        public CManager.Device currDev;
        /// <summary>
        /// True limits the list to variables classified as VAR_NORMALE; false also shows system,
        /// attribute and unmapped ones. It starts true to match chkStandard, which Load checks, so
        /// that first check sees no change and does not trigger an extra reload.
        /// </summary>
        private bool onlyStandard = true;
        /// <summary>
        /// Sorter attached to listView1. preReload rebuilds it together with colInt, the list of
        /// column indexes compared as integers, which must follow the column order built there.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// IEC 104 mapping read from currDev in preReload. Is104 decides whether the extra address
        /// column exists, and reload passes the same object by ref when it formats each row's 104
        /// address, so the column and the cell values come from one read.
        /// </summary>
        public CManager.Device.Mapping104 mapping104 = new CManager.Device.Mapping104();
        /// <summary>
        /// Step the next reload applies to the reselected row: 0 reselects lastSelected, 1 or -1
        /// selects the row after or before it and reopens the editor there. It is set from
        /// frmEditVar's retNext and retPrev and reset to 0 at the start of every edit, so browsing
        /// stops as soon as the editor closes without asking for a neighbour.
        /// </summary>
        int nextprev = 0;
        /// <summary>
        /// In import mode, the target device's variables. Each candidate row is compared with them
        /// by address and area and by tag ignoring case, which decides its conflict colour.
        /// </summary>
        public List<CManager.Variabile> precListVar = new List<CManager.Variabile>();
        /// <summary>
        /// Variable to reselect after a reload. Rows are matched by GetLogicNumber rather than by
        /// object identity, because reload builds the rows again from genAllVar.
        /// </summary>
        private CManager.Variabile lastSelected = null;
        /// <summary>
        /// Switches the form into import-picker mode. The editing handlers return early when it is
        /// set, and preReload shows only the import button.
        /// </summary>
        public bool b_ImportVars = false;
        /// <summary>
        /// Output of the picker: filled by btImport_Click with clones of the selected rows just
        /// before the form closes, then read by the opener after ShowDialog returns.
        /// </summary>
        public List<CManager.Variabile> importVars = new List<CManager.Variabile>();
        public string frmTitle_Import = Configuratore.Properties.Resources.Importazione + " " + Configuratore.Properties.Resources.Variabili;
        /// <summary>
        /// LogicLab project state: 0 means currDev.Files holds no project, 1 means a project is
        /// stored there, 2 means the editor was opened from this form and its folder has not yet
        /// been packed back. updateStateLogicLabIcon maps 2, 1 and anything else to the Modified, V
        /// and Del images.
        /// </summary>
        public int frmRTU_logicLabProject_None_Close_Open = 0;
        /// <summary>
        /// Set true only by closeLogicLab when the project folder has been packed back into
        /// currDev.Files without an editor instance running.
        /// </summary>
        public bool frmRTU_requireSave = false;
        /// <summary>
        /// CO and HR addresses that the ladder file uses, refreshed by each reload for SB-like
        /// devices only. A variable with ladder text whose address is in the matching list gets its
        /// LD cell highlighted.
        /// </summary>
        public List<int> COUsedInLadder = new List<int>();
        public List<int> HRUsedInLadder = new List<int>();

        private System.ComponentModel.IContainer components = null;
        private ListView listView1;
        private Label label1;
        private TextBox textBox1;
        private CheckBox checkBox1;
        private Button btCreaNew;
        private Button button1;
        private Button btImport;
        private Button btImportsrc;
        private ListView listLeg;
        private Button btEdiXls;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem copyJsonToolStripMenuItem;
        private ToolStripMenuItem copyXlsToolStripMenuItem;
        private CheckBox chkStandard;
        private GroupBox grpRepl;
        private CheckBox chkDesc;
        private CheckBox chkTag;
        private TextBox txtRepl2;
        private Button btReplace;
        private TextBox txtRepl1;
        private Label label2;
        private Button btPID;
        private ToolStripMenuItem clonaToolStripMenuItem;
        private ToolStripMenuItem clonaConOffsetToolStripMenuItem;
        private ToolStripMenuItem spostaConOffsetToolStripMenuItem;
        private ToolStripMenuItem eliminaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem multiEditMenuItem;
        private Button btLogicLab;
        private ToolStripMenuItem itemAbilita;
        private ToolStripMenuItem itemDisabilita;
        private SplitButton btModificaConXls;
        private ContextMenuStrip ctxModificaConXls;
        private ToolStripMenuItem clkModificaConXls;
        private ToolStripMenuItem clkSostituisciConXls;
        private ToolStripMenuItem clonaConXLSToolStripMenuItem;
        private ToolStripMenuItem copyVeintekToolStripMenuItem;

        /// <summary>
        /// Builds only the controls. Column and legend setup waits for the Load event, because it
        /// depends on currDev and b_ImportVars, which are set after construction.
        /// </summary>
        public frmLegendaIO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checking chkStandard here matches onlyStandard, which is already true, so its
        /// CheckedChanged handler does nothing and reload(true) runs only once, sizing the columns
        /// to their content.
        /// </summary>
        private void LegendaIO_Load(object sender, EventArgs e)
        {
            this.chkStandard.Checked = true;
            preReload();
            reload(true);
        }

        /// <summary>
        /// Sets which buttons are visible for the current mode and device kind, builds the column
        /// set and the sorter, and fills the legend. It must run before reload, because reload adds
        /// sub-items purely by position and relies on this exact column order.
        /// </summary>
        private void preReload()
        {
            // btImport only in import mode; btImportsrc, btPID, btCreaNew, the replace group and
            // the Excel button only in normal mode, and all of them only for SB-like devices.
            btImport.Visible = ((b_ImportVars) && (currDev.isSBLike()));
            btImportsrc.Visible = ((!b_ImportVars) && (currDev.isSBLike()));
            this.btPID.Visible = ((!b_ImportVars) && (currDev.isSBLike()));
            this.btLogicLab.Visible = ((!b_ImportVars) && (currDev.isLogicLab()));

            // Passes first=false, so the icon reflects whatever value
            // frmRTU_logicLabProject_None_Close_Open already holds instead of deriving it from
            // currDev.Files.
            if (this.btLogicLab.Visible)
            {
                updateStateLogicLabIcon(false);
            }

            btCreaNew.Visible = ((!b_ImportVars) && (currDev.isSBLike()));

            this.grpRepl.Visible = ((!b_ImportVars) && (currDev.isSBLike()));
            this.btEdiXls.Visible = ((!b_ImportVars) && (currDev.isSBLike()));
            // Clear out the contents of listview.
            listView1.Clear();

            // Controls and columns are removed and the sorter detached before the columns are
            // added again, so the list is not sorted while it is empty and half rebuilt.
            listView1.Controls.Clear();
            listView1.Columns.Clear();
            listView1.ListViewItemSorter = null;

            listView1.View = View.Details;
            listView1.LabelEdit = false;
            listView1.AllowColumnReorder = true;
            listView1.CheckBoxes = false;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Sorting = SortOrder.None;

            // A new sorter starts on the Index column, so the first view keeps the running order
            // reload gives the rows. Each colInt entry is the position of a numeric column (1, 5,
            // 9, 15 and 20 to 24); inserting a column before any of them means shifting these
            // numbers and the sub-item order in reload.
            this.lvwColumnSorter = new ListViewColumnSorter();
            this.listView1.ListViewItemSorter = this.lvwColumnSorter;

            listView1.Columns.Add("Tag");
            // Columns.Add returns the new column, so its Index (1 here) becomes the initial sort
            // column.
            this.lvwColumnSorter.SortColumn = listView1.Columns.Add(Configuratore.Properties.Resources.Indice).Index;
            this.lvwColumnSorter.colInt.Add(1);
            listView1.Columns.Add(Configuratore.Properties.Resources.Descrizione_prima_lingua);
            listView1.Columns.Add(Configuratore.Properties.Resources.Descrizione_seconda_lingua);
            listView1.Columns.Add("Umis");
            listView1.Columns.Add(Configuratore.Properties.Resources.Morsetto);
            this.lvwColumnSorter.colInt.Add(5);
            listView1.Columns.Add(Configuratore.Properties.Resources.Tipo_Logico);
            listView1.Columns.Add("Formato dato");
            listView1.Columns.Add(Configuratore.Properties.Resources.Area_MB);
            listView1.Columns.Add("Address MB");
            this.lvwColumnSorter.colInt.Add(9);
            listView1.Columns.Add(Configuratore.Properties.Resources.Formato_esterno);
            listView1.Columns.Add(Configuratore.Properties.Resources.Scalatura);
            listView1.Columns.Add(Configuratore.Properties.Resources.HMI);
            listView1.Columns.Add(Configuratore.Properties.Resources.Allarme);
            listView1.Columns.Add(Configuratore.Properties.Resources.Storico0);
            listView1.Columns.Add("Preset");
            this.lvwColumnSorter.colInt.Add(15);
            listView1.Columns.Add("LD");
            listView1.Columns.Add(Configuratore.Properties.Resources.Note_prima_lingua);
            listView1.Columns.Add(Configuratore.Properties.Resources.Note_seconda_lingua);
            listView1.Columns.Add(Configuratore.Properties.Resources.Livello_autorizzazione0);
            listView1.Columns.Add(Configuratore.Properties.Resources.Indirizzo_allarme_IS);
            this.lvwColumnSorter.colInt.Add(20); 
            listView1.Columns.Add(Configuratore.Properties.Resources.Indirizzo_storico_HR);
            this.lvwColumnSorter.colInt.Add(21);
            listView1.Columns.Add(Configuratore.Properties.Resources.Numero_file_storico);
            this.lvwColumnSorter.colInt.Add(22);
            listView1.Columns.Add(Configuratore.Properties.Resources.Indirizzo_validità);
            this.lvwColumnSorter.colInt.Add(23);
            listView1.Columns.Add("Logic address");
            this.lvwColumnSorter.colInt.Add(24);
            // Fills mapping104 from currDev by reference; the IEC 104 column is added only when
            // the mapping reports Is104, always as the last column (25).
            CManager.getMapping104(ref this.currDev, ref mapping104);

            if (mapping104.Is104)
                listView1.Columns.Add("Address Iec104");


            // The legend repeats the exact colour pairs that reload applies to rows, so a row can
            // be read against it. Three entries are common; the conflict entries exist only in
            // import mode and the attribute, unmapped and system entries only in normal mode.
            listLeg.Items.Clear();

            var item = new ListViewItem();
            item.Text = Configuratore.Properties.Resources.Variabile_standard;
            item.BackColor = Color.White;
            item.ForeColor = Color.Black;
            listLeg.Items.Add(item);



            item = new ListViewItem();
            item.Text = Configuratore.Properties.Resources.Variabile_non_volatile;
            item.BackColor = Color.White;
            item.ForeColor = Color.Blue;
            listLeg.Items.Add(item);

            // Bold text matches the rows reload draws in bold for variables with isURM set.
            item = new ListViewItem();
            item.Text = "Pump Control";
            item.BackColor = Color.White;
            item.ForeColor = Color.Black;
            item.Font = new Font(item.Font, FontStyle.Bold);
            listLeg.Items.Add(item);

            // Coral, light yellow and pink mark a clash on both tag and address, on tag only, and
            // on address only, in the same order reload tests them.
            if (this.b_ImportVars)
            {

                item = new ListViewItem();
                item.Text = "Conflict " + Configuratore.Properties.Resources.Tag_Variabile + ", " + Configuratore.Properties.Resources.Indirizzo_Modbus;
                item.BackColor = Color.LightCoral;
                item.ForeColor = Color.Black;
                listLeg.Items.Add(item);

                item = new ListViewItem();
                item.Text = "Conflict " + Configuratore.Properties.Resources.Tag_Variabile;
                item.BackColor = Color.LightYellow;
                item.ForeColor = Color.Black;
                listLeg.Items.Add(item);

                item = new ListViewItem();
                item.Text = "Conflict " + Configuratore.Properties.Resources.Indirizzo_Modbus;
                item.BackColor = Color.Pink;
                item.ForeColor = Color.Black;
                listLeg.Items.Add(item);

            }
            else
            {


                // Light grey backgrounds distinguish the non-standard classes; the text colour
                // (dark green, black, dark red) tells attribute, unmapped and system variables
                // apart.
                item = new ListViewItem();
                item.Text = Configuratore.Properties.Resources.Variabile_di_attributo;
                item.BackColor = Color.LightGray;
                item.ForeColor = Color.DarkGreen;
                listLeg.Items.Add(item);

                item = new ListViewItem();
                item.Text = Configuratore.Properties.Resources.Variabile_non_mappata;
                item.BackColor = Color.LightGray;
                item.ForeColor = Color.Black;
                listLeg.Items.Add(item);

                item = new ListViewItem();
                item.Text = Configuratore.Properties.Resources.Variabile_di_sistema;
                item.BackColor = Color.LightGray;
                item.ForeColor = Color.DarkRed;
                listLeg.Items.Add(item);

            }

        }
        /// <summary>
        /// Rebuilds every row from currDev's variables and then restores scroll and selection. The
        /// steps are: remember the top row, refresh ladder usage, classify and format each
        /// variable, colour it, drop unmarked rows in import mode, filter through the search box,
        /// then reselect lastSelected shifted by nextprev. resizeCol is passed on to
        /// findStringListView.
        /// </summary>
        private void reload(bool resizeCol = false)
        {
            // The top row index is taken before the list is cleared so the scroll position can be
            // put back afterwards; TopItem is read only when rows exist, because an empty list has
            // no top item.
            int topindex = -1;

            if (listView1.Items.Count > 0)
            {
                topindex = listView1.TopItem.Index;
            }

            // The ladder file is parsed again on every reload so the LD highlighting follows the
            // current ladder program. For other device kinds the two lists keep what they held
            // before, which is empty on a fresh form.
            if (this.currDev.isSBLike())
            {
                CUtilityDesktop.ParserLadderFile_forIO_NotMapped(this.currDev, out this.HRUsedInLadder, out this.COUsedInLadder);
            }

            // genAllVar returns all variables, system and attribute ones included. The row array
            // is sized to that count, c counts only the rows actually built, and j2 later holds
            // the index to scroll to.
            CListVar listVar = this.currDev.arrVar.genAllVar(ref Program.m_clsDBManager, this.currDev);
            this.listViewItemsG = new ListViewItem[listVar.Count];
            int c = 0;
            int j2 = 0;

            // The ITG interoperability flag is set only when the vp104 entry at key
            // interoperabilit equals 3. A missing key or a failed cast leaves it false, because
            // the exception is swallowed.
            bool b_interoperabilityITG = false;
            Device.Mapping104 map104;
            if (this.currDev.isCommercialITG())
            {
                map104 = new Device.Mapping104();
                CManager.getMapping104(ref this.currDev, ref map104);
                try
                {
                    if ((int)map104.vp104[Device.Mapping104.adVal.interoperabilit] == 3)
                        b_interoperabilityITG = true;
                }
                catch (Exception exc)
                { }
            }

            // Each variable either becomes one row with exactly one sub-item per column, in column
            // order, or is skipped by the onlyStandard filter.
            foreach (CManager.Variabile vv in listVar)
            {
                int ladderColumn = -1;

                // Classifies the variable (normal, system, attribute, unmapped and so on) from its
                // logic type and address. The next test then reclassifies an SB-like DI whose
                // physical type is COIL and whose generation type is DERIV as ATTRIBUTO_DERIVATA,
                // so such a variable is hidden by onlyStandard and painted as an attribute.
                int j = this.currDev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(vv.varTypeLogic, vv.lMBAddr, this.currDev, vv.psParam.ED.pnEdDatiStarbox, true);
                if ((((this.currDev.isSBLike()) && (vv.varTypeFisic == CVariabile.ECanTypeFis.COIL)) && (vv.varTypeLogic == CVariabile.ECanTypeLog.DI)) && (vv.genType == CVariabile.EGenType.DERIV))
                    j = (int)CListVar.ENormalAttrUnmapSysvar.ATTRIBUTO_DERIVATA;

                // Stays -1 for skipped variables; for shown ones it records the position of the
                // area/address column, used later to paint it orange on an IEC 104 error.
                int lastColwithoutLADD = -1;

                // With onlyStandard on, only VAR_NORMALE variables get a row. Skipped variables do
                // not advance c, so the array keeps no gaps between the rows it fills.
                if (this.onlyStandard == false || j == (int)CListVar.ENormalAttrUnmapSysvar.VAR_NORMALE)
                {
                    listViewItemsG[c] = new ListViewItem(vv.sTag);
                    listViewItemsG[c].Tag = vv;
                    // The Index column shows c + 1, the position among the rows shown in this run,
                    // not a stored property, so the numbering changes when the onlyStandard filter
                    // changes.
                    listViewItemsG[c].SubItems.Add((c + 1).ToString() ?? "");
                    listViewItemsG[c].SubItems.Add(vv.sDescrizione);
                    listViewItemsG[c].SubItems.Add(vv.sDescrizioneBis);
                    listViewItemsG[c].SubItems.Add(vv.sUmis);
                    listViewItemsG[c].SubItems.Add(vv.getMorsetto().ToString() ?? "");
                    listViewItemsG[c].SubItems.Add(vv.GetNomeTipo());

                    // Data-format column. DI, DO and BV share BIT; AI and AO show INT16 (FLOAT);
                    // CNT and LV are INT32, or INT64 with doublePrecision; FV is FLOAT, or DOUBLE
                    // with doublePrecision. ED depends on whether the variable is digital, a long
                    // integer, or a float.
                    switch (vv.varTypeLogic)
                    {
                        case CVariabile.ECanTypeLog.DI:

                        case CVariabile.ECanTypeLog.DO:

                        case CVariabile.ECanTypeLog.BV:
                            listViewItemsG[c].SubItems.Add("BIT");
                            break;

                        case CVariabile.ECanTypeLog.AI:

                        case CVariabile.ECanTypeLog.AO:
                            listViewItemsG[c].SubItems.Add("INT16 (FLOAT)");
                            break;

                        case CVariabile.ECanTypeLog.CNT:

                        case CVariabile.ECanTypeLog.LV:
                            if (vv.doublePrecision)
                                listViewItemsG[c].SubItems.Add("INT64");
                            else
                                listViewItemsG[c].SubItems.Add("INT32");
                            break;

                        case CVariabile.ECanTypeLog.FV:
                            if (vv.doublePrecision)
                                listViewItemsG[c].SubItems.Add("DOUBLE");
                            else
                                listViewItemsG[c].SubItems.Add("FLOAT");
                            break;

                        case CVariabile.ECanTypeLog.ED:


                            // An ED variable is BIT when digital, an integer format when
                            // isFormatLONGnotFloat holds, and a floating format otherwise;
                            // doublePrecision picks the 64-bit form in both numeric cases.
                            if (vv.isDigital())
                                listViewItemsG[c].SubItems.Add("BIT");
                            else if (vv.isFormatLONGnotFloat())
                            {
                                if (vv.doublePrecision)
                                    listViewItemsG[c].SubItems.Add("INT64");
                                else
                                    listViewItemsG[c].SubItems.Add("INT32");
                            }
                            else
                            {
                                //https://en.wikipedia.org/wiki/Single-precision_floating-point_format
                                //https://en.wikipedia.org/wiki/Double-precision_floating-point_format
                                if (vv.doublePrecision)
                                    listViewItemsG[c].SubItems.Add("DOUBLE");
                                else
                                    listViewItemsG[c].SubItems.Add("FLOAT");
                            }

                            break;
                    }

                    // Area plus real Modbus address padded to six digits with zeros; for example,
                    // an HR area with real address 1080 gives HR001080. AI uses its logic type
                    // here, while the alarm columns further on treat AI as HR.
                    listViewItemsG[c].SubItems.Add(CMappatore.LogicTypeTostringArea(vv.varTypeLogic, vv.psParam.ED.pnEdDatiStarbox) + CMappatore.realMbAddress(vv.varTypeLogic, vv.lMBAddr, 0).ToString().PadLeft(6, '0'));
                    // Remembers the index of the area column just added (8), the cell painted
                    // orange when the IEC 104 check fails.
                    lastColwithoutLADD = listViewItemsG[c].SubItems.Count - 1;

                    // AI rows show the stored lMBAddr followed by the result of realMbAddress in
                    // parentheses; every other type shows only the stored value.
                    if (vv.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        listViewItemsG[c].SubItems.Add(vv.lMBAddr.ToString() + " (" + CMappatore.realMbAddress(vv.varTypeLogic, vv.lMBAddr, 0).ToString() + ")");
                    else
                        listViewItemsG[c].SubItems.Add(vv.lMBAddr.ToString() ?? "");


                    // Every branch adds exactly two cells, the external format and the scaling, so
                    // the columns after them stay aligned. For AI the terminal decides: an
                    // ultrasonic terminal leaves the format blank, any other shows the terminal
                    // type with its point range, and both show the full-scale range.
                    if (vv.varTypeLogic == CVariabile.ECanTypeLog.AI)
                    {
                        if (currDev.isMorsettoUltrasonic(vv.getMorsetto()) && (vv.varTypeLogic == CVariabile.ECanTypeLog.AI))
                        {
                            listViewItemsG[c].SubItems.Add("");
                            listViewItemsG[c].SubItems.Add("(" + vv.psParam.ANL.dFondoScala_min.ToString() + " - " + vv.psParam.ANL.dFondoScala_max.ToString() + ")");
                        }
                        else
                        {
                            listViewItemsG[c].SubItems.Add(vv.GetTextTypeMorsetto() + " (" + vv.psParam.ANL.plPuntiInf.ToString() + " - " + vv.psParam.ANL.plPuntiSup.ToString() + ")");
                            listViewItemsG[c].SubItems.Add("(" + vv.psParam.ANL.dFondoScala_min.ToString() + " - " + vv.psParam.ANL.dFondoScala_max.ToString() + ")");
                        }
                    }
                    else if (vv.varTypeLogic == CVariabile.ECanTypeLog.ED)
                    {
                        // ED scaling is written as a small formula. A factor of 1 is left out and
                        // a zero base adds nothing, so a factor of 0.1 with base 5 gives "0.1x +
                        // 5", and factor 1 with base 0 gives just "x".
                        listViewItemsG[c].SubItems.Add(CVariabile.psParamED.getDesc_EdDevVar(vv.psParam.ED.pnEdDatiDEV));
                        listViewItemsG[c].SubItems.Add((vv.psParam.ED.pfEdFScala == 1 ? "" : vv.psParam.ED.pfEdFScala.ToString() ?? "") + "x" + (vv.psParam.ED.pfEdFBase != 0 ? " + " + vv.psParam.ED.pfEdFBase.ToString() : ""));
                    }
                    else if (vv.varTypeLogic == CVariabile.ECanTypeLog.LV)
                    {
                        listViewItemsG[c].SubItems.Add("");
                        // LV shows only its factor, for example "10x", or "x" when the factor is
                        // 1.
                        listViewItemsG[c].SubItems.Add((vv.psParam.LV.pfLVFScala == 1 ? "" : vv.psParam.LV.pfLVFScala.ToString() ?? "") + "x");
                    }
                    else
                    {
                        listViewItemsG[c].SubItems.Add("");
                        listViewItemsG[c].SubItems.Add("");
                    }

                    // Access flags: "rw", "r", "w", or "-" when the variable is neither readable
                    // nor writable from the HMI.
                    listViewItemsG[c].SubItems.Add(vv.bReadableHMI ? (vv.bWriteableHMI ? "rw" : "r") : (vv.bWriteableHMI ? "w" : "-"));
                    listViewItemsG[c].SubItems.Add(vv.sAllarme());

                    // Index of the alarm cell (13), known only for variables with bAllarme set; it
                    // selects the cell that later gets the priority colour.
                    int allarmeColumn = -1;

                    if (vv.bAllarme)
                        allarmeColumn = listViewItemsG[c].SubItems.Count - 1;


                    // History text is built by concatenation with no separator: "RT_RAM_Hist" when
                    // bStoriciPrematurati is set, then "Log" for a digital variable with bDigHist,
                    // or sHistLev0's text for a non-digital one, whose bLogPrem output is not
                    // used.
                    string r = string.Empty;
                    if (vv.bStoriciPrematurati)
                        r += "RT_RAM_Hist";

                    if (vv.isDigital())
                    {
                        r += vv.bDigHist ? "Log" : "";
                    }
                    else
                    {
                        bool bLogPrem;
                        r += vv.sHistLev0(out bLogPrem);
                    }

                    listViewItemsG[c].SubItems.Add(r);

                    // The preset value is shown only for variables that isPresettable accepts for
                    // this device; the same test later turns the text blue.
                    listViewItemsG[c].SubItems.Add(!vv.isPresettable(this.currDev) ? "" : vv.fPreset.ToString() ?? "");

                    // Row colours and tooltips follow the classification j and match the legend
                    // built in preReload.
                    if (j == (int)CListVar.ENormalAttrUnmapSysvar.VAR_SISTEMA)
                    {
                        listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Variabile_di_sistema;
                        listViewItemsG[c].BackColor = Color.LightGray;
                        listViewItemsG[c].ForeColor = Color.DarkRed;

                    }
                    else
                    {
                        if (j == (int)CListVar.ENormalAttrUnmapSysvar.VAR_NORMALE)
                        {
                            // In import mode only normal variables are marked btemp, and the
                            // filter after the loop keeps only marked rows, so system and
                            // attribute variables can never be picked for import. When precListVar
                            // is null the row keeps the default background.
                            if (this.b_ImportVars)
                            {
                                vv.btemp = true;

                                if (this.precListVar != null)
                                {
                                    // con1 means the target already has a variable at the same
                                    // address in the same original area; con2 means it has the
                                    // same tag, compared without case. Both give coral, a tag
                                    // clash alone yellow, an address clash alone pink.
                                    bool con1 = this.precListVar.Exists(p => ((p.lMBAddr == vv.lMBAddr) && (p.areaOrig() == vv.areaOrig())));
                                    bool con2 = (this.precListVar.Exists(p => (p.sTag.ToUpper() == vv.sTag.ToUpper())));

                                    if (con1 && con2)
                                    {
                                        listViewItemsG[c].BackColor = Color.LightCoral;
                                        listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Modifica_variabile + ": " + Configuratore.Properties.Resources.Tag_Variabile + ", " + Configuratore.Properties.Resources.Indirizzo_Modbus;
                                    }
                                    else if (con2)
                                    {
                                        listViewItemsG[c].BackColor = Color.LightYellow;
                                        listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Modifica_variabile + ": " + Configuratore.Properties.Resources.Tag_Variabile;
                                    }
                                    else if (con1)
                                    {
                                        listViewItemsG[c].BackColor = Color.Pink;
                                        listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Modifica_variabile + ": " + Configuratore.Properties.Resources.Indirizzo_Modbus;
                                    }
                                    else
                                    {
                                        listViewItemsG[c].BackColor = Color.White;
                                    }
                                }
                            }
                            else
                            {
                                listViewItemsG[c].BackColor = Color.White;
                            }
                            // Presettable rows get blue text, or light blue when disabled; their
                            // tooltip is set only when no conflict tooltip was written above.
                            if (vv.isPresettable(this.currDev))
                            {
                                if (listViewItemsG[c].ToolTipText.Length == 0)
                                {
                                    listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Variabile_non_volatile;
                                }
                                listViewItemsG[c].ForeColor = Color.Blue;
                                if (vv.disabled)
                                {
                                    listViewItemsG[c].ForeColor = Color.LightBlue;
                                }

                            }
                            else
                            {
                                // For other rows the text colour is set only when no conflict
                                // tooltip exists, black or dark grey when disabled. The tooltip is
                                // then set to the standard-variable text in every case, replacing
                                // any conflict text.
                                if (listViewItemsG[c].ToolTipText.Length == 0)
                                {
                                    listViewItemsG[c].ForeColor = Color.Black;
                                    if (vv.disabled)
                                    {
                                        listViewItemsG[c].ForeColor = Color.DarkGray;
                                    }
                                }
                                listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Variabile_standard;
                            }
                        }
                        else
                        {
                            // The four attribute kinds share the attribute look; ATTRIBUTO_MAPPATA
                            // uses the unmapped-variable text and colours. Any other class keeps
                            // the default colours.
                            if (((j == (int)CListVar.ENormalAttrUnmapSysvar.ATTRIBUTO_FISICO) || (j == (int)CListVar.ENormalAttrUnmapSysvar.ATTRIBUTO_LOGICO)) || ((j == (int)CListVar.ENormalAttrUnmapSysvar.ATTRIBUTO_DERIVATA) || (j == (int)CListVar.ENormalAttrUnmapSysvar.ATTRIBUTO_DERIVATO_VIRTUALE)))
                            {
                                listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Variabile_di_attributo;
                                listViewItemsG[c].BackColor = Color.LightGray;
                                listViewItemsG[c].ForeColor = Color.DarkGreen;
                            }
                            else if (j == (int)CListVar.ENormalAttrUnmapSysvar.ATTRIBUTO_MAPPATA)
                            {
                                listViewItemsG[c].ToolTipText = Configuratore.Properties.Resources.Variabile_non_mappata;
                                listViewItemsG[c].BackColor = Color.LightGray;
                                listViewItemsG[c].ForeColor = Color.Black;
                            }

                        }
                    }

                    // Bold marks isURM variables, matching the bold legend entry.
                    if (vv.isURM)
                    {
                        listViewItemsG[c].Font = new Font(listViewItemsG[c].Font, FontStyle.Bold);
                    }

                    // A variable counts as mapped only if it has ladder text and its CO or HR
                    // address appears in the lists parsed from the ladder file; other areas are
                    // never marked. subcol records the position the LD cell is about to take (16).
                    string ladderString = vv.GetLadderStr(CVariabile.ECanTypeLog.NONE);
                    bool mapped = false;
                    int subcol = listViewItemsG[c].SubItems.Count;

                    if (!String.IsNullOrWhiteSpace(ladderString))
                    {
                        if ((vv.area() == CMappatore.AREA.CO) && this.COUsedInLadder.Contains(vv.lMBAddr))
                        {
                            mapped = true;
                        }
                        else if ((vv.area() == CMappatore.AREA.HR) && this.HRUsedInLadder.Contains(vv.lMBAddr))
                        {
                            mapped = true;
                        }
                    }

                    // On LogicLab devices the LD cell shows "X" instead of the ladder text, for
                    // non-digital types (AI, AO, CNT, FV, LV, or a non-digital ED) whose lMBAddr
                    // lies in the fixed range 4032 to 4629 inclusive. For example, an LV at 4100
                    // shows X, while a BV at 4100 or an LV at 4630 shows nothing.
                    if (currDev.isLogicLab())
                    {
                        bool used = false;
                        switch (vv.varTypeLogic)
                        {
                            case CVariabile.ECanTypeLog.AI:

                            case CVariabile.ECanTypeLog.AO:

                            case CVariabile.ECanTypeLog.CNT:

                            case CVariabile.ECanTypeLog.FV:

                            case CVariabile.ECanTypeLog.LV:
                                used = true;
                                break;
                            case CVariabile.ECanTypeLog.ED:
                                if (!vv.isDigital())
                                    used = true;
                                break;
                        }

                        if ((used) && (vv.lMBAddr >= 4032) && (vv.lMBAddr <= 4629))
                            listViewItemsG[c].SubItems.Add("X");
                        else
                            listViewItemsG[c].SubItems.Add("");
                    }
                    else
                    {
                        listViewItemsG[c].SubItems.Add(ladderString);
                    }

                    // The LD cell is highlighted only when "PID" occurs in the ladder text after
                    // its first character, because IndexOf must be greater than 0. The test uses
                    // the ladder text even where the cell shows "X".
                    ladderColumn = (ladderString.IndexOf("PID") > 0) ? listViewItemsG[c].SubItems.Count - 1 : -1;

                    listViewItemsG[c].SubItems.Add(vv.sNoteAgg.ToString());
                    listViewItemsG[c].SubItems.Add(vv.sNoteAggBis.ToString());
                    listViewItemsG[c].SubItems.Add(vv.AuthLevel.ToString() ?? "");

                    // setIndirizzo loads cMap's shared fields (alarm state address,
                    // min/average/max addresses, history number) for this one address, with AI
                    // treated as HR. The next three cells read those fields, so this call must
                    // come first, and the values are valid only until the next variable is
                    // processed.
                    currDev.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(vv.varTypeLogic, vv.lMBAddr, 0), (vv.varTypeLogic == CVariabile.ECanTypeLog.AI) ? "HR" : CMappatore.LogicTypeTostringArea(vv.varTypeLogic, vv.psParam.ED.pnEdDatiStarbox));


                    listViewItemsG[c].SubItems.Add(currDev.arrVar.cMap.indirizzoStatoAllarme[0].ToString() ?? "");
                    // Formatted as "m<min> A<average> M<max>" from the addresses setIndirizzo
                    // computed, followed by the first history file number after "1°@".
                    listViewItemsG[c].SubItems.Add("m" + currDev.arrVar.cMap.indirizzoMin.ToString() + " A" + currDev.arrVar.cMap.indirizzoMedio.ToString() + " M" + currDev.arrVar.cMap.indirizzoMax.ToString());
                    listViewItemsG[c].SubItems.Add("1°@" + currDev.arrVar.cMap.numeroStorico[0].ToString());
                    // Validity cell: "CO" followed by the quality address from setQualityAddress,
                    // again with AI treated as HR.
                    listViewItemsG[c].SubItems.Add("CO" + CMappatore.setQualityAddress(currDev.hwv, ((vv.varTypeLogic == CVariabile.ECanTypeLog.AI) ? CMappatore.AREA.HR : vv.area()), CMappatore.realMbAddress(vv.varTypeLogic, vv.lMBAddr, 0)).ToString() ?? "");

                    // The logic number shown here is also the key reload uses to find lastSelected
                    // again.
                    listViewItemsG[c].SubItems.Add(vv.GetLogicNumber(this.currDev.hwv).ToString());

                    bool errorInMapping_104 = false;

                    // The IEC 104 cell exists only when the column exists. With the ITG
                    // interoperability flag set, any address text other than dashes marks an
                    // error: "---" passes, while "12-3" sets errorInMapping_104 and paints the
                    // cell orange.
                    if (mapping104.Is104)
                    {
                        string adstr_iec104 = currDev.getString_iec_104(true, vv, ref mapping104);
                        listViewItemsG[c].SubItems.Add(adstr_iec104);
                        if (b_interoperabilityITG && !String.IsNullOrWhiteSpace(adstr_iec104.Replace("-", "")))
                        {
                            listViewItemsG[c].SubItems[listViewItemsG[c].SubItems.Count - 1].BackColor = System.Drawing.Color.Orange;
                            errorInMapping_104 = true;
                        }
                    }


                    // Sub-items take their own colours only when UseItemStyleForSubItems is false.
                    // It is switched off only when an alarm, PID, ladder-mapping or IEC 104
                    // highlight is needed, and then every cell without a highlight is given the
                    // row colours explicitly so the row still looks uniform.
                    if (((vv.bAllarme && allarmeColumn > 0) || ladderColumn >= 0) || mapped || ((lastColwithoutLADD >= 0) && errorInMapping_104))
                    {
                        listViewItemsG[c].UseItemStyleForSubItems = false; 

                        for (int i = 0; i < listViewItemsG[c].SubItems.Count; i++)
                        {
                            // Alarm priority 0 paints the cell red, 1 yellow, anything higher
                            // green. Text is black on yellow and white on the other colours,
                            // dimmed to dark grey or light grey when the alarm's bDisabilita is
                            // set.
                            if (i == allarmeColumn && vv.bAllarme)
                            {
                                if (vv.psParamAlm.ALMPRIORITY == 0)
                                    listViewItemsG[c].SubItems[allarmeColumn].BackColor = Color.Red;
                                else if (vv.psParamAlm.ALMPRIORITY == 1)
                                    listViewItemsG[c].SubItems[allarmeColumn].BackColor = Color.Yellow;
                                else
                                    listViewItemsG[c].SubItems[allarmeColumn].BackColor = Color.Green;

                                if (vv.psParamAlm.ALMPRIORITY == 1)
                                {
                                    if (vv.psParamAlm.bDisabilita == false) listViewItemsG[c].SubItems[allarmeColumn].ForeColor = Color.Black;
                                    else listViewItemsG[c].SubItems[allarmeColumn].ForeColor = Color.DarkGray;
                                }
                                else
                                {
                                    if (vv.psParamAlm.bDisabilita == false) listViewItemsG[c].SubItems[allarmeColumn].ForeColor = Color.White;
                                    else listViewItemsG[c].SubItems[allarmeColumn].ForeColor = Color.LightGray;
                                }

                            }
                            else if (ladderColumn >= 0 && i == ladderColumn)
                            {
                                listViewItemsG[c].SubItems[ladderColumn].BackColor = Color.LightYellow;
                                if (mapped)
                                    listViewItemsG[c].SubItems[ladderColumn].ForeColor = Color.Red;
                            }
                            else if (subcol == i && mapped)
                            {
                                listViewItemsG[c].SubItems[subcol].BackColor = Color.LightCoral;
                            }
                            else if (lastColwithoutLADD == i && errorInMapping_104)
                            {
                                listViewItemsG[c].SubItems[lastColwithoutLADD].BackColor = Color.Orange;
                            }
                            else
                            {
                                listViewItemsG[c].SubItems[i].BackColor = listViewItemsG[c].BackColor;
                                listViewItemsG[c].SubItems[i].ForeColor = listViewItemsG[c].ForeColor;
                            }
                        }
                    }
                    // c advances only for rows that were built, keeping the filled part of the
                    // array contiguous.
                    c++;
                }
            }

            // OfType drops the trailing null slots, and the btemp test keeps only the rows marked
            // above.
            if (this.b_ImportVars)
            {
                this.listViewItemsG = this.listViewItemsG.OfType<ListViewItem>().ToList().FindAll(p => ((CManager.Variabile)p.Tag).btemp).ToArray();
            }

            // Copies the rows that match the search text into listView1, using checkBox1's state
            // and resizing columns when resizeCol is true.
            CUtility.findStringListView(this.listViewItemsG, this.textBox1.Text, this.listView1, this.checkBox1.Checked, resizeCol);
            listView1.Refresh();

            c = 0;
            j2 = 0;
            // If no row matches lastSelected, j2 stays 0, and the list is scrolled to make the
            // first row visible after the saved top row has been put back.
            bool bEnsureVisibleOnItem = false;
            if (lastSelected != null)
            {
                // Looks for the row with lastSelected's logic number. With nextprev 0 that row is
                // selected; with 1 or -1 its neighbour is selected only if it lies inside the
                // list, and bEnsureVisibleOnItem then reopens the editor there. For example,
                // lastSelected on row 4 with nextprev 1 selects row 5, while row 0 with nextprev
                // -1 selects nothing and ends the browsing.
                foreach (ListViewItem item in listView1.Items)
                {
                    if (item.Tag != null)
                    {
                        try
                        {
                            if (((CManager.Variabile)item.Tag).GetLogicNumber(currDev.hwv) == lastSelected.GetLogicNumber(currDev.hwv))
                            {
                                if (nextprev == 0)
                                {
                                    listView1.Focus();
                                    j2 = c;
                                    listView1.Items[c].Selected = true;
                                }
                                else if ((c + nextprev < listView1.Items.Count) && (c + nextprev >= 0))
                                {
                                    listView1.Focus();
                                    j2 = c + nextprev;
                                    listView1.Items[c + nextprev].Selected = true;
                                    bEnsureVisibleOnItem = true;
                                }
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    c++;
                }
                // The saved top row is put back only when it is still inside the shorter or longer
                // list; any exception is ignored, so scroll restore is best effort.
                try
                {
                    if (topindex >= 0 && topindex < listView1.Items.Count)
                        listView1.TopItem = listView1.Items[topindex];
                }
                catch
                {

                }

                if (j2 < listView1.Items.Count)
                    listView1.EnsureVisible(j2);
            }
            else
            {
                try
                {
                    if (topindex >= 0 && topindex < listView1.Items.Count)
                        listView1.TopItem = listView1.Items[topindex];
                }
                catch
                {

                }
            }
            // Reopens the editor on the newly selected neighbour. Each next or previous step nests
            // another listView1_operate, dialog and reload on the call stack until the editor
            // returns without a step.
            if (bEnsureVisibleOnItem)
            {
                listView1_operate(false);
            }


        }

        /// <summary>
        /// Clicking the current sort column flips its direction; clicking another column sorts it
        /// ascending. The sorter's colInt list decides whether the column is compared as numbers or
        /// as text.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == this.lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (this.lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    this.lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    this.lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                this.lvwColumnSorter.SortColumn = e.Column;
                this.lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listView1.Sort();
        }


        private void LegendaIO_SizeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the editor for a new BV variable with changeable type and, afterwards, reselects
        /// whatever frmEditVar.vVar holds and reloads. It does nothing in import mode or for
        /// devices that are not SB-like.
        /// </summary>
        private void addVar()
        {
            if (b_ImportVars) return;

            if (currDev.isSBLike())
            {
                frmEditVar frm = new frmEditVar();
                frm.device = currDev;
                frm.bED = false; //default is not ED_virtual
                frm.vtype = CVariabile.ECanTypeLog.BV; //default type is BV
                frm.changetype = true;
                frm.ShowDialog();
                try
                {
                    lastSelected = frm.vVar;

                }
                catch
                {
                    lastSelected = null;
                }
                frm.Dispose();
                reload(false);
            }
        }

        /// <summary>
        /// Removes one variable unless something depends on it: its CO address used by an external
        /// network, its ED tag used by a network, or on SB3 an AI below address 8 paired with a DI
        /// at address+8, or any DI from 8 to 15. For example, an AI at 3 with a DI at 11 is
        /// refused. Returns true only when the variable was removed.
        /// </summary>
        private bool deleteifYouCan(CManager.Variabile va, bool askconfirm = true)
        {
            bool b_ED_used = false;
            bool b_PI_used = false;
            bool b_COmapped = false;
            // The CO usage check runs for any variable in the CO area, independently of the
            // logic-type checks below; the ED check and the SB3 pairing check exclude each other.
            if (va.area() == CMappatore.AREA.CO)
                b_COmapped = (PRITAZO.checkVarisCOused(va.lMBAddr, this.currDev.pcolRetiExt, true) > 0);
            if (va.varTypeLogic == CVariabile.ECanTypeLog.ED)
            {
                b_ED_used = (PRITAZO.checkVarisEDused(va.sTag, this.currDev.pcolRetiExt, true) > 0);
            }
            else if (this.currDev.hwv == DeviceMainInfo.HWV.SB3)
            {
                if (va.varTypeLogic == CVariabile.ECanTypeLog.AI && va.lMBAddr < 8)
                {
                    if (this.currDev.arrVar.Find(p => (p.varTypeLogic == CVariabile.ECanTypeLog.DI) && (va.lMBAddr + 8 == p.lMBAddr)) != null)
                    {
                        b_PI_used = true;
                    }
                }
                else if ((va.varTypeLogic == CVariabile.ECanTypeLog.DI) && (va.lMBAddr >= 8) && va.lMBAddr < 16)
                {
                    b_PI_used = true;
                }
            }
            // When several reasons block the deletion, the network message wins over the pairing
            // message.
            if (!b_ED_used && !b_PI_used && !b_COmapped)
            {
                // askconfirm is false for bulk deletion, where one confirmation has already
                // covered every row.
                if (!askconfirm || MessageBox.Show(Configuratore.Properties.Resources.Eliminare_la_variabile + va.sTag + " - " + va.sDescrizione + "\"?", Configuratore.Properties.Resources.Eliminazione_variabile, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The tag is first removed from every alarm action list and every block, so
                    // none of them keeps a reference to a variable that no longer exists.
                    if (this.currDev.azioniAlm != null)
                    {
                        foreach (Azioni_Allarme item in (from p in this.currDev.azioniAlm select p))
                        {
                            item.varAll.Remove(va.sTag);
                            item.varRit.Remove(va.sTag);
                        }
                    }
                    if (this.currDev.blocks != null)
                    {
                        foreach (CBlocks.cBlock block in (from p in this.currDev.blocks select p))
                        {
                            CUtility.DeleteBlocksVar(block, va.sTag);
                        }
                    }

                    this.currDev.arrVar.Remove(va);
                    return true;
                }
            }
            else
            {
                if (b_ED_used || b_COmapped)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Impossibile_continuare + va.sTag + " - " + va.sDescrizione + " " + Configuratore.Properties.Resources.è_utilizzata_da_più_processi + " (" + Configuratore.Properties.Resources.Layer_comunicazione + ")", Configuratore.Properties.Resources.Eliminazione_variabile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (b_PI_used)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Impossibile_continuare + va.sTag + " - " + va.sDescrizione + " " + Configuratore.Properties.Resources.è_utilizzata_da_più_processi + " (DI on AI)", Configuratore.Properties.Resources.Eliminazione_variabile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return false;
        }

        /// <summary>
        /// Edits or deletes the selected variable, according to how many rows are selected. One row
        /// opens frmEditVar or deletes it; no row offers to create a variable; several rows can
        /// only be deleted, after one confirmation. nextprev is reset first so a fresh edit starts
        /// without a pending step.
        /// </summary>
        private void listView1_operate(bool delete = false)
        {
            if (b_ImportVars) return;
            nextprev = 0;
            if (!currDev.isSBLike()) return;
            if (listView1.SelectedItems.Count == 1)
            {
                // Row Tags come from genAllVar, so the variable actually stored in currDev.arrVar
                // is looked up again by logic type, address and digital flag before it is edited
                // or removed.
                CManager.Variabile vTemp = (CManager.Variabile)listView1.SelectedItems[0].Tag;
                lastSelected = (CManager.Variabile)listView1.SelectedItems[0].Tag;


                CManager.Variabile vVarExist;

                // CNT variables, and variables whose classification code is not 1, are looked up
                // with retExistVarAll and edited with preservTagNMb set; the other path allows
                // type changes and deletion.
                if (vTemp.varTypeLogic == CVariabile.ECanTypeLog.CNT ||
                    currDev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(vTemp.varTypeLogic, vTemp.lMBAddr, currDev, vTemp.psParam.ED.pnEdDatiStarbox, true) != 1)
                {


                    vVarExist = currDev.arrVar.retExistVarAll(vTemp.varTypeLogic, vTemp.lMBAddr, vTemp.isDigital());
                    if (vVarExist != null)
                    {
                        frmEditVar frm = new frmEditVar();
                        frm.preservTagNMb = true;
                        frm.device = currDev;
                        frm.vVar = vVarExist;

                        frm.showPrevNext = true;

                        frm.ShowDialog();
                        try
                        {
                            lastSelected = frm.vVar;
                            // nextprev becomes 1 when the editor asked for the next row, -1 for
                            // the previous, and 0 otherwise; the following reload acts on it.
                            nextprev = frm.retNext ? 1 : frm.retPrev ? -1 : 0;
                        }
                        catch
                        {
                            lastSelected = null;
                        }
                        frm.Dispose();

                        // Units are checked against the database after every edit, before the list
                        // is rebuilt.
                        currDev.checkUmis(ref Program.m_clsDBManager);
                        reload(false);

                    }
                    else
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Variabile_non_reale);
                    }
                }
                else
                {
                    CManager.Variabile vVarType = currDev.arrVar.Find(p => ((p.varTypeLogic == vTemp.varTypeLogic) && ((vTemp.lMBAddr == p.lMBAddr) && (p.isDigital() == vTemp.isDigital()))));
                    if (vVarType != null)
                    {
                        if (delete)
                        {
                            deleteifYouCan(vVarType);
                        }
                        else
                        {

                            frmEditVar frm = new frmEditVar();
                            frm.changetype = true;
                            frm.device = this.currDev;
                            frm.vVar = vVarType;

                            frm.showPrevNext = true;

                            frm.ShowDialog();
                            try
                            {
                                lastSelected = frm.vVar;
                                nextprev = frm.retNext ? 1 : frm.retPrev ? -1 : 0;
                            }
                            catch
                            {
                                lastSelected = null;
                            }
                            frm.Dispose();

                            currDev.checkUmis(ref Program.m_clsDBManager);
                        }

                        reload(false);
                    }
                    else
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Variabile_non_reale);
                    }
                }
            }
            else if (listView1.SelectedItems.Count == 0)
            {
                if (MessageBox.Show(Configuratore.Properties.Resources.Creare_una_nuova_variabile_vir, Configuratore.Properties.Resources.Creazione_variabile, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    addVar();
                }
            }

            else if (listView1.SelectedItems.Count > 1)
            {
                if (delete)
                {
                    if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare0 + " " + listView1.SelectedItems.Count.ToString() + " " + Configuratore.Properties.Resources.Variabili + "?", Configuratore.Properties.Resources.Eliminazione_variabile, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Each selected row is resolved to its stored variable and passed to
                        // deleteifYouCan without a prompt; a refused variable shows its own
                        // warning, and the loop continues with the rest.
                        for (int i = 0; i < listView1.SelectedItems.Count; i++)
                        {
                            CManager.Variabile vTemp = (CManager.Variabile)listView1.SelectedItems[i].Tag;
                            CManager.Variabile vVar = currDev.arrVar.Find(p => ((p.varTypeLogic == vTemp.varTypeLogic) && ((vTemp.lMBAddr == p.lMBAddr) && (p.isDigital() == vTemp.isDigital()))));
                            if (vVar != null)
                            {
                                deleteifYouCan(vVar, false);
                            }
                            else
                            {
                                MessageBox.Show(Configuratore.Properties.Resources.Variabile_non_reale + " '" + vTemp.sTag + "'");
                            }
                        }
                    }
                }
                // The list is reloaded after a multi-row action even when the user declined or no
                // delete was asked for.
                reload(false);
            }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Double-click always edits; delete is never requested from the mouse.
            listView1_operate();
        }

        /// <summary>
        /// A left double-click is sent to the edit path. A right-click opens the row menu only
        /// outside import mode and only when it falls inside the focused row, after the menu items
        /// have been shown or hidden for the current selection.
        /// </summary>
        private void list_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 2 && (e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                listView1_MouseDoubleClick(sender, e);
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (!b_ImportVars && listView1.FocusedItem != null)
                {
                    if (listView1.FocusedItem.Bounds.Contains(e.Location) == true)
                    {
                        showHideElementContextMenu();
                        contextMenuStrip1.Show(Cursor.Position);
                    }
                }
            }

        }


        private void showHideElementContextMenu()
        {
            // Editing entries appear only outside import mode on SB-like devices, and multi-edit
            // also needs more than one selected row. The copy entries are always visible.
            bool en = ((!b_ImportVars) && (currDev.isSBLike()));
            clonaToolStripMenuItem.Visible = en;
            clonaConOffsetToolStripMenuItem.Visible = en;
            spostaConOffsetToolStripMenuItem.Visible = en;
            multiEditMenuItem.Visible = (listView1.SelectedItems.Count > 1) && en;
            eliminaToolStripMenuItem.Visible = en;
            this.itemDisabilita.Visible = en;
            this.itemAbilita.Visible = en;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Puts the selected rows on the clipboard, one tab-separated line per row in getString's
        /// format.
        /// </summary>
        private void copy()
        {
            string str_clip = string.Empty;
            if (listView1.SelectedItems.Count > 0)
            {
                {
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        str_clip = str_clip + getString(item) + "\r\n";
                    }
                }
            }
            else
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    str_clip = str_clip + getString(item) + "\r\n";
                }
            }
            if (str_clip.Length > 0)
                Clipboard.SetText(str_clip);

        }
        /// <summary>
        /// Bound to the list's KeyDown event, so it fires on key press and repeats while the key is
        /// held. Ctrl+C copies; Delete or Backspace deletes the selection; Shift+F12 adds the PID
        /// variables.
        /// </summary>
        private void listView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                copy() ;
            }
            if (e.KeyCode == Keys.Delete)
            {
                listView1_operate(true);
            }
            else if (e.KeyCode == Keys.Back)
            {
                listView1_operate(true);
            }
            else if (e.Shift && e.KeyCode == Keys.F12)
            {
                btPID_Click(null, null);
            }
        }

        /// <summary>
        /// Starts with the item text and then adds the other sub-items. In Windows Forms SubItems[0]
        /// is the item text itself, so it is skipped; the line ends with a tab.
        /// </summary>
        public string getString(ListViewItem item)
        {
            string str = string.Empty;

            str = item.Text + "\t";
            for (int i = 1; i < item.SubItems.Count; i++)
            {
                str = str + item.SubItems[i].Text + "\t";
            }

            return str;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        private void label1_Click(object sender, EventArgs e)
        {

        }
        private void btCreaNew_Click(object sender, EventArgs e)
        {
            addVar();
        }
        /// <summary>
        /// Filters the cached rows again with the current search text and options, without
        /// rebuilding them from the device, and resizes the columns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CUtility.findStringListView(listViewItemsG, this.textBox1.Text, this.listView1, this.checkBox1.Checked, true);
        }

        private void listView1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Clones every selected variable to the next free address of the same area, adds the
        /// clones, then reports any new tags. The renaming report compares the rows shown before
        /// and after the reload.
        /// </summary>
        private void btClona_Click(object sender, EventArgs e)
        {
            if (b_ImportVars) return;
            if (listView1.SelectedItems.Count > 0)
            {
                string s = "";
                List<CManager.Variabile> vlist1 = new List<CManager.Variabile> { };
                List<CManager.Variabile> vlist2 = new List<CManager.Variabile> { };

                // vlist2 keeps a clone of each selected variable in selection order; the report
                // pairs the first new tag with the first entry, and so on.
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    vlist2.Add(((CManager.Variabile)item.Tag).clone(currDev));
                }

                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    if (item.Tag != null)
                    {
                        try
                        {
                            // The clone starts at its source's address and is moved forward until
                            // existVar stops reporting a clash; presettable variables draw from
                            // the presettable address pool, others from the non-presettable one.
                            CManager.Variabile vtemp = ((CManager.Variabile)item.Tag).clone(currDev);

                            bool presettable = (((CManager.Variabile)(item.Tag)).isPresettable(currDev.arrVar.cMap));
                            while (currDev.arrVar.existVar(vtemp))
                            {
                                if (presettable)
                                    vtemp.lMBAddr = currDev.arrVar.GetNext_Unused_MBAddrPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                                else
                                    vtemp.lMBAddr = currDev.arrVar.GetNext_Unused_MBAddrUnPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                            }
                            // Clones never inherit the isURM flag and start with no history
                            // samples.
                            vtemp.isURM = false;

                            vtemp.psHist[0].numSample = 0;
                            currDev.arrVar.Add(vtemp, true);

                            // The last clone added becomes the row reselected after reload.
                            lastSelected = vtemp;
                        }
                        catch
                        {
                        }
                    }
                }
                // vlist1 is read from listView1 before reload, so it still holds the rows shown
                // before cloning; any row after reload whose tag is absent from it is a new clone.
                currDev.arrVar.Sort();

                foreach (ListViewItem item in listView1.Items)
                {
                    vlist1.Add(((CManager.Variabile)item.Tag).clone(currDev));
                }


                // Walks the reloaded rows in display order. j indexes vlist2, so the report pairs
                // each new tag with the selected variable at the same position.
                reload(false);
                int j = 0;
                foreach (ListViewItem item in listView1.Items)
                {
                    if (vlist1
                        .Where(x => x.sTag == ((CManager.Variabile)item.Tag).sTag)
                        .Count() == 0)
                    {
                        s = s + "\r\n'" + vlist2[j].sTag + "' → '" + ((CManager.Variabile)item.Tag).sTag + "'.";
                        j++;
                    }

                }
                if (s != "")
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Variabili_rinominate + s);
                }
            }
        }

        /// <summary>
        /// Enter in the search box runs the same filter as the search button.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                button1_Click(this, null);
            }
        }

        private void btElimina_Click(object sender, EventArgs e)
        {

            listView1_operate(delete: true);
        }

        /// <summary>
        /// Picker output: clones of the selected rows, with isURM cleared, are put in importVars,
        /// and the form closes so the opener can add them to its own device.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            importVars = new List<CManager.Variabile> { };

            foreach (ListViewItem item in listView1.SelectedItems)
            {
                if (item.Tag != null)
                {
                    try
                    {
                        CManager.Variabile vt = ((CManager.Variabile)item.Tag).clone(currDev);
                        vt.isURM = false;
                        importVars.Add(vt);
                    }
                    catch
                    { }
                }
            }

            this.Close();
        }

        /// <summary>
        /// Imports variables from another SB-like device. Yes opens a separate database file, No
        /// uses the program's database, Cancel stops. After a device is picked, a second instance
        /// of this form runs in import mode against it, and the variables chosen there are added to
        /// currDev through addFromOther.
        /// </summary>
        private void btImportsrc_Click(object sender, EventArgs e)
        {
            List<Device> listDev = new List<Device>(0);


            DialogResult res = MessageBox.Show(Configuratore.Properties.Resources.Seleziona_il_DataBase + "?", Configuratore.Properties.Resources.Seleziona_il_DataBase, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (res == DialogResult.Cancel)
                return;

            CSQLGlobal db = null;

            bool b_new = false;  //if True a DB is connected and will have to be deconnected

            // If opening or listing the chosen file throws, the exception is swallowed and the
            // device picker opens with an empty list.
            if (res == DialogResult.Yes)
            {
                OpenFileDialog of = new OpenFileDialog();
                of.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                of.Filter = "DataBase|*.sdf";
                of.Title = Configuratore.Properties.Resources.Seleziona_il_DataBase;

                try
                {
                    if (of.ShowDialog() == DialogResult.OK)
                    {
                        string FilePath = of.FileName;
                        Cursor.Current = Cursors.WaitCursor;

                        string CONN = "Data Source=" + FilePath + ";Persist Security Info=True;Password=<db-password>;";
                        CONN = CONN + "Max Database Size=2048;";


                        // The provider type follows Program.pbICompactEditionSqlCE; the device
                        // list is then limited to SB-like hardware.
                        db = new CSQLGlobal(Program.pbICompactEditionSqlCE ? CSQLGlobal.TypeDB.SqlCe : CSQLGlobal.TypeDB.SqlClient, CONN);

                        listDev = CManager.GetListaDevice(ref db).FindAll(p => CManager.DeviceMainInfo.isSBLike(p.hwv));

                        Cursor.Current = Cursors.Default;
                        b_new = true;
                    }
                    else
                    {
                        return;
                    }
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // With No the program's shared database manager is used and never disconnected
                // here, since b_new stays false.
                listDev = CManager.GetListaDevice(ref Program.m_clsDBManager).FindAll(p => CManager.DeviceMainInfo.isSBLike(p.hwv));

                db = Program.m_clsDBManager;
            }


            var frm = new frmMiniListRtu();
            frm.listDevice = listDev;
            frm.Text += " -->" + currDev.tag;
            frm.ShowDialog();

            // A null retdev means the picker closed without a choice, and nothing more happens.
            Device dev = frm.retdev;

            if (dev != null)
            {
                // Loads only the picked device's I/O variables, then releases a separately opened
                // database before the import window appears.
                dev.getonlyIO(ref db);
                if (b_new) db.Disconnect();
                frmLegendaIO el = new frmLegendaIO();

                el.frmTitle_Import = Configuratore.Properties.Resources.Importazione + " " + dev.tag + " --> " + currDev.tag;
                // precListVar points at currDev's own list, so the import window colours clashes
                // against the current contents of the target. The second frmTitle_Import
                // assignment replaces the first.
                el.precListVar = currDev.arrVar;
                el.currDev = dev;
                el.b_ImportVars = true;
                el.frmTitle_Import = Configuratore.Properties.Resources.Importazione + " " + Configuratore.Properties.Resources.Variabili + " " + currDev.tag + " (" + currDev.sDescrizione + ")";
                el.ShowDialog();

                // The import window fills importVars only through its import button; closing it
                // any other way leaves the list empty and adds nothing.
                foreach (CManager.Variabile vTemp in el.importVars)
                {
                    this.currDev.arrVar.addFromOther(vTemp, dev);
                }
                reload();
            }
            else if (b_new)
            {
                db.Disconnect();
            }

        }

        /// <summary>
        /// Bound to both MouseClick and MouseDown. A right-click hands the first selected variable
        /// to CUtilityDesktop.istructionCloneXls, or warns when nothing is selected.
        /// </summary>
        private void btEdiXls_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    CUtilityDesktop.istructionCloneXls((CManager.Variabile)listView1.SelectedItems[0].Tag);
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Nessun_tipo_selezionato);
                }
            }
        }

        /// <summary>
        /// A normal click runs the Excel edit mode, matching rows to existing variables by tag.
        /// </summary>
        private void btEdiXls_Click(object sender, EventArgs e)
        {
            this.getExcel(false);
        }
        /// <summary>
        /// Applies an .xls sheet named RainBowClone to the variables. Row 0 is the header, mapping
        /// each column to a Variabile field. With Clona false, each data row edits the variable
        /// whose tag is in column 0, and Sostituisci also allows a later STAG column to rename it;
        /// with Clona true, each row creates a clone of the selected variable. Messages are
        /// collected in s and shown at the end.
        /// </summary>
        private void getExcel(bool Clona, bool Sostituisci = false)
        {

            try
            {
                string s = string.Empty;

                // Clone mode needs a selected variable as template; edit modes run without a
                // selection.
                if ((this.listView1.SelectedItems.Count > 0) || (Clona == false))
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.CheckPathExists = true;
                    openFileDialog.CheckFileExists = true;
                    openFileDialog.DefaultExt = "xls";
                    openFileDialog.Multiselect = false;
                    bool ntag = false;
                    openFileDialog.Filter = "File excel |*.xls";
                    DataSet ds = null;
                    CManager.Variabile vVar = null;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!String.IsNullOrEmpty(openFileDialog.FileName))
                        {

                            //Create DATA
                            System.Data.OleDb.OleDbConnection MyConnection = null;


                            // vVar is the clone template, or in edit mode only the object whose
                            // fields addMemb resolves header names against.
                            if (this.listView1.SelectedItems.Count > 0)
                            {
                                vVar = (CManager.Variabile)listView1.SelectedItems[0].Tag;
                            }
                            else
                            {
                                vVar = new Variabile();
                            }
                            try
                            {

                                // HDR=No makes Jet return the header as an ordinary first row, and
                                // IMEX=1 reads mixed-type columns as text, so every cell can be
                                // handled as a string.
                                MyConnection = new System.Data.OleDb.OleDbConnection(@"provider=Microsoft.Jet.OLEDB.4.0; data source=" + openFileDialog.FileName + "; Extended Properties=\"Excel 8.0;HDR=No;IMEX=1\"");


                                System.Data.OleDb.OleDbDataAdapter objDataAdapterExcel;
                                objDataAdapterExcel = new System.Data.OleDb.OleDbDataAdapter("select * from [RainBowClone$]", MyConnection);
                                ds = new DataSet();
                                objDataAdapterExcel.Fill(ds);
                            }

                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                if (MyConnection != null)
                                {
                                    try
                                    {
                                        MyConnection.Close();
                                    }
                                    catch
                                    {
                                    }

                                }
                                MessageBox.Show(Configuratore.Properties.Resources.Attenzione_impossibile_aprire_);
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                        }
                    }

                    // A cancelled file dialog leaves ds null, and the method returns without
                    // changes.
                    if (ds == null || vVar == null)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                    int rowc = 0;
                    Dictionary<int, FieldInfo> invfieldINFO = new Dictionary<int, FieldInfo>();
                    Cursor.Current = Cursors.Default;
                    // The count shown leaves out the header row; anything but Yes aborts.
                    if (MessageBox.Show(Configuratore.Properties.Resources.Trovati + (ds.Tables[0].Rows.Count - 1).ToString() + " IO " + Configuratore.Properties.Resources._continuare1, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;

                    foreach (DataRow df in ds.Tables[0].Rows)
                    {
                        // Rows with no cells are skipped. Rows ended early by continue (no
                        // mappings, blank row, unknown tag) do not reach the rowc increment, so in
                        // clone mode a blank row leaves no address gap.
                        if (df.ItemArray.Length != 0)
                        {
                            // The header row builds invfieldINFO, column index to field. In edit
                            // modes the first cell must read STAG, case and spaces ignored, or the
                            // whole import stops.
                            if (rowc == 0)
                            {
                                if (Clona == false)
                                {
                                    if (df.ItemArray.Length < 1)
                                    {

                                        s += Configuratore.Properties.Resources.Nessuna_importazione;
                                        break;
                                    }
                                    else
                                    {
                                        if (df.ItemArray[0].ToString().ToUpper().Trim() != "STAG")
                                        {
                                            s += Configuratore.Properties.Resources.Nessuna_importazione0+ Device.getStringIdDBDevice() + Configuratore.Properties.Resources._o + Device.getStringTagDevice() + Configuratore.Properties.Resources._non_trovato_nella_prima_colon;
                                            break;
                                        }
                                    }
                                }

                                // Each non-empty header cell is offered to addMemb; names it
                                // cannot match are reported as not initialised, and their columns
                                // are then ignored.
                                for (int cnt = 0; cnt < df.ItemArray.Length; cnt++)
                                {
                                    string s1 = df.ItemArray[cnt].ToString().Trim();
                                    if (!string.IsNullOrEmpty(s1))
                                    {
                                        try
                                        {
                                            bool trovato = false;
                                            if (Clona == false)
                                                if (df.ItemArray[cnt].ToString().ToUpper().Trim() == "STAG")
                                                {
                                                    // Without Sostituisci every STAG header is skipped,
                                                    // because column 0 is only the lookup key; with it,
                                                    // only column 0 is skipped, so a later STAG column
                                                    // is mapped to sTag and renames the variable.
                                                    if (Sostituisci == false || cnt == 0)
                                                    {
                                                        continue;
                                                    }
                                                }

                                            if (CUtility.addMemb(s1, cnt, vVar, ref invfieldINFO))
                                                trovato = true;
                                            if (trovato == false)
                                            {
                                                s = s + s1 + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            else
                            {

                                // Without any mapped column no data row can be applied, so every
                                // data row is skipped.
                                if (invfieldINFO.Count <= 0)
                                {
                                    continue;
                                }
                                bool b = false;
                                if (df.ItemArray.FirstOrDefault(p => !String.IsNullOrEmpty(p.ToString().Trim())) == null)
                                {
                                    continue;
                                }
                                Variabile vimp;
                                // The clone's address is shifted by the row number: one per row
                                // for digital variables, two for the others. Data rows start at
                                // rowc 1, so from a template at 100 row 1 lands at 101 (digital)
                                // or 102 (analog).
                                if (Clona == true)
                                {
                                    vimp = (CManager.Variabile)vVar.clone(currDev);
                                    if (vimp.isDigital())
                                        vimp.lMBAddr += rowc;
                                    else
                                        vimp.lMBAddr += rowc * 2;
                                }
                                else
                                {
                                    // Edit mode finds the target by tag in column 0, trimmed and
                                    // compared without case; unknown tags are reported and their
                                    // row skipped.
                                    vimp = currDev.arrVar.FirstOrDefault(p => p.sTag.ToUpper() == df.ItemArray[0].ToString().Trim().ToUpper());


                                    if (vimp == null)
                                    {
                                        s = s + Configuratore.Properties.Resources.Modifica_impossibile + ", " + Configuratore.Properties.Resources.clonazione_impossibile_per + df.ItemArray[0].ToString() + "\r\n";
                                        continue;
                                    }
                                }
                                if (Clona == true)
                                {

                                    // In clone mode every cell is applied through setattribute,
                                    // tag included, before the clone is added.
                                    for (int cnt = 0; cnt < df.ItemArray.Length; cnt++)
                                    {
                                        string s1 = df.ItemArray[cnt].ToString().Trim();
                                        CUtility.setattribute(s1, cnt, vimp, ref invfieldINFO, ref s);

                                    }

                                    // arrVar.Add returns false while the address clashes, and each
                                    // retry shifts by the same row step again: analog row 3 from a
                                    // template at 100 tries 106, then 112, then 118.
                                    int trycount = 100000; //non si puo mettere più alto di 100000 perchè per ora non ho messo un controllo 
                                                           //che lo FORCE sia minore di 2^31 e non so il perchè, quindi arriverebbe a un int32overflow
                                    while (!currDev.arrVar.Add(vimp) && trycount-- > 0)
                                    {
                                        if (vimp.isDigital())
                                            vimp.lMBAddr += rowc;
                                        else
                                            vimp.lMBAddr += rowc * 2;
                                    }

                                }
                                else
                                {
                                    // Each cell is applied in turn. A cell in the column mapped to
                                    // sTag goes through changeName so references elsewhere follow
                                    // the rename; all others go through setattribute.
                                    for (int cnt = 0; cnt < df.ItemArray.Length; cnt++)
                                    {
                                        if (!Clona && ntag && !b && cnt == 0)
                                        {
                                            cnt++;
                                        }

                                        FieldInfo finf;
                                        invfieldINFO.TryGetValue(cnt, out finf);
                                        string s1 = df.ItemArray[cnt].ToString().Trim();
                                        if (finf != null && finf.Name == "sTag")
                                        {
                                            currDev.arrVar.changeName(vimp, s1, this.currDev.pcolRetiExt, this.currDev.blocks, this.currDev);
                                        }
                                        else
                                        {
                                            CUtility.setattribute(s1, cnt, vimp, ref invfieldINFO, ref s);
                                        }

                                        // For every cell, alarm action lists holding an entry
                                        // whose tag equals the cell text drop that entry and take
                                        // vimp instead when vimp is an alarm; both lists are
                                        // sorted again and the device's alarm mask is rechecked.
                                        if (currDev.azioniAlm != null)
                                        {
                                            bool bcont = false;
                                            foreach (Azioni_Allarme item in currDev.azioniAlm)
                                            {
                                                bcont = false;
                                                foreach (CManager.Variabile iteml in item.varAll)
                                                {
                                                    if (iteml.sTag == s1)
                                                    {
                                                        bcont = true;
                                                        break;
                                                    }
                                                }
                                                if (bcont)
                                                {
                                                    item.varAll.Remove(s1);
                                                    if (vimp.bAllarme)
                                                        item.varAll.Add(vimp);
                                                }
                                                item.varAll.Sort();
                                                bcont = false;
                                                foreach (CManager.Variabile iteml in item.varRit)
                                                {
                                                    if (iteml.sTag == s1)
                                                    {
                                                        bcont = true;
                                                        break;
                                                    }
                                                }
                                                if (bcont)
                                                {
                                                    item.varRit.Remove(s1);
                                                    if (vimp.bAllarme)
                                                        item.varRit.Add(vimp);
                                                }
                                                item.varRit.Sort();

                                            }

                                            this.currDev.checkVarAzAlmandtomask();
                                        }

                                        // Every block is told to replace the cell text with vimp's
                                        // current tag, which is how a rename done above reaches
                                        // the blocks.
                                        if (this.currDev.blocks != null)
                                        {

                                            foreach (var iblock in this.currDev.blocks)
                                            {
                                                CUtility.UpdateBlocksVar(iblock, s1, vimp.sTag);  //change of tag name
                                            }
                                        }

                                    }

                                }

                            }
                        }
                        // rowc counts processed rows, header included; clone mode uses it as the
                        // address step.
                        rowc++;
                    }
                    reload();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Nessun_tipo_selezionato);
                }

                // Collected problems (unknown tags, unmatched headers, attribute errors) are shown
                // once, after the reload.
                if (!string.IsNullOrEmpty(s))
                {
                    MessageBox.Show(s, Configuratore.Properties.Resources.Modifica_variabile);
                }
            }
            catch (Exception e)
            {
                // Any unexpected exception ends the import and is only logged; changes made before
                // it stay in place.
                Logger.Log(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Clicks go through the same handler as MouseDown, so a right-click can open the row menu
        /// from either event.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            list_MouseDown(sender, e);
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy();
        }


        /// <summary>
        /// Serialises clones of the selected variables to JSON on the clipboard; rows whose clone
        /// throws are left out, and the clipboard is untouched when nothing remains.
        /// </summary>
        private void copyJsonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Variabile> variabile = new List<Variabile>(0);


            foreach (ListViewItem item in listView1.SelectedItems)
            {
                if (item.Tag != null)
                {
                    try
                    {
                        Variabile vTemp = ((Variabile)item.Tag).clone(this.currDev);
                        variabile.Add(vTemp);
                    }
                    catch
                    {
                    }
                }
            }
            if (variabile.Count > 0)
            {
                Clipboard.SetText(CUtility.serializejson(variabile));
            }
        }

        /// <summary>
        /// Passes the selected variables themselves, not clones, to
        /// CUtility.istructionCloneXlsList.
        /// </summary>
        private void copyXlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                List<Variabile> variabile = new List<Variabile>(0);

                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    variabile.Add(((Variabile)item.Tag));
                }

                CUtility.istructionCloneXlsList(variabile);
            }
        }

        /// <summary>
        /// Reloads only when the box really changes onlyStandard, which avoids a second reload from
        /// the check done in Load.
        /// </summary>
        private void chkStandard_CheckedChanged(object sender, EventArgs e)
        {
            if (onlyStandard != this.chkStandard.Checked)
            {
                onlyStandard = this.chkStandard.Checked;
                reload(false);
            }
        }

        /// <summary>
        /// When tags are being replaced, the replacement text is cleaned on leaving the box, on
        /// ticking the tag option, and again just before replacing, so a new tag never contains
        /// characters RemoveSpecialCharacters drops.
        /// </summary>
        private void txtRepl2_Leave(object sender, EventArgs e)
        {
            if (chkTag.Checked)
            {
                this.txtRepl2.Text = CUtility.RemoveSpecialCharacters(this.txtRepl2.Text);
            }
        }

        private void chkTag_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTag.Checked)
            {
                this.txtRepl2.Text = CUtility.RemoveSpecialCharacters(this.txtRepl2.Text);
            }
        }

        /// <summary>
        /// Find-and-replace over the selected rows, in tags, in both descriptions, or both. Each
        /// change is listed as done or not changed in a text window, and the list is reloaded only
        /// when that report has any content.
        /// </summary>
        private void btReplace_Click(object sender, EventArgs e)
        {
            if (chkTag.Checked)
            {
                this.txtRepl2.Text = CUtility.RemoveSpecialCharacters(this.txtRepl2.Text);
            }

            string sNotReplaced = "";
            string sReplaced = "";
            int p = 0;
            Variabile var;
            string neworiginTag;
            string oldtag;

            string neworiginDescI;
            string newdescI;

            while (p < this.listView1.SelectedItems.Count)
            {
                var = null;
                try
                {
                    // The stored variable is located by tag and logic number together; a lookup
                    // that throws leaves it null and the row is skipped silently.
                    var = this.currDev.arrVar.FirstOrDefault(pp => (pp.sTag == ((CManager.Variabile)listView1.SelectedItems[p].Tag).sTag) && pp.GetLogicNumber(this.currDev.hwv) == ((CManager.Variabile)listView1.SelectedItems[p].Tag).GetLogicNumber(this.currDev.hwv));
                }
                catch
                {
                }

                if (var != null)
                {
                    if (chkTag.Checked)
                    {
                        // Replace is ordinal and case-sensitive on every occurrence; for example,
                        // find "PUMP" and replace "P" turn "PUMP_1" into "P_1".
                        neworiginTag = var.sTag.Replace(this.txtRepl1.Text, this.txtRepl2.Text);

                        oldtag = var.sTag;

                        // A new tag is refused when another variable already has it, when
                        // forbiddenName rejects it on an Aql-like device, when it is empty, or
                        // when nothing changed; otherwise changeName renames it and updates
                        // references.
                        if ((this.currDev.arrVar.existVarName(neworiginTag)) || ((CListVar.forbiddenName(neworiginTag) && DeviceMainInfo.isAqlLike(Device_Tipo.gethwv(currDev.nTipoDevice))))
                            || neworiginTag.Length == 0 || neworiginTag == oldtag)
                        {
                            sNotReplaced += oldtag + " --> " + neworiginTag + "\r\n";
                        }
                        else
                        {

                            this.currDev.arrVar.changeName(var, neworiginTag, this.currDev.pcolRetiExt, this.currDev.blocks, this.currDev);
                            sReplaced += oldtag + " --> " + neworiginTag + "\r\n";
                        }
                    }
                    // Each description is changed only when the result is non-blank and different;
                    // the report uses the tag as it stands after any rename just done.
                    if (chkDesc.Checked)
                    {
                        neworiginDescI = var.sDescrizione.Replace(this.txtRepl1.Text, this.txtRepl2.Text);
                        newdescI = var.sDescrizione;
                        if (neworiginDescI.Trim().Length > 0 && neworiginDescI != newdescI)
                        {
                            var.sDescrizione = neworiginDescI;
                            sReplaced += var.sTag + ": " + newdescI + " --> " + neworiginDescI + "\r\n";
                        }
                        else
                        {
                            sNotReplaced += var.sTag + ": " + newdescI + " --> " + neworiginDescI + "\r\n";
                        }

                        neworiginDescI = var.sDescrizioneBis.Replace(this.txtRepl1.Text, this.txtRepl2.Text);
                        newdescI = var.sDescrizioneBis;
                        if (neworiginDescI.Trim().Length > 0 && neworiginDescI != newdescI)
                        {
                            var.sDescrizioneBis = neworiginDescI;
                            sReplaced += var.sTag + ": " + newdescI + " --> " + neworiginDescI + "\r\n";
                        }
                        else
                        {
                            sNotReplaced += var.sTag + ": " + newdescI + " --> " + neworiginDescI + "\r\n";
                        }
                    }

                }
                p++;
            }
            if (sReplaced.Length > 0)
            {
                sReplaced = "DONE: \r\n" + sReplaced;
            }
            if (sNotReplaced.Length > 0)
            {
                sNotReplaced = "NOT CHANGED:\r\n" + sNotReplaced;

            }
            if ((sReplaced.Length + sNotReplaced.Length) > 0)
            {
                var frmtext = new frmText();

                frmtext.strText = sReplaced;
                if (sReplaced.Length > 0)
                {
                    frmtext.strText = sReplaced + "\r\n" + sNotReplaced;
                }
                else
                {
                    frmtext.strText = sNotReplaced;
                }
                frmtext.ShowDialog();
                reload();
            }
        }

        /// <summary>
        /// Edits several variables at once. The first selected variable's parameter list becomes
        /// the reference; only parameters that every variable shares with the same description,
        /// type, editability and visibility stay editable, and the editor works on clones before
        /// the result is written to each real variable.
        /// </summary>
        private void btMultiEdit_Click(object sender, EventArgs e)
        {
            if (b_ImportVars) return;
            nextprev = 0;
            if (!currDev.isSBLike()) return;

            if (listView1.SelectedItems.Count > 1)
            {
                int i;
                List<Variabile> varsToChange = new List<Variabile>();
                VisPar[] param1 = null;
                CVariabile.ECanTypeLog vlogic = CVariabile.ECanTypeLog.NONE;
                bool bLogicCompatible = true;
                int[] deq = null;

                for (int i2 = 0; i2 < listView1.SelectedItems.Count; i2++)
                {
                    Variabile vTemp = (CManager.Variabile)listView1.SelectedItems[i2].Tag;
                    Variabile vOrig = currDev.arrVar.Find(p => ((p.varTypeLogic == vTemp.varTypeLogic) && ((vTemp.lMBAddr == p.lMBAddr) && (p.isDigital() == vTemp.isDigital()))));
                    if (vOrig != null)
                    {

                        varsToChange.Add(vOrig);

                        // The first variable's parameter array sets the length of deq, which marks
                        // with 1 each parameter whose value differs between the selected
                        // variables.
                        if (varsToChange.Count == 1)
                        {
                            param1 = PRITAZO.getParamVIS(ref vOrig, currDev, false);
                            deq = Enumerable.Repeat(0, param1.Length).ToArray();

                            try
                            {
                                vlogic = vOrig.varTypeLogic;

                                // These parameter positions are never offered for bulk editing;
                                // the try keeps a shorter array from aborting the setup.
                                param1[0] = null;
                                param1[1] = null;
                                param1[2] = null;
                                param1[3] = null;
                                param1[4] = null;
                                param1[12] = null;
                                param1[14] = null;
                                param1[152] = null;
                                param1[152] = null;
                                param1[153] = null;
                                param1[160] = null;
                                param1[161] = null;
                                param1[162] = null;
                                param1[163] = null;
                            }
                            catch
                            {

                            }

                        }
                        else
                        {
                            VisPar[] param2 = PRITAZO.getParamVIS(ref vOrig, currDev, false);
                            // bLogicCompatible turns false when a variable differs from the first
                            // in being virtual and also has another logic type; it decides whether
                            // the editor offers the ED virtual switch.
                            if (vOrig.isVirtual() != CVariabile.isVirtual(vlogic))
                            {
                                if (vlogic != vOrig.varTypeLogic)
                                    bLogicCompatible = false;
                            }
                            for (int i3 = 0; i3 < param1.Length; i3++)
                            {
                                if (param1[i3] != null)
                                {
                                    if (param2[i3] != null)
                                    {
                                        if ((param2[i3].descrizione == param1[i3].descrizione) &&
                                            (param2[i3].tipoDato == param1[i3].tipoDato) &&
                                            (param2[i3].isEditable) &&
                                            (param1[i3].isEditable) &&
                                            (param2[i3].isToShow) &&
                                            (param1[i3].isToShow))
                                        {
                                            // Values are compared as strings: three variables
                                            // sharing a parameter keep deq 0 there, one differing
                                            // value sets it to 1. A combo parameter whose item
                                            // texts or data arrays differ structurally is dropped
                                            // completely.
                                            if (param2[i3].getval().ToString() != param1[i3].getval().ToString())
                                            {
                                                deq[i3] = 1;
                                            }
                                            if (param2[i3].tipoDato == VisPar.TipoDato.COMBO)
                                            {
                                                var cDesc = param2[i3].comboDescr;
                                                var cData = (IStructuralEquatable)param2[i3].comboData;

                                                if (!((IStructuralEquatable)cDesc).Equals(param1[i3].comboDescr, StructuralComparisons.StructuralEqualityComparer) ||
                                                    !cData.Equals(param1[i3].comboData, StructuralComparisons.StructuralEqualityComparer))
                                                {
                                                    param1[i3] = null;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            param1[i3] = null;
                                        }
                                    }
                                    else
                                    {
                                        param1[i3] = null;
                                    }
                                }
                            }
                        }
                    }
                }

                // Nothing is edited unless at least two stored variables were found; listI passes
                // the positions that survived the comparison.
                if (varsToChange.Count > 1)
                {
                    frmEditVar frm = new frmEditVar();
                    frm.listI = new List<int>();
                    for (int i2 = 0; i2 < param1.Length; i2++)
                    {
                        if (param1[i2] != null)
                        {
                            frm.listI.Add(i2);
                        }
                    }
                    // The editor gets a clone of the device and of the first variable, so nothing
                    // real changes until the loop below writes the result.
                    frm.device = currDev.clone();
                    frm.vVar = varsToChange[0].clone(currDev);
                    frm.showPrevNext = false;
                    frm.showLaddermap = false;
                    frm.showPoint = false;
                    frm.showED_Virtual = bLogicCompatible;
                    frm.isMultiVar = true;
                    frm.eqDiffChange = deq;
                    frm.ShowDialog();

                    // Switching ED virtual applies ED_Virtual_Transform to every variable and
                    // ignores any other change made in the editor.
                    if (frm.hasChangedED_Virtual)
                    {
                        for (int i2 = 0; i2 < varsToChange.Count; i2++)
                        {
                            varsToChange[i2].ED_Virtual_Transform();
                        }
                    }
                    else
                    {
                        Variabile v = frm.vVar;
                        deq = frm.eqDiffChange;


                        // Reads the edited values for the listed positions, then nulls those the
                        // returned eqDiffChange still marks with 1, before the array is applied to
                        // every variable.
                        VisPar[] p = PRITAZO.getParamVIS(ref v, currDev, false, false, frm.listI);

                        for (int i2 = 0; i2 < p.Length; i2++)
                        {
                            try
                            {
                                //aggiornamento non private dei parametri
                                if (deq[i2] == 1)
                                {
                                    p[i2] = null;
                                }

                            }
                            catch
                            {

                            }
                        }

                        for (i = 0; i < varsToChange.Count; i++)
                        {
                            Variabile vOrig;
                            if (varsToChange[i] != null)
                            {
                                // Each variable is looked up again in currDev.arrVar by logic
                                // type, address and digital flag before setParamVIS writes the
                                // shared array into it.
                                vOrig = currDev.arrVar.Find(pp => ((pp.varTypeLogic == varsToChange[i].varTypeLogic) && ((varsToChange[i].lMBAddr == pp.lMBAddr) && (pp.isDigital() == varsToChange[i].isDigital()))));
                                if (vOrig != null)
                                {
                                    PRITAZO.setParamVIS(ref vOrig, p, currDev, false, true);
                                }
                            }
                        }


                    }
                    frm.Dispose();

                    // The selection is not restored after a multi-edit, because several rows
                    // changed at once.
                    lastSelected = null;
                    currDev.checkUmis(ref Program.m_clsDBManager);
                    reload();
                }
            }
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, adds a fixed set of virtual PID variables for two PID loops at fixed
        /// HR and BV addresses. Each variable is created only if its address is still free;
        /// otherwise a line goes into sb. Everything collected in sb is shown at the end, then the
        /// list is sorted and reloaded.
        /// </summary>
        private void btPID_Click(object sender, EventArgs e)
        {
            if (this.currDev.isSBLike())
            {

                if (MessageBox.Show("Inserire le variabili PID?", Configuratore.Properties.Resources.Inserimento_variabili_speciali, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    int i;
                    StringBuilder sb = new StringBuilder();
                    Variabile var = new Variabile();
                    // Register variables are checked by HR area and address, so any HR variable
                    // already at 1080 blocks this one whatever its tag or type.
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 1080)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "tRefresh_PID1", this.currDev, true, 1080, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Tempo refresh PID1";
                        var.fPreset = 50;
                        var.sUmis = "Sec";
                        var.sDescrizioneBis = "Refresh time PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        // Scaling factors are set directly in psParam.LV: 10 for refresh and pulse
                        // times, 100 for the proportional constants.
                        var.psParam.LV.pfLVFScala = 10;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere tRefresh_PID1 HR 1080");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 1130)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "tRefresh_PID2", this.currDev, true, 1130, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Tempo refresh PID2";
                        var.fPreset = 50;
                        var.sUmis = "Sec";
                        var.sDescrizioneBis = "Refresh time PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        var.psParam.LV.pfLVFScala = 10;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere tRefresh_PID2 HR 1130");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2000)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "K_PID1", this.currDev, true, 2000, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Cost. proporz. k PID1";
                        var.psParam.LV.pfLVFScala = 100;
                        var.sDescrizioneBis = "Proport. Const k PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sUmis = "";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        // Preset rule used by every entry: the listed default is written only when
                        // the new variable's preset is 0 or already the default; any other preset
                        // is kept and reported as not at default.
                        i = 22000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere K_PID1 HR 2000");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2002)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "Ti_PID1", this.currDev, true, 2002, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Tempo integrativo PID1";
                        var.sUmis = "Sec";
                        var.sDescrizioneBis = "Integrative time PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 9000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Ti_PID1 HR 2002");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2004)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "Td_PID1", this.currDev, true, 2004, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Tempo derivato PID1";
                        var.sUmis = "Sec";
                        var.sDescrizioneBis = "Derived Time PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 0;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Td_PID1 HR 2004");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2006)))
                    {
                        // Both setpoint variables are FV and not HMI-writable, unlike the LV
                        // tuning values around them.
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "PID1_SETPOINT", this.currDev, true, 2006, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore SP PID 1";
                        var.sUmis = "Bar";
                        var.sDescrizioneBis = "SP value PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 0;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere PID1_SETPOINT HR 2006");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2018)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LIN_PID1", this.currDev, true, 2018, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder Input PID 1";
                        var.sUmis = "%L";
                        var.sDescrizioneBis = "Ladder Input PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 218;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LIN_PID1 HR 2018");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2022)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LSP_PID1", this.currDev, true, 2022, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder SetPoint PID 1";
                        var.sUmis = "%L";
                        var.sDescrizioneBis = "Ladder SetPoint PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 70;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LSP_PID1 HR 2022");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2032)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "MaxOut_PID1", this.currDev, true, 2032, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Massima uscita PID1";
                        var.sUmis = "";
                        var.sDescrizioneBis = "Max Out PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 1000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere MaxOut_PID1 HR 2032");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2034)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "MinOut_PID1", this.currDev, true, 2034, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Minima uscita PID1";
                        var.sUmis = "";
                        var.sDescrizioneBis = "Min Out PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = -1000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere MinOut_PID1 HR 2034");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2036)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "ManualOut_PID1", this.currDev, true, 2036, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Uscita manuale PID1";
                        var.sUmis = "";
                        var.sDescrizioneBis = "Manual Out PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 0;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere ManualOut_PID1 HR 2036");
                    }

                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2038)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DeadBand_PID1", this.currDev, true, 2038, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "BandaMorta PID1";
                        var.sUmis = "%";
                        var.sDescrizioneBis = "DeadBand PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 2;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere DeadBand_PID1 HR 2038");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2040)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LDO1_PID1", this.currDev, true, 2040, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder DO1 PID 1";
                        var.sUmis = "%B";
                        var.sDescrizioneBis = "Ladder DO1 PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 40;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LDO1_PID1 HR 2040");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2042)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LDO2_PID1", this.currDev, true, 2042, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder DO2 PID 1";
                        var.sUmis = "%B";
                        var.sDescrizioneBis = "Ladder DO2 PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 41;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LDO2_PID1 HR 2042");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2044)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "PULSEDUR_PID1", this.currDev, true, 2044, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Massima durata impulso OUT PID 1";
                        var.psParam.LV.pfLVFScala = 10;
                        var.sDescrizioneBis = "Max Duration Out Pulse PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sUmis = "s";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 10;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere PULSEDUR_PID1 HR 2044");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2048)))
                    {
                        // The output and input value variables get no preset and are read-only
                        // from the HMI.
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "ValOut_PID1", this.currDev, true, 2048, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore Uscita PID 1";
                        var.sDescrizioneBis = "Out Value PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.sUmis = "";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere ValOut_PID1 HR 2048");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2056)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "InputUI_PID1", this.currDev, true, 2056, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore Ingresso UI PID 1";
                        var.sDescrizioneBis = "Input Value UI PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.sUmis = "bar";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere InputUI_PID1 HR 2056");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2060)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "RemoteInput_PID1", this.currDev, true, 2060, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore Ingresso Remoto PID 1";
                        var.sDescrizioneBis = "Remote Input Value PID 1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.sUmis = "";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere RemoteInput_PID1 HR 2060");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2100)))
                    {
                        // The second loop repeats the first with register addresses 100 higher,
                        // and the LIN, LSP and LDO presets raised.
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "K__PID2", this.currDev, true, 2100, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Cost. proporz. k PID2";
                        var.psParam.LV.pfLVFScala = 100;
                        var.sDescrizioneBis = "Proport. Const. k PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sUmis = "";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 22000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere K__PID2 HR 2100");
                    }

                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2102)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "Ti_PID2", this.currDev, true, 2102, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Tempo integrativo PID2";
                        var.sUmis = "Sec";
                        var.sDescrizioneBis = "Integrative time PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 9000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Ti_PID2 HR 2102");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2104)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "Td_PID2", this.currDev, true, 2104, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Tempo derivato PID2";
                        var.sUmis = "Sec";
                        var.sDescrizioneBis = "Derived Time PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 0;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Td_PID2 HR 2104");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2106)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "PID2_SETPOINT", this.currDev, true, 2106, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore SP PID 2";
                        var.sUmis = "Bar";
                        var.sDescrizioneBis = "SP value PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 0;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere PID2_SETPOINT HR 2106");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2118)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LIN_PID2", this.currDev, true, 2118, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder Input PID 2";
                        var.sUmis = "%L";
                        var.sDescrizioneBis = "Ladder Input PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 219;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LIN_PID2 HR 2118");
                    }

                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2122)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LSP_PID2", this.currDev, true, 2122, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder SetPoint PID 2";
                        var.sUmis = "%L";
                        var.sDescrizioneBis = "Ladder SetPoint PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 71;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LSP_PID2 HR 2122");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2132)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "MaxOut_PID2", this.currDev, true, 2132, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Massima uscita PID2";
                        var.sUmis = "";
                        var.sDescrizioneBis = "Max Out PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 1000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere MaxOut_PID2 HR 2132");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2134)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "MinOut_PID2", this.currDev, true, 2134, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Minima uscita PID2";
                        var.sUmis = "";
                        var.sDescrizioneBis = "Min Out PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = -1000;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere MinOut_PID2 HR 2134");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2136)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "ManualOut_PID2", this.currDev, true, 2136, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Uscita manuale PID2";
                        var.sUmis = "";
                        var.sDescrizioneBis = "Manual Out PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 0;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere ManualOut_PID2 HR 2136");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2138)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DeadBand_PID2", this.currDev, true, 2138, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "BandaMorta PID2";
                        var.sDescrizioneBis = "DeadBand PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sUmis = "%";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 2;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere DeadBand_PID2 HR 2138");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2140)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LDO1_PID2", this.currDev, true, 2140, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder DO1 PID 2";
                        var.sUmis = "%B";
                        var.sDescrizioneBis = "Ladder DO1 PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 43;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LDO1_PID2 HR 2140");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2142)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LDO2_PID2", this.currDev, true, 2142, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ladder DO2 PID 2";
                        var.sUmis = "%B";
                        var.sDescrizioneBis = "Ladder DO2 PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 44;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere LDO2_PID2 HR 2142");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2144)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "PULSEDUR_PID2", this.currDev, true, 2144, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Massima durata impulso OUT PID 2";
                        var.psParam.LV.pfLVFScala = 10;
                        var.sDescrizioneBis = "Max Duration Out Pulse PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sUmis = "s";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                        i = 10;
                        if ((var.fPreset == 0) || (var.fPreset == i))
                        {
                            var.fPreset = i;
                        }
                        else
                        {
                            sb.AppendLine("Valore preset " + var.sTag + " non a default (!= " + i.ToString() + ")");
                        }
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere PULSEDUR_PID2 HR 2144");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2148)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "ValOut_PID2", this.currDev, true, 2148, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore Uscita PID 2";
                        var.sDescrizioneBis = "Out Value PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.sUmis = "";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere ValOut_PID2 HR 2148");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2156)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "InputUI_PID2", this.currDev, true, 2156, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore Ingresso UI PID 2";
                        var.sDescrizioneBis = "Input Value UI PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.sUmis = "bar";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere InputUI_PID2 HR 2156");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.area() == CMappatore.AREA.HR) && (p.lMBAddr == 2160)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "RemoteInput_PID2", this.currDev, true, 2160, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Valore Ingresso Remoto PID 2";
                        var.sDescrizioneBis = "Remote Input Value PID 2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = false;
                        var.sUmis = "";
                        var.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, var.sUmis);
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere RemoteInput_PID2 HR 2160");
                    }
                    // Bit variables are checked by BV logic type and address instead of by area;
                    // the two Activation entries are the only ones created with true as the
                    // seventh argument of addnewVarVirtual.
                    if (!this.currDev.arrVar.Exists(p => (p.varTypeLogic == CVariabile.ECanTypeLog.BV) && (p.lMBAddr == 1324)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Activation_PID1", this.currDev, true, 1324, true, true, this.currDev.ParamPID);
                        var.sDescrizione = "Attivazione PID1";
                        var.sDescrizioneBis = "PID1 Activation";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sDescStato0 = "Fermo";
                        var.sDescStato1 = "Attivo";
                        var.sDescStato0Bis = "Stopped";
                        var.sDescStato1Bis = "Enabled";
                        var.fPreset = 0;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Activation_PID1 BV " + 1324.ToString());
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.varTypeLogic == CVariabile.ECanTypeLog.BV) && (p.lMBAddr == 1325)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Man_PID1", this.currDev, true, 1325, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "PID1 in manuale";
                        var.sDescrizioneBis = "PID1 manual Mode";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sDescStato0 = "Automatico";
                        var.sDescStato1 = "Manuale";
                        var.sDescStato0Bis = "Automatic";
                        var.sDescStato1Bis = "Manual";
                        // Man_PID1 and Man_PID2 are the only bit variables with preset 1; the
                        // others start at 0.
                        var.fPreset = 1;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Man_PID1 BV 1325");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.varTypeLogic == CVariabile.ECanTypeLog.BV) && (p.lMBAddr == 1330)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Input_PID1", this.currDev, true, 1330, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ingresso PID1";
                        var.sDescrizioneBis = "Input PID1";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sDescStato0 = "Locale";
                        var.sDescStato1 = "Remoto";
                        var.sDescStato0Bis = "Local";
                        var.sDescStato1Bis = "Remote";
                        var.fPreset = 0;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Input_PID1 BV 1330");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.varTypeLogic == CVariabile.ECanTypeLog.BV) && (p.lMBAddr == 1332)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Activation_PID2", this.currDev, true, 1332, true, true, this.currDev.ParamPID);
                        var.sDescrizione = "Attivazione PID2";
                        var.sDescrizioneBis = "PID2 Activation";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sDescStato0 = "Fermo";
                        var.sDescStato1 = "Attivo";
                        var.sDescStato0Bis = "Stopped";
                        var.sDescStato1Bis = "Enabled";
                        var.fPreset = 0;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Activation_PID2 BV " + 1332.ToString());
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.varTypeLogic == CVariabile.ECanTypeLog.BV) && (p.lMBAddr == 1333)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Man_PID2", this.currDev, true, 1333, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "PID2 in manuale ";
                        var.sDescrizioneBis = "PID2 manual Mode";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sDescStato0 = "Automatico";
                        var.sDescStato1 = "Manuale";
                        var.sDescStato0Bis = "Automatic";
                        var.sDescStato1Bis = "Manual";
                        var.fPreset = 1;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Man_PID2 BV 1333");
                    }
                    if (!this.currDev.arrVar.Exists(p => (p.varTypeLogic == CVariabile.ECanTypeLog.BV) && (p.lMBAddr == 1338)))
                    {
                        var = this.currDev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Input_PID2", this.currDev, true, 1338, true, false, this.currDev.ParamPID);
                        var.sDescrizione = "Ingresso PID2";
                        var.sDescrizioneBis = "Input PID2";
                        var.bReadableHMI = true;
                        var.bWriteableHMI = true;
                        var.sDescStato0 = "Locale";
                        var.sDescStato1 = "Remoto";
                        var.sDescStato0Bis = "Local";
                        var.sDescStato1Bis = "Remote";
                        var.fPreset = 0;
                    }
                    else
                    {
                        sb.AppendLine("Impossibile aggiungere Input_PID2 BV 1338");
                    }
                    if (sb.Length > 0)
                    {
                        var o = new frmText();
                        o.strText = sb.ToString();
                        o.ShowDialog();
                    }

                    // Sorting after all additions puts the new variables in address order before
                    // reload numbers the rows.
                    currDev.arrVar.Sort();
                    reload();
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Menu entry for the same cloning as btClona_Click.
        /// </summary>
        private void clonaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btClona_Click(sender, e);
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView1_operate(true);
        }

        /// <summary>
        /// Menu entry for btMultiEdit_Click; it is visible only when more than one row is selected.
        /// </summary>
        private void multiEditMenuItem_Click(object sender, EventArgs e)
        {
            btMultiEdit_Click(sender, e);
        }

        /// <summary>
        /// Clones the selection to a user-chosen start address, keeping the relative spacing. A
        /// first pass works on a copy of the list and stops at the first clone that would not land
        /// exactly where the offset puts it; only if every clone fits does the second pass add them
        /// to currDev.arrVar.
        /// </summary>
        private void clonaConOffsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (b_ImportVars) return;

            if (listView1.SelectedItems.Count > 0)
            {
                int StepHR = 1;

                int start = 0;
                string start_string = "0";
                try
                {
                    // The suggested start is the first free address after the last selected
                    // variable; start holds the first selected variable's address, the base of the
                    // offset.
                    Variabile vtemp = ((CManager.Variabile)listView1.SelectedItems[listView1.SelectedItems.Count - 1].Tag).clone(currDev);
                    bool presettable = vtemp.isPresettable(currDev.arrVar.cMap);
                    while (currDev.arrVar.existVar(vtemp))
                    {
                        if (presettable)
                            vtemp.lMBAddr = currDev.arrVar.GetNext_Unused_MBAddrPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                        else
                            vtemp.lMBAddr = currDev.arrVar.GetNext_Unused_MBAddrUnPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                    }
                    start_string = vtemp.lMBAddr.ToString();
                }
                catch
                {
                }

                try
                {
                    start = ((CManager.Variabile)listView1.SelectedItems[0].Tag).lMBAddr;
                }
                catch
                {
                }

                if (InputBox.Show(ref StepHR, "Clona", "MB Address Start:", ref start_string) == DialogResult.OK)
                {
                    string s = "";
                    List<CManager.Variabile> vlist1 = new List<CManager.Variabile> { };
                    List<CManager.Variabile> vlist2 = new List<CManager.Variabile> { };

                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        if (item.Tag != null)
                        {
                            vlist2.Add(((CManager.Variabile)item.Tag).clone(currDev));
                        }
                    }

                    // The offset is the entered start minus the first selected address; for
                    // example, a selection starting at HR 1500 with 1600 entered gives an offset
                    // of 100.
                    int diff_against_fisrt = (int)SimulateVal.Val(start_string);
                    diff_against_fisrt -= start;


                    for (int r = 0; r < 2; r++)
                    {

                        CListVar lve;
                        if (r == 0)
                        {
                            lve = currDev.arrVar.clone();
                        }
                        else
                        {
                            lve = currDev.arrVar;
                        }

                        // With a positive offset the selection is processed from its last item
                        // back, otherwise from its first.
                        for (int index = 0; index < listView1.SelectedItems.Count; index++)
                        {
                            ListViewItem item;

                            if (diff_against_fisrt > 0)
                                //inverso se faccio hr1500 e hr1503
                                item = listView1.SelectedItems[listView1.SelectedItems.Count - 1 - index];
                            else
                                item = listView1.SelectedItems[index];

                            if (item.Tag != null)
                            {
                                try
                                {

                                    CManager.Variabile vtemp = ((CManager.Variabile)item.Tag).clone(currDev);


                                    bool presettable = (((CManager.Variabile)(item.Tag)).isPresettable(currDev.arrVar.cMap));
                                    bool first = true;
                                    // On the first step the clone is placed just below its target
                                    // (offset minus 2 for registers, minus 1 for CO and BM bits),
                                    // and GetNext_Unused must then return exactly the target. With
                                    // offset 100, HR 1500 goes to 1598 and must come back as 1600;
                                    // if 1600 is taken, the check pass reports the clash and
                                    // nothing is added.
                                    while (lve.existVar(vtemp))
                                    {
                                        int error = -1;
                                        if (first)
                                        {
                                            error = vtemp.lMBAddr + diff_against_fisrt;
                                            int addnew = diff_against_fisrt - 2;

                                            if (vtemp.area() == CMappatore.AREA.CO || vtemp.area() == CMappatore.AREA.BM)
                                            {
                                                addnew = diff_against_fisrt - 1;
                                            }
                                            vtemp.lMBAddr += addnew;
                                            first = false;
                                        }

                                        if (presettable)
                                            vtemp.lMBAddr = lve.GetNext_Unused_MBAddrPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                                        else
                                            vtemp.lMBAddr = lve.GetNext_Unused_MBAddrUnPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);

                                        // error is -1 on any later step of the loop, so in the
                                        // check pass any variable that needs more than one step
                                        // cancels the whole operation.
                                        if (error != vtemp.lMBAddr && r == 0)
                                        {
                                            MessageBox.Show("Var " + vtemp.sTag + ": Error MBAddr " + vtemp.lMBAddr.ToString(), Configuratore.Properties.Resources.Operazione_annullata, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }
                                    // Only the second pass adds clones, with isURM cleared and no
                                    // history samples; the last one becomes the row reselected.
                                    if (r != 0)
                                    {
                                        vtemp.isURM = false;
                                        vtemp.psHist[0].numSample = 0;
                                        lve.Add(vtemp, true);

                                        lastSelected = vtemp;
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    currDev.arrVar.Sort();


                    // Same renaming report as btClona_Click: tags shown after reload but not
                    // before are paired, in order, with the selected variables.
                    foreach (ListViewItem item in listView1.Items)
                    {
                        vlist1.Add(((CManager.Variabile)item.Tag).clone(currDev));
                    }


                    reload();
                    int j = 0;
                    foreach (ListViewItem item in listView1.Items)
                    {
                        if (vlist1
                            .Where(x => x.sTag == ((CManager.Variabile)item.Tag).sTag)
                            .Count() == 0)
                        {
                            s = s + "\r\n'" + vlist2[j].sTag + "' → '" + ((CManager.Variabile)item.Tag).sTag + "'.";
                            j++;
                        }
                    }
                    if (s != "")
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Variabili_rinominate + s);
                    }
                }
            }

        }

        /// <summary>
        /// Moves the selection to a user-chosen start address with the same offset logic and check
        /// pass as cloning, but changes the existing variables instead of adding copies, and asks
        /// MoveVisParVarType to follow the change in network parameters.
        /// </summary>
        private void spostaConOffsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (b_ImportVars) return;

            if (listView1.SelectedItems.Count > 0)
            {
                int StepHR = 1;

                int start = 0;
                string start_string = "0";
                try
                {
                    Variabile vtemp = ((CManager.Variabile)listView1.SelectedItems[listView1.SelectedItems.Count - 1].Tag).clone(currDev);
                    bool presettable = (vtemp.isPresettable(currDev.arrVar.cMap));
                    while (currDev.arrVar.existVar(vtemp))
                    {
                        if (presettable)
                            vtemp.lMBAddr = currDev.arrVar.GetNext_Unused_MBAddrPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                        else
                            vtemp.lMBAddr = currDev.arrVar.GetNext_Unused_MBAddrUnPresettable(vtemp.area(), vtemp.lMBAddr, this.currDev);
                    }
                    start_string = vtemp.lMBAddr.ToString();
                }
                catch
                {
                }

                try
                {
                    start = ((CManager.Variabile)listView1.SelectedItems[0].Tag).lMBAddr;
                }
                catch
                {
                }

                if (InputBox.Show(ref StepHR, "Sposta", "MB Address Start:", ref start_string) == DialogResult.OK)
                {
                    int diff_against_fisrt = (int)SimulateVal.Val(start_string);
                    diff_against_fisrt -= start;


                    for (int r = 0; r < 2; r++)
                    {

                        CListVar lve;
                        if (r == 0)
                        {
                            lve = currDev.arrVar.clone();
                        }
                        else
                        {
                            lve = currDev.arrVar;
                        }

                        for (int index = 0; index < listView1.SelectedItems.Count; index++)
                        {
                            ListViewItem item;

                            if (diff_against_fisrt > 0)
                                //inverso se faccio hr1500 e hr1503
                                item = listView1.SelectedItems[listView1.SelectedItems.Count - 1 - index];
                            else
                                item = listView1.SelectedItems[index];

                            if (item.Tag != null)
                            {
                                try
                                {
                                    Variabile vtemp;
                                    // The check pass works on clones so the real variables stay
                                    // untouched; the second pass changes the row's own Variabile.
                                    if (r == 0)
                                        vtemp = ((CManager.Variabile)item.Tag).clone(currDev);
                                    else
                                        vtemp = (CManager.Variabile)item.Tag;
                                    long oldMbAddr = vtemp.lMBAddr;

                                    bool presettable = (((CManager.Variabile)(item.Tag)).isPresettable(currDev.arrVar.cMap));
                                    bool first = true;
                                    while (lve.existVar(vtemp))
                                    {
                                        int error = -1;
                                        if (first)
                                        {
                                            error = vtemp.lMBAddr + diff_against_fisrt;
                                            int addnew = diff_against_fisrt - 2;

                                            if (vtemp.area() == CMappatore.AREA.CO || vtemp.area() == CMappatore.AREA.BM)
                                            {
                                                addnew = diff_against_fisrt - 1;
                                            }
                                            vtemp.lMBAddr += addnew;
                                            first = false;
                                        }

                                        // Unlike cloning, the free address comes from
                                        // GetNext_Unused_MBAddr whatever the presettable flag
                                        // says.
                                        vtemp.lMBAddr = lve.GetNext_Unused_MBAddr(vtemp.area(), vtemp.lMBAddr, this.currDev);

                                        if (error != vtemp.lMBAddr && r == 0)
                                        {
                                            MessageBox.Show("Var " + vtemp.sTag + ": Error MBAddr " + vtemp.lMBAddr.ToString(), Configuratore.Properties.Resources.Operazione_annullata, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }
                                    vtemp.isURM = false;

                                    lastSelected = vtemp;
                                    // The new address is written into the list entry with the same
                                    // tag, so in the check pass later items see the earlier moves,
                                    // and in the real pass the stored entry changes too.
                                    int index2 = lve.FindIndex(p => p.sTag == vtemp.sTag);

                                    lve[index2].lMBAddr = vtemp.lMBAddr;
                                    // move also params in other layers
                                    if (r != 0 && start != 0)
                                        MoveVisParVarType(oldMbAddr, vtemp.lMBAddr);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    currDev.arrVar.Sort();
                    reload();
                }
            }
        }

        /// <summary>
        /// Replaces oldMbAddr with newMbAddr in every CO or HR address parameter (VARCO, VARHR,
        /// VARHRFV) of every external network: at device, frame and frame-variable level, each read
        /// with getParamVIS and written back with setParamVIS. Any exception not handled inside
        /// ends the walk silently, with changes already written kept.
        /// </summary>
        public void MoveVisParVarType(long oldMbAddr, long newMbAddr)
        {
            // move also params in other layers
            try
            {
                foreach (var rete in this.currDev.pcolRetiExt)
                {
                    {
                        {
                            for (int ie = 0; ie < rete.pcolExtDev.Count; ie++)
                            {
                                CExtDevice.CExtDev trama = rete.pcolExtDev[ie];
                                VisPar[] tmpStruct = PRITAZO.getParamVIS(ref trama, rete.peTipoRete);
                                foreach (VisPar icell in tmpStruct)
                                {
                                    try
                                    {
                                        // At device level a failed cast of a value to long is
                                        // ignored for that one cell only.
                                        if (icell.tipoDato == VisPar.TipoDato.VARCO ||
                                            icell.tipoDato == VisPar.TipoDato.VARHR ||
                                            icell.tipoDato == VisPar.TipoDato.VARHRFV)
                                        {
                                            if ((long)icell.getval() == oldMbAddr)
                                            {
                                                icell.setval(newMbAddr);
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                PRITAZO.setParamVIS(ref trama, tmpStruct, rete.peTipoRete);
                                {
                                    for (int cntTrame = 0; cntTrame < trama.pcolTrame.Count; cntTrame++)
                                    {
                                        CExtDevice.CTramaExt trz = trama.pcolTrame[cntTrame];
                                        tmpStruct = PRITAZO.getParamVIS(ref trz, rete.peTipoRete);
                                        foreach (VisPar icell in tmpStruct)
                                        {
                                            if (icell.tipoDato == VisPar.TipoDato.VARCO ||
                                                icell.tipoDato == VisPar.TipoDato.VARHR ||
                                                icell.tipoDato == VisPar.TipoDato.VARHRFV)
                                            {
                                                if ((long)icell.getval() == oldMbAddr)
                                                {
                                                    icell.setval(newMbAddr);
                                                }
                                            }
                                        }
                                        PRITAZO.setParamVIS(ref trz, tmpStruct, rete.peTipoRete);
                                        {
                                            for (int cntVar = 0; cntVar < trz.pcolTV.Count; cntVar++)
                                            {
                                                CExtDevice.varExt v = trz.pcolTV[cntVar];
                                                tmpStruct = PRITAZO.getParamVIS(ref v, false, ref this.currDev.arrVar, false);
                                                foreach (VisPar icell in tmpStruct)
                                                {
                                                    if (icell.tipoDato == VisPar.TipoDato.VARCO ||
                                                        icell.tipoDato == VisPar.TipoDato.VARHR ||
                                                        icell.tipoDato == VisPar.TipoDato.VARHRFV)
                                                    {
                                                        if ((long)icell.getval() == oldMbAddr)
                                                        {
                                                            icell.setval(newMbAddr);
                                                        }
                                                    }
                                                }

                                                // For the I2C/485 master and Modbus TCP network
                                                // types, a frame whose peTipoTrama has the 8 bit set
                                                // and whose function is 1 or 15 is read in
                                                // multi-frame mode when its variables' parameters
                                                // are read and written back.
                                                bool bMultiTrama = false;

                                                if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_I2CPOWERO3C_MASTER_485 ||
                                                    rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP)
                                                {
                                                    if ((trz.peTipoTrama & 8) != 0 && (trz.peFunzione == 1 || trz.peFunzione == 15))
                                                        bMultiTrama = true;
                                                }
                                                PRITAZO.setParamVIS(ref v, PRITAZO.getParamVIS(ref v, bMultiTrama, ref this.currDev.arrVar, false), ref this.currDev.arrVar);

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In state 0 or 1 opens the LogicLab project and moves to state 2 when that succeeds. In
        /// state 2 it calls the editor with true, and a false result packs the project back through
        /// closeLogicLab. The icon is updated in every case.
        /// </summary>
        private void btLogicLab_Click(object sender, EventArgs e)
        {

            if (this.frmRTU_logicLabProject_None_Close_Open == 0 ||
                this.frmRTU_logicLabProject_None_Close_Open == 1)
            {
                if (CUtilityDesktop.editorLogicLab(ref Program.m_clsDBManager, this.currDev))
                    frmRTU_logicLabProject_None_Close_Open = 2;
            }
            else
            {
                if (!CUtilityDesktop.editorLogicLab(ref Program.m_clsDBManager, currDev, true))
                    closeLogicLab();
            }

            updateStateLogicLabIcon();
        }

        /// <summary>
        /// Packs the LogicLab project folder back into currDev.Files when the state is 2. It
        /// returns true when the caller may go on and false when the user or an error stops it.
        /// With requireclos, the default, a running editor instance blocks the packing; without it
        /// the user may pack anyway (Yes) or skip (No).
        /// </summary>
        private bool closeLogicLab(bool requireclos = true)
        {
            try
            {
                bool P_opened = false;
                string path = CUtilityDesktop.getPathLogicLab(this.currDev) + "\\" + this.currDev.tag + ".plcprj";
                if (this.frmRTU_logicLabProject_None_Close_Open == 2 && this.currDev.isSBLike())
                {

                    DialogResult res = DialogResult.OK;

                    if (CUtilityDesktop.LogicLab.GetLogicLabInstance(path) != null)
                    {
                        res = DialogResult.Cancel;
                        if (!requireclos)
                        {
                            // Yes packs while the editor still runs, passing false as the last
                            // ZipFolderToHexLogicLab argument, and leaves the state at 2; No
                            // returns true without packing.
                            res = MessageBox.Show("LogicLab è aperto.\r\n" + path + "\r\nImportare comunque?", "Axel Logic Lab", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                            P_opened = true;
                        }
                        else
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Errore + ": " + Configuratore.Properties.Resources.Chiudere_l_applicazione.Trim() + " Logic Lab", Configuratore.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }


                    if (res != DialogResult.Cancel)
                    {
                        if (res == DialogResult.No)
                        {
                            return true;
                        }
                        if (File.Exists(path))
                        {

                            // Only an OK result, meaning no editor instance was running, moves the
                            // state to 1 and flags that currDev needs saving.
                            this.currDev.Files[(int)Device.FileType.PROJECT_LOGIC_LAB] = CUtilityDesktop.ZipFolderToHexLogicLab(CUtilityDesktop.getPathLogicLab(this.currDev), CUtilityDesktop.getRootLogicLab(), this.currDev.tag, !P_opened);

                            if (res == DialogResult.OK)
                            {
                                frmRTU_logicLabProject_None_Close_Open = 1;
                                frmRTU_requireSave = true;
                            }
                            return true;
                        }
                        else
                        {
                            // When the project file is missing and the user goes on, the state
                            // drops to 1 if currDev.Files still holds an earlier project,
                            // otherwise to 0; the folder's changes are not packed.
                            if (MessageBox.Show(Configuratore.Properties.Resources.Errore + ": " + path + " " + Configuratore.Properties.Resources._non_trovato.Trim() + ".\r\n" + Configuratore.Properties.Resources.Continuare_comunque + "\r\n(Le modifiche andranno perse.)", Configuratore.Properties.Resources.Errore, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                if (!String.IsNullOrWhiteSpace(this.currDev.Files[(int)Device.FileType.PROJECT_LOGIC_LAB]))
                                {
                                    frmRTU_logicLabProject_None_Close_Open = 1;
                                }
                                else
                                {
                                    frmRTU_logicLabProject_None_Close_Open = 0;
                                }
                                return true;
                            }
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), e);
                return false;
            }
        }

        /// <summary>
        /// Picks the LogicLab button image from the state: Modified for 2, V for 1, Del otherwise.
        /// With first, states 0 and 1 are first derived from whether currDev.Files holds a project,
        /// while state 2 is always kept. Devices that are not SB-like keep the current image.
        /// </summary>
        private void updateStateLogicLabIcon(bool first = false)
        {
            if (this.currDev.isSBLike())
            {
                if (this.frmRTU_logicLabProject_None_Close_Open == 2)
                {
                    btLogicLab.Image = Properties.Resources.Modified;
                    return;
                }
                if (first)
                {
                    if (!String.IsNullOrWhiteSpace(this.currDev.Files[(int)Device.FileType.PROJECT_LOGIC_LAB]))
                    {
                        this.frmRTU_logicLabProject_None_Close_Open = 1;
                    }
                    else
                    {
                        this.frmRTU_logicLabProject_None_Close_Open = 0;
                    }
                }
                if (this.frmRTU_logicLabProject_None_Close_Open == 1)
                {
                    btLogicLab.Image = Properties.Resources.V;
                    return;
                }
                btLogicLab.Image = Properties.Resources.Del;
            }
        }

        private void itemAbilita_Click(object sender, EventArgs e)
        {
            abilDisabVar(true);
        }

        private void itemDisabilita_Click(object sender, EventArgs e)
        {
            abilDisabVar(false);
        }

        /// <summary>
        /// Sets the disabled flag on the stored variable behind each selected row, found by logic
        /// type, address and digital flag; reload then draws disabled rows in light blue or dark
        /// grey.
        /// </summary>
        private void abilDisabVar(bool abilita)
        {
            if (listView1.SelectedItems.Count >= 1)
            {
                for (int i2 = 0; i2 < listView1.SelectedItems.Count; i2++)
                {
                    Variabile vTemp = (CManager.Variabile)listView1.SelectedItems[i2].Tag;
                    var vOrig = currDev.arrVar.Find(p => ((p.varTypeLogic == vTemp.varTypeLogic) && ((vTemp.lMBAddr == p.lMBAddr) && (p.isDigital() == vTemp.isDigital()))));
                    if (vOrig != null)
                        vOrig.disabled = !abilita;
                }

                reload();
            }
        }

        /// <summary>
        /// Edit mode from the split button menu: right-click hands the first selected variable to
        /// istructionCloneXls, any other button runs getExcel and closes the menu.
        /// </summary>
        private void clkModificaConXls_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    CUtilityDesktop.istructionCloneXls((CManager.Variabile)listView1.SelectedItems[0].Tag);
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Nessun_tipo_selezionato);
                }
            }
            else
            {
                this.getExcel(false);
                this.ctxModificaConXls.Close();
            }
        }

        /// <summary>
        /// Same as the edit entry but with Sostituisci, so a second STAG column in the sheet
        /// renames variables.
        /// </summary>
        private void clkSostituisciConXls_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    CUtilityDesktop.istructionCloneXls((CManager.Variabile)listView1.SelectedItems[0].Tag, Sostituisci: true);
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Nessun_tipo_selezionato);
                }
            }
            else
            {
                this.getExcel(false, true);
                this.ctxModificaConXls.Close();
            }
        }

        /// <summary>
        /// Clone mode: each sheet row creates a copy of the first selected variable at an address
        /// shifted by its row number.
        /// </summary>
        private void clonaConXLSToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    CUtilityDesktop.istructionCloneXls((CManager.Variabile)listView1.SelectedItems[0].Tag);
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Nessun_tipo_selezionato);
                }
            }
            else
            {
                this.getExcel(true);
                this.ctxModificaConXls.Close();
            }
        }

        /// <summary>
        /// Builds tab-separated tag rows for an HMI tag import and puts them on the clipboard. Each
        /// row holds the name, a fixed device-name field, the address type, the real address, the
        /// description and a data-type column. Rows whose variable throws are skipped, and the
        /// clipboard is set only when something was produced.
        /// </summary>
        private void copyVeintekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder str_clip = new StringBuilder();
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                if (item.Tag != null)
                {
                    try
                    {
                        Variabile var = (Variabile)item.Tag;
                        // A non-digital long variable whose lblGen2 is "bitmask" becomes one row
                        // per bit: bits 00 to 31 from registers lMBAddr and lMBAddr+1, named
                        // tag_00 to tag_31 with address real.bit. For example, bit 17 uses the
                        // second register and ".01".
                        if (var.lblGen2 == "bitmask" && !var.isDigital() && var.isFormatLONGnotFloat())
                        {
                            for (int i = 0; i <= 1; i++)
                            {
                                for (int cnt = 0; cnt < 16; cnt++)
                                {
                                    str_clip.Append(var.sTag + "_" + (16 * i + cnt).ToString("00"));
                                    str_clip.Append("\t");
                                    str_clip.Append(@"STARBOX");
                                    str_clip.Append("\t");
                                    str_clip.Append("4x_Bit");
                                    str_clip.Append("\t");
                                    str_clip.Append(CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr + i, 0).ToString() + "." + cnt.ToString("00"));
                                    str_clip.Append("\t");
                                    str_clip.Append(var.sDescrizione);
                                    str_clip.Append("\t");
                                    str_clip.Append("Non designato");
                                    str_clip.AppendLine();
                                }
                            }
                            // A double-precision bitmask adds bits 32 to 63 from registers
                            // lMBAddr+2 and lMBAddr+3, with the bit number restarting at 00 in
                            // each register.
                            if (var.doublePrecision)
                            {
                                for (int cnt = 0; cnt < 16; cnt++)
                                {
                                    str_clip.Append(var.sTag + "_" + (32 + cnt).ToString("00"));
                                    str_clip.Append("\t");
                                    str_clip.Append(@"STARBOX");
                                    str_clip.Append("\t");
                                    str_clip.Append("4x_Bit");
                                    str_clip.Append("\t");
                                    str_clip.Append(CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr + 2, 0).ToString() + "." + cnt.ToString("00"));
                                    str_clip.Append("\t");
                                    str_clip.Append(var.sDescrizione);
                                    str_clip.Append("\t");
                                    str_clip.Append("Non designato");
                                    str_clip.AppendLine();
                                }
                                for (int cnt = 0; cnt < 16; cnt++)
                                {
                                    str_clip.Append(var.sTag + "_" + (48 + cnt).ToString("00"));
                                    str_clip.Append("\t");
                                    str_clip.Append(@"STARBOX");
                                    str_clip.Append("\t");
                                    str_clip.Append("4x_Bit");
                                    str_clip.Append("\t");
                                    str_clip.Append(CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr + 3, 0).ToString() + "." + cnt.ToString("00"));
                                    str_clip.Append("\t");
                                    str_clip.Append(var.sDescrizione);
                                    str_clip.Append("\t");
                                    str_clip.Append("Non designato");
                                    str_clip.AppendLine();
                                }
                            }
                        }
                        else
                        {
                            str_clip.Append(var.sTag);
                            str_clip.Append("\t");
                            str_clip.Append(@"STARBOX");
                            str_clip.Append("\t");
                            // Other variables give one row: DI uses "1x", other digital types
                            // "0x_single_Bit", everything else "4x_Double". The data-type column
                            // is "Non designato" for digital, 32-bit Unsigned or Signed from
                            // lblGen2 for long integers, and "32-bit Float" otherwise.
                            if (var.varTypeLogic == CVariabile.ECanTypeLog.DI)
                            {
                                str_clip.Append("1x");
                            }
                            else
                            {
                                if (var.isDigital())
                                    str_clip.Append("0x_single_Bit");
                                else
                                    str_clip.Append("4x_Double");
                            }
                            str_clip.Append("\t");
                            str_clip.Append(CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr, 0));
                            str_clip.Append("\t");
                            str_clip.Append(var.sDescrizione);
                            str_clip.Append("\t");

                            if (var.isDigital())
                            {
                                str_clip.Append("Non designato");
                            }
                            else if (var.isFormatLONGnotFloat())
                            {
                                if (var.lblGen2.ToUpper() == "UNSIGNED")
                                    str_clip.Append("32-bit Unsigned");
                                else
                                    str_clip.Append("32-bit Signed");
                            }
                            else
                            {
                                str_clip.Append("32-bit Float");
                            }

                            str_clip.AppendLine();
                        }

                    }
                    catch
                    {
                    }
                }
            }
            if (str_clip.Length > 0)
            {
                Clipboard.SetText(str_clip.ToString());
            }
        }

        private void btModificaConXls_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container, which owns both context menus, before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The list's KeyDown event is bound to listView1_KeyUp,
        /// btEdiXls binds both MouseClick and MouseDown to one handler, and the list reaches the edit
        /// path only from MouseDown with two clicks (a double click also raises MouseDoubleClick, which
        /// is left unbound so the editor opens once).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLegendaIO));
            this.listView1 = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btCreaNew = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btImport = new System.Windows.Forms.Button();
            this.btImportsrc = new System.Windows.Forms.Button();
            this.listLeg = new System.Windows.Forms.ListView();
            this.btEdiXls = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clonaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clonaConOffsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spostaConOffsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAbilita = new System.Windows.Forms.ToolStripMenuItem();
            this.itemDisabilita = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyJsonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyXlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyVeintekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkStandard = new System.Windows.Forms.CheckBox();
            this.grpRepl = new System.Windows.Forms.GroupBox();
            this.chkDesc = new System.Windows.Forms.CheckBox();
            this.chkTag = new System.Windows.Forms.CheckBox();
            this.txtRepl2 = new System.Windows.Forms.TextBox();
            this.btReplace = new System.Windows.Forms.Button();
            this.txtRepl1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btPID = new System.Windows.Forms.Button();
            this.btLogicLab = new System.Windows.Forms.Button();
            this.btModificaConXls = new SplitButton();
            this.ctxModificaConXls = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clkModificaConXls = new System.Windows.Forms.ToolStripMenuItem();
            this.clkSostituisciConXls = new System.Windows.Forms.ToolStripMenuItem();
            this.clonaConXLSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.grpRepl.SuspendLayout();
            this.ctxModificaConXls.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.HideSelection = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyUp);
            this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.list_MouseDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btCreaNew
            // 
            this.btCreaNew.Image = Configuratore.Properties.Resources.New;
            resources.ApplyResources(this.btCreaNew, "btCreaNew");
            this.btCreaNew.Name = "btCreaNew";
            this.btCreaNew.UseVisualStyleBackColor = true;
            this.btCreaNew.Click += new System.EventHandler(this.btCreaNew_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btImport
            // 
            this.btImport.Image = Configuratore.Properties.Resources.V;
            resources.ApplyResources(this.btImport, "btImport");
            this.btImport.Name = "btImport";
            this.btImport.UseVisualStyleBackColor = true;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // btImportsrc
            // 
            this.btImportsrc.Image = Configuratore.Properties.Resources.back;
            resources.ApplyResources(this.btImportsrc, "btImportsrc");
            this.btImportsrc.Name = "btImportsrc";
            this.btImportsrc.UseVisualStyleBackColor = true;
            this.btImportsrc.Click += new System.EventHandler(this.btImportsrc_Click);
            // 
            // listLeg
            // 
            resources.ApplyResources(this.listLeg, "listLeg");
            this.listLeg.HideSelection = false;
            this.listLeg.MultiSelect = false;
            this.listLeg.Name = "listLeg";
            this.listLeg.TileSize = new System.Drawing.Size(250, 16);
            this.listLeg.UseCompatibleStateImageBehavior = false;
            this.listLeg.View = System.Windows.Forms.View.Tile;
            // 
            // btEdiXls
            // 
            resources.ApplyResources(this.btEdiXls, "btEdiXls");
            this.btEdiXls.Image = Configuratore.Properties.Resources.edit;
            this.btEdiXls.Name = "btEdiXls";
            this.btEdiXls.UseVisualStyleBackColor = true;
            this.btEdiXls.Click += new System.EventHandler(this.btEdiXls_Click);
            this.btEdiXls.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btEdiXls_MouseClick);
            this.btEdiXls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btEdiXls_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clonaToolStripMenuItem,
            this.clonaConOffsetToolStripMenuItem,
            this.spostaConOffsetToolStripMenuItem,
            this.multiEditMenuItem,
            this.itemAbilita,
            this.itemDisabilita,
            this.eliminaToolStripMenuItem,
            this.toolStripSeparator1,
            this.copyToolStripMenuItem,
            this.copyJsonToolStripMenuItem,
            this.copyXlsToolStripMenuItem,
            this.copyVeintekToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // clonaToolStripMenuItem
            // 
            this.clonaToolStripMenuItem.Image = Configuratore.Properties.Resources.copy;
            this.clonaToolStripMenuItem.Name = "clonaToolStripMenuItem";
            resources.ApplyResources(this.clonaToolStripMenuItem, "clonaToolStripMenuItem");
            this.clonaToolStripMenuItem.Click += new System.EventHandler(this.clonaToolStripMenuItem_Click);
            // 
            // clonaConOffsetToolStripMenuItem
            // 
            this.clonaConOffsetToolStripMenuItem.Image = Configuratore.Properties.Resources.copy;
            this.clonaConOffsetToolStripMenuItem.Name = "clonaConOffsetToolStripMenuItem";
            resources.ApplyResources(this.clonaConOffsetToolStripMenuItem, "clonaConOffsetToolStripMenuItem");
            this.clonaConOffsetToolStripMenuItem.Click += new System.EventHandler(this.clonaConOffsetToolStripMenuItem_Click);
            // 
            // spostaConOffsetToolStripMenuItem
            // 
            this.spostaConOffsetToolStripMenuItem.Name = "spostaConOffsetToolStripMenuItem";
            resources.ApplyResources(this.spostaConOffsetToolStripMenuItem, "spostaConOffsetToolStripMenuItem");
            this.spostaConOffsetToolStripMenuItem.Click += new System.EventHandler(this.spostaConOffsetToolStripMenuItem_Click);
            // 
            // multiEditMenuItem
            // 
            this.multiEditMenuItem.Image = Configuratore.Properties.Resources.wizard;
            this.multiEditMenuItem.Name = "multiEditMenuItem";
            resources.ApplyResources(this.multiEditMenuItem, "multiEditMenuItem");
            this.multiEditMenuItem.Click += new System.EventHandler(this.multiEditMenuItem_Click);
            // 
            // itemAbilita
            // 
            this.itemAbilita.ForeColor = System.Drawing.SystemColors.ControlText;
            this.itemAbilita.Image = Configuratore.Properties.Resources.Bianca;
            this.itemAbilita.Name = "itemAbilita";
            resources.ApplyResources(this.itemAbilita, "itemAbilita");
            this.itemAbilita.Click += new System.EventHandler(this.itemAbilita_Click);
            // 
            // itemDisabilita
            // 
            this.itemDisabilita.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.itemDisabilita.Image = Configuratore.Properties.Resources.Disabled;
            this.itemDisabilita.Name = "itemDisabilita";
            resources.ApplyResources(this.itemDisabilita, "itemDisabilita");
            this.itemDisabilita.Click += new System.EventHandler(this.itemDisabilita_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.Image = Configuratore.Properties.Resources.Del;
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            resources.ApplyResources(this.eliminaToolStripMenuItem, "eliminaToolStripMenuItem");
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // copyJsonToolStripMenuItem
            // 
            this.copyJsonToolStripMenuItem.Name = "copyJsonToolStripMenuItem";
            resources.ApplyResources(this.copyJsonToolStripMenuItem, "copyJsonToolStripMenuItem");
            this.copyJsonToolStripMenuItem.Click += new System.EventHandler(this.copyJsonToolStripMenuItem_Click);
            // 
            // copyXlsToolStripMenuItem
            // 
            this.copyXlsToolStripMenuItem.Image = Configuratore.Properties.Resources.excel;
            this.copyXlsToolStripMenuItem.Name = "copyXlsToolStripMenuItem";
            resources.ApplyResources(this.copyXlsToolStripMenuItem, "copyXlsToolStripMenuItem");
            this.copyXlsToolStripMenuItem.Click += new System.EventHandler(this.copyXlsToolStripMenuItem_Click);
            // 
            // copyVeintekToolStripMenuItem
            // 
            this.copyVeintekToolStripMenuItem.Name = "copyVeintekToolStripMenuItem";
            resources.ApplyResources(this.copyVeintekToolStripMenuItem, "copyVeintekToolStripMenuItem");
            this.copyVeintekToolStripMenuItem.Click += new System.EventHandler(this.copyVeintekToolStripMenuItem_Click);
            // 
            // chkStandard
            // 
            resources.ApplyResources(this.chkStandard, "chkStandard");
            this.chkStandard.Name = "chkStandard";
            this.chkStandard.UseVisualStyleBackColor = true;
            this.chkStandard.CheckedChanged += new System.EventHandler(this.chkStandard_CheckedChanged);
            // 
            // grpRepl
            // 
            this.grpRepl.Controls.Add(this.chkDesc);
            this.grpRepl.Controls.Add(this.chkTag);
            this.grpRepl.Controls.Add(this.txtRepl2);
            this.grpRepl.Controls.Add(this.btReplace);
            this.grpRepl.Controls.Add(this.txtRepl1);
            this.grpRepl.Controls.Add(this.label2);
            this.grpRepl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.grpRepl, "grpRepl");
            this.grpRepl.Name = "grpRepl";
            this.grpRepl.TabStop = false;
            // 
            // chkDesc
            // 
            resources.ApplyResources(this.chkDesc, "chkDesc");
            this.chkDesc.Name = "chkDesc";
            this.chkDesc.UseVisualStyleBackColor = true;
            // 
            // chkTag
            // 
            resources.ApplyResources(this.chkTag, "chkTag");
            this.chkTag.Name = "chkTag";
            this.chkTag.UseVisualStyleBackColor = true;
            this.chkTag.CheckedChanged += new System.EventHandler(this.chkTag_CheckedChanged);
            // 
            // txtRepl2
            // 
            resources.ApplyResources(this.txtRepl2, "txtRepl2");
            this.txtRepl2.Name = "txtRepl2";
            this.txtRepl2.Leave += new System.EventHandler(this.txtRepl2_Leave);
            // 
            // btReplace
            // 
            resources.ApplyResources(this.btReplace, "btReplace");
            this.btReplace.Name = "btReplace";
            this.btReplace.UseVisualStyleBackColor = true;
            this.btReplace.Click += new System.EventHandler(this.btReplace_Click);
            // 
            // txtRepl1
            // 
            resources.ApplyResources(this.txtRepl1, "txtRepl1");
            this.txtRepl1.Name = "txtRepl1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btPID
            // 
            resources.ApplyResources(this.btPID, "btPID");
            this.btPID.Name = "btPID";
            this.btPID.UseVisualStyleBackColor = true;
            this.btPID.Click += new System.EventHandler(this.btPID_Click);
            // 
            // btLogicLab
            // 
            resources.ApplyResources(this.btLogicLab, "btLogicLab");
            this.btLogicLab.BackgroundImage = Configuratore.Properties.Resources.LogicLab;
            this.btLogicLab.Image = Configuratore.Properties.Resources.Del;
            this.btLogicLab.Name = "btLogicLab";
            this.btLogicLab.UseVisualStyleBackColor = true;
            this.btLogicLab.Click += new System.EventHandler(this.btLogicLab_Click);
            // 
            // btModificaConXls
            // 
            resources.ApplyResources(this.btModificaConXls, "btModificaConXls");
            this.btModificaConXls.ContextMenuStrip = this.ctxModificaConXls;
            this.btModificaConXls.Name = "btModificaConXls";
            this.btModificaConXls.UseVisualStyleBackColor = true;
            this.btModificaConXls.Click += new System.EventHandler(this.btModificaConXls_Click);
            // 
            // ctxModificaConXls
            // 
            this.ctxModificaConXls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkModificaConXls,
            this.clkSostituisciConXls,
            this.clonaConXLSToolStripMenuItem});
            this.ctxModificaConXls.Name = "ctxModificaConXls";
            resources.ApplyResources(this.ctxModificaConXls, "ctxModificaConXls");
            // 
            // clkModificaConXls
            // 
            this.clkModificaConXls.Name = "clkModificaConXls";
            resources.ApplyResources(this.clkModificaConXls, "clkModificaConXls");
            this.clkModificaConXls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clkModificaConXls_MouseDown);
            // 
            // clkSostituisciConXls
            // 
            this.clkSostituisciConXls.Name = "clkSostituisciConXls";
            resources.ApplyResources(this.clkSostituisciConXls, "clkSostituisciConXls");
            this.clkSostituisciConXls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clkSostituisciConXls_MouseDown);
            // 
            // clonaConXLSToolStripMenuItem
            // 
            this.clonaConXLSToolStripMenuItem.Name = "clonaConXLSToolStripMenuItem";
            resources.ApplyResources(this.clonaConXLSToolStripMenuItem, "clonaConXLSToolStripMenuItem");
            this.clonaConXLSToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clonaConXLSToolStripMenuItem_MouseDown);
            // 
            // frmLegendaIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btModificaConXls);
            this.Controls.Add(this.btLogicLab);
            this.Controls.Add(this.btPID);
            this.Controls.Add(this.grpRepl);
            this.Controls.Add(this.chkStandard);
            this.Controls.Add(this.btEdiXls);
            this.Controls.Add(this.listLeg);
            this.Controls.Add(this.btImportsrc);
            this.Controls.Add(this.btImport);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btCreaNew);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Name = "frmLegendaIO";
            this.Load += new System.EventHandler(this.LegendaIO_Load);
            this.SizeChanged += new System.EventHandler(this.LegendaIO_SizeChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.grpRepl.ResumeLayout(false);
            this.grpRepl.PerformLayout();
            this.ctxModificaConXls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
