/*
 * Fetches jobs from ClientRB and shows them in two list views: listView2 lists every job, and
 * listView1 keeps, per omnia_id and revision, only the newest job that is not STEP. Load adds the
 * columns, then refreshListView replaces the shared sj list and rebuilds both views. The refresh
 * button and the remove command repeat that refresh. Right-clicking a pending device row opens a
 * menu whose item calls ClientRB.AbortJob for each selected pending job. Most exceptions are
 * logged through Logger rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class frmJobsListOmnia : Form
    {
        /// <summary>
        /// Read by both view builders and replaced wholesale on each refresh; a null value leaves
        /// both views cleared and empty.
        /// </summary>
        List<Server_Job> sj = new List<Server_Job>();

        public frmJobsListOmnia()
        {
            InitializeComponent();
        }

        private void JobsList_Load(object sender, EventArgs e)
        {
            try
            {
                // Column widths are fractions of the list width read at load time, e.g. a 500 px
                // list gives 100 px for each 0.2 column and 75 px for the 0.15 column; the column
                // order must match the order in which the builders add subitems.
                int wListView = listView1.Width;
                listView1.Columns.Add("Tag Device", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView1.Columns.Add(Properties.Resources.Data_e_ora, (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView1.Columns.Add(Properties.Resources.Stato, (int)(wListView * 0.15), HorizontalAlignment.Center);
                listView1.Columns.Add(Properties.Resources.Descrizione, (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView1.Columns.Add("Type", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView1.Columns.Add("Revision", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView1.Columns.Add("ID JOB", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView1.Columns.Add("Omnia ID", (int)(wListView * 0.2), HorizontalAlignment.Left);

                wListView = listView2.Width;
                listView2.Columns.Add(Properties.Resources.Stato, (int)(wListView * 0.15), HorizontalAlignment.Center);
                listView2.Columns.Add(Properties.Resources.Data_e_ora, (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView2.Columns.Add("Tag Device", (int)(wListView * 0.2), HorizontalAlignment.Left);
                // A width of -2 tells the ListView to size this column automatically instead of
                // using a fraction.
                listView2.Columns.Add(Properties.Resources.Descrizione, -2, HorizontalAlignment.Left);
                listView2.Columns.Add("OPT", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView2.Columns.Add("Type", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView2.Columns.Add("Revision", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView2.Columns.Add("ID JOB", (int)(wListView * 0.2), HorizontalAlignment.Left);
                listView2.Columns.Add("Omnia ID", (int)(wListView * 0.2), HorizontalAlignment.Left);

                // Columns must exist before rows are added, so the first fill comes only after
                // both headers are built.
                refreshListView();
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            refreshListView();
        }

        private void refreshListView()
        {
            try
            {
                // The jobs view is rebuilt before the device view, and both read this new sj; if
                // GetJobs throws, neither view is rebuilt and the old sj stays.
                sj = ClientRB.GetJobs();
                refreshJobsView();
                refreshDeviceView();
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Fills listView2 with one row per job in sj, in the order they arrive, with status in the
        /// first column.
        /// </summary>
        private void refreshJobsView()
        {
            try
            {
                // BeginUpdate is matched by EndUpdate in finally, so redraw resumes even on the
                // early null return or an exception.
                listView2.BeginUpdate();
                listView2.Items.Clear();
                if (sj == null) return;                
                foreach (Server_Job serverJob in sj)
                {
                    // A null entry ends the loop, so jobs after it are not listed.
                    if (serverJob == null) break;
                    
                    ListViewItem item = new ListViewItem();
                    // STEP keeps the default background, and a state not listed here leaves the
                    // status text empty.
                    switch (serverJob.stato)
                    {
                        case Server_Job.STATO.NEW:
                            item.Text = Properties.Resources.IN_ATTESA;
                            item.BackColor = Color.Azure;
                            break;
                        case Server_Job.STATO.SMS_TO_SEND:
                            item.Text = Properties.Resources.SMS_COMANDO_NON_INVIATO;
                            item.BackColor = Color.Azure;
                            break;
                        case Server_Job.STATO.STEP:
                            item.Text = Properties.Resources.IN_CORSO;
                            break;
                        case Server_Job.STATO.SUCCESS:
                            item.Text = Properties.Resources.CONCLUSO;
                            item.BackColor = Color.Turquoise;
                            break;
                        case Server_Job.STATO.CANCEL:
                            item.Text = Properties.Resources.CANCELLATO;
                            item.BackColor = Color.Violet;
                            break;
                    }
                    // Subitems follow the listView2 column order from Load: date, RTU, comment,
                    // OPT mask, type, revision, job ID, Omnia ID.
                    item.SubItems.Add(serverJob.dataora.ToString("yyyy-MM-dd HH:mm:ss"));
                    item.SubItems.Add(serverJob.RTU);
                    item.SubItems.Add(serverJob.commento);
                    item.SubItems.Add(serverJob.OPTMASK.ToString());
                    item.SubItems.Add(serverJob.nTipo.ToString());
                    // The revision is shown with a prefix, e.g. 3 becomes "v3".
                    item.SubItems.Add("v" + serverJob.omnia_revision);
                    item.SubItems.Add(serverJob.nID.ToString());
                    item.SubItems.Add(serverJob.omnia_id.ToString());
                    listView2.Items.Add(item);
                }

                listView2.CheckBoxes = false;
                listView2.HideSelection = false;
                listView2.FullRowSelect = true;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            finally
            {
                listView2.EndUpdate();
            }
        }

        /// <summary>
        /// Fills listView1 with the latest settled or pending job per Omnia ID and revision, sorted
        /// for reading by device, and stores each job in its row's Tag.
        /// </summary>
        private void refreshDeviceView()
        {
            try
            {
                listView1.BeginUpdate();
                listView1.Items.Clear();
                if (sj == null) return;

                // A job is kept only if it is not STEP, has a non-blank RTU and no other non-STEP
                // job with the same omnia_id and omnia_revision is later. Example: A (id 7, rev 2,
                // 10:00, SUCCESS), B (id 7, rev 2, 11:00, NEW), C (id 7, rev 2, 12:00, STEP) keep
                // only B. RTU is not compared, and two jobs with equal dataora both stay.
                List<Server_Job> listat = new List<Server_Job>();
                #region estraggo jobs senza ultimo STEP e senza duplicati
                foreach (Server_Job job in sj)
                {
                    if (job.stato == Server_Job.STATO.STEP) continue;
                    if (String.IsNullOrWhiteSpace(job.RTU)) continue;

                    if (sj.Exists(p =>
                        p.stato != Server_Job.STATO.STEP &&
                        p.omnia_id == job.omnia_id &&
                        p.omnia_revision == job.omnia_revision &&
                        p.dataora > job.dataora
                        )) { continue; }

                    listat.Add(job);
                }
                #endregion

                #region Ordinamento jobs
                // Rows are ordered by RTU, then Omnia ID, then revision; the query is deferred and
                // runs in the foreach below.
                var sed = listat
                    .OrderBy(c => c.RTU)
                    .ThenBy(c => c.omnia_id)
                    .ThenBy(c => c.omnia_revision);
                #endregion

                foreach (Server_Job wClass in sed)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = wClass.RTU;
                    // Tag carries the job to the right-click check and the remove command, which
                    // cast it back to Server_Job.
                    item.Tag = wClass;
                    item.SubItems.Add(wClass.dataora.ToString("yyyy-MM-dd HH:mm:ss"));

                    // Status goes in the third column here; STEP jobs were filtered out above, so
                    // its empty case is not reached.
                    switch (wClass.stato)
                    {
                        case Server_Job.STATO.NEW:
                                item.SubItems.Add(Properties.Resources.IN_ATTESA);
                                item.BackColor = Color.Azure;
                                break;
                            case Server_Job.STATO.SMS_TO_SEND:
                                item.SubItems.Add(Properties.Resources.SMS_COMANDO_NON_INVIATO);
                                item.BackColor = Color.Azure;
                                break;
                            case Server_Job.STATO.SUCCESS:
                                item.SubItems.Add(Properties.Resources.CONCLUSO);
                                item.BackColor = Color.Turquoise;
                                break;
                            case Server_Job.STATO.CANCEL:
                                item.SubItems.Add(Properties.Resources.CANCELLATO);
                                item.BackColor = Color.Violet;
                                break;                      
                        case Server_Job.STATO.STEP:                            
                            break;
                    }

                    item.SubItems.Add(wClass.commento);
                    // The row's Name is the job ID, so a row can be looked up by key in
                    // listView1.Items.
                    item.Name = wClass.nID.ToString();
                    item.SubItems.Add(wClass.nTipo.ToString());
                    item.SubItems.Add("v" + wClass.omnia_revision);
                    item.SubItems.Add(wClass.nID.ToString());
                    item.SubItems.Add(wClass.omnia_id.ToString());

                    listView1.Items.Add(item);
                }

                listView1.FullRowSelect = true;
                listView1.CheckBoxes = false;
                listView1.HideSelection = false;
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            finally
            {
                listView1.EndUpdate();
            }
        }

        private void frmJobsList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Any row selected in the job list is unselected at once, so listView2 never holds a
            // selection.
            if(e.IsSelected)
                e.Item.Selected = false;            
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listView1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The menu is shown only for a right-click inside the focused row while a row is selected;
        /// any exception from the check is discarded and no menu appears.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if ((listView1.FocusedItem.Bounds.Contains(e.Location) == true) && (listView1.SelectedItems.Count > 0))
                {
                    try
                    {
                        Server_Job s = (Server_Job)listView1.SelectedItems[0].Tag;
                        // Only pending jobs with a device tag can be removed; remCommand_Click
                        // checks the same conditions again for every selected row.
                        if (s.stato == Server_Job.STATO.NEW || s.stato == Server_Job.STATO.SMS_TO_SEND)
                            if (!String.IsNullOrWhiteSpace(s.RTU))
                                CNComando.Show(Cursor.Position);
                    }
                    catch { }
                }
            }
        }

        private void remCommand_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                try
                {
                    // Each selected row is checked on its own, since the selection can hold rows
                    // that are not pending; a failed abort is logged and shown, and the loop goes
                    // on to the next row.
                    for (int i = 0; i < listView1.SelectedItems.Count; i++)
                    {
                        Server_Job s = (Server_Job)listView1.SelectedItems[i].Tag;
                        if (s.stato == Server_Job.STATO.NEW || s.stato == Server_Job.STATO.SMS_TO_SEND)
                            if (!String.IsNullOrWhiteSpace(s.RTU))
                            { 
                                try
                                {
                                    ClientRB.AbortJob(s);
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                                    MessageBox.Show(ex.Message);
                                }
                            }                            
                    }
                    // One refresh after all aborts reloads the jobs so the views show the new
                    // states; it rebuilds listView1, which also clears the selection.
                    refreshListView();
                }
                catch { }
            }
        }
    }
}
