/*
 * Edits a device configuration object through a tabbed dialog. StarBox_Load copies every value
 * from Device into the controls, and the CheckedChanged handlers keep the dependent text boxes and
 * check boxes enabled or disabled to match. CloseBis copies the controls back into Device. Every
 * close passes through FormClosing, which asks whether to save unless closeit is already set; the
 * confirm button saves without asking and then sets closeit so the second pass is skipped. The two
 * dynamic-DNS panels are drawn and saved through VisPar for parameter ranges 200–204 and 210–214,
 * and each confirmed edit there is written to Device at once. Custom firewall ports are built at
 * run time as check box and text box pairs linked only by their names.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Configuratore.Properties;

namespace Configuratore
{
    public partial class frmStarBox : Form
    {
        /// <summary>
        /// Configuration being edited. It must be assigned before the form is shown, because
        /// StarBox_Load reads it without a null check and any failure there is only logged.
        /// CloseBis treats null as nothing to save.
        /// </summary>
        public CManager.Device Device;
        /// <summary>
        /// When true, FormClosing lets the form close without calling CloseBis. btOKSub_Click sets
        /// it only after a successful save, so the Close it then issues does not ask a second time.
        /// </summary>
        public bool closeit;
        private bool loadFailed;

//---------------------------------------------------------------------------------------------

public frmStarBox()
   {
     InitializeComponent();
   }

//---------------------------------------------------------------------------------------------

private void StarBox_Load(object sender, System.EventArgs e)
{
     // A single try covers the whole load. Any exception is logged, and every control after the
     // failing line keeps its designer value.
     try
     {

        label4.Text=Device.tag;
        // SB2 shows three per-port groups and SB3 a single shared 422/485 choice. For any other
        // hardware version neither branch runs, and the serial groups keep their designer
        // visibility.
        if(Device.hwv==CManager.Device.HWV.SB2)
        {
           groupSeriali.Visible=false;
           grpCom2.Visible=true;
           grpCom3.Visible=true;
           grpCom4.Visible=true;

           if(Device.pnCom2==0) rdbCom2_485.Checked=true; 
           else                 rdbCom2_422.Checked=true;

           // Com3 has three modes: 0 selects 485, 1 selects 422, and every other value, e.g. 2 or
           // 7, selects 232.
           if(Device.pnCom3==0)      rdbCom3_485.Checked=true; 
           else if(Device.pnCom3==1) rdbCom3_422.Checked=true;
           else                      rdbCom3_232.Checked=true;

           if(Device.pnCom4==0) rdbCom4_485.Checked=true; 
           else                 rdbCom4_422.Checked=true;
        }
        else if(Device.hwv==CManager.Device.HWV.SB3)
        {
           groupSeriali.Visible=true;
           grpCom2.Visible=false;
           grpCom3.Visible=false;
           grpCom4.Visible=false;

           // Any positive pnCom2 shows as 422, and zero or a negative value as 485. Since CloseBis
           // writes back only 1 or 0, a loaded 3 is saved as 1.
           rdb422.Checked=Device.pnCom2>0;
           rdb485.Checked=!rdb422.Checked;
        }
        
        // Index 0 is set first so an out-of-range value leaves the first entry selected. With five
        // items, pnserialDisplay -1 or 5 both stay at 0, while 3 selects the fourth item.
        cmbDisplay.SelectedIndex=0;
        if(Device.pnserialDisplay>=0 && Device.pnserialDisplay<cmbDisplay.Items.Count)
        {
           cmbDisplay.SelectedIndex=Device.pnserialDisplay;
        }
 
        txtClientRemotoUser.Text=Device.psAPN[0];
        txtClientRemotoPwd.Text=Device.psAPN[1];
        txtAPNRemotoUser.Text=Device.psAPN[2];
        txtAPNRemotoPwd.Text=Device.psAPN[3];
        txtMailUser.Text=Device.psEmailUser;
        txtMailPassword.Text=Device.psEmailPassword;
        txtNumTel.Text = Device.psNumTelefono;
        chbUSBlog.Checked=Device.pbHistUSB;
        txtNetWorkIP.Text=Device.psIPaddr;
        chbNetWorkIPConnessione.Checked=Device.pbPublic;
        txtNetWorkIPConnessione.Enabled=chbNetWorkIPConnessione.Checked;
        txtNetWorkIPConnessione.Text=Device.psPublic;

        // Setting Checked raises CheckedChanged only when the value actually changes, so each
        // handler is also called directly to bring its dependent controls in line even when the
        // device value equals the default. The DHCP client box goes first because it sets Enabled
        // on the subnet, gateway, DNS and server boxes, which the later handlers read.
        chbDHCP_Attiva.Checked=Device.pbDHCP;
        chbDHCP_Attiva_CheckedChanged(chbDHCP_Attiva,null);

        chbDHCP_Subnet.Checked=Device.pbSMask;
        chbDHCP_Subnet_CheckedChanged(chbDHCP_Subnet,null);
        txtDHCP_Subnet.Text=Device.psSMask;

        chbDHCP_GW.Checked=Device.pbDGW;
        chbDHCP_GW_CheckedChanged(chbDHCP_GW,null);
        txtDHCP_GW.Text=Device.psDGW;

        chbDHCP_DNS_preferito.Checked=Device.pbDNS1;
        chbDHCP_DNS_preferito_CheckedChanged(chbDHCP_DNS_preferito,null);
        txtDHCP_DNS_preferito.Text=Device.psDNS1;

        chbDHCP_DNS_alternativo.Checked=Device.pbDNS2;
        chbDHCP_DNS_alternativo_CheckedChanged(chbDHCP_DNS_alternativo,null);
        txtDHCP_DNS_alternativo.Text=Device.psDNS2;

        chbDHCP_Server.Checked=Device.pbDhcpServerEth0;
        chbDHCP_Server_CheckedChanged(chbDHCP_Server,null);
        txtDHCP_Range_Da.Text=Device.pnRangeLDhcpEth0.ToString();
        txtDHCP_Range_A.Text=Device.pnRangeHDhcpEth0.ToString();

        // This must precede the Wi-Fi lines below. Turning the box on raises
        // chbWiFiAbilita_CheckedChanged, which forces the DHCP, subnet, passphrase and AP MAC
        // boxes to checked; the following assignments then overwrite those with the device's own
        // values.
        chbWiFiAbilita.Checked=Device.enwifi;
        chbWiFiAbilitaDHCP.Checked=Device.dhcpwifi;
        txtWiFi_SSID.Text=Device.ssid;
        txtWiFi_IP.Text=Device.ipwifi;

        txtWiFi_SubnetMask.Text=Device.sub_maskwifi;
        // The subnet, passphrase and AP MAC boxes have no separate flag in Device. Each is shown
        // checked exactly when its stored text is non-empty, and CloseBis writes the text back
        // only while its box stays checked.
        if(!string.IsNullOrEmpty(txtWiFi_SubnetMask.Text))
             chbWiFi_SubnetMask.Checked=true;
        else chbWiFi_SubnetMask.Checked=false;

        txtWiFiPassphrase.Text=Device.passphr;
        if(!string.IsNullOrEmpty(txtWiFiPassphrase.Text))
             chbWiFiPassphrase.Checked=true;
        else chbWiFiPassphrase.Checked=false;

        txtWiFi_APMAC.Text=Device.APmac;
        if(!string.IsNullOrEmpty(txtWiFi_APMAC.Text))
             chbWiFi_APMAC.Checked=true;
        else chbWiFi_APMAC.Checked=false;

        // Device.secure is used directly as an index into the three encryption items. A value
        // outside 0..2 throws and ends the load through the catch below.
        cmbTipoCrittografia.SelectedIndex=Device.secure;
        chkWiFiAP.Checked = Device.bAPWiFi;
        chbWiFiDHCPserver.Checked=Device.pbDhcpServerWiFi;
        txtWiFiRangeDa.Text = Device.pnRangeLDhcpWiFi.ToString();
        txtWiFiRangeA.Text = Device.pnRangeHDhcpWiFi.ToString();

        //20160303: gestione pagina RETE in accordo alle ultime specifiche (run14)
        chbEth1Abilita.Checked=Device.pbEth1Enable;

        chbEth1DHCP.Checked=Device.pbEth1Dhcp;

        txtEth1IP.Text=Device.psEth1IP;

        chbEth1SubNet.Checked=Device.pbEth1sMask;
        txtEth1SubNet.Text=Device.psEth1sMask;

        chbEth1GW.Checked=Device.pbEth1DGW;
        txtEth1GW.Text=Device.psEth1DGW;

        chbEth1DHCPserver.Checked=Device.pbDhcpServerEth1;
        txtEth1RangeDa.Text=Device.pnRangeLDhcpEth1.ToString();
        txtEth1RangeA.Text=Device.pnRangeHDhcpEth1.ToString();


        chbEth2Abilita.Checked=Device.pbEth2Enable;

        chbEth2DHCP.Checked=Device.pbEth2Dhcp;
        
        txtEth2IP.Text=Device.psEth2IP;

        chbEth2SubNet.Checked=Device.pbEth2sMask;
        txtEth2SubNet.Text=Device.psEth2sMask;

        chbEth2GW.Checked=Device.pbEth2DGW;
        txtEth2GW.Text=Device.psEth2DGW;

        chbEth2DHCPserver.Checked=Device.pbDhcpServerEth2;
        txtEth2RangeDa.Text=Device.pnRangeLDhcpEth2.ToString();
        txtEth2RangeA.Text=Device.pnRangeHDhcpEth2.ToString();
		
        chbKeepAliveAbilita.Checked=Device.pbAlive;
        chbKeepAliveVerificaDNS.Checked=Device.pbAlivedDns;

        // A negative pnAliveDO means no digital output, and any value from 0 up checks the box.
        // CloseBis stores -1 whenever the box is cleared.
        if(Device.pnAliveDO>-1)
             chbKeepAliveUscitaDigitale.Checked=true;
        else chbKeepAliveUscitaDigitale.Checked=false;

        chbKeepAliveUscitaGiornaliero.Checked=Device.pbAliveDay;

        // SelectedItem is matched by equality with the boxed integer, so a stored value is
        // selected only if an equal item exists in the list.
        cmbUscitaDO.SelectedItem=Device.pnAliveDO;
        cmbUscitaDO_bis.SelectedItem=Device.pnAliveDONC;
        txtUscitaGiornalieraOra.Text=Device.pnAliveHour.ToString();
        txtUscitaGiornalieraMinuti.Text=Device.pnAliveMinute.ToString();
        txtVerificaDNS.Text=Device.psAlivedDns;
        txtKeepAliveAbilita.Text=Device.psAlive;
        txtKeepAliveAbilita2.Text=Device.psAlive2;
        txtTAlive.Text=Device.pnAlive.ToString();


        chbVPN_Abilita.Checked=Device.pbVPN;
        chbVPN_IPServer.Checked=Device.pbVPNipFrmSrvr;
        chbVPN_FunzionaServer.Checked=Device.pbVPNServer;
        chbVPN_CrittografiaAES256.Checked=Device.pbVPNAES256;
        txtVPN_IPServerMaster.Text=Device.psVPNServer;
        txtVPN_IPVPN.Text=Device.psVPNIP;
        txtVPN_Porta.Text=Device.pnVPN.ToString();
        txtVPN_KeepAlive.Text = Device.pnVPNKeepAlive.ToString();
        chbVPN_ConsentiCertificatiMultipli.Checked=Device.pbVPNcerDup;
        chbVPN_ChiaveHMAC.Checked=Device.pbVPNHMACFirewall;
        chbVPN_UsaTUN.Checked=Device.pbVPNtun;

        chbVPN_AbilitaSlave1.Checked=Device.pbVPNServerSlave1;
        txtVPN_IPSlave1.Text=Device.psVPNIpServerSlave1;
        txtVPN_PortaSlave1.Text=Device.pnVPNPortSlave1.ToString();

        chbVPN_AbilitaSlave2.Checked=Device.pbVPNServerSlave2;
        txtVPN_IPSlave2.Text=Device.psVPNIpServerSlave2;
        txtVPN_PortaSlave2.Text=Device.pnVPNPortSlave2.ToString();

        // The firewall flags are stored by index, not in screen order: 0 goes to ping/broadcast, 1
        // to chbFirewallPorta502, 2 to chbFirewallPorta80, 3 to chbFirewallPorta22 and 4 to
        // chbFirewallVPN. CloseBis uses the same mapping.
        chbFirewallPingBrodCast.Checked=Device.pbFWALL[0];
        chbFirewallPorta22.Checked=Device.pbFWALL[3];
        chbFirewallPorta80.Checked=Device.pbFWALL[2];
        chbFirewallPorta502.Checked=Device.pbFWALL[1];
        chbFirewallVPN.Checked=Device.pbFWALL[4];

        //20150715: aggiunto NTP
        chkNTP.Checked = Device.bNTP;
        txtNTP1.Text = Device.sNTP1.ToString();
        txtNTP2.Text = Device.sNTP2.ToString();
        txtNTP3.Text = Device.sNTP3.ToString();
        txtNTP4.Text = Device.sNTP4.ToString();
        txtNTP5.Text = Device.sNTP5.ToString();

        // One check box and one text box are created per entry of pnFwallUser, 30 pixels apart
        // starting at 10, so entry 2 sits at Top 70. The pair is linked only by name, FWi and
        // PFWi, because chbFrwuser_CheckedChanged finds the text box by putting P in front of the
        // check box name.
        for (int iii = 0; iii < Device.pnFwallUser.Length; ++iii)
        {
          CheckBox cbf = new CheckBox();
          pnlFrw.Controls.Add(cbf);
          cbf.Top = iii*30+10;
          cbf.Name="FW"+iii;
          cbf.Left=10;
          cbf.Text=Resources.Porta_abilitata_custom;
          cbf.Width = 170;
          cbf.CheckedChanged += new System.EventHandler(this.chbFrwuser_CheckedChanged);
          TextBox txtp = new TextBox();
          // The text box must be in pnlFrw before cbf.Checked is set to true below. That
          // assignment raises the handler, which takes the first Find result and would fail on an
          // empty array.
          pnlFrw.Controls.Add(txtp);
          txtp.Top = iii*30+10;
          txtp.Name="PFW"+iii;
          txtp.Left=180;
          txtp.Width = 40;
          txtp.KeyPress += new KeyPressEventHandler(VisPar.txtNum_KeyPress);
          // Five characters allow values up to 99999, so CloseBis checks the port range again
          // rather than relying on this limit.
          txtp.MaxLength = 5;
          // Zero or a negative value means the custom slot is unused: the box is unchecked, and
          // the text shows 0 and stays disabled until the user checks it.
          if (Device.pnFwallUser[iii] > 0)
          {
            cbf.Checked = true;
            txtp.Text = Device.pnFwallUser[iii].ToString();
          }
          else
          {
            cbf.Checked = false;
            txtp.Enabled = false;
            txtp.Text = "0";
          }
        }

        // The secondary subnet starts checked only when a secondary IP exists, so a subnet stored
        // without an IP starts unchecked.
        if (string.IsNullOrEmpty(Device.sIpSecondary ))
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
        // Called directly after filling the text so the enabled state follows the check boxes.
        // These handlers also put a fixed default into an empty text box, which is saved only if
        // the user checks the box.
        chkIpSecondary_CheckedChanged(this, null);
        chkSubnetSecondary_CheckedChanged(this, null);

                
        // Builds the fields for parameters 200–204 in pddns0 and 210–214 in pddns1. It passes
        // parChanged0 and parChanged1 as the event handlers for the two panels.
        VisPar.showParPanel(Device.getParamVIS(200,204), pddns0, Device, new System.EventHandler(this.parChanged0), false, 1, 25, 250, false, true);
        VisPar.showParPanel(Device.getParamVIS(210,214), pddns1, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250, false, true);
     }
     catch (Exception eeee)
     {
        loadFailed=true;
        MessageBox.Show(Resources.Errore_generico, Resources.Errore);
        Logger.Log(MethodBase.GetCurrentMethod(), eeee);
     }
  }
//---------------------------------------------------------------------------------------------

private void chbFrwuser_CheckedChanged(object sender, System.EventArgs e)
{
  ((TextBox)pnlFrw.Controls.Find("P"+((CheckBox)sender).Name,false)[0]).Enabled =((CheckBox)sender).Checked;
}

//---------------------------------------------------------------------------------------------

     private bool CloseBis(DialogResult save=DialogResult.None)
     {
        // Returns true to let the form close and false to keep it open. With no Device there is
        // nothing to save, so closing is always allowed.
        if(Device==null || loadFailed)return true;


        // None means the caller has not decided, so the user is asked; btOKSub_Click passes Yes to
        // skip the question. Answering No reaches the final return true, so the form closes and
        // Device keeps its values, apart from DDNS edits already confirmed through parChanged0 or
        // parChanged1.
        if(save==DialogResult.None)
           save=MessageBox.Show(Resources.Salvare_le_modifiche, 
                                     Resources.Salvataggio,
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question);
        if(save==DialogResult.Yes)
        {
           // Fields are copied one after another with no rollback. If a conversion throws partway,
           // the values assigned before it stay in Device, the error is shown and logged, and
           // false keeps the form open.
           try
           {
              // The eth0 address is checked before anything is written. An invalid value therefore
              // leaves Device untouched, and returning false keeps the dialog open for correction.
              if(!CUtility.IsIP(txtNetWorkIP.Text))
               {
                  MessageBox.Show(Resources.Indirizzo_IP_locale_eth0_non_c);
                  return false;
               }

              if(Device.hwv==CManager.Device.HWV.SB2)
              {
                 // Each radio group is reduced to a code: 1 for 422 and 0 otherwise on Com2 and
                 // Com4, and 1, 0 or 2 for 422, 485 or 232 on Com3. This matches the decoding in
                 // StarBox_Load.
                 if(rdbCom2_422.Checked) Device.pnCom2=1; 
                 else                    Device.pnCom2=0; 
                 
                 if(rdbCom4_422.Checked) Device.pnCom4=1; 
                 else                    Device.pnCom4=0; 
                 
                 if(rdbCom3_422.Checked)      Device.pnCom3=1; 
                 else if(rdbCom3_485.Checked) Device.pnCom3=0; 
                 else                         Device.pnCom3=2;
              }
              else if(Device.hwv==CManager.Device.HWV.SB3)
              {
                 if(rdb422.Checked) Device.pnCom2=1;
                 else               Device.pnCom2=0;
              }

              Device.pnserialDisplay=cmbDisplay.SelectedIndex;

	       Device.psAPN[0]=txtClientRemotoUser.Text;
	       Device.psAPN[1]=txtClientRemotoPwd.Text;
              Device.psAPN[2]=txtAPNRemotoUser.Text;
              Device.psAPN[3]=txtAPNRemotoPwd.Text;
              Device.psNumTelefono = txtNumTel.Text;

              Device.pbHistUSB=chbUSBlog.Checked;

              // Only the mail credentials are trimmed. The APN, phone and address fields are
              // stored exactly as typed, spaces included.
              Device.psEmailUser=txtMailUser.Text.Trim();
              Device.psEmailPassword=txtMailPassword.Text.Trim();

              Device.psIPaddr=txtNetWorkIP.Text;
              Device.pbPublic=chbNetWorkIPConnessione.Checked;
              Device.psPublic=txtNetWorkIPConnessione.Text;

              Device.pbDHCP=chbDHCP_Attiva.Checked;

              Device.pbSMask=chbDHCP_Subnet.Checked;
              Device.psSMask=txtDHCP_Subnet.Text;

              Device.pbDGW=chbDHCP_GW.Checked;
              Device.psDGW=txtDHCP_GW.Text;

              Device.pbDNS1=chbDHCP_DNS_preferito.Checked;
              Device.psDNS1=txtDHCP_DNS_preferito.Text;

              Device.pbDNS2=chbDHCP_DNS_alternativo.Checked;
              Device.psDNS2=txtDHCP_DNS_alternativo.Text;

              Device.pbDhcpServerEth0=chbDHCP_Server.Checked;
              // Range values are saved even while their text boxes are disabled, so a disabled
              // range keeps the number it shows.
              Device.pnRangeLDhcpEth0=Convert.ToInt32(SimulateVal.Val(txtDHCP_Range_Da.Text));
              Device.pnRangeHDhcpEth0=Convert.ToInt32(SimulateVal.Val(txtDHCP_Range_A.Text));

              Device.enwifi=chbWiFiAbilita.Checked;
              Device.dhcpwifi=chbWiFiAbilitaDHCP.Checked;
              Device.ipwifi=txtWiFi_IP.Text;
              // Subnet, passphrase and AP MAC are written only while their boxes are checked.
              // Unchecking one leaves the previous device value in place rather than clearing it,
              // unlike the secondary IP further down, which becomes empty.
              if(chbWiFi_SubnetMask.Checked)
                   Device.sub_maskwifi=txtWiFi_SubnetMask.Text;
              Device.ssid=txtWiFi_SSID.Text;
              if(chbWiFiPassphrase.Checked)
                   Device.passphr=txtWiFiPassphrase.Text;
              if(chbWiFi_APMAC.Checked)
                   Device.APmac=txtWiFi_APMAC.Text;
              Device.secure=cmbTipoCrittografia.SelectedIndex;
              Device.bAPWiFi = chkWiFiAP.Checked;
              Device.pbDhcpServerWiFi=chbWiFiDHCPserver.Checked;
              Device.pnRangeLDhcpWiFi=Convert.ToInt32(SimulateVal.Val(txtWiFiRangeDa.Text));
              Device.pnRangeHDhcpWiFi=Convert.ToInt32(SimulateVal.Val(txtWiFiRangeA.Text));


              //20160303: gestione pagina RETE in accordo alle ultime specifiche (run14)
              Device.pbEth1Enable=chbEth1Abilita.Checked;

              Device.pbEth1Dhcp=chbEth1DHCP.Checked;

              Device.psEth1IP=txtEth1IP.Text;

              Device.pbEth1sMask=chbEth1SubNet.Checked;
              Device.psEth1sMask=txtEth1SubNet.Text;

              Device.pbEth1DGW=chbEth1GW.Checked;
              Device.psEth1DGW=txtEth1GW.Text;

              Device.pbDhcpServerEth1=chbEth1DHCPserver.Checked;
              Device.pnRangeLDhcpEth1=Convert.ToInt32(SimulateVal.Val(txtEth1RangeDa.Text));
              Device.pnRangeHDhcpEth1=Convert.ToInt32(SimulateVal.Val(txtEth1RangeA.Text));


              Device.pbEth2Enable=chbEth2Abilita.Checked;

              Device.pbEth2Dhcp=chbEth2DHCP.Checked;
              
              Device.psEth2IP=txtEth2IP.Text;

              Device.pbEth2sMask=chbEth2SubNet.Checked;
              Device.psEth2sMask=txtEth2SubNet.Text;

              Device.pbEth2DGW=chbEth2GW.Checked;
              Device.psEth2DGW=txtEth2GW.Text;

              Device.pbDhcpServerEth2=chbEth2DHCPserver.Checked;
              Device.pnRangeLDhcpEth2=Convert.ToInt32(SimulateVal.Val(txtEth2RangeDa.Text));
              Device.pnRangeHDhcpEth2=Convert.ToInt32(SimulateVal.Val(txtEth2RangeA.Text));


              Device.pbAlive=chbKeepAliveAbilita.Checked;
              Device.pbAlivedDns=chbKeepAliveVerificaDNS.Checked;

              // Clearing the output box stores -1. Otherwise the value is taken from the selected
              // combo item a few lines further down.
              if(!chbKeepAliveUscitaDigitale.Checked)
                    Device.pnAliveDO=-1;

              Device.pbAliveDay=chbKeepAliveUscitaGiornaliero.Checked;
              Device.pnAlive=Convert.ToInt32(SimulateVal.Val(txtTAlive.Text));
              if(chbKeepAliveUscitaDigitale.Checked)
                    Device.pnAliveDO=Convert.ToInt32(SimulateVal.Val(cmbUscitaDO.SelectedItem));
              Device.pnAliveDONC=Convert.ToInt32(SimulateVal.Val(cmbUscitaDO_bis.SelectedItem));
              Device.pnAliveHour=Convert.ToInt32(SimulateVal.Val(txtUscitaGiornalieraOra.Text));
              Device.pnAliveMinute=Convert.ToInt32(SimulateVal.Val(txtUscitaGiornalieraMinuti.Text));
              Device.psAlivedDns=txtVerificaDNS.Text;
              Device.psAlive=txtKeepAliveAbilita.Text;
              Device.psAlive2=txtKeepAliveAbilita2.Text;

              Device.bNTP=chkNTP.Checked;
              Device.sNTP1=txtNTP1.Text;
              Device.sNTP2=txtNTP2.Text;
              Device.sNTP3=txtNTP3.Text;
              Device.sNTP4=txtNTP4.Text;
              Device.sNTP5=txtNTP5.Text;

              Device.pbVPN=chbVPN_Abilita.Checked;
              Device.pbVPNipFrmSrvr=chbVPN_IPServer.Checked;
              Device.pbVPNServer=chbVPN_FunzionaServer.Checked;
              Device.pbVPNAES256=chbVPN_CrittografiaAES256.Checked;

              Device.psVPNServer=txtVPN_IPServerMaster.Text;
              Device.psVPNIP=txtVPN_IPVPN.Text;
              Device.pnVPNKeepAlive=Convert.ToInt32(SimulateVal.Val(txtVPN_KeepAlive.Text));
              Device.pnVPN=Convert.ToInt32(SimulateVal.Val(txtVPN_Porta.Text));
              Device.pbVPNcerDup=chbVPN_ConsentiCertificatiMultipli.Checked;
              Device.pbVPNHMACFirewall=chbVPN_ChiaveHMAC.Checked;
              Device.pbVPNtun=chbVPN_UsaTUN.Checked;

              Device.pbVPNServerSlave1=chbVPN_AbilitaSlave1.Checked;
              Device.psVPNIpServerSlave1=txtVPN_IPSlave1.Text;
              Device.pnVPNPortSlave1=Convert.ToInt32(SimulateVal.Val(txtVPN_PortaSlave1.Text));

              Device.pbVPNServerSlave2=chbVPN_AbilitaSlave2.Checked;
              Device.psVPNIpServerSlave2=txtVPN_IPSlave2.Text;
              Device.pnVPNPortSlave2=Convert.ToInt32(SimulateVal.Val(txtVPN_PortaSlave2.Text));

              // Same index mapping as in StarBox_Load.
              Device.pbFWALL[0]=chbFirewallPingBrodCast.Checked;
		    Device.pbFWALL[3]=chbFirewallPorta22.Checked;
		    Device.pbFWALL[2]=chbFirewallPorta80.Checked;
  		    Device.pbFWALL[1]=chbFirewallPorta502.Checked;
 		    Device.pbFWALL[4]=chbFirewallVPN.Checked;

 		    //20130722: aggiunta possibilità di modificare un secondo range di IP (se già abilitato)
 		    Device.sIpSecondary = chkIpSecondary.Checked && !string.IsNullOrEmpty(txtIpSecondary.Text.Trim()) ? txtIpSecondary.Text : "";
            // Like the secondary IP just above, the subnet is kept only when its box is checked
            // and the text is not blank after trimming; otherwise an empty string is stored. The
            // untrimmed text is what gets saved, so a leading space stays in the stored value.
            Device.sSubnetSecondary = chkSubnetSecondary.Checked && !string.IsNullOrEmpty(txtSubnetSecondary.Text.Trim()) ? txtSubnetSecondary.Text : "";


			// Only enabled slots with a value from 1 to 65535 are saved, and anything else becomes
			// 0. For example, "8080" stays 8080, while "70000", "0", or a slot showing 443 that
			// was unchecked and so disabled all store 0.
			for (int iii = 0; iii < Device.pnFwallUser.Length; ++iii)
              {
                // The text box is found by the PFW name given at load, which relies on the panel
                // still holding one box per pnFwallUser entry.
                TextBox txtp = (TextBox)pnlFrw.Controls.Find("PFW" + iii, false)[0];
                if (txtp.Enabled && SimulateVal.Val(txtp.Text) > 0 && SimulateVal.Val(txtp.Text) < 65536)
                  Device.pnFwallUser[iii] = (int)SimulateVal.Val(txtp.Text);
                else
                  Device.pnFwallUser[iii] = 0;
              }
              // The DDNS panels are saved last, after all other fields, and redrawn from the
              // values just stored.
              saveDDNS();

              return true;
           }
           catch(Exception eee)
           {
              MessageBox.Show(Resources.Errore_generico,
                                 Resources.Errore);
              Logger.Log(MethodBase.GetCurrentMethod(),eee);
              return false;
           }
        }
        return true;
     }

//---------------------------------------------------------------------------------------------
// funzione per abilitare o meno il textbox delle subnet mask in base al
// fatto che il checkbox relativo sia Checked
private void chbDHCP_Subnet_CheckedChanged(object sender, System.EventArgs e)
{
   // Like the gateway and DNS handlers, this one also requires chbDHCP_Subnet.Enabled, so the
   // subnet text is locked while the DHCP client is active.
   txtDHCP_Subnet.Enabled=chbDHCP_Subnet.Checked && chbDHCP_Subnet.Enabled;
}

//---------------------------------------------------------------------------------------------
//---------------------------------------------------------------------------------------------
// funzione per abilitare o meno il textbox del GW in base al
// fatto che il checkbox relativo sia Checked
private void chbDHCP_GW_CheckedChanged(object sender, System.EventArgs e)
{
   // Requiring Enabled as well means the text box is locked whenever chbDHCP_Attiva has disabled
   // the check box, even if the box stays checked.
   txtDHCP_GW.Enabled=chbDHCP_GW.Checked && chbDHCP_GW.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbDHCP_DNS_preferito_CheckedChanged(object sender, System.EventArgs e)
{
   txtDHCP_DNS_preferito.Enabled=chbDHCP_DNS_preferito.Checked && 
                                 chbDHCP_DNS_preferito.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbDHCP_DNS_alternativo_CheckedChanged(object sender, System.EventArgs e)
{
   txtDHCP_DNS_alternativo.Enabled=chbDHCP_DNS_alternativo.Checked && 
                                   chbDHCP_DNS_alternativo.Enabled;
}

//---------------------------------------------------------------------------------------------

private void chbDHCP_Server_CheckedChanged(object sender, System.EventArgs e)
{
   // Both range boxes share one condition: the DHCP server box must be checked and enabled, which
   // needs the DHCP client to be off.
   txtDHCP_Range_Da.Enabled=chbDHCP_Server.Checked && chbDHCP_Server.Enabled;
   txtDHCP_Range_A.Enabled=chbDHCP_Server.Checked && chbDHCP_Server.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbNetWorkIPConnessione_CheckedChanged(object sender, System.EventArgs e)
{
   txtNetWorkIPConnessione.Enabled=chbNetWorkIPConnessione.Checked;
}
//---------------------------------------------------------------------------------------------

private void chbDHCP_Attiva_CheckedChanged(object sender, System.EventArgs e)
{
   // An active DHCP client disables the manual subnet, gateway, DNS and server options. Only their
   // Enabled state changes here, so StarBox_Load calls their handlers afterwards to update the
   // text boxes.
   chbDHCP_Subnet.Enabled=!chbDHCP_Attiva.Checked;

   chbDHCP_GW.Enabled=!chbDHCP_Attiva.Checked;

   chbDHCP_DNS_preferito.Enabled=!chbDHCP_Attiva.Checked;

   chbDHCP_DNS_alternativo.Enabled=!chbDHCP_Attiva.Checked;

   chbDHCP_Server.Enabled=!chbDHCP_Attiva.Checked;
}

//---------------------------------------------------------------------------------------------
//---------------------------------------------------------------------------------------------

private void chbWiFi_SubnetMask_CheckedChanged(object sender, System.EventArgs e)
{
   txtWiFi_SubnetMask.Enabled=chbWiFi_SubnetMask.Checked;
}
//---------------------------------------------------------------------------------------------


private void chbWiFiPassphrase_CheckedChanged(object sender, System.EventArgs e)
{
   txtWiFiPassphrase.Enabled=chbWiFiPassphrase.Checked;
}
//---------------------------------------------------------------------------------------------


private void chbWiFi_APMAC_CheckedChanged(object sender, System.EventArgs e)
{
   txtWiFi_APMAC.Enabled=chbWiFi_APMAC.Checked;
}
//---------------------------------------------------------------------------------------------

private void chbWiFiAbilita_CheckedChanged(object sender, System.EventArgs e)
{
   // Toggling Wi-Fi sets the DHCP, subnet, passphrase and AP MAC boxes to the same state. That
   // raises the subnet, passphrase and AP MAC handlers, which enable or disable their text boxes;
   // the IP and SSID boxes are enabled directly.
   chbWiFiAbilitaDHCP.Checked = chbWiFiAbilita.Checked;
   txtWiFi_IP.Enabled=chbWiFiAbilita.Checked;
   chbWiFi_SubnetMask.Checked = chbWiFiAbilita.Checked;
   txtWiFi_SSID.Enabled=chbWiFiAbilita.Checked;
   chbWiFiPassphrase.Checked = chbWiFiAbilita.Checked;
   chbWiFi_APMAC.Checked = chbWiFiAbilita.Checked;

   chbWiFiAbilitaDHCP.Enabled=chbWiFiAbilita.Checked;
   chbWiFi_SubnetMask.Enabled=chbWiFiAbilita.Checked;
   chbWiFiPassphrase.Enabled=chbWiFiAbilita.Checked;
   chbWiFi_APMAC.Enabled=chbWiFiAbilita.Checked;
}

//---------------------------------------------------------------------------------------------

private void chbEth1Abilita_CheckedChanged(object sender, System.EventArgs e)
{
   // Every control inside pnlEth1 is enabled only when Eth1 is on and not using DHCP. chbEth1DHCP
   // lies outside the panel, so this loop does not touch it; the next line handles it.
   foreach (Control c in  pnlEth1.Controls)
   {
     c.Enabled = chbEth1Abilita.Checked && chbEth1Abilita.Enabled && !chbEth1DHCP.Checked; 
   }
   chbEth1DHCP.Enabled= chbEth1Abilita.Checked && chbEth1Abilita.Enabled; 
   // The DHCP handler repeats the loop and then re-applies the sub-handlers, which narrows each
   // text box back to its own check box.
   chbEth1DHCP_CheckedChanged(this, null);
}
//---------------------------------------------------------------------------------------------

private void chbEth2Abilita_CheckedChanged(object sender, System.EventArgs e)
{
   // Same sequence as for Eth1, applied to pnlEth2 and the Eth2 boxes.
   foreach (Control c in  pnlEth2.Controls)
   {
     c.Enabled = chbEth2Abilita.Checked && chbEth2Abilita.Enabled && !chbEth2DHCP.Checked; 
   }
   chbEth2DHCP.Enabled= chbEth2Abilita.Checked && chbEth2Abilita.Enabled; 
   chbEth2DHCP_CheckedChanged(this, null);
}
//---------------------------------------------------------------------------------------------
//---------------------------------------------------------------------------------------------
private void chbEth2DHCP_CheckedChanged(object sender, System.EventArgs e)
{
   // Same pattern as chbEth1DHCP_CheckedChanged, on the Eth2 panel.
   foreach (Control c in  pnlEth2.Controls)
   {
     c.Enabled = chbEth2Abilita.Checked && chbEth2Abilita.Enabled && !chbEth2DHCP.Checked; 
   }
   chbEth2SubNet_CheckedChanged(this, null);
   chbEth2GW_CheckedChanged(this, null);
   chbEth2DHCPserver_CheckedChanged(this, null);
}
//---------------------------------------------------------------------------------------------
private void chbEth1DHCP_CheckedChanged(object sender, System.EventArgs e)
{
   // The loop enables every panel control, text boxes included, so the three handlers run
   // afterwards to disable any text whose check box is off. For example, with Eth1 on, DHCP off
   // and subnet unchecked, the loop enables txtEth1SubNet and chbEth1SubNet_CheckedChanged turns
   // it off again.
   foreach (Control c in  pnlEth1.Controls)
   {
     c.Enabled = chbEth1Abilita.Checked && chbEth1Abilita.Enabled && !chbEth1DHCP.Checked; 
   }
   chbEth1SubNet_CheckedChanged(this, null);
   chbEth1GW_CheckedChanged(this, null);
   chbEth1DHCPserver_CheckedChanged(this, null);
}
//---------------------------------------------------------------------------------------------

private void chbEth1SubNet_CheckedChanged(object sender, System.EventArgs e)
{
   // Also requires the check box to be enabled, so when the panel loop disables chbEth1SubNet the
   // text is disabled whatever its Checked state.
   txtEth1SubNet.Enabled=chbEth1SubNet.Checked && chbEth1SubNet.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbEth1GW_CheckedChanged(object sender, System.EventArgs e)
{
   txtEth1GW.Enabled=chbEth1GW.Checked && chbEth1GW.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbEth1DHCPserver_CheckedChanged(object sender, System.EventArgs e)
{       
   // Both range boxes follow the DHCP server box, which the panel loop disables when Eth1 is off
   // or on DHCP.
   txtEth1RangeDa.Enabled=chbEth1DHCPserver.Checked && chbEth1DHCPserver.Enabled;
   txtEth1RangeA.Enabled=chbEth1DHCPserver.Checked && chbEth1DHCPserver.Enabled;
}

//---------------------------------------------------------------------------------------------
private void chbEth2SubNet_CheckedChanged(object sender, System.EventArgs e)
{
   txtEth2SubNet.Enabled=chbEth2SubNet.Checked && chbEth2SubNet.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbEth2GW_CheckedChanged(object sender, System.EventArgs e)
{
   txtEth2GW.Enabled=chbEth2GW.Checked && chbEth2GW.Enabled;
}
//---------------------------------------------------------------------------------------------

private void chbEth2DHCPserver_CheckedChanged(object sender, System.EventArgs e)
{
   txtEth2RangeDa.Enabled=chbEth2DHCPserver.Checked && chbEth2DHCPserver.Enabled;
   txtEth2RangeA.Enabled=chbEth2DHCPserver.Checked && chbEth2DHCPserver.Enabled;
}
//---------------------------------------------------------------------------------------------

//---------------------------------------------------------------------------------------------
private void saveDDNS()
{
  // The result of VisPar.saveParPanel for pddns0 goes to Device.setParamVIS for the same range
  // 200–204, and the panel is then redrawn from Device. The same is repeated for 210–214 on
  // pddns1.
  Device.setParamVIS(VisPar.saveParPanel(Device.getParamVIS(200, 204), pddns0, Device, false), 200, 204);
  VisPar.showParPanel(Device.getParamVIS(200, 204), pddns0, Device, new System.EventHandler(this.parChanged0), false, 1, 25, 250, false, true);
  Device.setParamVIS(VisPar.saveParPanel(Device.getParamVIS(210, 214), pddns1, Device, false), 210, 214);
  VisPar.showParPanel(Device.getParamVIS(210, 214), pddns1, Device, new System.EventHandler(this.parChanged1), false, 1, 25, 250, false, true);
}
//---------------------------------------------------------------------------------------------
private void parChanged0(object sender, System.EventArgs e)
{
  // Each edit in the first DDNS panel is confirmed on its own. OK stores the panel into Device at
  // once, independent of the later save question, and redraws it; Cancel passes the edited control
  // to undoEditSingleParPanel.
  if (MessageBox.Show(Resources.Cambiando_questo_valore_la_var,
                      Resources.Salvataggio,
                      MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Question) == DialogResult.OK)
  {
    Device.setParamVIS(VisPar.saveParPanel(Device.getParamVIS(200, 204), pddns0, Device, false), 200, 204);
    VisPar.showParPanel(Device.getParamVIS(200, 204), pddns0, Device, new System.EventHandler(this.parChanged0),false, 1, 25, 250, false, true);
  }
  else
  {
    VisPar.undoEditSingleParPanel((Control)sender, Device.getParamVIS(200, 204), pddns0);
  }
}
//---------------------------------------------------------------------------------------------
private void parChanged1(object sender, System.EventArgs e)
{
  // Same as parChanged0, for range 210–214 and pddns1.
  if (MessageBox.Show(Resources.Cambiando_questo_valore_la_var,
                      Resources.Salvataggio,
                      MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Question) == DialogResult.OK)
  {
    Device.setParamVIS(VisPar.saveParPanel(Device.getParamVIS(210, 214), pddns1, Device, false), 210, 214);
    VisPar.showParPanel(Device.getParamVIS(210, 214), pddns1, Device, new System.EventHandler(this.parChanged1),false, 1, 25, 250, false, true);
  }
  else
  {
    VisPar.undoEditSingleParPanel((Control)sender, Device.getParamVIS(210, 214), pddns1);
  }
}
//---------------------------------------------------------------------------------------------

private void chkIpSecondary_CheckedChanged(object sender, EventArgs e)
{
    // Runs on every toggle and on the direct call from StarBox_Load. An empty or blank text gets a
    // fixed default whether the box is being checked or unchecked, and CloseBis stores it only if
    // the box is checked.
    txtIpSecondary.Enabled = chkIpSecondary.Checked;
    if (string.IsNullOrEmpty(txtIpSecondary.Text.Trim()))
    {
        txtIpSecondary.Text = "172.24.183.241";
    }
}
//---------------------------------------------------------------------------------------------

private void chkSubnetSecondary_CheckedChanged(object sender, EventArgs e)
{
    // Same behaviour as the secondary IP handler, with its own fixed default text.
    txtSubnetSecondary.Enabled = chkSubnetSecondary.Checked;
    if (string.IsNullOrEmpty(txtSubnetSecondary.Text.Trim()))
    {
        txtSubnetSecondary.Text = "255.255.255.254";
    }
}
//---------------------------------------------------------------------------------------------

private void frmStarBox_FormClosing(object sender, FormClosingEventArgs e)
{
   // CloseBis runs only while closeit is false. A false result, from a bad eth0 address or a
   // failed save, cancels the close.
   if(!closeit && !CloseBis())
        e.Cancel=true;
}
//---------------------------------------------------------------------------------------------

private void btnEsci_Click(object sender, EventArgs e)
{
   // Because closing passes through FormClosing, this button still asks whether to save.
   Close();
}
//---------------------------------------------------------------------------------------------

private void btOKSub_Click(object sender, System.EventArgs e)
{
   // Passing Yes skips the question. closeit is set only on success, so the nested FormClosing
   // does not run CloseBis again; on failure the form stays open with closeit still false.
   if(CloseBis(DialogResult.Yes))
   {
      closeit=true;
      Close();
   }
}

private void chbWiFiDHCPserver_CheckedChanged(object sender, EventArgs e)
{
    // Same rule as the other DHCP server ranges: the box must be checked and enabled.
    txtWiFiRangeDa.Enabled = chbWiFiDHCPserver.Checked && chbWiFiDHCPserver.Enabled;
    txtWiFiRangeA.Enabled = chbWiFiDHCPserver.Checked && chbWiFiDHCPserver.Enabled;
}
                                                        
//---------------------------------------------------------------------------------------------
    }
}
