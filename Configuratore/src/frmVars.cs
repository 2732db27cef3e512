/*
 * Lets the user pick variables from a device variable list in a sortable, filterable list view,
 * and hands back their tags and Modbus addresses when the form closes. The caller sets the public
 * fields before showing the form. Load builds the columns and calls reload. Reload lists either
 * every variable or, in ladder mode, every address slot of the source variable's ranges, with
 * empty slots shown as Free rows. addVar and the Free-row path share the same colouring and regex
 * filter, and OK collects the selected rows into retString and retMb.
 */
using static Configuratore.CManager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Configuratore.CManager.Device;
using System.Text.RegularExpressions;

namespace Configuratore
{
    public partial class frmVars : Form
    {
        /// <summary>
        /// Variables to list; its cMap is read for every row, so it must be set before rows are
        /// built.
        /// </summary>
        public CListVar arrVar;
        /// <summary>
        /// Tags of the selected rows after OK; an empty list after Cancel.
        /// </summary>
        public List<String> retString;
        /// <summary>
        /// Values read from the Modbus address column of each selected row, in the same order as
        /// retString.
        /// </summary>
        public List<int> retMb;
        /// <summary>
        /// Switches reload to listing address slots of sourceVar's type instead of the whole
        /// variable list.
        /// </summary>
        public bool ladder;
        /// <summary>
        /// In ladder mode, its logic type chooses the address ranges and its area chooses which
        /// used-address list colours rows.
        /// </summary>
        public CVariabile sourceVar;
        /// <summary>
        /// Addresses matching an entry here get a LightCoral background when sourceVar's area is
        /// CO; HRUsedInLadder does the same for HR.
        /// </summary>
        public List<int> COUsedInLadder;
        public List<int> HRUsedInLadder;
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// With dev, makes the button for adding expansion variables visible.
        /// </summary>
        public bool addED;
        public Device dev;
        /// <summary>
        /// Copied into the list view's MultiSelect on Load, so it must be set before the form is
        /// shown.
        /// </summary>
        public bool multi = true;
        public frmVars()
        {
            InitializeComponent();
        }

        private void frmVars_Load(object sender, EventArgs e)
        {
            this.lvwColumnSorter = new ListViewColumnSorter();
            this.retString = new List<string>();
            this.retMb = new List<int>();
            // Replaces the designer's List view with Details so the columns below are shown.
            this.listView1.View = View.Details;
            this.listView1.LabelEdit = false;
            this.listView1.AllowColumnReorder = true;
            this.listView1.CheckBoxes = false;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.MultiSelect = multi;
            this.listView1.Columns.Clear();
            this.listView1.Clear();
            this.listView1.Items.Clear();
            // The first three columns are narrower in ladder mode.
            this.listView1.Columns.Add("Tag", ladder ? 95 : 150);
            this.listView1.Columns.Add(Properties.Resources.Descrizione, ladder ? 120 : 200);
            this.listView1.Columns.Add(Properties.Resources.Descrizione_2, ladder ? 120 : 200);
            this.listView1.Columns.Add(Properties.Resources.Tipo, 30);
            this.listView1.Columns.Add(Properties.Resources.Morsetto, 30);
            // Column indices given to colInt must match the order in which the columns are added:
            // 4 is the Morsetto column and 6 is the Modbus address column.
            this.lvwColumnSorter.colInt.Add(4);
            this.listView1.Columns.Add(Properties.Resources.Area_ModBus, 30);
            this.listView1.Columns.Add(Properties.Resources.Indirizzo_ModBus0, 50);
            this.lvwColumnSorter.colInt.Add(6);
            this.listView1.Columns.Add("Ladder Address", 50);
            this.listView1.ListViewItemSorter = lvwColumnSorter;
            reload();
            // The add handler dereferences dev, so the button stays hidden without it.
            btAddVar.Visible = addED && dev != null;
        }

