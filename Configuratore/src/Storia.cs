/*
 * Shows a device's event log in a grid, colours each row by its log code, and sorts on header
 * clicks. The log comes from the elog field if the caller set it, or else it is loaded for idd
 * when the form opens. Each header click updates the per-column ord state and the header glyphs,
 * then rebinds the grid to a sorted copy of elog. Every rebinding raises DataBindingComplete,
 * which makes columns programmatic again and recolours the rows, so colours always follow their
 * items after a sort.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class Storia : Form
    {
        /// <summary>
        /// Rows shown in the grid, kept in load order: sorting only ever binds ordered copies of
        /// this list, so every sort starts from the original sequence. A caller may fill it before
        /// the form loads to skip the lookup.
        /// </summary>
        public List<CManager.Device.Evnt_log> elog;
        /// <summary>
        /// Passed to getList_Evnt_log only when elog was not supplied before Load.
        /// </summary>
        public int idd = -1;
        /// <summary>
        /// One entry per grid column holding that column's current sort direction; at most one
        /// entry is ever not None.
        /// </summary>
        public SortOrder[] ord;
        public Storia()
        {
            InitializeComponent();

        }
        private void Storia_Load(object sender, EventArgs e)
        {
            
            // Querying happens only once, on Load, and only when no list was supplied.
            if (elog == null)
                    elog = CManager.Device.getList_Evnt_log(ref Program.m_clsDBManager, idd);
                dataGridView1.DataSource = elog;
                dataGridView1.Refresh();
                // Sized after binding so its length matches the grid's column count, which the
                // header-click handler indexes by column.
                ord = Enumerable.Repeat(SortOrder.None, dataGridView1.ColumnCount).ToArray();
             
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in ((DataGridView)sender).Columns)
            {
                // Programmatic mode keeps the grid from sorting by itself on a header click while
                // still letting the click handler set the sort glyph.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if(row.DataBoundItem!=null)
                {
                    // Each bound row carries an Evnt_log item, and its code picks the colour;
                    // codes not tested below keep the default style.
                    CManager.Device.codiceLog cl = ((CManager.Device.Evnt_log)row.DataBoundItem).codicelog;

                    if (cl == CManager.Device.codiceLog.LETTURAPARZIALE)//yellow
                        row.DefaultCellStyle.BackColor = Color.Yellow;
                    else if (cl == CManager.Device.codiceLog.LETTO)//orange
                        row.DefaultCellStyle.BackColor = Color.Orange;
                    else if (cl == CManager.Device.codiceLog.INVIATO)//green
                        row.DefaultCellStyle.BackColor = Color.Green;
                    else if (cl == CManager.Device.codiceLog.SALVATO)//LightYellow
                        row.DefaultCellStyle.BackColor = Color.LightYellow;
                    else if (cl == CManager.Device.codiceLog.COMMIT)//LightGreen
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                    else if (cl == CManager.Device.codiceLog.REL_LOCK || cl == CManager.Device.codiceLog.COMMIT_FORCE)//LightCoral
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                    else if (cl == CManager.Device.codiceLog.WITHDRAW)//LightBlue
                        row.DefaultCellStyle.BackColor = Color.LightBlue;
                    else if (cl == CManager.Device.codiceLog.CL_CFG_OK)//Pink
                        row.DefaultCellStyle.BackColor = Color.Pink;
                    else if (cl == CManager.Device.codiceLog.CL_CFG_ERROR || cl == CManager.Device.codiceLog.CL_CMD_ERR ||cl == CManager.Device.codiceLog.CL_COMM_DEV_ERROR ||cl == CManager.Device.codiceLog.CL_WRITEDEV_ERROR)//red
                        row.DefaultCellStyle.BackColor = Color.Red;

                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clicking a column cycles it None or Descending to Ascending, then Ascending to
        /// Descending, and resets every other column to None. For example, clicking column 2 twice
        /// sorts it ascending and then descending; clicking column 1 next clears column 2, so a
        /// later click on column 2 starts ascending again.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                DataGridViewColumn col = dataGridView1.Columns[i];

                if (e.ColumnIndex == i)
                {
                    if (ord[i] == SortOrder.None || ord[i] == SortOrder.Descending)
                    {
                        col.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        ord[i] = SortOrder.Ascending;
                    }
                    else
                    {
                        col.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        ord[i] = SortOrder.Descending;
                    }
                }
                else
                {
                    ord[i] = SortOrder.None;
                    col.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            // Repaints the headers so the new glyphs show before the data is rebound.
            dataGridView1.Refresh();
            if (ord[e.ColumnIndex] == SortOrder.Descending)
            {
                // Case numbers follow the designer's column order (0 TAGVIS, 1 dataoraVis, 2
                // codicelogVis, 3 LOGMVIS, then the user, Env1, Env2 and Rnb fields), not numeric
                // order. Adding or moving a designer column means updating both switches.
                switch (e.ColumnIndex)
                {
                    case 0:
                        // ToList gives the grid a new list, and binding to it raises
                        // DataBindingComplete, which reapplies the row colours.
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.TAGVIS).ToList();
                        return;
                    case 2:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.codicelogVis).ToList();
                        return;
                    case 1:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.dataora).ToList();
                        return;
                    case 3:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.LOGMVIS).ToList();
                        return;
                    case 4:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.omnia_userVIS).ToList();
                        return;
                    case 5:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.omnia_Env1VIS).ToList();
                        return;
                    case 6:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.omnia_Env2VIS).ToList();
                        return;
                    case 7:
                        dataGridView1.DataSource = elog.OrderByDescending(s => s.omnia_RnbVIS).ToList();
                        return;
                }
            }
            else
            {
                // Any state other than Descending lands here, and that state is always Ascending
                // after the loop above. LINQ's OrderBy is stable, so rows with equal keys keep
                // their load order.
                switch (e.ColumnIndex)
                {
                    case 0:
                        dataGridView1.DataSource = elog.OrderBy(s => s.TAGVIS).ToList();
                        return;
                    case 2:
                        dataGridView1.DataSource = elog.OrderBy(s => s.codicelogVis).ToList();
                        return;
                    case 1:
                        dataGridView1.DataSource = elog.OrderBy(s => s.dataora).ToList();
                        return;
                    case 3:
                        dataGridView1.DataSource = elog.OrderBy(s => s.LOGMVIS).ToList();
                        return;
                    case 4:
                        dataGridView1.DataSource = elog.OrderBy(s => s.omnia_userVIS).ToList();
                        return;
                    case 5:
                        dataGridView1.DataSource = elog.OrderBy(s => s.omnia_Env1VIS).ToList();
                        return;
                    case 6:
                        dataGridView1.DataSource = elog.OrderBy(s => s.omnia_Env2VIS).ToList();
                        return;
                    case 7:
                        dataGridView1.DataSource = elog.OrderBy(s => s.omnia_RnbVIS).ToList();
                        return;
                }
            }
        }
    }
}
