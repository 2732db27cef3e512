/*
 * Shows and edits the automatic-reread settings held in Program.rac. The constructor copies its
 * three flags and two range lists into the controls, and they are written back only when the user
 * answers Yes at the close prompt. Ranges are built from txtIp1 and txtIp2 as "start-end" strings.
 * Clicking a list row splits it back into the two boxes, and Backspace or Delete removes the
 * selected row. On save, each flag goes to its own IMPOSTAZIONI row as '1' or '0' in SEPARATORE,
 * each list is stored as a count row plus numbered rows, and Program.rac is updated to match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class frmRac : Form
    {
        /// <summary>
        /// Loads from the in-memory Program.rac, not from the database, so the dialog shows
        /// whatever that object holds when the form opens. Clearing each list first means only
        /// Program.rac entries appear.
        /// </summary>
        public frmRac()
        {
            InitializeComponent();
            chkAbil.Checked = Program.rac.bAbilita;
            chkNotPresent.Checked = Program.rac.bExcludePrsent;
            chkPing.Checked = Program.rac.bPing;
            lstExc.Items.Clear();
            foreach (string itm in Program.rac.lstIpExc)
            {
                lstExc.Items.Add(itm);
            }
            lstPoll.Items.Clear();
            foreach (string itm in Program.rac.lstIpPoll)
            {
                lstPoll.Items.Add(itm);
            }
        }


        /// <summary>
        /// Closing through this button always asks first. No discards the edits, because only the
        /// controls were changed, and the form closes either way. Each setting is written to the
        /// database before its Program.rac counterpart is assigned.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult rspn = MessageBox.Show(Properties.Resources.Salvare_le_impostazioni, Properties.Resources.Rilettura_automatica_continua, MessageBoxButtons.YesNo);
            if (rspn == DialogResult.Yes)
            {
                string strSql = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + (chkAbil.Checked ? 1 : 0).ToString() + "'";
                strSql += " WHERE NOME = 'rac_bAbilita' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);
                Program.rac.bAbilita = chkAbil.Checked;

                strSql = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + (chkNotPresent.Checked ? 1 : 0).ToString() + "'";
                strSql += " WHERE NOME = 'rac_bExcludePrsent' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);
                Program.rac.bExcludePrsent = chkNotPresent.Checked;

                strSql = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + (chkPing.Checked ? 1 : 0).ToString() + "'";
                strSql += " WHERE NOME = 'rac_bPing' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);
                Program.rac.bPing = chkPing.Checked;

                // The count row and the numbered rows below are written together. With two ranges,
                // the count is '2' and the keys are rac_lstIpPoll0 and rac_lstIpPoll1.
                strSql = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + lstPoll.Items.Count.ToString() + "'";
                strSql += " WHERE NOME = 'rac_numPoll' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);

                // Old numbered rows are deleted first, so a shorter list leaves no stale keys
                // behind. The LIKE pattern matches every name that begins with rac_lstIpPoll.
                strSql = " delete IMPOSTAZIONI ";
                strSql += " WHERE NOME like 'rac_lstIpPoll%' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);

                // A fresh list replaces the old one, so ranges removed in the dialog also leave
                // memory.
                Program.rac.lstIpPoll = new List<string>();
                int intIdx = 0;
                foreach (ListViewItem itm in lstPoll.Items)
                {
                    // Single quotes are doubled to keep the SQL literal intact. intIdx follows
                    // display order, so the stored numbering matches the list as shown.
                    strSql = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_lstIpPoll" + intIdx + "','" + (itm.Text ?? string.Empty).Replace("'", "''") + "')";
                    Program.m_clsDBManager.ExecuteNonQuery(strSql);
                    Program.rac.bExcludePrsent = chkNotPresent.Checked;
                    Program.rac.lstIpPoll.Add(itm.Text);
                    intIdx++;
                }

                // Same count, delete and insert sequence as the poll list, using the rac_numExc
                // and rac_lstIpExc keys.
                strSql = " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + lstExc.Items.Count.ToString() + "'";
                strSql += " WHERE NOME = 'rac_numExc' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);

                strSql = " delete IMPOSTAZIONI ";
                strSql += " WHERE NOME like 'rac_lstIpExc%' ";
                Program.m_clsDBManager.ExecuteNonQuery(strSql);

                Program.rac.lstIpExc = new List<string>();
                intIdx = 0;
                foreach (ListViewItem itm in lstExc.Items)
                {
                    strSql = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_lstIpExc" + intIdx + "','" + (itm.Text ?? string.Empty).Replace("'", "''") + "')";
                    Program.m_clsDBManager.ExecuteNonQuery(strSql);
                    Program.rac.bExcludePrsent = chkNotPresent.Checked;
                    Program.rac.lstIpExc.Add(itm.Text);
                    intIdx++;
                }

                // Set only on a saved close; answering No leaves it untouched.
                Program.rac.changed = true;
            }

            Close();
        }

        private void lstPoll_MouseClick(object sender, MouseEventArgs e)
        {
            if (lstPoll.SelectedItems!=null && lstPoll.SelectedItems.Count>0 && lstPoll.SelectedItems[0] != null)
            {
                txtIp1.Text = lstPoll.SelectedItems[0].Text.Split('-')[0];
                txtIp2.Text = lstPoll.SelectedItems[0].Text.Split('-')[1];
            }
        }

        private void lstPoll_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 8 and 127 are backspace and delete. With MultiSelect off, only the
            // one selected row is removed.
            if (e.KeyChar == (char)8 || e.KeyChar == (char)127)
            {
                if (lstPoll.SelectedItems != null && lstPoll.SelectedItems.Count > 0 && lstPoll.SelectedItems[0] != null)
                {
                    lstPoll.Items.Remove(lstPoll.SelectedItems[0]);
                }
            
            }
        }

        /// <summary>
        /// The two address boxes are shared, so a row loaded from this list can be added to either
        /// list.
        /// </summary>
        private void lstExc_MouseClick(object sender, MouseEventArgs e)
        {
            if (lstExc.SelectedItems != null && lstExc.SelectedItems.Count > 0 && lstExc.SelectedItems[0] != null)
            {
                txtIp1.Text = lstExc.SelectedItems[0].Text.Split('-')[0];
                txtIp2.Text = lstExc.SelectedItems[0].Text.Split('-')[1];
            }
        }

        /// <summary>
        /// Same removal rule as lstPoll_KeyPress, applied to the exclusion list.
        /// </summary>
        private void lstExc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8 || e.KeyChar == (char)127)
            {
                if (lstExc.SelectedItems != null && lstExc.SelectedItems.Count > 0 && lstExc.SelectedItems[0] != null)
                {
                    lstExc.Items.Remove(lstExc.SelectedItems[0]);
                }

            }
        }

        /// <summary>
        /// The start must pass CUtility.IsIP. An empty end makes a single-address range, and any
        /// other end must pass IsIP and not compare below the start through CUtility.IPtolong. Each
        /// failure shows a message and returns without adding anything.
        /// </summary>
        private void btnExc_Click(object sender, EventArgs e)
        {
            if (CUtility.IsIP(txtIp1.Text.Trim()))
            {
                if (string.IsNullOrEmpty(txtIp2.Text.Trim()))
                {
                    txtIp2.Text = txtIp1.Text;
                }
                else
                {
                    if (CUtility.IsIP(txtIp2.Text.Trim()))
                    {
                        if (CUtility.IPtolong(txtIp1.Text.Trim()) > CUtility.IPtolong(txtIp2.Text.Trim()))
                        {
                            MessageBox.Show(Properties.Resources.Indirizzo_ip_finale_minore_di_);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.Indirizzo_ip_finale_non_congru);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.Indirizzo_ip_iniziale_non_cong);
                return;
            }

            // Stored as one "start-end" string, the form the click handlers split on '-'.
            lstExc.Items.Add(txtIp1.Text.Trim() + "-" + txtIp2.Text.Trim());
        }

        /// <summary>
        /// Runs the same checks as btnExc_Click; only the target list differs.
        /// </summary>
        private void btnPoll_Click(object sender, EventArgs e)
        {

            if (CUtility.IsIP(txtIp1.Text.Trim()))
            {
                if (string.IsNullOrEmpty(txtIp2.Text.Trim()))
                {
                    txtIp2.Text = txtIp1.Text;
                }
                else
                {
                    if (CUtility.IsIP(txtIp2.Text.Trim()))
                    {
                        if (CUtility.IPtolong(txtIp1.Text.Trim()) > CUtility.IPtolong(txtIp2.Text.Trim()))
                        {
                            MessageBox.Show(Properties.Resources.Indirizzo_ip_finale_minore_di_);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.Indirizzo_ip_finale_non_congru);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.Indirizzo_ip_iniziale_non_cong);
                return;
            }
            lstPoll.Items.Add(txtIp1.Text.Trim() + "-" + txtIp2.Text.Trim());
        }

    }
}
