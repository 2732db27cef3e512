/*
 * Maps numeric setting indexes to Device member names, works out the unit strings shown for
 * pressure and flow, and holds static tag, unit and description tables plus VPN file names and IEC
 * 104 mapping settings. The three unit methods share one lookup pattern. They take the terminal
 * number stored in a Device property and search arrVar for the first variable of the matching
 * logic type (AI, or CNT for counters) whose getMorsetto() equals that number. They fall back to
 * "NP" when nothing matches. The flow lookup first splits a single selection number into either an
 * analog terminal or a counter index, using a layout that depends on nTipoDevice and hwv.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime;
using System.Windows.Forms;
using Microsoft.Win32;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Security.Cryptography;











using System.Xml.Serialization;


namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            /// <summary>
            /// Serializable value type holding the fields of one forwarding entry; being a struct,
            /// it is copied on assignment, so changing a copy taken from a collection leaves the
            /// stored entry untouched.
            /// </summary>
            [Serializable]
            public struct NAT_SB
            {
                public bool enabled;
                public string localip;
                public int extport;
                public int localport;
                public int tcpUdp;

                /// <summary>
                /// The bool argument is ignored and exists only because a struct here cannot
                /// declare a parameterless constructor; calling new NAT_SB(x) always yields a
                /// disabled entry with empty localip, both ports 99 and tcpUdp 0, whereas
                /// default(NAT_SB) would leave localip null and the ports 0.
                /// </summary>
                public NAT_SB(bool init)
                {
                    enabled = false;
                    // Empty string rather than null, so code reading localip from a constructed
                    // entry can use string methods without a null check.
                    localip = "";
                    // Both ports start at 99, not 0, so an entry built this way already carries a
                    // nonzero port pair.
                    extport = 99;
                    localport = 99;
                    tcpUdp = 0;
                }
            }

            /// <summary>
            /// Returns the name of the Device member tied to a numeric setting index by handing
            /// CUtility.GetMemberName a lambda that reads that member, with the member's own type
            /// as the generic argument, so renaming the member changes the returned string with it.
            /// Indexes run 1–80, 82–104, 900–935 and 1000; for example 8 gives the name of psSMask
            /// and 905 the name of sNTP1. Any other value, including 0, negatives, 81 and 105–899,
            /// gives an empty string, so an empty result means no mapping.
            /// </summary>
            public string getStrPropFromIndex(int inde)
            {
                switch (inde)
                {
                    // Numbering starts at 1; index 0 is not mapped and falls to the default case.
                    case 1:
                        return CUtility.GetMemberName<bool>(() => pbHistUSB);
                    case 2:
                        return CUtility.GetMemberName<int>(() => pnCom2);
                    case 3:
                        return CUtility.GetMemberName<int>(() => pnCom3);
                    case 4:
                        return CUtility.GetMemberName<int>(() => pnCom4);
                    case 5:
                        return CUtility.GetMemberName<int>(() => pnserialDisplay);
                    case 6:
                        return CUtility.GetMemberName<bool>(() => pbDHCP);
                    case 7:
                        return CUtility.GetMemberName<bool>(() => pbSMask);
                    case 8:
                        return CUtility.GetMemberName<string>(() => psSMask);
                    case 9:
                        return CUtility.GetMemberName<bool>(() => pbDGW);
                    case 10:
                        return CUtility.GetMemberName<string>(() => psDGW);
                    case 11:
                        return CUtility.GetMemberName<bool>(() => pbDNS1);
                    case 12:
                        return CUtility.GetMemberName<string>(() => psDNS1);
                    case 13:
                        return CUtility.GetMemberName<bool>(() => pbDNS2);
                    case 14:
                        return CUtility.GetMemberName<string>(() => psDNS2);
                    case 15:
                        return CUtility.GetMemberName<bool>(() => pbPublic);
                    case 16:
                        return CUtility.GetMemberName<string>(() => psPublic);
                    case 17:
                        return CUtility.GetMemberName<bool>(() => pbAlive);
                    case 18:
                        return CUtility.GetMemberName<string>(() => psAlive);
                    case 19:
                        return CUtility.GetMemberName<long>(() => pnAlive);
                    case 20:
                        return CUtility.GetMemberName<int>(() => pnAliveDO);
                    case 21:
                        return CUtility.GetMemberName<int>(() => pnAliveDONC);
                    case 22:
                        return CUtility.GetMemberName<bool>(() => pbAlivedDns);
                    case 23:
                        return CUtility.GetMemberName<string>(() => psAlivedDns);
                    case 24:
                        return CUtility.GetMemberName<bool>(() => pbAliveDay);
                    case 25:
                        return CUtility.GetMemberName<int>(() => pnAliveHour);
                    case 26:
                        return CUtility.GetMemberName<int>(() => pnAliveMinute);
                    case 27:
                        return CUtility.GetMemberName<double>(() => pfLat);
                    case 28:
                        return CUtility.GetMemberName<double>(() => pfLong);
                    case 29:
                        // Index 29 refers to an array member, so the generic argument is bool[]
                        // rather than bool.
                        return CUtility.GetMemberName<bool[]>(() => pbFWALL);
                    case 30:
                        return CUtility.GetMemberName<bool>(() => pbVPN);
                    case 31:
                        return CUtility.GetMemberName<bool>(() => pbVPNServer);
                    case 32:
                        return CUtility.GetMemberName<string>(() => psVPNServer);
                    case 33:
                        return CUtility.GetMemberName<string>(() => psVPNIP);
                    case 34:
                        return CUtility.GetMemberName<long>(() => pnVPN);
                    case 35:
                        return CUtility.GetMemberName<bool>(() => pbVPNcerDup);
                    case 36:
                        return CUtility.GetMemberName<bool>(() => pbVPNServerSlave1);
                    case 37:
                        return CUtility.GetMemberName<string>(() => psVPNIpServerSlave1);
                    case 38:
                        return CUtility.GetMemberName<long>(() => pnVPNPortSlave1);
                    case 39:
                        return CUtility.GetMemberName<bool>(() => pbVPNServerSlave2);
                    case 40:
                        return CUtility.GetMemberName<string>(() => psVPNIpServerSlave2);
                    case 41:
                        return CUtility.GetMemberName<long>(() => pnVPNPortSlave2);
                    case 42:
                        return CUtility.GetMemberName<string[]>(() => psAPN);
                    case 43:
                        return CUtility.GetMemberName<bool>(() => pbAPNPrivato);
                    case 44:
                        return CUtility.GetMemberName<bool>(() => pbDhcpServerEth0);
                    case 45:
                        return CUtility.GetMemberName<int>(() => pnRangeLDhcpEth0);
                    case 46:
                        return CUtility.GetMemberName<int>(() => pnRangeHDhcpEth0);
                    case 47:
                        return CUtility.GetMemberName<bool>(() => pbVPNipFrmSrvr);
                    case 48:
                        return CUtility.GetMemberName<bool>(() => pbVPNAES256);
                    case 49:
                        return CUtility.GetMemberName<bool>(() => pbVPNHMACFirewall);
                    case 50:
                        return CUtility.GetMemberName<bool>(() => pbVPNtun);
                    case 51:
                        return CUtility.GetMemberName<bool>(() => pbEth1Enable);
                    case 52:
                        return CUtility.GetMemberName<bool>(() => pbEth1Dhcp);
                    case 53:
                        return CUtility.GetMemberName<string>(() => psEth1IP);
                    case 54:
                        return CUtility.GetMemberName<string>(() => psEth1sMask);
                    case 55:
                        return CUtility.GetMemberName<bool>(() => pbEth1sMask);
                    case 56:
                        return CUtility.GetMemberName<string>(() => psEth1DGW);
                    case 57:
                        return CUtility.GetMemberName<bool>(() => pbEth1DGW);
                    case 58:
                        return CUtility.GetMemberName<bool>(() => pbDhcpServerEth1);
                    case 59:
                        return CUtility.GetMemberName<int>(() => pnRangeLDhcpEth1);
                    case 60:
                        return CUtility.GetMemberName<int>(() => pnRangeHDhcpEth1);
                    case 61:
                        return CUtility.GetMemberName<bool>(() => pbEth2Enable);
                    case 62:
                        return CUtility.GetMemberName<bool>(() => pbEth2Dhcp);
                    case 63:
                        return CUtility.GetMemberName<string>(() => psEth2IP);
                    case 64:
                        return CUtility.GetMemberName<string>(() => psEth2sMask);
                    case 65:
                        return CUtility.GetMemberName<bool>(() => pbEth2sMask);
                    case 66:
                        return CUtility.GetMemberName<string>(() => psEth2DGW);
                    case 67:
                        return CUtility.GetMemberName<bool>(() => pbEth2DGW);
                    case 68:
                        return CUtility.GetMemberName<bool>(() => pbDhcpServerEth2);
                    case 69:
                        return CUtility.GetMemberName<int>(() => pnRangeLDhcpEth2);
                    case 70:
                        return CUtility.GetMemberName<int>(() => pnRangeHDhcpEth2);
                    case 71:
                        return CUtility.GetMemberName<bool>(() => enwifi);
                    case 72:
                        return CUtility.GetMemberName<string>(() => ipwifi);
                    case 73:
                        return CUtility.GetMemberName<bool>(() => dhcpwifi);
                    case 74:
                        return CUtility.GetMemberName<string>(() => sub_maskwifi);
                    case 75:
                        return CUtility.GetMemberName<string>(() => ssid);
                    case 76:
                        return CUtility.GetMemberName<int>(() => secure);
                    case 77:
                        return CUtility.GetMemberName<string>(() => passphr);
                    case 78:
                        return CUtility.GetMemberName<string>(() => APmac);
                    case 79:
                        return CUtility.GetMemberName<string>(() => psEmailUser);
                    case 80:
                        return CUtility.GetMemberName<string>(() => psEmailPassword);
                    // Index 81 has no case, so the sequence jumps from 80 to 82 and 81 returns an
                    // empty string.
                    case 82:
                        return CUtility.GetMemberName<bool>(() => bDOfascia);
                    case 83:
                        return CUtility.GetMemberName<bool>(() => bhistFascia);
                    case 84:
                        return CUtility.GetMemberName<double>(() => CO2);
                    case 85:
                        return CUtility.GetMemberName<double>(() => PCS);
                    case 86:
                        return CUtility.GetMemberName<double>(() => DREL);
                    case 87:
                        return CUtility.GetMemberName<double>(() => H2);
                    case 88:
                        return CUtility.GetMemberName<double>(() => Tcb);
                    case 89:
                        return CUtility.GetMemberName<double>(() => Tpcs);
                    case 90:
                        return CUtility.GetMemberName<double>(() => Tb);
                    case 91:
                        return CUtility.GetMemberName<double>(() => Tmin);
                    case 92:
                        return CUtility.GetMemberName<double>(() => Tmax);
                    case 93:
                        return CUtility.GetMemberName<double>(() => Tfix);
                    case 94:
                        return CUtility.GetMemberName<double>(() => Pb);
                    case 95:
                        return CUtility.GetMemberName<double>(() => Pmin);
                    case 96:
                        return CUtility.GetMemberName<double>(() => Pmax);
                    case 97:
                        return CUtility.GetMemberName<double>(() => Pfix);
                    case 98:
                        return CUtility.GetMemberName<double>(() => Z_Zbfix);
                    case 99:
                        return CUtility.GetMemberName<double>(() => N2);
                    case 100:
                        return CUtility.GetMemberName<int>(() => expBitMask);
                    case 101:
                        return CUtility.GetMemberName<string>(() => sIpSecondary);
                    case 102:
                        return CUtility.GetMemberName<string>(() => sSubnetSecondary);
                    case 103:
                        return CUtility.GetMemberName<int>(() => nFusoOrarioLoc);
                    case 104:
                        return CUtility.GetMemberName<int>(() => nFusoOrarioCentro);
                    // Case 1000 sits before the 900 block, but switch matching does not depend on
                    // case order, so moving it changes nothing.
                    case 1000:
                        return CUtility.GetMemberName<int[]>(() => pnFwallUser);
                    case 900:
                        return CUtility.GetMemberName<bool>(() => enableRemoteDisplay);
                    case 901:
                        return CUtility.GetMemberName<string>(() => ipRemoteDisplay);
                    case 902:
                        return CUtility.GetMemberName<int>(() => portRemoteDisplay);
                    case 903:
                        return CUtility.GetMemberName<string>(() => psAlive2);
                    case 904:
                        return CUtility.GetMemberName<bool>(() => bNTP);
                    case 905:
                        return CUtility.GetMemberName<string>(() => sNTP1);
                    case 906:
                        return CUtility.GetMemberName<string>(() => sNTP2);
                    case 907:
                        return CUtility.GetMemberName<string>(() => sNTP3);
                    case 908:
                        return CUtility.GetMemberName<string>(() => sNTP4);
                    case 909:
                        return CUtility.GetMemberName<string>(() => sNTP5);
                    case 910:
                        return CUtility.GetMemberName<bool>(() => bAPWiFi);
                    case 911:
                        return CUtility.GetMemberName<bool>(() => pbDhcpServerWiFi);
                    case 912:
                        return CUtility.GetMemberName<int>(() => pnRangeLDhcpWiFi);
                    case 913:
                        return CUtility.GetMemberName<int>(() => pnRangeHDhcpWiFi);
                    case 914:
                        return CUtility.GetMemberName<long>(() => pnVPNKeepAlive);
                    case 915:
                        return CUtility.GetMemberName<int>(() => pnPublicSSH);
                    case 916:
                        return CUtility.GetMemberName<int>(() => pnPublicHTTP);
                    case 917:
                        return CUtility.GetMemberName<int>(() => pnPublicMODBUS);
                    case 918:
                        return CUtility.GetMemberName<string>(() => PswSMTP);
                    case 919:
                        return CUtility.GetMemberName<string>(() => UserSMTP);
                    case 920:
                        return CUtility.GetMemberName<int>(() => PortSMTP);
                    case 921:
                        return CUtility.GetMemberName<string>(() => ServerSMTP);
                    case 922:
                        return CUtility.GetMemberName<int>(() => AUTT_SMTP);
                    case 923:
                        return CUtility.GetMemberName<int>(() => ConnSMTP);
                    case 924:
                        return CUtility.GetMemberName<bool>(() => Masq_b);
                    case 925:
                        // Indexes 925 and 926 map members of type MASQ, not a primitive, so
                        // whatever reads them by name must handle that type.
                        return CUtility.GetMemberName<MASQ>(() => MasqII);
                    case 926:
                        return CUtility.GetMemberName<MASQ>(() => MasqOI);
                    case 927:
                        return CUtility.GetMemberName<int>(() => RTUfuse);
                    case 928:
                        return CUtility.GetMemberName<bool>(() => ipForward);
                    case 929:
                        return CUtility.GetMemberName<int>(() => FrequenzaRT_RAM_Hist);
                    case 930:
                        return CUtility.GetMemberName<int>(() => customPresetCO_Start);
                    case 931:
                        return CUtility.GetMemberName<int>(() => customPresetCO_Len);
                    case 932:
                        return CUtility.GetMemberName<int>(() => customPresetHR_Start);
                    case 933:
                        return CUtility.GetMemberName<int>(() => customPresetHR_Len);
                    case 934:
                        return CUtility.GetMemberName<bool>(() => ctEnableRedundancy);
                    case 935:
                        return CUtility.GetMemberName<string>(() => ctReundancy2ndIp);
                    // Catch-all for every unmapped index; no exception is thrown, so a mistyped
                    // index shows up only as an empty name.
                    default:
                        return "";
                }
            }
            /// <summary>
            /// Wraps the unit in a leading space and parentheses for appending to a label, e.g. "
            /// (bar)" or " (NP)" when no unit is found.
            /// </summary>
            public string getUmisPValleParen()
            {
                return " (" + getUmisPValle() + ")";
            }
            /// <summary>
            /// Unit of the analog input on the terminal stored in PCdbyMorsPv, or "NP"; the result
            /// is never null or empty.
            /// </summary>
            public string getUmisPValle()
            {
                // Zero or a negative value means no terminal is selected, and the search is
                // skipped entirely.
                if (PCdbyMorsPv > 0)
                {
                    // FirstOrDefault takes the first AI variable in arrVar order whose terminal
                    // matches, so if two AI variables report the same terminal, the later one is
                    // never used.
                    CManager.Variabile tempVar = arrVar.FirstOrDefault((p) => (p.varTypeLogic == CVariabile.ECanTypeLog.AI) && (p.getMorsetto() == PCdbyMorsPv));

                    // A matching variable with a null or empty sUmis is treated the same as no
                    // match and falls through to "NP".
                    if (tempVar != null && !String.IsNullOrEmpty(tempVar.sUmis))
                    {
                        return tempVar.sUmis;
                    }
                }

                return "NP";
            }
            /// <summary>
            /// Same bracketed form as getUmisPValleParen, built on the PCdbyMorsPm lookup.
            /// </summary>
            public string getUmisPMonteParen()
            {
                return " (" + getUmisPMonte() + ")";
            }
            /// <summary>
            /// Mirrors getUmisPValle but reads PCdbyMorsPm; it also returns "NP" for no selection,
            /// no matching AI variable or an empty unit.
            /// </summary>
            public string getUmisPMonte()
            {
                if (PCdbyMorsPm > 0)
                {
                    CManager.Variabile tempVar = arrVar.FirstOrDefault((p) => (p.varTypeLogic == CVariabile.ECanTypeLog.AI) && (p.getMorsetto() == PCdbyMorsPm));

                    if (tempVar != null && !String.IsNullOrEmpty(tempVar.sUmis))
                    {
                        return tempVar.sUmis;
                    }
                }

                return "NP";
            }
            /// <summary>
            /// Bracketed form of the flow unit, e.g. " (NP)" when no source can be resolved.
            /// </summary>
            public string getUmisPortataParen()
            {
                return " (" + getUmisPortata() + ")";
            }
            /// <summary>
            /// PCdbyMorsP is one number covering analog terminals first, then counters, in a layout
            /// that varies by device; it is split into morsanal (analog terminal) or morsCont
            /// (counter index). At most one of them becomes nonzero. A number that fits neither
            /// range leaves both at zero and yields "NP".
            /// </summary>
            public string getUmisPortata()
            {
                if (PCdbyMorsP > 0)
                {
                    int morsCont = 0;
                    int morsanal = 0;

                    // AQUALOG_AW layout: 1–9 are analog terminals, 14–17 are counters 1–4, and
                    // 10–13 or anything above 17 resolve to nothing.
                    if (nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_AW)
                    {
                        if (PCdbyMorsP <= 9)
                        {
                            // Analog selections use the number itself as the terminal, e.g. 5
                            // selects AI terminal 5.
                            morsanal = PCdbyMorsP;
                        }
                        else if (PCdbyMorsP >= 14 && PCdbyMorsP <= 17)
                        {
                            //14,15,16,17
                            morsCont = PCdbyMorsP - 13;
                        }
                    }
                    else if (nTipoDevice == Device_Tipo.idCommerciale.PQEVO || nTipoDevice == Device_Tipo.idCommerciale.PQEVO_THOR)
                    {
                        // PQEVO and PQEVO_THOR layout: 1–4 analog, 5–6 counters.
                        if (PCdbyMorsP <= 4)
                        {
                            morsanal = PCdbyMorsP;
                        }
                        else if (PCdbyMorsP >= 5 && PCdbyMorsP <= 6)
                        {
                            // Subtracting 4 turns selection 5 into counter 1 and 6 into counter 2;
                            // values above 6 stay unresolved.
                            morsCont = PCdbyMorsP - 4;
                        }
                    }
                    else if (hwv == HWV.GLOGPlus || nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                    {
                        // Checked only when the device is neither AQUALOG_AW nor a PQEVO type: a
                        // GLOGPlus hardware version or an AQUALOG_T_CNT device uses 1–7 analog and
                        // 8–9 as counters 1–2 (8 minus 7 gives 1).
                        if (PCdbyMorsP <= 7)
                        {
                            morsanal = PCdbyMorsP;
                        }
                        else if (PCdbyMorsP >= 8 && PCdbyMorsP <= 9)
                        {
                            morsCont = PCdbyMorsP - 7;
                        }
                    }
                    else
                    {
                        // Every other device: 1–2 analog, 3–4 counters 1–2 (e.g. 4 minus 2 gives
                        // counter 2), and 5 or more resolves to nothing.
                        if (PCdbyMorsP <= 2)
                        {
                            morsanal = PCdbyMorsP;
                        }
                        else if (PCdbyMorsP >= 3 && PCdbyMorsP <= 4)
                        {
                            morsCont = PCdbyMorsP - 2;
                        }
                    }

                    if (morsanal > 0)
                    {
                        // Same first-match AI search as the pressure lookups; unlike them, a found
                        // variable's sUmis is returned as it is, with no "NP" substitute when it
                        // is empty.
                        CManager.Variabile tempVarA = arrVar.FirstOrDefault((p) => (p.varTypeLogic == CVariabile.ECanTypeLog.AI) && (p.getMorsetto() == morsanal));                        

                        if (tempVarA != null)
                        {
                            return tempVarA.sUmis;
                        }
                    }
                    else if (morsCont > 0)
                    {
                        // Counters are looked up among CNT variables by counter index, not among
                        // AI variables, so counter 1 and AI terminal 1 are different variables.
                        CManager.Variabile tempVarA = arrVar.FirstOrDefault((p) => (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == morsCont));

                        if (tempVarA != null)
                        {
                            // A counter whose psParam.CNT.tipo is 0 or less produces no rate unit
                            // and drops to the final "NP".
                            if (tempVarA.psParam.CNT.tipo > 0)
                            {
                                // Builds a rate from the counter's unit, a slash and the time part
                                // that CVariabile.oraMinutiContatore derives from tipo and
                                // IntervalloFinestra; if sUmis is "m3", the result starts with
                                // "m3/".
                                return tempVarA.sUmis + "/" + CVariabile.oraMinutiContatore(tempVarA.psParam.CNT.tipo, tempVarA.psParam.CNT.IntervalloFinestra);
                            }
                        }
                    }
                    else
                    {
                        // Reached when PCdbyMorsP is positive but outside the device's ranges,
                        // e.g. 12 on an AQUALOG_AW, which sets neither morsanal nor morsCont.
                        return "NP";
                    }

                }
                else if (has_gLog_Exp(GLOGEXPnBITMASK.PCR_closedloop))
                {
                    // With no selection but the PCR_closedloop expansion reported by has_gLog_Exp,
                    // the flow unit is taken from whichever AI variable sits on terminal 1.
                    CManager.Variabile tempVarA = arrVar.FirstOrDefault((p) => (p.varTypeLogic == CVariabile.ECanTypeLog.AI) && (p.getMorsetto() == 1));

                    if (tempVarA != null)
                    {
                        return tempVarA.sUmis;
                    }
                }

                // Common fallback for no selection and no closed-loop expansion, a missing
                // variable, or a counter without a positive tipo.
                return "NP";

            }



            // elenco generico di tutte le variabili di serie 
            // Non presenti neitipi specifici

            //variabili di stato standard logica
            public static string[] tagsAW_LOG_BATT_2 = { "ILoad", "IRad", "VBatt", "IBatt", "rpmTurbina", "VRad", "WTurbina", "VRad_Limit_Sup",
                                        "VRad_Limit_Inf","Duty_Cycle_Freq","VRetF","Duty_Cycle_VRad","Curr_Duty_Cycle",
                                        "Last_VBatt","Last_IBatt","DeltaDutyCycle","WBrake", "WCaricoPlusBatt","Temperatura1","Temperatura2"};

            /// <summary>
            /// Units aligned by index with tagsAW_LOG_BATT_2; both hold 20 entries, e.g. index 4
            /// pairs rpmTurbina with "rpm" and index 18 pairs Temperatura1 with "°C".
            /// </summary>
            public static string[] umisAW_LOG_BATT_2 = { "mA", "mA", "V", "mA", "rpm", "V", "W", "V", "V", "%", "V", "%", "%", "V", "mA","%","W","W","°C","°C" };
            /// <summary>
            /// Descriptions in the same 20-slot order as the tags and units; adding or removing a
            /// variable means changing all three arrays at the same position, or every later entry
            /// shifts.
            /// </summary>
            public static string[] descAW_LOG_BATT_2 = { "Corrente di carico", 
                                        "Corrente turbina",
                                        "Tensione Batteria", 
                                        "Corrente Batteria" ,
                                        "Valore derivato da VretF",
                                        "Tensione Turbina",
                                        "VRad*Irad",
                                        "Soglia superiore VRad per regolazione ",
                                        "Soglia inferiore VRad per regolazione",
                                        "Duty cycle PWM da condizione di Freq. Turbina",
                                        "Tensione per calcolo Freq. Turbina",
                                        "Duty cycle PWM da condizione su VRAD",
                                        "Uscita regolatore",
                                        "Ultima lettura VBatt con Ibatt=0",
                                        "Ultimo valore di Ibatt per lettura Vbatt",
                                        "Delta del duty cycle applicato per lettuta Vbatt",        
                                        "Potenza dissipata su R  Frenatura",
                                        "Potenza Carico + Batteria",
                                        "Temperatura ambiente",
                                        "Temperatura dissipatore"
            };


            //specifico per V2 MODBUS
            public static string[] tagsAW_LOG_BATT =
                            {"ILoad", "IRad", "VBatt", "IBatt", "Velocità Turbina", "VRad", "Power", "VRad_Limit_Sup",
                                        "VRad_Limit_Inf","Duty_Cycle_Freq","","Duty_Cycle_VRad","Curr_Duty_Cycle",
                                        "Last_Read_VBatt","Last_IBatt_Null"};

            /// <summary>
            /// Units for the 15 tags of tagsAW_LOG_BATT; index 10 is empty in the tag, unit and
            /// description arrays alike, holding the slot so that Duty_Cycle_VRad and later entries
            /// keep their positions 11–14.
            /// </summary>
            public static string[] umisAW_LOG_BATT =
                            {"mA", "mA", "V", "mA", "rpm", "V", "W", "V", "V", "%", "", "%", "%", "V", "mA"};

            /// <summary>
            /// Descriptions in the same 15-slot order, including the empty slot at index 10.
            /// </summary>
            public static string[] descAW_LOG_BATT =
                            {"Corrente di carico (ist.)", 
                                        "Corrente turbina (ist.)",
                                        "Tensione Batteria (ist.)", 
                                        "Corrente Batteria (ist.)" ,
                                        "Frequenza turbina (ist.)",
                                        "Tensione Turbina (ist.)",
                                        "Potenza (ist.)",
                                        "Limite superiore  tensione per regolazione",
                                        "Limite inferiore tensione per regolazione",
                                        "Step Duty cycle R frenatura da frequenza",
                                        "",
                                        "Step Duty cycle R frenatura da tensione",
                                        "Uscita regolatore",
                                        "Lettura periodica V batt. con corrente zero",
                                        "I batt. ultima lettura periodica tensione"
            };

            //variabili di stato standard sonde MODBUS
            public static string[] tagsAW_LOG_SONDA =
                            {"", "Temp", "Conduc", "pH", "", "", "", ""};

            /// <summary>
            /// Eight slots matching tagsAW_LOG_SONDA; only slots 1–3 (Temp, Conduc, pH) carry a tag
            /// and description, while the others stay empty.
            /// </summary>
            public static string[] descAW_LOG_SONDA =
                            {"", "Temperature", "Conducibility", "pH", "", "", "", ""};

            /// <summary>
            /// Unlike the tag and description arrays, all eight unit slots are filled, so a unit is
            /// present even for slots with no tag, e.g. slot 0 is "m".
            /// </summary>
            public static string[] umisAW_LOG_SONDA =
                            {"m", "°C","mS","pH","mV","mmHg","mV","NTU"};
            /// <summary>
            /// An 8×2 array giving a pair of values per slot in the same order; slot 1 holds -6 and
            /// 56, slot 2 holds -0.1 and 6200, slot 3 holds -2 and 16, and every slot without a tag
            /// holds 0 and 0.
            /// </summary>
            public static double[,] scalaAW_LOG_SONDA =                            
                            { {0,0},{-6,56},{-0.1,6200},{-2,16},{0,0},{0,0},{0,0},{0,0}};


            /// <summary>
            /// Same eight-slot layout as the SONDA tables, except slot 3 is Press instead of pH.
            /// </summary>
            public static string[] tagsAW_LOG_KELLER =
                            {"", "Temp", "Conduc", "Press", "", "", "", ""};

            /// <summary>
            /// Descriptions for the same slots, with only 1–3 filled.
            /// </summary>
            public static string[] descAW_LOG_KELLER =
                            {"", "Temperature", "Conducibility", "Pressure", "", "", "", ""};

            /// <summary>
            /// Identical to umisAW_LOG_SONDA except slot 3, which is "bar" to match the Press tag.
            /// </summary>
            public static string[] umisAW_LOG_KELLER =
                            {"m", "°C","mS","bar","mV","mmHg","mV","NTU"};
            /// <summary>
            /// Pairs per slot as in scalaAW_LOG_SONDA: slot 1 holds -10 and 80, slot 2 holds 0 and
            /// 200, slot 3 holds 0 and 30, and the untagged slots hold zeros.
            /// </summary>
            public static double[,] scalaAW_LOG_KELLER =
                            { {0,0},{-10,80},{0,200},{0,30},{0,0},{0,0},{0,0},{0,0}};



            //variabili di stato standard generiche
            public static string[] tagsAW_LOG_GENERIC =
                            {"EXT 1", "EXT 2", "EXT 3", "EXT 4", "EXT 5", "EXT 6", "EXT 7", "EXT 8", "EXT 9", "EXT 10"};
            /// <summary>
            /// Ten descriptions matching tagsAW_LOG_GENERIC by index (index i is "EXT i+1" and
            /// "EXTERNAL AI i+1"); no unit array exists for this group.
            /// </summary>
            public static string[] descAW_LOG_GENERIC =
                            {"EXTERNAL AI 1", "EXTERNAL AI 2", "EXTERNAL AI 3", "EXTERNAL AI 4", "EXTERNAL AI 5", "EXTERNAL AI 6", "EXTERNAL AI 7", "EXTERNAL AI 8", "EXTERNAL AI 9", "EXTERNAL AI 10"};




            /// <summary>
            /// Index 0 is empty, so the file names occupy 1–7: client key and certificate at 1–2,
            /// ca.crt at 3, ta.key at 4, dh1024.pem at 5, server key and certificate at 6–7.
            /// readonly fixes only the array reference; its elements can still be replaced.
            /// </summary>
            public static readonly string[] psFileVPN = { "", 
                "VPN-Client000_000.key", "VPN-Client000_000.crt", "ca.crt",
                "ta.key", "dh1024.pem",
                "VPN-Server000.key", "VPN-Server000.crt" };
            /// <summary>
            /// Predicate true for a block whose tipo is T1_DRVCOIL, T1_LIC or T1_LRDY and whose
            /// hasSubVarsReadWrite(arrVar, true) check passes; because &amp;&amp; short-circuits,
            /// the sub-variable check runs only for those three types.
            /// </summary>
            private bool isPageBlockWithVars(CBlocks.cBlock p)
            {
                return (p.tipo == (int)CBlocks.B_TYPE.T1_DRVCOIL || p.tipo == (int)CBlocks.B_TYPE.T1_LIC || p.tipo == (int)CBlocks.B_TYPE.T1_LRDY)
                    && p.hasSubVarsReadWrite(arrVar,true);
            }

            public partial class Mapping104
            {


                /// <summary>
                /// Starts false in the constructor.
                /// </summary>
                public bool Is104;
                /// <summary>
                /// Starts at Fast_Standard in the constructor.
                /// </summary>
                public INOP_IEC60870 interoperabilità;
                /// <summary>
                /// Keyed by adVal with long values; it stays null until assigned, so any reader
                /// must check for null before enumerating or indexing it.
                /// </summary>
                public Dictionary<adVal, long> vp104;

                /// <summary>
                /// Sets all three fields explicitly, leaving vp104 null rather than an empty
                /// dictionary.
                /// </summary>
                public Mapping104()
                {
                    Is104 = false;
                    interoperabilità = INOP_IEC60870.Fast_Standard;
                    vp104 = null;
                }





                /// <summary>
                /// numero di virtual int per variabili 1sM_ME_NC
                /// </summary>
                public const int NUMVAR_ITG_hr1stM_ME_NC_BASE = 199;

                /// <summary>
                /// numero di virtual int per variabili 1sM_SP_NA
                /// </summary>
                public const int NUMVAR_ITG_co1stM_SP_NA_BASE = 275;


                /// <summary>
                /// numero di virtual int per variabili 1sC_SC_NA
                /// </summary>
                public const int NUMVAR_ITG_co1stC_SC_NA_BASE = 96;



                /// <summary>
                /// numero di virtual int per variabili 1sC_SE_NC
                /// </summary>
                public const int NUMVAR_ITG_hr1stC_SE_NC_BASE = 49;


            }

        }
    }
}
