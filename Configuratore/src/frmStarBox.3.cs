/*
 * Edits a remote unit's settings on a Windows form and copies them into the shared Device model
 * only when the user confirms. CloseBis is the single write path. The OK button calls it with Yes,
 * so it saves without asking. Closing the form in any other way calls it with None, which prompts
 * only when Device no longer matches DeviceBck. The many CheckedChanged handlers keep text boxes
 * enabled only while their controlling check boxes allow input. saveDDNS_NAt and the parChanged
 * handlers copy parameter panels into index ranges of Device and then redraw those panels.
 */
using System;
using System.Windows.Forms;
using Configuratore.Properties;
using System.Security.Principal;
using NPOI.SS.Formula.Functions;
using System.Windows.Forms.DataVisualization.Charting;
using static Configuratore.gRTU.utility;
using static PayloadTest;
using WebTunnelClient.Models;
using WebTunnelClient.View;
using ListItem = System.Web.UI.WebControls.ListItem;


namespace Configuratore
{
    /// <summary>
    /// Nuova Form di Configurazione SB2
    /// </summary>
    public partial class frmStarBox : Form
    {
        /// <summary>
        /// Returns false to keep the form open, because the IP is invalid or an exception was
        /// thrown, and true to let it close. With None it asks only if the JSON comparison of
        /// Device against DeviceBck finds a difference. If they match, save stays None and nothing
        /// is written. Answering No also returns true without writing.
        /// </summary>
        private bool CloseBis(DialogResult save = DialogResult.None)
        {
            // With no device loaded there is nothing to compare or store, so the form may close at
            // once.
            if (Device == null) return true;
            if (save == DialogResult.None && !CUtility.serializeComparerJSon(Device, DeviceBck)) //caso in cui ho aperto la form
                save = MessageBox.Show(Resources.Salvare_le_modifiche, Resources.Salvataggio, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (save == DialogResult.Yes)
            {
                try
                {
                    // The local IP is checked before any field is assigned, so this rejection
                    // leaves Device untouched.
                    if (!CUtility.IsIP(txtNetWorkIP.Text))
                    {
                        MessageBox.Show(Resources.Indirizzo_IP_locale_eth0_non_c);
                        return false;
                    }
                    // Serial port modes depend on the hardware variant. Variants other than SB2,
                    // SB3 and SB3PLUS keep their serial fields unchanged.
                    if (Device.hwv == CManager.DeviceMainInfo.HWV.SB2)
                    {
                        if (rdbCom2_422.Checked) 
                            Device.pnCom2 = 1; 
                        else 
                            Device.pnCom2 = 0;
                        if (rdbCom4_422.Checked) 
                            Device.pnCom4 = 1; 
                        else 
                            Device.pnCom4 = 0;
                        // COM3 has three states: 1 when the 422 option is chosen, 0 for 485, and 2
                        // when neither button is checked.
                        if (rdbCom3_422.Checked) Device.pnCom3 = 1;
                        else if (rdbCom3_485.Checked) Device.pnCom3 = 0; else Device.pnCom3 = 2;
                    }
                    else if (Device.hwv == CManager.DeviceMainInfo.HWV.SB3 || Device.hwv == CManager.DeviceMainInfo.HWV.SB3PLUS)
                    {
                        if (rdb422.Checked) 
                            Device.pnCom2 = 1; 
                        else 
                            Device.pnCom2 = 0;                        
                    }
                    // SelectedIndex is stored as is, so an empty selection is written as -1.
                    Device.pnserialDisplay = cmbDisplay.SelectedIndex;
                    Device.pbAPNPrivato = chkenableApn.Checked;
                    // The four psAPN slots are written in a fixed order: client user, client
                    // password, APN user, APN password.
                    Device.psAPN[0] = txtClientRemotoUser.Text;
                    Device.psAPN[1] = txtClientRemotoPwd.Text;
                    Device.psAPN[2] = txtAPNRemotoUser.Text;
                    Device.psAPN[3] = txtAPNRemotoPwd.Text;
                    Device.psNumTelefono = txtNumTel.Text;
                    Device.pbHistUSB = chbUSBlog.Checked;

                    // Only the mail credentials are trimmed. The SMTP fields further down are
                    // stored exactly as typed.
                    Device.psEmailUser = txtMailUser.Text.Trim();
                    Device.psEmailPassword = txtMailPassword.Text.Trim();
                    Device.psIPaddr = txtNetWorkIP.Text;

                    //vlan
                    Device.vlan = cmbVLAN1.SelectedIndex;
                    Device.vlan_secondary = cmbVLAN2.SelectedIndex;
                    

                    Device.pbPublic = chbNetWorkIPConnessione.Checked;
                    Device.psPublic = txtNetWorkIPConnessione.Text.Trim();
                    // The public ports are parsed and stored even when the public-address check
                    // box is unchecked and the boxes are disabled.
                    Device.pnPublicSSH = Convert.ToInt32(Val(txtSSHPort.Text));
                    Device.pnPublicMODBUS = Convert.ToInt32(Val(txtMBPort.Text));
                    Device.pnPublicHTTP = Convert.ToInt32(Val(txtHTTPPort.Text));
                    Device.pbDHCP = chbDHCP_Attiva.Checked;
                    Device.pbSMask = chbDHCP_Subnet.Checked;
                    Device.psSMask = txtDHCP_Subnet.Text;
                    Device.pbDGW = chbDHCP_GW.Checked;
                    Device.psDGW = txtDHCP_GW.Text;
                    Device.pbDNS1 = chbDHCP_DNS_preferito.Checked;
                    Device.psDNS1 = txtDHCP_DNS_preferito.Text;
                    Device.pbDNS2 = chbDHCP_DNS_alternativo.Checked;
                    Device.psDNS2 = txtDHCP_DNS_alternativo.Text;
                    Device.pbDhcpServerEth0 = chbDHCP_Server.Checked;
                    Device.pnRangeLDhcpEth0 = Convert.ToInt32(Val(txtDHCP_Range_Da.Text));
                    Device.pnRangeHDhcpEth0 = Convert.ToInt32(Val(txtDHCP_Range_A.Text));

                    //wifi
                    Device.enwifi = chbWiFiAbilita.Checked;
                    Device.dhcpwifi = chbWiFiAbilitaDHCP.Checked;
                    Device.ipwifi = txtWiFi_IP.Text;
                    // These three Wi‑Fi values are written only while their check box is checked.
                    // Otherwise Device keeps whatever value it already had.
                    if (chbWiFi_SubnetMask.Checked)
                        Device.sub_maskwifi = txtWiFi_SubnetMask.Text;
                    Device.ssid = txtWiFi_SSID.Text;
                    if (chbWiFiPassphrase.Checked)
                        Device.passphr = txtWiFiPassphrase.Text;
                    if (chbWiFi_APMAC.Checked)
                        Device.APmac = txtWiFi_APMAC.Text;
                    Device.secure = cmbTipoCrittografia.SelectedIndex;
                    Device.bAPWiFi = chkWiFiAP.Checked;
                    Device.pbDhcpServerWiFi = chbWiFiDHCPserver.Checked;
                    Device.pnRangeLDhcpWiFi = Convert.ToInt32(Val(txtWiFiRangeDa.Text));
                    Device.pnRangeHDhcpWiFi = Convert.ToInt32(Val(txtWiFiRangeA.Text));

                    //eth1
                    Device.pbEth1Enable = chbEth1Abilita.Checked;
                    Device.pbEth1Dhcp = chbEth1DHCP.Checked;
                    Device.psEth1IP = txtEth1IP.Text;
                    Device.pbEth1sMask = chbEth1SubNet.Checked;
                    Device.psEth1sMask = txtEth1SubNet.Text;
                    Device.pbEth1DGW = chbEth1GW.Checked;
                    Device.psEth1DGW = txtEth1GW.Text;
                    Device.pbDhcpServerEth1 = chbEth1DHCPserver.Checked;
                    Device.pnRangeLDhcpEth1 = Convert.ToInt32(Val(txtEth1RangeDa.Text));
                    Device.pnRangeHDhcpEth1 = Convert.ToInt32(Val(txtEth1RangeA.Text));
                    //eth2
                    Device.pbEth2Enable = chbEth2Abilita.Checked;
                    Device.pbEth2Dhcp = chbEth2DHCP.Checked;
                    Device.psEth2IP = txtEth2IP.Text;
                    Device.pbEth2sMask = chbEth2SubNet.Checked;
                    Device.psEth2sMask = txtEth2SubNet.Text;
                    Device.pbEth2DGW = chbEth2GW.Checked;
                    Device.psEth2DGW = txtEth2GW.Text;
                    Device.pbDhcpServerEth2 = chbEth2DHCPserver.Checked;
                    Device.pnRangeLDhcpEth2 = Convert.ToInt32(Val(txtEth2RangeDa.Text));
                    Device.pnRangeHDhcpEth2 = Convert.ToInt32(Val(txtEth2RangeA.Text));

                    Device.pbAlive = chbKeepAliveAbilita.Checked;
                    Device.pbAlivedDns = chbKeepAliveVerificaDNS.Checked;
                    Device.pbAliveDay = chbKeepAliveUscitaGiornaliero.Checked;
                    Device.pnAlive = Convert.ToInt32(Val(txtTAlive.Text));
                    // -1 marks the keep-alive digital output as disabled. Otherwise the selected
                    // output index is stored.
                    if (!chbKeepAliveUscitaDigitale.Checked) Device.pnAliveDO = -1; else Device.pnAliveDO = Convert.ToInt32(Val(cmbUscitaDO.SelectedIndex));
                    Device.pnAliveDONC = Convert.ToInt32(Val(cmbUscitaDO_bis.SelectedIndex));
                    Device.pnAliveHour = Convert.ToInt32(Val(txtUscitaGiornalieraOra.Text));
                    Device.pnAliveMinute = Convert.ToInt32(Val(txtUscitaGiornalieraMinuti.Text));
                    Device.psAlivedDns = txtVerificaDNS.Text;
                    Device.psAlive = txtKeepAliveAbilita.Text;
                    Device.psAlive2 = txtKeepAliveAbilita2.Text;
                    // The selected fuse entry must be a ListItem. Its Value is converted and
                    // multiplied by 60, so a Value of "2" stores 120. If nothing is selected, the
                    // Items lookup throws and the catch block keeps the form open.
                    Device.RTUfuse = (int)(Val((cmbFuse0.Items[cmbFuse0.SelectedIndex] as ListItem).Value) * 60);

                    //NTP
                    Device.bNTP = chkNTP.Checked;
                    Device.sNTP1 = txtNTP1.Text;
                    Device.sNTP2 = txtNTP2.Text;
                    Device.sNTP3 = txtNTP3.Text;
                    Device.sNTP4 = txtNTP4.Text;
                    Device.sNTP5 = txtNTP5.Text;

                    //SMTP
                    Device.PswSMTP = txtPswSMTP.Text;
                    Device.UserSMTP = txtUserSMTP.Text;
                    // Masking keeps the low 16 bits of the port. For example, 65561 is stored as
                    // 25, while 587 passes through unchanged.
                    Device.PortSMTP = (Convert.ToInt32(Val(txtPortSMTP.Text))) & 0xFFFF;
                    Device.ServerSMTP = txtServerSMTP.Text;
                    Device.AUTT_SMTP = cmbAUTT_SMTP.SelectedIndex;
                    Device.ConnSMTP = cmbConnSMTP.SelectedIndex;

                    //VPN
                    Device.pbVPN = chbVPN_Abilita.Checked;
                    Device.pbVPNipFrmSrvr = chbVPN_IPServer.Checked;
                    Device.pbVPNServer = chbVPN_FunzionaServer.Checked;
                    Device.pbVPNAES256 = chbVPN_CrittografiaAES256.Checked;
                    Device.psVPNServer = txtVPN_IPServerMaster.Text;
                    Device.psVPNIP = txtVPN_IPVPN.Text;
                    Device.pnVPNKeepAlive = Convert.ToInt32(Val(txtVPN_KeepAlive.Text));
                    Device.pnVPN = Convert.ToInt32(Val(txtVPN_Porta.Text));
                    Device.pbVPNcerDup = chbVPN_ConsentiCertificatiMultipli.Checked;
                    Device.pbVPNHMACFirewall = chbVPN_ChiaveHMAC.Checked;
                    Device.pbVPNtun = chbVPN_UsaTUN.Checked;

                    Device.pbVPNServerSlave1 = chbVPN_AbilitaSlave1.Checked;
                    Device.psVPNIpServerSlave1 = txtVPN_IPSlave1.Text;
                    Device.pnVPNPortSlave1 = Convert.ToInt32(Val(txtVPN_PortaSlave1.Text));
                    Device.pbVPNServerSlave2 = chbVPN_AbilitaSlave2.Checked;
                    Device.psVPNIpServerSlave2 = txtVPN_IPSlave2.Text;
                    Device.pnVPNPortSlave2 = Convert.ToInt32(Val(txtVPN_PortaSlave2.Text));
                    //Firewall
                    Device.pbFWALL[0] = chbFirewallPingBrodCast.Checked;
                    Device.pbFWALL[3] = chbFirewallPorta22.Checked;
                    Device.pbFWALL[2] = chbFirewallPorta80.Checked;
                    Device.pbFWALL[1] = chbFirewallPorta502.Checked;
                    Device.pbFWALL[4] = chbFirewallVPN.Checked;
                    Device.ipForward = chkGateway.Checked;
                    //nat
                    if (cmbMasqII.SelectedIndex == cmbMasqOI.SelectedIndex)
                    {
                        Device.Masq_b = false;
                        chkMasquerading.Checked = false;
                    }
                    else
                    {
                        Device.Masq_b = chkMasquerading.Checked;
                        // Each combo item carries the enum value in its ListItem Value, so the
                        // stored value is that Value and not the combo index.
                        Device.MasqII = (CManager.Device.MASQ)Val((cmbMasqII.Items[cmbMasqII.SelectedIndex] as ListItem).Value);
                        Device.MasqOI = (CManager.Device.MASQ)Val((cmbMasqOI.Items[cmbMasqOI.SelectedIndex] as ListItem).Value);
                    }
                    //secondary IP and Subnet
	                Device.sIpSecondary = chkIpSecondary.Checked && !String.IsNullOrEmpty(txtIpSecondary.Text.Trim()) ? txtIpSecondary.Text : "";
	                Device.sSubnetSecondary = chkSubnetSecondary.Checked && !String.IsNullOrEmpty(txtSubnetSecondary.Text.Trim()) ? txtSubnetSecondary.Text : "";

                    //firewall utente
                    for (int i = 0; i < Device.pnFwallUser.Length; i++)
                    {
                        TextBox pfw = pnlFrw.Controls.Find("PFW" + i.ToString(), false)[0] as TextBox;
                        if (pfw.Enabled && Val(pfw.Text) > 0 && Val(pfw.Text) < 65536)
                            Device.pnFwallUser[i] = (int)Val(pfw.Text);
                        else
                            Device.pnFwallUser[i] = 0;
                    }
                    // Copies the DDNS, route and NAT parameter panels into Device as part of the
                    // same confirm.
                    saveDDNS_NAt();
                

	                // Index 0 and any unlisted index give 0. Indexes 1 to 6 map to five times the
	                // index, so index 3 stores 15.
	                switch (cmbRT_RAM.SelectedIndex)
	                {
	                    case 1:  Device.FrequenzaRT_RAM_Hist = 5; break;
	                    case 2:  Device.FrequenzaRT_RAM_Hist = 10; break;
	                    case 3:  Device.FrequenzaRT_RAM_Hist = 15; break;
	                    case 4:  Device.FrequenzaRT_RAM_Hist = 20; break;
	                    case 5:  Device.FrequenzaRT_RAM_Hist = 25; break;
	                    case 6:  Device.FrequenzaRT_RAM_Hist = 30; break;
	                    default: Device.FrequenzaRT_RAM_Hist = 0; break;
                    }

                    // Math.Abs turns a typed negative into its positive value, so -10 becomes 10.
                    // Int32.MinValue would throw OverflowException, which the catch below handles.
                    Device.customPresetCO_Start = Math.Abs(Convert.ToInt32(Val(txtcustomPresetCO_Start.Text)));
                    Device.customPresetCO_Len = Math.Abs(Convert.ToInt32(Val(txtcustomPresetCO_Len.Text)));
                    Device.customPresetHR_Start = Math.Abs(Convert.ToInt32(Val(txtcustomPresetHR_Start.Text)));
                    Device.customPresetHR_Len = Math.Abs(Convert.ToInt32(Val(txtcustomPresetHR_Len.Text)));
                    Device.ctEnableRedundancy = chkAbilita.Checked;
                    Device.ctReundancy2ndIp = txtIpSecondario.Text;
	                return true;

                }
                catch (Exception e)
                {
                    // The full exception text is shown and logged. Returning false cancels the
                    // close, but any fields assigned before the failure remain in Device.
                    MessageBox.Show(Resources.Errore_generico +" "+ e.ToString(), Resources.Errore);
                    Utility.Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), e);
                    return false;
                }
            }
            return true;


            
        }

