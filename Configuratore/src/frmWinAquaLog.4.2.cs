/*
 * Handles two jobs for the frmWinAquaLog window: updating its controls from background threads and
 * exporting device archives to CSV. The setters re-run themselves on the UI thread through Invoke,
 * so worker code can update labels, tag-bound controls, the events list, a chart and the list of
 * received fields. Button handlers only append commandFull entries (EVENTS, COIL, CLOCKSYNC) to
 * lm_Cmd and talk to no device themselves. readHFarchive and readNotHFarchive read an index from
 * holding registers over cModbus and use dataSelezionata to pick how many samples to fetch. They
 * write the readSamples output into a uniquely named CSV under folderCsv, which button7_Click sets
 * before it queues EVENTS. Closing and disconnecting share _bw, disconnectDone and close().
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Runtime.InteropServices;
using CommLayer;
using System.Threading;
using System.Text;
using System.Data.SqlServerCe;
using CommuniSystem;
using System.Web;
using CDevEntity;
using System.Net.Mail;
using System.IO;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using CDevEntity.protocol;
using Configuratore.Controlli;
using CControlli;
using Ioboxes;
using Manager;
using CManager;
using DevNetworks;
using Configuratore.Properties;
using Microsoft.VisualBasic;



namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {

        /// <summary>
        /// Kinds of request queued in lm_Cmd; NONE is only the starting kind, which button8_Click
        /// replaces with COIL once a coil has been chosen.
        /// </summary>
        private enum RtuCommand { NONE, DATA, EVENTS, COIL, CLOCKSYNC, STATUS };

        /// <summary>
        /// One queued request: its kind plus, for COIL, the coil to drive and the value to write.
        /// </summary>
        private struct commandFull
        {
            public RtuCommand m_Cmd;
            public Int32 m_CmdCoil;
            public Int32 m_CmdVal;

            /// <summary>
            /// A coil of -1 means no coil has been chosen; button8_Click queues nothing while it
            /// stays -1. The value starts at 0.
            /// </summary>
            public commandFull(RtuCommand cmd)
            {
                m_Cmd = cmd;
                m_CmdCoil = -1;
                m_CmdVal = 0;
            }
        }

        private delegate void SetTextValueDynHWCB(TabPage tp, String text, CVariabile.ECanTypeLog tLogic, Int64 lmbaddr);
        /// <summary>
        /// Finds the control on the tab page whose Tag is bound to the given variable and shows the
        /// new value on it. When called off the UI thread it re-runs itself through Invoke, which
        /// blocks the caller until the UI thread has applied the change.
        /// </summary>
        private void SetTextValueDynHW(TabPage tp, String text, CVariabile.ECanTypeLog tLogic, Int64 lmbaddr)
        {
            if (tp.InvokeRequired)
            {
                SetTextValueDynHWCB d = new SetTextValueDynHWCB(SetTextValueDynHW);
                this.Invoke(d, new object[] { tp, text, tLogic, lmbaddr });
            }
            else
            {
                foreach (Control c in tp.Controls)
                {
                    if (c.Tag != null)
                    {
                        try
                        {
                            // A Tag of any other type makes this cast throw; the empty catch skips
                            // that control and the search goes on.
                            CManager.Variabile v = (CManager.Variabile)c.Tag;
                            // A control matches only when both the address and the logic type
                            // agree, so variables that share an address but differ in type are
                            // kept apart.
                            if (v.lMBAddr == lmbaddr && tLogic == v.varTypeLogic)
                            {
                                if (v.isDigital())
                                {
                                    // Digital variables show their state by colour alone: any
                                    // non-empty text turns the control red and an empty string
                                    // turns it black. The text itself is never displayed.
                                    if (text.Length > 0) c.BackColor = Color.Red;
                                    else c.BackColor = Color.Black;
                                }
                                else
                                    c.Text = text;
                                // Stops at the first match, so at most one control is updated per
                                // address and type.
                                break;
                            }
                        }
                        catch
                        { 
                        }
                    }
                }
            }
        }
        private delegate void SetTextCallback(Control tx, String text);
        /// <summary>
        /// Same Invoke pattern as SetTextValueDynHW: from a worker thread the call is re-posted to
        /// the UI thread and waits for it to finish.
        /// </summary>
        private void SetText(Control tx, String text)
        {
            if (tx.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { tx, text });
            }
            else
                tx.Text = text;
        }

        private delegate void SetVisibleCB(Control tx, Boolean visible);
        /// <summary>
        /// Invoke wrapper for Visible, used like SetText.
        /// </summary>
        private void SetVisible(Control tx, Boolean visible)
        {
            if (tx.InvokeRequired)
            {
                SetVisibleCB d = new SetVisibleCB(SetVisible);
                this.Invoke(d, new object[] { tx, visible });
            }
            else
                tx.Visible = visible;
        }


        private delegate void SetEnableCallback(Control tx, Boolean enable);
        /// <summary>
        /// Invoke wrapper for Enabled, used like SetText.
        /// </summary>
        private void SetEnable(Control tx, Boolean enable)
        {
            if (tx.InvokeRequired)
            {
                SetEnableCallback d = new SetEnableCallback(SetEnable);
                this.Invoke(d, new object[] { tx, enable });
            }
            else
                tx.Enabled = enable;
        }

        private delegate void SetBCLCallback(Control cn, Color cl);
        /// <summary>
        /// Invoke wrapper for BackColor, used like SetText.
        /// </summary>
        private void SetBackColor(Control cn, Color cl)
        {
            if (cn.InvokeRequired)
            {
                SetBCLCallback d = new SetBCLCallback(SetBackColor);
                this.Invoke(d, new object[] { cn, cl });
            }
            else
                cn.BackColor = cl;
        }


        private delegate void SetlstEvtCallback(String sEvents);
        /// <summary>
        /// Adds an event string to the top of listEvt unless a row already has the same
        /// first-column text. Repeated events therefore appear once, and the newest new event is
        /// shown first.
        /// </summary>
        private void shortEvents(String sEvents)
        {
            if (listEvt.InvokeRequired)
            {
                SetlstEvtCallback d = new SetlstEvtCallback(shortEvents);
                this.Invoke(d, new object[] { sEvents });
            }
            else
            {

                // BeginUpdate and EndUpdate suspend redrawing while the list is scanned and
                // changed.
                listEvt.BeginUpdate();
                Boolean bFound = false;
                foreach (ListViewItem lvItem in listEvt.Items)
                {
                    if (lvItem.SubItems[0].Text == sEvents)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (!bFound)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = sEvents.ToString();
                    // The same string goes into both the item text and a second column.
                    lvi.SubItems.Add(sEvents.ToString());
                    listEvt.Items.Insert(0, lvi);
                }
                // END: ListViewItem lvi = new ListViewItem();
                listEvt.EndUpdate();
            }
            // END: if (listEvt.InvokeRequired)
        }
        // END: private void shortEvents(String sEvents)


        public void WorkThreadFunctionSaveHist()
        {
            // Writes the collected ListDatiStorVar entries as historic data and then as historic
            // comments, and empties the list only after both calls succeed. If either call throws,
            // the list keeps its entries and the message is shown in a box.
            try
            {
                 CManager.DatiStorici.InsertDatiStorici(ListDatiStorVar);
                 CManager.DatiStorici.InsertCommentiStorici(ListDatiStorVar, true);
                ListDatiStorVar.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private delegate void AddPointEvtCallback(Int32 iSeries, Double fval);
        /// <summary>
        /// Appends a point to series iSeries with the current time as X; that time is taken when
        /// the UI thread runs the call. iSeries must be a valid index into chart1.Series.
        /// </summary>
        private void addPoint(Int32 iSeries, Double fval)
        {
            if (chart1.InvokeRequired)
            {
                AddPointEvtCallback d = new AddPointEvtCallback(addPoint);
                this.Invoke(d, new object[] { iSeries, fval });
            }
            else
            {
                chart1.Series[iSeries].Points.AddXY(DateTime.Now, fval);
            }
        }
        // END: private void addPoint(Int32 iSeries, Double fval)


        private delegate void gsmFieldsECB(byte[] data, Int32 len);
        /// <summary>
        /// Keeps one row per distinct received text in valSCANbis. The first len bytes, decoded as
        /// UTF-8, form the key, and byte 8 of the buffer goes into the second column as a decimal
        /// number.
        /// </summary>
        private void gsmFields(byte[] data, Int32 len)
        {
            if (valSCANbis.InvokeRequired)
            {
                gsmFieldsECB d = new gsmFieldsECB(gsmFields);
                this.Invoke(d, new object[] { data, len });
            }
            else
            {
                Encoding ascii = Encoding.UTF8;
                Boolean bFound = false;
                // There is no break here, so every row whose text matches is updated.
                foreach (ListViewItem lvItem in valSCANbis.Items)
                {
                    if (lvItem.Text == ascii.GetString(data, 0, len))
                    {
                        // data[8] is read whatever len is, so the buffer must hold at least nine
                        // bytes.
                        lvItem.SubItems[1].Text = data[8].ToString();
                        bFound = true;
                    }
                }
                if (!bFound)
                {
                    ListViewItem lvi = new ListViewItem(ascii.GetString(data, 0, len));
                    lvi.SubItems.Add(data[8].ToString());
                    valSCANbis.Items.Add(lvi);
                }
            }
        }
        // END: private void gsmFields(byte[] data, Int32 len)

        private delegate void fenotypeDisconnectECB();
        /// <summary>
        /// Puts the window into its disconnected state: it stops the background worker, closes the
        /// link with close(false) and disables the command controls. When called from another
        /// thread it re-enters itself on the UI thread.
        /// </summary>
        private void fenotypeDisconnect()
        {
            if (btnMonitor.InvokeRequired)
            {
                fenotypeDisconnectECB d = new fenotypeDisconnectECB(fenotypeDisconnect);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // Thread per TCP/IP
                if (_bw != null)
                {
                    // CancelAsync only requests cancellation; the reference is dropped at once, so
                    // later checks of _bw see no worker.
                    _bw.CancelAsync();
                    _bw.Dispose();
                    _bw = null;
                }

                close(false);
                btnMonitor.Text = Resources.Connetti;
                button1.Enabled = false;    // Pressione istantanea
                button6.Enabled = false;    // Invia comando
                button7.Enabled = false;    // Invia comando
                button8.Enabled = false;    // Invia comando
                button9.Enabled = false;    // Invia comando
                button2.Enabled = false;    // Invia comando
                cmbTB1.Enabled = false;
                lblTB1.Enabled = false;
                lblNB1.Enabled = false;
                txtNB1.Enabled = false;
                cmbTB2.Enabled = false;
                lblTB2.Enabled = false;
                lblNB2.Enabled = false;
                txtNB2.Enabled = false;
                btnPreset.Enabled = false;
                lblCnt.Enabled = false;
                cmbCNT.Enabled = false;
                lblPreset.Enabled = false;
                txtPreset.Enabled = false;
                btnPCR.Enabled = false;
                txtPCR.Enabled = false;
                lblPCR.Enabled = false;

                // After a disconnect, Bluetooth discovery is offered again and the online
                // indicator turns grey.
                btnDiscovery.Enabled = true;
                lblONLINE.ForeColor = Color.Gray;
                oONLINE.BackColor = Color.Gray;

                pnlRegolatorePressione.Visible = false;
                btRegolatorepressione.Enabled = false;
            }
        }




        /// <summary>
        /// On the first close, clears m_bMonitor and, while a worker exists, waits until
        /// disconnectDone is set or _bw is cleared before closing the link.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!disconnectDone)
            {
                this.Cursor = Cursors.WaitCursor;
                m_bMonitor = false;
                if (_bw != null)
                {
                    // DoEvents keeps the UI thread processing messages during the wait, so worker
                    // calls to this.Invoke in the setters can complete instead of blocking against
                    // a waiting form.
                    try
                    {
                        while (!disconnectDone && (_bw != null) ) Application.DoEvents();
                    }
                    catch
                    {

                    }

                    // If the worker is still referenced when the wait ends, it is cancelled and
                    // disposed here and the disconnect is marked done.
                    stopIT = true;
                    if (_bw != null)
                    {
                        _bw.CancelAsync();
                        _bw.Dispose();
                        _bw = null;
                        disconnectDone = true;

                    }
                }
                // close(true) runs whether or not a worker existed.
                close(true);

                this.Cursor = Cursors.WaitCursor;

            }
        }

        /// <summary>
        /// Lets the user pick the export folder, starting from the unit's user path, and queues an
        /// EVENTS request only on OK. On Cancel, folderCsv stays set to the user path.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            folderCsv = gcCurrentUnit.GetUserPath();

            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = folderCsv;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is added because the archive readers append file names
                // directly onto folderCsv.
                folderCsv = folderBrowserDialog1.SelectedPath + "\\";


                lm_Cmd.Add(new commandFull(RtuCommand.EVENTS));

            }
        }


        #region events oDargas

        /// <summary>
        /// Shows this indicator's tooltip at the cursor, converted into the parent's coordinates.
        /// The null check stops repeated hover events from stacking tooltips.
        /// </summary>
        private void oDG1_MouseHover(object sender, EventArgs e)
        {
            if (toolTip1 == null)
            {
                Point p = oDG1.Parent.PointToClient(Cursor.Position);
                toolTip1 = new ToolTip();
                toolTip1.Show(Resources.Batteria_esaurita, oDG1.Parent, p);
            }
        }

        /// <summary>
        /// Hides and disposes the tooltip and clears the field, so the next hover creates a new
        /// one.
        /// </summary>
        private void oDG1_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip1 != null)
            {
                toolTip1.Hide(oDG1.Parent);
                toolTip1.Dispose();
                toolTip1 = null;
            }
        }


        /// <summary>
        /// The oDG2 to oDG6 handlers follow the same create-on-hover, dispose-on-leave pattern,
        /// each with its own tooltip field and message.
        /// </summary>
        private void oDG2_MouseHover(object sender, EventArgs e)
        {
            if (toolTip2 == null)
            {
                Point p = oDG2.Parent.PointToClient(Cursor.Position);
                toolTip2 = new ToolTip();
                toolTip2.Show(Resources.Errore_ADC, oDG2.Parent, p);
            }
        }

        private void oDG2_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip2 != null)
            {
                toolTip2.Hide(oDG2.Parent);
                toolTip2.Dispose();
                toolTip2 = null;
            }
        }

        private void oDG3_MouseHover(object sender, EventArgs e)
        {
            if (toolTip3 == null)
            {
                Point p = oDG3.Parent.PointToClient(Cursor.Position);
                toolTip3 = new ToolTip();
                toolTip3.Show(Resources.Non_calibrato, oDG3.Parent, p);
            }
        }

        private void oDG3_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip3 != null)
            {
                toolTip3.Hide(oDG3.Parent);
                toolTip3.Dispose();
                toolTip3 = null;
            }
        }

        private void oDG4_MouseHover(object sender, EventArgs e)
        {
            if (toolTip4 == null)
            {
                Point p = oDG4.Parent.PointToClient(Cursor.Position);
                toolTip4 = new ToolTip();
                toolTip4.Show(Resources.Non_inizializzato, oDG4.Parent, p);
            }
        }

        private void oDG4_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip4 != null)
            {
                toolTip4.Hide(oDG4.Parent);
                toolTip4.Dispose();
                toolTip4 = null;
            }
        }

        private void oDG5_MouseHover(object sender, EventArgs e)
        {
            if (toolTip5 == null)
            {
                Point p = oDG5.Parent.PointToClient(Cursor.Position);
                toolTip5 = new ToolTip();
                toolTip5.Show(Resources.Errore_HW, oDG5.Parent, p);
            }
        }

        private void oDG5_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip5 != null)
            {
                toolTip5.Hide(oDG5.Parent);
                toolTip5.Dispose();
                toolTip5 = null;
            }
        }

        private void oDG6_MouseHover(object sender, EventArgs e)
        {
            if (toolTip6 == null)
            {
                Point p = oDG6.Parent.PointToClient(Cursor.Position);
                toolTip6 = new ToolTip();
                toolTip6.Show(Resources.Contatori_fuori_freq, oDG6.Parent, p);
            }
        }

        private void oDG6_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip6 != null)
            {
                toolTip6.Hide(oDG6.Parent);
                toolTip6.Dispose();
                toolTip6 = null;
            }
        }
        #endregion
        // Button "Cfg cmd"
        private void button8_Click(object sender, EventArgs e)
        {
            // Turns the checked option into a COIL request. Relays 2 to 5 and pressure-up always
            // send 0xFF, pressure-down first asks for confirmation, and the four outputs toggle:
            // they send 0 when their bit in the last known state is set and 0xFF when it is clear.
            commandFull m_newCmd = new commandFull(RtuCommand.NONE);

            if (optCmd1.Checked)
            {
                m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_1;
                if (optCmd2.Enabled)
                    m_newCmd.m_CmdVal = 0xFF;
                else
                    m_newCmd.m_CmdVal = 0x00;
            }
            else
                if (optCmd2.Checked)
                {
                    m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_2;
                    m_newCmd.m_CmdVal = 0xFF;
                }
                else
                    if (optCmd3.Checked)
                    {
                        m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_3;
                        m_newCmd.m_CmdVal = 0xFF;
                    }
                    else
                        if (optCmd4.Checked)
                        {
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_4;
                            m_newCmd.m_CmdVal = 0xFF;
                        }
                        else if (optCmd11.Checked)
                        {
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_5;
                            m_newCmd.m_CmdVal = 0xFF;
                        }
                        else if (optCmd5.Checked)
                        {
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_PRESS_UP;
                            m_newCmd.m_CmdVal = 0xFF;
                        }
                        else if (optCmd6.Checked)
                        {
                            // Answering No puts the coil back to -1, so nothing is queued.
                            if (Interaction.MsgBox(Resources.Si_vuole_davvero_effettuare_il, MsgBoxStyle.YesNo, Resources.Attenzione) == MsgBoxResult.Yes)
                            {
                                m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.RELE_PRESS_DW;
                                m_newCmd.m_CmdVal = 0xFF;
                            }
                            else
                                m_newCmd.m_CmdCoil = -1;
                        }
                        else if (optCmd7.Checked)
                        {
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.DO_3;
                            // Example: with m_Status 0x22, bit 0x20 is set, so 0 is sent to DO_3;
                            // with m_Status 0x02, 0xFF is sent.
                            if ((m_Status & 0x20) > 0)
                                m_newCmd.m_CmdVal = 0;
                            else
                                m_newCmd.m_CmdVal = 0xFF;
                        }
                        else if (optCmd8.Checked)
                        {
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.DO_4;
                            if ((m_Status & 0x02) > 0)
                                m_newCmd.m_CmdVal = 0;
                            else
                                m_newCmd.m_CmdVal = 0xFF;
                        }
                        else if (optCmd9.Checked)
                        {
                            // The base outputs take their state from m_DO: bit 0x01 for BASE_DO_1
                            // and bit 0x02 for BASE_DO_2.
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.BASE_DO_1;
                            if ((m_DO & 0x01) > 0)
                                m_newCmd.m_CmdVal = 0;
                            else
                                m_newCmd.m_CmdVal = 0xFF;
                        }
                        else if (optCmd10.Checked)
                        {
                            m_newCmd.m_CmdCoil = (Int32)CManager.Device.eCoils.BASE_DO_2;
                            if ((m_DO & 0x02) > 0)
                                m_newCmd.m_CmdVal = 0;
                            else
                                m_newCmd.m_CmdVal = 0xFF;
                        }

            // If no option is checked, or the confirmation was refused, the coil is still -1 and
            // nothing is queued.
            if (m_newCmd.m_CmdCoil != -1)
            {
                m_newCmd.m_Cmd = RtuCommand.COIL;
                lm_Cmd.Add(m_newCmd);
            }

        }
        /// <summary>
        /// CLOCK SYNC HMI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, EventArgs e)
        {
            // Queues a clock sync request; it carries no coil or value.
            lm_Cmd.Add(new commandFull(RtuCommand.CLOCKSYNC));
        }



        private void btnDiscovery_Click(object sender, EventArgs e)
        {
            // Any current Bluetooth link is dropped before a new discovery starts.
            cModbus.btDisconnect();
            if (!cModbus.btDiscover(20))
            {
                MessageBox.Show(Resources.Discovery_fallito_Bluetooth_no, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // END: if (!cModbus.btDiscover(20))
        }


        /// <summary>
        /// CheckedChanged fires both for the radio button being checked and for the one being
        /// cleared, so close(true) runs on every switch of transport. The controls change only for
        /// the button that became checked.
        /// </summary>
        private void optSerial_CheckedChanged(object sender, EventArgs e)
        {
            close(true);
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                txtCOM.Enabled = true;
                btnDiscovery.Enabled = false;
                lvBtDevices.Enabled = false;
                txtBtStatus.Enabled = false;
                m_bOpen = false;
            }
        }
        private void optBlue_CheckedChanged(object sender, EventArgs e)
        {
            close(true);
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                txtCOM.Enabled = false;
                Int32 ret;
                // btOpen reports failure detail through ret: 0 is shown as no devices found, and
                // any other value is shown as an error number.
                if (cModbus.btOpen(out ret))
                {
                    btnDiscovery.Enabled = true;
                    lvBtDevices.Enabled = true;
                    txtBtStatus.Enabled = true;
                    txtBtStatus.Clear();
                }
                else
                    if (ret == 0)
                    {
                        MessageBox.Show(Resources.Errore_driver_Bluetooth_non_in + " (no devices found)", "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Resources.Errore_driver_Bluetooth_non_in + " (error nr. " + ret + ")", "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                // END: if (cModbus.btOpen(out ret))
                m_bOpen = false;
            }
            // END: if (rdo.Checked)
        }
        // END: private void optBlue_CheckedChanged(object sender, EventArgs e)
        #region oMQ sleep
        private void oSLEEP_MouseHover(object sender, EventArgs e)
        {
            // Same tooltip pattern as the oDG indicators, with fixed text.
            if (toolTipSLEEP == null)
            {
                Point p = oSLEEP.Parent.PointToClient(Cursor.Position);
                toolTipSLEEP = new ToolTip();
                toolTipSLEEP.Show("Sleep", oSLEEP.Parent, p);
            }
        }

        private void oSLEEP_MouseLeave(object sender, EventArgs e)
        {
            if (toolTipSLEEP != null)
            {
                // This leave handler hides the tooltip and drops the reference without calling
                // Dispose.
                toolTipSLEEP.Hide(oSLEEP.Parent);
                toolTipSLEEP = null;
            }
        }
        #endregion
        private void lvBtDevices_MouseClick(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the list. Adding the list's location places the panel at
            // the click point in the coordinate space of the list's container.
            if ((e.Button == MouseButtons.Right) && (lvBtDevices.SelectedItems.Count > 0))
            {
                Point pt = new Point(lvBtDevices.Location.X + e.X, lvBtDevices.Location.Y + e.Y);
                pnRefresh.Location = pt;
                pnRefresh.Visible = true;
            }
        }
        // END: private void lvBtDevices_MouseClick(object sender, MouseEventArgs e)

        private void lblRefresh_Click(object sender, EventArgs e)
        {
            // The panel is hidden first; the refresh runs only if an item is still selected.
            pnRefresh.Visible = false;
            if (lvBtDevices.SelectedItems.Count > 0)
            {
                cModbus.btRefresh();
            }
            // END: if (lvBtDevices.SelectedItems.Count > 0)
        }
        // END: private void lblRefresh_Click(object sender, EventArgs e)


        private CommQuality readHFarchive(String sTag, CVariabile.ECanTypeLog varTypeLogic, CVariabile.psParamAnalog ANL, CVariabile.PSHist cStor, string sSepCol, string sSepDec)
        {
            // Exports the high-frequency archive to CSV. It reads the frame table and, for each
            // frame that is newer than dataSelezionata and has samples, writes the frame number to
            // register 0xFF7D. It then calls readSamples until numsam is used up and appends each
            // returned text to the file.
            CommQuality ret = CommQuality.SUCCESS;
            byte[] buf = new byte[256];
            int maxSample;
            int numsam;
            long delay;
            byte[] data = new byte[256 * 8];
            String file_name;
            // Scanning starts with 16 frames; the limit rises to 100 once a frame with a count of
            // 1536 or 3072 is found.
            byte lastframe = 16;
            // Sample step passed to readSamples: 0.02 for 1536-sample frames and 0.008 for
            // 3072-sample frames.
            double resed=0.02;

            int cntid;

            // Aql-like units return the table in five reads of 120 registers. At two bytes per
            // Modbus register each block is 240 bytes, copied end to end to give 1200 bytes, which
            // is 100 frames of 12 bytes. A failed block ends the loop with that result. Other
            // units get one read of 96 registers, which is 192 bytes, or the 16 frames of the
            // initial lastframe.
            if (CManager.Device.isAqlLike(gcCurrentUnit.hwv))
            {
                for (int block = 0; block < 5; block++)
                {
                    ret = cModbus.modbusReadHR(255, block * 120, 120, buf);
                    if (ret != CommQuality.SUCCESS)
                        break;
                    Array.Copy(buf, 0, data, block * 240, 240); //***** CORRETTO
                }
            }
            else
                ret = cModbus.modbusReadHR(255, 0, 12 * 8, data);
            
            if (ret == CommQuality.SUCCESS)
            {
                file_name = folderCsv;
                if (!Directory.Exists(file_name)) Directory.CreateDirectory(file_name);
                // The folder is created if it is missing, and "_0" is appended until the name is
                // unused; for example, if U_T_HF.csv exists, U_T_HF_0.csv is written.
                file_name += gcCurrentUnit.tag + "_" + sTag + "_HF";
                while (System.IO.File.Exists(file_name + ".csv")) file_name += "_0";
                StreamWriter SW = new StreamWriter(file_name + ".csv");
                for (int i = 0; i < lastframe; i++) // BACKUP LOOP
                {
                    // Each frame is 12 bytes: a 32-bit count at offset i*12, then a 64-bit time in
                    // seconds since 1 January 1970 at offset i*12+4.
                    cntid = BitConverter.ToInt32(data, i * 12);
                    delay = BitConverter.ToInt64(data, i * 12 + 4);
                    // Frames with 1536 or 3072 samples cover a 30-second window that starts 3
                    // seconds before the time; secpre and secafter trim that window.
                    if ((cntid == 1536) || (cntid == 3072))
                    {
                        // Settings outside 1 and up, or covering the full 3 plus 27 seconds, keep
                        // the whole frame.
                        if (secpre >= 3 && secafter >= 27 || secpre < 1 || secafter < 1)
                        {
                            numsam = cntid;
                            maxSample = cntid;
                        }
                        else
                        {
                            // Example: count 1536, secpre 2 and secafter 10 add 1 to delay and
                            // give maxSample 1536*13/30 = 665 and numsam 1536*12/30 = 614.
                            delay += (3 - secpre);
                            maxSample = cntid * (3 + secafter) / 30;
                            numsam = cntid * (secpre + secafter) / 30;
                        }

                        lastframe = 100;
                        if (cntid == 3072)
                            resed = 0.008;
                        else
                            resed = 0.02;
                    }
                    else
                        if (cntid >= 0)
                        {
                            // Other non-negative counts are treated as a 300-second window of
                            // 15000 samples that starts 30 seconds early. Settings out of range
                            // fall back to 1500 samples, a maxSample of 2250 and a 15-second
                            // shift.
                            if (secpre > 30 || secafter > 270 || secpre < 1 || secafter < 1)
                            {
                                numsam = 1500;
                                maxSample = 2250;
                                delay += 15;
                            }
                            else
                            {
                                // Example: secpre 10 and secafter 60 add 20 to delay and give
                                // maxSample 15000*90/300 = 4500 and numsam 15000*70/300 = 3500.
                                delay += (30 - secpre);
                                maxSample = 15000 * (30 + secafter) / 300;
                                numsam = 15000 * (secpre + secafter) / 300;
                            }
                        }
                        else
                        {
                            // NO operation
                            delay = 0;
                            // A negative count marks an empty frame; the zeros make the check
                            // below skip it.
                            maxSample = 0;
                            numsam = 0;
                        }
                    // END: if (cntid == 1536)


                    if (dataSelezionata < new System.DateTime(1970, 1, 1).AddSeconds(delay))
                        if ((numsam > 0) && (delay > 0))
                        {
                            // Reached only for frames that have samples and whose adjusted time is
                            // later than dataSelezionata. If that time falls in local daylight
                            // saving time, an hour is added to delay after this check and before
                            // the samples are read.
                            DateTime pDay = new System.DateTime(1970, 1, 1);

                            pDay = pDay.AddSeconds(delay);
                            if (pDay.IsDaylightSavingTime())
                            {
                                delay += 60 * 60;
                            }


                            // Frames are numbered from 1 here. The two bytes written to 0xFF7D are
                            // i+1 and 0; after the loop, 0 is written to the same register.
                            buf[0] = (byte)(i + 1); buf[1] = (byte)(0x00);
                            ret = cModbus.modbusWriteSingleHR(255, 0xFF7D, buf);
                            if (ret == CommQuality.SUCCESS)
                            {
                                
                                // ftimbase and varHeaders carry over between the readSamples calls
                                // for this frame. varHeaders starts true here but false in
                                // readNotHFarchive.
                                long ftimbase = 0;
                                string buffile;
                                bool varHeaders=true;
                                while (numsam > 0)
                                {
                                    // The loop ends only when numsam drops to zero or below or a
                                    // read fails; a failure also ends the outer frame loop.
                                    ret = readSamples(sTag, varTypeLogic, ANL, (int)maxSample, cStor, cntid, resed, ref numsam, ref delay, ref ftimbase, sSepCol,sSepDec, out buffile,ref  varHeaders);
                                    if (ret != CommQuality.SUCCESS)
                                        break;
                                    SW.Write(buffile);
                                }
                                // END: while (numsam > 0)
                                if (ret != CommQuality.SUCCESS)
                                    break;
                            }
                            // END: if (ret == CommQuality.SUCCESS)
                        }
                }
                // END: for (int i = 0; i < lastframe; i++)
                SW.Close();
                // EXCEPTION is handled like success: the file is kept and 0 is written to 0xFF7D,
                // and the result of that write becomes the return value. Any other result deletes
                // the file.
                if ((ret == CommQuality.SUCCESS) || (ret == CommQuality.EXCEPTION))
                {
                    buf[0] = 0;
                    buf[1] = (byte)(0x00);
                    ret = cModbus.modbusWriteSingleHR(255, 0xFF7D, buf);
                }
                else
                {
                    System.IO.File.Delete(file_name + ".csv");
                }


            }

            return ret;
        }


        /// <summary>
        /// Exports a non-HF archive. It reads 6 registers (12 bytes) that hold a sample limit, an
        /// archive time and an interval, works out how many samples fall after dataSelezionata, and
        /// writes the readSamples output to a CSV named after the storage type. Nothing is written
        /// when the time is 0 or less.
        /// </summary>
        private CommQuality readNotHFarchive(String sTag, CVariabile.ECanTypeLog varTypeLogic, CVariabile.psParamAnalog ANL, CVariabile.PSHist cStor, string sSepCol, string sSepDec)
        {
            CommQuality ret = CommQuality.SUCCESS;
            byte[] buf = new byte[256];

            ret = cModbus.modbusReadHR(255, 0, 6, buf);
            if (ret == CommQuality.SUCCESS)
            {
                // Layout: bytes 0 to 3 hold maxSample, bytes 4 to 7 the archive time in seconds
                // since 1970, and bytes 8 to 11 an interval.
                int maxSample = System.BitConverter.ToInt32(buf, 0);
                int numsam;
                DateTime pDay;

                long delay = System.BitConverter.ToInt32(buf, 4);
                int tInterval = System.BitConverter.ToInt32(buf, 8);
               
                if (delay > 0)
                {
                    pDay = new System.DateTime(1970, 1, 1);

                    pDay = pDay.AddSeconds(delay);
                    // The daylight saving hour is added before the distance to dataSelezionata is
                    // measured, so it also changes the sample count.
                    if (pDay.IsDaylightSavingTime())
                    {
                        delay += 60 * 60;
                    }

                    long maxdelay = (long)(dataSelezionata.Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds);
                    int sfreq = CVariabile.PSHist.SecFreqStorefromCode(cStor.plTimeIntervalStore);

                    // Example: a delay of maxdelay+3600 with sfreq 60 gives 60 samples, capped at
                    // getnumSample(), and a lastsamp of delay-3600. If dataSelezionata is later
                    // than delay, numsam is negative, the loop is skipped and an empty CSV is
                    // kept.
                    numsam = (int)((delay - maxdelay) / sfreq);
                    if (numsam > cStor.getnumSample()) numsam = cStor.getnumSample();

                    long lastsamp = delay - numsam * sfreq;
                    long ftimbase = 0;
                    var file_name = folderCsv;
                    if (!Directory.Exists(file_name)) Directory.CreateDirectory(file_name);
                    file_name =file_name+ gcCurrentUnit.tag + "_" + sTag;
                    // Counters get _RAW, _PART or _RAWPART; other types get _MIN, _MAX or _MED, or
                    // D or COR with no underscore. Any other storage type adds no suffix.
                    if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        if (cStor.type == CVariabile.EHistType.HF)
                            file_name += "_RAW";
                        else if (cStor.type == CVariabile.EHistType.DELTA_PESATO)
                            file_name += "_PART";
                        else if (cStor.type == CVariabile.EHistType.DELTA_NON_PESATO) 
                            file_name += "_RAWPART";
                    }
                    else
                    {
                        if (cStor.type == CVariabile.EHistType.MIN)
                            file_name += "_MIN";
                        else if (cStor.type == CVariabile.EHistType.MAX)
                            file_name += "_MAX";
                        else if (cStor.type == CVariabile.EHistType.MED)
                            file_name += "_MED";
                        else if (cStor.type == CVariabile.EHistType.DP)
                            file_name += "D";
                        else if (cStor.type == CVariabile.EHistType.DPCORR)
                            file_name += "COR";
                    }  // END: if (varTypeLogic == CVariabile.ECanTypeLog.CNT)

                    while (System.IO.File.Exists(file_name + ".csv")) file_name += "_0";
                    StreamWriter SW = new StreamWriter(file_name + ".csv");
                    Boolean varHeaders = false;
                    string buffile;
                    while (numsam > 0)
                    {
                        // In the argument positions where the HF export passes cntid and resed,
                        // this call passes getnumSample() and sfreq.
                        ret = readSamples(sTag, varTypeLogic, ANL, maxSample, cStor, cStor.getnumSample(), sfreq, ref numsam, ref lastsamp, ref ftimbase, sSepCol, sSepDec,out buffile, ref varHeaders);
                        if (ret != CommQuality.SUCCESS)
                            break;
                        SW.Write(buffile);
                    }
                    SW.Close();
                    if (ret != CommQuality.SUCCESS)
                    {
                        System.IO.File.Delete(file_name + ".csv");
                    }


                }
                // END: if (delay > 0)
            }

            return ret;
        }


        /// <summary>
        /// Chooses the logic type an archive is saved with. Examples: AI stored as HF on an
        /// Aql-like unit stays AI, while AI in any other case becomes FV; CNT with DELTA_PESATO
        /// becomes FV; every other combination is returned unchanged.
        /// </summary>
        private CVariabile.ECanTypeLog defStorCanType(CVariabile.ECanTypeLog cCan_varTypeLogic, CVariabile.PSHist cStor)
        {
            CVariabile.ECanTypeLog retLogic;

            switch (cCan_varTypeLogic)
            {
                // Un analogico storicizzato in HiFreq potrebbe essere deciso
                // di considerarlo digitale ignorando il valore, in particolare
                // per gli "Eventi HW" da salvare in assenza di oggetto
                case CVariabile.ECanTypeLog.AI:
                    if ((cStor.type == CVariabile.EHistType.HF) && CManager.Device.isAqlLike(gcCurrentUnit.hwv) )
                        retLogic = CVariabile.ECanTypeLog.AI;
                    else
                        retLogic = CVariabile.ECanTypeLog.FV;
                    break;

                case CVariabile.ECanTypeLog.CNT:
                    // Un contatore con un delta "PESATO" va salvato trasformato
                    // elaborando la media sull'intervallo, cioè allo stesso modo
                    // di quanto avviene nell'invio FTP
                    if (cStor.type == CVariabile.EHistType.DELTA_PESATO)
                        retLogic = CVariabile.ECanTypeLog.FV;
                    else
                        retLogic = cCan_varTypeLogic;
                    break;

                // Gli altri vanno salvati così come da etichetta logica
                case CVariabile.ECanTypeLog.DI:
                case CVariabile.ECanTypeLog.FV:
                case CVariabile.ECanTypeLog.LV:
                default:
                    retLogic = cCan_varTypeLogic;
                    break;
            }
            return retLogic;

        }   // END:             private CVariabile.ECanTypeLog defStorCanType(CVariabile.ECanTypeLog cCan_varTypeLogic, CVariabile.PSHist cStor)


    }
    // END: public partial class frmWinAquaLog : Form
}
