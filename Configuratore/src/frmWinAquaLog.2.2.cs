/*
 * Drives a monitoring form for a device reached over a serial port or Bluetooth through cModbus:
 * it opens the link, authenticates with a password, reads identity values, and then starts a
 * BackgroundWorker running bw_DoWork. The form and the worker share several fields. m_bOpen
 * records whether the link is open, and m_bMonitor, stopIT and disconnectDone coordinate starting
 * and stopping monitoring. lm_Cmd is a queue of commandFull items that the button handlers and
 * whatIsShow append to. Other handlers show chart tooltips, lay out the legend panel and toggle
 * series visibility. The connect sequence must run in order: Open, then authComm, then the
 * identity reads, and only then RunWorkerAsync.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class frmWinAquaLog : Form
    {
        /// <summary>
        /// Shows the first Y value of a data point as a tooltip when the cursor is close to that
        /// point's drawn position.
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            // A move event at the same position as the last one handled is ignored, so the tooltip
            // is not cleared and shown again while the cursor is still.
            if (prevPosition.HasValue && pos == prevPosition.Value)
                return;
            tooltip.RemoveAll();
            prevPosition = pos;
            var results = chart1.HitTest(pos.X, pos.Y, false,
                                            ChartElementType.DataPoint);
            foreach (var result in results)
            {
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    DataPoint dp = result.Object as DataPoint;
                    if (dp != null)
                    {
                        // Both the point and the cursor are compared in pixels, so the hit
                        // tolerance does not change with axis scale or zoom.
                        var xVal = result.ChartArea.AxisX.ValueToPixelPosition(dp.XValue);
                        var yVal = result.ChartArea.AxisY.ValueToPixelPosition(dp.YValues[0]);

                        // Strict less-than 3 allows an offset of up to 2 pixels on each axis. With
                        // a point at (100,50), a cursor at (102,48) shows the tooltip, but a
                        // cursor at (103,50) does not.
                        if (Math.Abs(pos.X - xVal) < 3 && Math.Abs(pos.Y - yVal) < 3)
                        {
                            // The tooltip is drawn 15 pixels above the cursor.
                            tooltip.Show(dp.YValues[0].ToString(), this.chart1,
                                            pos.X, pos.Y - 15);
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Arranges pnlLegend's child controls in two rows, filling each column top to bottom:
        /// control i goes to row i%2 and column i/2. For 5 controls, (5+1)/2 gives 3 columns. On a
        /// panel 310 wide that makes each item 300/3 = 100 wide, so control 3 lands in row 1,
        /// column 1, at Left 105.
        /// </summary>
        private void reposLegend()
        {

            // A 5-pixel margin is kept on each side, and the remaining height is split equally
            // between the two rows.
            int nItemH = (pnlLegend.Height - 10) / 2;
            int nItemW = (pnlLegend.Width - 10) / ((pnlLegend.Controls.Count + 1) / 2);


            for (int i = 0; i < pnlLegend.Controls.Count; i++)
            {
                pnlLegend.Controls[i].Top = 5 + (i % 2) * nItemH;
                pnlLegend.Controls[i].Left = 5 + (i / 2) * nItemW;
                pnlLegend.Controls[i].Width = nItemW;
                pnlLegend.Controls[i].Height = nItemH;

            }
        }

        /// <summary>
        /// Check box handler whose Tag holds the chart Series it controls; the box's checked state
        /// enables or disables that series. Any exception, such as from a sender that is not a
        /// CheckBox or a Tag that is not a Series, is swallowed, and the handler then has no
        /// effect.
        /// </summary>
        private void checkChangeSeries(object sender, EventArgs e)
        {
            try
            {
                if (sender != null && ((Control)sender).Tag != null)
                {
                    Series s = (Series)((Control)sender).Tag;
                    s.Enabled = ((CheckBox)sender).Checked;
                }
            }
            catch { }
        }

		/// <summary>
		/// Returns at once with true if the link is already open. Otherwise it tries the transport
		/// chosen by the option buttons and returns the resulting m_bOpen. If neither option is
		/// checked it returns false.
		/// </summary>
		private bool Open()
		{
			if (!m_bOpen)
			{
				if (optSerial.Checked)
				{
					// The port text must begin with "COM". It is passed trimmed, together with the
					// fixed arguments 9600, "NONE", 1 and 8.
					if (txtCOM.Text.StartsWith("COM"))
					{
						// Blocks the calling thread for 2 seconds before opening the port.
						System.Threading.Thread.Sleep(2000);
                        m_bOpen = cModbus.serialOpen(txtCOM.Text.Trim(), 9600, "NONE", 1, 8);
					}
					else
					{
                        MessageBox.Show(Configuratore.Properties.Resources.Specificare_la_porta_seriale_n, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

				}
				else if (optBlue.Checked)
				{
					if (lvBtDevices.SelectedItems.Count > 0)
					{
						// The selected list item's Name is used as the device argument, with
						// "0000" and 10000 as the other arguments.
						if (cModbus.btConnect(lvBtDevices.SelectedItems[0].Name, "0000", 10000))
						{
                            // Polls btConnected for up to 10 seconds and calls DoEvents in the
                            // loop so the form keeps processing messages. If the link is not up
                            // when the loop ends, m_bOpen stays false.
                            System.DateTime dt = System.DateTime.Now.AddSeconds(10);
							while (dt.CompareTo(System.DateTime.Now) > 0)
							{
								if (cModbus.btConnected())
								{
									break;
								}
								System.Windows.Forms.Application.DoEvents();
							}
							m_bOpen = cModbus.btConnected();
						}
					}
					else
					{
                        MessageBox.Show(Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			return m_bOpen;
		}

        /// <summary>
        /// Closes the serial, Bluetooth and TCP transports whichever one was used, and marks the
        /// link closed. Only a true bEnd also calls btClose. If cModbus is null, nothing happens
        /// and m_bOpen is left unchanged.
        /// </summary>
        private void close(bool bEnd)
        {
            if (cModbus != null)
            {
                cModbus.serialClose();
                cModbus.btDisconnect();
                if (bEnd)
                    cModbus.btClose();
                cModbus.tcpClose();
                m_bOpen = false;
            }
        }

		/// <summary>
		/// Turns text containing "COM" followed by a number into a port name. Numbers below 10 give
		/// "COMn", while 10 and above give the Windows device path form "\\.\COMn". For example,
		/// "Port COM12" yields "\\.\COM12" and "COM3" yields "COM3". Text without "COM" is returned
		/// trimmed. Non-numeric text after "COM" makes Convert.ToInt32 throw.
		/// </summary>
		private string getCOM(string sTxt)
		{
            string text = sTxt.Trim();
            int num = sTxt.IndexOf("COM");
            if (num >= 0)
            {
                text = sTxt.Substring(num + 3).Trim();
                int num2 = System.Convert.ToInt32(text);
                if (num2 < 10)
                {
                    text = "COM" + num2;
                }
                else
                {
                    text = "\\\\.\\COM" + num2;
                }
            }
            return text;
		}

        /// <summary>
        /// Writes a single coil to unit 255 at 63489 using a 256-byte buffer whose first byte is
        /// 0xff and whose second is 0.
        /// </summary>
        private void endComm()
		{
            byte[] value = new byte[256];
            value[0] = 0xff;
            value[1] = 0;
            this.cModbus.modbusWriteSingleCO(255, 63489, value);
		}

		/// <summary>
		/// Copies the UTF-8 bytes of the password into a zero-filled 256-byte buffer and writes it
		/// as 8 holding registers at 65007 on unit 255. A password longer than 256 bytes makes
		/// CopyTo throw. It returns true only on SUCCESS.
		/// </summary>
		private bool authComm(string strpwd)
		{
            CommLayer.CommQuality commQuality;
            Encoding unicode = System.Text.Encoding.UTF8;
            byte[] value = new byte[256];
            unicode.GetBytes(strpwd).CopyTo(value, 0);
            commQuality = cModbus.modbusWriteHR(255, 65007, 8, value);
            // Only an EXCEPTION result produces a warning, and that warning shows the password.
            // Other non-success results just return false.
            if (commQuality == CommLayer.CommQuality.EXCEPTION)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Attenzione + Configuratore.Properties.Resources.Autenticazione_fallita_con_pas + " '" + strpwd + "'. ", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return (CommLayer.CommQuality.SUCCESS == commQuality);
        }

		/// <summary>
		/// Queues a SETBATT1 command built from the type combo and a count. The count must parse as
		/// a byte no greater than 15.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
            byte nb1;
            if (cmbTB1.SelectedIndex >= 0 && byte.TryParse(txtNB1.Text.Trim(), out nb1) && nb1 <= 0x0f)
            {
                commandFull item = new commandFull(RtuCommand.SETBATT1);
                // The high nibble is the combo index plus one and the low nibble is the count. For
                // example, index 2 with count 5 gives (3<<4)+5 = 0x35. The other three bytes are
                // zero.
                item.val[0] = (byte)((((cmbTB1.SelectedIndex + 1) << 4) & 0xf0) + nb1);
                item.val[1] = 0;
                item.val[2] = 0;
                item.val[3] = 0;
                lm_Cmd.Add(item);
            }
            else
            {
                MessageBox.Show(Configuratore.Properties.Resources.Compilare_i_campi_tipo_e_quant,Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

        /// <summary>
        /// Same packing and validation as button1_Click, but uses the second type and count fields
        /// and queues SETBATT2.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
		{
            byte nb2;
            if (cmbTB2.SelectedIndex >= 0 && byte.TryParse(txtNB2.Text.Trim(), out nb2) && nb2 <= 0x0f)
            {
                commandFull item = new commandFull(RtuCommand.SETBATT2);
                item.val[0] = (byte)((((cmbTB2.SelectedIndex + 1) << 4) & 0xf0) + nb2);
                item.val[1] = 0;
                item.val[2] = 0;
                item.val[3] = 0;
                lm_Cmd.Add(item);
            }
            else
            {
                MessageBox.Show(Configuratore.Properties.Resources.Compilare_i_campi_tipo_e_quant,Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}


		/// <summary>
		/// Toggles monitoring. When stopped, it connects, reads identity values and starts the
		/// worker. When running, it stops the queue and the worker. In the connect path, every read
		/// failure after authentication calls close(false), restores the cursor and reports the
		/// status code.
		/// </summary>
		private void btnMonitor_Click(object sender, EventArgs e)
		{
			if (!m_bMonitor)
			{
                foreach (Series s in chart1.Series)
                {
                    s.Points.Clear();
                }
				this.Cursor = Cursors.WaitCursor;
                // CancelAsync only requests cancellation; the old worker is disposed and replaced
                // by a new one that has bw_DoWork attached.
                if (_bw != null)
                {
                    _bw.CancelAsync();
                    _bw.Dispose();
                    _bw = null;
                }
                _bw = new BackgroundWorker();
                _bw.WorkerReportsProgress = true;
                _bw.WorkerSupportsCancellation = true;
                _bw.DoWork += bw_DoWork;
				if (this.Open())
				{
                    string str = this.txtPWD.Text.Trim();
					if (this.authComm(str))
					{
                        byte[] array = new byte[256];
						// Reads one holding register; its first two bytes are converted with
						// BitConverter, which uses the machine's byte order, and the result is
						// shown in valAddr.
						CommLayer.CommQuality qStatus = this.cModbus.modbusReadHR(0xff, 0xfdef, 1, array);
						if (qStatus == CommLayer.CommQuality.SUCCESS)
						{
                            this.valAddr.Text = System.Convert.ToString(System.BitConverter.ToUInt16(array, 0));
							// The same buffer is reused for each read. Each decode takes only the
							// bytes that read returned: 10 registers give 20 bytes, 7 give 14 and
							// 5 give 10.
							qStatus = this.cModbus.modbusReadHR(0xff, 0xfeb0, 10, array);
							if (qStatus == CommLayer.CommQuality.SUCCESS)
							{
                                Encoding unicodeEncoding = System.Text.Encoding.UTF8;
                                this.valNome.Text = unicodeEncoding.GetString(array, 0, 20);
								qStatus = this.cModbus.modbusReadIR(0xff, 0xfdf0, 7, array);
								if (qStatus == CommLayer.CommQuality.SUCCESS)
								{
                                    this.valFW.Text = unicodeEncoding.GetString(array, 0, 14);
									qStatus = this.cModbus.modbusReadHR(0xff, 0xfdf2, 5, array);
									if (qStatus == CommLayer.CommQuality.SUCCESS)
									{
                                        this.valSN.Text = unicodeEncoding.GetString(array, 0, 10);
										// Runs only for units where isAquaCnt is true. If bit 0 of
										// the first byte is set, it enables the pressure regulator
										// button and adds tabPage2 and tabPage4 if they are
										// missing. If this read fails, a warning is shown but the
										// connection still continues.
										if (this.gcCurrentUnit.isAquaCnt())
										{
											qStatus = this.cModbus.modbusReadIS(0xff, 19001, 1, array);
											if (qStatus == CommLayer.CommQuality.SUCCESS)
											{
                                                if ((array[0] & 0x01) != 0)
												{
                                                    this.btRegolatorepressione.Enabled = true;
                                                    if (!this.tabControl1.TabPages.Contains(this.tabPage2))
                                                        this.tabControl1.TabPages.Add(this.tabPage2);
                                                    if (!this.tabControl1.TabPages.Contains(this.tabPage4))
                                                        this.tabControl1.TabPages.Add(this.tabPage4);
												}
											}
											else
											{
                                                this.Cursor = Cursors.Default;
                                                MessageBox.Show("IS_19001 (err " + qStatus + ")",Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
											}
										}
                                        this.btnMonitor.Text = Configuratore.Properties.Resources.Disconnetti;
                                        this.button1.Enabled = true;
                                        this.button6.Enabled = true;
                                        this.button7.Enabled = true;
                                        this.button8.Enabled = true;
                                        this.button9.Enabled = true;
                                        this.button2.Enabled = true;

                                        this.cmbTB1.Enabled = true;
                                        this.lblTB1.Enabled = true;
                                        this.lblNB1.Enabled = true;
                                        this.txtNB1.Enabled = true;

                                        this.cmbTB2.Enabled = true;
                                        this.lblTB2.Enabled = true;
                                        this.lblNB2.Enabled = true;
                                        this.txtNB2.Enabled = true;

                                        this.btnPreset.Enabled = true;
                                        this.lblCnt.Enabled = true;
                                        this.cmbCNT.Enabled = true;
                                        this.lblPreset.Enabled = true;
                                        this.txtPreset.Enabled = true;

                                        this.btnPCR.Enabled = true;
                                        this.txtPCR.Enabled = true;
                                        this.lblPCR.Enabled = true;
                                        
                                        this.btnDiscovery.Enabled = false;
                                        this.lblONLINE.ForeColor = Color.Green;
                                        this.oONLINE.BackColor = Color.Green;
                                        // The command queue and the flags are reset before
                                        // RunWorkerAsync, so the worker starts from an empty queue
                                        // with stopIT and disconnectDone false.
                                        this.lm_Cmd = new System.Collections.Generic.List<commandFull>();
                                        this.m_bMonitor = true;
                                        this.stopIT = false;
                                        this.disconnectDone = false;
                                        this.listEvt.Items.Clear();
                                        this.barLetturaStorici.Value = 0;
                                        this.btnGrafici.Enabled = true;

                                        this._bw.RunWorkerAsync();
                                        this.Cursor = Cursors.Default;
									}
									else
									{
                                        this.close(false);
                                        this.Cursor = Cursors.Default;
                                        MessageBox.Show(Configuratore.Properties.Resources.Lettura_Numero_di_Serie_fallit + qStatus + ")",Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
								{
                                    this.close(false);
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show(Configuratore.Properties.Resources.Lettura_Versione_Firmware_fall        + qStatus + ")",Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
							else
							{
                                this.close(false);
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(Configuratore.Properties.Resources.Lettura_nome_RTU_fallita_error + qStatus + ")",Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
						else
						{
                            this.close(false);
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(Configuratore.Properties.Resources.Lettura_indirizzo_RTU_fallita_ + qStatus + ")",Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
                        this.close(false);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(Configuratore.Properties.Resources.Collegamento_ad_Aqualog_fallit,Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else
				{
                    this.Cursor = Cursors.Default;
                    if (optSerial.Checked)
					{
                        MessageBox.Show(Configuratore.Properties.Resources.Errore_porta + txtCOM.Text,Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else if (optBlue.Checked)
					{             
                        MessageBox.Show(Configuratore.Properties.Resources.Errore_dispositivo_Bluetooth, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				
			}
			else
			{
                // Replaces the queue, clears m_bMonitor, then pumps messages until disconnectDone
                // becomes true. Only after that does it set stopIT and cancel the worker. If
                // disconnectDone never turns true, this loop does not return.
                this.lm_Cmd = new System.Collections.Generic.List<commandFull>();
                this.m_bMonitor = false;
                while (!this.disconnectDone)
                    Application.DoEvents();
                this.stopIT = true;
                if (_bw != null)
                {
                    _bw.CancelAsync();
                    _bw.Dispose();
                    _bw = null;
                }
                this.btnGrafici.Enabled = true;

            }
            // The historical-read label and progress bar are hidden after either branch.
            lblLetturaStorici.Visible = false;
            barLetturaStorici.Visible = false;
		}

        /// <summary>
        /// Queues the read commands that match what is on screen. When called from another thread,
        /// it re-runs itself on the UI thread through Invoke, which waits for it to finish.
        /// </summary>
        private void whatIsShow()
        {
            if (this.pnlRegolatorePressione.InvokeRequired)
            {
                whatIsShowCB d = new whatIsShowCB(whatIsShow);
                this.Invoke(d);
            }
            else
            {
                // With the pressure regulator panel shown, it queues the CO pressure read,
                // addRegPressRead(0) and TINMON. With the graph panel shown, it queues nothing.
                if (pnlRegolatorePressione.Visible)
                {
                    addCOPressRead();
                    addRegPressRead(0);
                    lm_Cmd.Add(new commandFull(RtuCommand.TINMON));
                }
                else if (pnlGraf.Visible)
                {
                    return;
                }
                else
                {
                    // Each tab's Tag is set to true for the selected tab and false for all the
                    // others.
                    foreach (TabPage t in tabControl1.TabPages)
                    {
                        if (tabControl1.SelectedTab == t)
                            t.Tag = true;
                        else
                            t.Tag = false;
                    }
                    if (tabControl1.SelectedIndex > 0)
                    {
                        // tabPage2 and tabPage4 are served only when the regulator button is
                        // enabled, and tabPage4 also needs lvQdeltaP to be visible. tabPage3 is
                        // served only when the button is disabled. For example, tabPage3 selected
                        // while the button is enabled hides its controls and skips
                        // addRegPressRead.
                        if (((tabControl1.SelectedTab == tabPage2 || (tabControl1.SelectedTab == tabPage4 && this.lvQdeltaP.Visible)) && this.btRegolatorepressione.Enabled) ||
                            (tabControl1.SelectedTab == tabPage3 && !this.btRegolatorepressione.Enabled))
                        {
                            if (tabControl1.SelectedTab == tabPage2 || tabControl1.SelectedTab == tabPage3)
                            {
                                foreach (Control c in tabControl1.SelectedTab.Controls)
                                {
                                    c.Visible = true;
                                }
                            }
                            // The tab is mapped to a mode for addRegPressRead: tabPage2 gives 1,
                            // tabPage3 gives 2 and tabPage4 gives 3.
                            int nMon = 0;
                            if (tabControl1.SelectedTab == tabPage2)
                                nMon = 1;
                            else if (tabControl1.SelectedTab == tabPage3)
                                nMon = 2;
                            else if (tabControl1.SelectedTab == tabPage4)
                                nMon = 3;
                            addRegPressRead(nMon);
                        }
                        else
                        {
                            if (tabControl1.SelectedTab == tabPage2 || tabControl1.SelectedTab == tabPage3)
                            {
                                foreach (Control c in tabControl1.SelectedTab.Controls)
                                {
                                    c.Visible = false;
                                }
                            }

                        }
                    }
                    // MONITOR and TINMON are queued in this branch whatever tab is selected,
                    // including the first tab.
                    lm_Cmd.Add(new commandFull(RtuCommand.MONITOR));
                    lm_Cmd.Add(new commandFull(RtuCommand.TINMON));
                }

            }
        }
    }
}