        private void reload()
        {
            if (!String.IsNullOrEmpty(textBox1.Text))
            {
                try { Regex.Match(String.Empty, textBox1.Text, RegexOptions.IgnoreCase); }
                catch (ArgumentException) { return; }
            }
            // The view is hidden and frozen while rows are rebuilt; EndUpdate at the end must pair
            // with this call.
            this.listView1.BeginUpdate();
            this.listView1.Visible = false;
            bool trovato;

            if (ladder && sourceVar != null && this.arrVar != null)
            {
                // Ladder mode starts from an empty view, so selections are not carried over.
                foreach (ListViewItem l in this.listView1.Items)
                {
                    this.listView1.Items.Remove(l);
                }
                CVariabile.ECanTypeLog ct = this.sourceVar.varTypelogictoStandard();
                CMappatore.AREA ar = CMappatore.LogicTypetoAreaOrig(ct, CVariabile.EDSBVar.BV);
                int[] p0 = new int[0];
                int[] p1 = new int[0];
                // Slot step: 2 for LV and FV, 1 for BV. For LV the loop visits 1024, 1026 … 1422,
                // then 1498 … 1898, then 1932 … 3998, because j stays below each end value.
                int pass = 2;
                if (ct == CVariabile.ECanTypeLog.BV)
                {
                    p0 = new int[] { 1024 };
                    p1 = new int[] { 2023 };
                    pass = 1;
                }
                else if (ct == CVariabile.ECanTypeLog.LV)
                {

                    p0 = new int[] { 1024, 1498, 1932 };
                    p1 = new int[] { 1423, 1899, 3999 };
                }
                else if (ct == CVariabile.ECanTypeLog.FV)
                {
                    p0 = new int[] { 4032, 4992 };
                    p1 = new int[] { 4987, 5999 };
                }
                // Any other logic type leaves both arrays empty, so nothing is listed.
                if (p0.Length > 0)
                {
                    // Keeps only variables of area ar whose address lies between the first start
                    // and the last end, so the lookup for each slot searches a shorter list.
                    List<Variabile> rig = this.arrVar.FindAll(p => p.areaOrig() == ar && p.lMBAddr >= p0[0] && p.lMBAddr <= p1[p1.Length - 1]);
                    for (int i = 0; i < p0.Length; i++)
                    {
                        for (int j = p0[i]; j < p1[i]; j += pass)
                        {
                            this.sourceVar.GetLadderStrOnlyReal(ct, j);
                            // The first variable at this slot gets a normal row; a slot with no
                            // variable gets a Free placeholder that shows the area, address and
                            // ladder string.
                            Variabile trov = rig.FirstOrDefault(p => p.lMBAddr == j);
                            if (trov != null)
                            {
                                this.addVar(trov);
                            }
                            else
                            {
                                ListViewItem t = new ListViewItem("Free");
                                t.SubItems.Add("Free");
                                t.SubItems.Add("Free");
                                t.SubItems.Add("");
                                t.SubItems.Add("");
                                t.SubItems.Add(CMappatore.areaToString(ar));
                                t.SubItems.Add(j.ToString());
                                t.SubItems.Add(this.sourceVar.GetLadderStrOnlyReal(ct, j));
                                // Free rows use the same presettable (blue) and used-in-ladder
                                // (LightCoral) colours as variable rows.
                                if (this.arrVar.cMap.canIsPresettable(ar, j))
                                {
                                    t.ForeColor = Color.Blue;
                                }
                                else
                                {
                                    t.ForeColor = Color.Black;
                                }
                                if (ladder)
                                {
                                    if (this.sourceVar.areaOrig() == CMappatore.AREA.HR)
                                    {
                                        if (HRUsedInLadder.Contains(j))
                                        {
                                            t.BackColor = Color.LightCoral;
                                        }
                                    }
                                    else if (sourceVar.areaOrig() == CMappatore.AREA.CO)
                                    {
                                        if (COUsedInLadder.Contains(j))
                                        {
                                            t.BackColor = Color.LightCoral;
                                        }
                                    }
                                }
                                // Text in the search box is treated as a case-insensitive regex
                                // against the row's text plus all subitems, and an invalid pattern
                                // makes Regex.IsMatch throw.
                                if (!String.IsNullOrEmpty(textBox1.Text))
                                {
                                    String ricerca = t.Text;
                                    foreach (ListViewItem.ListViewSubItem si in t.SubItems)
                                    {
                                        ricerca = ricerca + " " + si.Text;
                                    }
                                    if (!Regex.IsMatch(ricerca, textBox1.Text, RegexOptions.IgnoreCase))
                                    {
                                        // Skips adding this Free row only; the slot loop goes on.
                                        continue;
                                    }
                                }
                                this.listView1.Items.Add(t);
                            }
                        }
                    }
                }
            }
            else
            {
                // Keeps selected rows and drops the rest, so a selection survives refiltering even
                // if it no longer matches the search.
                foreach (ListViewItem l in this.listView1.Items)
                {
                    if (!l.Selected)
                    {
                        this.listView1.Items.Remove(l);
                    }
                }
                if (arrVar != null)
                {

                    foreach (Variabile vv in arrVar)
                    {
                        trovato = false;
                        // A variable whose tag is already a row (a kept selection) is not added
                        // again, which avoids duplicates.
                        foreach (Object v in this.listView1.Items)
                        {
                            if (((ListViewItem)v).Text == vv.sTag)
                            {
                                trovato = true;
                                break;
                            }
                        }
                        if (!trovato)
                        {
                            addVar(vv);
                        }
                    }
                }
            }
            this.listView1.EndUpdate();
            this.listView1.Visible = true;
        }

