/*
 * Overwrites a destination Device in place with the settings of a source Device through one static
 * method, copyDev, which returns nothing. Scalars and strings are assigned directly, arrays get
 * fresh copies via Array.Clone, and the alarm-action, communication, external-network and block
 * lists are rebuilt from per-item clone calls with null entries dropped. The variable array is
 * cloned before the alarm actions so each action clone can be handed the destination's new array.
 * Two flags narrow the copy: includeHMI gates the identity, omnia_* and version fields, and
 * checkCloneLogicLab ties bit 0 of flagsRTU and one Files slot to the destination's own
 * isLogicLab() result.
 */
using System;
using System.Collections.Generic;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            /// <summary>
            /// Writes into devDest field by field and only reads devSource. With includeHMI true,
            /// which is the default, the identity fields, the omnia_* group and version also come
            /// from the source. With false, devDest keeps its own values for them. With
            /// checkCloneLogicLab true, bit 0 of flagsRTU and Files[11] follow
            /// devDest.isLogicLab(). Both devices must be non-null. So must devSource.arrVar,
            /// Files, aquaComm, pbFWALL, pnFwallUser, nat, psAPN and tLogparam, and the incCall,
            /// ddns and route arrays on both sides, because all are dereferenced without checks.
            /// </summary>
            public static void copyDev(Device devSource, Device devDest, bool includeHMI = true, bool checkCloneLogicLab = false) {

                // nID, hwv, nIdRtuAddr, nTipoDevice and the two _TMP flags are copied only when
                // includeHMI is true. A caller passing false keeps the destination's own values
                // for all six.
                if (includeHMI) {
                    devDest.nID = devSource.nID;
                    devDest.hwv = devSource.hwv;
                    devDest.nIdRtuAddr = devSource.nIdRtuAddr;
                    devDest.nTipoDevice = devSource.nTipoDevice;
                    devDest.hasLadder_TMP = devSource.hasLadder_TMP;
                    devDest.hasVPN_TMP = devSource.hasVPN_TMP;
                }
                // This runs after the identity block but before flagsRTU is overwritten on the
                // next line, so whatever isLogicLab() inspects, it still sees devDest's own
                // flagsRTU rather than the copied one. With includeHMI true, the identity fields
                // above already hold the source's values at this point. Moving this call below the
                // flagsRTU assignment would change what it reads.
                bool isLogicLab = devDest.isLogicLab();
                // The source's whole flag word is taken first. The following step only patches bit
                // 0 back when checkCloneLogicLab asks for it, and leaves every other bit as the
                // source had it.
                devDest.flagsRTU = devSource.flagsRTU;
                if(checkCloneLogicLab) {
                    // & binds tighter than |, so this is (flags & -2) | bit. -2 has every bit set
                    // except bit 0, so the mask clears bit 0 and keeps all other source bits, and
                    // bit 0 is then set only when the destination was LogicLab. Example: source
                    // flags 11 (binary 1011). A LogicLab destination gives (11 & -2) | 1 = 10 | 1
                    // = 11. A non-LogicLab destination gives 10 | 0 = 10.
                    devDest.flagsRTU = devDest.flagsRTU & -2 | (isLogicLab == true ? 1 : 0);
                }
                // expBitMask, the AREA3 pair, the two dt timestamps, pinSim, sUbicazione and
                // sDescrizione are taken from the source regardless of either flag.
                devDest.expBitMask = devSource.expBitMask;
                devDest.nAREA3 = devSource.nAREA3;
                devDest.sArea3 = devSource.sArea3;
                devDest.dtDatora = devSource.dtDatora;
                devDest.dtSaveOnDB = devSource.dtSaveOnDB;
                devDest.pinSim = devSource.pinSim;
                devDest.sUbicazione = devSource.sUbicazione;
                devDest.sDescrizione = devSource.sDescrizione;

                // This must run before the alarm-action loop below, because each action is cloned
                // against devDest.arrVar. If it ran after that loop, the actions would receive the
                // destination's previous variable array instead of this new clone.
                devDest.arrVar = devSource.arrVar.clone();

                devDest.nPolling_Time_Alm = devSource.nPolling_Time_Alm;
                // A new empty list is created so the destination never keeps or shares its old
                // actions. It is filled by the loop further down, once arrVar has been replaced,
                // or set to null there if the source has no list.
                devDest.azioniAlm = new List<Azioni_Allarme>();
                // The user serial number, the two label/value attribute pairs and the installation
                // and centre configuration dates are copied even when includeHMI is false.
                devDest.userSerialNumber = devSource.userSerialNumber;
                devDest.userAttrEtichetta1 = devSource.userAttrEtichetta1;
                devDest.userAttrValore1 = devSource.userAttrValore1;
                devDest.userAttrEtichetta2 = devSource.userAttrEtichetta2;
                devDest.userAttrValore2 = devSource.userAttrValore2;
                devDest.dtInstallazione = devSource.dtInstallazione;
                devDest.dtConfCentro = devSource.dtConfCentro;
                // isModified, the omnia_* fields, tempIsOmniaLocalActive and STATE_CL are copied
                // only with includeHMI. A copy made with includeHMI false leaves these values on
                // the destination untouched.
                if (includeHMI) {
                    devDest.isModified = devSource.isModified;
                    devDest.omnia_revision = devSource.omnia_revision;
                    devDest.omnia_stateclient = devSource.omnia_stateclient;
                    devDest.omnia_stateserver = devSource.omnia_stateserver;
                    devDest.tempIsOmniaLocalActive = devSource.tempIsOmniaLocalActive;
                    devDest.omnia_userserver = devSource.omnia_userserver;
                    devDest.omnia_datecommit = devSource.omnia_datecommit;
                    devDest.omnia_datewithdraw = devSource.omnia_datewithdraw;
                    devDest.omnia_DateLogSent = devSource.omnia_DateLogSent;
                    devDest.omnia_iddev = devSource.omnia_iddev;
                    devDest.omnia_DBREM = devSource.omnia_DBREM;
                    devDest.STATE_CL = devSource.STATE_CL;
                }
                devDest.psLocalita = devSource.psLocalita;
                devDest.psProvincia = devSource.psProvincia;
                devDest.psVia = devSource.psVia;
                devDest.psCAP = devSource.psCAP;
                devDest.psNote = devSource.psNote;
                // Null actions and actions whose tipo is Tipo.NONE are skipped, so the destination
                // list can be shorter than the source's and indices shift. Example: source [A,
                // null, C of Tipo.NONE, B] yields destination [A', B'], with B' at index 1 instead
                // of 3. A null source list is mirrored as null rather than as an empty list.
                if (devSource.azioniAlm != null) {
                    for (int i = 0; i < devSource.azioniAlm.Count; i++) {
                        if (devSource.azioniAlm[i] != null && devSource.azioniAlm[i].tipo != CManager.Azioni_Allarme.Tipo.NONE) {
                            devDest.azioniAlm.Add(devSource.azioniAlm[i].clone(devDest.arrVar));
                        }
                    }
                } else {
                    devDest.azioniAlm = null;
                }
                // Unlike the alarm actions, a null source list here yields an empty list, not
                // null. Null items are dropped, so Count can be smaller than the source's.
                devDest.pcolComunicazioni = new List<CComunicazione>();
                if (devSource.pcolComunicazioni != null) {
                    for (int i = 0; i < devSource.pcolComunicazioni.Count; i++) {
                        if (devSource.pcolComunicazioni[i] != null) {
                            devDest.pcolComunicazioni.Add(devSource.pcolComunicazioni[i].clone());
                        }
                    }
                }
                // This follows the same rebuild pattern as the communications: an empty list when
                // the source has none, and null entries dropped before each remaining network is
                // cloned.
                devDest.pcolRetiExt = new List<CExtDevice.CReteExt>();
                if (devSource.pcolRetiExt != null) {
                    for (int i = 0; i < devSource.pcolRetiExt.Count; i++) {
                        if (devSource.pcolRetiExt[i] != null) {
                            devDest.pcolRetiExt.Add(devSource.pcolRetiExt[i].clone(devDest.arrVar, false , devDest));
                        }
                    }
                }
                // Each non-null block is rebuilt through clone(false). A null source list leaves
                // the destination with an empty list rather than null.
                devDest.blocks = new List<CBlocks.cBlock>();
                if (devSource.blocks != null) {
                    for (int i = 0; i < devSource.blocks.Count; i++) {
                        if (devSource.blocks[i] != null) {
                            devDest.blocks.Add(devSource.blocks[i].clone(false));
                        }
                    }
                }
                // The three numbered passwords and passwordCentripeta are copied whatever the
                // flags are. Of this group, only version, just below, depends on includeHMI.
                devDest.password1 = devSource.password1;
                devDest.password2 = devSource.password2;
                devDest.password3 = devSource.password3;
                devDest.passwordCentripeta = devSource.passwordCentripeta;
                if (includeHMI) {
                    devDest.version = devSource.version;
                }
                // From here to pfLong, fields are assigned directly with no conversion or range
                // check, so any value the source holds is carried over as it is.
                devDest.updatedSBVersion = devSource.updatedSBVersion;
                devDest.bVisOraLegale = devSource.bVisOraLegale;
                devDest.tag = devSource.tag;
                devDest.fAltitudine = devSource.fAltitudine;
                // Array.Clone gives the destination its own array of the same length. Later writes
                // to devDest.Files, such as the one below, therefore do not reach the source. It
                // throws if devSource.Files is null.
                devDest.Files = (string[])devSource.Files.Clone();
                // This uses the isLogicLab value captured before flagsRTU was replaced. For a
                // non-LogicLab destination, slot 11 is set to an empty string. Otherwise the
                // source's slot 11 is kept. Files must have at least 12 entries here, or an
                // IndexOutOfRangeException is raised.
                if(checkCloneLogicLab && !isLogicLab) {
                    devDest.Files[(int)FileId.LOGICLAB] = "";
                }
                // This is assigned by reference, not copied, so both devices hold the same List
                // instance afterwards, and adding or removing an attachment on one shows on the
                // other. Only when the source list is null does the destination get its own new
                // empty list.
                devDest.attachmentsList = devSource.attachmentsList;
                if (devDest.attachmentsList == null) {
                    devDest.attachmentsList = new List<CManager.Attachment>();
                }
                // aquaComm is cloned rather than shared, and the source value must not be null or
                // the call throws.
                devDest.aquaComm = devSource.aquaComm.clone();
                devDest.oraInizioGiorno = devSource.oraInizioGiorno;
                devDest.oraFineGiorno = devSource.oraFineGiorno;
                devDest.minutoInizioGiorno = devSource.minutoInizioGiorno;
                devDest.minutoFineGiorno = devSource.minutoFineGiorno;
                devDest.bhistFascia = devSource.bhistFascia;
                devDest.bDOfascia = devSource.bDOfascia;
                devDest.Sys_Lang = devSource.Sys_Lang;
                devDest.DescrizioneLingua1 = devSource.DescrizioneLingua1;
                devDest.DescrizioneLingua2 = devSource.DescrizioneLingua2;
                // ParamPID is duplicated when present, so the two devices never share one byte
                // buffer. A null source buffer is copied as null, clearing whatever the
                // destination had.
                if (devSource.ParamPID != null) {
                    devDest.ParamPID = (byte[])devSource.ParamPID.Clone();
                } else {
                    devDest.ParamPID = null;
                }
                devDest.psIPaddr = devSource.psIPaddr;
                devDest.psNumTelefono = devSource.psNumTelefono;
                devDest.pbHistUSB = devSource.pbHistUSB;
                devDest.pnCom2 = devSource.pnCom2;
                devDest.pnCom3 = devSource.pnCom3;
                devDest.pnCom4 = devSource.pnCom4;
                devDest.pnserialDisplay = devSource.pnserialDisplay;
                devDest.ctEnableRedundancy = devSource.ctEnableRedundancy;
                devDest.ctReundancy2ndIp = devSource.ctReundancy2ndIp;
                devDest.pbDHCP = devSource.pbDHCP;
                devDest.pbSMask = devSource.pbSMask;
                devDest.psSMask = devSource.psSMask;
                devDest.pbDGW = devSource.pbDGW;
                devDest.psDGW = devSource.psDGW;
                devDest.pbDNS1 = devSource.pbDNS1;
                devDest.psDNS1 = devSource.psDNS1;
                devDest.pbDNS2 = devSource.pbDNS2;
                devDest.psDNS2 = devSource.psDNS2;
                devDest.pbPublic = devSource.pbPublic;
                devDest.psPublic = devSource.psPublic;
                devDest.pnPublicSSH = devSource.pnPublicSSH;
                devDest.pnPublicHTTP = devSource.pnPublicHTTP;
                devDest.pnPublicMODBUS = devSource.pnPublicMODBUS;
                devDest.pbAlive = devSource.pbAlive;
                devDest.psAlive = devSource.psAlive;
                devDest.psAlive2 = devSource.psAlive2;
                devDest.pnAlive = devSource.pnAlive;
                devDest.pnAliveDO = devSource.pnAliveDO;
                devDest.pnAliveDONC = devSource.pnAliveDONC;
                devDest.pbAlivedDns = devSource.pbAlivedDns;
                devDest.psAlivedDns = devSource.psAlivedDns;
                devDest.pbAliveDay = devSource.pbAliveDay;
                devDest.pnAliveHour = devSource.pnAliveHour;
                devDest.pnAliveMinute = devSource.pnAliveMinute;
                devDest.pfLat = devSource.pfLat;
                devDest.pfLong = devSource.pfLong;
                // pbFWALL and pnFwallUser get new arrays of the source's length. The destination's
                // previous arrays are replaced whatever their length, and both source arrays must
                // be non-null.
                devDest.pbFWALL = (Boolean[])devSource.pbFWALL.Clone();
                devDest.pnFwallUser = (int[])devSource.pnFwallUser.Clone();
                devDest.customPresetCO_Start = devSource.customPresetCO_Start;
                devDest.customPresetCO_Len = devSource.customPresetCO_Len;
                devDest.customPresetHR_Start = devSource.customPresetHR_Start;
                devDest.customPresetHR_Len = devSource.customPresetHR_Len;
                // Array.Clone is shallow: the destination gets its own array, but if NAT_SB is a
                // reference type, the element objects themselves are shared between the two
                // devices.
                devDest.nat = (NAT_SB[])devSource.nat.Clone();
                devDest.ipForward = devSource.ipForward;
                devDest.FrequenzaRT_RAM_Hist = devSource.FrequenzaRT_RAM_Hist;
                devDest.Masq_b = devSource.Masq_b;
                devDest.MasqII = devSource.MasqII;
                devDest.MasqOI = devSource.MasqOI;
                devDest.sIpSecondary = devSource.sIpSecondary;
                devDest.sSubnetSecondary = devSource.sSubnetSecondary;
                devDest.nFusoOrarioLoc = devSource.nFusoOrarioLoc;
                devDest.nFusoOrarioCentro = devSource.nFusoOrarioCentro;
                devDest.RTUfuse = devSource.RTUfuse;
                // The VPN settings, including the two slave server entries, are plain assignments.
                // No consistency between pbVPN and the server, IP or port values is checked.
                devDest.pbVPN = devSource.pbVPN;
                devDest.pbVPNServer = devSource.pbVPNServer;
                devDest.psVPNServer = devSource.psVPNServer;
                devDest.psVPNIP = devSource.psVPNIP;
                devDest.pnVPNKeepAlive = devSource.pnVPNKeepAlive;
                devDest.pnVPN = devSource.pnVPN;
                devDest.pbVPNcerDup = devSource.pbVPNcerDup;
                devDest.pbVPNServerSlave1 = devSource.pbVPNServerSlave1;
                devDest.psVPNIpServerSlave1 = devSource.psVPNIpServerSlave1;
                devDest.pnVPNPortSlave1 = devSource.pnVPNPortSlave1;
                devDest.pbVPNServerSlave2 = devSource.pbVPNServerSlave2;
                devDest.psVPNIpServerSlave2 = devSource.psVPNIpServerSlave2;
                devDest.pnVPNPortSlave2 = devSource.pnVPNPortSlave2;
                // psAPN becomes a new array. Its string elements are shared, which cannot leak
                // changes because strings are immutable.
                devDest.psAPN = (string[])devSource.psAPN.Clone();
                devDest.pbAPNPrivato = devSource.pbAPNPrivato;
                devDest.psEmailUser = devSource.psEmailUser;
                devDest.psEmailPassword = devSource.psEmailPassword;
                // Each interface (eth0, eth1, eth2, then wifi) is copied as a run of enable, DHCP,
                // address, mask, gateway and DHCP-server range fields. Missing one field in a run
                // would leave that interface partly on the destination's old values.
                devDest.pbDhcpServerEth0 = devSource.pbDhcpServerEth0;
                devDest.pnRangeLDhcpEth0 = devSource.pnRangeLDhcpEth0;
                devDest.pnRangeHDhcpEth0 = devSource.pnRangeHDhcpEth0;
                devDest.pbVPNipFrmSrvr = devSource.pbVPNipFrmSrvr;
                devDest.pbVPNAES256 = devSource.pbVPNAES256;
                devDest.pbVPNHMACFirewall = devSource.pbVPNHMACFirewall;
                devDest.pbVPNtun = devSource.pbVPNtun;
                devDest.pbEth1Enable = devSource.pbEth1Enable;
                devDest.pbEth1Dhcp = devSource.pbEth1Dhcp;
                devDest.psEth1IP = devSource.psEth1IP;
                devDest.psEth1sMask = devSource.psEth1sMask;
                devDest.pbEth1sMask = devSource.pbEth1sMask;
                devDest.psEth1DGW = devSource.psEth1DGW;
                devDest.pbEth1DGW = devSource.pbEth1DGW;
                devDest.pbDhcpServerEth1 = devSource.pbDhcpServerEth1;
                devDest.pnRangeLDhcpEth1 = devSource.pnRangeLDhcpEth1;
                devDest.pnRangeHDhcpEth1 = devSource.pnRangeHDhcpEth1;
                devDest.pbEth2Enable = devSource.pbEth2Enable;
                devDest.pbEth2Dhcp = devSource.pbEth2Dhcp;
                devDest.psEth2IP = devSource.psEth2IP;
                devDest.psEth2sMask = devSource.psEth2sMask;
                devDest.pbEth2sMask = devSource.pbEth2sMask;
                devDest.psEth2DGW = devSource.psEth2DGW;
                devDest.pbEth2DGW = devSource.pbEth2DGW;
                devDest.pbDhcpServerEth2 = devSource.pbDhcpServerEth2;
                devDest.pnRangeLDhcpEth2 = devSource.pnRangeLDhcpEth2;
                devDest.pnRangeHDhcpEth2 = devSource.pnRangeHDhcpEth2;
                devDest.enwifi = devSource.enwifi;
                devDest.ipwifi = devSource.ipwifi;
                devDest.dhcpwifi = devSource.dhcpwifi;
                devDest.sub_maskwifi = devSource.sub_maskwifi;
                devDest.ssid = devSource.ssid;
                devDest.secure = devSource.secure;
                devDest.passphr = devSource.passphr;
                devDest.APmac = devSource.APmac;
                devDest.bAPWiFi = devSource.bAPWiFi;
                devDest.pbDhcpServerWiFi = devSource.pbDhcpServerWiFi;
                devDest.pnRangeLDhcpWiFi = devSource.pnRangeLDhcpWiFi;
                devDest.pnRangeHDhcpWiFi = devSource.pnRangeHDhcpWiFi;
                // From here to DurataImpulsoMinimoPwSpin, every field is a direct assignment.
                // Values are neither recomputed nor validated, so the destination inherits the
                // source's numbers exactly.
                devDest.CO2 = devSource.CO2;
                devDest.PCS = devSource.PCS;
                devDest.DREL = devSource.DREL;
                devDest.H2 = devSource.H2;
                devDest.Tcb = devSource.Tcb;
                devDest.Tpcs = devSource.Tpcs;
                devDest.Tb = devSource.Tb;
                devDest.Tmin = devSource.Tmin;
                devDest.Tmax = devSource.Tmax;
                devDest.Tfix = devSource.Tfix;
                devDest.Pb = devSource.Pb;
                devDest.Pmin = devSource.Pmin;
                devDest.Pmax = devSource.Pmax;
                devDest.Pfix = devSource.Pfix;
                devDest.Z_Zbfix = devSource.Z_Zbfix;
                devDest.N2 = devSource.N2;
                devDest.GLogPlus_OffsetTemperatura_1 = devSource.GLogPlus_OffsetTemperatura_1;
                devDest.GLogPlus_OffsetTemperatura_2 = devSource.GLogPlus_OffsetTemperatura_2;
                devDest.GLogPlus_PressioneAtmosferica = devSource.GLogPlus_PressioneAtmosferica;
                devDest.GLogPlus_OffsetPressione_1 = devSource.GLogPlus_OffsetPressione_1;
                devDest.GLogPlus_OffsetPressione_2 = devSource.GLogPlus_OffsetPressione_2;
                devDest.GLogPlus_OffsetPressione_3 = devSource.GLogPlus_OffsetPressione_3;
                devDest.exp_AQL_FreqAcc_SA8345 = devSource.exp_AQL_FreqAcc_SA8345;
                devDest.exp_AQL_TStab_SA8345 = devSource.exp_AQL_TStab_SA8345;
                devDest.exp_AQL_FreqAcc_Torbidit = devSource.exp_AQL_FreqAcc_Torbidit;
                devDest.exp_AQL_TStab_Torbidit = devSource.exp_AQL_TStab_Torbidit;
                devDest.exp_ultasonico_tipoFiltro = devSource.exp_ultasonico_tipoFiltro;
                devDest.exp_ultasonico_FattoreFiltro = devSource.exp_ultasonico_FattoreFiltro;
                devDest.stram_tipoFormula = devSource.stram_tipoFormula;
                devDest.stram_par1 = devSource.stram_par1;
                devDest.stram_mmAltezzaStramazzo = devSource.stram_mmAltezzaStramazzo;
                devDest.stram_mmPrimovalorestramazzo = devSource.stram_mmPrimovalorestramazzo;
                devDest.stram_deltaTraVariazioni = devSource.stram_deltaTraVariazioni;
                devDest.stram_numeroValori = devSource.stram_numeroValori;
                // stram_tabella is assigned directly, not cloned. If its type is a reference type,
                // both devices share the same object afterwards, unlike the arrays cloned above.
                devDest.stram_tabella = devSource.stram_tabella;
                devDest.stram_morsttoWave = devSource.stram_morsttoWave;
                devDest.enableEVC = devSource.enableEVC;
                devDest.REGFunzione = devSource.REGFunzione;
                devDest.PCfunzione = devSource.PCfunzione;
                devDest.PCdKP = devSource.PCdKP;
                devDest.PCdKI = devSource.PCdKI;
                devDest.PCdKD = devSource.PCdKD;
                devDest.PCdBMMin = devSource.PCdBMMin;
                devDest.PCdBMMax = devSource.PCdBMMax;
                devDest.PCdMaxValU = devSource.PCdMaxValU;
                devDest.PCdMaxValIA = devSource.PCdMaxValIA;
                devDest.PCdSPMin = devSource.PCdSPMin;
                devDest.PCdSPMax = devSource.PCdSPMax;
                devDest.PCdIP = devSource.PCdIP;
                devDest.PCdIPmVsPv = devSource.PCdIPmVsPv;
                devDest.PCiRefresh = devSource.PCiRefresh;
                devDest.PCiURMan = devSource.PCiURMan;
                devDest.PCiNCycON = devSource.PCiNCycON;
                devDest.PCiNCycOFF = devSource.PCiNCycOFF;
                devDest.PCdbyMorsPm = devSource.PCdbyMorsPm;
                devDest.PCdbyMorsPv = devSource.PCdbyMorsPv;
                devDest.PCdbyMorsP = devSource.PCdbyMorsP;
                devDest.PS_FC_UP = devSource.PS_FC_UP;
                devDest.PS_FC_DOWN = devSource.PS_FC_DOWN;
                devDest.Time_SP_to_FlModNLi = devSource.Time_SP_to_FlModNLi;
                devDest.SetPointDefault = devSource.SetPointDefault;
                // SP1–SP10 and Q1–Q10 are ten separate field pairs with no array behind them. Each
                // pair is copied by hand, and a pair left out here would keep the destination's
                // old value.
                devDest.SP1 = devSource.SP1;
                devDest.Q1 = devSource.Q1;
                devDest.SP2 = devSource.SP2;
                devDest.Q2 = devSource.Q2;
                devDest.SP3 = devSource.SP3;
                devDest.Q3 = devSource.Q3;
                devDest.SP4 = devSource.SP4;
                devDest.Q4 = devSource.Q4;
                devDest.SP5 = devSource.SP5;
                devDest.Q5 = devSource.Q5;
                devDest.SP6 = devSource.SP6;
                devDest.Q6 = devSource.Q6;
                devDest.SP7 = devSource.SP7;
                devDest.Q7 = devSource.Q7;
                devDest.SP8 = devSource.SP8;
                devDest.Q8 = devSource.Q8;
                devDest.SP9 = devSource.SP9;
                devDest.Q9 = devSource.Q9;
                devDest.SP10 = devSource.SP10;
                devDest.Q10 = devSource.Q10;
                devDest.SogliaPMONTEEmergenza = devSource.SogliaPMONTEEmergenza;
                devDest.IsteresiPMONTEEmergenza = devSource.IsteresiPMONTEEmergenza;
                devDest.flagsFlowModulation = devSource.flagsFlowModulation;
                devDest.SPF1 = devSource.SPF1;
                devDest.SPF2 = devSource.SPF2;
                devDest.SPF3 = devSource.SPF3;
                devDest.SPF4 = devSource.SPF4;
                devDest.pcrMaxPortata = devSource.pcrMaxPortata;
                devDest.pcrPercErrUp = devSource.pcrPercErrUp;
                devDest.pcrPercErrDown = devSource.pcrPercErrDown;
                devDest.pcrPeriferica = devSource.pcrPeriferica;
                devDest.pcrSPgiorno = devSource.pcrSPgiorno;
                devDest.pcrSPnotte = devSource.pcrSPnotte;
                devDest.pcrOraBeginGiorno = devSource.pcrOraBeginGiorno;
                devDest.pcrMinutiBeginGiorno = devSource.pcrMinutiBeginGiorno;
                devDest.pcrOraEndGiorno = devSource.pcrOraEndGiorno;
                devDest.pcrMinutiEndGiorno = devSource.pcrMinutiEndGiorno;
                devDest.pcrBandaMorta = devSource.pcrBandaMorta;
                devDest.pcrTempoRetrySMS = devSource.pcrTempoRetrySMS;
                devDest.pcrMaxNumSMSGiorno = devSource.pcrMaxNumSMSGiorno;
                devDest.pcrIndirizzoRTURegol = devSource.pcrIndirizzoRTURegol;
                devDest.pcrRitardoFuoriSoglia = devSource.pcrRitardoFuoriSoglia;
                devDest.pcrNumTelRegol = devSource.pcrNumTelRegol;
                devDest.pcrSL_DeltaAltezza = devSource.pcrSL_DeltaAltezza;
                devDest.pcrSL_DeltaPMin = devSource.pcrSL_DeltaPMin;
                devDest.pcrSL_DeltaPMax = devSource.pcrSL_DeltaPMax;
                devDest.pcrSL_NumHourFromLastTableUpdate = devSource.pcrSL_NumHourFromLastTableUpdate;
                devDest.pcrSL_Adaptive_Max_Flow_Reg = devSource.pcrSL_Adaptive_Max_Flow_Reg;
                devDest.pcrSL_Day_SP_PPCR = devSource.pcrSL_Day_SP_PPCR;
                devDest.pcrSL_Night_SP_PPCR = devSource.pcrSL_Night_SP_PPCR;
                devDest.pcrSL_Day_Hour_SP_PPCR = devSource.pcrSL_Day_Hour_SP_PPCR;
                devDest.pcrSL_Day_Min_SP_PPCR = devSource.pcrSL_Day_Min_SP_PPCR;
                devDest.pcrSL_Night_Hour_SP_PPCR = devSource.pcrSL_Night_Hour_SP_PPCR;
                devDest.pcrSL_Night_Min_SP_PPCR = devSource.pcrSL_Night_Min_SP_PPCR;
                devDest.incCall_bitmaskAbilChiamata = devSource.incCall_bitmaskAbilChiamata;
                devDest.incCall_TCPPort = devSource.incCall_TCPPort;
                devDest.incCall_REM_ModbusAddr = devSource.incCall_REM_ModbusAddr;
                // incCall_RemPswBuff is also assigned directly. If it is a reference type, the
                // buffer is shared between both devices rather than duplicated.
                devDest.incCall_RemPswBuff = devSource.incCall_RemPswBuff;
                devDest.incCall_RemHistNumToRead = devSource.incCall_RemHistNumToRead;
                // This copies element by element into the destination's existing arrays instead of
                // replacing them. The source's incCall_AccOra.Length sets the bound, so the
                // destination's three arrays and the source's incCall_AccMin and incCall_AccDurata
                // must each be at least that long. Example: a source length of 4 writes indices 0
                // to 3 and leaves any further destination entries unchanged.
                for (int i = 0; i < devSource.incCall_AccOra.Length; i++) {
                    devDest.incCall_AccOra[i] = devSource.incCall_AccOra[i];
                    devDest.incCall_AccMin[i] = devSource.incCall_AccMin[i];
                    devDest.incCall_AccDurata[i] = devSource.incCall_AccDurata[i];
                }
                devDest.Sec_ON_PCR_CL = devSource.Sec_ON_PCR_CL;
                devDest.Sec_OFF_PCR_CL = devSource.Sec_OFF_PCR_CL;
                // SPRF1–SPRF20, FestSPRF, OraBeginGiornoSPRF, MinBeginGiornoSPRF and their Fest
                // variants form five parallel sets of twenty fields, 100 assignments in all. A
                // slot copied in one set but not the others would leave mismatched values on the
                // destination.
                devDest.SPRF1 = devSource.SPRF1;
                devDest.SPRF2 = devSource.SPRF2;
                devDest.SPRF3 = devSource.SPRF3;
                devDest.SPRF4 = devSource.SPRF4;
                devDest.SPRF5 = devSource.SPRF5;
                devDest.SPRF6 = devSource.SPRF6;
                devDest.SPRF7 = devSource.SPRF7;
                devDest.SPRF8 = devSource.SPRF8;
                devDest.SPRF9 = devSource.SPRF9;
                devDest.SPRF10 = devSource.SPRF10;
                devDest.SPRF11 = devSource.SPRF11;
                devDest.SPRF12 = devSource.SPRF12;
                devDest.SPRF13 = devSource.SPRF13;
                devDest.SPRF14 = devSource.SPRF14;
                devDest.SPRF15 = devSource.SPRF15;
                devDest.SPRF16 = devSource.SPRF16;
                devDest.SPRF17 = devSource.SPRF17;
                devDest.SPRF18 = devSource.SPRF18;
                devDest.SPRF19 = devSource.SPRF19;
                devDest.SPRF20 = devSource.SPRF20;
                devDest.FestSPRF1 = devSource.FestSPRF1;
                devDest.FestSPRF2 = devSource.FestSPRF2;
                devDest.FestSPRF3 = devSource.FestSPRF3;
                devDest.FestSPRF4 = devSource.FestSPRF4;
                devDest.FestSPRF5 = devSource.FestSPRF5;
                devDest.FestSPRF6 = devSource.FestSPRF6;
                devDest.FestSPRF7 = devSource.FestSPRF7;
                devDest.FestSPRF8 = devSource.FestSPRF8;
                devDest.FestSPRF9 = devSource.FestSPRF9;
                devDest.FestSPRF10 = devSource.FestSPRF10;
                devDest.FestSPRF11 = devSource.FestSPRF11;
                devDest.FestSPRF12 = devSource.FestSPRF12;
                devDest.FestSPRF13 = devSource.FestSPRF13;
                devDest.FestSPRF14 = devSource.FestSPRF14;
                devDest.FestSPRF15 = devSource.FestSPRF15;
                devDest.FestSPRF16 = devSource.FestSPRF16;
                devDest.FestSPRF17 = devSource.FestSPRF17;
                devDest.FestSPRF18 = devSource.FestSPRF18;
                devDest.FestSPRF19 = devSource.FestSPRF19;
                devDest.FestSPRF20 = devSource.FestSPRF20;
                devDest.OraBeginGiornoSPRF1 = devSource.OraBeginGiornoSPRF1;
                devDest.OraBeginGiornoSPRF2 = devSource.OraBeginGiornoSPRF2;
                devDest.OraBeginGiornoSPRF3 = devSource.OraBeginGiornoSPRF3;
                devDest.OraBeginGiornoSPRF4 = devSource.OraBeginGiornoSPRF4;
                devDest.OraBeginGiornoSPRF5 = devSource.OraBeginGiornoSPRF5;
                devDest.OraBeginGiornoSPRF6 = devSource.OraBeginGiornoSPRF6;
                devDest.OraBeginGiornoSPRF7 = devSource.OraBeginGiornoSPRF7;
                devDest.OraBeginGiornoSPRF8 = devSource.OraBeginGiornoSPRF8;
                devDest.OraBeginGiornoSPRF9 = devSource.OraBeginGiornoSPRF9;
                devDest.OraBeginGiornoSPRF10 = devSource.OraBeginGiornoSPRF10;
                devDest.OraBeginGiornoSPRF11 = devSource.OraBeginGiornoSPRF11;
                devDest.OraBeginGiornoSPRF12 = devSource.OraBeginGiornoSPRF12;
                devDest.OraBeginGiornoSPRF13 = devSource.OraBeginGiornoSPRF13;
                devDest.OraBeginGiornoSPRF14 = devSource.OraBeginGiornoSPRF14;
                devDest.OraBeginGiornoSPRF15 = devSource.OraBeginGiornoSPRF15;
                devDest.OraBeginGiornoSPRF16 = devSource.OraBeginGiornoSPRF16;
                devDest.OraBeginGiornoSPRF17 = devSource.OraBeginGiornoSPRF17;
                devDest.OraBeginGiornoSPRF18 = devSource.OraBeginGiornoSPRF18;
                devDest.OraBeginGiornoSPRF19 = devSource.OraBeginGiornoSPRF19;
                devDest.OraBeginGiornoSPRF20 = devSource.OraBeginGiornoSPRF20;
                devDest.MinBeginGiornoSPRF1 = devSource.MinBeginGiornoSPRF1;
                devDest.MinBeginGiornoSPRF2 = devSource.MinBeginGiornoSPRF2;
                devDest.MinBeginGiornoSPRF3 = devSource.MinBeginGiornoSPRF3;
                devDest.MinBeginGiornoSPRF4 = devSource.MinBeginGiornoSPRF4;
                devDest.MinBeginGiornoSPRF5 = devSource.MinBeginGiornoSPRF5;
                devDest.MinBeginGiornoSPRF6 = devSource.MinBeginGiornoSPRF6;
                devDest.MinBeginGiornoSPRF7 = devSource.MinBeginGiornoSPRF7;
                devDest.MinBeginGiornoSPRF8 = devSource.MinBeginGiornoSPRF8;
                devDest.MinBeginGiornoSPRF9 = devSource.MinBeginGiornoSPRF9;
                devDest.MinBeginGiornoSPRF10 = devSource.MinBeginGiornoSPRF10;
                devDest.MinBeginGiornoSPRF11 = devSource.MinBeginGiornoSPRF11;
                devDest.MinBeginGiornoSPRF12 = devSource.MinBeginGiornoSPRF12;
                devDest.MinBeginGiornoSPRF13 = devSource.MinBeginGiornoSPRF13;
                devDest.MinBeginGiornoSPRF14 = devSource.MinBeginGiornoSPRF14;
                devDest.MinBeginGiornoSPRF15 = devSource.MinBeginGiornoSPRF15;
                devDest.MinBeginGiornoSPRF16 = devSource.MinBeginGiornoSPRF16;
                devDest.MinBeginGiornoSPRF17 = devSource.MinBeginGiornoSPRF17;
                devDest.MinBeginGiornoSPRF18 = devSource.MinBeginGiornoSPRF18;
                devDest.MinBeginGiornoSPRF19 = devSource.MinBeginGiornoSPRF19;
                devDest.MinBeginGiornoSPRF20 = devSource.MinBeginGiornoSPRF20;
                devDest.FestOraBeginGiornoSPRF1 = devSource.FestOraBeginGiornoSPRF1;
                devDest.FestOraBeginGiornoSPRF2 = devSource.FestOraBeginGiornoSPRF2;
                devDest.FestOraBeginGiornoSPRF3 = devSource.FestOraBeginGiornoSPRF3;
                devDest.FestOraBeginGiornoSPRF4 = devSource.FestOraBeginGiornoSPRF4;
                devDest.FestOraBeginGiornoSPRF5 = devSource.FestOraBeginGiornoSPRF5;
                devDest.FestOraBeginGiornoSPRF6 = devSource.FestOraBeginGiornoSPRF6;
                devDest.FestOraBeginGiornoSPRF7 = devSource.FestOraBeginGiornoSPRF7;
                devDest.FestOraBeginGiornoSPRF8 = devSource.FestOraBeginGiornoSPRF8;
                devDest.FestOraBeginGiornoSPRF9 = devSource.FestOraBeginGiornoSPRF9;
                devDest.FestOraBeginGiornoSPRF10 = devSource.FestOraBeginGiornoSPRF10;
                devDest.FestOraBeginGiornoSPRF11 = devSource.FestOraBeginGiornoSPRF11;
                devDest.FestOraBeginGiornoSPRF12 = devSource.FestOraBeginGiornoSPRF12;
                devDest.FestOraBeginGiornoSPRF13 = devSource.FestOraBeginGiornoSPRF13;
                devDest.FestOraBeginGiornoSPRF14 = devSource.FestOraBeginGiornoSPRF14;
                devDest.FestOraBeginGiornoSPRF15 = devSource.FestOraBeginGiornoSPRF15;
                devDest.FestOraBeginGiornoSPRF16 = devSource.FestOraBeginGiornoSPRF16;
                devDest.FestOraBeginGiornoSPRF17 = devSource.FestOraBeginGiornoSPRF17;
                devDest.FestOraBeginGiornoSPRF18 = devSource.FestOraBeginGiornoSPRF18;
                devDest.FestOraBeginGiornoSPRF19 = devSource.FestOraBeginGiornoSPRF19;
                devDest.FestOraBeginGiornoSPRF20 = devSource.FestOraBeginGiornoSPRF20;
                devDest.FestMinBeginGiornoSPRF1 = devSource.FestMinBeginGiornoSPRF1;
                devDest.FestMinBeginGiornoSPRF2 = devSource.FestMinBeginGiornoSPRF2;
                devDest.FestMinBeginGiornoSPRF3 = devSource.FestMinBeginGiornoSPRF3;
                devDest.FestMinBeginGiornoSPRF4 = devSource.FestMinBeginGiornoSPRF4;
                devDest.FestMinBeginGiornoSPRF5 = devSource.FestMinBeginGiornoSPRF5;
                devDest.FestMinBeginGiornoSPRF6 = devSource.FestMinBeginGiornoSPRF6;
                devDest.FestMinBeginGiornoSPRF7 = devSource.FestMinBeginGiornoSPRF7;
                devDest.FestMinBeginGiornoSPRF8 = devSource.FestMinBeginGiornoSPRF8;
                devDest.FestMinBeginGiornoSPRF9 = devSource.FestMinBeginGiornoSPRF9;
                devDest.FestMinBeginGiornoSPRF10 = devSource.FestMinBeginGiornoSPRF10;
                devDest.FestMinBeginGiornoSPRF11 = devSource.FestMinBeginGiornoSPRF11;
                devDest.FestMinBeginGiornoSPRF12 = devSource.FestMinBeginGiornoSPRF12;
                devDest.FestMinBeginGiornoSPRF13 = devSource.FestMinBeginGiornoSPRF13;
                devDest.FestMinBeginGiornoSPRF14 = devSource.FestMinBeginGiornoSPRF14;
                devDest.FestMinBeginGiornoSPRF15 = devSource.FestMinBeginGiornoSPRF15;
                devDest.FestMinBeginGiornoSPRF16 = devSource.FestMinBeginGiornoSPRF16;
                devDest.FestMinBeginGiornoSPRF17 = devSource.FestMinBeginGiornoSPRF17;
                devDest.FestMinBeginGiornoSPRF18 = devSource.FestMinBeginGiornoSPRF18;
                devDest.FestMinBeginGiornoSPRF19 = devSource.FestMinBeginGiornoSPRF19;
                devDest.FestMinBeginGiornoSPRF20 = devSource.FestMinBeginGiornoSPRF20;
                devDest.DurataRampa = devSource.DurataRampa;
                devDest.flagsSPFasce = devSource.flagsSPFasce;
                devDest.FaultPressReg = devSource.FaultPressReg;
                devDest.MorsettoSp_4_20 = devSource.MorsettoSp_4_20;
                devDest.DurataImpulsoMinimoPwSpin = devSource.DurataImpulsoMinimoPwSpin;

                // tLogparam is cloned rather than shared, and the source value must be non-null.
                devDest.tLogparam = devSource.tLogparam.clone();
                // The bound is fixed at 2, so exactly two ddns slots are copied into the
                // destination's existing arrays. All five arrays on both devices need at least two
                // entries, and destination entries beyond index 1 are left unchanged.
                for (int ddnsIdx = 0; ddnsIdx < 2; ddnsIdx++) {
                    devDest.ddns_service[ddnsIdx] = devSource.ddns_service[ddnsIdx];
                    devDest.ddns_user[ddnsIdx] = devSource.ddns_user[ddnsIdx];
                    devDest.ddns_pass[ddnsIdx] = devSource.ddns_pass[ddnsIdx];
                    devDest.ddns_host[ddnsIdx] = devSource.ddns_host[ddnsIdx];
                    devDest.ddns_custom[ddnsIdx] = devSource.ddns_custom[ddnsIdx];
                }
                // The four route arrays use the same fixed two-slot pattern. Each must have at
                // least two entries on both devices, and extra destination entries are left
                // unchanged.
                for (int indexRoute = 0; indexRoute < 2; indexRoute++) {
                    devDest.route_net[indexRoute] = devSource.route_net[indexRoute];
                    devDest.route_sub_mask[indexRoute] = devSource.route_sub_mask[indexRoute];
                    devDest.route_gw[indexRoute] = devSource.route_gw[indexRoute];
                    devDest.route_interfGw[indexRoute] = devSource.route_interfGw[indexRoute];
                }
                devDest.vlan = devSource.vlan;
                devDest.vlan_secondary = devSource.vlan_secondary;
                devDest.pcrHostRegolatore = devSource.pcrHostRegolatore;
                devDest.enableRemoteDisplay = devSource.enableRemoteDisplay;
                devDest.ipRemoteDisplay = devSource.ipRemoteDisplay;
                devDest.portRemoteDisplay = devSource.portRemoteDisplay;
                // The NTP flag, the five server strings and freqAttivazioneNTP are copied as they
                // are. None of the server values is checked or reordered.
                devDest.bNTP = devSource.bNTP;
                devDest.sNTP1 = devSource.sNTP1;
                devDest.sNTP2 = devSource.sNTP2;
                devDest.sNTP3 = devSource.sNTP3;
                devDest.sNTP4 = devSource.sNTP4;
                devDest.sNTP5 = devSource.sNTP5;
                devDest.freqAttivazioneNTP = devSource.freqAttivazioneNTP;
                // The SMTP and MQTT credentials and the three certificate path strings are copied
                // as plain values. The paths are not checked for existence on either device.
                devDest.PswSMTP = devSource.PswSMTP;
                devDest.UserSMTP = devSource.UserSMTP;
                devDest.PortSMTP = devSource.PortSMTP;
                devDest.ServerSMTP = devSource.ServerSMTP;
                devDest.AUTT_SMTP = devSource.AUTT_SMTP;
                devDest.ConnSMTP = devSource.ConnSMTP;
                devDest.MQTT_auth = devSource.MQTT_auth;
                devDest.MQTT_password = devSource.MQTT_password;
                devDest.useTLS = devSource.useTLS;
                devDest.CAServerPath = devSource.CAServerPath;
                devDest.ClientCertPath = devSource.ClientCertPath;
                devDest.PrivateKeyPath = devSource.PrivateKeyPath;
                devDest.CleanSession = devSource.CleanSession;
                devDest.EnableSendDiagnostic = devSource.EnableSendDiagnostic;
                devDest.EnableSendaAlm = devSource.EnableSendaAlm;
                devDest.EnableSendCfg = devSource.EnableSendCfg;
                devDest.PPL_Abil_min = devSource.PPL_Abil_min;
                devDest.PPL_Abil_max = devSource.PPL_Abil_max;
                devDest.PPL_Abill_pres = devSource.PPL_Abill_pres;
                devDest.PPL_Abill_temp = devSource.PPL_Abill_temp;
                devDest.PPL_Freq = devSource.PPL_Freq;
                devDest.PPL_min = devSource.PPL_min;
                devDest.PPL_max = devSource.PPL_max;
                devDest.PPL_temp_run = devSource.PPL_temp_run;
                devDest.PPL_temp_spec = devSource.PPL_temp_spec;
                // The lora_* fields are assigned directly. If any of the key fields is a reference
                // type such as an array, both devices then share that object.
                devDest.lora_enable = devSource.lora_enable;
                devDest.lora_DEVICE_ADDR = devSource.lora_DEVICE_ADDR;
                devDest.lora_AppKey = devSource.lora_AppKey;
                devDest.lora_NwkSKey = devSource.lora_NwkSKey;
                devDest.lora_AppSKey = devSource.lora_AppSKey;
                devDest.lora_AppEUI = devSource.lora_AppEUI;
                devDest.lora_DevEUI = devSource.lora_DevEUI;
                devDest.lora_Frequenza_tx = devSource.lora_Frequenza_tx;
                devDest.lora_Flags_Registro_Conf = devSource.lora_Flags_Registro_Conf;
                devDest.lora_uplinkformat = devSource.lora_uplinkformat;
                devDest.lora_downlinkfunction = devSource.lora_downlinkfunction;
                devDest.lora_downlink_params = devSource.lora_downlink_params;
                devDest.Flags_AWLog = devSource.Flags_AWLog;
                devDest.NB_IOT_enable = devSource.NB_IOT_enable;
                devDest.NB_IOT_Flags_Registro_Conf = devSource.NB_IOT_Flags_Registro_Conf;
                devDest.NB_IOT_SERVER = devSource.NB_IOT_SERVER;
                devDest.NB_IOT_port = devSource.NB_IOT_port;
                devDest.NB_IOT_publishTopic = devSource.NB_IOT_publishTopic;
                devDest.NB_IOT_subscribeTopic = devSource.NB_IOT_subscribeTopic;
                devDest.NB_IOT_Frequenza_tx = devSource.NB_IOT_Frequenza_tx;
                devDest.NB_IOT_Username = devSource.NB_IOT_Username;
                devDest.NB_IOT_QosPublish = devSource.NB_IOT_QosPublish;
                devDest.NB_IOT_uplinkformat = devSource.NB_IOT_uplinkformat;
                devDest.NB_IOT_downlinkfunction = devSource.NB_IOT_downlinkfunction;
                devDest.NB_IOT_tagRTU_Activity = devSource.NB_IOT_tagRTU_Activity;
                // prop_CL is cloned only when the source has one. A null source leaves the
                // destination's previous prop_CL in place rather than clearing it, unlike ParamPID
                // above.
                if (devSource.prop_CL != null) {
                    devDest.prop_CL = devSource.prop_CL.clone();
                }
                devDest.tmp_isFrom101 = devSource.tmp_isFrom101;
                // sensoriCalib follows the same rule: a null source keeps the destination's array.
                // Otherwise the array is shallow-cloned, so if SensoreCalib is a reference type,
                // the element objects are shared.
                if (devSource.sensoriCalib != null) {
                    devDest.sensoriCalib = (SensoreCalib[])devSource.sensoriCalib.Clone();
                }
                // The final group is copied unconditionally. The method then returns without any
                // check that the destination's values are consistent with each other.
                devDest.CodificaComunicazione = devSource.CodificaComunicazione;
                devDest.CodificaComunicazioneBaud = devSource.CodificaComunicazioneBaud;
                devDest.CodificaComunicazioneDataBits = devSource.CodificaComunicazioneDataBits;
                devDest.CodificaComunicazioneParity = devSource.CodificaComunicazioneParity;
                devDest.CodificaComunicazioneStopBits = devSource.CodificaComunicazioneStopBits;
                devDest.AlimentazioneEspansione = devSource.AlimentazioneEspansione;
                devDest.stabilizzazione = devSource.stabilizzazione;
                devDest.morsettoAIConteggioVolume = devSource.morsettoAIConteggioVolume;
                devDest.morsettoCNTConteggioVolume = devSource.morsettoCNTConteggioVolume;
            }
        }
    }
}
