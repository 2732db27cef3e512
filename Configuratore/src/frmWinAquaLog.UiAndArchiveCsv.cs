/*
 * Serves the logger console form: it mirrors device data onto controls, queues user commands and
 * exports archives read over Modbus to CSV files. Worker code reaches the UI through setter
 * methods that check InvokeRequired and call themselves again through the synchronous Invoke, so
 * controls are only changed on the UI thread. Command buttons never talk to the device directly;
 * they append commandFull entries to lm_Cmd. The two archive readers share folderCsv,
 * dataSelezionata, gcCurrentUnit and cModbus: each reads a header from unit 255, names a new CSV
 * file and calls readSamples in a loop until the remaining sample count it updates by ref reaches
 * zero. A CSV file is deleted when the final quality says the read failed.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static Configuratore.VP_RT;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {
        /// <summary>
        /// Writes the values in ListDatiStorVar first and their comments second, then empties the
        /// list. Clear is reached only when both inserts return, so after a failure the same
        /// entries are still in the list on the next call.
        /// </summary>
        public void WorkThreadFunctionSaveHist()
        {
            try
            {
                CManager.DatiStorici.InsertDatiStorici(ref Program.m_clsDBManager, ListDatiStorVar);
                CManager.DatiStorici.InsertCommentiStorici(ref Program.m_clsDBManager, ListDatiStorVar, true);
                ListDatiStorVar.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Updates the first control on the tab page whose Tag is a CManager.Variabile with the
        /// same Modbus address and logic type. A control whose Tag is some other type throws on the
        /// cast; that control is skipped and the search goes on.
        /// </summary>
        private void SetTextValueDynHW(TabPage tp, string text, CVariabile.ECanTypeLog tLogic, Int64 lmbaddr)
        {
            // Invoke blocks the calling thread until the UI thread has run the update, so the
            // caller sees the control already changed when this returns.
            if (tp.InvokeRequired)
            {
                SetTextValueDynHWCB d = new SetTextValueDynHWCB(SetTextValueDynHW);
                this.Invoke(d, new object[] { tp, text, tLogic, lmbaddr });
            }
            else
            {
                foreach (Control ctl in tp.Controls)
                {
                    if (ctl.Tag != null)
                    {
                        try
                        {
                            CManager.Variabile v = (CManager.Variabile)ctl.Tag;
                            
                            if (v.lMBAddr == lmbaddr && tLogic == v.varTypeLogic)
                            {
                                if (v.isDigital())
                                {
                                    // The text is not parsed, only its length is checked: "1" and
                                    // even "0" turn the control red, and only an empty string
                                    // turns it black.
                                    if (text.Length > 0)
                                    {
                                        ctl.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        ctl.BackColor = Color.Black;
                                    }
                                }
                                else
                                    ctl.Text = text;
                                // Stops at the first match, so a second control bound to the same
                                // variable is never updated.
                                return;
                            }
                        }
                        catch
                        {
                            ;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The same marshalling pattern is used by the setters below: off the UI thread they
        /// re-enter through Invoke with the same arguments, and on the UI thread they set one
        /// property.
        /// </summary>
        private void SetText(Control tx, string text)
        {
            if (tx.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { tx, text });
            }
            else
            {
                tx.Text = text;
            }
        }
        private void SetVisible(Control tx, bool visible)
        {
            if (tx.InvokeRequired)
            {
                SetVisibleCB d = new SetVisibleCB(SetVisible);
                this.Invoke(d, new object[] { tx, visible });
            }
            else
            {
                tx.Visible = visible;
            }
        }
        private void SetEnable(Control tx, bool enable)
        {
            if (tx.InvokeRequired)
            {
                SetEnableCallback d = new SetEnableCallback(SetEnable);
                this.Invoke(d, new object[] { tx, enable });
            }
            else
            {
                tx.Enabled = enable;
            }
        }
        private void SetBackColor(Control cn, System.Drawing.Color cl)
        {
            if (cn.InvokeRequired)
            {
                SetBCLCallback d = new SetBCLCallback(SetBackColor);
                this.Invoke(d, new object[] { cn, cl });
            }
            else
            {
                cn.BackColor = cl;
            }
        }
        /// <summary>
        /// Puts an event at the top of listEvt, newest first. An exact string match against an
        /// existing item's text suppresses the insert, so a repeated event shows only once.
        /// </summary>
        private void shortEvents(string sEvents)
        {
            if (listEvt.InvokeRequired)
            {
                SetlstEvtCallback d = new SetlstEvtCallback(shortEvents);
                this.Invoke(d, new object[] { sEvents });
            }
            else
            {
                bool find = false;
                foreach (ListViewItem lvi in listEvt.Items)
                {
                    if (lvi.SubItems[0].Text == sEvents)
                    {
                        find = true;
                        break;
                    }
                }

                if (!find)
                {
                    listEvt.BeginUpdate();

                    // The item text and its added subitem both hold the same string, so both
                    // columns show it.
                    ListViewItem item = new ListViewItem();
                    item.Text = sEvents.ToString();
                    item.SubItems.Add(sEvents.ToString());

                    listEvt.Items.Insert(0, item);
                    listEvt.EndUpdate();
                }
            }
        }
        /// <summary>
        /// Appends a point stamped with the current local time to series iSeries and, when the
        /// chart panel is visible, labels the newest value at the chart's right edge. An index at
        /// or beyond the series count is ignored. The tooltip array is indexed in parallel with the
        /// series, so it needs at least as many entries as the chart has series.
        /// </summary>
        private void addPoint(int iSeries, double fval)
        {
            try
            {
                if (chart1.InvokeRequired)
                {
                    AddPointEvtCallback d = new AddPointEvtCallback(addPoint);
                    this.Invoke(d, new object[] { iSeries, fval });
                }
                else
                {
                    if (iSeries >= chart1.Series.Count) return;

                    if (iSeries == 15) iSeries = 15;

                    // Removes the previous label of this series so only the latest value is shown
                    // for it.
                    tooltip[iSeries].RemoveAll();

                    DateTime dtTimePt = DateTime.Now;
                    chart1.Series[iSeries].Points.AddXY(dtTimePt, fval);

                    // Forces the chart to redraw so the pixel conversion below uses the axis range
                    // that already includes the new point.
                    chart1.Update();

                    try
                    {
                        if (pnlGraf.Visible)
                        {
                            double yPixPos;

                            // The series' own axis must be used; a series on the secondary axis
                            // mapped through AxisY would be labelled at the wrong height.
                            if (chart1.Series[iSeries].YAxisType == AxisType.Primary)
                            {
                                yPixPos = chart1.ChartAreas[0].AxisY.ValueToPixelPosition(fval);
                            }
                            else
                            {
                                yPixPos = chart1.ChartAreas[0].AxisY2.ValueToPixelPosition(fval);
                            }


                            // Example: fval 12.34567 shows "12.346", placed 50 pixels in from the
                            // right edge and 15 pixels above the value's height.
                            tooltip[iSeries].Show(Math.Round(fval, 3).ToString(), chart1, chart1.Width - 50, (int)yPixPos - 15);
                        }
                    }
                    catch { ; }
                }
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// Keeps one row per received identifier in valSCANbis: the first len bytes, decoded as
        /// UTF-8, are the key, and byte 8 is shown as a decimal number in the second column. data
        /// must hold at least nine bytes.
        /// </summary>
        private void gsmFields(byte[] data, int len)
        {
            if (valSCANbis.InvokeRequired)
            {
                gsmFieldsECB d = new gsmFieldsECB(gsmFields);
                this.Invoke(d, new object[] { data, len });
            }
            else
            {
                Encoding enc = Encoding.UTF8;

                bool stessoID = false;
                // There is no break, so every row with the same text gets the new byte; a new row
                // is added only when none matched.
                foreach (ListViewItem tmp in valSCANbis.Items)
                {
                    if (tmp.Text == enc.GetString(data, 0, len))
                    {
                        tmp.SubItems[1].Text = data[8].ToString();
                        stessoID = true;
                    }
                }

                if (stessoID == false)
                {
                    ListViewItem tmp = new ListViewItem(enc.GetString(data, 0, len));
                    tmp.SubItems.Add(data[8].ToString());
                    valSCANbis.Items.Add(tmp);
                }
            }
        }
        /// <summary>
        /// Drops the connection and returns the form to its disconnected layout: controls for
        /// commands, counters, presets and the pressure regulator are disabled or hidden, discovery
        /// is enabled again and the online indicator goes gray.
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
                // The worker is asked to cancel and the field is nulled before close(false), so
                // code that tests _bw, such as the closing wait, sees no worker from here on.
                if (_bw != null)
                {
                    _bw.CancelAsync();
                    _bw.Dispose();
                    _bw = null;
                }
                close(false);
                btnMonitor.Text = Configuratore.Properties.Resources.Connetti;
                btnAttivaRegolatore.Enabled = false;
                btnDisattivaReg.Enabled = false;
                btnAttiva125hz.Enabled = false;
                btnDisattiva125hz.Enabled = false;
                button1.Enabled = false;
                button6.Enabled = false;
                button7.Enabled = false;
                button8.Enabled = false;
                button9.Enabled = false;
                button2.Enabled = false;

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

                btnDiscovery.Enabled = true;
                lblONLINE.ForeColor = System.Drawing.Color.Gray;
                oONLINE.BackColor = System.Drawing.Color.Gray;

                pnlRegolatorePressione.Visible = false;
                btRegolatorepressione.Enabled = false;
                label9.Visible = false;
                valBAT2.Visible = false;

                oDG7.Visible = false;
                lDG7.Visible = false;
            }
        }
        /// <summary>
        /// Stops monitoring and waits for the worker before closing the connection.
        /// Application.DoEvents keeps the message queue running, so the worker's Invoke calls and a
        /// fenotypeDisconnect call can complete while the form waits.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            m_bMonitor = false;

            if (_bw != null)
            {
                try
                {
                    // The loop ends when disconnectDone becomes true or _bw is nulled by another
                    // handler. It has no time limit.
                    while (!disconnectDone && _bw != null)
                    {
                        Application.DoEvents();
                    }
                }
                catch
                {
                    ;
                }

                // From here the worker is cancelled unconditionally, whether or not the wait ended
                // normally.
                stopIT = true;

                if (_bw != null)
                {
                    _bw.CancelAsync();
                    _bw.Dispose();
                    _bw = null;

                    disconnectDone = true;
                }
            }

            close(true);
            Cursor = Cursors.WaitCursor;
        }
        private void button7_Click(object sender, EventArgs e)
        {
            selectFolderCsv();
        }
        /// <summary>
        /// Asks for the CSV export folder, starting from the unit's user folder, which is created
        /// first if needed. If the dialog is cancelled, folderCsv keeps the GetUserPath value, not
        /// a folder chosen earlier.
        /// </summary>
        private void selectFolderCsv()
        {
            folderCsv = Program.GetUserPath(gcCurrentUnit);

            if (!System.IO.Directory.Exists(folderCsv))
            {
                System.IO.Directory.CreateDirectory(folderCsv);
            }

            FolderBrowserDialog diag = new FolderBrowserDialog();
            diag.RootFolder = Environment.SpecialFolder.Desktop;
            diag.ShowNewFolderButton = true;
            diag.SelectedPath = folderCsv;

            if (diag.ShowDialog() == DialogResult.OK)
            {
                // The trailing backslash is required because the export methods append file names
                // straight onto folderCsv.
                folderCsv = diag.SelectedPath + @"\";

                lm_Cmd.Add(new commandFull(RtuCommand.EVENTS)); // per far scaricare gli eventi nella nuova cartella
            }
        }
        /// <summary>
        /// The ToolTip field doubles as a shown flag: repeated hover events do nothing while it is
        /// set. The cursor position is converted to the parent's client coordinates because the tip
        /// is shown on the parent. The other status indicators follow the same pattern, each with
        /// its own fixed message.
        /// </summary>
        private void oDG1_MouseHover(object sender, EventArgs e)
        {
            if (toolTip1 == null)
            {
                System.Drawing.Point point = oDG1.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip1 = new ToolTip();
                toolTip1.Show(Configuratore.Properties.Resources.Batteria_esaurita, oDG1.Parent, point);
            }
        }
        /// <summary>
        /// Hiding and nulling the tooltip lets the next hover create a fresh one.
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
        private void oDG2_MouseHover(object sender, EventArgs e)
        {
            if (toolTip2 == null)
            {
                System.Drawing.Point point = oDG2.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip2 = new ToolTip();
                toolTip2.Show(Configuratore.Properties.Resources.Errore_ADC, oDG2.Parent, point);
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
                System.Drawing.Point point = oDG3.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip3 = new ToolTip();
                toolTip3.Show(Configuratore.Properties.Resources.Non_calibrato, oDG3.Parent, point);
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
                System.Drawing.Point point = oDG4.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip4 = new ToolTip();
                toolTip4.Show(Configuratore.Properties.Resources.Non_inizializzato, oDG4.Parent, point);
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
                System.Drawing.Point point = oDG5.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip5 = new ToolTip();
                toolTip5.Show(Configuratore.Properties.Resources.Errore_HW, oDG5.Parent, point);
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
                System.Drawing.Point point = oDG6.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip6 = new ToolTip();
                toolTip6.Show(Configuratore.Properties.Resources.Contatori_fuori_freq, oDG6.Parent, point);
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
        /// <summary>
        /// Builds one coil write from the checked option. Toggle options read the current state and
        /// send the opposite: 0 when the bit or flag is set, 255 when it is clear. optCmd12 only
        /// shows grpCallCfg and sets no coil, so whether it queues anything depends on the default
        /// m_CmdCoil of commandFull.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            commandFull cf = new commandFull();

            if (optCmd1.Checked)
            {
                cf.m_CmdCoil = 2400;
                // This option's value comes from whether optCmd2 is enabled, not from a device
                // bit: 255 when enabled, 0 when disabled.
                if (optCmd2.Enabled)
                    cf.m_CmdVal = 255;
                else
                    cf.m_CmdVal = 0;
            }
            else if (optCmd2.Checked)
            {
                cf.m_CmdCoil = 2401;
                cf.m_CmdVal = 255;
            }
            else if (optCmd3.Checked)
            {
                cf.m_CmdCoil = 2402;
                cf.m_CmdVal = 255;
            }
            else if (optCmd4.Checked)
            {
                cf.m_CmdCoil = 2403;
                cf.m_CmdVal = 255;
            }
            else if (optCmd11.Checked)
            {
                cf.m_CmdCoil = 2404;
                cf.m_CmdVal = 255;
            }
            else if (optCmd5.Checked)  //libera multi
            {
                cf.m_CmdCoil = 2398;  // nuova codifica del comando liberamulti
                cf.m_CmdVal = 255;
            }
            else if (optCmd6.Checked)   //blocca multi
            {
                // Only this option asks for confirmation. Answering No sets coil -1, which the
                // check at the end treats as "send nothing".
                if (Interaction.MsgBox(Configuratore.Properties.Resources.Si_vuole_davvero_effettuare_il, MsgBoxStyle.YesNo, Configuratore.Properties.Resources.Attenzione) == MsgBoxResult.Yes)
                {
                    cf.m_CmdCoil = 2399;  // nuova codifica del comando bloccamulti
                    cf.m_CmdVal = 255;
                }
                else
                {
                    cf.m_CmdCoil = -1;
                }
            }
            else if (optCmd7.Checked)
            {
                cf.m_CmdCoil = 2397;

                // Coil 2397 toggles against bit 0x0020 of m_Status, and coil 2396 below against
                // bit 0x0002.
                if ((m_Status & 0x0020) != 0)
                {
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmd8.Checked)
            {
                cf.m_CmdCoil = 2396;

                if ((m_Status & 0x0002) != 0)
                {
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmd9.Checked)
            {
                // Outputs map bit n of m_DO to coil n for n from 0 to 3. Example: with m_DO =
                // 0x0005, optCmd13 (coil 2, mask 0x0004) finds the bit set and sends 0, while
                // optCmd14 (coil 3, mask 0x0008) finds it clear and sends 255.
                cf.m_CmdCoil = 0;

                if ((m_DO & 0x0001) != 0)
                {
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmd10.Checked)
            {
                cf.m_CmdCoil = 1;
                if ((m_DO & 0x0002) != 0)
                {
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmd13.Checked)
            {
                cf.m_CmdCoil = 2;
                if ((m_DO & 0x0004) != 0)
                {
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmd14.Checked)
            {
                cf.m_CmdCoil = 3;
                if ((m_DO & 0x0008) != 0)
                {
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmd12.Checked) // callsetup comando locale
            {
                grpCallCfg.Visible = true;
            }
            else if (optCmdDisAlm.Checked)
            {
                cf.m_CmdCoil = 2405;

                if (almDisable)
                { // flag di risposta da periferica
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optCmdDisabHist.Checked)
            {
                cf.m_CmdCoil = 2406;

                if (loggingDisable)
                { // flag di risposta da periferica
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }
            else if (optSwitchWifi_BT.Checked)
            {
                cf.m_CmdCoil = 100;

                // The polarity here is the reverse of the other toggles: a false enabeWifi sends 0
                // and a true one sends 255.
                if (!enabeWifi)
                { // flag di risposta da periferica
                    cf.m_CmdVal = 0;
                }
                else
                {
                    cf.m_CmdVal = 255;
                }
            }

            // Every command queued by this handler is a COIL command, because m_Cmd is set only
            // here.
            if (cf.m_CmdCoil != -1)
            {
                cf.m_Cmd = RtuCommand.COIL;
                lm_Cmd.Add(cf);
            }
        }
        private void button9_Click(object sender, EventArgs e)
        {
            lm_Cmd.Add(new commandFull(RtuCommand.CLOCKSYNC));
        }
        /// <summary>
        /// BLE units pick a communication layer from their version, open it and run discovery with
        /// the argument 20; if the open fails, no message is shown. A unit that is neither BLE
        /// version keeps the NONE layer. Other units disconnect the current link before
        /// discovering.
        /// </summary>
        private void btnDiscovery_Click(object sender, EventArgs e)
        {
            if (gcCurrentUnit.isBlueTooth_BLE_unversion())
            {
                int err;
                CommLayerSimple.Layertype layer = CommLayerSimple.Layertype.NONE;

                if (gcCurrentUnit.isBlueTooth_BLE())
                    layer = CommLayerSimple.Layertype.BLUETOOTHLE;
                else if (gcCurrentUnit.isBlueTooth_BLEv2())
                    layer = CommLayerSimple.Layertype.BLUETOOTHLEv2;

                cModbus.setlayer(layer);

                if (cModbus.btOpen(out err))
                {
                    if (!cModbus.btDiscover(20))
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Discovery_fallito_Bluetooth_no, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                cModbus.btDisconnect();

                if (!cModbus.btDiscover(20))
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Discovery_fallito_Bluetooth_no, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// CheckedChanged fires both for the button being checked and for the one being cleared, so
        /// the connection is closed on every change of transport.
        /// </summary>
        private void optSerial_CheckedChanged(object sender, EventArgs e)
        {
            close(true);
            if (((RadioButton)sender).Checked)
            {
                txtCOM.Enabled = true;
                m_bOpen = false;
            }
            else
                txtCOM.Enabled = false;
        }
        /// <summary>
        /// BLE units only enable the discovery controls and return without resetting m_bOpen,
        /// because their layer is opened in btnDiscovery_Click. Other units must open the Bluetooth
        /// port here, and a failure is reported with err; 0 is shown as "no devices found".
        /// </summary>
        private void optBlue_CheckedChanged(object sender, EventArgs e)
        {
            close(true);
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked && rb.Enabled)
            {
                if (gcCurrentUnit.isBlueTooth_BLE_unversion())
                {
                    btnDiscovery.Enabled = true;
                    listView1.Enabled = true;
                    txtBtStatus.Enabled = true;
                    txtBtStatus.Clear();
                    return;
                }
                else
                {
                    int err;
                    if (cModbus.btOpen(out err))
                    { // porta aperta (driver presente)
                        btnDiscovery.Enabled = true;
                        listView1.Enabled = true;
                        txtBtStatus.Enabled = true;
                        txtBtStatus.Clear();
                    }
                    else
                    { // porta chiusa (driver assente)
                        if (err == 0)
                            MessageBox.Show(Configuratore.Properties.Resources.Errore_driver_Bluetooth_non_in + " (no devices found)", "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                            MessageBox.Show(Configuratore.Properties.Resources.Errore_driver_Bluetooth_non_in + " (error nr. " + err.ToString() + ")", "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // m_bOpen is reset even when btOpen failed.
                m_bOpen = false;
            }
            else
            {
                btnDiscovery.Enabled = false;
                listView1.Enabled = false;
                txtBtStatus.Enabled = false;
            }
        }

        private void oSLEEP_MouseHover(object sender, EventArgs e)
        {
            if (toolTipSLEEP == null)
            {
                System.Drawing.Point point = oSLEEP.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTipSLEEP = new ToolTip();
                toolTipSLEEP.Show("Sleep", oSLEEP.Parent, point);
            }
        }
        private void oSLEEP_MouseLeave(object sender, EventArgs e)
        {
            if (toolTipSLEEP != null)
            {
                toolTipSLEEP.Hide(oSLEEP.Parent);
                toolTipSLEEP = null;
            }
        }
        /// <summary>
        /// The refresh panel is offered only for non-BLE units with a selected device. e.X and e.Y
        /// are relative to listView1, so adding its Location gives coordinates in its parent, the
        /// container pnRefresh is expected to share. Example: list at (10,40), click at (5,7) gives
        /// (15,47).
        /// </summary>
        private void lvBtDevices_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && listView1.SelectedItems.Count > 0 && !gcCurrentUnit.isBlueTooth_BLE_unversion())
            {
                Point p = new Point((listView1.Location.X + e.X), (listView1.Location.Y + e.Y));
                pnRefresh.Location = p;
                pnRefresh.Visible = true;
            }
        }
        private void lblRefresh_Click(object sender, EventArgs e)
        {
            pnRefresh.Visible = false;

            // The selection is checked again because it may have changed since the right-click.
            if (listView1.SelectedItems.Count > 0)
            {
                cModbus.btRefresh();
            }
        }

        /// <summary>
        /// Exports the high-frequency records that start after dataSelezionata into one CSV file.
        /// The record table is read first; each qualifying record is selected by writing its
        /// 1-based index to register 65405 and then read with readSamples until no samples remain.
        /// Finally the selection is reset to 0, or the file is deleted if the read failed.
        /// </summary>
        private CommLayerSimple.CommQuality readHFarchive(string sTag, CVariabile.ECanTypeLog varTypeLogic, CVariabile.psParamAnalog ANL, CVariabile.PSHist cStor,   string sSepCol, string sSepDec, string sUmis, CVariabile.EDSBVar edtype = CVariabile.EDSBVar.FV)
        {
            CommLayerSimple.CommQuality quality = CommLayerSimple.CommQuality.SUCCESS;
            byte[] buf = new byte[256];
            DateTime dt;
            long unix, unixMS;
            string path, data;

            // 2160 bytes holds nine reads of 120 registers, each 240 bytes. Example: read 8 covers
            // registers 960 to 1079, copied to bytes 1920 to 2159. Other AQL-like units make five
            // reads and fill 1200 bytes; other hardware reads 96 registers, which is 192 bytes.
            Byte[] res = new Byte[2160];
            // The loop starts with 16 entries and is raised to 100 once a 1536/3072 or THOR record
            // has been handled. With a 12-byte stride, 100 entries end at byte 1200, and with a
            // 20-byte stride at byte 2000, both within res. Entries beyond the bytes actually read
            // are zero, so their timestamp is 0 and they are skipped.
            Byte resLen = 16;
            int value;

            // Sample period in seconds, used when the record does not set its own.
            double tSample = 0.02;

            if (CManager.DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv))
            {
                int numRecords = 5;
                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                    numRecords = 9;
                for (int i = 0; i < numRecords; i++)
                {
                    quality = cModbus.modbusReadHR(255, i * 120, 120, buf);
                    if (quality != CommLayerSimple.CommQuality.SUCCESS)
                        break;

                    // A failed read breaks the loop with a non-success quality, so no file is
                    // written at all.
                    Array.Copy(buf, 0, res, i * 240, 240);
                }
            }
            else
            {
                quality = cModbus.modbusReadHR(255, 0, 96, res);
            }

            if (quality == CommLayerSimple.CommQuality.SUCCESS)
            {
                path = folderCsv;
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // Existing files are never overwritten. Example: if "U1_P1_HF.csv" exists,
                // "U1_P1_HF (1).csv" is tried next, then "(2)", and so on.
                path += gcCurrentUnit.tag + "_" + sTag + "_HF";
                int i = 0;
                string path1 = path;
                while (File.Exists(path1 + ".csv"))
                {
                    i++;
                    path1 = path + " (" + i + ")";
                }
                path = path1;

                StreamWriter wr = new StreamWriter(path + ".csv");

                data = "Datetime" + sSepCol + "Value" + sSepCol + "UM" + sSepCol + "Valid/NotValid\r\n";
                wr.Write(data);

                data = "";
                for (Int32 iH = 0; iH < resLen; iH++)
                {
                    // Each entry holds an Int32 count at offset 0 and an Int64 Unix time at offset
                    // 4. THOR entries are 20 bytes and add Int16 fields at 12 (milliseconds), 14,
                    // 16 and 18 (sample period in milliseconds).
                    int offs = 12;
                    if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                        offs = 20;
                    value = BitConverter.ToInt32(res, offs * iH);
                    unix = BitConverter.ToInt64(res, (offs * iH + 4));

                    if (unix != 0)
                    {
                        // iTmpDeltaSamples is the number of samples still to read and stays 0
                        // unless a branch sets it, which makes the record be skipped.
                        // iTmpTakenSamples starts at the stored count.
                        int iTmpDeltaSamples = 0, iTmpTakenSamples = value;

                        if (gcCurrentUnit.nTipoDevice != CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                        {
                            int cycles = 27;
                            if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQL_DISCOVERY)
                                cycles = 21;

                            if (value == 1536 || value == 3072)  // se code = 1536/3072
                            {
                                // When secpre and secafter cover the whole window, or either is
                                // below 1, all samples are read starting 3 seconds earlier.
                                // Otherwise the start moves back by secpre seconds and both counts
                                // are scaled over cycles + 3 seconds. Example: value 1536, cycles
                                // 27, secpre 2, secafter 10 gives taken 1536*10/30 = 512 and delta
                                // 1536*12/30 = 614 after integer division.
                                if ((secpre >= 3 && secafter >= cycles) || secpre < 1 || secafter < 1)
                                {
                                    unix -= 3;
                                    iTmpDeltaSamples = value;
                                    iTmpTakenSamples = value;
                                }
                                else
                                {
                                    unix -= secpre;
                                    iTmpTakenSamples = (value * secafter / (cycles + 3));
                                    iTmpDeltaSamples = (value * (secpre + secafter) / (cycles + 3));
                                }
                                resLen = 100;

                                if (value == 3072)
                                    tSample = 0.008;
                                else
                                    tSample = 0.02;
                            }
                            else if (value >= 0)
                            {
                                // For other non-negative counts, secpre from 1 to 30 and secafter
                                // from 1 to 270 move the start forward by 30 - secpre seconds and
                                // scale against 300. Example: secpre 10, secafter 60 gives a +20 s
                                // shift, taken 15000*90/300 = 4500 and delta 15000*70/300 = 3500.
                                // Outside those ranges the fixed values 1500 and 2250 and a +15 s
                                // shift are used. A negative count leaves delta at 0.
                                if (secpre <= 30 && secafter <= 270 && secpre >= 1 && secafter >= 1)
                                {
                                    unix += (30 - secpre);
                                    iTmpTakenSamples = (15000 * (30 + secafter) / 300);
                                    iTmpDeltaSamples = (15000 * (secpre + secafter) / 300);
                                }
                                else
                                {
                                    iTmpDeltaSamples = 1500;
                                    iTmpTakenSamples = 2250;
                                    unix += 15;
                                }
                            }
                            unixMS = 0;

                        }

                        else if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                        {
                            unixMS = BitConverter.ToInt16(res, (offs * iH + 12));

                            long tmp_time = BitConverter.ToInt16(res, (offs * iH + 14));
                            long tmp_ctrl = BitConverter.ToInt16(res, (offs * iH + 16));

                            tSample = BitConverter.ToInt16(res, (offs * iH + 18)) / 1000.0;

                            // tmp_time counts samples of tSample seconds, split into whole seconds
                            // and a millisecond rest. Example: field 18 = 20 gives tSample 0.02;
                            // tmp_time 150 gives 3000 ms, so 3 s with rest 0.
                            long tmp_time_msec = (long)(tSample * 1000.0 * tmp_time); ;
                            long tmp_time_sec = tmp_time_msec / 1000;
                            long tmp_time_msec_rest = tmp_time_msec % 1000;

                            // The cast rounds to whole milliseconds, then integer division by 1000
                            // truncates to seconds. Example: 149 samples at 0.02 s give 2980 ms
                            // and thus 2 s. Both windows are at least 1 s, which also keeps the
                            // divisor below from being zero.
                            int iLastEvPreMin = (int)(tmp_time * tSample * 1000.0 + 0.5) / 1000;
                            if (iLastEvPreMin < 1)
                                iLastEvPreMin = 1;

                            int iLastEvPstMin = (int)(tmp_ctrl * tSample * 1000.0 + 0.5) / 1000;
                            if (iLastEvPstMin < 1)
                                iLastEvPstMin = 1;

                            if ((secpre >= iLastEvPreMin && secafter >= iLastEvPstMin) || secpre < 1 || secafter < 1)
                            {
                                iTmpDeltaSamples = value;
                                iTmpTakenSamples = value;

                                // The millisecond rest is subtracted with a borrow. Example: unix
                                // 1000, unixMS 200, rest 500, tmp_time_sec 3 gives unix 996 and
                                // unixMS 700.
                                if (tmp_time_msec_rest < unixMS)
                                {
                                    unix -= tmp_time_sec;
                                    unixMS -= tmp_time_msec_rest;
                                }
                                else
                                {
                                    unix -= tmp_time_sec + 1;
                                    unixMS = 1000 + unixMS - tmp_time_msec_rest;
                                }
                            }
                            else
                            {
                                unix -= secpre;
                                if (tmp_time_msec_rest < unixMS)
                                    unixMS -= tmp_time_msec_rest;
                                else
                                {
                                    unix -= 1;
                                    unixMS = 1000 + unixMS - tmp_time_msec_rest;
                                }
                                // Partial window: the counts are scaled by the requested seconds
                                // over the stored ones. Example: value 1500, windows 3 s and 27 s,
                                // secpre 2, secafter 10 gives taken 500 and delta 600.
                                iTmpTakenSamples = (value * secafter / (iLastEvPreMin + iLastEvPstMin));
                                iTmpDeltaSamples = (value * (secpre + secafter) / (iLastEvPreMin + iLastEvPstMin));
                            }
                            resLen = 100;
                        }
                        else
                        {
                            unix = 0;
                            iTmpTakenSamples = 0;
                            iTmpDeltaSamples = 0;
                            unixMS = 0;
                        }

                        // A record is exported only if it starts after dataSelezionata, has
                        // samples to read and has a positive time. The comparison uses the time
                        // before the daylight-saving hour is added.
                        if (dataSelezionata < new DateTime(1970, 1, 1).AddSeconds(unix) && iTmpDeltaSamples > 0 && unix > 0)
                        {
                            dt = new DateTime(1970, 1, 1);
                            dt = dt.AddSeconds(unix);
                            // A DateTime built from epoch seconds has Unspecified kind, and
                            // IsDaylightSavingTime treats it as local time. If that falls in
                            // summer time and the unit is set to show it, one hour is added.
                            if (dt.IsDaylightSavingTime() && gcCurrentUnit.bVisOraLegale)
                            {
                                unix += 3600;
                            }

                            // Record indices up to 99 fit in the low byte.
                            buf[0] = (byte)(iH + 1);
                            buf[1] = 0;// se andrà fuori campo la scrittura non darà eccezione e non servirà ripetere il boch di codice anche dopo il ciclo
                            quality = cModbus.modbusWriteSingleHR(255, 65405, buf);

                            if (quality == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                data = "";
                                // HF reads start with firstRec true, while the non-HF export
                                // starts it false.
                                bool firstRec = true;

                                while (iTmpDeltaSamples > 0)
                                {
                                    // readSamples lowers iTmpDeltaSamples through the ref argument
                                    // and advances unix and unixMS, which ends the loop. Here the
                                    // taken count goes in the fourth position and the stored count
                                    // in the sixth; the non-HF call passes its arguments in
                                    // different roles.
                                    quality = readSamples(sTag, varTypeLogic, ANL,iTmpTakenSamples, cStor, value, tSample, ref iTmpDeltaSamples, ref unix, ref unixMS, 
                                        sSepCol, sSepDec, out data, ref firstRec, sUmis, edtype);
                                    if (quality != CommLayerSimple.CommQuality.SUCCESS)
                                        break;

                                    wr.Write(data);
                                }
                                if (quality != CommLayerSimple.CommQuality.SUCCESS)
                                    break;
                            }
                        }
                    }
                }

                wr.Close();

                // After success or a Modbus exception the record selection is cleared by writing
                // 0, and the method returns the result of that write. Any other outcome deletes
                // the CSV file.
                if (quality == CommLayerSimple.CommQuality.SUCCESS || quality == CommLayerSimple.CommQuality.EXCEPTION)
                {
                    buf[0] = 0;
                    buf[1] = 0;
                    quality = cModbus.modbusWriteSingleHR(255, 65405, buf);
                }
                else
                {
                    File.Delete(path + ".csv");
                }
            }

            return quality;
        }
        /// <summary>
        /// Exports a stored archive covering the period from dataSelezionata to the timestamp the
        /// device reports. It reads six registers: an Int32 count at byte 0 and an Int32 Unix time
        /// at byte 4.
        /// </summary>
        private CommLayerSimple.CommQuality readNotHFarchive(string sTag, CVariabile.ECanTypeLog varTypeLogic, CVariabile.psParamAnalog ANL, CVariabile.PSHist cStor,
            string sSepCol, string sSepDec, string umis, CVariabile.EDSBVar edtype = CVariabile.EDSBVar.FV)
        {
            CommLayerSimple.CommQuality quality = CommLayerSimple.CommQuality.SUCCESS;
            byte[] buf = new byte[256];

            quality = cModbus.modbusReadHR(255, 0, 6, buf); // start dati
            if (quality == CommLayerSimple.CommQuality.SUCCESS)
            {
                int value = BitConverter.ToInt32(buf, 0);
                int iTakenSamples;
                DateTime dt;
                long unix = BitConverter.ToInt32(buf, 4);

                if (unix > 0)
                {
                    dt = new DateTime(1970, 1, 1);
                    dt = dt.AddSeconds(unix);
                    // Unlike the HF export, the summer-time hour is added before the sample count
                    // is worked out, so it changes the count.
                    if (dt.IsDaylightSavingTime() && gcCurrentUnit.bVisOraLegale)
                    {
                        unix += 3600;
                    }

                    long ltVis = (long)(dataSelezionata - new DateTime(1970, 1, 1)).TotalSeconds;
                    int f = CVariabile.PSHist.SecFreqStorefromCode(cStor.plTimeIntervalStore);
                    // The count is the elapsed seconds divided by the store interval, capped at
                    // the archive's capacity, and the start is moved back by that many intervals.
                    // Example: 3600 s at f = 60 gives 60 samples; with a capacity of 48 it becomes
                    // 48 and unix moves back 2880 s. If dataSelezionata is later than the device
                    // time, the count is zero or negative: no rows are written and the file keeps
                    // only its header.
                    iTakenSamples = (int)((unix - ltVis) / f);
                    if (iTakenSamples > cStor.getnumSample())
                        iTakenSamples = cStor.getnumSample();

                    unix -= iTakenSamples * f;
                    long unixMS = 0;
                    string path = folderCsv;

                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

                    path += gcCurrentUnit.tag + "_" + sTag;
                    // The file name suffix tells the history type apart: counter types get _RAW,
                    // _PART, _RAWPART or _CORPART, and other variables get _MIN, _MAX or _MED. DP
                    // and DPCORR append "D" and "COR" with no underscore, and any other type adds
                    // nothing.
                    if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        if (cStor.type == CVariabile.EHistType.RAW)
                            path += "_RAW";
                        else if (cStor.type == CVariabile.EHistType.DELTA_PESATO)
                            path += "_PART";
                        else if (cStor.type == CVariabile.EHistType.DELTA_NON_PESATO)
                            path += "_RAWPART";
                        else if (cStor.type == CVariabile.EHistType.DELTA_CORRETTO)
                            path += "_CORPART";
                    }
                    else
                    {
                        if (cStor.type == CVariabile.EHistType.MIN)
                            path += "_MIN";
                        else if (cStor.type == CVariabile.EHistType.MAX)
                            path += "_MAX";
                        else if (cStor.type == CVariabile.EHistType.MED)
                            path += "_MED";
                        else if (cStor.type == CVariabile.EHistType.DP)
                            path += "D";
                        else if (cStor.type == CVariabile.EHistType.DPCORR)
                            path += "COR";
                    }

                    int i = 0;
                    string path1 = path;
                    while (File.Exists(path1 + ".csv"))
                    {
                        i++;
                        path1 = path + " (" + i + ")";
                    }
                    path = path1;

                    StreamWriter wr = new StreamWriter(path + ".csv");
                    bool firstRec = false;

                    string data = "Datetime" + sSepCol + "Value" + sSepCol + "UM" + sSepCol + "Valid/NotValid\r\n";
                    wr.Write(data);

                    data = "";
                    while (iTakenSamples > 0)
                    {
                        // The store interval f in seconds is passed as the sample period, and
                        // unixMS starts at 0 milliseconds.
                        quality = readSamples(sTag, varTypeLogic, ANL, value, cStor, cStor.getnumSample(), f, ref iTakenSamples, ref unix, ref unixMS, 
                            sSepCol, sSepDec, out data, ref firstRec, umis, edtype);
                        if (quality != CommLayerSimple.CommQuality.SUCCESS)
                            break;

                        wr.Write(data);
                    }

                    wr.Close();

                    // Any failure deletes the partial file. This export selects no record, so
                    // there is no register to reset.
                    if (quality != CommLayerSimple.CommQuality.SUCCESS)
                    {
                        File.Delete(path + ".csv");
                    }
                }
            }

            return quality;
        }
    }
}