        private void addVar(Variabile v)
        {
            // Subitem order must match the column headers; btOk reads index 6 as the Modbus
            // address.
            ListViewItem l = new ListViewItem(v.sTag);
            l.SubItems.Add(v.sDescrizione);
            l.SubItems.Add(v.sDescrizioneBis);
            l.SubItems.Add(v.GetNomeTipo());
            l.SubItems.Add(v.getMorsetto().ToString());
            CMappatore.AREA a = CMappatore.LogicTypetoArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox);
            l.SubItems.Add(CMappatore.areaToString(a));
            // The address from realMbAddress is shown and used for the presettable and
            // used-in-ladder checks, but the check at 217 is given the raw lMBAddr and v.area().
            l.SubItems.Add(CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr).ToString());
            l.SubItems.Add(v.GetLadderStrOnlyReal(CVariabile.ECanTypeLog.NONE, -1));
            if (this.arrVar.cMap.canIsPresettable(a, CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr)))
            {
                l.ForeColor = Color.Blue;
            }
            else
            {
                l.ForeColor = Color.Black;
            }
            // A result of 0 overrides the colours with gray on dark red, any value other than 0 or
            // 1 gives dark green on light gray, and 1 keeps the presettable colour.
            int r = arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(v.area(), v.lMBAddr, dev,true);
            if (r == 0)
            {
                l.ForeColor = Color.LightGray;
                l.BackColor = Color.DarkRed;
            }
            else if (r != 1)
            {
                l.ForeColor = Color.DarkGreen;
                l.BackColor = Color.LightGray;
            }
            // In ladder mode sourceVar must be set, and so must the used list for its area; a hit
            // here overrides the background set above.
            if (ladder)
            {
                if (this.sourceVar.areaOrig() == CMappatore.AREA.HR)
                {
                    if (HRUsedInLadder.Contains(CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr)))
                    {
                        l.BackColor = Color.LightCoral;
                    }
                }
                else if (sourceVar.areaOrig() == CMappatore.AREA.CO)
                {
                    if (COUsedInLadder.Contains(CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr)))
                    {
                        l.BackColor = Color.LightCoral;
                    }
                }
            }
            if (!String.IsNullOrEmpty(textBox1.Text))
            {
                String ricerca = l.Text;
                foreach (ListViewItem.ListViewSubItem si in l.SubItems)
                {
                    ricerca = ricerca + " " + si.Text;
                }
                // A row that does not match the search is never added.
                if (!Regex.IsMatch(ricerca, textBox1.Text, RegexOptions.IgnoreCase))
                {
                    return;
                }
            }
            this.listView1.Items.Add(l);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The filter applies only when Enter is pressed or a refresh button is clicked, because
        /// TextChanged does nothing.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.reload();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clears every row first, so selections are dropped too and the full list is rebuilt.
            this.listView1.Items.Clear();
            this.reload();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Rows are collected in view order, so retString and retMb follow the current sort.
            this.retString = new List<string>();
            foreach (ListViewItem l in listView1.Items)
            {
                if (l.Selected)
                {
                    this.retString.Add(l.Text);
                    this.retMb.Add((int)SimulateVal.Val(l.SubItems[6].Text));
                }
            }
            Close();
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            // Cancel leaves retString empty, which tells the caller that nothing was chosen.
            this.retString = new List<string>();
            Close();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the sorted column again flips the direction; clicking a new column sorts it
            // ascending.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listView1.Sort();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Reloads without clearing, so selected rows stay as reload's non-ladder branch keeps
            // them.
            reload();
        }

        private void btAddVar_Click(object sender, EventArgs e)
        {
            frmEditVar f = new frmEditVar();
            f.bED = true;
            f.changetype = true;
            f.device = this.dev;
            // The steps below run once the edit dialog closes, whether or not a variable was
            // added.
            f.ShowDialog();
            f.Dispose();
            this.arrVar = this.dev.arrVar.clone();
            // Only ED-type variables are taken from a clone of the device list and placed in an
            // empty clone, so from here on the picker lists only those.
            List<Variabile> newVars = arrVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
            this.arrVar = this.dev.arrVar.cloneEmpty();
            foreach (Variabile p in newVars)
            {
                this.arrVar.Add(p);
            }
            this.reload();
        }
    }
}
