/*
 * Copies the device's stored settings into the dialog's controls when the form loads, after first
 * saving a copy of the device object in DeviceBck. The load handler reads Device field by field.
 * It builds some lists and controls on the spot: fuse ratings, NAT masquerading options, one
 * checkbox and port box per custom firewall slot, and parameter panels drawn by VisPar. The
 * checkbox handler relies on the firewall controls' naming pattern to find each checkbox's port
 * box. Any exception stops the fill where it happened, and the error is logged and shown.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Reflection;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Configuratore
{
    public partial class frmStarBox : Form
    {
        private void StarBox_Load(object sender, EventArgs e)
        {
            try
            {
                // The copy is taken before any control is changed, so it holds the device values
                // exactly as they were when the dialog opened.
                DeviceBck = Device.clone();
                // Gives the history-rate combo a starting selection, so it still has one if an
                // exception ends the load before the switch further down sets it.
                cmbRT_RAM.SelectedIndex = 0;
                cmbFuse0.Items.Clear();
                foreach (CUtility.Fuse f in CUtility.Fuse.createList())
                {
                    cmbFuse0.Items.Add(new ListItem(f.descr, f.valore));
                }

                // Fallback selection used when no fuse value matches below; the list must hold at
                // least 63 entries, or this throws and the catch ends the load.
                cmbFuse0.SelectedIndex = 62;
                int ind = 0;
                foreach (var item in cmbFuse0.Items)
                {
                    // The device value is divided by 30, cast to float and halved. For example,
                    // RTUfuse 300 gives 10, then 5.0, so the item whose value parses to 5 is
                    // selected. An exact float match is needed, otherwise the fallback stays.
                    if (SimulateVal.Val(((ListItem)item).Value) == ((float)(Device.RTUfuse / 30) / 2))
                    {
                        cmbFuse0.SelectedIndex = ind;
                        break;
                    }
                    ind++;
                }

                label4.Text = Device.tag;

                // Only the SB2, SB3 and SB3PLUS hardware values change which serial groups are
                // shown; any other value leaves the groups as the designer set them.
                if (Device.hwv == CManager.DeviceMainInfo.HWV.SB2)
                {
                    groupSeriali.Visible = false;
                    grpCom2.Visible = true;
                    grpCom3.Visible = true;
                    grpCom4.Visible = true;
                    // COM2 and COM4 map 0 to RS-485 and any other value to RS-422. COM3 has a
                    // third case: 0 is 485, 1 is 422, and anything else selects 232.
                    if (Device.pnCom2 == 0) rdbCom2_485.Checked = true; else rdbCom2_422.Checked = true;
                    if (Device.pnCom3 == 0) rdbCom3_485.Checked = true;
                    else if (Device.pnCom3 == 1) rdbCom3_422.Checked = true; else rdbCom3_232.Checked = true;
                    if (Device.pnCom4 == 0) rdbCom4_485.Checked = true; else rdbCom4_422.Checked = true;
                }
                else if (Device.hwv == CManager.DeviceMainInfo.HWV.SB3 || Device.hwv == CManager.DeviceMainInfo.HWV.SB3PLUS)
                {
                    groupSeriali.Visible = true;
                    grpCom2.Visible = false;
                    grpCom3.Visible = false;
                    grpCom4.Visible = false;
                    // On SB3 boards only pnCom2 is used: a positive value selects 422, while zero
                    // or a negative value selects 485.
                    rdb422.Checked = Device.pnCom2 > 0;
                    rdb485.Checked = !rdb422.Checked;
                }

                cmbDisplay.SelectedIndex = 0;
                // The stored display index is used only when it falls inside the combo's item
                // range; otherwise the first item from the line above is kept.
                if (Device.pnserialDisplay >= 0 && Device.pnserialDisplay < cmbDisplay.Items.Count)
                    cmbDisplay.SelectedIndex = Device.pnserialDisplay;

                // Ridondanza
                chkAbilita.Checked = Device.ctEnableRedundancy;
                txtIpSecondario.Text = Device.ctReundancy2ndIp;
                // Connessione Remota
                txtClientRemotoUser.Text = Device.psAPN[0];
                txtClientRemotoPwd.Text = Device.psAPN[1];
                chkenableApn.Checked = Device.pbAPNPrivato;
                txtAPNRemotoUser.Text = Device.psAPN[2];
                txtAPNRemotoPwd.Text = Device.psAPN[3];

                //Mail
                txtMailUser.Text = Device.psEmailUser;
                txtMailPassword.Text = Device.psEmailPassword;

                // Modem
                txtNumTel.Text = Device.psNumTelefono;

                //USB
                chbUSBlog.Checked = Device.pbHistUSB;

                // Parametri di Rete
                txtNetWorkIP.Text = Device.psIPaddr;
                // These indexes are not range-checked; a value outside the combo's items throws,
                // and the catch leaves every later control unfilled.
                cmbVLAN1.SelectedIndex = Device.vlan;
                cmbVLAN2.SelectedIndex = Device.vlan_secondary;
                chbNetWorkIPConnessione.Checked = Device.pbPublic;
                // The public-address and port boxes are enabled only when the public checkbox is
                // ticked, matching the state the user will see before touching it.
                txtNetWorkIPConnessione.Enabled = chbNetWorkIPConnessione.Checked;
                txtSSHPort.Enabled = chbNetWorkIPConnessione.Checked;
                txtMBPort.Enabled = chbNetWorkIPConnessione.Checked;
                txtHTTPPort.Enabled = chbNetWorkIPConnessione.Checked;
                txtNetWorkIPConnessione.Text = Device.psPublic;
                txtSSHPort.Text = Device.pnPublicSSH.ToString();
                txtMBPort.Text = Device.pnPublicMODBUS.ToString();
                txtHTTPPort.Text = Device.pnPublicHTTP.ToString();

                // Eth0
                chbDHCP_Attiva.Checked = Device.pbDHCP;
                // Setting Checked raises CheckedChanged only when the value actually changes, so
                // each handler is also called directly. This keeps dependent controls correct even
                // when the stored value equals the checkbox's current state.
                chbDHCP_Attiva_CheckedChanged(chbDHCP_Attiva, null);
                chbDHCP_Subnet.Checked = Device.pbSMask;
                chbDHCP_Subnet_CheckedChanged(chbDHCP_Subnet, null);
                txtDHCP_Subnet.Text = Device.psSMask;
                chbDHCP_GW.Checked = Device.pbDGW;
                chbDHCP_GW_CheckedChanged(chbDHCP_GW, null);
                txtDHCP_GW.Text = Device.psDGW;
                chbDHCP_DNS_preferito.Checked = Device.pbDNS1;
                chbDHCP_DNS_preferito_CheckedChanged(chbDHCP_DNS_preferito, null);
                txtDHCP_DNS_preferito.Text = Device.psDNS1;
                chbDHCP_DNS_alternativo.Checked = Device.pbDNS2;
                chbDHCP_DNS_alternativo_CheckedChanged(chbDHCP_DNS_alternativo, null);
                txtDHCP_DNS_alternativo.Text = Device.psDNS2;
                chbDHCP_Server.Checked = Device.pbDhcpServerEth0;
                chbDHCP_Server_CheckedChanged(chbDHCP_Server, null);
                txtDHCP_Range_Da.Text = Device.pnRangeLDhcpEth0.ToString();
                txtDHCP_Range_A.Text = Device.pnRangeHDhcpEth0.ToString();

                //WIFI
                chbWiFiAbilita.Checked = Device.enwifi;
                chbWiFiAbilitaDHCP.Checked = Device.dhcpwifi;
                txtWiFi_SSID.Text = Device.ssid;
                txtWiFi_IP.Text = Device.ipwifi;
                txtWiFi_SubnetMask.Text = Device.sub_maskwifi;
                // Wi-Fi has no stored flags for subnet, passphrase or AP MAC, so each checkbox is
                // ticked exactly when its text is non-empty.
                if (!string.IsNullOrEmpty(txtWiFi_SubnetMask.Text))
                {
                    chbWiFi_SubnetMask.Checked = true;
                }
                else
                {
                    chbWiFi_SubnetMask.Checked = false;
                }
                txtWiFiPassphrase.Text = Device.passphr;
                if (!string.IsNullOrEmpty(txtWiFiPassphrase.Text))
                {
                    chbWiFiPassphrase.Checked = true;
                }
                else
                {
                    chbWiFiPassphrase.Checked = false;
                }
                txtWiFi_APMAC.Text = Device.APmac;
                if (!string.IsNullOrEmpty(txtWiFi_APMAC.Text))
                {
                    chbWiFi_APMAC.Checked = true;
                }
                else
                {
                    chbWiFi_APMAC.Checked = false;
                }
                cmbTipoCrittografia.SelectedIndex = Device.secure;
                chkWiFiAP.Checked = Device.bAPWiFi;
                chbWiFiDHCPserver.Checked = Device.pbDhcpServerWiFi;
                txtWiFiRangeDa.Text = Device.pnRangeLDhcpWiFi.ToString();
                txtWiFiRangeA.Text = Device.pnRangeHDhcpWiFi.ToString();

                // Eth1
                chbEth1Abilita.Checked = Device.pbEth1Enable;
                chbEth1DHCP.Checked = Device.pbEth1Dhcp;
                txtEth1IP.Text = Device.psEth1IP;
                chbEth1SubNet.Checked = Device.pbEth1sMask;
                txtEth1SubNet.Text = Device.psEth1sMask;
                chbEth1GW.Checked = Device.pbEth1DGW;
                txtEth1GW.Text = Device.psEth1DGW;
                chbEth1DHCPserver.Checked = Device.pbDhcpServerEth1;
                txtEth1RangeDa.Text = Device.pnRangeLDhcpEth1.ToString();
                txtEth1RangeA.Text = Device.pnRangeHDhcpEth1.ToString();

                //Eth2
                chbEth2Abilita.Checked = Device.pbEth2Enable;
                chbEth2DHCP.Checked = Device.pbEth2Dhcp;
                txtEth2IP.Text = Device.psEth2IP;
                chbEth2SubNet.Checked = Device.pbEth2sMask;
                txtEth2SubNet.Text = Device.psEth2sMask;
                chbEth2GW.Checked = Device.pbEth2DGW;
                txtEth2GW.Text = Device.psEth2DGW;
                chbEth2DHCPserver.Checked = Device.pbDhcpServerEth2;
                txtEth2RangeDa.Text = Device.pnRangeLDhcpEth2.ToString();
                txtEth2RangeA.Text = Device.pnRangeHDhcpEth2.ToString();

                // Keep Alive

                chbKeepAliveAbilita.Checked = Device.pbAlive;
                chbKeepAliveVerificaDNS.Checked = Device.pbAlivedDns;
                // Any output number from 0 up ticks the digital-output checkbox. Only numbers that
                // are also below the combo's item count are selected; others, including -1, show
                // item 0.
                if (Device.pnAliveDO > -1)
                    chbKeepAliveUscitaDigitale.Checked = true;
                else
                    chbKeepAliveUscitaDigitale.Checked = false;
                chbKeepAliveUscitaGiornaliero.Checked = Device.pbAliveDay;
                if (Device.pnAliveDO > -1 && Device.pnAliveDO < cmbUscitaDO.Items.Count)
                    cmbUscitaDO.SelectedIndex = Device.pnAliveDO;
                else
                    cmbUscitaDO.SelectedIndex = 0;
                // The second output combo takes pnAliveDONC with no range check, so an
                // out-of-range value throws into the catch.
                cmbUscitaDO_bis.SelectedIndex = Device.pnAliveDONC;
                txtUscitaGiornalieraOra.Text = Device.pnAliveHour.ToString();
                txtUscitaGiornalieraMinuti.Text = Device.pnAliveMinute.ToString();
                txtVerificaDNS.Text = Device.psAlivedDns;
                txtKeepAliveAbilita.Text = Device.psAlive;
                txtKeepAliveAbilita2.Text = Device.psAlive2;
                txtTAlive.Text = Device.pnAlive.ToString();

                //VPN
                chbVPN_Abilita.Checked = Device.pbVPN;
                chbVPN_IPServer.Checked = Device.pbVPNipFrmSrvr;
                chbVPN_FunzionaServer.Checked = Device.pbVPNServer;
                chbVPN_CrittografiaAES256.Checked = Device.pbVPNAES256;
                txtVPN_IPServerMaster.Text = Device.psVPNServer;
                txtVPN_IPVPN.Text = Device.psVPNIP;
                txtVPN_Porta.Text = Device.pnVPN.ToString();
                txtVPN_KeepAlive.Text = Device.pnVPNKeepAlive.ToString();
                chbVPN_ConsentiCertificatiMultipli.Checked = Device.pbVPNcerDup;
                chbVPN_ChiaveHMAC.Checked = Device.pbVPNHMACFirewall;
                chbVPN_UsaTUN.Checked = Device.pbVPNtun;
                chbVPN_AbilitaSlave1.Checked = Device.pbVPNServerSlave1;
                txtVPN_IPSlave1.Text = Device.psVPNIpServerSlave1;
                txtVPN_PortaSlave1.Text = Device.pnVPNPortSlave1.ToString();
                chbVPN_AbilitaSlave2.Checked = Device.pbVPNServerSlave2;
                txtVPN_IPSlave2.Text = Device.psVPNIpServerSlave2;
                txtVPN_PortaSlave2.Text = Device.pnVPNPortSlave2.ToString();

                // Firewall
                chbFirewallPingBrodCast.Checked = Device.pbFWALL[0];
                chbFirewallPorta22.Checked = Device.pbFWALL[3];
                chbFirewallPorta80.Checked = Device.pbFWALL[2];
                chbFirewallPorta502.Checked = Device.pbFWALL[1];
                chbFirewallVPN.Checked = Device.pbFWALL[4];

                // NAT
                chkGateway.Checked = Device.ipForward;
                chkMasquerading.Checked = Device.Masq_b;
                cmbMasqII.Items.Clear();
                cmbMasqOI.Items.Clear();

                // Both masquerading combos get one item per MASQ enum value, with the numeric enum
                // value as text. The item just added (index Count - 1) is selected when it equals
                // the device's choice. If nothing matches, the combo keeps no selection after the
                // Clear above.
                foreach (CManager.Device.MASQ item in Enum.GetValues(typeof(CManager.Device.MASQ)))
                {
                    cmbMasqII.Items.Add(new ListItem(CManager.Device.MasqToStringUI(item), ((int)item).ToString()));
                    cmbMasqOI.Items.Add(new ListItem(CManager.Device.MasqToStringUI(item), ((int)item).ToString()));
                    if (item == Device.MasqII)
                        cmbMasqII.SelectedIndex = cmbMasqII.Items.Count - 1;
                    if (item == Device.MasqOI)
                        cmbMasqOI.SelectedIndex = cmbMasqOI.Items.Count - 1;
                }

                chkNTP.Checked = Device.bNTP;
                txtNTP1.Text = Device.sNTP1.ToString();
                txtNTP2.Text = Device.sNTP2.ToString();
                txtNTP3.Text = Device.sNTP3.ToString();
                txtNTP4.Text = Device.sNTP4.ToString();
                txtNTP5.Text = Device.sNTP5.ToString();

                txtPswSMTP.Text = Device.PswSMTP.ToString();
                txtUserSMTP.Text = Device.UserSMTP.ToString();
                txtPortSMTP.Text = Device.PortSMTP.ToString();
                txtServerSMTP.Text = Device.ServerSMTP.ToString();
                cmbAUTT_SMTP.SelectedIndex = 0;
                // Only the upper bound is checked; a stored value at or beyond the item count
                // keeps index 0.
                if (Device.AUTT_SMTP < cmbAUTT_SMTP.Items.Count)
                {
                    cmbAUTT_SMTP.SelectedIndex = Device.AUTT_SMTP;
                }
                cmbConnSMTP.SelectedIndex = 0;
                if (Device.ConnSMTP < cmbConnSMTP.Items.Count)
                {
                    cmbConnSMTP.SelectedIndex = Device.ConnSMTP;
                }

                System.Windows.Forms.CheckBox chb;
                System.Windows.Forms.TextBox txt;

                // One row is created per custom firewall slot, stacked 30 pixels apart (slot 2
                // sits at Top 70). The checkbox is named "FW" + i and the port box "PFW" + i, and
                // chbFrwuser_CheckedChanged rebuilds that second name from the first.
                for (int i = 0; i < Device.pnFwallUser.Length; i++)
                {
                    chb = new System.Windows.Forms.CheckBox();
                    pnlFrw.Controls.Add(chb);
                    chb.Top = i * 30 + 10;
                    chb.Name = "FW" + i.ToString();
                    chb.Left = 10;
                    chb.Text = Properties.Resources.Porta_abilitata_custom;
                    chb.Width = 170;
                    // The handler is attached before Checked is set, so ticking the box below
                    // raises it at once.
                    chb.CheckedChanged += this.chbFrwuser_CheckedChanged;
                    txt = new System.Windows.Forms.TextBox();
                    // The port box must be in pnlFrw before the checkbox is ticked, because the
                    // handler looks it up there and indexes the first result.
                    pnlFrw.Controls.Add(txt);
                    txt.Top = i * 30 + 10;
                    txt.Name = "PFW" + i.ToString();
                    txt.Left = 180;
                    txt.Width = 40;
                    txt.KeyPress += VisPar.txtNum_KeyPress;
                    txt.MaxLength = 5;
                    // A positive stored port marks the slot as in use. Ticking the checkbox raises
                    // the handler, which enables the box. Zero or a negative value shows "0" in a
                    // disabled box.
                    if (Device.pnFwallUser[i] > 0)
                    {
                        chb.Checked = true;
                        txt.Text = Device.pnFwallUser[i].ToString();
                    }
                    else
                    {
                        chb.Checked = false;
                        // A new checkbox starts unchecked, so setting it false raises no event,
                        // and the box has to be disabled here directly.
                        txt.Enabled = false;
                        txt.Text = "0";
                    }
                }

                // The subnet checkbox can only be ticked when a secondary IP exists; without an
                // IP, both stay clear whatever sSubnetSecondary holds.
                if (string.IsNullOrEmpty(Device.sIpSecondary))
                {
                    chkIpSecondary.Checked = false;
                    chkSubnetSecondary.Checked = false;
                }
                else
                {
                    chkIpSecondary.Checked = true;
                    chkSubnetSecondary.Checked = !string.IsNullOrEmpty(Device.sSubnetSecondary);
                }
                txtIpSecondary.Text = Device.sIpSecondary;
                txtSubnetSecondary.Text = Device.sSubnetSecondary;
                // Called directly, like the DHCP handlers, so the text boxes' state follows the
                // checkboxes even when no change event fired. The form itself is passed as sender.
                chkIpSecondary_CheckedChanged(this, null);
                chkSubnetSecondary_CheckedChanged(this, null);

                // Each call takes a parameter range from PRITAZO.getParamVIS and lays it out in the
                // given panel. Both dynamic-DNS panels and tabRoute receive change callbacks, with
                // tabRoute sharing parChanged1. The four NAT panels receive none.
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 200, 204), pddns0, Device, parChanged0, false, 1, 25, 250, false, true, null, null);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 210, 214), pddns1, Device, parChanged1, false, 1, 25, 250, false, true, null, null);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 220, 233), tabRoute, Device, parChanged1, false, 1, 25, 250, false, true, null, null);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 1060, 1064), pnlNat1, Device, null, false, 1, 25, 250, false, true, null, null);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 1066, 1070), pnlNat2, Device, null, false, 1, 25, 250, false, true, null, null);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 1072, 1076), pnlNat3, Device, null, false, 1, 25, 250, false, true, null, null);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, 1078, 1082), pnlNat4, Device, null, false, 1, 25, 250, false, true, null, null);

                // Stored rates 5, 10, 15, 20, 25 and 30 select items 1 to 6; any other value,
                // including 0, selects item 0.
                switch (Device.FrequenzaRT_RAM_Hist)
                {
                    case 5:
                        cmbRT_RAM.SelectedIndex = 1;
                        break;

                    case 10:
                        cmbRT_RAM.SelectedIndex = 2;
                        break;

                    case 15:
                        cmbRT_RAM.SelectedIndex = 3;
                        break;

                    case 20:
                        cmbRT_RAM.SelectedIndex = 4;
                        break;

                    case 25:
                        cmbRT_RAM.SelectedIndex = 5;
                        break;

                    case 30:
                        cmbRT_RAM.SelectedIndex = 6;
                        break;

                    default:
                        cmbRT_RAM.SelectedIndex = 0;
                        break;
                }

                txtcustomPresetCO_Start.Text = Device.customPresetCO_Start.ToString();
                txtcustomPresetCO_Len.Text = Device.customPresetCO_Len.ToString();
                txtcustomPresetHR_Start.Text = Device.customPresetHR_Start.ToString();
                txtcustomPresetHR_Len.Text = Device.customPresetHR_Len.ToString();

                // Reached only when every step above succeeded; an exception skips this, so
                // isLoading keeps its earlier value.
                isLoading = false;
            }
            catch (Exception exc)
            {
                // The error is logged and shown, but the form stays open with whatever controls
                // were filled before the failure.
                Logger.Log(MethodBase.GetCurrentMethod(), exc);
                MessageBox.Show("Error:" + exc.ToString(), "Rainbow", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chbFrwuser_CheckedChanged(object sender, EventArgs e)
        {
            // The sender's name gets "P" prepended, so "FW3" becomes "PFW3", and that box is
            // enabled exactly while its checkbox is ticked. If no control has that name, indexing
            // the empty result throws.
            pnlFrw.Controls.Find("P" + ((System.Windows.Forms.CheckBox)sender).Name, false)[0].Enabled = ((System.Windows.Forms.CheckBox)sender).Checked;
        }
    }
}
