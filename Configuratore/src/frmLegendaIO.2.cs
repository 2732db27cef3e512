/*
 * Builds a table of every variable of the device in currDev and lets the user open, delete, copy
 * or create variables from it. On load, preReload sets up the columns and the sorter, then reload
 * builds one row per variable into listViewItemsG and hands that array to
 * CUtility.findStringListView along with the search text and the check box. Mouse, key and button
 * events all go through listView1_operate or addVar. These open frmEditVar modally or remove
 * entries from currDev.arrVar, then call reload so the rows match the device again. Each row's Tag
 * holds its Variabile, which is how the handlers get back from a row to the data.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using CManager;

namespace Configuratore
{
    public partial class frmLegendaIO : Form
    {
        /// <summary>
        /// Holds every row built by the last reload, whatever the search currently shows; the
        /// search handlers re-read this array instead of rebuilding rows. It is empty until the
        /// first reload.
        /// </summary>
        ListViewItem[] listViewItemsG = new ListViewItem[0];
        /// <summary>
        /// Must be assigned before the form is shown, because Load calls reload, which dereferences
        /// it immediately.
        /// </summary>
        public Device currDev;
        private ListViewColumnSorter lvwColumnSorter = null;
        public frmLegendaIO() { InitializeComponent(); }
        #region Funzioni
        /// <summary>
        /// preReload must run first so the columns and the sorter exist before reload adds rows;
        /// true asks for column resizing only on this first build.
        /// </summary>
        private void LegendaIO_Load(object sender, EventArgs e) { preReload(); reload(true); }
        private void preReload()
        {
            // Clears items, controls, columns and the old sorter, so it can be called again
            // without leaving duplicate columns.
            listView1.Clear(); listView1.Controls.Clear(); listView1.Columns.Clear(); listView1.ListViewItemSorter = null;
            listView1.View = View.Details; listView1.LabelEdit = false; listView1.AllowColumnReorder = true; listView1.CheckBoxes = false; listView1.FullRowSelect = true;
            listView1.GridLines = true; listView1.Sorting = SortOrder.None; this.lvwColumnSorter = new ListViewColumnSorter();
            listView1.ListViewItemSorter = this.lvwColumnSorter;
            listView1.Columns.Add("Tag");// 0
            // Makes the Index column the initial sort column; its index, 1, is also registered in
            // colInt on the next line.
            this.lvwColumnSorter.SortColumn = listView1.Columns.Add(Properties.Resources.Indice).Index;// 1
            // The indices registered in colInt are 1, 5, 9, 15, 20, 21, 22, 23 and 24. Any column
            // added or moved here has to keep these numbers and the subitem order in reload in
            // step.
            this.lvwColumnSorter.colInt.Add(1);
            listView1.Columns.Add(Properties.Resources.Descrizione_prima_lingua);// 2
            listView1.Columns.Add(Properties.Resources.Descrizione_seconda_lingua);// 3
            listView1.Columns.Add("Umis");// 4
            listView1.Columns.Add(Properties.Resources.Morsetto);// 5
            this.lvwColumnSorter.colInt.Add(5);
            listView1.Columns.Add(Properties.Resources.Tipo_Logico);// 6
            listView1.Columns.Add("Formato dato");// 7
            listView1.Columns.Add(Properties.Resources.Area_MB);// 8
            listView1.Columns.Add("Address MB");// 9
            this.lvwColumnSorter.colInt.Add(9);
            listView1.Columns.Add(Properties.Resources.Formato_esterno);// 10
            listView1.Columns.Add(Properties.Resources.Scalatura);// 11
            listView1.Columns.Add(Properties.Resources.HMI);// 12
            listView1.Columns.Add(Properties.Resources.Allarme);// 13
            listView1.Columns.Add(Properties.Resources.Storico0);// 14
            listView1.Columns.Add("Preset");// 15
            this.lvwColumnSorter.colInt.Add(15);
            listView1.Columns.Add("LD");// 16
            listView1.Columns.Add(Properties.Resources.Note_prima_lingua);// 17
            listView1.Columns.Add(Properties.Resources.Note_seconda_lingua);// 18
            listView1.Columns.Add(Properties.Resources.Livello_autorizzazione0);// 19
            listView1.Columns.Add(Properties.Resources.Indirizzo_allarme_IS);// 20
            this.lvwColumnSorter.colInt.Add(20);
            listView1.Columns.Add(Properties.Resources.Indirizzo_storico_HR);// 21
            this.lvwColumnSorter.colInt.Add(21);
            listView1.Columns.Add(Properties.Resources.Numero_file_storico);// 22
            this.lvwColumnSorter.colInt.Add(22);
            listView1.Columns.Add(Properties.Resources.Indirizzo_validità);// 23
            this.lvwColumnSorter.colInt.Add(23);
            listView1.Columns.Add("Logic address");// 24
            this.lvwColumnSorter.colInt.Add(24);
        }
        private void reload(bool resizeCol = false)
        {
            // Rows come from genAllVar for this device type, not from arrVar directly, so a row's
            // Variabile need not be an instance stored in arrVar.
            CListVar var = currDev.arrVar.genAllVar(currDev.nTipoDevice);
            listViewItemsG = new ListViewItem[var.Count];
            int count = 0;
            foreach (Variabile v in var)
            {
                listViewItemsG[count] = new ListViewItem(v.sTag); listViewItemsG[count].Tag = v;
                // Index is the 1-based position in the genAllVar order at build time, so it does
                // not change when the user re-sorts.
                listViewItemsG[count].SubItems.Add(((int)(count + 1)).ToString());
                listViewItemsG[count].SubItems.Add(v.sDescrizione);
                listViewItemsG[count].SubItems.Add(v.sDescrizioneBis);
                listViewItemsG[count].SubItems.Add(v.sUmis);
                listViewItemsG[count].SubItems.Add(v.getMorsetto().ToString());
                listViewItemsG[count].SubItems.Add(v.GetNomeTipo());
                // Fills the data format column from the logic type. ED rows choose BIT, INT32 or
                // FLOAT from isDigital and isFormatLONGnotFloat, checked in that order.
                switch (v.varTypeLogic)
                {
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.DO:
                    case CVariabile.ECanTypeLog.BV:
                        listViewItemsG[count].SubItems.Add("BIT");
                        break;
                    case CVariabile.ECanTypeLog.AI:
                    case CVariabile.ECanTypeLog.AO:
                        listViewItemsG[count].SubItems.Add("INT16 (FLOAT)");
                        break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.LV:
                        listViewItemsG[count].SubItems.Add("INT32");
                        break;
                    case CVariabile.ECanTypeLog.FV:
                        listViewItemsG[count].SubItems.Add("FLOAT");
                        break;
                    case CVariabile.ECanTypeLog.ED:
                        if (v.isDigital()) { listViewItemsG[count].SubItems.Add("BIT"); }
                        else if (v.isFormatLONGnotFloat()) { listViewItemsG[count].SubItems.Add("INT32"); }
                        else { listViewItemsG[count].SubItems.Add("FLOAT"); }
                        break;
                }
                // Area text followed by the real address padded to six digits; for example, a real
                // address of 42 shows as the area text plus 000042.
                listViewItemsG[count].SubItems.Add(CMappatore.LogicTypeTostringArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox) + CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr).ToString().PadLeft(6, '0'));
                // AI rows show both the stored address and the real address, as "lMBAddr (real)";
                // every other type shows only lMBAddr.
                if (v.varTypeLogic == CVariabile.ECanTypeLog.AI) { listViewItemsG[count].SubItems.Add(v.lMBAddr + " (" + CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr) + ")"); }
                else { listViewItemsG[count].SubItems.Add("" + v.lMBAddr); }
                // Every branch adds exactly two subitems, the external format and the scaling, so
                // the columns after them stay aligned.
                if (v.varTypeLogic == CVariabile.ECanTypeLog.AI)
                {
                    listViewItemsG[count].SubItems.Add(v.GetTextTypeMorsetto() + " (" + v.psParam.ANL.plPuntiInf + " - " + v.psParam.ANL.plPuntiSup + ")");
                    listViewItemsG[count].SubItems.Add("(" + v.psParam.ANL.dFondoScala_min + " - " + v.psParam.ANL.dFondoScala_max + ")");
                }
                else if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                {
                    listViewItemsG[count].SubItems.Add(CVariabile.psParamED.getDesc_EdDevVar(v.psParam.ED.pnEdDatiDEV));
                    // The scale is shown only when it is not 1 and the offset only when it is not
                    // 0. Scale 1 with offset 0 gives "x", and scale 2.5 with offset 10 gives "2.5x
                    // + 10".
                    listViewItemsG[count].SubItems.Add((v.psParam.ED.pfEdFScala != 1 ? "" + v.psParam.ED.pfEdFScala : "") + "x" + (v.psParam.ED.pfEdFBase != 0 ? " + " + v.psParam.ED.pfEdFBase : ""));
                }
                else if (v.varTypeLogic == CVariabile.ECanTypeLog.LV)
                {
                    listViewItemsG[count].SubItems.Add("");
                    // LV has no offset; scale 1 gives "x" and scale 4 gives "4x".
                    listViewItemsG[count].SubItems.Add((v.psParam.LV.pfLVFScala != 1 ? "" + v.psParam.LV.pfLVFScala : "") + "x");
                }
                else { listViewItemsG[count].SubItems.Add(""); listViewItemsG[count].SubItems.Add(""); }
                // Readable and writeable gives "rw", readable only gives "r", writeable only gives
                // "w", and neither gives "-".
                listViewItemsG[count].SubItems.Add(v.bReadableHMI ? (v.bWriteableHMI ? "rw" : "r") : (v.bWriteableHMI ? "w" : "-"));
                listViewItemsG[count].SubItems.Add(v.sAllarme());
                // Digital variables show "Log" when bDigHist is set; the others use sHistLev0.
                if (v.isDigital()) { listViewItemsG[count].SubItems.Add(v.bDigHist ? "Log" : ""); }
                else { listViewItemsG[count].SubItems.Add(v.sHistLev0()); }
                listViewItemsG[count].SubItems.Add(v.isPresettable() ? "" + v.fPreset : "");
                // The code returned here only sets colour and tooltip. It adds no subitem, so the
                // LD column that follows is unaffected. Codes 0, 2, 4, 5 and 3 get a grey
                // background. Code 1 is white, with blue text for presettable variables and black
                // text otherwise. Any other code keeps the default colours and has no tooltip.
                switch (CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(v.varTypeLogic, v.lMBAddr, v.psParam.ED.pnEdDatiStarbox))
                {
                    case 0:
                        listViewItemsG[count].ToolTipText = Properties.Resources.Variabile_di_sistema;
                        listViewItemsG[count].BackColor = System.Drawing.Color.LightGray;
                        listViewItemsG[count].ForeColor = System.Drawing.Color.DarkRed;
                        break;
                    case 1:
                        listViewItemsG[count].BackColor = System.Drawing.Color.White;
                        if (v.isPresettable()) { listViewItemsG[count].ToolTipText = Properties.Resources.Variabile_non_volatile;
                            listViewItemsG[count].ForeColor = System.Drawing.Color.Blue;
                        }
                        else { listViewItemsG[count].ForeColor = System.Drawing.Color.Black; listViewItemsG[count].ToolTipText = Properties.Resources.Variabile_standard; }
                        break;
                    case 2:
                    case 4:
                    case 5:
                        listViewItemsG[count].ToolTipText = Properties.Resources.Variabile_di_attributo;
                        listViewItemsG[count].BackColor = System.Drawing.Color.LightGray;
                        listViewItemsG[count].ForeColor = System.Drawing.Color.DarkGreen;
                        break;
                    case 3:
                        listViewItemsG[count].ToolTipText = Properties.Resources.Variabile_non_mappata;
                        listViewItemsG[count].BackColor = System.Drawing.Color.LightGray;
                        listViewItemsG[count].ForeColor = System.Drawing.Color.Black;
                        break;
                }
                listViewItemsG[count].SubItems.Add(v.GetLadderStr(CVariabile.ECanTypeLog.NONE));
                listViewItemsG[count].SubItems.Add(v.sNoteAgg.ToString());
                listViewItemsG[count].SubItems.Add(v.sNoteAggBis.ToString());
                listViewItemsG[count].SubItems.Add(v.AuthLevel.ToString());
                // Fills CMappatore's shared fields that the next three lines read. It must run
                // before them for each variable, or they would show the previous row's addresses.
                // AI variables always use the "HR" area here.
                CMappatore.setIndirizzo(CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr), (v.varTypeLogic == CVariabile.ECanTypeLog.AI ? "HR" : CMappatore.LogicTypeTostringArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox)));
                listViewItemsG[count].SubItems.Add(CMappatore.indirizzoStatoAllarme[0].ToString());
                listViewItemsG[count].SubItems.Add("m" + CMappatore.indirizzoMin + " A" + CMappatore.indirizzoMedio + " M" + CMappatore.indirizzoMax);
                listViewItemsG[count].SubItems.Add("1°@" + CMappatore.numeroStorico[0].ToString());
                // AI uses AREA.HR and the other types use v.area(), matching the area choice made
                // in setIndirizzo above.
                listViewItemsG[count].SubItems.Add("CO" + CMappatore.setQualityAddress(currDev.hwv, v.varTypeLogic == CVariabile.ECanTypeLog.AI ? CMappatore.AREA.HR : v.area(), CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr)).ToString());
                listViewItemsG[count].SubItems.Add(v.CalcolaLogicAddrEsteso().ToString());
                count++;
            }
            // Passes the full array together with the current search text and check box state;
            // resizeCol is true only on the load path.
            CUtility.findStringListView(listViewItemsG, textBox1.Text, listView1, checkBox1.Checked, resizeCol);
        }
        #endregion
        #region Varie
        // doppio click show variable
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current sort column flips the order, and clicking another column sorts
            // it ascending.
            if (e.Column == lvwColumnSorter.SortColumn) 
            { if (lvwColumnSorter.Order == SortOrder.Ascending) { lvwColumnSorter.Order = SortOrder.Descending; } else { lvwColumnSorter.Order = SortOrder.Ascending; } }
            else { lvwColumnSorter.SortColumn = e.Column; lvwColumnSorter.Order = SortOrder.Ascending; }
            listView1.Sort();
        }
        /// <summary>
        /// Keeps the list inside the form with fixed margins of 80 and 30 pixels for the search
        /// controls and the border.
        /// </summary>
        private void LegendaIO_SizeChanged(object sender, EventArgs e) { listView1.Height = this.Height - 80; listView1.Width = this.Width - 30; }
        private void addVar()
        {
            // Only SBLike devices can get new variables; for the others the button and the
            // empty-selection prompt do nothing.
            if (!currDev.isSBLike()) { return; }
            // The editor opens on a BV variable with changetype enabled; ShowDialog blocks, so
            // reload runs only after it closes.
            using (frmEditVar edv = new frmEditVar() { device = this.currDev, bED = false, vtype = CVariabile.ECanTypeLog.BV, changetype = true })
            { edv.ShowDialog(); }
            reload();
        }
        private void listView1_operate(bool delete = false)
        {
            // For AqlLike hardware, every edit, delete and create request is ignored.
            if (Device.isAqlLike(currDev.hwv)) { return; }
            if (listView1.SelectedItems.Count == 1)
            {
                Variabile var = (Variabile)listView1.SelectedItems[0].Tag;
                // CNT rows and rows whose mapping code is not 1 are only opened for editing, never
                // deleted. They are resolved through retExistVarAll, and the editor gets
                // preservTagNMb set.
                if (var.varTypeLogic == CVariabile.ECanTypeLog.CNT || CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(var.varTypeLogic, var.lMBAddr, var.psParam.ED.pnEdDatiStarbox) != 1)
                {
                    Variabile vVar = currDev.arrVar.retExistVarAll(var.varTypeLogic, var.lMBAddr, var.isDigital());
                    if (vVar != null) { using (frmEditVar edv = new frmEditVar() { preservTagNMb = true, device = this.currDev, vVar = vVar }) { edv.ShowDialog(); } currDev.checkUmis(); reload(); }
                    else { MessageBox.Show(Properties.Resources.Variabile_non_reale); }
                    return;
                }

                // Matches on logic type, address and digital flag, so the object edited or removed
                // is the one held in arrVar, not the row's own Tag object.
                Variabile vVar2 = currDev.arrVar.Find(delegate(Variabile p)
                {
                    return p.varTypeLogic == var.varTypeLogic && var.lMBAddr == p.lMBAddr && p.isDigital() == var.isDigital();
                });
                if (vVar2 != null)
                {
                    if (delete)
                    {
                        if (MessageBox.Show(Properties.Resources.Eliminare_la_variabile + vVar2.sTag + " - " + vVar2.sDescrizione + "\"?", Properties.Resources.Eliminazione_variabile, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        { currDev.arrVar.Remove(vVar2); }
                    }
                    else
                    { using (frmEditVar edv = new frmEditVar() { device = this.currDev, vVar = vVar2 }) { edv.ShowDialog(); } }
                    // Reloads even when the user answered No or cancelled the editor.
                    reload(); return;
                }
                else { MessageBox.Show(Properties.Resources.Variabile_non_reale); return; }
            }
            else if (listView1.SelectedItems.Count == 0)
            {
                // Reached with no selection even in delete mode, so a right click on empty space
                // offers to create a variable.
                if (MessageBox.Show(Properties.Resources.Creare_una_nuova_variabile_vir, Properties.Resources.Creazione_variabile, MessageBoxButtons.YesNo) == DialogResult.Yes)
                { addVar(); }
            }
            else if (listView1.SelectedItems.Count > 1)
            {
                if (delete)
                {
                    // Each selected row gets its own confirmation. Rows with no match in arrVar
                    // report their tag and are skipped.
                    for (int i = 0; i < listView1.SelectedItems.Count; i++)
                    {
                        Variabile var = (Variabile)listView1.SelectedItems[i].Tag;
                        Variabile vVar = currDev.arrVar.Find(delegate(Variabile p)
                        {
                            return p.varTypeLogic == var.varTypeLogic && var.lMBAddr == p.lMBAddr && p.isDigital() == var.isDigital();
                        });
                        if (vVar != null)
                        {
                            if (MessageBox.Show(Properties.Resources.Eliminare_la_variabile + vVar.sTag + " - " + vVar.sDescrizione + "\"?", Properties.Resources.Eliminazione_variabile, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { currDev.arrVar.Remove(vVar); }
                        }
                        else MessageBox.Show(Properties.Resources.Variabile_non_reale + " '" + var.sTag + "'");
                    }
                }
                // Runs once after the loop, so the selection being iterated is not rebuilt while
                // the loop is still reading it.
                reload();
            }
        }
        private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) { listView1_operate(); }
        private void list_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left double click arriving through MouseDown goes to the edit path.
            if ((e.Clicks == 2) && (e.Button == MouseButtons.Left))
            { listView1_MouseDoubleClick(sender, e); return; }
            // A right click always calls operate in delete mode.
            if (e.Button == MouseButtons.Right) { listView1_operate(true); }
        }
        private void listView1_SelectedIndexChanged(object sender, EventArgs e) { }
        /// <summary>
        /// Wired to the list's KeyDown event, so it runs as the key goes down.
        /// </summary>
        private void listView1_KeyUp(object sender, KeyEventArgs e)
        {
            string s = string.Empty;
            // Ctrl+C copies the selected rows, or every row currently in the list when nothing is
            // selected, one row per CRLF line.
            if (e.Control && e.KeyCode == Keys.C)
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem item in listView1.SelectedItems) { s = s + getString(item) + '\r' + '\n'; }
                }
                else { foreach (ListViewItem item in listView1.Items) { s = s + getString(item) + '\r' + '\n'; } }
                if (s.Length > 0) { Clipboard.SetText(s); }
            }
            // Delete and Backspace take the same path as a right click.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { listView1_operate(true); };
        }
        public string getString(ListViewItem item)
        {
            string s = string.Empty;
            // Writes the tag first, then the other subitems. Each value is followed by a tab, so every
            // line ends with a tab.
            s = item.Text + "\t";
            for (int i = 1; i < item.SubItems.Count; i++) { s = s + item.SubItems[i].Text + "\t"; }
            return s;
        }
        /// <summary>
        /// Re-applies the search to the cached rows without calling reload, with resize always
        /// requested.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) { CUtility.findStringListView(listViewItemsG, textBox1.Text, listView1, checkBox1.Checked, true); }
        private void textBox1_KeyUp(object sender, KeyEventArgs e) { CUtility.findStringListView(listViewItemsG, textBox1.Text, listView1, checkBox1.Checked, true); }
        private void textBox1_TextChanged(object sender, EventArgs e) { }
        #endregion
        private void label1_Click(object sender, EventArgs e) { }
        /// <summary>
        /// Goes through addVar, so the SBLike check applies here too.
        /// </summary>
        private void btCreaNew_Click(object sender, EventArgs e) { addVar(); }
    }
}
