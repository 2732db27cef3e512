/*
 * Edits the automatic-rescan settings held in Program.rac. The constructor copies its three flags
 * and two range lists into check boxes and list views. Ranges are typed as a start and end
 * address, checked by btnPoll_Click or btnExc_Click, and stored as "start-end" text. Clicking a
 * stored range loads it back into the boxes, and Backspace removes it. Nothing reaches the
 * database or Program.rac until the user answers Yes on close; then each flag row in IMPOSTAZIONI
 * is updated, each list's rows are replaced, and Program.rac.changed is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class frmRac : Form
    {
        /// <summary>
        /// Reads Program.rac, so that object must already exist. Its lists are copied item by item
        /// into the list views, so editing the views leaves Program.rac untouched until saving.
        /// </summary>
        public frmRac()
        {
            InitializeComponent();
            chkAbil.Checked = Program.rac.bAbilita;
            chkNotPresent.Checked = Program.rac.bExcludePrsent;
            chkPing.Checked = Program.rac.bPing;

            lstExc.Items.Clear();
            foreach (string ip in Program.rac.lstIpExc)
            {
                lstExc.Items.Add(ip);
            }

            lstPoll.Items.Clear();
            foreach (string ip in Program.rac.lstIpPoll)
            {
                lstPoll.Items.Add(ip);
            }
        }

        //* close frm view
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only a Yes answer saves; any other answer just closes and drops the edits made in
            // the dialog.
            if (MessageBox.Show(Configuratore.Properties.Resources.Salvare_le_impostazioni, Configuratore.Properties.Resources.Rilettura_automatica_continua, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each flag is stored as the text "1" or "0" in the SEPARATORE column of the
                // IMPOSTAZIONI row named after it. The in-memory copy is updated right after its
                // query runs.
                string sQry = " UPDATE IMPOSTAZIONI SET SEPARATORE = '";
                sQry += (chkAbil.Checked ? "1" : "0") + "'";
                sQry += " WHERE NOME = 'rac_bAbilita' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);
                Program.rac.bAbilita = chkAbil.Checked;

                sQry = " UPDATE IMPOSTAZIONI SET SEPARATORE = '";
                sQry += (chkNotPresent.Checked ? "1" : "0") + "'";
                sQry += " WHERE NOME = 'rac_bExcludePrsent' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);
                Program.rac.bExcludePrsent = chkNotPresent.Checked;

                sQry = " UPDATE IMPOSTAZIONI SET SEPARATORE = '";
                sQry += (chkPing.Checked ? "1" : "0") + "'";
                sQry += " WHERE NOME = 'rac_bPing' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);
                Program.rac.bPing = chkPing.Checked;

                // The count is stored beside the list rows. For example, three ranges write "3" to
                // rac_numPoll and rows rac_lstIpPoll0 to rac_lstIpPoll2.
                sQry = " UPDATE IMPOSTAZIONI SET SEPARATORE = '";
                sQry += lstPoll.Items.Count + "'";
                sQry += " WHERE NOME = 'rac_numPoll' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);

                // Deleting every rac_lstIpPoll row before inserting means a shorter list leaves no
                // old rows behind; an empty list ends with no rows at all.
                sQry = " delete IMPOSTAZIONI ";
                sQry += " WHERE NOME like 'rac_lstIpPoll%' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);

                // A new list replaces the old one, so Program.rac.lstIpPoll ends in the list
                // view's order, matching the row suffixes.
                Program.rac.lstIpPoll = new List<string>();
                int k=0;
                foreach (ListViewItem itm in lstPoll.Items)
                {
                    // Single quotes in the text are doubled so the value stays inside its SQL
                    // string literal.
                    sQry = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_lstIpPoll" + k.ToString() + "','" + itm.Text.Replace("'", "''") + "')";
                    Program.m_clsDBManager.ExecuteNonQuery(sQry);
                    Program.rac.bExcludePrsent = chkNotPresent.Checked;
                    Program.rac.lstIpPoll.Add(itm.Text);
                    k++;
                }

                // The exclusion list goes through the same count, delete and insert steps under
                // the rac_numExc and rac_lstIpExc names.
                sQry = " UPDATE IMPOSTAZIONI SET SEPARATORE = '";
                sQry += lstExc.Items.Count + "'";
                sQry += " WHERE NOME = 'rac_numExc' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);

                sQry = " delete IMPOSTAZIONI ";
                sQry += " WHERE NOME like 'rac_lstIpExc%' ";
                Program.m_clsDBManager.ExecuteNonQuery(sQry);

                Program.rac.lstIpExc = new List<string>(); ;
                k = 0;
                foreach (ListViewItem itm in lstExc.Items)
                {
                    sQry = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_lstIpExc" + k.ToString() + "','" + itm.Text.Replace("'", "''") + "')";
                    Program.m_clsDBManager.ExecuteNonQuery(sQry);
                    Program.rac.bExcludePrsent = chkNotPresent.Checked;
                    Program.rac.lstIpExc.Add(itm.Text);
                    k++;
                }
                // Set only on Yes, after all the writes above have run.
                Program.rac.changed = true;
            }
            // The form closes whether or not the user chose to save.
            Close();
        }


        private void lstPoll_MouseClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so at most one item is selected and only the first needs
            // checking.
            if (lstPoll.SelectedItems != null && lstPoll.SelectedItems.Count > 0 && lstPoll.SelectedItems[0] != null)
            {
                txtIp1.Text = lstPoll.SelectedItems[0].Text.Split('-')[0];
                txtIp2.Text = lstPoll.SelectedItems[0].Text.Split('-')[1];
            }


        }

        /// <summary>
        /// Codes 8 (Backspace) and 127 (the DEL character) remove the selected range from the list
        /// view only. The change reaches the database only when saving on close.
        /// </summary>
        private void lstPoll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8 || e.KeyChar == 127)
            {
                if (lstPoll.SelectedItems != null && lstPoll.SelectedItems.Count > 0 && lstPoll.SelectedItems[0] != null)
                {
                    lstPoll.Items.Remove(lstPoll.SelectedItems[0]);
                }
            }

        }

        /// <summary>
        /// Same as lstPoll_MouseClick, but for an exclusion range.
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
        /// Same removal rule as lstPoll_KeyPress, for the exclusion list.
        /// </summary>
        private void lstExc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8 || e.KeyChar == 127)
            {
                if (lstExc.SelectedItems != null && lstExc.SelectedItems.Count > 0 && lstExc.SelectedItems[0] != null)
                {
                    lstExc.Items.Remove(lstExc.SelectedItems[0]);
                }
            }

        }

        /// <summary>
        /// Validates the two boxes and appends "start-end" to the exclusion list. A start that
        /// fails CUtility.IsIP, or an end that fails it or is below the start, shows a message and
        /// adds nothing.
        /// </summary>
        private void btnExc_Click(object sender, EventArgs e)
        {
            if (CUtility.IsIP(txtIp1.Text.Trim()))
            {
                if (string.IsNullOrEmpty(txtIp2.Text.Trim()))
                {
                    txtIp2.Text = txtIp1.Text;
                }
                else if (CUtility.IsIP(txtIp2.Text.Trim()))
                {
                    // The addresses are compared as numbers from CUtility.IPtolong. Equal
                    // addresses pass, so a start equal to the end is allowed.
                    if (CUtility.IPtolong(txtIp1.Text.Trim()) > CUtility.IPtolong(txtIp2.Text.Trim()))
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_finale_minore_di_);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_finale_non_congru);
                    return;
                }
            }
            else
            {
                MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_iniziale_non_cong);
                return;
            }

            // Duplicates are not checked, so the same range can be added twice.
            lstExc.Items.Add(txtIp1.Text.Trim() + "-" + txtIp2.Text.Trim());

        }

        /// <summary>
        /// Same validation as btnExc_Click; only the target list differs.
        /// </summary>
        private void btnPoll_Click(object sender, EventArgs e)
        {
            if (CUtility.IsIP(txtIp1.Text.Trim()))
            {
                if (string.IsNullOrEmpty(txtIp2.Text.Trim()))
                {
                    txtIp2.Text = txtIp1.Text;
                }
                else if (CUtility.IsIP(txtIp2.Text.Trim()))
                {
                    if (CUtility.IPtolong(txtIp1.Text.Trim()) > CUtility.IPtolong(txtIp2.Text.Trim()))
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_finale_minore_di_);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_finale_non_congru);
                    return;
                }
            }
            else
            {
                MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_iniziale_non_cong);
                return;
            }

            // Appended in the same start-end form that the click handlers split.
            lstPoll.Items.Add(txtIp1.Text.Trim() + "-" + txtIp2.Text.Trim());
        }
    }
}
