/*
 * Copies stored settings onto the fields of a Device and builds the variable entries of HMI
 * tables. setPropIndex takes one reader row and an index, reads its "VALUE" column as an integer
 * or a string, and writes the result into the single field chosen by that index. Indexes that no
 * fixed branch claims go through the getParamVIS/setParamVIS pair instead: the array is read, one
 * element is set, and the array is written back. addvarHMI and addvarHMITable each build a CVars
 * entry with two state labels and add it to a CTable's pcolVar only if no entry with the same
 * psPrefix is there yet.
 */
namespace Configuratore {
    using System;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Timers;
    using System.Windows.Forms;

    using static Configuratore.CManager;

    public partial class CManager {
        public partial class Device {
            /// <summary>
            /// Fills one Device field from the current row of rdr, chosen by inde; the caller
            /// positions the reader and passes the index that row belongs to. Boolean fields are
            /// true only when VALUE is exactly 1, so 0, 2 or -1 all give false. Any exception from
            /// any branch is caught and logged at the end, so one bad row does not stop the caller.
            /// </summary>
            public void setPropIndex(CSQLGlobalDataReader rdr, int inde) {
                // Everything below is inside this try, so a read or conversion error only logs and
                // leaves the target field as it was.
                try {
                    // Each index is tested in turn, and only the first match runs. Ranges: 1 to
                    // 100 map to fixed fields (81 is read but ignored), 101 to 104 map to fixed
                    // fields, 900 to 914 and 1000 map to fixed fields, and 915 to 999 do nothing.
                    // Every other value goes to the parameter array at the end.
                    if (inde == 1) {
                        this.pbHistUSB = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 2) {
                        this.pnCom2 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 3) {
                        this.pnCom3 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 4) {
                        this.pnCom4 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 5) {
                        this.pnserialDisplay = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 6) {
                        // Boolean pattern used throughout: a stored 1 gives true and anything else
                        // gives false, so only exact 1 turns a flag on.
                        this.pbDHCP = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 7) {
                        this.pbSMask = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 8) {
                        this.psSMask = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 9) {
                        this.pbDGW = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 10) {
                        this.psDGW = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 11) {
                        this.pbDNS1 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 12) {
                        this.psDNS1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 13) {
                        this.pbDNS2 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 14) {
                        this.psDNS2 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 15) {
                        this.pbPublic = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 16) {
                        this.psPublic = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 17) {
                        this.pbAlive = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 18) {
                        this.psAlive = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 19) {
                        // pnAlive keeps the full Int64 with no cast to int, as do pnVPN and the
                        // two slave ports further down.
                        this.pnAlive = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 20) {
                        this.pnAliveDO = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 21) {
                        this.pnAliveDONC = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 22) {
                        this.pbAlivedDns = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 23) {
                        this.psAlivedDns = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 24) {
                        this.pbAliveDay = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 25) {
                        this.pnAliveHour = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 26) {
                        this.pnAliveMinute = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 27) {
                        // Latitude and longitude are stored as text, parsed by SimulateVal.Val and
                        // narrowed to float.
                        this.pfLat = (float)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 28) {
                        this.pfLong = (float)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 29) {
                        // Case 29 holds a '|'-separated list whose first token is skipped. Token
                        // i+1 sets flag i, so "x|1|0" gives pbFWALL[0] = true and pbFWALL[1] =
                        // false.
                        string[] vet = CSQLGlobalDataReader.CReader.String(rdr, "VALUE").Split(new char[] {
                            '|'
                        });
                        // The loop runs over the whole pbFWALL array, not over the tokens, so
                        // every slot is written. Tokens beyond the array's length are ignored.
                        for (int i = 0; i < pbFWALL.Length; i++) {
                            if ((i + 1) < vet.Length) {
                                // Only the exact token "1" sets a slot; "true", " 1" or "01" give
                                // false.
                                pbFWALL[i] = (vet[i + 1] == "1") ? true : false;
                            } else {
                                // A slot with no token is cleared to false and reported. Each
                                // missing slot opens its own modal message box, so a short string
                                // can raise several boxes in a row.
                                pbFWALL[i] = false;
                                MessageBox.Show("pbFWALL " + i + " not found :" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                            }
                        }
                    } else if (inde == 30) {
                        this.pbVPN = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 31) {
                        this.pbVPNServer = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 32) {
                        this.psVPNServer = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 33) {
                        this.psVPNIP = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 34) {
                        // pnVPN and the slave port fields below take the raw 64-bit value with no
                        // range check.
                        this.pnVPN = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 35) {
                        this.pbVPNcerDup = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 36) {
                        this.pbVPNServerSlave1 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 37) {
                        this.psVPNIpServerSlave1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 38) {
                        this.pnVPNPortSlave1 = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 39) {
                        this.pbVPNServerSlave2 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 40) {
                        this.psVPNIpServerSlave2 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 41) {
                        this.pnVPNPortSlave2 = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 42) {
                        // Case 42 is also '|'-separated with the first token as a header. If there
                        // is no '|' at all, vet has a single element and psAPN is left entirely
                        // unchanged.
                        string[] vet = CSQLGlobalDataReader.CReader.String(rdr, "VALUE").Split(new char[] {
                            '|'
                        });
                        if (vet.Length > 1) {
                            // SubArray is called from position 1 for vet.Length - 1 elements.
                            // Unlike case 29, the loop below therefore reads vet[i] directly.
                            // Example: "h|a|b" leaves ["a","b"], so psAPN[0] = "a" and psAPN[1] =
                            // "b".
                            vet = CUtility.SubArray(vet, 1, vet.Length - 1);
                            // Every psAPN slot is written: from a token when one exists, otherwise
                            // from a default.
                            for (int i = 0; i < psAPN.Length; i++) {
                                if (i < vet.Length) {
                                    psAPN[i] = vet[i];
                                } else {
                                    // Missing slots get a fixed default: "root" for slots 0 and 2,
                                    // "fast" for every other slot. Each missing slot is also
                                    // reported in a modal box.
                                    if(i == 0 || i == 2) {
                                        psAPN[i] = "root";
                                    } else {
                                        psAPN[i] = "fast";
                                    }
                                    MessageBox.Show("psAPN " + i + " not found :" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                                }
                            }
                        }
                    } else if (inde == 43) {
                        this.pbAPNPrivato = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 44) {
                        this.pbDhcpServerEth0 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 45) {
                        this.pnRangeLDhcpEth0 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 46) {
                        this.pnRangeHDhcpEth0 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 47) {
                        this.pbVPNipFrmSrvr = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 48) {
                        this.pbVPNAES256 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 49) {
                        this.pbVPNHMACFirewall = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 50) {
                        this.pbVPNtun = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 51) {
                        this.pbEth1Enable = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 52) {
                        this.pbEth1Dhcp = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 53) {
                        this.psEth1IP = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 54) {
                        this.psEth1sMask = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 55) {
                        this.pbEth1sMask = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 56) {
                        this.psEth1DGW = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 57) {
                        this.pbEth1DGW = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 58) {
                        this.pbDhcpServerEth1 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 59) {
                        this.pnRangeLDhcpEth1 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 60) {
                        this.pnRangeHDhcpEth1 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 61) {
                        this.pbEth2Enable = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 62) {
                        this.pbEth2Dhcp = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 63) {
                        this.psEth2IP = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 64) {
                        this.psEth2sMask = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 65) {
                        this.pbEth2sMask = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 66) {
                        this.psEth2DGW = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 67) {
                        this.pbEth2DGW = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 68) {
                        this.pbDhcpServerEth2 = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 69) {
                        this.pnRangeLDhcpEth2 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 70) {
                        this.pnRangeHDhcpEth2 = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 71) {
                        // Indexes 71 to 78 fill the wireless fields. secure is an int cast from
                        // Int64, and the other fields are strings or flags.
                        this.enwifi = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 72) {
                        this.ipwifi = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 73) {
                        this.dhcpwifi = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 74) {
                        this.sub_maskwifi = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 75) {
                        this.ssid = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 76) {
                        this.secure = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 77) {
                        this.passphr = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 78) {
                        this.APmac = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 79) {
                        this.psEmailUser = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 80) {
                        this.psEmailPassword = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 81) {
                        //ignored
                    } else if (inde == 82) {
                        // Index 81 is matched just above and then ignored. Because it is matched,
                        // it never reaches the parameter-array fallback at the end.
                        this.bDOfascia = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 83) {
                        this.bhistFascia = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    } else if (inde == 84) {
                        // Indexes 84 to 99 store text values parsed with SimulateVal.Val, with no
                        // narrowing cast. Unparsable text gives whatever Val returns rather than
                        // an exception caught here.
                        this.CO2 = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 85) {
                        this.PCS = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 86) {
                        this.DREL = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 87) {
                        this.H2 = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 88) {
                        this.Tcb = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 89) {
                        this.Tpcs = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 90) {
                        this.Tb = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 91) {
                        this.Tmin = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 92) {
                        this.Tmax = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 93) {
                        this.Tfix = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 94) {
                        this.Pb = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 95) {
                        this.Pmin = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 96) {
                        this.Pmax = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 97) {
                        this.Pfix = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 98) {
                        this.Z_Zbfix = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 99) {
                        this.N2 = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                    } else if (inde == 100) {
                        // Index 100 stores a bit mask as int; the bits are not interpreted here.
                        this.expBitMask = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (900 <= inde && inde <= 1000)
                     {
                        // This block claims every index from 900 to 1000. Indexes 915 to 999 match
                        // no inner branch, so they are dropped silently and never reach the final
                        // fallback.
                        if (inde == 900) {
                            this.enableRemoteDisplay = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                        } else if (inde == 901) {
                            this.ipRemoteDisplay = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 902) {
                            this.portRemoteDisplay = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                        } else if (inde == 903) {
                            this.psAlive2 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 904) {
                            this.bNTP = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                        } else if (inde == 905) {
                            this.sNTP1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 906) {
                            this.sNTP2 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 907) {
                            this.sNTP3 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 908) {
                            this.sNTP4 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 909) {
                            this.sNTP5 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                        } else if (inde == 910) {
                            this.bAPWiFi = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                        } else if (inde == 911) {
                            this.pbDhcpServerWiFi = (CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                        } else if (inde == 912) {
                            this.pnRangeLDhcpWiFi = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                        } else if (inde == 913) {
                            this.pnRangeHDhcpWiFi = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                        } else if (inde == 914) {
                            // pnVPNKeepAlive is the last single-value index in this block; 1000 is
                            // the only list-valued one.
                            this.pnVPNKeepAlive = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                        } else if (inde == 1000) {
                            // Index 1000 uses the same header-token layout as case 42. Its tokens
                            // are parsed as numbers into pnFwallUser, and a value with no '|'
                            // leaves the array unchanged.
                            string[] vet = CSQLGlobalDataReader.CReader.String(rdr, "VALUE").Split(new char[] {
                                '|'
                            });
                            if (vet.Length > 1) {
                                vet = CUtility.SubArray(vet, 1, vet.Length - 1);
                                // Every pnFwallUser slot is written. Example: "h|5|7" with a
                                // three-slot array gives 5, 7, then 0 plus a message for slot 2.
                                for (int i = 0; i < pnFwallUser.Length; i++) {
                                    if (i < vet.Length) {
                                        // Each token is parsed with SimulateVal.Val and truncated
                                        // to int, so "5.9" is stored as 5.
                                        pnFwallUser[i] = (int)SimulateVal.Val(vet[i]);
                                    } else {
                                        pnFwallUser[i] = 0;
                                        MessageBox.Show("pnFwallUser " + i + " not found :" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                                    }
                                }
                            }
                        }
                     } else if (inde == 101) {
                        // Indexes 101 to 104 are tested after the 900 block. Their values lie
                        // outside 900 to 1000, so the order of these tests does not change which
                        // branch runs.
                        this.sIpSecondary = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 102) {
                        this.sSubnetSecondary = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    } else if (inde == 103) {
                        this.nFusoOrarioLoc = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else if (inde == 104) {
                        this.nFusoOrarioCentro = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    } else {
                        // Fallback for indexes that no fixed branch claims (for example 0, 105 to
                        // 899, or above 1000). The array is fetched with inde as both bounds and
                        // is indexed at inde.
                        VisPar[] vp = getParamVIS(inde, inde);
                        // If the slot for this index is null, nothing is written or stored, and
                        // the row is skipped without a message.
                        if (vp[inde] != null) {
                            // The slot's tipoDato decides how VALUE is read: BOOL, the
                            // integer-like types and the date types read the integer column, and
                            // every other type reads the string column.
                            switch (vp[inde].tipoDato) {
                                case VisPar.TipoDato.BOOL:
                                    // Same rule as the fixed boolean fields: only a stored 1 means
                                    // true.
                                    vp[inde].setval(CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1L, true);
                                    break;
                                case VisPar.TipoDato.INT:
                                case VisPar.TipoDato.PORT:
                                case VisPar.TipoDato.COMBO:
                                    // INT, PORT and COMBO all receive the raw Int64 unchanged.
                                    vp[inde].setval(CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE"), true);
                                    break;
                                case VisPar.TipoDato.DATETIME:
                                case VisPar.TipoDato.DATE:
                                    // DATETIME and DATE values are stored as DateTime ticks,
                                    // counted in 100-nanosecond units from 0001-01-01. A negative
                                    // or oversized value throws ArgumentOutOfRangeException, which
                                    // the outer catch logs.
                                    vp[inde].setval(new DateTime(CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE")), true);
                                    break;
                                default:
                                    vp[inde].setval(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"), true);
                                    break;
                            }
                            // Writes the modified array back with the same bounds; without this
                            // call, the change made by setval is not stored through setParamVIS.
                            setParamVIS(vp, inde, inde);
                        }
                    }
                } catch (Exception ex) {
                    // The log entry includes inde, so the failing setting can be traced. Fields
                    // set before the failure, such as the earlier slots of a list, keep their new
                    // values.
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), "error inde = " + inde + " " + ex.ToString());
                }
            }

            /// <summary>
            /// Builds a CVars entry from one Variabile, using its tag as psPrefix and its two state
            /// descriptions as labels, and adds the entry to cTab1 unless that prefix is already
            /// there.
            /// </summary>
            public void addvarHMI(Variabile CCan, CTable cTab1) {
                CVars cs = new CVars();
                cs.psPrefix = CCan.sTag;
                cs.psDescrizione = CCan.sDescrizione;
                //trovo la posizione del carattere "/" nella recheiva dello decrizione e copio le due label
                string tmp = CCan.sDescStato0 + "/" + CCan.sDescStato1;
                // The cut position is the length of the first description plus one, counting null
                // as zero. Example: "OFF" and "ON" give tmp = "OFF/ON" and sep = 4.
                int sep = (CCan.sDescStato0 ?? "").Length + 1;
                if (sep > 0) {
                    // Takes the first sep - 1 characters, which is exactly sDescStato0 ("OFF" in
                    // the example), or "" when it is null.
                    cs.psLabel0 = tmp.Substring(0, sep - 1);
                    // Takes everything after the separator, which is sDescStato1 ("ON" in the
                    // example), or "" when it is null.
                    cs.psLabel1 = tmp.Substring(Convert.ToInt32(sep));
                } else {
                    cs.psLabel0 = "0";
                    cs.psLabel1 = "1";
                }
                // Duplicate check on psPrefix: the first entry added for a tag stays, and later
                // calls with the same tag are dropped silently.
                if (cTab1.pcolVar.Find(x => x.psPrefix == cs.psPrefix) == null) {
                    cTab1.pcolVar.Add(cs);
                }
            }
            /// <summary>
            /// Adds one column-style CVars entry to a table. Prefix is stored as given, and its
            /// labels come from the variable whose tag is Prefix followed by the table's
            /// pnIndexStart.
            /// </summary>
            public void addvarHMITable(string Prefix, string Desc, CTable cTab1, string startingPadder) {
                Variabile CCan = null;
                // Looks up the table's first variable by tag. Example: Prefix "T" and pnIndexStart
                // 3 search for sTag "T3". If several variables share that tag, the first in arrVar
                // is used.
                CCan = this.arrVar.FirstOrDefault(p => p.sTag == Prefix + cTab1.pnIndexStart.ToString());
                CVars cs = new CVars();
                cs.psPrefix = Prefix;
                cs.psDescrizione = Desc;
                // A null, empty or whitespace-only startingPadder falls back to the table's start
                // index as text ("3" in the example above).
                if (String.IsNullOrWhiteSpace(startingPadder)) {
                    cs.startingPadder = cTab1.pnIndexStart.ToString();
                } else {
                    cs.startingPadder = startingPadder;
                }
                // When the looked-up variable exists, its state descriptions are copied as they
                // are, nulls included.
                if (CCan != null) {
                    cs.psLabel0 = CCan.sDescStato0;
                    cs.psLabel1 = CCan.sDescStato1;
                } else {
                    // When no variable has that tag, the labels default to "0" and "1".
                    cs.psLabel0 = "0";
                    cs.psLabel1 = "1";
                }
                // The duplicate check uses the bare Prefix, not the tag with its index, so a
                // second call with the same Prefix leaves the existing entry and its labels
                // unchanged.
                if (cTab1.pcolVar.Find(x => x.psPrefix == cs.psPrefix) == null) {
                    cTab1.pcolVar.Add(cs);
                }
            }
        }

    }
}
