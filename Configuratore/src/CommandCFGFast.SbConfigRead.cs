/*
 * Loads one device's network, serial, firewall, VPN, WiFi, dynamic DNS, APN and location settings
 * from an XML configuration file. ReadFileSBConfig first resets the unit's fields to fixed
 * defaults. If the file exists under the given folder, it reads single nodes by fixed XPath and
 * overwrites the matching fields, so any node the file lacks keeps its default or earlier value.
 * Yes/no nodes become true only on "y", "Y" or "1", and numbers go through SimulateVal.Val before
 * conversion. deleteRegSB is independent: it removes one host-key value from the current user's
 * SSH host-key registry key.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Xml;
using System.Web;

namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {
        /// <summary>
        /// Fills gcCurrentUnit in place through ref and returns true when the reading finishes,
        /// including when the file does not exist. It returns false after any exception, and fields
        /// assigned before the failure keep their new values. The array writes need pbFWALL to hold
        /// at least 5 slots, psAPN at least 4 and pnFwallUser to be non-null; otherwise the
        /// indexing throws and the catch path returns false.
        /// </summary>
        public static bool ReadFileSBConfig(ref CManager.Device gcCurrentUnit, string pXMLPath)
        {
            // i serves the default loops and the custom firewall port loop; j serves only the two
            // dynamic DNS entries.
            int i;
            int j;
            try
            {
                i = 0;

                // Variabili history viewer solo USB
                gcCurrentUnit.pbHistUSB = false;
                // Most flags reset here are only ever set to true further down. This reset is what
                // leaves a flag false when the file omits its node or holds any other text.
                gcCurrentUnit.pbDHCP = false;
                gcCurrentUnit.pbSMask = false;
                gcCurrentUnit.pbDGW = false;
                gcCurrentUnit.pbDNS1 = false;
                gcCurrentUnit.pbDNS2 = false;
                gcCurrentUnit.pbAlive = false;
                // -1 is the "no output" value that an "n" or "N" in nOutD restores later.
                gcCurrentUnit.pnAliveDO = -1;
                gcCurrentUnit.pnAliveDONC = 0;
                gcCurrentUnit.pbAlivedDns = false;
                // Used only as the default text; ddnsVerify replaces it together with setting
                // pbAlivedDns.
                gcCurrentUnit.psAlivedDns = "mnemonico";
                gcCurrentUnit.pbAliveDay = false;
                // Default daily command time of 8:00, kept whenever oraComandoD is missing,
                // negated or lacks a minute part.
                gcCurrentUnit.pnAliveHour = 8;
                gcCurrentUnit.pnAliveMinute = 0;
                // Default hardware version, replaced only when SBVERS names a version that
                // isSBLike accepts.
                gcCurrentUnit.hwv = CManager.Device.HWV.SB3;


                // Firewall settings default

                for (i = 0; i <= 4; i++)
                {
                    // Slot meaning comes from the reads below: 0 pingB, 1 ext502, 2 ext80, 3
                    // ext22, 4 onlyVPN.
                    gcCurrentUnit.pbFWALL[i] = false;
                }

                // Impostazioni VPN
                gcCurrentUnit.pbVPN = false;
                // The VPN host, port and keep-alive values are not reset here, so they keep
                // earlier values when the file omits them.
                gcCurrentUnit.pbVPNServer = false;
                gcCurrentUnit.pbVPNcerDup = false;
                gcCurrentUnit.pbVPNServerSlave1 = false;
                gcCurrentUnit.pbVPNServerSlave2 = false;

                gcCurrentUnit.pbAPNPrivato = false;

                // Even slots get one default string and odd slots another. The APN section later
                // fills slot 0 and 2 from the user names and slot 1 and 3 from the passwords.
                for (i = 0; i <= 3; i++)
                {
                    if (i == 0 || i == 2)
                    {
                        gcCurrentUnit.psAPN[i] = "root";
                    } else
                    {
                        gcCurrentUnit.psAPN[i] = "fast";

                    }

                }

                // The e-mail fields are blanked, so a file without an email section leaves them
                // empty rather than carrying earlier values.
                gcCurrentUnit.psEmailUser = "";
                gcCurrentUnit.psEmailPassword = "";

                // Impostazioni Ethernet adapt
                gcCurrentUnit.pbEth1Enable = false;
                gcCurrentUnit.pbEth1DGW = false;
                gcCurrentUnit.pbEth1Dhcp = false;
                gcCurrentUnit.pbEth1sMask = false;


                gcCurrentUnit.pbEth2Enable = false;
                gcCurrentUnit.pbEth2DGW = false;
                gcCurrentUnit.pbEth2Dhcp = false;
                gcCurrentUnit.pbEth2sMask = false;

                // Each interface's DHCP server range defaults to 6..100. The file may override
                // either end with any number, and nothing here checks that the low end stays below
                // the high end.
                gcCurrentUnit.pbDhcpServerEth0 = false;
                gcCurrentUnit.pnRangeLDhcpEth0 = 6;
                gcCurrentUnit.pnRangeHDhcpEth0 = 100;
                gcCurrentUnit.pbDhcpServerEth1 = false;
                gcCurrentUnit.pnRangeLDhcpEth1 = 6;
                gcCurrentUnit.pnRangeHDhcpEth1 = 100;
                gcCurrentUnit.pbDhcpServerEth2 = false;
                gcCurrentUnit.pnRangeLDhcpEth2 = 6;
                gcCurrentUnit.pnRangeHDhcpEth2 = 100;

                //Default VPN
                gcCurrentUnit.pnserialDisplay = 0;
                // These VPN option flags, like the others, can only be switched on by the file.
                gcCurrentUnit.pbVPNipFrmSrvr = false;
                gcCurrentUnit.pbVPNAES256 = false;
                gcCurrentUnit.pbVPNHMACFirewall = false;
                gcCurrentUnit.pbVPNtun = false;

                //Default WiFi

                gcCurrentUnit.enwifi = false;
                // enwifi, dhcpwifi and bAPWiFi are reset. The WiFi strings and the secure value
                // are not, and keep earlier values if the file omits them.
                gcCurrentUnit.dhcpwifi = false;
                gcCurrentUnit.bAPWiFi = false;

                gcCurrentUnit.pbDhcpServerWiFi = false;
                gcCurrentUnit.pnRangeLDhcpWiFi = 6;
                gcCurrentUnit.pnRangeHDhcpWiFi = 100;

                // Fresh two-slot arrays replace any earlier ones on every call. Their size matches
                // the j loop over entries _0 and _1, and service codes start at zero.
                gcCurrentUnit.ddns_service = new int[2];
                gcCurrentUnit.ddns_user = new string[2] { "", "" };
                gcCurrentUnit.ddns_pass = new string[2] { "", "" };
                gcCurrentUnit.ddns_host = new string[2] { "", "" };
                gcCurrentUnit.ddns_custom = new string[2] { "", "" };


                // Firewall Custom
                for (i = 0; i < gcCurrentUnit.pnFwallUser.Length; i++)
                {
                    // A zero slot marks an unused custom port. The slot count comes from the
                    // array's existing length.
                    gcCurrentUnit.pnFwallUser[i] = 0;
                }

                // Secondary address and mask stay empty unless the file gives a value other than
                // "n", "N" or "0".
                gcCurrentUnit.sIpSecondary = "";
                gcCurrentUnit.sSubnetSecondary = "";



                // FileSystem.Dir returns an empty string when no file matches, so a missing file
                // skips all parsing and the method returns true with the defaults. pXMLPath is
                // joined without a separator, so it must already end with one.
                if (FileSystem.Dir(pXMLPath + "root/app/sb-conf.xml", FileAttribute.Normal) != "")
                {
                    var xmlDoc = new System.Xml.XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities that the
                    // file refers to.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pXMLPath + "root/app/sb-conf.xml");
                    gcCurrentUnit.arrVar.FindAll(g => g.psParam.HF.bAbilita);

                    System.Xml.XmlNode XN;
                    

                    // Same pattern as every yes/no node below: only "y", "Y" or "1" set the flag,
                    // and any other text leaves the reset value.
                    XN = xmlDoc.SelectSingleNode("/sb/mountUsbVar");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbHistUSB = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/SimNumber");
                    if (XN != null)
                    {

                        // Only SimNumber, nomeEst and the APN texts pass through xml_to_string;
                        // every other string field takes InnerText unchanged.
                        gcCurrentUnit.psNumTelefono = xml_to_string(XN.InnerText);
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/nomeEst");
                    if (XN != null)
                    {

                        gcCurrentUnit.sDescrizione = xml_to_string(XN.InnerText);
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/SBVERS");
                    // The number is cast to HWV and checked with isSBLike before it is stored, so
                    // an unsupported version leaves hwv at its default.
                    if(XN != null && CManager.Device.isSBLike((CManager.Device.HWV)Convert.ToInt32(SimulateVal.Val(XN.InnerText))))
                    {
                        gcCurrentUnit.hwv = (CManager.Device.HWV)Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/CVERS");
                    // The commercial id is mapped to a hardware version with gethwv and accepted
                    // only if that version is SB-like. When rejected or absent, nTipoDevice keeps
                    // its earlier value because it is never reset here.
                    if (XN != null &&  CManager.Device.isSBLike(CManager.Device_Tipo.gethwv((CManager.Device_Tipo.idCommerciale)Convert.ToInt32(SimulateVal.Val(XN.InnerText)))))
                    {
                        gcCurrentUnit.nTipoDevice =(CManager.Device_Tipo.idCommerciale) Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/serialDisplay");
                    if (XN != null)
                    {
                        // "n" or "N" keeps the default 0; any other text is converted as a number.
                        if (XN.InnerText != "n" & XN.InnerText != "N")
                        {
                            gcCurrentUnit.pnserialDisplay = Convert.ToInt32(SimulateVal.Val(XN.InnerText));

                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/serialCom/com2");
                    if (XN != null)
                    {
                        // The two-way choice stores 0 for 485 and 1 for any other value.
                        if (Convert.ToInt64(SimulateVal.Val(XN.InnerText)) == 485)
                        {
                            gcCurrentUnit.pnCom2 = 0;
                        }
                        else
                        {
                            gcCurrentUnit.pnCom2 = 1;
                        }

                    }

                    XN = xmlDoc.SelectSingleNode("/sb/serialCom/com3");
                    if (XN != null)
                    {
                        // Three-way choice: 485 gives 0, 422 gives 1, and anything else gives 2,
                        // e.g. "232" becomes 2.
                        if (Convert.ToInt64(SimulateVal.Val(XN.InnerText)) == 485)
                        {
                            gcCurrentUnit.pnCom3 = 0;
                        }
                        else if (Convert.ToInt64(SimulateVal.Val(XN.InnerText)) == 422)
                        {
                            gcCurrentUnit.pnCom3 = 1;
                        }
                        else
                        {
                            gcCurrentUnit.pnCom3 = 2;

                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/serialCom/com4");
                    if (XN != null)
                    {
                        // Same two-way mapping as com2.
                        if (Convert.ToInt64(SimulateVal.Val(XN.InnerText)) == 485)
                        {
                            gcCurrentUnit.pnCom4 = 0;
                        }
                        else
                        {
                            gcCurrentUnit.pnCom4 = 1;
                        }

                    }



                    // bNTP is reset only inside this branch, so when the file is missing it keeps
                    // whatever value it had before.
                    gcCurrentUnit.bNTP = false;
                    XN = xmlDoc.SelectSingleNode("/sb/NTP/ssync");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1") {
                            gcCurrentUnit.bNTP = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/NTP/server0");
                    if (XN != null)
                    {
                        // The five NTP server strings are copied as written and are not reset, so
                        // absent nodes keep earlier values.
                        gcCurrentUnit.sNTP1 = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/NTP/server1");
                    if (XN != null)
                    {
                        gcCurrentUnit.sNTP2 = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/NTP/server2");
                    if (XN != null)
                    {
                        gcCurrentUnit.sNTP3 = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/NTP/server3");
                    if (XN != null)
                    {
                        gcCurrentUnit.sNTP4 = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/NTP/server4");
                    if (XN != null)
                    {
                        gcCurrentUnit.sNTP5 = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/sub-mask");
                    if (XN != null) {
                        // Presence alone sets pbSMask, even for an empty element.
                        gcCurrentUnit.pbSMask = true;
                        gcCurrentUnit.psSMask = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/dhcp");
                    if (XN != null) {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbDHCP = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/dgw");
                    if (XN != null)
                    {
                        // "n", "N" or "0" leave pbDGW false and psDGW unchanged; any other text is
                        // taken as the gateway.
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0")
                        {
                            gcCurrentUnit.pbDGW = true;
                            gcCurrentUnit.psDGW = XN.InnerText;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/dns1");
                    if (XN != null)
                    {
                        // As with the mask, the DNS flags follow node presence, not node content.
                        gcCurrentUnit.pbDNS1 = true;
                        gcCurrentUnit.psDNS1 = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/dns2");
                    if (XN != null)
                    {
                        gcCurrentUnit.pbDNS2 = true;
                        gcCurrentUnit.psDNS2 = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/ip-secondary");
                    if (XN != null)
                    {
                        // The same negating values as the gateway keep the secondary address
                        // empty.
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0")
                        {
                            gcCurrentUnit.sIpSecondary = XN.InnerText;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/sub-mask-secondary");
                    if (XN != null)
                    {
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0")
                        {
                            gcCurrentUnit.sSubnetSecondary = XN.InnerText;
                        }
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/network/ipAlive");
                    if (XN != null)
                    {
                        // The alive targets are copied raw and are not reset when absent.
                        gcCurrentUnit.psAlive = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/ipAlive2");
                    if (XN != null)
                    {
                        gcCurrentUnit.psAlive2 = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/tAlive");
                    if (XN != null)
                    {
                        // The alive flag follows the number: "30" stores 30 and sets pbAlive,
                        // while "0" stores 0 and leaves pbAlive false.
                        gcCurrentUnit.pnAlive = Convert.ToInt64(SimulateVal.Val(XN.InnerText));
                        if (gcCurrentUnit.pnAlive > 0) { gcCurrentUnit.pbAlive = true; }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/nOutD");
                    if (XN != null)
                    {
                        // "n" or "N" restores -1. Numeric text is stored, and any other text
                        // leaves the current value, which is -1 after the reset.
                        if (XN.InnerText == "n" | XN.InnerText == "N")
                        {
                            gcCurrentUnit.pnAliveDO = -1;
                        } else if (SimulateVal.IsNumeric(XN.InnerText))
                        {
                            gcCurrentUnit.pnAliveDO = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/nOutNorm");
                    if (XN != null)
                    {
                        // No negation check here, so the text is converted directly.
                        gcCurrentUnit.pnAliveDONC = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/ddnsVerify");
                    if (XN != null)
                    {
                        // A value other than "n", "N" or "0" both replaces the default text and
                        // turns the check on.
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0")
                        {
                            gcCurrentUnit.psAlivedDns = XN.InnerText;
                            gcCurrentUnit.pbAlivedDns = true;
                        }

                    }

                    // Ora Comando Device
                    XN = xmlDoc.SelectSingleNode("/sb/network/oraComandoD");
                    if (XN != null)
                    {
                        // Needs a colon with at least one character after it. For "07:30" the
                        // colon index is 2 and the length 5 exceeds 3, so the hour comes from "07"
                        // and the minute from "30". For "12:" the length 3 does not exceed 3, so
                        // the defaults stay.
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0" && XN.InnerText.IndexOf(":") + 1 > 0 && XN.InnerText.Length > XN.InnerText.IndexOf(":") + 1)
                        {
                            gcCurrentUnit.pnAliveHour = (int)SimulateVal.Val(XN.InnerText.Substring(0, XN.InnerText.IndexOf(":")));
                            gcCurrentUnit.pnAliveMinute = (int)SimulateVal.Val(XN.InnerText.Substring(XN.InnerText.IndexOf(":") + 1));
                            gcCurrentUnit.pbAliveDay = true;
                        }
                    }

                    // Controllo Indirizzo Ip
                    XN = xmlDoc.SelectSingleNode("/sb/network/ip");
                    // When the file's address differs from the configured one, a modal Yes/No
                    // prompt blocks reading. Only Yes copies the file's address; No keeps the
                    // configured one and reading continues.
                    if (XN != null && gcCurrentUnit.psIPaddr != XN.InnerText)
                        if (MessageBox.Show(Properties.Resources.Ip_locale_periferica + XN.InnerText + Properties.Resources._Ip_configurazione + gcCurrentUnit.psIPaddr + "." + System.Environment.NewLine + Properties.Resources.Sovrascrivere_l_IP_di_configur, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) gcCurrentUnit.psIPaddr = XN.InnerText;




                    XN = xmlDoc.SelectSingleNode("/sb/network/dhcpServer");
                    if (XN != null)
                    {
                        // Interface 0 uses unsuffixed keys directly under network; interfaces 1
                        // and 2 use subnodes with numbered key names.
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbDhcpServerEth0 = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/dhcpSFrom");
                    if (XN != null)
                    {
                        // The range ends are converted without bounds checks and replace the
                        // 6..100 defaults.
                        gcCurrentUnit.pnRangeLDhcpEth0 = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/dhcpSTo");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnRangeHDhcpEth0 = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/eneth1");
                    if (XN != null)
                    {
                        // eth1 mirrors the eth0 rules: yes/no for enable, DHCP and DHCP server,
                        // presence for the mask, and negation values for the gateway.
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbEth1Enable = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/ip1");
                    if (XN != null)
                    {
                        // The eth1 address is copied raw and not reset when absent.
                        gcCurrentUnit.psEth1IP = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/dhcp1");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbEth1Dhcp = true;
                        }

                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/sub-mask1");
                    if (XN != null)
                    {
                        gcCurrentUnit.pbEth1sMask = true;
                        gcCurrentUnit.psEth1sMask = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/dgw1");
                    if (XN != null)
                    {
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0")
                        {
                            gcCurrentUnit.pbEth1DGW = true;
                            gcCurrentUnit.psEth1DGW = XN.InnerText;
                        }

                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/dhcpServer1");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbDhcpServerEth1 = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/dhcpSFrom1");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnRangeLDhcpEth1 = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth1/dhcpSTo1");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnRangeHDhcpEth1 = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }


                    // eth2 follows the same rules as eth1 with the suffix 2.
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/eneth2");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbEth2Enable = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/ip2");
                    if (XN != null)
                    {
                        gcCurrentUnit.psEth2IP = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/dhcp2");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbEth2Dhcp = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/sub-mask2");
                    if (XN != null)
                    {
                        gcCurrentUnit.pbEth2sMask = true;
                        gcCurrentUnit.psEth2sMask = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/dgw2");
                    if (XN != null)
                    {
                        if (XN.InnerText != "n" & XN.InnerText != "N" & XN.InnerText != "0")
                        {
                            gcCurrentUnit.pbEth2DGW = true;
                            gcCurrentUnit.psEth2DGW = XN.InnerText;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/dhcpServer2");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbDhcpServerEth2 = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/dhcpSFrom2");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnRangeLDhcpEth2 = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/eth2/dhcpSTo2");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnRangeHDhcpEth2 = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/ddns");
                    
                    // Entries are read only when the ddns parent node exists; otherwise the two
                    // empty slots from the reset stay.
                    if(XN != null){
                        string xpath;
                        for (j = 0; j < 2; j++) {
                            // For j = 1 this builds "/sb/network/ddns/_1/", so the five children
                            // are read as "_1/service", "_1/user" and so on. Missing children
                            // leave that slot's empty or zero value.
                            xpath = "/sb/network/ddns/_" + j + "/";
                            XN = xmlDoc.SelectSingleNode(xpath + "service");
                            if (XN != null) {
                                gcCurrentUnit.ddns_service[j] = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                            }
                            XN = xmlDoc.SelectSingleNode(xpath + "user");
                            if (XN != null) {
                                gcCurrentUnit.ddns_user[j] = XN.InnerText;
                            }
                            XN = xmlDoc.SelectSingleNode(xpath + "pass");
                            if (XN != null) {
                                gcCurrentUnit.ddns_pass[j] = XN.InnerText;
                            }
                            XN = xmlDoc.SelectSingleNode(xpath + "host");
                            if (XN != null) {
                                gcCurrentUnit.ddns_host[j] = XN.InnerText;
                            }
                            XN = xmlDoc.SelectSingleNode(xpath + "custom");
                            if (XN != null) {
                                gcCurrentUnit.ddns_custom[j] = XN.InnerText;
                            }
                        }
                    }
                    
                    ////////////////WiFi///////////////////////////
                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/enwifi");
                    if (XN != null)
                    {
                        // The WiFi enable, DHCP client, AP mode and DHCP server flags use the
                        // yes/no rule.
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.enwifi = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/ipwifi");
                    if (XN != null)
                    {
                        // The WiFi address, mask, SSID and MAC strings are copied as written.
                        gcCurrentUnit.ipwifi = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/dhcpwifi");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.dhcpwifi = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/sub-maskwifi");
                    if (XN != null)
                    {
                        gcCurrentUnit.sub_maskwifi = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/ssid");
                    if (XN != null)
                    {
                        gcCurrentUnit.ssid = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/secure");
                    if (XN != null)
                    {
                        // The security mode is stored as a plain integer taken from the numeric
                        // value.
                        gcCurrentUnit.secure =(int) SimulateVal.Val(XN.InnerText);
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/passphr");
                    if (XN != null)
                    {
                        // The passphrase is copied raw.
                        gcCurrentUnit.passphr = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/APmac");
                    if (XN != null)
                    {
                        gcCurrentUnit.APmac = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/apMode");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.bAPWiFi = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/dhcpServerwifi");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbDhcpServerWiFi = true;
                        }
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/dhcpSFromwifi");
                    if (XN != null)
                    {
                        // The WiFi DHCP range overrides the 6..100 default with the same lack of
                        // bounds checks as the wired interfaces.
                        gcCurrentUnit.pnRangeLDhcpWiFi = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/wifi/dhcpSTowifi");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnRangeHDhcpWiFi = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/network/email/user");
                    if (XN != null)
                    {
                        // The credentials replace the empty defaults only when their nodes exist.
                        gcCurrentUnit.psEmailUser = XN.InnerText;
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/network/email/password");
                    if (XN != null)
                    {
                        gcCurrentUnit.psEmailPassword = XN.InnerText;
                    }





                    // Named firewall switches map to fixed slots of pbFWALL, not to their order in
                    // the file.
                    XN = xmlDoc.SelectSingleNode("/sb/firewall/pingB");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbFWALL[0] = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/firewall/ext22");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbFWALL[3] = true;
                        }
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/firewall/ext80");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbFWALL[2] = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/firewall/ext502");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbFWALL[1] = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/firewall/onlyVPN");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbFWALL[4] = true;
                        }
                    }

                    // Firewall Custom

                    XmlNodeList listPort = xmlDoc.SelectNodes("/sb/firewall/ext/port");
                    // SelectNodes returns every matching port element in document order.
                    if (listPort != null)
                    {
                        for (i = 0; i < listPort.Count; i++)
                        {
                            XN = listPort.Item(i);
                            // Slots follow node position, not a count of valid ports. Ports "80",
                            // "0", "502" fill slot 0 with 80, leave slot 1 at 0 because 0 is
                            // outside 1..65535, and fill slot 2 with 502. Nodes beyond the array
                            // length are ignored.
                            if (XN.Name.IndexOf("port") >= 0 && i < gcCurrentUnit.pnFwallUser.Length && SimulateVal.Val(XN.InnerText) > 0 && SimulateVal.Val(XN.InnerText) < (65536)) {
                                gcCurrentUnit.pnFwallUser[i] = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                            }
                        }
                    }
                    

                    XN = xmlDoc.SelectSingleNode("/sb/replica/en");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            // The remote display flag is only ever set to true here and is not
                            // reset at the start, so it keeps an earlier true value.
                            gcCurrentUnit.enableRemoteDisplay = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/replica/ipRep");
                    if (XN != null)
                    {
                        // The display address and port are copied as given, with no range check on
                        // the port.
                        gcCurrentUnit.ipRemoteDisplay = XN.InnerText;
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/replica/port");
                    if (XN != null)
                    {
                        gcCurrentUnit.portRemoteDisplay = Convert.ToInt32(SimulateVal.Val(XN.InnerText));
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/VPN/useVPN");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {

                            // useVPN, isServer, dupCert, the slave flags and the option flags all
                            // use the yes/no rule against values reset above.
                            gcCurrentUnit.pbVPN = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/isServer");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNServer = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/VPN/pubIpServer");
                    if (XN != null)
                    {
                        // Double quotes are stripped, so "\"vpnhost\"" becomes vpnhost.
                        gcCurrentUnit.psVPNServer = XN.InnerText.Replace("\"", "");
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/VPN/VPNPort");
                    if (XN != null)
                    {
                        // The VPN port and keep-alive are stored as 64-bit values with no range
                        // check.
                        gcCurrentUnit.pnVPN = Convert.ToInt64(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/kAlive");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnVPNKeepAlive = Convert.ToInt64(SimulateVal.Val(XN.InnerText));
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/VPN/ipVPN");
                    if (XN != null)
                    {
                        gcCurrentUnit.psVPNIP = XN.InnerText;
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/VPN/dupCert");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNcerDup = true;
                        }

                    }

                    XN = xmlDoc.SelectSingleNode("/sb/VPN/slave1");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNServerSlave1 = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/pubIpServerSlave1");
                    if (XN != null)
                    {
                        // The slave server addresses get the same quote stripping as the main
                        // server.
                        gcCurrentUnit.psVPNIpServerSlave1 = XN.InnerText.Replace("\"","");

                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/VPNPortSlave1");
                    if (XN != null)
                    {
                        // The slave ports are converted like the main VPN port.
                        gcCurrentUnit.pnVPNPortSlave1 = Convert.ToInt64(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/slave2");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNServerSlave2 = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/pubIpServerSlave2");
                    if (XN != null)
                    {
                        gcCurrentUnit.psVPNIpServerSlave2 = XN.InnerText.Replace("\"","");
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/VPNPortSlave2");
                    if (XN != null)
                    {
                        gcCurrentUnit.pnVPNPortSlave2 = Convert.ToInt64(SimulateVal.Val(XN.InnerText));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/ipFrmSrvr");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNipFrmSrvr = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/AES256");
                    if (XN != null)
                    {

                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNAES256 = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/HMACFirewall");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNHMACFirewall = true;
                        }
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/VPN/tun");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            gcCurrentUnit.pbVPNtun = true;
                        }
                    }





                    XN = xmlDoc.SelectSingleNode("/sb/campAF/ch0/enable");



                    XN = xmlDoc.SelectSingleNode("/sb/geo/latitudine");
                    if (XN != null)
                    {
                        // Only spaces are trimmed before conversion, then the value is narrowed to
                        // float.
                        gcCurrentUnit.pfLat = (float)SimulateVal.Val(XN.InnerText.Trim(new[] { ' ' }));
                    }
                    XN = xmlDoc.SelectSingleNode("/sb/geo/longitudine");
                    if (XN != null)
                    {
                        gcCurrentUnit.pfLong = (float)SimulateVal.Val(XN.InnerText.Trim(new[] { ' ' }));
                    }

                    // Read APN////////////////////////////////////
                    XN = xmlDoc.SelectSingleNode("/sb/APN/unCRemoto");
                    if (XN != null)
                    {

                        // The remote user name goes to slot 0 and its password to slot 1, decoded
                        // with xml_to_string.
                        gcCurrentUnit.psAPN[0] = xml_to_string(XN.InnerText);
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/APN/pwCRemoto");
                    if (XN != null)
                    {

                        gcCurrentUnit.psAPN[1] = xml_to_string(XN.InnerText);
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/APN/enablePrivato");
                    if (XN != null)
                    {
                        if (XN.InnerText == "y" | XN.InnerText == "Y" | XN.InnerText == "1")
                        {
                            // The private APN flag is independent of whether its name and password
                            // nodes exist.
                            gcCurrentUnit.pbAPNPrivato = true;
                        }
                    }

                    XN = xmlDoc.SelectSingleNode("/sb/APN/unPrivato");
                    if (XN != null)
                    {

                        // The private user name goes to slot 2 and its password to slot 3, with
                        // the same decoding.
                        gcCurrentUnit.psAPN[2] = xml_to_string(XN.InnerText);
                    }


                    XN = xmlDoc.SelectSingleNode("/sb/APN/pwPrivato");
                    if (XN != null)
                    {

                        gcCurrentUnit.psAPN[3] = xml_to_string(XN.InnerText);
                    }

                }

                // Reached both after full parsing and when the file was absent.
                return true;
            }
            catch 
            {
                // Any failure, such as malformed XML, a number too large for Convert, or a missing
                // array, shows a message naming this method and returns false.
                MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Removes the host-key value stored for one host and port so the next connection meets
        /// that host as unknown. It reports nothing; every error is swallowed, so callers cannot
        /// tell whether a value was removed.
        /// </summary>
        public static void deleteRegSB(string ip,int port)
        {

            // Pulizia registro di putty da lasciare il programma con anonimato
            try
            {
                // The path is relative to HKEY_CURRENT_USER and affects only the current Windows
                // user.
                string regPath = "Software\\SimonTatham\\PuTTY\\SshHostKeys\\";

                // Opening with true requests write access; a null key means the subkey does not
                // exist, and the method then does nothing.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPath, true))
                {
                    if (key != null)
                    {

                        try
                        {
                            // The value name joins key type, port and host, e.g. port 22 and host
                            // "gw" give "rsa2@22:gw". DeleteValue throws when that value is
                            // absent, which the empty catch ignores.
                            key.DeleteValue("rsa2@" + port + ":" + ip);
                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch
            {
            }

        }

    }

}
