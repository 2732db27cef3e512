/*
 * Extends the device model with the capability checks that the configuration screens query. Two
 * groups of methods read and edit the shared expBitMask integer. One group treats it as the set of
 * expansion boards on an AW_LOG logger, and the other treats it as the main configuration of a TL
 * gateway. Firmware feature checks compare the version string against fixed thresholds, and static
 * helpers map device types to ultrasonic terminal numbers, Bluetooth variants and network
 * interface names. The Fascia properties turn each weekday and holiday setpoint slot into one text
 * value of the form setpoint|hour:minute and parse it back into three fields.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;


namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            #region AW_LOG_EXP

            /// <summary>
            /// Delegates to the static overload with this device's current expBitMask, so the
            /// answer always reflects the last add or reset call.
            /// </summary>
            public bool has_AWLog_Exp(AW_BITMASK exp)
            {
                return has_AWLog_Exp(exp, expBitMask);
            }

            public void reset_AWLog_Exp(AW_BITMASK exp)
            {
                // int.MaxValue >> 3 is 0x0FFFFFFF, and XOR with exp turns off exp's bits in that
                // mask. The AND then clears them in expBitMask along with the top four bits,
                // keeping every other bit below bit 28. Example: a mask of 8704 (8192 + 512) reset
                // with an exp of 512 gives 8704 & 0x0FFFFDFF = 8192.
                this.expBitMask &= (int.MaxValue >> 3) ^ (int)exp;
            }

            /// <summary>
            /// Only two kinds of combination stack. PORTATA_STRAMAZZO or GENERIC can be added on
            /// top of a mask with bit 512, and ULTRASONIC on top of a mask with bit 8192. Any other
            /// call replaces the whole mask with exp alone, dropping every earlier expansion.
            /// Example: a mask of 512 plus ULTRASONIC yields just ULTRASONIC, while a mask of 8192
            /// plus ULTRASONIC keeps both bits.
            /// </summary>
            public void add_AWLog_Exp(AW_BITMASK exp)
            {
                // Checked first and returns early; this branch and the next both OR exp in, so
                // their order does not change the result.
                if ((this.expBitMask & (int)AW_BITMASK.ULTRASONIC) == (int)AW_BITMASK.ULTRASONIC &&
                    exp == AW_BITMASK.PORTATA_STRAMAZZO)
                {
                    this.expBitMask |= (int)exp;

                    return;
                }

                if (((this.expBitMask & (int)AW_BITMASK.ULTRASONIC) == (int)AW_BITMASK.ULTRASONIC &&
                        exp == AW_BITMASK.GENERIC) ||
                    ((this.expBitMask & (int)AW_BITMASK.GENERIC) == (int)AW_BITMASK.GENERIC &&
                        exp == AW_BITMASK.ULTRASONIC))
                {
                    this.expBitMask |= (int)exp;

                    return;
                }

                // Fallthrough for every other case, including an empty mask: the assignment wipes
                // the previous bits rather than merging.
                this.expBitMask = (int)exp;
            }

            #endregion

            #region TL_GTW_EXP

            /// <summary>
            /// Any overlap counts, so for an exp with several bits a single shared bit returns
            /// true. Zero and negative masks are rejected before the AND, so a mask whose sign bit
            /// is set reports no expansions at all, even if lower bits match.
            /// </summary>
            public static bool has_TLGTW_Exp(TL_Config_Main exp, int gLogexp)
            {
                if(gLogexp < 1)
                {
                    return false;
                }

                return (gLogexp & (int)exp) != 0;
            }

            /// <summary>
            /// The four T_MON entries get progressively lighter olive shades and T_POWER is red.
            /// Every other value, including the TL models, falls through to dark blue.
            /// </summary>
            public static Color color_TLGTW_Exp(TL_Config_Main exp)
            {
                switch (exp)
                {
                    case TL_Config_Main.T_MON_1:
                        return Color.FromArgb(60, 70, 30);
                    case TL_Config_Main.T_MON_2:
                        return Color.FromArgb(80, 90, 50);
                    case TL_Config_Main.T_MON_3:
                        return Color.FromArgb(100, 110, 70);
                    case TL_Config_Main.T_MON_4:
                        return Color.FromArgb(120, 130, 100);
                    case TL_Config_Main.T_POWER:
                        return Color.FromArgb(243, 0, 0);
                }

                return Color.DarkBlue;
            }

            public bool has_TLGTW_Exp(TL_Config_Main exp)
            {
                // Reads the same expBitMask field as the AW_LOG methods, so the meaning of each
                // bit depends on which family of methods edits it for this device.
                return has_TLGTW_Exp(exp, expBitMask);
            }

            /// <summary>
            /// Clears exp with the same 0x0FFFFFFF ^ exp mask as reset_AWLog_Exp. T_POWER is the
            /// exception: while a TL_15 or TL_20 bit is present, resetting T_POWER sets its bit
            /// instead of clearing it, so those configurations keep T_POWER on.
            /// </summary>
            public void reset_TLGTW_Exp(TL_Config_Main exp)
            {
                if(exp == TL_Config_Main.T_POWER)
                {
                    if (has_TLGTW_Exp(TL_Config_Main.TL_15) || 
                        has_TLGTW_Exp(TL_Config_Main.TL_20) || 
                        has_TLGTW_Exp(TL_Config_Main.TL_20))
                    {
                        this.expBitMask |= (int)exp;
                    }
                    else
                    {
                        this.expBitMask &= (int.MaxValue >> 3) ^ (int)exp;
                    }
                }
                else
                {
                    this.expBitMask &= (int.MaxValue >> 3) ^ (int)exp;
                }
            }

            /// <summary>
            /// Selecting TL_5, TL_15 or TL_20 starts the mask over as bit 128 plus that value,
            /// discarding all earlier choices. T_POWER is merged in without touching other bits.
            /// Any other value first keeps only bits 3 to 7 (mask 248) and then adds exp, so it
            /// replaces whatever sat in bits 0 to 2 and above bit 7. Example: a mask of 421 becomes
            /// 421 &amp; 248 = 160 before exp is ORed in.
            /// </summary>
            public void add_TLGTW_Exp(TL_Config_Main exp)
            {
                if (exp == TL_Config_Main.TL_5 || exp == TL_Config_Main.TL_15 || exp == TL_Config_Main.TL_20)
                {
                    // The zero assignment is overwritten by the next line, so the net effect is
                    // the plain assignment of 128 | exp.
                    this.expBitMask = 0;
                    this.expBitMask = (int)TL_Config_Main.T_POWER | (int)exp;
                }
                else
                {
                    if (exp == TL_Config_Main.T_POWER)
                    {
                        // Only this branch leaves bits 0 to 2 untouched, so T_POWER can coexist
                        // with the selection made earlier.
                        this.expBitMask |= (int)exp;
                    }
                    else
                    {
                        this.expBitMask &= 248;
                        this.expBitMask |= (int)exp;
                    }
                }
            }

            #endregion

            /// <summary>
            /// Version checks rely on string ordering of the version text, which is a date prefix
            /// followed by a two-character code. For the same prefix the code decides: ...69 sorts
            /// below ...70. The culture-sensitive comparison used by String.Compare and CompareTo
            /// puts digits before letters, so ...9K sorts below ...A8. String.Compare treats a null
            /// version as lower than any threshold.
            /// </summary>
            public bool Version_Detinatari_NO_BUG()
            {
                return String.Compare(this.version, "2012-01-09 9F") >= 0;
            }
            /// <summary>
            /// Shares its prefix with Version_Detinatari_NO_BUG and differs only in the final
            /// letter, so every version passing this check also passes that one.
            /// </summary>
            public bool Version_NewCommApp_1_51()
            {
                return String.Compare(this.version, "2012-01-09 9G") >= 0;
            }
            public bool Version_Has_PPL2()
            {
                return String.Compare(this.version, "2015-01-27 70") >= 0;
            }

            /// <summary>
            /// Uses a strict comparison, so the threshold version itself does not qualify, unlike
            /// the neighbouring checks that use &gt;=.
            /// </summary>
            public bool Version_Has_SelfLearning_Regolatore()
            {
                return String.Compare(this.version, "2015-01-27 64") > 0;
            }
            public bool Version_Has_SP_Rampa_Regolatore()
            {
                return String.Compare(this.version, "2015-01-27 9K") >= 0;
            }
            public bool Version_Has_BiggerMemory_TlGateway()
            {
                // From here on most checks call CompareTo on the version instance, which needs
                // version to be non-null, whereas String.Compare above accepts null.
                return this.version.CompareTo("2015-01-27 36") >= 0;
            }
            public bool Version_Has_Lora()
            {
                return this.version.CompareTo("2015-01-27 69") >= 0;
            }
            public bool Version_Has_ExpansionAQL_Mon()
            {
                return this.version.CompareTo("2015-01-27 72") >= 0;
            }
            public bool Version_UltrasonicFilter()
            {
                return this.version.CompareTo("2015-01-27 9A") >= 0;
            }
            public bool Version_Has_NB_IOT()
            {
                return this.version.CompareTo("2015-01-27 9B") >= 0;
            }
            /// <summary>
            /// Not a version check: NTP support depends only on the device being an Evo model or an
            /// AQUALOG_AW, whatever its firmware.
            /// </summary>
            public bool Version_Has_NTP()
            {
                return this.isEvo() || nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_AW;
            }
            public bool Version_Has_Manutenzione()
            {
                return this.version.CompareTo("2015-01-27 9E") >= 0;
            }
            /// <summary>
            /// Same threshold as Version_Has_SP_Rampa_Regolatore, so both features switch on
            /// together.
            /// </summary>
            public bool Version_Has_Check_KI()
            {
                return this.version.CompareTo("2015-01-27 9K") >= 0;
            }
            /// <summary>
            /// AW_LOG devices need a later code (9T) than other devices (9O) for the same feature,
            /// under the same date prefix.
            /// </summary>
            public bool Version_Has_DisabLogging()
            {
                if (this.isAW_LOG())
                {
                    return this.version.CompareTo("2015-01-27 9T") >= 0;
                }

                return this.version.CompareTo("2015-01-27 9O") >= 0;
            }
            public bool Version_Has_SP4_20()
            {
                return this.version.CompareTo("2015-01-27 A8") >= 0;
            }
            /// <summary>
            /// Thresholds with the later date prefix sort above every code with the earlier prefix,
            /// so firmware carrying the later prefix also passes all the earlier-prefix checks.
            /// </summary>
            public bool Version_has_new_sm()
            {
                return this.version.CompareTo("2020-06-03 32") >= 0;
            }
            public bool Version_HasOptional_LogicLab()
            {
                return this.version.CompareTo("2020-06-03 55") >= 0;
            }
            public bool Version_AWHasNewGenericExp()
            {
                return this.version.CompareTo("2015-01-27 AF") >= 0;
            }
            /// <summary>
            /// A missing version counts as new firmware here. The IsNullOrEmpty test runs first and
            /// short-circuits, so CompareTo never sees null.
            /// </summary>
            public bool Version_AWHasNewCommCode()
            {
                return String.IsNullOrEmpty(this.version) || this.version.CompareTo("2015-01-27 AM") >= 0;
            }
            public bool Version_SBHasSecureModbus()
            {
                return this.version.CompareTo("2020-06-03 85") >= 0;
            }
            public bool Version_SBHasSNAMModbus()
            {
                return this.version.CompareTo("2020-06-03 87") >= 0;
            }
            public bool Version_Has34Ah()
            {
                return this.version.CompareTo("2015-01-27 AR") >= 0;
            }
            /// <summary>
            /// Same treatment as Version_AWHasNewCommCode: an empty or null version counts as
            /// supported.
            /// </summary>
            public bool Version_AWHasContatoreVolumeDaPortata()
            {
                return String.IsNullOrEmpty(this.version) || String.Compare(this.version, "2015-01-27 AS") >= 0;
            }

            /// <summary>
            /// PQ-like devices use fixed terminal numbers: 5 on PQEVO and PQEVO_THOR and 3 on the
            /// others. AW_LOG devices place this terminal right after their analog inputs, so with
            /// 4 AI terminals it is terminal 5. Any other type gets -1.
            /// </summary>
            public static int getMorsettoUltrasonic(Device_Tipo.idCommerciale tipoDev)
            {
                if (isPQLike(tipoDev))
                {
                    if (tipoDev == Device_Tipo.idCommerciale.PQEVO || tipoDev == Device_Tipo.idCommerciale.PQEVO_THOR)
                    {
                        return 5;
                    }

                    return 3;
                }
                if (isAW_LOG(tipoDev))
                {
                    return CMappatore.GetNumMorsettiFromDevice(tipoDev, CVariabile.ECanTypeLog.AI) + 1;
                }
                return -1;
            }
            /// <summary>
            /// True only when the terminal matches and the device can use it. PQ-like devices
            /// always can, while AW_LOG devices also need the ULTRASONIC expansion in expBitMask.
            /// For other types the -1 can only match nMorsetto = -1, and then neither branch
            /// applies, so the result is false.
            /// </summary>
            public bool isMorsettoUltrasonic(int nMorsetto)
            {
                if (getMorsettoUltrasonic(nTipoDevice) == nMorsetto)
                {
                    if (isPQLike())
                    {
                        return true;
                    }
                    if (isAW_LOG() && has_AWLog_Exp(AW_BITMASK.ULTRASONIC))
                    {
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Always one above getMorsettoUltrasonic for the same type: 6 or 4 on PQ-like devices,
            /// and the AI count + 2 on AW_LOG (6 when there are 4 AI terminals). Other types get
            /// -1.
            /// </summary>
            public static int getMorsettoUltrasonicPortata(Device_Tipo.idCommerciale tipoDev)
            {
                if (isPQLike(tipoDev))
                {
                    if (tipoDev == Device_Tipo.idCommerciale.PQEVO || tipoDev == Device_Tipo.idCommerciale.PQEVO_THOR)
                    {
                        return 6;
                    }

                    return 4;
                }
                if (isAW_LOG(tipoDev))
                {
                    return CMappatore.GetNumMorsettiFromDevice(tipoDev, CVariabile.ECanTypeLog.AI) + 2;
                }
                return -1;
            }
            /// <summary>
            /// Same gate as isMorsettoUltrasonic, applied to the terminal from
            /// getMorsettoUltrasonicPortata.
            /// </summary>
            public bool isMorsettoUltrasonicPortata(int nMorsetto)
            {
                if (getMorsettoUltrasonicPortata(nTipoDevice) == nMorsetto)
                {
                    if (isPQLike())
                    {
                        return true;
                    }

                    if (isAW_LOG() && has_AWLog_Exp(AW_BITMASK.ULTRASONIC))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// The Bluetooth variants are decided by different inputs: 1.0 by hardware version, BLE
            /// and BLEv2 by device type. The checks are independent, so a device can answer true to
            /// more than one.
            /// </summary>
            public static bool isBlueTooth_1_0(HWV hwV)
            {
                return hwV == HWV.AQLT;
            }

            public bool isBlueTooth_1_0()
            { return isBlueTooth_1_0(this.hwv); }

            /// <summary>
            /// PQEVO_THOR is not included here; only isBlueTooth_BLEv2 covers it, which is why
            /// isBlueTooth_BLE_unversion checks both.
            /// </summary>
            public static bool isBlueTooth_BLE(Device_Tipo.idCommerciale tipoDev)
            {
                return isAW_LOG(tipoDev) || tipoDev == Device_Tipo.idCommerciale.PQEVO;
            }
            public bool isBlueTooth_BLE()
            { return isBlueTooth_BLE(this.nTipoDevice); }

            public static bool isBlueTooth_BLEv2(Device_Tipo.idCommerciale tipoDev)
            {
                return tipoDev == Device_Tipo.idCommerciale.PQEVO_THOR;
            }
            public bool isBlueTooth_BLEv2()
            { return isBlueTooth_BLEv2(this.nTipoDevice); }

            /// <summary>
            /// True for any AW_LOG type, PQEVO and PQEVO_THOR.
            /// </summary>
            public bool isBlueTooth_BLE_unversion()
            {
                return isBlueTooth_BLEv2(this.nTipoDevice) || isBlueTooth_BLE(this.nTipoDevice);
            }

            public bool isRegolatoreToggled()
            {
                return isRegolatoreToggled(this.nTipoDevice);
            }

            public bool isColpoAriete()
            {
                return isColpoAriete(this.nTipoDevice);
            }

            /// <summary>
            /// Builds a throwaway Device of the default type only so the lambda has an instance to
            /// reference. The expression over nID goes to CUtility.GetMemberName, and its result is
            /// returned unchanged. A new Device is constructed on every call.
            /// </summary>
            public static string getStringIdDBDevice()
            {
                Device dd = new Device(Program.gblSet.tipoDeviceDefault);
                return CUtility.GetMemberName(() => dd.nID);
            }
            /// <summary>
            /// Same pattern as getStringIdDBDevice, for the tag member.
            /// </summary>
            public static string getStringTagDevice()
            {
                Device dd = new Device(Program.gblSet.tipoDeviceDefault);
                return CUtility.GetMemberName(() => dd.tag);
            }


            /// <summary>
            /// ETH0 has no case of its own and shares the default label with any unlisted value.
            /// </summary>
            public static string MasqToStringUI(MASQ masq)
            {
                switch (masq)
                {
                    case Device.MASQ.ETH1:
                        return "Secondary Ethernet (1)";
                    case Device.MASQ.ETH2:
                        return "Secondary Ethernet (2)";
                    case Device.MASQ.TAP0:
                        return "VPN";
                    case Device.MASQ.ETH0_1:
                        return "Main Ethernet (2^ IP)";
                    default:
                        return "Main Ethernet";
                }
            }
            /// <summary>
            /// MasqFromStringSys maps each of these names back to the same value, so MASQ values
            /// round-trip through this text.
            /// </summary>
            public static string MasqToStringSys(MASQ masq)
            {
                switch (masq)
                {
                    case Device.MASQ.ETH1:
                        return "eth1";
                    case Device.MASQ.ETH2:
                        return "eth2";
                    case Device.MASQ.TAP0:
                        return "tap0";
                    case Device.MASQ.ETH0_1:
                        return "eth0:1";
                    default:
                        return "eth0";
                }
            }
            /// <summary>
            /// Matching is exact and case-sensitive. Null, empty, eth0 and any unknown name such as
            /// ETH1 all fall back to ETH0 instead of failing.
            /// </summary>
            public static MASQ MasqFromStringSys(string masq)
            {
                switch (masq)
                {
                    case "eth1":
                        return Device.MASQ.ETH1;
                    case "eth2":
                        return Device.MASQ.ETH2;
                    case "tap0":
                        return Device.MASQ.TAP0;
                    case "eth0:1":
                        return Device.MASQ.ETH0_1;
                    default:
                        return Device.MASQ.ETH0;
                }
            }

            /// <summary>
            /// The setpoint is rounded to two decimals and formatted with the current culture, and
            /// hour and minute are not zero-padded. For example, SPRF1 = 3.456 with hour 6 and
            /// minute 5 gives 3.46|6:5, or 3,46|6:5 under a comma-decimal culture. The setter
            /// splits on '|' and ':' and assigns the three fields in order.
            /// </summary>
            public string Fascia1Feriale
            {
                get { return Math.Round(this.SPRF1, 2).ToString() + "|" + this.OraBeginGiornoSPRF1.ToString() + ":" + this.MinBeginGiornoSPRF1.ToString(); }
                set
                {
                    // The setpoint is assigned before the time parts are parsed. Text like 3.46|6
                    // with no colon stores the setpoint and hour, then throws
                    // IndexOutOfRangeException on the minute. A non-numeric hour throws
                    // FormatException after only the setpoint has changed.
                    this.SPRF1 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    // No range check: hour and minute are stored as parsed, so 25:70 is accepted.
                    this.OraBeginGiornoSPRF1 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF1 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            /// <summary>
            /// Slots 2 to 20 repeat the slot 1 format and parsing exactly, each bound to its own
            /// SPRFn, OraBeginGiornoSPRFn and MinBeginGiornoSPRFn fields.
            /// </summary>
            public string Fascia2Feriale
            {
                get { return Math.Round(this.SPRF2, 2).ToString() + "|" + this.OraBeginGiornoSPRF2.ToString() + ":" + this.MinBeginGiornoSPRF2.ToString(); }
                set
                {
                    this.SPRF2 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF2 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF2 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia3Feriale
            {
                get { return Math.Round(this.SPRF3, 2).ToString() + "|" + this.OraBeginGiornoSPRF3.ToString() + ":" + this.MinBeginGiornoSPRF3.ToString(); }
                set
                {
                    this.SPRF3 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF3 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF3 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia4Feriale
            {
                get { return Math.Round(this.SPRF4, 2).ToString() + "|" + this.OraBeginGiornoSPRF4.ToString() + ":" + this.MinBeginGiornoSPRF4.ToString(); }
                set
                {
                    this.SPRF4 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF4 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF4 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia5Feriale
            {
                get { return Math.Round(this.SPRF5, 2).ToString() + "|" + this.OraBeginGiornoSPRF5.ToString() + ":" + this.MinBeginGiornoSPRF5.ToString(); }
                set
                {
                    this.SPRF5 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF5 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF5 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia6Feriale
            {
                get { return Math.Round(this.SPRF6, 2).ToString() + "|" + this.OraBeginGiornoSPRF6.ToString() + ":" + this.MinBeginGiornoSPRF6.ToString(); }
                set
                {
                    this.SPRF6 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF6 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF6 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia7Feriale
            {
                get { return Math.Round(this.SPRF7, 2).ToString() + "|" + this.OraBeginGiornoSPRF7.ToString() + ":" + this.MinBeginGiornoSPRF7.ToString(); }
                set
                {
                    this.SPRF7 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF7 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF7 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia8Feriale
            {
                get { return Math.Round(this.SPRF8, 2).ToString() + "|" + this.OraBeginGiornoSPRF8.ToString() + ":" + this.MinBeginGiornoSPRF8.ToString(); }
                set
                {
                    this.SPRF8 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF8 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF8 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia9Feriale
            {
                get { return Math.Round(this.SPRF9, 2).ToString() + "|" + this.OraBeginGiornoSPRF9.ToString() + ":" + this.MinBeginGiornoSPRF9.ToString(); }
                set
                {
                    this.SPRF9 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF9 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF9 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            /// <summary>
            /// Math.Round with two digits uses banker's rounding by default, so a setpoint exactly
            /// halfway between two hundredths goes to the even one. Because the getter rounds
            /// again, it shows the same value the setter stored.
            /// </summary>
            public string Fascia10Feriale
            {
                get { return Math.Round(this.SPRF10, 2).ToString() + "|" + this.OraBeginGiornoSPRF10.ToString() + ":" + this.MinBeginGiornoSPRF10.ToString(); }
                set
                {
                    this.SPRF10 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF10 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF10 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia11Feriale
            {
                get { return Math.Round(this.SPRF11, 2).ToString() + "|" + this.OraBeginGiornoSPRF11.ToString() + ":" + this.MinBeginGiornoSPRF11.ToString(); }
                set
                {
                    this.SPRF11 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF11 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF11 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia12Feriale
            {
                get { return Math.Round(this.SPRF12, 2).ToString() + "|" + this.OraBeginGiornoSPRF12.ToString() + ":" + this.MinBeginGiornoSPRF12.ToString(); }
                set
                {
                    this.SPRF12 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF12 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF12 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia13Feriale
            {
                get { return Math.Round(this.SPRF13, 2).ToString() + "|" + this.OraBeginGiornoSPRF13.ToString() + ":" + this.MinBeginGiornoSPRF13.ToString(); }
                set
                {
                    this.SPRF13 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF13 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF13 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia14Feriale
            {
                get { return Math.Round(this.SPRF14, 2).ToString() + "|" + this.OraBeginGiornoSPRF14.ToString() + ":" + this.MinBeginGiornoSPRF14.ToString(); }
                set
                {
                    this.SPRF14 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF14 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF14 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia15Feriale
            {
                get { return Math.Round(this.SPRF15, 2).ToString() + "|" + this.OraBeginGiornoSPRF15.ToString() + ":" + this.MinBeginGiornoSPRF15.ToString(); }
                set
                {
                    this.SPRF15 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF15 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF15 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            /// <summary>
            /// A time typed as 06:05 parses to 6 and 5, and the getter writes it back as 6:5
            /// without the leading zeros.
            /// </summary>
            public string Fascia16Feriale
            {
                get { return Math.Round(this.SPRF16, 2).ToString() + "|" + this.OraBeginGiornoSPRF16.ToString() + ":" + this.MinBeginGiornoSPRF16.ToString(); }
                set
                {
                    this.SPRF16 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF16 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF16 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia17Feriale
            {
                get { return Math.Round(this.SPRF17, 2).ToString() + "|" + this.OraBeginGiornoSPRF17.ToString() + ":" + this.MinBeginGiornoSPRF17.ToString(); }
                set
                {
                    this.SPRF17 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF17 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF17 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia18Feriale
            {
                get { return Math.Round(this.SPRF18, 2).ToString() + "|" + this.OraBeginGiornoSPRF18.ToString() + ":" + this.MinBeginGiornoSPRF18.ToString(); }
                set
                {
                    this.SPRF18 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF18 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF18 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia19Feriale
            {
                get { return Math.Round(this.SPRF19, 2).ToString() + "|" + this.OraBeginGiornoSPRF19.ToString() + ":" + this.MinBeginGiornoSPRF19.ToString(); }
                set
                {
                    this.SPRF19 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF19 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF19 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            /// <summary>
            /// Last weekday slot: the weekday schedule has twenty slots, while the holiday schedule
            /// below has ten.
            /// </summary>
            public string Fascia20Feriale
            {
                get { return Math.Round(this.SPRF20, 2).ToString() + "|" + this.OraBeginGiornoSPRF20.ToString() + ":" + this.MinBeginGiornoSPRF20.ToString(); }
                set
                {
                    this.SPRF20 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.OraBeginGiornoSPRF20 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.MinBeginGiornoSPRF20 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            /// <summary>
            /// Holiday slots use the same text format as the weekday ones but read and write the
            /// FestSPRFn, FestOraBeginGiornoSPRFn and FestMinBeginGiornoSPRFn fields, so the two
            /// schedules are stored separately.
            /// </summary>
            public string Fascia1Festiva
            {
                get { return Math.Round(this.FestSPRF1, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF1.ToString() + ":" + this.FestMinBeginGiornoSPRF1.ToString(); }
                set
                {
                    // int.Parse accepts spaces around the hour or minute. Any other separator,
                    // such as '.' between hour and minute, leaves Split(':') with one element and
                    // throws.
                    this.FestSPRF1 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF1 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF1 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia2Festiva
            {
                get { return Math.Round(this.FestSPRF2, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF2.ToString() + ":" + this.FestMinBeginGiornoSPRF2.ToString(); }
                set
                {
                    this.FestSPRF2 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF2 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF2 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia3Festiva
            {
                get { return Math.Round(this.FestSPRF3, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF3.ToString() + ":" + this.FestMinBeginGiornoSPRF3.ToString(); }
                set
                {
                    this.FestSPRF3 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF3 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF3 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia4Festiva
            {
                get { return Math.Round(this.FestSPRF4, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF4.ToString() + ":" + this.FestMinBeginGiornoSPRF4.ToString(); }
                set
                {
                    this.FestSPRF4 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF4 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF4 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia5Festiva
            {
                get { return Math.Round(this.FestSPRF5, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF5.ToString() + ":" + this.FestMinBeginGiornoSPRF5.ToString(); }
                set
                {
                    this.FestSPRF5 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF5 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF5 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia6Festiva
            {
                get { return Math.Round(this.FestSPRF6, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF6.ToString() + ":" + this.FestMinBeginGiornoSPRF6.ToString(); }
                set
                {
                    this.FestSPRF6 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF6 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF6 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia7Festiva
            {
                get { return Math.Round(this.FestSPRF7, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF7.ToString() + ":" + this.FestMinBeginGiornoSPRF7.ToString(); }
                set
                {
                    this.FestSPRF7 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF7 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF7 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia8Festiva
            {
                get { return Math.Round(this.FestSPRF8, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF8.ToString() + ":" + this.FestMinBeginGiornoSPRF8.ToString(); }
                set
                {
                    this.FestSPRF8 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF8 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF8 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            public string Fascia9Festiva
            {
                get { return Math.Round(this.FestSPRF9, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF9.ToString() + ":" + this.FestMinBeginGiornoSPRF9.ToString(); }
                set
                {
                    this.FestSPRF9 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF9 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF9 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
            /// <summary>
            /// Setting the string produced by this getter leaves FestSPRF10 and its time fields
            /// unchanged, as long as the current culture stays the same between the two calls.
            /// </summary>
            public string Fascia10Festiva
            {
                get { return Math.Round(this.FestSPRF10, 2).ToString() + "|" + this.FestOraBeginGiornoSPRF10.ToString() + ":" + this.FestMinBeginGiornoSPRF10.ToString(); }
                set
                {
                    this.FestSPRF10 = Math.Round(SimulateVal.Val(value.Split('|')[0]), 2);
                    this.FestOraBeginGiornoSPRF10 = int.Parse(value.Split('|')[1].Split(':')[0]);
                    this.FestMinBeginGiornoSPRF10 = int.Parse(value.Split('|')[1].Split(':')[1]);
                }
            }
        }
    }
}
