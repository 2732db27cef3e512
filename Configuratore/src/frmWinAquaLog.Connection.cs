/*
 * Drives one logger connection from a form. Open picks the serial, Bluetooth or TCP transport from
 * the option buttons, and authComm sends the password. btnMonitor_Click then reads the firmware,
 * address, name and serial number, adapts tabs, chart series and buttons to what the unit reports,
 * and starts a BackgroundWorker. The form and the worker share m_bMonitor, stopIT, disconnectDone
 * and the lm_Cmd list. The button handlers and whatIsShow only append commands to lm_Cmd and never
 * send anything themselves. close shuts every transport at once, and whatIsShow queues reads
 * chosen from the visible panel and the selected tab, always on the UI thread.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {

        /// <summary>
        /// Returns m_bOpen, so a link that is already open is reported as open and no new
        /// connection is made. Only the branch matching the checked option button runs. On bad
        /// input each branch shows a warning and leaves m_bOpen false. The Ethernet branch also
        /// returns false explicitly.
        /// </summary>
        private bool Open()
        {
            // The port name must literally start with "COM". For example, "COM3" passes but "com3"
            // or "3" triggers the warning. The line settings are fixed at 9600 baud, no parity, 1
            // stop bit and 8 data bits.
            if (!m_bOpen &&  optSerial.Checked)
            {
                if (txtCOM.Text.StartsWith("COM"))
                {
                    // Blocks the calling thread, here the UI thread, for two seconds before every
                    // serial open attempt.
                    Thread.Sleep(2000);
                    m_bOpen = cModbus.serialOpen(txtCOM.Text.Trim(), 9600, "NONE", 1, 8);
                }
                else MessageBox.Show(Configuratore.Properties.Resources.Specificare_la_porta_seriale_n, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!m_bOpen && optBlue.Checked)
            {
                if (listView1.SelectedItems.Count > 0)
                {

                    // Uses the selected item's Name and its Tag as the device identity, with a
                    // fixed "0000" string and a 10000 timeout. A true return only starts the
                    // connection; the poll below waits for it to become usable.
                    if (cModbus.btConnect(listView1.SelectedItems[0].Name, "0000", 10000, listView1.SelectedItems[0].Tag))
                    {
                        // Polls btConnected for up to ten seconds, pumping the message loop with
                        // DoEvents so the form stays responsive. It stops early as soon as the
                        // link reports connected. The final btConnected call decides the result
                        // whether the loop ended early or timed out.
                        DateTime dtTmr = DateTime.Now.AddSeconds(10);
                        while (dtTmr.CompareTo(DateTime.Now) > 0)
                        {
                            if (cModbus.btConnected())
                            {
                                break;
                            }
                            Application.DoEvents();
                        }
                        m_bOpen = cModbus.btConnected();
                    }
                }
                else MessageBox.Show(Configuratore.Properties.Resources.Selezionare_un_elemento_dalla_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!m_bOpen && optEth.Checked)
            {
                if (CUtility.IsIP(txIP2.Text))
                {
                    // Conversion.Val reads the leading number of the port text, so "502" gives
                    // 502, "502x" also gives 502, and "abc" gives 0. The result is rounded and
                    // cast to int before connecting.
                    m_bOpen = cModbus.tcpConnect(txIP2.Text.Trim(), (int)Math.Round(Conversion.Val(txPort2.Text)));
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Indirizzo_ip_non_corretto, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return m_bOpen;
        }

        /// <summary>
        /// Closes serial, Bluetooth and TCP regardless of which one Open used, then clears m_bOpen.
        /// btClose runs only when bEnd is true. The connect-failure paths in btnMonitor_Click pass
        /// false, so they disconnect Bluetooth without calling btClose.
        /// </summary>
        private void close(bool bEnd)
        {
            if (cModbus != null)
            {
                cModbus.serialClose();
                cModbus.btDisconnect();
                if (bEnd == true)
                    cModbus.btClose();
                cModbus.tcpClose();
                m_bOpen = false;
            }
        }

        /// <summary>
        /// Turns text containing "COM" into a port name. Numbers below 10 stay plain: " COM3 "
        /// becomes "COM3". Ten and above use the Windows device-namespace form: "COM12" becomes
        /// "\\.\COM12". Text without "COM" is returned trimmed. Text after "COM" that is not a
        /// number makes Convert.ToInt32 throw.
        /// </summary>
        private string getCOM(string sTxt)
        {
            string sCom = sTxt.Trim();
            checked
            {
                int nCom;
                int idx = sTxt.IndexOf("COM");
                if (idx >= 0)
                {
                    sCom = sTxt.Substring(idx + 3).Trim();
                    nCom = Convert.ToInt32(sCom);
                    if (nCom < 10)
                    {
                        sCom = "COM" + nCom.ToString();
                    }
                    else
                    {
                        sCom = "\\\\.\\COM" + nCom.ToString();
                    }
                }
                return sCom;
            }
        }
        
        private void endComm()
        {
            checked
            {
                // Only the first two bytes are set: 255 then 0, the Modbus single-coil ON value
                // 0xFF00. They are written to coil 63489 at unit address 255. The rest of the
                // 256-byte buffer stays zero.
                byte[] vQuant = new byte[256];
                vQuant[0] = 255;
                vQuant[1] = 0;
                cModbus.modbusWriteSingleCO(255, AddrSM.STARBOXCFG_CLOSE_CONN_COIL, vQuant);
            }
        }

        private bool authComm(string strpwd)
        {
            Encoding encoding = Encoding.UTF8;
            // The password is copied as UTF-8 into a zeroed 256-byte buffer, so "abc" becomes 61
            // 62 63 followed by zeros. Eight 16-bit registers, 16 bytes, are written starting at
            // 65007. A password longer than 256 UTF-8 bytes makes CopyTo throw.
            byte[] arrByte = new byte[256];
            encoding.GetBytes(strpwd).CopyTo(arrByte, 0);
            CommLayerSimple.CommQuality resQ = cModbus.modbusWriteHR(255, AddrSM.STARBOXCFG_PSW_FIRST_ACC, 8, arrByte);
            // The warning here appears only for a protocol EXCEPTION reply. Any other non-SUCCESS
            // result returns false silently, and btnMonitor_Click then shows its own link-failure
            // message.
            if (resQ == CommLayerSimple.CommQuality.EXCEPTION)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Attenzione + Configuratore.Properties.Resources.Autenticazione_fallita_con_pas + " '" + strpwd+"'. ", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                return true;
            else
                return false;
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            // Both a battery type and a count from 0 to 15 are required; otherwise the command is not queued.
            byte nb1;
            if (cmbTB1.SelectedIndex >= 0 && txtNB1.Text.Trim().Length > 0 && byte.TryParse(txtNB1.Text.Trim(), out nb1) && nb1 <= 15)
            {
                VP_RT.commandFull cmd20 = new VP_RT.commandFull(VP_RT.RtuCommand.SETBATT1);
                checked
                {
                    // Because + binds tighter than <<, the type index plus one goes into the high
                    // four bits and the count is added into the low four. For example, index 1
                    // with count 3 gives (2 << 4) + 3 = 35. The count has already been checked to
                    // be a number from 0 to 15, so it stays within the low four bits.
                    cmd20.val[0] = (byte)(((cmbTB1.SelectedIndex + 1 << 4) + nb1));
                    cmd20.val[1] = 0;
                    cmd20.val[2] = 0;
                    cmd20.val[3] = 0;
                }

                // The command is only queued in lm_Cmd. lm_Cmd is replaced with a fresh empty list
                // on every connect and disconnect, so commands queued before a reconnect are
                // dropped.
                lm_Cmd.Add(cmd20);
            }
            else
                MessageBox.Show(Configuratore.Properties.Resources.Compilare_i_campi_tipo_e_quant, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (cmbTB2.SelectedIndex >= 0 && txtNB2.Text.Trim().Length > 0)
            {
                VP_RT.commandFull cmd20 = new VP_RT.commandFull(VP_RT.RtuCommand.SETBATT2);
                checked
                {
                    // For units where isAW_LOG is true, only the type index plus one is sent; the
                    // count in txtNB2 is still required but ignored. For other units the byte is
                    // packed as in button1_Click: index 0 with count 2 gives (1 << 4) + 2 = 18.
                    if (gcCurrentUnit.isAW_LOG())
                    {
                        cmd20.val[0] = (byte)(cmbTB2.SelectedIndex+1);
                    }
                    else
                    {
                        byte nb2;
                        if (!byte.TryParse(txtNB2.Text.Trim(), out nb2) || nb2 > 15)
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Compilare_i_campi_tipo_e_quant, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        cmd20.val[0] = (byte)(((cmbTB2.SelectedIndex + 1 << 4) + nb2));
                    }
                    cmd20.val[1] = 0;
                    cmd20.val[2] = 0;
                    cmd20.val[3] = 0;
                }

                lm_Cmd.Add(cmd20);
            }
            else MessageBox.Show(Configuratore.Properties.Resources.Compilare_i_campi_tipo_e_quant, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        

        /// <summary>
        /// Toggles the connection using m_bMonitor. When false, it connects, authenticates, reads
        /// the unit identity, configures the UI and starts the worker. When true, it waits for the
        /// worker side to report disconnection and then stops it. Each read failure closes the link
        /// and shows the failing read's result code.
        /// </summary>
        private void btnMonitor_Click(object sender, EventArgs e)
        {
            checked
            {
                if (m_bMonitor == false)
                {
                    if (txtCOM.Enabled == true && optSerial.Visible == true && optSerial.Checked == true)
                    {
                        Program.setComPort(txtCOM);
                    }

                    // Stores the chosen transport as 1 for serial, 2 for Ethernet and 3 for
                    // Bluetooth, but only for AQUALOG_AW units. A value of 0 means no visible,
                    // checked option, and in that case nothing is saved.
                    if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW)
                    {
                        int nconntype = 0;
                        if (optSerial.Visible == true && optSerial.Checked == true)
                            nconntype = 1;
                        else if (optEth.Visible == true && optEth.Checked == true)
                            nconntype = 2;
                        else if (optBlue.Visible == true && optBlue.Checked == true)
                            nconntype = 3;
                        if (nconntype > 0)
                            Program.setDefaultAwConnectionType(nconntype);                            
                    }

                    //svuoto elementi del grafico
                    foreach (Series s in chart1.Series)
                    {
                        s.Points.Clear();
                    }
                    Cursor = Cursors.WaitCursor;
                    // CancelAsync only requests cancellation. The old worker is released and
                    // replaced before Open, so each connect attempt starts with a new worker that
                    // has only bw_DoWork attached.
                    if (_bw != null)
                    {
                        _bw.CancelAsync();
                        _bw.Dispose();
                        _bw = null;
                    }

                    _bw = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                    _bw.DoWork += new DoWorkEventHandler(bw_DoWork);


                    //apertura connessione e acquisizione informazioni di indirizzo e nome
                    if (Open())
                    {
                        if (authComm(txtPWD.Text.Trim()))
                        {

                            // read version
                            byte[] vTmp = new byte[256];
                            // The out parameter replaces vTmp. Only the first 14 bytes are
                            // examined, and zero bytes are skipped, so padding does not end up in
                            // the version string. Each remaining byte maps directly to a char.
                            CommLayerSimple.CommQuality resQ = cModbus.readIR(AddrSM.REG_COMM_VERSION, 14, out vTmp, 255);
                            if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                string ver = "";
                                for (int k = 0; k < 14; k++)
                                {
                                    if (vTmp[k] != 0)
                                        ver = ver + ((char)vTmp[k]).ToString();
                                }
                                gcCurrentUnit.version = ver.Trim();
                                valFW.Text = gcCurrentUnit.version;
                            }

                            // These two options depend on the version just stored. If the version
                            // read failed, they use whatever gcCurrentUnit.version held before.
                            optCmdDisAlm.Enabled = gcCurrentUnit.Version_Has_Manutenzione();
                            optCmdDisabHist.Enabled = gcCurrentUnit.Version_Has_DisabLogging();

                            //lettura dell'indirizzo della RTU
                            vTmp = new byte[256];
                            // This is the same register 65007 that authComm writes the password
                            // to. BitConverter.ToUInt16 combines the first two buffer bytes in the
                            // machine's byte order; on little-endian Windows, bytes 05 00 give 5.
                            resQ = cModbus.modbusReadHR(255, AddrSM.STARBOXCFG_PSW_RTU_ADDR, 1, vTmp);
                            if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                valAddr.Text = Convert.ToString(BitConverter.ToUInt16(vTmp, 0));
                            }
                            // This read reuses vTmp and overwrites resQ. The serial-number section
                            // below therefore runs only if this name read succeeded, regardless of
                            // the address read result.
                            resQ = cModbus.modbusReadHR(255, AddrSM.AQL_RTU_NAME, 10, vTmp);
                            if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                Encoding encoding = Encoding.UTF8;
                                // Decodes 20 bytes, ten registers, as UTF-8. Zero padding stays in
                                // the text as NUL characters.
                                valNome.Text = encoding.GetString(vTmp, 0, 20);
                            }

                            //lettura del numero di serie della RTU
                            if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                            {
                                //gestione controllo pressione
                                List<string> tmpControlli;
                                // Bit 1 of Flags_AWLog decides which set of named controls in the
                                // regulator panel are disabled. Only controls whose Name is in the
                                // chosen list are affected.
                                if ((gcCurrentUnit.Flags_AWLog & (int)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0)
                                {
                                    tmpControlli = new List<string>() { "lblPresMan101", "lblPresMan100", "lblPresMan000" };
                                }
                                else
                                {
                                    tmpControlli = new List<string>() { "PWSPIN001", "PWSPIN002", "PWSPIN003", "PWSPIN004", "PWSPIN005", "PWSPIN006", "PWSPIN007", "PWSPIN008" };
                                }


                                foreach (Control c in pnlRegolatorePressione.Controls)
                                {
                                    if (tmpControlli.Contains(c.Name))
                                    {
                                        c.Enabled = false;
                                    }
                                }
                                //gestione controllo pressione


                                if (!gcCurrentUnit.isAW_LOG() && !gcCurrentUnit.isSBLike())
                                {
                                    // Shows the second-battery row for units that are neither
                                    // AW_LOG nor SB-like. When the regulator is on, the version
                                    // check below can override this visibility.
                                    label9.Visible = true;
                                    valBAT2.Visible = true;
                                }

                                Encoding encoding = Encoding.UTF8;
                                vTmp = new byte[256];
                                resQ = cModbus.modbusReadHR(255, AddrSM.AQL_SERIALNR_ADDR, 5, vTmp);
                                if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                                {
                                    valSN.Text = encoding.GetString(vTmp, 0, 10);

                                    // Only for regulator-capable units, bit 0 of input status
                                    // 19001 decides whether btRegolatorepressione is enabled. That
                                    // enabled flag later chooses the activate/deactivate button
                                    // states and which tabs whatIsShow treats as regulator tabs.
                                    if (gcCurrentUnit.isRegolatoreToggled())
                                    {

                                        //lettura stato del regolatore di pressione per sapere se visulaizzare anche lo stato delle 7 deghe
                                        resQ = cModbus.modbusReadIS(255, 19001, 1, vTmp);

                                        if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            if ((vTmp[0] & 0x01) != 0) //coil is true -> regolatore ON
                                            {
                                                btRegolatorepressione.Enabled = true;

                                                // Version strings are compared as text, so a
                                                // date-led version such as "2015-03-10 AG" sorts
                                                // after "2015-01-27 AG" and shows the
                                                // seventh-channel row. Older versions hide it
                                                // together with the second-battery row.
                                                if (gcCurrentUnit.version.CompareTo("2015-01-27 AG") >= 0)
                                                {
                                                    label9.Visible = true;
                                                    valBAT2.Visible = true;
                                                    oDG7.Visible = true;
                                                    lDG7.Visible = true;
                                                }
                                                else
                                                {
                                                    label9.Visible = false;
                                                    valBAT2.Visible = false;
                                                    oDG7.Visible = false;
                                                    lDG7.Visible = false;
                                                }

                                                // Turns on the SP and Reg Out chart series and their
                                                // legend checkboxes so regulator values are plotted.
                                                // Each lookup is by exact series or control name.
                                                if (chart1.Series.Where(x => x.Name == "SP").FirstOrDefault() != null)
                                                {
                                                    chart1.Series.Where(x => x.Name == "SP").FirstOrDefault().Enabled = true;
                                                    chart1.Series.Where(x => x.Name == "SP").FirstOrDefault().IsVisibleInLegend = true;
                                                }
                                                if (chart1.Series.Where(x => x.Name == "SP").FirstOrDefault() != null)
                                                {
                                                    chart1.Series.Where(x => x.Name == "Reg Out").FirstOrDefault().Enabled = true;
                                                    chart1.Series.Where(x => x.Name == "Reg Out").FirstOrDefault().IsVisibleInLegend = true;
                                                }

                                                if (pnlLegend.Controls.Find("SP", false).FirstOrDefault() != null)
                                                {
                                                    (pnlLegend.Controls.Find("SP", false).FirstOrDefault() as CheckBox).Checked = true;
                                                    (pnlLegend.Controls.Find("SP", false).FirstOrDefault() as CheckBox).Visible = true;
                                                }

                                                if (pnlLegend.Controls.Find("Reg Out", false).FirstOrDefault() != null)
                                                {
                                                    (pnlLegend.Controls.Find("Reg Out", false).FirstOrDefault() as CheckBox).Checked = true; 
                                                    (pnlLegend.Controls.Find("Reg Out", false).FirstOrDefault() as CheckBox).Visible = true;
                                                }
                                                // Called after the legend checkboxes change
                                                // visibility so the remaining entries are laid out
                                                // again.
                                                reposLegend();




                                                //abilito tab regolatore
                                                if (!tabControl1.TabPages.Contains(tabPage2))
                                                    tabControl1.TabPages.Add(tabPage2);

                                                // Every tab is added only if it is absent, so
                                                // repeated connects do not duplicate pages.
                                                if (!tabControl1.TabPages.Contains(tabPage4))
                                                    tabControl1.TabPages.Add(tabPage4);


                                                if (gcCurrentUnit.Version_Has_SelfLearning_Regolatore())
                                                {
                                                    // Resets tmp_is_at_PCR on each connect of a
                                                    // self-learning capable unit before its tabs are
                                                    // added.
                                                    gcCurrentUnit.tmp_is_at_PCR = false;
                                                    if (!tabControl1.TabPages.Contains(tabSelfLearning)) 
                                                        tabControl1.TabPages.Add(tabSelfLearning);
                                                    if (!tabControl1.TabPages.Contains(tabRemHist))
                                                        tabControl1.TabPages.Add(tabRemHist);

                                                    if (gcCurrentUnit.Version_Has_SP_Rampa_Regolatore() && !tabControl1.TabPages.Contains(tabNSPRampa))
                                                    {
                                                        tabControl1.TabPages.Add(tabNSPRampa);
                                                    }

                                                    lvQdeltaP.Visible = true;
                                                }

                                            }
                                            else
                                            {
                                                //regolatore pressione OFF
                                                if (chart1.Series.Where(x => x.Name == "SP").FirstOrDefault() != null)
                                                {
                                                    chart1.Series.Where(x => x.Name == "SP").FirstOrDefault().Enabled = false;
                                                    chart1.Series.Where(x => x.Name == "SP").FirstOrDefault().IsVisibleInLegend = false;
                                                }
                                                if (chart1.Series.Where(x => x.Name == "SP").FirstOrDefault() != null)
                                                {
                                                    chart1.Series.Where(x => x.Name == "Reg Out").FirstOrDefault().Enabled = false;
                                                    chart1.Series.Where(x => x.Name == "Reg Out").FirstOrDefault().IsVisibleInLegend = false;
                                                }


                                                if (pnlLegend.Controls.Find("SP", false).FirstOrDefault() != null)
                                                {
                                                    (pnlLegend.Controls.Find("SP", false).FirstOrDefault() as CheckBox).Checked = false;
                                                    (pnlLegend.Controls.Find("SP", false).FirstOrDefault() as CheckBox).Visible = false;
                                                }

                                                if (pnlLegend.Controls.Find("Reg Out", false).FirstOrDefault() != null)
                                                {
                                                    (pnlLegend.Controls.Find("Reg Out", false).FirstOrDefault() as CheckBox).Checked = false;
                                                    (pnlLegend.Controls.Find("Reg Out", false).FirstOrDefault() as CheckBox).Visible = false;
                                                }
                                                reposLegend();
                                            }
                                        }
                                        else
                                        {
                                            Cursor = Cursors.Default;
                                            // A failed 19001 read only warns. Execution falls
                                            // through, so the connection still completes and the
                                            // worker still starts with the regulator button left
                                            // as it was.
                                            MessageBox.Show("IS_19001 (err " + resQ.ToString() + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }
                                    }
                                    else
                                    {
                                        // For units without the regulator toggle, tabConnect is
                                        // removed unless the version supports self-learning.
                                        if (!gcCurrentUnit.Version_Has_SelfLearning_Regolatore() && tabControl1.TabPages.Contains(tabConnect))
                                            tabControl1.TabPages.Remove(tabConnect);
                                    }

                                    btnMonitor.Text = Configuratore.Properties.Resources.Disconnetti;
                                    // Exactly one of the activate/deactivate buttons is enabled,
                                    // mirroring the regulator state read above.
                                    if (btRegolatorepressione.Enabled)
                                    {
                                        btnAttivaRegolatore.Enabled = false;
                                        btnDisattivaReg.Enabled = true;
                                    }
                                    else
                                    {
                                        btnAttivaRegolatore.Enabled = true;
                                        btnDisattivaReg.Enabled = false;
                                    }

                                    //gestione attiva/disabilita 125hz
                                    if (gcCurrentUnit.isColpoAriete())
                                    {
                                        //lettura stato del 125hz
                                        resQ = cModbus.modbusReadIS(255, 19000, 1, vTmp);
                                        if (resQ == CommLayerSimple.CommQuality.SUCCESS)
                                        {
                                            // Bit 0 of input status 19000 sets
                                            // fastDiscoveryEnabled. If the read fails, the field
                                            // keeps its value from before this connect, and the
                                            // buttons follow that value.
                                            if ((vTmp[0] & 0x01) != 0) //coil is true -> 125hz ON
                                            {
                                                fastDiscoveryEnabled = true;
                                            }
                                            else
                                            {
                                                fastDiscoveryEnabled = false;
                                            }
                                        }
                                        if (fastDiscoveryEnabled)
                                        {
                                            btnAttiva125hz.Enabled = false;
                                            btnDisattiva125hz.Enabled = true;
                                        }
                                        else
                                        {
                                            btnAttiva125hz.Enabled = true;
                                            btnDisattiva125hz.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        // Units without this feature get both 125 Hz buttons
                                        // hidden and disabled.
                                        btnAttiva125hz.Visible = false;
                                        btnDisattiva125hz.Visible = false;
                                        btnAttiva125hz.Enabled = false;
                                        btnDisattiva125hz.Enabled = false;
                                    }


                                    button1.Enabled = true;
                                    button6.Enabled = true;

                                    button7.Enabled = true;
                                    button8.Enabled = true;
                                    button9.Enabled = true;
                                    button2.Enabled = true;

                                    cmbTB1.Enabled = true;
                                    lblTB1.Enabled = true;
                                    lblNB1.Enabled = true;
                                    txtNB1.Enabled = true;
                                    cmbTB2.Enabled = true;


                                    // The "34 Ah" choice is offered only to Evo EP-log-like or
                                    // GLOG_EVO units whose version supports it. Contains prevents
                                    // duplicates on reconnect, and Remove does nothing if the item
                                    // is absent.
                                    if (((gcCurrentUnit.isEpLogLike() && gcCurrentUnit.isEvo()) || gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO))
                                        {
                                        if (gcCurrentUnit.Version_Has34Ah())
                                        {
                                            if (!cmbTB2.Items.Contains("34 Ah"))
                                                cmbTB2.Items.Add("34 Ah");
                                        }
                                        else
                                        {
                                            cmbTB2.Items.Remove("34 Ah");
                                        }
                                    }
                                    else
                                    {
                                        cmbTB2.Items.Remove("34 Ah");
                                    }

                                    lblTB2.Enabled = true;
                                    lblNB2.Enabled = true;
                                    txtNB2.Enabled = true;
                                    btnPreset.Enabled = true;
                                    lblCnt.Enabled = true;
                                    cmbCNT.Enabled = true;
                                    lblPreset.Enabled = true;
                                    txtPreset.Enabled = true;
                                    btnPCR.Enabled = true;
                                    txtPCR.Enabled = true;
                                    lblPCR.Enabled = true;

                                    // Discovery stays disabled while a connection is active.
                                    btnDiscovery.Enabled = false;

                                    lblONLINE.ForeColor = Color.Green;
                                    oONLINE.BackColor = Color.Green;
                                    // The fresh command list and the reset flags are all set
                                    // before RunWorkerAsync, so the worker starts with m_bMonitor
                                    // true, stopIT false and an empty queue.
                                    lm_Cmd = new List<VP_RT.commandFull>();


                                    m_bMonitor = true;
                                    stopIT = false;
                                    disconnectDone = false;
                                    listEvt.Items.Clear();
                                    barLetturaStorici.Value = 0;

                                    btnGrafici.Enabled = true;

                                    _bw.RunWorkerAsync();
                                    Cursor = Cursors.Default;
                                }
                                else
                                {
                                    // A serial-number read failure closes the link without
                                    // btClose, resets the cursor and reports the result code. The
                                    // worker has been created but is not started.
                                    close(false);
                                    Cursor = Cursors.Default;
                                    MessageBox.Show(Configuratore.Properties.Resources.Lettura_Numero_di_Serie_fallit + resQ.ToString() + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                close(false);
                                Cursor = Cursors.Default;
                                MessageBox.Show(Configuratore.Properties.Resources.Lettura_nome_RTU_fallita_error + resQ.ToString() + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            close(false);
                            Cursor = Cursors.Default;
                            MessageBox.Show(Configuratore.Properties.Resources.Collegamento_ad_Aqualog_fallit, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        // Open failed. Messages exist here only for serial and Bluetooth. For
                        // Ethernet, an invalid IP was already reported inside Open, and a failed
                        // TCP connect shows nothing.
                        Cursor = Cursors.Default;
                        if (optSerial.Checked)
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Errore_porta + txtCOM.Text, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else if (optBlue.Checked)
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Errore_dispositivo_Bluetooth, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }

                }
                else
                {

                    // Clearing m_bMonitor and the queue comes first. The loop then pumps messages
                    // until disconnectDone is true, and only after that are stopIT and the worker
                    // cancellation set. If disconnectDone never turns true, this loop keeps
                    // spinning.
                    lm_Cmd = new List<VP_RT.commandFull>();
                    m_bMonitor = false;

                    //aspetta la disconnessione: in caso sia stata di tipo cambio password
                    while (disconnectDone != true)
                    {
                        Application.DoEvents();
                    }

                    stopIT = true;

                    if (_bw != null)
                    {
                        _bw.CancelAsync();
                        _bw.Dispose();
                        _bw = null;
                    }

                    btnGrafici.Enabled = true;
                }
                // Runs on both paths and hides the historical-read progress bar after every
                // toggle.
                lblLetturaStorici.Visible = false;
                barLetturaStorici.Visible = false;
            }
        }

        private void whatIsShow()
        {
            checked
            {
                // When called off the UI thread, Invoke re-runs this method on the UI thread and
                // blocks the caller until it finishes, so the controls are read and lm_Cmd is
                // appended only there.
                if (this.pnlRegolatorePressione.InvokeRequired)
                {
                    whatIsShowCB cb = new whatIsShowCB(whatIsShow);
                    this.Invoke(cb, new object[] { });
                }
                else
                {
                    // The regulator panel takes priority. If it is visible, only the pressure
                    // reads, two extra variables on self-learning versions, and TINMON are queued.
                    // When the graph panel is visible instead, nothing at all is queued.
                    if (pnlRegolatorePressione.Visible)
                    {
                        addCOPressRead();
                        addRegPressRead(0);

                        if (gcCurrentUnit.Version_Has_SelfLearning_Regolatore())
                        {
                            addSingleVar(1380, 0);
                            addSingleVar(1221, 0);
                        }

                        lm_Cmd.Add(new VP_RT.commandFull(VP_RT.RtuCommand.TINMON));
                    }
                    else if (!pnlGraf.Visible)
                    {
                        // Marks the selected page's Tag true and every other page false, on each
                        // call.
                        foreach (TabPage page in tabControl1.TabPages)
                        {
                            if (tabControl1.SelectedTab == page)
                                page.Tag = true;
                            else
                                page.Tag = false;
                        }

                        // The first tab never queues regulator reads. The condition accepts
                        // regulator tabs only while the regulator is on, and tabPage3 or
                        // tabConnect only while it is off.
                        if (tabControl1.SelectedIndex > 0)
                        {
                            if ((((tabControl1.SelectedTab == tabNSPRampa || tabControl1.SelectedTab == tabPage2 || tabControl1.SelectedTab == tabRemHist || tabControl1.SelectedTab == tabSelfLearning || (tabControl1.SelectedTab == tabPage4 && lvQdeltaP.Visible))) && btRegolatorepressione.Enabled)
                                || ((tabControl1.SelectedTab == tabPage3) && btRegolatorepressione.Enabled == false)
                                || ((tabControl1.SelectedTab == tabConnect) && btRegolatorepressione.Enabled == false)
                                )
                            {
                                if (tabControl1.SelectedTab == tabPage2 || tabControl1.SelectedTab == tabPage3)
                                {
                                    foreach (object tabCtrl in tabControl1.SelectedTab.Controls)
                                    ((Control)tabCtrl).Visible = true;
                                }

                                // Maps the selected tab to a code for addRegPressRead: tabPage2 →
                                // 1, tabPage3 → 2, tabPage4 → 3, tabSelfLearning → 4, tabRemHist →
                                // 5, tabConnect → 6, tabNSPRampa → 7, otherwise 0. For example,
                                // tabRemHist with the regulator on gives 5.
                                addRegPressRead((tabControl1.SelectedTab == tabPage2) ? 1 : ((tabControl1.SelectedTab == tabPage3) ? 2 : ((tabControl1.SelectedTab == tabPage4) ? 3 : ((tabControl1.SelectedTab == tabSelfLearning) ? 4 : ((tabControl1.SelectedTab == tabRemHist) ? 5 : ((tabControl1.SelectedTab == tabConnect) ? 6 : ((tabControl1.SelectedTab == tabNSPRampa) ? 7 : 0)))))));


                            }
                            else if (tabControl1.SelectedTab == tabPage2 || tabControl1.SelectedTab == tabPage3)
                            {
                                // tabPage2 or tabPage3 shown in the wrong regulator state has all
                                // of its controls hidden instead of getting a read queued.
                                foreach (object tabCtrl in tabControl1.SelectedTab.Controls)
                                    ((Control)tabCtrl).Visible = false;
                            }
                        }



                        // Outside the regulator panel, every call queues MONITOR followed by
                        // TINMON, after any tab-specific reads above.
                        lm_Cmd.Add(new VP_RT.commandFull(VP_RT.RtuCommand.MONITOR));
                        lm_Cmd.Add(new VP_RT.commandFull(VP_RT.RtuCommand.TINMON));


                    }

                }
            }
        }

    }
}
