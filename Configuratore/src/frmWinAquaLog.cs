/*
 * Sets up the device window for the unit in gcCurrentUnit, then shows live readings on a chart
 * with a clickable legend. Form1_Load builds the parameter panels and fits tabs, labels and
 * battery lists to the device type. For SB-like units it shows only an IP panel and returns early;
 * for all other units it selects a connection option, creates cModbus and adds 25 chart series
 * with a legend checkbox for each listed one. chart1_MouseMove shows a point's value near the
 * cursor, checkChangeSeries links each legend checkbox to its series, and reposLegend lays the
 * checkboxes out in two rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Schema;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using wclCommon;
using wclCommunication;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using Color = System.Drawing.Color;
using TextBox = System.Windows.Forms.TextBox;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {
                /// <summary>
                /// The order of steps matters: the panels are built before any tab is removed, and
                /// the SB-like branch returns before cModbus, the chart series and the AW
                /// auto-connection are set up, so none of those exist on that kind of unit.
                /// </summary>
                private void Form1_Load(object sender, EventArgs e)
        {
            grpCallCfg.Location = new Point(194, 172);
            // Bit value 2 of Flags_AWLog gives the power-spin flag: a value of 6 gives 6 & 2 = 2,
            // so true; a value of 5 gives 5 & 2 = 0, so false.
            gcCurrentUnit.tmp_isPowerSpin = (gcCurrentUnit.Flags_AWLog & (int)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0;
            firstloadRegolatore();
            // Each panel is built from one slot of PARAMstartRange/PARAMstopRange, with the
            // visibility list for that same range and btn_Click as the shared button handler. Slot
            // 1 goes to tabPage2, slot 2 to tabPage3, slot 6 to tabConnect, slot 4 to
            // tabSelfLearning and slot 5 to tabRemHist.
            VP_RT.firstLoadGeneralParamPanel(PARAMstartRange[0x1], PARAMstopRange[0x1], tabPage2, PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x1], PARAMstopRange[0x1]), new EventHandler(btn_Click), 120, false);
            VP_RT.firstLoadGeneralParamPanel(PARAMstartRange[0x2], PARAMstopRange[0x2], tabPage3, PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x2], PARAMstopRange[0x2]), new EventHandler(btn_Click), 120, false);
            // tmp_is_at_PCR is true only while the tabConnect panel and its visibility list are
            // built, and it is cleared before the next panels, so only slot 6 is built with the
            // flag set.
            gcCurrentUnit.tmp_is_at_PCR = true;
            VP_RT.firstLoadGeneralParamPanel(PARAMstartRange[0x6], PARAMstopRange[0x6], tabConnect, PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x6], PARAMstopRange[0x6]), new EventHandler(btn_Click), 120, false);
            gcCurrentUnit.tmp_is_at_PCR = false;
            VP_RT.firstLoadGeneralParamPanel(PARAMstartRange[0x4], PARAMstopRange[0x4], tabSelfLearning, PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x4], PARAMstopRange[0x4]), new EventHandler(btn_Click), 120, false);

            VP_RT.firstLoadGeneralParamPanel(PARAMstartRange[0x5], PARAMstopRange[0x5], tabRemHist, PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x5], PARAMstopRange[0x5]), new EventHandler(btn_Click), 120, false);
            // The ramp panel combines two ranges, slots 7 and 8, with the fixed address pair
            // 1218–1219, and each of the three gets its own visibility list.
            VP_RT.firstLoadSPRampaParamPanel(PARAMstartRange[0x7], PARAMstopRange[0x7], PARAMstartRange[0x8], PARAMstopRange[0x8], 1218, 1219, tabNSPRampa, PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x7], PARAMstopRange[0x7]), PRITAZO.getParamVIS(ref gcCurrentUnit, PARAMstartRange[0x8], PARAMstopRange[0x8]), PRITAZO.getParamVIS(ref gcCurrentUnit, 1218, 1219), new EventHandler(btn_Click), 120, false);


            firstLoadHWALARM();
            // gcCompleteArrVar is filled from the unit's variable list and the database manager
            // after all panels exist and before firstLoad_TRvarHW runs.
            gcCompleteArrVar = gcCurrentUnit.arrVar.genAllVar(ref Program.m_clsDBManager, gcCurrentUnit);
                        firstLoad_TRvarHW();

            // The following pages are removed from tabControl1 only after their panels have been
            // built, so the TabPage objects and their controls stay filled in even while they are
            // not shown.
            if (tabControl1.TabPages.Contains(tabPage2))
                tabControl1.TabPages.Remove(tabPage2);

            if (tabControl1.TabPages.Contains(tabPage4))
                tabControl1.TabPages.Remove(tabPage4);
            
            if (tabControl1.TabPages.Contains(tabSelfLearning))
                tabControl1.TabPages.Remove(tabSelfLearning);

            if (tabControl1.TabPages.Contains(tabRemHist))
                tabControl1.TabPages.Remove(tabRemHist);
            if (tabControl1.TabPages.Contains(tabNSPRampa))
                tabControl1.TabPages.Remove(tabNSPRampa);
                        // SB-like units get a compact form: most groups and battery controls are
                        // hidden, grpIP takes the place of grpAqualog, and the window is shrunk to
                        // a height of 125.
                        if(gcCurrentUnit.isSBLike()){
                grpAqualog.Visible = false;
                grpConnect.Visible = false;
                tabControl2.Visible = false;
                button4.Visible = false;
                btRegolatorepressione.Visible = false;
                label9.Visible = false;
                valBAT2.Visible = false;
                oDG7.Visible = false;
                lDG7.Visible = false;
                grpIO.Visible = false;
                grpIP.Location = grpAqualog.Location;
                grpIP.Visible = true;
                this.MinimumSize = new Size(this.MinimumSize.Width, 125);
                this.Height = 125;
                // The IP comes from the first source that gives text, in this order: the public
                // name or address (longer than 6 characters) resolved through getIpFromDns with
                // the public Modbus port, then the local address with port 502, then a fixed
                // default with port 502.
                if (gcCurrentUnit.psPublic != null && gcCurrentUnit.psPublic.Length > 6)
                {
                    txtIP.Text = CUtility.getIpFromDns(gcCurrentUnit.psPublic);
                    txtPort.Text = gcCurrentUnit.pnPublicMODBUS.ToString();
                }
                // This step runs only when the public step left txtIP empty, either because
                // psPublic was too short or because the lookup returned nothing.
                if (txtIP.Text.Length == 0 && gcCurrentUnit.psIPaddr != null && gcCurrentUnit.psIPaddr.Length > 6)
                {
                    txtIP.Text = gcCurrentUnit.psIPaddr;
                    txtPort.Text = "502";
                }

                if (txtIP.Text.Length == 0)
                {
                    txtIP.Text = "192.168.0.234";
                    txtPort.Text = "502";
                }
                txtPwdIP.Text = gcCurrentUnit.password3;
                // Returning here skips everything below, including the creation of cModbus.
                return;
            }
            else
            {
                // PQ-like units that are not EpLog-like keep tabPage3 and tabConnect, and
                // tmp_is_at_PCR stays true after load. All other units lose both pages.
                if (gcCurrentUnit.isPQLike() && gcCurrentUnit.isEpLogLike() == false)
                {
                    gcCurrentUnit.tmp_is_at_PCR = true;
                }
                else
                {
                    if(tabControl1.TabPages.Contains(tabPage3))
                        tabControl1.TabPages.Remove(tabPage3);
                    if (tabControl1.TabPages.Contains(tabConnect))
                        tabControl1.TabPages.Remove(tabConnect);

                }

                // On AW_LOG units the first list gives battery capacities and the second gives
                // wattage/voltage ratings, so the second list is widened to fit its longer text.
                // The count for the second battery is fixed at "0", made read-only and hidden.
                if (gcCurrentUnit.isAW_LOG())
                {
                    if (tabControl3.TabPages.Contains(tabPage10))
                    {
                        tabControl3.TabPages.Remove(tabPage10);
                    }

                    // Both lists are cleared before they are filled, so entries are never doubled,
                    // and each branch adds its items in a fixed order.
                    cmbTB1.Items.Clear();
                    cmbTB1.Items.Add("13 Ah");
                    cmbTB1.Items.Add("26 Ah");
                    cmbTB1.Items.Add("18.5 Ah");
                    cmbTB2.Items.Clear();
                    cmbTB2.Items.Add("3.5W/12V");
                    cmbTB2.Items.Add("4W/12V");
                    cmbTB2.Items.Add("5W/12V");
                    cmbTB2.Items.Add("6W/12V");
                    cmbTB2.Items.Add("7W/12V");
                    cmbTB2.Items.Add("8W/12V");
                    cmbTB2.Items.Add("9W/12V");
                    cmbTB2.Items.Add("10W/12V");
                    cmbTB2.Items.Add("3.5W/24V");
                    cmbTB2.Items.Add("4W/24V");
                    cmbTB2.Items.Add("5W/24V");
                    cmbTB2.Items.Add("6W/24V");
                    cmbTB2.Items.Add("7W/24V");
                    cmbTB2.Items.Add("8W/24V");
                    cmbTB2.Items.Add("9W/24V");
                    cmbTB2.Items.Add("10W/24V");
                    cmbTB2.Width = 125;
                    
                    //modificata modalità visualizzazione TB1/TB2 su AW_LOG come in CFG: non è visibile numero batterie collegate
                    txtNB2.ReadOnly = true;
                    txtNB2.Text = "0";
                    txtNB2.Hide();
                    lblNB2.Hide();

                    button6.Text = "Init batteria Pilot Box";
                    label9.Text = "Livello batteria Pilot Box";
                }
                else
                {
                    // Other units list capacities in both boxes and show an editable battery count
                    // that starts at "1".
                    cmbTB1.Items.Clear();
                    cmbTB1.Items.Add("13 Ah");
                    cmbTB1.Items.Add("26 Ah");
                    cmbTB1.Items.Add("18.5 Ah");
                    
                    cmbTB2.Items.Clear();
                    cmbTB2.Items.Add("13 Ah");
                    cmbTB2.Items.Add("26 Ah");
                    cmbTB2.Items.Add("18.5 Ah");
                    
                    // The extra 34 Ah entry is added only for EpLog-like Evo units or GLOG_EVO
                    // units, and only when Version_Has34Ah is also true.
                    if ((gcCurrentUnit.isEpLogLike() && gcCurrentUnit.isEvo()) || (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO))
                    {
                        if(gcCurrentUnit.Version_Has34Ah())
                            cmbTB2.Items.Add("34 Ah");
                    }

                    cmbTB2.Width = 50;
                    
                    txtNB2.ReadOnly = false;
                    txtNB2.Text = "1";
                    txtNB2.Show();
                    lblNB2.Show();


                    button6.Text = "Imposta batteria Modem";
                    label9.Text = "Livello batteria Modem";
                    label9.Visible = true;
                    valBAT2.Visible = true;
                }
                
                // PQEVO_THOR units lose tabPage10, get new BT/GPS labels and an "Abilita HF"
                // command text, and have the LoRa and radio readouts hidden. All other units lose
                // tabPage11 instead, so an AW_LOG unit that is not a THOR ends up with neither
                // page.
                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                {
                    if (tabControl3.TabPages.Contains(tabPage10))
                    {
                        tabControl3.TabPages.Remove(tabPage10);
                    }
                    label21.Text = "Vita BT (sec)";
                    label25.Text = "Vita GPS (sec)";
                    label18.Visible = false;
                    lc5.Visible = false;
                    SetText(optCmd8, Configuratore.Properties.Resources.Abilita + " HF");
                    valLora.Visible = false;
                    valRadio.Visible = false;
                    label27.Visible = false;
                    label15.Visible = false;
                }
                else
                {
                    if (tabControl3.TabPages.Contains(tabPage11))
                    {
                        tabControl3.TabPages.Remove(tabPage11);
                    }
                    SetText(optCmd8, Configuratore.Properties.Resources.Abilita_Discovery);
                    valLora.Visible = true;
                    valRadio.Visible = true;
                    label27.Visible = true;
                    label15.Visible = true;
                     
                }
                
                // Only PQEVO units show the WiFi/BT switch option.
                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO)
                {
                    optSwitchWifi_BT.Visible = true;
                }
                else
                    optSwitchWifi_BT.Visible = false;               

                // txIP2 starts from a fixed default and is replaced by psPublic if that is a valid
                // IP, otherwise by psIPaddr if that one is. An unversioned BLE unit always gets a
                // different fixed address, whatever is stored.
                txIP2.Text = "192.168.0.234";
                if (CUtility.IsIP(gcCurrentUnit.psPublic))
                {
                    txIP2.Text = gcCurrentUnit.psPublic;
                }
                else if (CUtility.IsIP(gcCurrentUnit.psIPaddr))
                {
                    txIP2.Text = gcCurrentUnit.psIPaddr;
                }

                if (gcCurrentUnit.isBlueTooth_BLE_unversion())
                {
                    txIP2.Text = "192.168.4.1";

                }

                
                // An empty saved COM port setting falls back to COM1.
                txtCOM.Text = Program.gblSet.sCOMMPORT.Length > 0 ? Program.gblSet.sCOMMPORT : "COM1";
                optSerial.Checked = true;
                
                // The three CheckedChanged handlers are called directly because setting Checked to
                // a value it already holds raises no event, and the calls bring every option's
                // controls into line with its current state. optBlue is disabled first, except on
                // AQLT hardware or unversioned BLE units, so its handler runs with the final
                // enabled state.
                optSerial_CheckedChanged(optSerial, null);
                if (gcCurrentUnit.hwv != CManager.DeviceMainInfo.HWV.AQLT && gcCurrentUnit.isBlueTooth_BLE_unversion() == false)
                {
                    optBlue.Enabled = false;
                }

                optBlue_CheckedChanged(optBlue, null);
                optEth_CheckedChanged(optEth, null);

                grpAqualog.Visible = true;
                grpConnect.Visible = true;
                grpIO.Visible = true;
                grpIP.Visible = false;
                txtPWD.Text = gcCurrentUnit.password3;
                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS_SLIM)
                {
                    optCmd7.Text = Configuratore.Properties.Resources.Calibrazione;
                }

                // EpLog-like units cannot use Ethernet, so the option and its IP and port fields
                // are disabled, and they are enabled again for all others.
                if (gcCurrentUnit.isEpLogLike())
                {
                    optEth.Enabled = false;
                    txIP2.Enabled = false;
                    lblPort2.Enabled = false;
                    txPort2.Enabled = false;
                }
                else
                {
                    optEth.Enabled = true;
                    txIP2.Enabled = true;
                    lblPort2.Enabled = true;
                    txPort2.Enabled = true;
                }

                
                // The 125 Hz buttons are moved onto the positions of the regulator buttons and
                // share their places on the form.
                btnAttiva125hz.Location = btnAttivaRegolatore.Location;
                btnDisattiva125hz.Location = btnDisattivaReg.Location;
            }

            // isBlueTooth_BLE is checked before isBlueTooth_BLEv2, so a unit that matches both
            // gets BLUETOOTHLE. A unit that matches neither gets NONE.
            CommLayerSimple.Layertype bl = CommLayerSimple.Layertype.NONE;
            if (gcCurrentUnit.isBlueTooth_BLE())
                bl = CommLayerSimple.Layertype.BLUETOOTHLE;
            else if (gcCurrentUnit.isBlueTooth_BLEv2())
                bl = CommLayerSimple.Layertype.BLUETOOTHLEv2;
            // The Modbus layer writes to listView1 and txtBtStatus, and its fourth argument is 5 *
            // 1000 = 5000.
            cModbus = new CModbusLayer(this.listView1, txtBtStatus, 5 * 1000, bl);

            //create series
            chart1.Palette = ChartColorPalette.None;
            // The palette has exactly 25 colours, one for each series index in the loop below.
            // With Palette set to None, series take these colours in the order they are added, so
            // series i has colour i, and its legend checkbox is tinted with PaletteCustomColors[i]
            // to match.
            chart1.PaletteCustomColors = new Color[]{
                Color.Green, Color.LightGreen, Color.DarkGreen,
                Color.Blue, Color.LightSkyBlue, Color.DarkBlue,
                Color.Aqua,
                Color.Black, Color.DarkGray, Color.DarkSlateGray, Color.Gray, Color.LightGray, Color.SlateGray,
                Color.Orange, Color.Gold, 
                Color.Red, Color.DarkRed, Color.DeepPink, Color.Crimson,
                Color.Cyan, Color.Magenta, Color.Yellow,
                Color.Purple,Color.Tomato,Color.MediumOrchid};
            // The loop index fixes what each series shows: 0–2 pressures, 3–5 analogs, 6 liquid
            // pressure, 7–12 totals, 13–14 monitored flows, 15–16 set point and regulator output,
            // 17 last PCR, 18–23 analogs 8–13 and 24 level. A series whose variable is not found
            // by address keeps a fallback name, is left out of the legend and is disabled.
            for (int i = 0; i < 25; i++)
            {
                Series ss = new Series();
                ss.YAxisType = AxisType.Primary;
                switch(i)
                {
                    case 0:
                        var cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.pressure_1);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;
                        
                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "P1";
                        
                        }

                        break;
                    case 1:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.pressure_2);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "P2";

                        }
                        break;
                    case 2:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.pressure_3);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "P3";

                        }
                        break;
                    case 3:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_1);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI1";

                        }
                        break;
                    case 4:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_2);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI2";

                        }
                        break;
                    case 5:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_3);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI3";

                        }
                        break;
                    case 6:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.liquid_press);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "PT";

                        }
                        break;
                    // Totals 7–12 always go on the secondary Y axis and always start disabled.
                    // When their variable exists they still get a legend checkbox, so the user can
                    // switch them on.
                    case 7:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.test_flow_tot_l);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT1";

                        }
                        ss.YAxisType = AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 8:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.tot_flow_tot_l);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT2";

                        }
                        ss.YAxisType = AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 9:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.compl_flow_tot_l);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT3";

                        }
                        ss.YAxisType = AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 10:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.tot_rush_tot_l);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT4";

                        }
                        ss.YAxisType = AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 11:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.pump_ton_l);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT5";

                        }
                        ss.YAxisType = AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 12:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.hours_l);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Name = "TOT6";

                        }
                        ss.YAxisType = AxisType.Secondary;
                        ss.Enabled = false;
                        break;
                    case 13:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.mon_adot1);
                        if (cv != null)
                        {
                            // This is the only series that gets a suffix on its tag, "_ADOT".
                            ss.Name = cv.sTag + "_ADOT";

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "Q1";

                        }
                        break;
                    case 14:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.mon_adot2);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "Q2";

                        }
                        break;
                    case 15:
                        // The set point and regulator output series are named even when the
                        // regulator is not toggled, but they are then disabled and left out of the
                        // legend.
                        if(gcCurrentUnit.isRegolatoreToggled() == false)
                        {
                            ss.Enabled = false;
                            ss.IsVisibleInLegend = false;
                        }
                        ss.Name = "SP";
                        break;
                    case 16:
                        if (gcCurrentUnit.isRegolatoreToggled() == false)
                        {
                            ss.Enabled = false;
                            ss.IsVisibleInLegend = false;
                        }
                        ss.Name = "Reg Out";
                        break;
                    case 17:
                        // The "PCR Last" series is always disabled and never gets a legend
                        // checkbox.
                        ss.Enabled = false;
                        ss.IsVisibleInLegend = false;
                        ss.Name = "PCR Last";
                        break;
                    case 18:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_8);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI8";

                        }
                        break;
                    case 19:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_9);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI9";

                        }
                        break;
                    case 20:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_10);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI10";

                        }
                        break;
                    case 21:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_11);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI11";

                        }
                        break;
                    case 22:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_12);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI12";

                        }
                        break;
                    case 23:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.analog_13);
                        if (cv != null)
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "AI13";

                        }
                        break;
                    case 24:
                        cv = gcCurrentUnit.arrVar.FirstOrDefault(x => x.nAddr == (int)CManager.Device.code.level_l);
                        // The level series also needs the ULTRASONIC expansion bit, so a level
                        // variable without that bit is treated as missing.
                        if (cv != null && gcCurrentUnit.has_AWLog_Exp(CManager.Device.AW_BITMASK.ULTRASONIC))
                        {
                            ss.Name = cv.sTag;

                        }
                        else
                        {
                            ss.IsVisibleInLegend = false;
                            ss.Enabled = false;
                            ss.Name = "Level-X";

                        }
                        break;
                        

                }
                ss.BorderWidth = 3;
                ss.YValueType = ChartValueType.Double;
                // X values are times, and the axis labels show them as hours, minutes and seconds.
                ss.XValueType = ChartValueType.Time;
                ss.ChartType = SeriesChartType.Line;
                chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
                // Series names must be unique in the chart's collection, so a repeated tag gets
                // underscores added until it is free. For example, three series tagged "P" become
                // "P", "P_" and "P__".
                while (chart1.Series.FirstOrDefault(sxe => sxe.Name == ss.Name) != null)
                    ss.Name += "_";
                chart1.Series.Add(ss);

                // Each checkbox keeps its series in Tag for checkChangeSeries and starts with
                // Checked equal to the series' Enabled value. That value is set before the handler
                // is attached, so creating the checkbox does not change the series.
                if (ss.IsVisibleInLegend)
                {
                    CheckBox cb = new CheckBox();
                    cb.Name = ss.Name;
                    cb.Text = ss.Name;
                    cb.BackColor = Color.White;
                    cb.Checked = ss.Enabled;
                    cb.Width = 50;
                    cb.Tag = ss;
                    cb.Font = new Font(cb.Font, FontStyle.Bold);
                    cb.CheckedChanged += checkChangeSeries;
                    cb.ForeColor = chart1.PaletteCustomColors[i];
                    pnlLegend.Controls.Add(cb);
                }
                chart1.MouseMove += chart1_MouseMove;
            }
            //AW_log allow for automatic connection at start
            if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW)
            {
                if (Program.gblSet.AWDefaultConnectionType == 1)
                {

                    optSerial.Checked = true;
                   
                }
                else
                {
                    if (Program.gblSet.AWDefaultConnectionType == 0 || Program.gblSet.AWDefaultConnectionType == 2)
                    {

                        //su AW analog è ritenuto valore di default,
                        //poi processo di connessione ne verifica il valore aggiornato in base alle cfg scaricate dal device
                        if (Program.gblSet.AWDefaultConnectionType == 0)
                        {
                            // A stored 0 is rewritten as 2 in the settings table and in memory, so
                            // later loads find 2 and still start on Ethernet.
                            string sSQL = string.Empty;
                            sSQL = " UPDATE IMPOSTAZIONI SET SEPARATORE = '2'";
                            sSQL += " WHERE NOME = 'AWDefaultConnectionType' ";
                            Program.m_clsDBManager.ExecuteNonQuery(sSQL);
                            Program.gblSet.AWDefaultConnectionType = 2;
                        }

                        optEth.Checked = true;


                    }
                    else
                    {
                        if (Program.gblSet.AWDefaultConnectionType == 3)
                        {
                            optBlue.Checked = true;
                          
                        }
                    }
                }
            }
        }
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // Repeated events at the same position return at once, so the hit test and the tooltip
            // run only when the cursor has actually moved.
            Point pos = e.Location;
            if (prevPosition.HasValue && pos == prevPosition.Value)
                return;
            // The previous tooltip is cleared before the new hit test, so a value does not stay on
            // screen once the cursor leaves its point.
            tooltip[25].RemoveAll();
            prevPosition = pos;
            var results = chart1.HitTest(pos.X, pos.Y, false,
                                            ChartElementType.DataPoint);
            foreach (var result in results)
            {
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    var prop = result.Object as DataPoint;
                    if (prop != null)
                    {
                        // The point's value is turned into pixels so it can be compared with the
                        // cursor. The difference must be below 3 on both axes: a cursor at X 100
                        // shows a point at pixel 102.4 (a difference of 2.4) but not one at 103.
                        var pointXPixel = result.ChartArea.AxisX.ValueToPixelPosition(prop.XValue);
                        var pointYPixel = result.ChartArea.AxisY.ValueToPixelPosition(prop.YValues[0]);

                        // check if the cursor is really close to the point (2 pixels around the point)
                        if (Math.Abs(pos.X - pointXPixel) < 3 &&
                            Math.Abs(pos.Y - pointYPixel) < 3)
                        {
                            // The value is rounded to 3 decimals, so 1.23456 is shown as 1.235,
                            // and the tooltip appears 15 pixels above the cursor.
                            tooltip[25].Show(Math.Round( prop.YValues[0],3).ToString(), this.chart1,
                                            pos.X, pos.Y - 15);
                        }
                    }
                }
            }
        }

        private void reposLegend()
        {
            // The legend has two rows, and the column count is (Controls.Count + 1) / 2, counting
            // hidden controls too. For example, a 510×60 panel with 7 checkboxes gives a height of
            // 25, 4 columns and a width of 125.
            int height = (pnlLegend.Height - 10) / 2;
            int width = (pnlLegend.Width - 10) / ((pnlLegend.Controls.Count + 1) / 2);
            int nHidden = 0;
            for (int i = 0; i < pnlLegend.Controls.Count; ++i)
            {
                if (pnlLegend.Controls[i].Visible)
                {
                    // Hidden controls are counted in nHidden so that visible ones close up the
                    // gap. The k-th visible control goes to row k % 2 and column k / 2, so k = 3
                    // sits at top 30 and left 130 in the example above.
                    pnlLegend.Controls[i].Top = 5 + ((i - nHidden) % 2) * height;
                    pnlLegend.Controls[i].Left = 5 + ((i - nHidden) / 2) * width;
                    pnlLegend.Controls[i].Width = width;
                    pnlLegend.Controls[i].Height = height;
                }
                else
                {
                    ++nHidden;
                }
            }
        }
        /// <summary>
        /// The series is found through the checkbox's Tag and its Enabled value is set to the
        /// checkbox state. Senders that are null, have no Tag or are not checkboxes are ignored,
        /// and any exception is caught and discarded.
        /// </summary>
        private void checkChangeSeries(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    if (((Control)sender).Tag != null)
                    {
                        if (sender is CheckBox)
                        {
                            ((Series)((Control)sender).Tag).Enabled = ((CheckBox)sender).Checked;
                        }
                    }
                }
            }
            catch { }
        }
    }
}