        private void chbDHCP_Subnet_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDHCP_Subnet.Enabled = this.chbDHCP_Subnet.Checked && this.chbDHCP_Subnet.Enabled;
        }

        private void chbDHCP_GW_CheckedChanged(object sender, EventArgs e)
        {
            // Requiring the check box to be Enabled keeps the gateway box locked while DHCP client
            // mode has disabled the check box, even if it is still checked.
            this.txtDHCP_GW.Enabled = this.chbDHCP_GW.Checked && this.chbDHCP_GW.Enabled;
        }

        private void chbDHCP_DNS_preferito_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDHCP_DNS_preferito.Enabled = this.chbDHCP_DNS_preferito.Checked && this.chbDHCP_DNS_preferito.Enabled;
        }

        private void chbDHCP_DNS_alternativo_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDHCP_DNS_alternativo.Enabled = this.chbDHCP_DNS_alternativo.Checked && this.chbDHCP_DNS_alternativo.Enabled;
        }

        private void chbDHCP_Server_CheckedChanged(object sender, EventArgs e)
        {
            // Both range boxes follow the DHCP server check box and are usable only while that
            // check box is itself enabled.
            this.txtDHCP_Range_Da.Enabled = this.chbDHCP_Server.Checked && this.chbDHCP_Server.Enabled;
            this.txtDHCP_Range_A.Enabled = this.chbDHCP_Server.Checked && this.chbDHCP_Server.Enabled;
        }

        /// <summary>
        /// One check box unlocks the public address and all three public port boxes together.
        /// </summary>
        private void chbNetWorkIPConnessione_CheckedChanged(object sender, EventArgs e)
        {
            this.txtNetWorkIPConnessione.Enabled = this.chbNetWorkIPConnessione.Checked;
            this.txtSSHPort.Enabled = this.chbNetWorkIPConnessione.Checked;
            this.txtMBPort.Enabled = this.chbNetWorkIPConnessione.Checked;
            this.txtHTTPPort.Enabled = this.chbNetWorkIPConnessione.Checked;
        }

        /// <summary>
        /// With DHCP client mode on, the static-address options and VLAN1 are locked. The VLAN
        /// warning is then re-evaluated, and it stays silent while DHCP is checked.
        /// </summary>
        private void chbDHCP_Attiva_CheckedChanged(object sender, EventArgs e)
        {
            this.chbDHCP_Subnet.Enabled = !this.chbDHCP_Attiva.Checked;
            this.chbDHCP_GW.Enabled = !this.chbDHCP_Attiva.Checked;
            this.chbDHCP_DNS_preferito.Enabled = !this.chbDHCP_Attiva.Checked;
            this.chbDHCP_DNS_alternativo.Enabled = !this.chbDHCP_Attiva.Checked;
            this.chbDHCP_Server.Enabled = !this.chbDHCP_Attiva.Checked;
            this.cmbVLAN1.Enabled = !this.chbDHCP_Attiva.Checked;
            this.checkVLANBothEnabled();
        }

        private void chbWiFi_SubnetMask_CheckedChanged(object sender, EventArgs e)
        {
            this.txtWiFi_SubnetMask.Enabled = this.chbWiFi_SubnetMask.Checked;
        }

        private void chbWiFiPassphrase_CheckedChanged(object sender, EventArgs e)
        {
            this.txtWiFiPassphrase.Enabled = this.chbWiFiPassphrase.Checked;
        }

        private void chbWiFi_APMAC_CheckedChanged(object sender, EventArgs e)
        {
            this.txtWiFi_APMAC.Enabled = this.chbWiFi_APMAC.Checked;
        }

        /// <summary>
        /// Setting Checked on the child check boxes raises their own CheckedChanged handlers when
        /// the value changes. That cascade enables or disables the subnet, passphrase and AP MAC
        /// text boxes. The Wi‑Fi DHCP server check box is not touched here.
        /// </summary>
        private void chbWiFiAbilita_CheckedChanged(object sender, EventArgs e)
        {
            this.chbWiFiAbilitaDHCP.Checked = this.chbWiFiAbilita.Checked;
            this.txtWiFi_IP.Enabled = this.chbWiFiAbilita.Checked;
            this.chbWiFi_SubnetMask.Checked = this.chbWiFiAbilita.Checked;
            this.txtWiFi_SSID.Enabled = this.chbWiFiAbilita.Checked;
            this.chbWiFiPassphrase.Checked = this.chbWiFiAbilita.Checked;
            this.chbWiFi_APMAC.Checked = this.chbWiFiAbilita.Checked;
            this.chbWiFiAbilitaDHCP.Enabled = this.chbWiFiAbilita.Checked;
            this.chbWiFi_SubnetMask.Enabled = this.chbWiFiAbilita.Checked;
            this.chbWiFiPassphrase.Enabled = this.chbWiFiAbilita.Checked;
            this.chbWiFi_APMAC.Enabled = this.chbWiFiAbilita.Checked;
        }

        #region func eth1 & eth2
        /// <summary>
        /// Enables every control in pnlEth1 only when the interface is enabled and DHCP is off. It
        /// then calls the DHCP handler directly, so the dependent subnet, gateway and range boxes
        /// are recomputed from the new Enabled states.
        /// </summary>
        private void chbEth1Abilita_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlEth1.Controls)
                ctrl.Enabled = this.chbEth1Abilita.Checked && this.chbEth1Abilita.Enabled && !this.chbEth1DHCP.Checked;
            this.chbEth1DHCP.Enabled = this.chbEth1Abilita.Checked && this.chbEth1Abilita.Enabled;
            this.chbEth1DHCP_CheckedChanged(this, null);
        }

        private void chbEth2Abilita_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlEth2.Controls)
                ctrl.Enabled = this.chbEth2Abilita.Checked && this.chbEth2Abilita.Enabled && !this.chbEth2DHCP.Checked;
            this.chbEth2DHCP.Enabled = this.chbEth2Abilita.Checked && this.chbEth2Abilita.Enabled;
            this.chbEth2DHCP_CheckedChanged(this, null);
        }

        /// <summary>
        /// The panel loop must run before the three child handlers, because those handlers read
        /// each check box's Enabled flag to decide whether its text boxes may be used.
        /// </summary>
        private void chbEth2DHCP_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlEth2.Controls)
                ctrl.Enabled = this.chbEth2Abilita.Checked && this.chbEth2Abilita.Enabled && !this.chbEth2DHCP.Checked;
            this.chbEth2SubNet_CheckedChanged(this, null);
            this.chbEth2GW_CheckedChanged(this, null);
            this.chbEth2DHCPserver_CheckedChanged(this, null);
        }

        /// <summary>
        /// Repeats the panel enable rule and then cascades to the subnet, gateway and DHCP server
        /// handlers. The Abilita handler reuses this method for the same purpose.
        /// </summary>
        private void chbEth1DHCP_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlEth1.Controls)
                ctrl.Enabled = this.chbEth1Abilita.Checked && this.chbEth1Abilita.Enabled && !this.chbEth1DHCP.Checked;
            this.chbEth1SubNet_CheckedChanged(this, null);
            this.chbEth1GW_CheckedChanged(this, null);
            this.chbEth1DHCPserver_CheckedChanged(this, null);
        }

        private void chbEth1SubNet_CheckedChanged(object sender, EventArgs e)
        {
            txtEth1SubNet.Enabled = this.chbEth1SubNet.Checked && this.chbEth1SubNet.Enabled;
        }

        private void chbEth1GW_CheckedChanged(object sender, EventArgs e)
        {
            txtEth1GW.Enabled = this.chbEth1GW.Checked && this.chbEth1GW.Enabled;    
        }

        private void chbEth1DHCPserver_CheckedChanged(object sender, EventArgs e)
        {
            txtEth1RangeDa.Enabled = this.chbEth1DHCPserver.Checked && this.chbEth1DHCPserver.Enabled;
            txtEth1RangeA.Enabled = this.chbEth1DHCPserver.Checked && this.chbEth1DHCPserver.Enabled;
        }

        private void chbEth2SubNet_CheckedChanged(object sender, EventArgs e)
        {
            txtEth2SubNet.Enabled = this.chbEth2SubNet.Checked && this.chbEth2SubNet.Enabled;
        }

        private void chbEth2GW_CheckedChanged(object sender, EventArgs e)
        {
            txtEth2GW.Enabled = this.chbEth2GW.Checked && this.chbEth2GW.Enabled;
        }

        private void chbEth2DHCPserver_CheckedChanged(object sender, EventArgs e)
        {
            txtEth2RangeDa.Enabled = this.chbEth2DHCPserver.Checked && this.chbEth2DHCPserver.Enabled;
            txtEth2RangeA.Enabled = this.chbEth2DHCPserver.Checked && this.chbEth2DHCPserver.Enabled;
        }

        #endregion

        /// <summary>
        /// For each parameter block, the current Device values are read, overwritten with the
        /// panel's values, written back over the same index range, and the panel is redrawn with
        /// its change handler reattached. The NAT blocks follow in steps of 6: 1060–1064,
        /// 1066–1070, 1072–1076 and 1078–1082.
        /// </summary>
        private void saveDDNS_NAt()
        {
            int i1 = 200;
            int i2 = 204;

            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns0, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns0, Device, new System.EventHandler(this.parChanged0), false, 1, 25, 250);
            i1 = 210;
            i2 = 214;
            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns1, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns1, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250);
            i1 = 220;
            i2 = 233;
            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), tabRoute, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), tabRoute, Device, new System.EventHandler(this.parChanged0), false, 1, 25, 250);

            i1 = 1060;
            i2 = 1064;
            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat1, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat1, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250);
            i1 += 6;
            i2 += 6;
            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat2, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat2, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250);
            i1 += 6;
            i2 += 6;
            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat3, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat3, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250);
            i1 += 6;
            i2 += 6;
            PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat4, Device, false), i1, i2);
            VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pnlNat4, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250);
        }

        /// <summary>
        /// After a panel edit, OK writes pddns0 back into Device over range 200–204 and redraws it.
        /// Cancel calls undoEditSingleParPanel on the edited control against the stored values, so
        /// only that control is reverted.
        /// </summary>
        private void parChanged0(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.Cambiando_questo_valore_la_var, Resources.Salvataggio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                int i1 = 200;
                int i2 = 204;
                PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns0, Device, false), i1, i2);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns0, Device, new System.EventHandler(this.parChanged0), false, 1, 25, 250);
            }
            else
            {
                Control ctr = sender as Control;
                int i1 = 200;
                int i2 = 204;
                VisPar.undoEditSingleParPanel(ctr, PRITAZO.getParamVIS(ref Device, i1, i2), pddns0);
            }
        }

        /// <summary>
        /// Same confirm-or-undo flow as parChanged0, applied to pddns1 and range 210–214.
        /// </summary>
        private void parChanged1(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.Cambiando_questo_valore_la_var, Resources.Salvataggio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                int i1 = 210;
                int i2 = 214;
                PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns1, Device, false), i1, i2);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, i1, i2), pddns1, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250);
            }
            else
            {
                Control ctr = sender as Control;
                int i1 = 210;
                int i2 = 214;
                VisPar.undoEditSingleParPanel(ctr, PRITAZO.getParamVIS(ref Device, i1, i2), pddns1);
            }
        }

	    /// <summary>
	    /// Turning the secondary IP on or off also enables VLAN2. A blank address box is filled
	    /// with a default address on either change. The VLAN warning is then re-checked.
	    /// </summary>
	    private void chkIpSecondary_CheckedChanged(object sender, EventArgs e)
	    {
		    this.txtIpSecondary.Enabled = this.chkIpSecondary.Checked;
            this.cmbVLAN2.Enabled = this.chkIpSecondary.Checked;
		    if (String.IsNullOrEmpty(txtIpSecondary.Text.Trim()))
			    txtIpSecondary.Text = "172.24.183.241";
            this.checkVLANBothEnabled();
        }

	    private void chkSubnetSecondary_CheckedChanged(object sender, EventArgs e)
	    {
		    this.txtSubnetSecondary.Enabled = this.chkSubnetSecondary.Checked;
		    if (String.IsNullOrEmpty(txtSubnetSecondary.Text.Trim()))
			    txtSubnetSecondary.Text = "255.255.255.224";
	    }

        /// <summary>
        /// closeit is set only after a successful OK save. This skips a second CloseBis pass when
        /// the form closes itself.
        /// </summary>
        private void frmStarBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!closeit)
            {
                if (!CloseBis())
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Closing here goes through FormClosing, so changed settings trigger the save prompt.
        /// </summary>
        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passing Yes saves without prompting. The form closes only if every value was stored
        /// without error.
        /// </summary>
        private void btOKSub_Click(object sender, EventArgs e)
        {
            if (CloseBis(DialogResult.Yes))
            {
                closeit = true;
                this.Close();
            }
        }

        private void chbWiFiDHCPserver_CheckedChanged(object sender, EventArgs e)
        {
            this.txtWiFiRangeDa.Enabled = this.chbWiFiDHCPserver.Checked && this.chbWiFiDHCPserver.Enabled;
            this.txtWiFiRangeA.Enabled = this.chbWiFiDHCPserver.Checked && this.chbWiFiDHCPserver.Enabled;
        }


        /// <summary>
        /// Key filtering for the port box is handed to VisPar.txtNum_KeyPress, and the three text
        /// fields below use txtStr_KeyPress.
        /// </summary>
        private void txtPortSMTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtNum_KeyPress(sender, e);
        }

        private void txtServerSMTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtStr_KeyPress(sender, e);
        }

        private void txtUserSMTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtStr_KeyPress(sender, e);
        }

        private void txtPswSMTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtStr_KeyPress(sender, e);
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void txtVPN_IPVPN_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVPN_IPVPN_Leave(object sender, EventArgs e)
        {
            if (CUtility.IsIP(txtVPN_IPVPN.Text) && txtVPN_IPVPN.Text != "0.0.0.0" && txtNetWorkIPConnessione.Text != txtVPN_IPVPN.Text &&
                MessageBox.Show(Resources.Sovrascrivere_l_ip_pubblico_de + "old " + txtNetWorkIPConnessione.Text + ") " + txtVPN_IPVPN.Text + "?", Resources.Impostazioni_generali, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.txtNetWorkIPConnessione.Text = this.txtVPN_IPVPN.Text;
                this.chbNetWorkIPConnessione.Checked = true;
            }
        }

        private void cmbVLAN2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkVLANBothEnabled();
        }
        /// <summary>
        /// Warns only outside loading and with DHCP off when VLAN1 index is non-zero, unless the
        /// secondary IP is on with VLAN2 at 0. For example, VLAN1 at 2 with the secondary IP
        /// unchecked warns, while VLAN1 at 2 with the secondary IP checked and VLAN2 at 0 stays
        /// silent.
        /// </summary>
        private void checkVLANBothEnabled()
        {
            if (!this.isLoading && !this.chbDHCP_Attiva.Checked
                && this.cmbVLAN1.SelectedIndex != 0)
            {
                if (!this.chkIpSecondary.Checked || cmbVLAN2.SelectedIndex != 0)
                {
                    MessageBox.Show("Attenzione: VLAN abilitate! Con questa configurazione la RTU potrebbe non essere più raggiungibile.", Resources.Impostazioni_generali, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void cmbVLAN1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkVLANBothEnabled();
        }

        /// <summary>
        /// A chained assignment enables the redundancy label and the IP box together.
        /// </summary>
        private void chkAbilita_CheckedChanged(object sender, EventArgs e)
        {
            this.lblIpSecondario.Enabled = this.txtIpSecondario.Enabled = this.chkAbilita.Checked;
        }

        /// <summary>
        /// While the VPN address comes from the server the box is locked, but CloseBis still stores
        /// its text.
        /// </summary>
        private void chbVPN_IPServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chbVPN_IPServer.Checked)
            {
                txtVPN_IPVPN.Enabled = false;
            }
            else
            {
                txtVPN_IPVPN.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the component container when it is set, then lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
