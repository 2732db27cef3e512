/*
 * Copies one edited parameter value into a device object, picked by a single integer index.
 * ImpostaParamVis reads visPar[idx].getval(), unboxes it to the type its target field expects, and
 * writes it to d. The target can be a plain field, a member of d.tLogparam, one slot of an array
 * such as nat, ddns_user or incCall_AccOra, or some bits merged into a shared flags word. A call
 * handles one index, so a caller that applies many parameters calls it once per index. Where two
 * indices write the same flags word, the order of those calls decides the overlapping bits.
 * Indices marked as not requested, and any index no case lists, leave the device unchanged.
 */
using System;
using System.Linq;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        /// <summary>
        /// Writes the value at visPar[idx] into d and changes nothing else, apart from the derived
        /// fields noted below. tmpInd is written only by the NAT and window cases, which use it to
        /// return the slot they computed; every other case leaves it as the caller passed it. idx
        /// must be a valid position in visPar. Each case unboxes getval() with an exact cast, so
        /// the boxed type must match: a double for double fields, a long for integer, byte and enum
        /// fields, a string, a bool or a DateTime. Any other boxed type throws InvalidCastException
        /// out of this method, except in the PCregolatoreMode case.
        /// </summary>
        public static void ImpostaParamVis(ref CManager.Device d, ref VisPar[] visPar, ref int tmpInd, int idx)
        {
            // Reference instant for Log_Start. The log start is stored as whole seconds elapsed
            // since this moment.
            DateTime tempzero = new DateTime(2000,1,1,0,0,0, 0);
            // The case labels mix members of several enums, cast to int, with bare integer
            // literals. C# rejects duplicate case constants, so all of them occupy distinct values
            // in one shared index space. There is no default branch, so an index that no case
            // lists passes through without any effect.
            switch (idx)
            {
                // A boxed long or float in visPar throws here rather than converting, because
                // unboxing to double needs a boxed double. The same holds for every other double
                // case below.
                case (int)PVIndex.CO2: d.CO2 = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCS: d.PCS = (double)visPar[idx].getval(); break;
                case (int)PVIndex.DREL: d.DREL = (double)visPar[idx].getval(); break;
                case (int)PVIndex.H2: d.H2 = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Tcb: d.Tcb = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Tpcs: d.Tpcs = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Tb: d.Tb = (double)visPar[idx].getval(); idx = (int)PVIndex.Tfix; break;
                case (int)PVIndex.Tmin: d.Tmin = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Tmax: d.Tmax = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Tfix: d.Tfix = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Pb: d.Pb = (double)visPar[idx].getval(); idx = (int)PVIndex.Z_Zbfix; break;
                case (int)PVIndex.Pmin: d.Pmin = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Pmax: d.Pmax = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Pfix: d.Pfix = (double)visPar[idx].getval(); break;
                case (int)PVIndex.Z_Zbfix: d.Z_Zbfix = (double)visPar[idx].getval(); break;
                case (int)PVIndex.N2: d.N2 = (double)visPar[idx].getval(); break;

                // These indices match and then do nothing, so their values never reach the device.
                // The effect is the same as an index that no case lists at all.
                case 100: case 101: case 102: case 103: case 104:
                case 105: case 106: case 107: case 108: // not requested
                    break;

                // Encoding.ASCII turns the string into one byte per character and writes '?' for
                // any character outside ASCII. A null string makes GetBytes throw
                // ArgumentNullException. The other byte-array number and password fields below
                // follow the same rule.
                case (int)PVIndex.FWRelease: d.tLogparam.FWRelease = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case (int)PVIndex.SimPIN: d.tLogparam.PIN = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case (int)PVIndex.SimPassword: d.tLogparam.Password = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case (int)PVIndex.NumeroCentroOperativo: d.tLogparam.NumeroCentroOperativo = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;

                // The hour is folded into 0–23 before it is narrowed, so 24 becomes 0 and 25
                // becomes 1. The minute case below folds into 0–59 the same way, so 75 becomes 15.
                case (int)PVIndex.OraInvioSMS: d.tLogparam.TData.OraScaricoDati = (byte)((long)visPar[idx].getval() % 24); break;
                case (int)PVIndex.MinutoInvioSMS: d.tLogparam.TData.MinutiScaricoDati = (byte)((long)visPar[idx].getval() % 60); break;
                case (int)PVIndex.NumeroCentroOperativoDati: d.tLogparam.NumeroCentroOperativoDati = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case (int)PVIndex.NumeroCentroOperativoBackup: d.tLogparam.NumeroCentroOperativoBackUp = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                // The day is folded into 0–31, and the check that follows turns 0 into 1. So 31
                // stays 31, 32 becomes 0 and then 1, and 33 becomes 1.
                case (int)PVIndex.GiornoConCampum: d.tLogparam.TData.GiornoCollegamentoLOG = (byte)((long)visPar[idx].getval() % 32);
                    // GiornoCollegamentoLOG is a byte and cannot be negative, so this test only
                    // ever catches 0.
                    if (d.tLogparam.TData.GiornoCollegamentoLOG <= 0)
                        d.tLogparam.TData.GiornoCollegamentoLOG = 1;
                    break;
                // Connection hour and minute use the same folding as the send time above: modulo
                // 24 for hours and modulo 60 for minutes.
                case (int)PVIndex.OraConCampum: d.tLogparam.TData.OraCollegamentoLOG = (byte)((long)visPar[idx].getval() % 24); break;
                case (int)PVIndex.MinutoConCampum: d.tLogparam.TData.MinutoCollegamentoLOG = (byte)((long)visPar[idx].getval() % 60); break;
                case (int)PVIndex.NumeroAusiliario1: d.tLogparam.NumeroAusiliario1 = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case (int)PVIndex.NumeroAusiliario2: d.tLogparam.NumeroAusiliario2 = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                // Unlike the hour and minute fields, these counts are narrowed to byte without any
                // folding. The value from visPar must already lie in 0–255 to be stored unchanged.
                case (int)PVIndex.NumeroMAXSMGiornalieri: d.tLogparam.TData.NumeroMAXSMGiornalieri = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.NumeroMAXConnessioniRete: d.tLogparam.TData.NumeroMAXConnessioniRete = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.NumeroTentativi: d.tLogparam.TData.NumeroTentativi = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.IntervalloFraTentativi: d.tLogparam.TData.IntervalloFraTentativi = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.IntervalloRisveglioGSM: d.tLogparam.TData.IntervalloRisveglioGSM = (byte)((long)visPar[idx].getval()); break;
                // SampleInterval is narrowed to ushort without any folding, so the value must
                // already lie in 0–65535. SecondiAccensioneGSM and Arch2Interval below follow the
                // same rule.
                case (int)PVIndex.SampleInterval: d.tLogparam.TData.SampleInterval = (ushort)((long)visPar[idx].getval()); break;
                // The start hour of the fiscal day is folded into 0–23, just like the other hour
                // fields.
                case (int)PVIndex.OraInizioGiornoFiscale: d.tLogparam.TData.OraInizioGiornoFiscale = (byte)((long)visPar[idx].getval() % 24); break;
                case (int)PVIndex.MaxTempoGsmOn: d.tLogparam.TData.MaxTempoGsmOn = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.SecondiAccensioneGSM: d.tLogparam.TData.SecondiAccensioneGSM = (ushort)((long)visPar[idx].getval()); break;
                case (int)PVIndex.Debounce: d.tLogparam.TData.Debounce = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.Analog_Fir: d.tLogparam.TData.Analog_Fir = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.Arch2Interval: d.tLogparam.TData.Arch2Interval = (ushort)((long)visPar[idx].getval()); break;
                // 0xE7 is binary 11100111, so this clears bits 3 and 4 of Log_Flags, keeps the
                // rest, and ORs in the new value unmasked. For example, Log_Flags 0x1F with value
                // 0x08 gives (0x1F & 0xE7) | 0x08 = 0x07 | 0x08 = 0x0F.
                case (int)PVIndex.LOG_Flags: d.tLogparam.TData.Log_Flags = (byte)((d.tLogparam.TData.Log_Flags & 0xE7) | (byte)((long)visPar[idx].getval())); break;
                // 0x9F is binary 10011111, so this clears bits 5 and 6 of the same Log_Flags word
                // as the case above. For example, Log_Flags 0x7F with value 0x20 gives 0x1F | 0x20
                // = 0x3F. The two cases never clear each other's bits.
                case (int)PVIndex.LOG_Flags_AN: d.tLogparam.TData.Log_Flags = (byte)((d.tLogparam.TData.Log_Flags & 0x9F) | (byte)((long)visPar[idx].getval())); break;
                // This replaces the whole CfgFlags word: true gives 0x8000 (only bit 15) and false
                // gives 0. Any other bits CfgFlags held before are lost.
                case (int)PVIndex.Password_disabled: d.tLogparam.CfgFlags = (ushort) (((bool)visPar[idx].getval()) ? 0x8000 : 0); break;

                case 137: case 138: case 139: break; // not requested

                case (int)PVIndex.Log_Start:
                    // The elapsed time since 2000-01-01 00:00 is floored to whole seconds and
                    // stored as an int. For example, 2000-01-02 00:00:30.5 gives 86430.5 seconds,
                    // which is stored as 86430. An int reaches 2,147,483,647 seconds, about 68
                    // years after 2000. Dates before 2000 give negative values.
                    d.tLogparam.TData.Log_Start = (int)Math.Floor(((DateTime)visPar[idx].getval() - tempzero).TotalSeconds);
                    // Log_End always lands exactly 86400 seconds (one day) after Log_Start, so
                    // 86430 gives 172830. The Log_Stop index is ignored below, so Log_End is set
                    // here only as a result of Log_Start.
                    d.tLogparam.TData.Log_End = d.tLogparam.TData.Log_Start + 3600 * 24;
                    break;

                // Log_Stop shares this empty branch, so the log end can never be set directly
                // through this method.
                case (int)PVIndex.Log_Stop: case 142: case 143: case 144: case 145: case 146: break; // not requested

                // These month, day and hour values are narrowed to byte without the modulo folding
                // that the send and connection times use.
                case (int)PVIndex.STL_Month: d.tLogparam.TData.SolToLeg_Mese = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.SLT_Day: d.tLogparam.TData.SolToLeg_Giorno = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.SLT_Hour: d.tLogparam.TData.SolToLeg_Ora = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.LTS_Month: d.tLogparam.TData.LegToSol_Mese = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.LTS_Day: d.tLogparam.TData.LegToSol_Giorno = (byte)((long)visPar[idx].getval()); break;
                case (int)PVIndex.LTS_Hour: d.tLogparam.TData.LegToSol_Ora = (byte)((long)visPar[idx].getval()); break;

                // The first DDNS entry goes to slot 0 of each ddns array, and the second entry,
                // below, goes to slot 1. Each array must therefore hold at least two elements.
                case (int)PVIndex.DDNS_Service_1: d.ddns_service[0] = (int)((long)visPar[idx].getval()); break;
                case (int)PVIndex.DDNS_User_1: d.ddns_user[0] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.DDNS_Pass_1: d.ddns_pass[0] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.DDNS_Host_1: d.ddns_host[0] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.DDNS_Custom_1: d.ddns_custom[0] = (string)visPar[idx].getval(); break;

                case 205: case 206: case 207: case 208: case 209: break; //not requested

                // Same field order as the first DDNS entry, written to index 1.
                case (int)PVIndex.DDNS_Service_2: d.ddns_service[1] = (int)((long)visPar[idx].getval()); break;
                case (int)PVIndex.DDNS_User_2: d.ddns_user[1] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.DDNS_Pass_2: d.ddns_pass[1] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.DDNS_Host_2: d.ddns_host[1] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.DDNS_Custom_2: d.ddns_custom[1] = (string)visPar[idx].getval(); break;

                case 215: case 216: case 217: case 218: case 219: break; // not requested

                // Route 1 fills slot 0 and route 2 fills slot 1 of route_net, route_sub_mask,
                // route_gw and route_interfGw. Each array needs at least two entries.
                case (int)PVIndex.CP_Route_Net_1: d.route_net[0] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.CP_Route_SubMask_1: d.route_sub_mask[0] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.CP_Route_Gw_1: d.route_gw[0] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.CP_Route_IntGw_1: d.route_interfGw[0] = (string)visPar[idx].getval(); break;

                case 224: case 225: case 226: case 227: case 228: case 229: break; // not requested

                case (int)PVIndex.CP_Route_Net_2: d.route_net[1] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.CP_Route_SubMask_2: d.route_sub_mask[1] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.CP_Route_Gw_2: d.route_gw[1] = (string)visPar[idx].getval(); break;
                case (int)PVIndex.CP_Route_IntGw_2: d.route_interfGw[1] = (string)visPar[idx].getval(); break;

                // Both VLAN values are unboxed as long and then narrowed to int.
                case (int)PVIndex.VLAN:  d.vlan = (int)((long)visPar[idx].getval()); break;
                case (int)PVIndex.VLAN_Secondary: d.vlan_secondary = (int)((long)visPar[idx].getval()); break;

                // The GenInfo text fields are stored exactly as returned. Unlike GenInfo_IP,
                // pcrHostRegolatore and the NTP servers, they are not trimmed.
                case (int)PVIndex.GenInfo_SerialNum: d.userSerialNumber = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_Custom1: d.userAttrEtichetta1 = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_Custom2: d.userAttrValore1 = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_Custom3: d.userAttrEtichetta2 = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_Custom4: d.userAttrValore2 = (string)visPar[idx].getval(); break;

                case 1006: case 1007: case 1008: case 1009: break;  // not requested

                case (int)PVIndex.GenInfo_location: d.psLocalita = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_province: d.psProvincia = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_address: d.psVia = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_zip: d.psCAP = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_notes: d.psNote = (string)visPar[idx].getval(); break;
                // The value is first unboxed as a double and then narrowed to float. A boxed float
                // would throw, because unboxing needs the exact type.
                case (int)PVIndex.GenInfo_altitude: d.fAltitudine = (float)(double)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_SysLang: d.Sys_Lang = (int)(long)visPar[idx].getval();
                    // Besides Sys_Lang, the language is mirrored into the fPreset of the first
                    // arrVar entry with lMBAddr 65456 in area HR. FirstOrDefault returns null when
                    // no entry matches, and then only Sys_Lang changes.
                    CManager.Variabile v = d.arrVar.FirstOrDefault(p => p.lMBAddr == 65456 && p.area() == CMappatore.AREA.HR);
                    if (v != null) v.fPreset = d.Sys_Lang;
                    break;
                case (int)PVIndex.GenInfo_CustomLang1: d.DescrizioneLingua1 = (string)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_CustomLang2: d.DescrizioneLingua2 = (string)visPar[idx].getval(); break;

                case 1019: break; // not requested

                case (int)PVIndex.GenInfo_InstallationDate: d.dtInstallazione = (DateTime)visPar[idx].getval(); break;
                case (int)PVIndex.GenInfo_ConfigDate: d.dtConfCentro = (DateTime)visPar[idx].getval(); break;
                // The address is trimmed before it is stored and checked. pbPublic is set to true
                // only when CUtility.IsIP accepts the trimmed text. A value that is not an IP
                // leaves pbPublic at whatever it held before, because this case never sets it to
                // false.
                case (int)PVIndex.GenInfo_IP: d.psPublic = ((string)visPar[idx].getval()).Trim();
                    if (CUtility.IsIP(d.psPublic)) d.pbPublic = true;
                    break;
                // The revision and the two state values are unboxed as long and narrowed to int. A
                // cast from an int to an enum does not check that the member exists, so any
                // integer is stored as a state.
                case (int)PVIndex.MySqlGenInfo_Revision: d.omnia_revision = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_StateClient: d.omnia_stateclient = (MBroker.STATECLIENT)(int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_StateServer: d.omnia_stateserver = (MBroker.STATESERVER)(int)(long)visPar[idx].getval(); break;
                // omnia_iddev is kept as a full long with no narrowing.
                case (int)PVIndex.MySqlGenInfo_IdDevDbRem: d.omnia_iddev = (long)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_DbRem: d.omnia_DBREM = (string)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_DateCommit: d.omnia_datecommit = (DateTime)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_UserServer: d.omnia_userserver = (string)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_DateWithdraw: d.omnia_datewithdraw = (DateTime)visPar[idx].getval(); break;
                case (int)PVIndex.MySqlGenInfo_DateLogSent: d.omnia_DateLogSent = (DateTime)visPar[idx].getval(); break;

                case 1032: break; //not requested

                // isModified is taken straight from the boxed bool.
                case (int)PVIndex.isModified: d.isModified = (bool)visPar[idx].getval(); break;

                // NAT rules come as four groups of six indices, and each group's first field sits
                // at Nat1 + 6k. tmpInd gets k + 1, a 1-based rule number passed back through ref,
                // and the array slot is tmpInd - 1. For example, idx = Nat1 + 12 gives 12 / 6 + 1
                // = 3, so nat[2].enabled is written. d.nat needs at least four entries.
                case (int)PVIndex.Nat1: case (int)PVIndex.Nat1 + 6: case (int)PVIndex.Nat1 + 12: case (int)PVIndex.Nat1 + 18:
                    tmpInd = (idx - (int)PVIndex.Nat1) / 6 + 1; 
                    d.nat[tmpInd - 1].enabled = (bool)visPar[idx].getval(); break;
                // Same group scheme, measured from Nat2: Nat2 + 18 gives tmpInd 4 and writes
                // nat[3].extport.
                case (int)PVIndex.Nat2: case (int)PVIndex.Nat2 + 6: case (int)PVIndex.Nat2 + 12: case (int)PVIndex.Nat2 + 18:
                    tmpInd = (idx - (int)PVIndex.Nat2) / 6 + 1;
                    d.nat[tmpInd - 1].extport = (int)(long)visPar[idx].getval(); break;
                // Same scheme for the local IP, counted from Nat3.
                case (int)PVIndex.Nat3: case (int)PVIndex.Nat3 + 6: case (int)PVIndex.Nat3 + 12: case (int)PVIndex.Nat3 + 18:
                    tmpInd = (idx - (int)PVIndex.Nat3) / 6 + 1;
                    d.nat[tmpInd - 1].localip = (string)visPar[idx].getval(); break;
                // Same scheme for the local port, counted from Nat4.
                case (int)PVIndex.Nat4: case (int)PVIndex.Nat4 + 6: case (int)PVIndex.Nat4 + 12: case (int)PVIndex.Nat4 + 18:
                    tmpInd = (idx - (int)PVIndex.Nat4) / 6 + 1;
                    d.nat[tmpInd - 1].localport = (int)(long)visPar[idx].getval(); break;
                // Same scheme for the protocol field, counted from Nat5.
                case (int)PVIndex.Nat5: case (int)PVIndex.Nat5 + 6: case (int)PVIndex.Nat5 + 12: case (int)PVIndex.Nat5 + 18:
                    tmpInd = (idx - (int)PVIndex.Nat5) / 6 + 1;
                    d.nat[tmpInd - 1].tcpUdp = (int)(long)visPar[idx].getval(); break;
                // These indices are listed with the NAT and regulator cases, but they still write
                // nothing to the device.
                case 1065: case 1071: case 1077: case 1083: 
                case 1084: case 1085: case 1086: case 1087: case 1088: case 1089: 
                    break; //not requested

                // REGFunzione is stored as a plain integer.
                case (int)PVIndex.PCRegolatoreOnOff: d.REGFunzione = (int)(long)visPar[idx].getval(); break;
                
                case 1091: 
                case 1092:
                case 1093:
                case 1094: break; //not requested

                case (int)PVIndex.PCregolatoreMode:
                    try
                    {
                        // Any exception from getval or from the unbox is swallowed, and PCfunzione
                        // then keeps its previous value. This is the only case that does not throw
                        // on a type mismatch. The enum cast itself never throws, even for an
                        // undefined number.
                        d.PCfunzione = (CManager.Device.E_PCFUNZIONE)(int)(long)visPar[idx].getval();
                    }
                    catch
                    { 
                    }
                    break;
                
                case 1096: 
                case 1097:
                case 1098: break; //not requested

                // The remaining regulator parameters unbox as double or long, matching the type of
                // each target field.
                case (int)PVIndex.PCregolatorefaultpressreg: d.FaultPressReg = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorekp: d.PCdKP = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatoreki: d.PCdKI = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorekd: d.PCdKD = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorebandamin: d.PCdBMMin = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorebandamax: d.PCdBMMax = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatoremaxvalu: d.PCdMaxValU = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatoremaxvalia: d.PCdMaxValIA = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorespmin: d.PCdSPMin = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorespmax: d.PCdSPMax = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatoreisteresip: d.PCdIP = (double)visPar[idx].getval(); break;
                // This case is labelled with the bare literal 1110 rather than an enum member, and
                // it writes PCdIPmVsPv under the same double-unbox rule.
                case 1110: d.PCdIPmVsPv = (double)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatoreperiodorefresh: d.PCiRefresh = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorevuscman: d.PCiURMan = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorencycon: d.PCiNCycON = (int)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatorencycoff: d.PCiNCycOFF = (int)(long)visPar[idx].getval(); break;

                // The three terminal numbers are narrowed to byte, so the source values must fit
                // 0–255.
                case (int)PVIndex.PCregolatormorstopmonte: d.PCdbyMorsPm = (byte)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatormorstovalle: d.PCdbyMorsPv = (byte)(long)visPar[idx].getval(); break;
                case (int)PVIndex.PCregolatormorstoportata: d.PCdbyMorsP = (byte)(long)visPar[idx].getval(); break;

                case (int)PVIndex.PCregolatorespreali: 
                case (int)PVIndex.PCregolatorediagnostica: break; //not requested

                // From here on, the labels come from PVIPCRIndex, which shares one integer space
                // with PVIndex in this switch.
                case (int)PVIPCRIndex.SetPointDefault: d.SetPointDefault = (double)visPar[idx].getval(); break;

                case (int)PVIPCRIndex.PCregolatorevusc: break; //not requested
                
                // The ten band pairs alternate: each set point SPn is followed by its Qn value,
                // for n = 1 to 10.
                case (int)PVIPCRIndex.PCregolatorespfasce1: d.SP1 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce1: d.Q1 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce2: d.SP2 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce2: d.Q2 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce3: d.SP3 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce3: d.Q3 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce4: d.SP4 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce4: d.Q4 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce5: d.SP5 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce5: d.Q5 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce6: d.SP6 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce6: d.Q6 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce7: d.SP7 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce7: d.Q7 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce8: d.SP8 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce8: d.Q8 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce9: d.SP9 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce9: d.Q9 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorespfasce10: d.SP10 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasce10: d.Q10 = (double)visPar[idx].getval(); break;
                
                // The emergency threshold and its hysteresis are stored as doubles.
                case (int)PVIPCRIndex.PCregolatorespfasceemergenza: d.SogliaPMONTEEmergenza = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.PCregolatorepfasceemergenza: d.IsteresiPMONTEEmergenza = (double)visPar[idx].getval(); break;
                // The bool becomes 1 or 0, and that number replaces the whole flagsFlowModulation
                // value rather than a single bit.
                case (int)PVIPCRIndex.FlowModulation_NonLineare: d.flagsFlowModulation = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case (int)PVIPCRIndex.FlowModulation_time_sp_modnli: d.Time_SP_to_FlModNLi = (int)(long)visPar[idx].getval(); break;

                case (int)PVIPCRIndex.FlowModulation_time_do: 
                case (int)PVIPCRIndex.FlowModulation_time_power_spin_do: break; //not requested

                // SPFasce1–4 here belong to PVIPCRIndex and write the double fields SPF1–SPF4.
                // They are separate from the PVIRPR SPFasce members further down.
                case (int)PVIPCRIndex.SPFasce1: d.SPF1 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.SPFasce2: d.SPF2 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.SPFasce3: d.SPF3 = (double)visPar[idx].getval(); break;
                case (int)PVIPCRIndex.SPFasce4: d.SPF4 = (double)visPar[idx].getval(); break;

                // The regulator host is trimmed before it is stored.
                case (int)PVComunicazione.pcrHostRegolatore: d.pcrHostRegolatore = ((string)visPar[idx].getval()).Trim(); break;

                // This run of indices matches and is dropped.
                case 1153: 
                case 1154:
                case 1155:
                case 1156: 
                case 1157: 
                case 1158:
                case 1159:
                case 1160: 
                case 1161: 
                case 1162:
                case 1163:
                case 1164: 
                case 1165: 
                case 1166:
                case 1167:
                case 1168: 
                case 1169:
                case 1170:
                case 1171: 
                case 1172: 
                case 1173:
                case 1174:
                case 1175: 
                case 1176:
                case 1177: break; //not requested
                
                case (int)PVComunicazione.pcrPercErrUp: d.pcrPercErrUp = (double)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrMaxPortata: break; //not requested
                // The pcrMaxPortata index is ignored. The pcrMaxPortata1 index is the one that
                // writes d.pcrMaxPortata.
                case (int)PVComunicazione.pcrMaxPortata1: d.pcrMaxPortata = (double)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrPercErrDown: d.pcrPercErrDown = (double)visPar[idx].getval(); break;
                // ToString accepts any boxed type here, so a number or a string both work. A null
                // value throws NullReferenceException. pcrNumTelRegol below behaves the same way.
                case (int)PVComunicazione.pcrPeriferica: d.pcrPeriferica = visPar[idx].getval().ToString(); break;
                case (int)PVComunicazione.pcrSPgiorno: d.pcrSPgiorno = (double)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrSPnotte: d.pcrSPnotte = (double)visPar[idx].getval(); break;
                // The start and end of the day window are stored as separate hour and minute
                // integers, with no folding into clock ranges.
                case (int)PVComunicazione.pcrOraBeginGiorno: d.pcrOraBeginGiorno = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrMinutiBeginGiorno: d.pcrMinutiBeginGiorno = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrOraEndGiorno: d.pcrOraEndGiorno = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrMinutiEndGiorno: d.pcrMinutiEndGiorno = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrBandaMorta: d.pcrBandaMorta = (double)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrTempoRetrySMS: d.pcrTempoRetrySMS = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrMaxNumSMSGiorno: d.pcrMaxNumSMSGiorno = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrIndirizzoRTURegol: d.pcrIndirizzoRTURegol = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrRitardoFuoriSoglia: d.pcrRitardoFuoriSoglia = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrNumTelRegol: d.pcrNumTelRegol = visPar[idx].getval().ToString(); break;

                // The two terminal values are stored as ints, in PS_FC_UP and PS_FC_DOWN.
                case (int)PVComunicazione.pcrMorstoFCup: d.PS_FC_UP = (int)(long)visPar[idx].getval(); break;
                case (int)PVComunicazione.pcrMorstoFCDOWN: d.PS_FC_DOWN = (int)(long)visPar[idx].getval(); break;

                // The twenty weekday band strings are stored verbatim into Fascia1Feriale through
                // Fascia20Feriale.
                case (int)PVIRPR.SPFasce1: d.Fascia1Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce2: d.Fascia2Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce3: d.Fascia3Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce4: d.Fascia4Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce5: d.Fascia5Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce6: d.Fascia6Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce7: d.Fascia7Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce8: d.Fascia8Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce9: d.Fascia9Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce10: d.Fascia10Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce11: d.Fascia11Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce12: d.Fascia12Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce13: d.Fascia13Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce14: d.Fascia14Feriale = (string)visPar[idx].getval(); break;
                case 1211: break; //not requested
                case (int)PVIRPR.SPFasce15: d.Fascia15Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce16: d.Fascia16Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce17: d.Fascia17Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce18: d.Fascia18Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce19: d.Fascia19Feriale = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce20: d.Fascia20Feriale = (string)visPar[idx].getval(); break;

                // The ramp duration, ramp flags, 4–20 terminal and minimum pulse duration are each
                // stored as a whole int.
                case (int)PVIRPR.DurataRampa: d.DurataRampa = (int)(long)visPar[idx].getval(); break;
                case (int)PVIRPR.FlagsRampaSP: d.flagsSPFasce = (int)(long)visPar[idx].getval(); break;
                case (int)PVIRPR.MorsettoSP420: d.MorsettoSp_4_20 = (int)(long)visPar[idx].getval(); break;
                case (int)PVIRPR.DurataImpulsoMinimoPwSpin: d.DurataImpulsoMinimoPwSpin = (int)(long)visPar[idx].getval(); break;

                // These indices are ignored.
                case 1222:
                case 1223:
                case 1224:
                case 1225:
                case 1226:
                case 1227:
                case 1228:
                case 1229: break; //not requested

                // Each PPL enable bool is stored as 1 or 0 in an int field.
                case (int)PVALPPL.PPL_Abil_min: d.PPL_Abil_min = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case (int)PVALPPL.PPL_Abil_max: d.PPL_Abil_max = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case (int)PVALPPL.PPL_Abill_pres: d.PPL_Abill_pres = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case (int)PVALPPL.PPL_Abill_temp: d.PPL_Abill_temp = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                // The frequency is an int, and the min, max and temperature thresholds are
                // doubles.
                case (int)PVALPPL.PPL_Freq: d.PPL_Freq = (int)(long)visPar[idx].getval(); break;
                case (int)PVALPPL.PPL_min: d.PPL_min = (double)visPar[idx].getval(); break;
                case (int)PVALPPL.PPL_max: d.PPL_max = (double)visPar[idx].getval(); break;
                case (int)PVALPPL.PPL_temp_run: d.PPL_temp_run = (double)visPar[idx].getval(); break;
                case (int)PVALPPL.PPL_temp_spec: d.PPL_temp_spec = (double)visPar[idx].getval(); break;

                // This large block of indices leaves the device unchanged.
                case 1239: case 1240: case 1241: case 1242: case 1243: case 1244: case 1245: case 1246: case 1247: case 1248: case 1249:
                case 1250: case 1251: case 1252: case 1253: case 1254: case 1255: case 1256: case 1257: case 1258: case 1259:
                case 1260: 
                case 1261: 
                case 1262: 
                case 1263: 
                case 1264: 
                case 1265:
                case 1266:
                case 1267:
                case 1268: 
                case 1269: 
                case 1270: 
                case 1271:
                case 1272:
                case 1273:
                case 1274:
                case 1275: 
                case 1276: 
                case 1277: 
                case 1278: 
                case 1279: 
                case 1280: 
                case 1281: 
                case 1282:
                case 1283:
                case 1284: 
                case 1285:
                case 1286:
                case 1287: 
                case 1288: 
                case 1289: 
                case 1290: 
                case 1291:
                case 1292:
                case 1293: break; //not requested

                // enableEVC keeps the boxed bool unchanged.
                case (int)PVGRPRES.EnableEvcIndex: d.enableEVC = (bool)visPar[idx].getval(); break;

                // The three pressure offsets and two temperature offsets are stored as doubles.
                case (int)PVCNTRES.P_OFFSET_1: d.GLogPlus_OffsetPressione_1 = (double)visPar[idx].getval(); break;
                case (int)PVCNTRES.P_OFFSET_2: d.GLogPlus_OffsetPressione_2 = (double)visPar[idx].getval(); break;
                case (int)PVCNTRES.P_OFFSET_3: d.GLogPlus_OffsetPressione_3 = (double)visPar[idx].getval(); break;
                case (int)PVCNTRES.T_OFFSET_1: d.GLogPlus_OffsetTemperatura_1 = (double)visPar[idx].getval(); break;
                case (int)PVCNTRES.T_OFFSET_2: d.GLogPlus_OffsetTemperatura_2 = (double)visPar[idx].getval(); break;

                case (int)PVALPPL.PPL_comunicazione:
                    // The raw number is kept, and the flag below is derived from it: any non-zero
                    // value, such as 2, makes tmp_Chk_Radio_PCR_per_CL true, and 0 makes it false.
                    d.tmp_settingChanged = (int)(long)visPar[idx].getval();
                    d.tmp_Chk_Radio_PCR_per_CL = d.tmp_settingChanged != 0;
                    break;

                // These indices are ignored.
                case 1301: 
                case 1302:
                case 1303: 
                case 1304: 
                case 1305: 
                case 1306:
                case 1307: 
                case 1308:
                case 1309: break; //not requested

                // The pcrSL values unbox as double for deltas, flows and set points, and as long
                // narrowed to int for hour counts and clock fields.
                case (int)PVVALUES.pcrSL_DeltaAltezza: d.pcrSL_DeltaAltezza = (double)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_DeltaPMin: d.pcrSL_DeltaPMin = (double)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_DeltaPMax: d.pcrSL_DeltaPMax = (double)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_NumHourFromLastTableUpdate: d.pcrSL_NumHourFromLastTableUpdate = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Adaptive_Max_Flow_Reg: d.pcrSL_Adaptive_Max_Flow_Reg = (double)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Day_SP_PPCR: d.pcrSL_Day_SP_PPCR = (double)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Night_SP_PPCR: d.pcrSL_Night_SP_PPCR = (double)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Day_Hour_SP_PPCR: d.pcrSL_Day_Hour_SP_PPCR = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Day_Min_SP_PPCR: d.pcrSL_Day_Min_SP_PPCR = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Night_Hour_SP_PPCR: d.pcrSL_Night_Hour_SP_PPCR = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.pcrSL_Night_Min_SP_PPCR: d.pcrSL_Night_Min_SP_PPCR = (int)(long)visPar[idx].getval(); break;

                // These indices write nothing.
                case 1321:
                case 1322:
                case 1323:
                case 1324:
                case 1325:
                case 1326:
                case 1327:
                case 1328:
                case 1329:
                case 1330:
                case 1331:
                case 1332:
                case 1333:
                case 1334:
                case 1335:
                case 1336:
                case 1337:
                case 1338:
                case 1339:
                case 1340:
                case 1341:
                case 1342: case 1343: case 1344: case 1345: case 1346: case 1347: case 1348:
                case 1349: break; //not requested

                // Only bit 0 of the bitmask is set or cleared here. The mask 0xFFFFFE keeps bits
                // 1–23 and clears bit 0 and every bit above 23, and then +1 sets bit 0 when true.
                // For example, 0x06 gives 0x07 for true and 0x06 for false. 0x1000003 gives
                // 0x000003 for true.
                case (int)PVVALUES.incCall_bitmaskAbilChiamata: if ((bool)visPar[idx].getval()) d.incCall_bitmaskAbilChiamata = (d.incCall_bitmaskAbilChiamata & 0xFFFFFE) + 1; else d.incCall_bitmaskAbilChiamata = d.incCall_bitmaskAbilChiamata & 0xFFFFFE; break;
                case (int)PVVALUES.incCall_TCPPort: d.incCall_TCPPort = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.incCall_REM_ModbusAddr: d.incCall_REM_ModbusAddr = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.incCall_RemPswBuff: d.incCall_RemPswBuff = (string)visPar[idx].getval(); break;
                case (int)PVVALUES.incCall_RemHistNumToRead: d.incCall_RemHistNumToRead = (int)(long)visPar[idx].getval(); break;
                // Access windows are five groups spaced three indices apart. Here tmpInd is
                // 0-based, unlike the 1-based NAT rule number. For example, finestra + 9 gives 9 /
                // 3 = 3, so incCall_AccOra[3] is written. incCall_AccOra needs at least five
                // entries.
                case (int)PVVALUES.finestra: case (int)PVVALUES.finestra + 3: case (int)PVVALUES.finestra + 6: case (int)PVVALUES.finestra + 9: case (int)PVVALUES.finestra + 12:
                    tmpInd = (idx - (int)PVVALUES.finestra) / 3;
                    d.incCall_AccOra[tmpInd] = (int)(long)visPar[idx].getval();
                    break;
                // Same stride-3 layout for the window minute, counted from finestraMin.
                case (int)PVVALUES.finestraMin: case (int)PVVALUES.finestraMin + 3: case (int)PVVALUES.finestraMin + 6: case (int)PVVALUES.finestraMin + 9: case (int)PVVALUES.finestraMin + 12:
                    tmpInd = (idx - (int)PVVALUES.finestraMin) / 3;
                    d.incCall_AccMin[tmpInd] = (int)(long)visPar[idx].getval();
                    break;
                // Same stride-3 layout for the window duration, counted from finestraDurata.
                // incCall_AccDurata needs at least five entries.
                case (int)PVVALUES.finestraDurata: case (int)PVVALUES.finestraDurata + 3: case (int)PVVALUES.finestraDurata + 6: case (int)PVVALUES.finestraDurata + 9: case (int)PVVALUES.finestraDurata + 12:
                    tmpInd = (idx - (int)PVVALUES.finestraDurata) / 3;
                    d.incCall_AccDurata[tmpInd] = (int)(long)visPar[idx].getval();
                    break;

                // These indices, and PPL_CL_PressureForecast, are dropped.
                case 1370:
                case 1371:
                case 1372:
                case 1373:
                case 1374:
                case 1375:
                case 1376:
                case 1377:
                case 1378:
                case 1379:
                case (int)PVVALUES.PPL_CL_PressureForecast: break; //not requested

                // This writes bit 1 of the same bitmask that incCall_bitmaskAbilChiamata writes at
                // bit 0, so the two cases do not disturb each other's bit. For example, 0x01 with
                // true gives (0x01 & 0xFFFFFD) + 2 = 0x03. As above, bits above 23 are cleared.
                case (int)PVVALUES.enablePressureForecast: if ((bool)visPar[idx].getval()) d.incCall_bitmaskAbilChiamata = (d.incCall_bitmaskAbilChiamata & 0xFFFFFD) + 2; else d.incCall_bitmaskAbilChiamata = d.incCall_bitmaskAbilChiamata & 0xFFFFFD; break;
                // The on and off times are stored as ints.
                case (int)PVVALUES.Sec_ON_PCR_CL: d.Sec_ON_PCR_CL = (int)(long)visPar[idx].getval(); break;
                case (int)PVVALUES.Sec_OFF_PCR_CL: d.Sec_OFF_PCR_CL = (int)(long)visPar[idx].getval(); break;

                // These indices are ignored.
                case 1384: 
                case 1385: 
                case 1386: 
                case 1387: 
                case 1388: 
                case 1389: 
                case 1390: 
                case 1391: 
                case 1392: 
                case 1393: 
                case 1394: 
                case 1395: 
                case 1396: 
                case 1397:
                case 1398:
                case 1399: break;

                // LoRa
                case (int)PVLORA.LoRaWANEnable: d.lora_enable = (bool)visPar[idx].getval(); break;
                // The LoRa address, keys and EUIs are stored as text exactly as given, with no
                // trimming.
                case (int)PVLORA.LoRaWANDevAddr: d.lora_DEVICE_ADDR = (string)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANAppKey: d.lora_AppKey = (string)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANNwkSKey: d.lora_NwkSKey = (string)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANAppSKey: d.lora_AppSKey = (string)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANAppEUI: d.lora_AppEUI = (string)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANDevEUI: d.lora_DevEUI = (string)visPar[idx].getval(); break;
                // The transmit frequency is unboxed as a long and narrowed to int.
                case (int)PVLORA.LoRaWANFrequenza_tx: d.lora_Frequenza_tx = (int)(long)visPar[idx].getval(); break;
                // Each LoRa flag case rewrites one bit n of lora_Flags_Registro_Conf: the mask
                // clears bit n, and the OR sets it again when the value is true. For example,
                // 0x0005 with ActivationMode true gives (0x0005 & 0xFFFD) | 0x02 = 0x0007. The
                // masks cover only 16 bits, so any write also clears bits 16 and up.
                case (int)PVLORA.LoRaWANDutyCycle: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFFE) | ((bool)visPar[idx].getval() != false ? (1 << 0) : 0); break;
                case (int)PVLORA.LoRaWANActivationMode: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFFD) | ((bool)visPar[idx].getval() ? (1 << 1) : 0); break;
                case (int)PVLORA.LoRaWANAdaptiveDataRate: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFFB) | ((bool)visPar[idx].getval() ? (1 << 2) : 0); break;
                case (int)PVLORA.LoRaWANPublicNetwork: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFF7) | ((bool)visPar[idx].getval() ? (1 << 3) : 0); break;
                case (int)PVLORA.LoRaWANConfirmedUplink: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFEF) | ((bool)visPar[idx].getval() ? (1 << 4) : 0); break;
                case (int)PVLORA.LoRaWANLowPower: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFDF) | ((bool)visPar[idx].getval() ? (1 << 5) : 0); break;
                case (int)PVLORA.LoRaWANClassC: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFBF) | ((bool)visPar[idx].getval() ? (1 << 6) : 0); break;
                // The format and function numbers are cast to their enums without checking that
                // the member exists.
                case (int)PVLORA.LoRaWANUplinkFormat: d.lora_uplinkformat = (cRtuGenXml.LoraUplinkFormat)(int)(long)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANDownlinkFunction: d.lora_downlinkfunction = (cRtuGenXml.DownlinkFunction)(int)(long)visPar[idx].getval(); break;
                case (int)PVLORA.LoRaWANDownlinkParams: d.lora_downlink_params = (string)visPar[idx].getval(); break;

                // STRAMAZZO
                case (int)PVSTRAV.TipoFormula: d.stram_tipoFormula = (int)(long)visPar[idx].getval(); break;
                // The STRAMAZZO values are stored as doubles for measurements and as ints for the
                // formula type, the count and the terminal.
                case (int)PVSTRAV.Par1: d.stram_par1 = (double)visPar[idx].getval(); break;
                case (int)PVSTRAV.AltezzaStramazzo: d.stram_mmAltezzaStramazzo = (double)visPar[idx].getval(); break;
                case (int)PVSTRAV.Primovalorestramazzo: d.stram_mmPrimovalorestramazzo = (double)visPar[idx].getval(); break;
                case (int)PVSTRAV.deltaTraVariazioni: d.stram_deltaTraVariazioni = (double)visPar[idx].getval(); break;
                case (int)PVSTRAV.numeroValori: d.stram_numeroValori = (int)(long)visPar[idx].getval(); break;
                // The table is kept as a single string.
                case (int)PVSTRAV.tabella: d.stram_tabella = (string)visPar[idx].getval(); break;
                case (int)PVSTRAV.morsttoWave: d.stram_morsttoWave = (int)(long)visPar[idx].getval(); break;

                case 1490: break; //not requested

                // The atmospheric pressure is stored as a double.
                case (int)PVCNTRES.P_ATM: d.GLogPlus_PressioneAtmosferica = (double)visPar[idx].getval(); break;

                case (int)PVEXP.FreqAccSensore: d.exp_AQL_FreqAcc_SA8345 = (int)(long)visPar[idx].getval(); break;
                case (int)PVEXP.TStabSensore:
                    // The same index feeds one of two fields. When has_AWLog_Exp reports GENERIC,
                    // stabilizzazione is written; otherwise exp_AQL_TStab_SA8345 is written.
                    if (d.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                        d.stabilizzazione = (int)(long)visPar[idx].getval();
                    else
                        d.exp_AQL_TStab_SA8345 = (int)(long)visPar[idx].getval();
                    break;
                case (int)PVEXP.FreqAccTorbidity: d.exp_AQL_FreqAcc_Torbidit = (int)(long)visPar[idx].getval(); break;
                case (int)PVEXP.TStabTorbidity: d.exp_AQL_TStab_Torbidit = (int)(long)visPar[idx].getval(); break;

                // These indices are ignored.
                case 1554:
                case 1555: break; //not requested

                case (int)PVEXP.UltrasonicoTipoFiltro: d.exp_ultasonico_tipoFiltro = (int)(long)visPar[idx].getval(); break;
                case (int)PVEXP.UltrasonicoFattoreFiltro: d.exp_ultasonico_FattoreFiltro = (double)visPar[idx].getval(); break;
                // This replaces the whole Flags_AWLog word, including bit 0, which DisableLast4Anl
                // also controls. Whichever of the two cases runs later decides bit 0.
                case (int)PVEXP.FlagsAwLog: d.Flags_AWLog = (int)(long)visPar[idx].getval(); break;
                // This sets or clears only bit 0 of Flags_AWLog and keeps the other bits. For
                // example, 0x06 becomes 0x07 when true and 0x06 when false.
                case (int)PVEXP.DisableLast4Anl: if ((bool)visPar[idx].getval()) d.Flags_AWLog = d.Flags_AWLog | 1; else d.Flags_AWLog = d.Flags_AWLog & ~1; break;

                // NB-IoT
                case (int)PVNBIOT.Enable: d.NB_IOT_enable = (bool)visPar[idx].getval(); break;
                // The Tipo number replaces the whole NB_IOT_Flags_Registro_Conf value rather than
                // a single bit.
                case (int)PVNBIOT.Tipo: d.NB_IOT_Flags_Registro_Conf = (int)(long)visPar[idx].getval(); break;
                case (int)PVNBIOT.ServerAddress: d.NB_IOT_SERVER = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.Port: d.NB_IOT_port = (int)(long)visPar[idx].getval(); break;
                case (int)PVNBIOT.PublishTopic: d.NB_IOT_publishTopic = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.SubscribeTopic: d.NB_IOT_subscribeTopic = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.Frequenza_tx: d.NB_IOT_Frequenza_tx = (int)(long)visPar[idx].getval(); break;
                case (int)PVNBIOT.Username: d.NB_IOT_Username = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.QosPublish: d.NB_IOT_QosPublish = (int)(long)visPar[idx].getval(); break;
                // The uplink format and downlink function reuse the LoRa enum types, cast without
                // any check.
                case (int)PVNBIOT.UplinkFormat: d.NB_IOT_uplinkformat = (cRtuGenXml.LoraUplinkFormat)(int)(long)visPar[idx].getval(); break;
                case (int)PVNBIOT.DownlinkFunction: d.NB_IOT_downlinkfunction = (cRtuGenXml.DownlinkFunction)(int)(long)visPar[idx].getval(); break;
                // The DownlinkParams index writes NB_IOT_tagRTU_Activity.
                case (int)PVNBIOT.DownlinkParams: d.NB_IOT_tagRTU_Activity = (string)visPar[idx].getval(); break;

                // NTP
                case (int)PVNTP.NTP1: d.sNTP1 = ((string)visPar[idx].getval()).Trim(); break;
                // Each NTP server name is trimmed before it is stored. A null value throws
                // NullReferenceException at Trim. NTP1 above is handled the same way.
                case (int)PVNTP.NTP2: d.sNTP2 = ((string)visPar[idx].getval()).Trim(); break;
                case (int)PVNTP.NTP3: d.sNTP3 = ((string)visPar[idx].getval()).Trim(); break;
                case (int)PVNTP.NTP4: d.sNTP4 = ((string)visPar[idx].getval()).Trim(); break;
                case (int)PVNTP.NTP5: d.sNTP5 = ((string)visPar[idx].getval()).Trim(); break;

                // These indices write nothing to the device.
                case 1577: case 1578: case 1579: case 1580: case 1581: case 1582: case 1583: case 1584:
                case 1585: case 1586: case 1587: case 1588: case 1589: case 1590: case 1591: case 1592:
                case 1593: break; //not requested

                // The MQTT password and the auth and TLS switches are stored as given.
                case (int)PVNBIOT.MqttPassword: d.MQTT_password = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.MqttAuth: d.MQTT_auth = (bool)visPar[idx].getval(); break;
                case (int)PVNBIOT.UseTLS: d.useTLS = (bool)visPar[idx].getval(); break;
                // The CA, client certificate and private key values are kept only as path strings.
                // Nothing is opened or read here.
                case (int)PVNBIOT.CAServer: d.CAServerPath = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.ClientCert: d.ClientCertPath = (string)visPar[idx].getval(); break;
                case (int)PVNBIOT.PrivateKey: d.PrivateKeyPath = (string)visPar[idx].getval(); break;
                // CodificaComunicazione keeps the full long value with no narrowing.
                case (int)PVEXP.CodificaComunicazione: d.CodificaComunicazione = (long)visPar[idx].getval(); break;
                case (int)PVEXP.AlimentazioneEspansione: d.AlimentazioneEspansione = (int)(long)visPar[idx].getval(); break;

                // The twenty holiday band strings are stored verbatim into Fascia1Festiva through
                // Fascia20Festiva, alongside the weekday set above.
                case (int)PVIRPR.SPFasce1Festiva: d.Fascia1Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce2Festiva: d.Fascia2Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce3Festiva: d.Fascia3Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce4Festiva: d.Fascia4Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce5Festiva: d.Fascia5Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce6Festiva: d.Fascia6Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce7Festiva: d.Fascia7Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce8Festiva: d.Fascia8Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce9Festiva: d.Fascia9Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce10Festiva: d.Fascia10Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce11Festiva: d.Fascia11Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce12Festiva: d.Fascia12Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce13Festiva: d.Fascia13Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce14Festiva: d.Fascia14Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce15Festiva: d.Fascia15Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce16Festiva: d.Fascia16Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce17Festiva: d.Fascia17Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce18Festiva: d.Fascia18Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce19Festiva: d.Fascia19Festiva = (string)visPar[idx].getval(); break;
                case (int)PVIRPR.SPFasce20Festiva: d.Fascia20Festiva = (string)visPar[idx].getval(); break;
            }
        }
    }
}
