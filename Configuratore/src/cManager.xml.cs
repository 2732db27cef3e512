/*
 * Builds one cRtuGenXml.Device export record from a configured device and appends it to rt, and
 * defines the identity, network, location and hardware-type data that every device carries.
 * AddDevice regenerates the variable map, clones the device, then fills the record in a fixed
 * order: device parameters, exported variables with their history logs and discrete labels,
 * extension-bus signals, alarm call and SMS recipients, and the two display language names. One
 * running counter supplies variable IDs to both the variable loop and the extension-bus loop, so
 * extension-bus IDs continue after the last variable. The UI culture is switched to en-US for the
 * whole build and restored afterwards. In DeviceMainInfo, the hardware version and the commercial
 * device type keep each other consistent, and setting either can regenerate the variable map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Globalization;
using static Configuratore.CManager;


namespace Configuratore
{
    public partial class CManager
    {

        /// <summary>
        /// Export builder derived from cRtuGenXml; AddDevice is its only member here.
        /// </summary>
        public class xml : cRtuGenXml
        {
            /// <summary>
            /// Converts one device into an export record and appends it to rt. importOnlyUsed
            /// limits the variables to those that are alarmed, logged, shown on or written from the
            /// HMI, or in the listed address ranges. importSys also admits a few fixed system
            /// addresses. useNew sets file version 4 and includes extension-bus signals; with false
            /// the version is "0" and those signals are left out. Any exception that reaches the
            /// outer catch is logged and the device is not added, and the caller's UI culture is
            /// always restored.
            /// </summary>
            public void AddDevice(CManager.Device devin,
                bool importOnlyUsed,
                bool importSys,
                bool useNew = true)
            {
                // The record is filled in place and reaches rt only at the very end, so a failure
                // midway leaves nothing half-written in the output.
                var d = new cRtuGenXml.Device();

                // Saved so the finally block can put the caller's UI culture back, whatever
                // happens below.
                System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                System.Globalization.CultureInfo currentFormatCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

                // The map is regenerated on the input device before cloning. From here on the code
                // reads the clone dev, though a few checks further down still read devin.
                devin.arrVar.regenMap(devin);
                CManager.Device dev = devin.clone();
                try
                {
                    // The extension-bus signal list is built before the culture switch. It is used
                    // later only when useNew is true, and that later step also accepts a null
                    // list.
                    List<RtuGenCan> rtugencanlist = CManager.regen_RtuGenCan(dev);

                    // Switched only for the duration of this method; the finally block restores
                    // the saved value even on exception.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    CManager.Device.Mapping104 mapp104 = new CManager.Device.Mapping104();
                    // Fills mapp104 from the device. Its Is104 flag later decides whether each
                    // variable gets an IOA60870 string, and it is exported as IEC60870_104.
                    CManager.getMapping104(ref dev, ref mapp104);

                    d.ID = dev.nID.ToString();
                    d.param.ID_DEVICE = dev.nID.ToString();
                    // Example: useNew true gives "4", false gives "0".
                    d.param.VERSIONE_FILE = useNew ? 4.ToString() : "0";
                    d.param.TAG = dev.tag;
                    d.param.INFO_DISPOSITIVO = dev.sDescrizione;
                    d.param.INDIRIZZO_RTU = dev.nIdRtuAddr.ToString();
                    d.param.ID_TIPO_DEVICE = ((int)dev.nTipoDevice).ToString();
                    d.param.DST = dev.bVisOraLegale.ToString();
                    // The public address is used only when pbPublic is set and psPublic is either
                    // an IP or a valid DNS host name; otherwise the local psIPaddr is exported.
                    d.param.INDIRIZZO_IP = (dev.pbPublic && (CUtility.IsIP(dev.psPublic) || Uri.CheckHostName(dev.psPublic) == UriHostNameType.Dns)) ? dev.psPublic : dev.psIPaddr;
                    d.param.NUMERO_TELEFONO = dev.psNumTelefono;
                    d.param.hardware = ((int)dev.hwv).ToString();
                    d.param.PASSWORD1 = dev.password1;
                    d.param.PASSWORD2 = dev.password2;
                    d.param.PASSWORD3 = dev.password3;
                    d.param.PASSWORD_CENTRIPETA = dev.passwordCentripeta;
                    d.param.UBICAZIONE = dev.sUbicazione;
                    d.param.VERSION = dev.version;
                    // The format "#0.########" keeps at least one integer digit and up to eight
                    // decimals without trailing zeros, so 45.5 becomes "45.5" and 0.123456789
                    // rounds to "0.12345679". Altitude below keeps up to two decimals.
                    d.param.LATITUDINE = (dev.pfLat).ToString("#0.########");
                    d.param.LONGITUDINE = (dev.pfLong).ToString("#0.########");
                    d.param.ALTITUDINE = (dev.fAltitudine).ToString("#0.##");
                    // An address is derived only when REGFunzione is 1, as (PCdbyMorsPv - 1) * 2 +
                    // 4000. Example: PCdbyMorsPv 3 gives (3-1)*2+4000 = 4004; any other
                    // REGFunzione exports "-1".
                    d.param.PC_POUT_MBADDR = dev.REGFunzione == 1 ? (((dev.PCdbyMorsPv - 1) * 2 + 4000).ToString()) : "-1";

                    // The local time zone comes from a different field per device family: AQL-like
                    // devices use nFusoOrarioLoc, all others use RTUfuse.
                    if (dev.isAqlLike())
                    {
                        d.param.FUSO_ORARIO_LOC = dev.nFusoOrarioLoc.ToString();
                    }
                    else
                    {
                        d.param.FUSO_ORARIO_LOC = dev.RTUfuse.ToString();
                    }

                    d.param.FUSO_ORARIO_CENTRO = dev.nFusoOrarioCentro.ToString();

                    d.param.EXPBITS = dev.expBitMask.ToString();
                    d.param.REG_PRESS = dev.REGFunzione.ToString();
                    d.param.SERIALNR = CUtility.TrimNonAscii(dev.userSerialNumber);
                    d.param.LABEL1 = dev.userAttrEtichetta1;
                    d.param.DATI1 = dev.userAttrValore1;
                    d.param.LABEL2 = dev.userAttrEtichetta2;
                    d.param.DATI2 = dev.userAttrValore2;
                    d.param.LOCALITA = dev.psLocalita;
                    d.param.PROVINCIA = dev.psProvincia;
                    d.param.VIA = dev.psVia;
                    d.param.CAP = dev.psCAP;
                    d.param.NOTE = dev.psNote;
                    // The installation date is exported as a raw tick count rather than a
                    // formatted string, so a reader must rebuild it as a DateTime from ticks.
                    d.param.DATAINSTALL = dev.dtInstallazione.Ticks.ToString();

                    d.param.PPL_Abil_min = dev.PPL_Abil_min.ToString();
                    d.param.PPL_Abil_max = dev.PPL_Abil_max.ToString();
                    d.param.PPL_Abill_pres = dev.PPL_Abill_pres.ToString();
                    d.param.PPL_Abill_temp = dev.PPL_Abill_temp.ToString();

                    d.param.LORA_DEVICE_EUI = dev.lora_DevEUI;
                    // With NB-IoT enabled, the LoRa fields carry the NB-IoT settings instead: the
                    // publish topic goes in LORA_APP_EUI, followed by the transmit period, uplink
                    // format, activity tag and downlink function. LORA_DEVICE_EUI is always taken
                    // from lora_DevEUI.
                    if (dev.NB_IOT_enable)
                    {
                        //iot abilitato
                        d.param.LORA_APP_EUI = dev.NB_IOT_publishTopic;
                        d.param.LORA_UPLINK_TIME = dev.NB_IOT_Frequenza_tx;
                        d.param.LORA_UPLINK_FUNCTION = dev.NB_IOT_uplinkformat;
                        d.param.LORA_DOWNLINK_PARAMS = dev.NB_IOT_tagRTU_Activity;
                        d.param.LORA_DOWNLINK_FUNCTION = dev.NB_IOT_downlinkfunction;
                    }
                    else
                    {
                        //iot non abilitato
                        d.param.LORA_APP_EUI = dev.lora_AppEUI;
                        d.param.LORA_UPLINK_TIME = dev.lora_Frequenza_tx;
                        d.param.LORA_UPLINK_FUNCTION = dev.lora_uplinkformat;
                        d.param.LORA_DOWNLINK_PARAMS = dev.lora_downlink_params;
                        d.param.LORA_DOWNLINK_FUNCTION = dev.lora_downlinkfunction;
                    }

                    // Written as the literal strings "True" or "False".
                    d.param.EVC = dev.enableEVC ? "True" : "False";
                    d.param.OMNIA_ID = dev.omnia_iddev;
                    d.param.OMNIA_SERVER = dev.omnia_DBREM;
                    d.param.IEC60870_104 = mapp104.Is104.ToString();
                    d.param.INBOUNDXDAY = dev.aquaComm.nPeriodoMeseInBound;
                    // True whenever lSecON is nonzero, negative values included.
                    d.param.OUTBOUND = dev.aquaComm.lSecON != 0;
                    d.param.CTREDUNDANCY = dev.ctEnableRedundancy;
                    d.param.CTSECONDIP = dev.ctReundancy2ndIp;

                    // Fresh collections for this device; the loops below append to them.
                    d.tags = new cRtuGenXml.Tags();
                    d.historic = new cRtuGenXml.Historic();
                    d.discreteVariables = new cRtuGenXml.DiscreteVariables();
                    // Running variable ID shared with the extension-bus loop. It advances once per
                    // device variable whether or not that variable is exported, so IDs match
                    // positions in dev.arrVar.
                    int nCodFTDB = 0;

                    try
                    {
                        // For AQL-like devices, if any variable has an enabled history that
                        // reports zero samples read, the whole variable list is regenerated and
                        // assigned to dev.arrVar. Any failure here is swallowed, and the existing
                        // list is exported as it is.
                        if (dev.isAqlLike())
                        {
                            if (dev.arrVar.Exists(p => p.psHist != null && p.psHist.ToList().Exists(q => q.enabled && q.numSampleRead() == 0)))
                            {
                                CSQLGlobal dummy = null;
                                dev.arrVar = dev.arrVar.genAllVar(ref dummy, dev);
                            }
                        }
                    }
                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                    catch { }


                    // Each variable is handled in its own try, so one bad variable is logged and
                    // skipped without stopping the rest.
                    foreach (CManager.Variabile v in dev.arrVar)
                    {
                        try
                        {
                            var v1c = new cRtuGenXml.Variabile();
                            cRtuGenXml.Storico variabile_storico = null;
                            cRtuGenXml.Discrete variabile_discreta = null;

                            // Export filter: with importOnlyUsed false every variable passes. With
                            // it true, a variable passes if it is alarmed, logged at level 0,
                            // readable or writeable on the HMI, or an FV at 400–4031 or 6128–6158.
                            // With importSys, a BV at 1524, 1525 or 65003 or an LV at 9998 also
                            // passes. Example: an unalarmed, unlogged variable that is not on the
                            // HMI and matches none of those addresses is skipped when
                            // importOnlyUsed is true.
                            if (!(importOnlyUsed == true
                                    && !(
                                            v.bAllarme
                                         || v.bStoriciLev0()
                                         || v.bReadableHMI
                                         || v.bWriteableHMI
                                         || ((v.lMBAddr >= 6128 && v.lMBAddr < 6159 || v.lMBAddr >= 400 && v.lMBAddr < 4032) && v.varTypeLogic == CVariabile.ECanTypeLog.FV)
                                         || (
                                            importSys
                                            && (
                                                  (v.varTypeLogic == CVariabile.ECanTypeLog.BV && (v.lMBAddr == 1524 || v.lMBAddr == 1525 || v.lMBAddr == 65003))
                                                  || (v.varTypeLogic == CVariabile.ECanTypeLog.LV && v.lMBAddr == 9998)

                                                  )
                                            )
                                       ))
                            )
                            {
                                // Points the map at this variable's address and area. The alarm
                                // status address read into ALM_MODBUSS_ADDRESS and the history
                                // indexes read from numeroStorico below depend on this call coming
                                // first.
                                dev.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr, 0), CMappatore.LogicTypeTostringArea(v.varTypeLogic, v.psParam.ED.pnEdDatiStarbox));

                                v1c.umis = v.sUmis;
                                // Uses the running counter, not a count of exported tags. If the
                                // second of three variables is filtered out, the exported IDs are
                                // 0 and 2.
                                v1c.ID_VARIABILE = nCodFTDB.ToString();
                                v1c.ID_DEVICE = dev.nID.ToString();
                                v1c.TypeLogic = ((int)v.varTypeLogic).ToString();
                                v1c.ID_SENSORE = v.idWzdDerivedSource.ToString();
                                v1c.ALLARMATO = v.bAllarme.ToString();
                                v1c.UNITA_MISURA = v.nUmis.ToString();
                                v1c.FONDOSCALA_MIN = v.psParam.ANL.dFondoScala_min.ToString();
                                v1c.FONDOSCALA_MAX = v.psParam.ANL.dFondoScala_max.ToString();
                                v1c.TIPO_VARIABILE = ((int)v.psParam.ANL.tipo).ToString();
                                v1c.DESC_VARIABILE = v.sDescrizione;
                                v1c.SIGLA_VARIABILE = v.sTag;
                                v1c.PESO_IMPULSO = v.psParam.CNT.dPeso_Inpulso.ToString();
                                v1c.PORTATA_IMPULSIVA = v.psParam.CNT.tipo.ToString();
                                v1c.INTERVALLO_FINESTRA = v.psParam.CNT.IntervalloFinestra.ToString();
                                v1c.STATO_NORMALE = v.psParamAlm.DIGIT.bNC.ToString();
                                v1c.MODBUS_ADDRESS = v.lMBAddr.ToString();
                                // Null or empty state descriptions default to "0" and "1", so each
                                // digital state always has a label; the BIS texts below follow the
                                // same rule.
                                v1c.DESC_STATO_0 = !string.IsNullOrEmpty(v.sDescStato0) ? v.sDescStato0 : "0";
                                v1c.DESC_STATO_1 = !string.IsNullOrEmpty(v.sDescStato1) ? v.sDescStato1 : "1";
                                v1c.TypeFisic = ((int)v.varTypeFisic).ToString();
                                v1c.ON_WEB = v.bReadableHMI.ToString();
                                v1c.WRITE_ON_WEB = v.bWriteableHMI.ToString();
                                // Digital variables report their bDigHist flag; all others report
                                // bStorici().
                                v1c.STORICI = (v.isDigital() ? v.bDigHist : v.bStorici()) ? "True" : "False";
                                v1c.PRESET = v.fPreset.ToString();
                                // Adds two bits to the flag count: bBandierina adds 128 and
                                // bDoppio adds 64. Example: bandierina 5 with bBandierina true and
                                // bDoppio false gives 133.
                                v1c.BANDIERINA = (v.psParam.CNT.bandierina + (v.psParam.CNT.bBandierina ? 128 : 0) + (v.psParam.CNT.bDoppio ? 64 : 0)).ToString();
                                v1c.CONTATORE_BASE_TEMPI = "0";
                                v1c.CONTATORE_TIPO = "0";
                                v1c.CONT_FILTRO_ANTIRIMBALZO = v.psParam.CNT.filtroAntiRimbalzo.ToString();

                                v1c.ANplPuntiInf = v.psParam.ANL.plPuntiInf.ToString();
                                v1c.ANplPuntiSup = v.psParam.ANL.plPuntiSup.ToString();

                                v1c.EXPpnIndexRete = v.psParam.EXP.pnIndexRete.ToString();
                                v1c.EXPpnIndexEsp = v.psParam.EXP.pnIndexEsp.ToString();
                                v1c.EXPpnIndexTrama = v.psParam.EXP.pnIndexTrama.ToString();
                                v1c.EXPpnMorsettoEsp = v.psParam.EXP.pnMorsettoEsp.ToString();
                                v1c.EXPpeReadWriteType = ((int)v.psParam.EXP.peReadWriteType).ToString();



                                // DO variables reuse the Ed* fields for their direct-output
                                // settings; all other types export their ED parameters.
                                if (v.varTypeLogic != CVariabile.ECanTypeLog.DO)
                                {
                                    //variabile interna
                                    v1c.EdDatiStarbox = ((int)v.psParam.ED.pnEdDatiStarbox).ToString();
                                    v1c.EdDatiDEV = ((int)v.psParam.ED.pnEdDatiDEV).ToString();
                                    v1c.EdFScala = v.psParam.ED.pfEdFScala.ToString();
                                }
                                else
                                {
                                    //diretta
                                    v1c.EdDatiStarbox = (((int)v.psParam.DO_ACQ.peTipoDO & 0xFF) + (v.psParam.DO_ACQ.Energivoro ? 0x100 : 0)).ToString();
                                    v1c.EdDatiDEV = v.psParam.DO_ACQ.piIndiceMorsettoContatore.ToString();
                                    v1c.EdFScala = v.psParam.DO_ACQ.pdFattoreRipetizione.ToString();
                                }
                                v1c.EdFBase = v.psParam.ED.pfEdFBase.ToString();
                                v1c.LVFScala = v.psParam.LV.pfLVFScala.ToString();
                                v1c.DOTipo = ((int)v.psParam.DO.peTipoDO).ToString();
                                v1c.DODurataImpulso = v.psParam.DO.plDurataImpulsoDO.ToString();
                                // Array index to field: 0 feeds ALTISSIMA, 1 ALTA, 2 BASSA and 3
                                // BASSISSIMA. The enable flags below use the same indexes.
                                v1c.ALM_SOGLIA_BASSA = v.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.BassaSoglia].ToString();
                                v1c.ALM_SOGLIA_ALTA = v.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.AltaSoglia].ToString();
                                v1c.ALM_SOGLIA_BASSISSIMA = v.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.BassissimaSoglia].ToString();
                                v1c.ALM_SOGLIA_ALTISSIMA = v.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.AltissimaSoglia].ToString();
                                v1c.ALM_SOGLIA_BASSA_ABILITATA = v.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.BassaSoglia].ToString();
                                v1c.ALM_SOGLIA_ALTA_ABILITATA = v.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.AltaSoglia].ToString();
                                v1c.ALM_SOGLIA_BASSISSIMA_ABILITATA = v.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.BassissimaSoglia].ToString();
                                v1c.ALM_SOGLIA_ALTISSIMA_ABILITATA = v.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.AltissimaSoglia].ToString();
                                v1c.ALM_AZIONE_A = v.psParamAlm.maskGrAzAlmA.ToString();
                                v1c.ALM_AZIONE_R = v.psParamAlm.maskGrAzAlmR.ToString();
                                v1c.ALM_DIGITALE_DISABILITATO = v.psParamAlm.bDisabilita.ToString();
                                v1c.ALM_T_RITARDO_A = v.psParamAlm.plRitardoAlmA.ToString();
                                v1c.ALM_T_RITARDO_R = v.psParamAlm.plRitardoAlmR.ToString();
                                // Read after setIndirizzo for this variable, so it reflects this
                                // variable's alarm status address.
                                v1c.ALM_MODBUSS_ADDRESS = dev.arrVar.cMap.indirizzoStatoAllarme[0].ToString();
                                v1c.ALM_ISTERESI = v.psParamAlm.FLOAT.pfIsteresi.ToString();
                                v1c.GIORNONOTTE = v.psParamAlm.FLOAT.bGiornoNotte.ToString();
                                v1c.prescaler = v.psParam.CNT.prescaler.ToString();

                                v1c.DESC_VARIABILE_BIS = v.sDescrizioneBis.ToString();
                                v1c.DESC_STATO_0_BIS = !string.IsNullOrEmpty(v.sDescStato0Bis) ? v.sDescStato0Bis.ToString() : "0";
                                v1c.DESC_STATO_1_BIS = !string.IsNullOrEmpty(v.sDescStato1Bis) ? v.sDescStato1Bis.ToString() : "1";

                                v1c.discreteType = v.psParam.ED.discreteType.ToString();

                                v1c.AUTHLEVEL = v.AuthLevel.ToString();
                                v1c.NOTE = v.sNoteAgg.ToString();
                                v1c.addrPresent = v.nAddrPresent.ToString();

                                v1c.HFAbilitato = v.psParam.HF.bAbilita.ToString();
                                v1c.HFscostamentoSup = v.psParam.HF.fScostSup.ToString();
                                v1c.HFscostamentoInf = v.psParam.HF.fScostInf.ToString();
                                v1c.NOTE_BIS = v.sNoteAggBis.ToString();

                                v1c.TIPO_VARIABILE_ANAL_PROT = ((int)v.psParam.ANL.tipo).ToString();

                                v1c.img = "";
                                v1c.lblGen1 = v.lblGen1.ToString();
                                v1c.lblGen2 = v.lblGen2.ToString();
                                v1c.lblGen3 = v.lblGen3.ToString();
                                v1c.lblGen4 = v.lblGen4.ToString();

                                // Bit flags: 4 for digital history, 32 for double precision, 64
                                // for URM, 128 for premature history.
                                int flags = 0;
                                flags |= v.bDigHist ? 4 : 0;
                                flags |= v.doublePrecision ? 32 : 0;
                                flags |= v.isURM ? 64 : 0;
                                flags |= v.bStoriciPrematurati ? 128 : 0;
                                // On AW_LOG and PQ-like devices, an AI also carries its wait time
                                // in 50 ms units in bits 8–15, masked to one byte. Example:
                                // bDigHist and doublePrecision set with a wait of 3 gives 4|32 +
                                // (3<<8) = 36 + 768 = 804.
                                if (dev.isAW_LOG() || dev.isPQLike())
                                {
                                    if (v.varTypeLogic == CVariabile.ECanTypeLog.AI)
                                    {
                                        flags += (v.n_AW_AttesaAI_50ms & 0xFF) << 8;
                                    }
                                }


                                v1c.flags = flags.ToString();

                                v1c.ALMPRIORITY = v.psParamAlm.ALMPRIORITY.ToString();

                                v1c.rDeltaV = v.rDeltaV.ToString();
                                v1c.rDeltaT = v.rDeltaT.ToString();

                                // IOA60870 is assigned only when the device uses the 104 mapping;
                                // otherwise this method leaves it untouched.
                                if (mapp104.Is104)
                                {
                                    v1c.IOA60870 = dev.getString_iec_104(false, v, ref mapp104);
                                }

                                // Starts from the variable's own destination type; the block below
                                // may override it for counters on AQL-like devices.
                                v1c.TypeDest = ((int)v.srcVar_typeDest).ToString();

                                // Overrides by address range. A CNTD counter at 6032–6063 becomes
                                // CNT_DR, and at 6128–6159 becomes CNT_DRCLAMP. A DERIV counter at
                                // 1900–1931 becomes CNTD_DCIST. Example: a CNTD counter at 6040
                                // exports CNT_DR; anything outside these ranges keeps
                                // srcVar_typeDest.
                                if (v.srcVar_typeDest == CVariabile.ECan_srcVar_typeDest.CNT
                                    && dev.isAqlLike())
                                {
                                    if (v.genType == CVariabile.EGenType.CNTD)
                                    {
                                        if (v.lMBAddr >= 6032 && v.lMBAddr <= 6063)
                                        {
                                            v1c.TypeDest = (((int)CVariabile.ECan_srcVar_typeDest.CNT_DR)).ToString();
                                        }
                                        else if (v.lMBAddr >= 6128 && v.lMBAddr <= 6159)
                                        {
                                            v1c.TypeDest = (((int)CVariabile.ECan_srcVar_typeDest.CNT_DRCLAMP)).ToString();
                                        }
                                    }
                                    else if (v.genType == CVariabile.EGenType.DERIV)
                                    {
                                        if (v.lMBAddr >= 1900 && v.lMBAddr <= 1931)
                                        {
                                            v1c.TypeDest = (((int)CVariabile.ECan_srcVar_typeDest.CNTD_DCIST)).ToString();
                                        }
                                    }
                                }

                                // History records are built only when at least one level-0 history
                                // exists. A failure here is logged, and the variable's tag is
                                // still added.
                                if (v.nHistLev0() > 0)
                                {
                                    try
                                    {
                                        // Two counters walk psHist. cnt is the position of every
                                        // entry and becomes ID_STORICO, while storico counts only
                                        // enabled entries and indexes numeroStorico. Example:
                                        // disabled, enabled, enabled gives ID_STORICO 1 and 2,
                                        // read with numeroStorico[0] and [1].
                                        int storico = -1;
                                        int cnt = 0;// ref nil - cnt == numtype
                                        foreach (var vst in v.psHist)
                                        {
                                            if (vst.enabled)
                                            {
                                                storico++;

                                                variabile_storico = new cRtuGenXml.Storico();
                                                variabile_storico.ID_DEVICE = CSQLGlobalDataReader.CWriter.Int32(dev.nID);
                                                variabile_storico.ID_VARIABILE = CSQLGlobalDataReader.CWriter.Int32(nCodFTDB);
                                                variabile_storico.ID_STORICO = CSQLGlobalDataReader.CWriter.Int32(cnt);
                                                variabile_storico.ASTRAZIONE = CSQLGlobalDataReader.CWriter.Int32(0);
                                                variabile_storico.TIPO = CSQLGlobalDataReader.CWriter.Int32((int)vst.type);
                                                // The stored interval code is converted to seconds
                                                // by SecFreqStorefromCode.
                                                variabile_storico.FREQUENZA = CSQLGlobalDataReader.CWriter.Int32(CVariabile.PSHist.SecFreqStorefromCode(vst.plTimeIntervalStore));
                                                variabile_storico.DURATA = CSQLGlobalDataReader.CWriter.Int32((int)vst.plDurata);
                                                variabile_storico.TEMPO_CAMPIONAMENTO = CSQLGlobalDataReader.CWriter.Int32(vst.plTimeSampling);
                                                // HF histories do not take a slot from
                                                // numeroStorico; their index is 65528 plus the
                                                // variable's Modbus address, so address 10 gives
                                                // 65538.
                                                if (vst.type == CVariabile.EHistType.HF)
                                                {
                                                    //molto artificioso -> non dovrebbe esserci tanto spazio messo da parte per le basse frequenze
                                                    variabile_storico.INDICE_STORICO = CSQLGlobalDataReader.CWriter.Int32(65528 + v.lMBAddr);
                                                }
                                                else
                                                {
                                                    variabile_storico.INDICE_STORICO = CSQLGlobalDataReader.CWriter.Int32(dev.arrVar.cMap.numeroStorico[storico]);
                                                }
                                                variabile_storico.OR_NCAMPIONI = CSQLGlobalDataReader.CWriter.Int32(v.psHist[cnt].getnumSample());
                                                // The data type is chosen in priority order. An HF
                                                // history uses DTFLT on AQL-like hardware and LNG
                                                // otherwise. Next, a generic AW_LOG expansion takes
                                                // the variable's FormatoDato. Then long-format
                                                // variables use LNG, and everything else uses FLOAT.
                                                if (v.psHist[cnt].type == CVariabile.EHistType.HF)
                                                {
                                                    variabile_storico.VAR_TYPE = CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(
                                                        DeviceMainInfo.isAqlLike(dev.hwv)
                                                                        ? CVariabile.EHistVarTypeSBOX.DTFLT
                                                                        : CVariabile.EHistVarTypeSBOX.LNG) // del resto non è presente nel db
                                                                        );
                                                }
                                                else
                                                {
                                                    // Reads devin rather than the clone. The
                                                    // generic-expansion format applies when the device
                                                    // has the GENERIC expansion and either its version
                                                    // supports the new generic expansion or no version
                                                    // is set.
                                                    if (devin.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC)
                                                        && (devin.Version_AWHasNewGenericExp()
                                                            || string.IsNullOrEmpty(devin.version)))
                                                    {
                                                        variabile_storico.VAR_TYPE = CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB
                                                               (AWCustomExp.GetEHistVarTypeSBOXFromGenericExpVar(v.AWCustomExpVars.FormatoDato)));
                                                    }
                                                    else if (v.isFormatLONGnotFloat())
                                                    {
                                                        variabile_storico.VAR_TYPE = CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX.LNG));
                                                    }
                                                    else
                                                    {
                                                        variabile_storico.VAR_TYPE = CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX.FLOAT));
                                                    }
                                                }
                                                // Per-history register address, computed by
                                                // Device.getAddrHistCalc from the variable, this
                                                // history entry and the device.
                                                int iMBAddrHist = CManager.Device.getAddrHistCalc(v, v.psHist[cnt], dev);
                                                variabile_storico.MODBUS_ADDRESS = CSQLGlobalDataReader.CWriter.Int32(iMBAddrHist);
                                                variabile_storico.TypeLogic = ((int)v.varTypeLogic).ToString();
                                                variabile_storico.VAR_MODBUS = v.lMBAddr.ToString();
                                                variabile_storico.EdDatiStarbox = ((int)v.psParam.ED.pnEdDatiStarbox).ToString();
                                                d.historic.Add(variabile_storico);
                                            }
                                            // Advances for disabled entries too, keeping cnt
                                            // aligned with the psHist index used above.
                                            cnt++;
                                        }
                                    }
                                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                                    catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }

                                }
                                // Each discrete value becomes its own record, linked to the tag by
                                // the same ID_VARIABILE string.
                                if (v.psParam.ED.discreteVal.Count > 0)
                                {
                                    try
                                    {
                                        foreach (var dval in v.psParam.ED.discreteVal)
                                        {
                                            variabile_discreta = new cRtuGenXml.Discrete();
                                            variabile_discreta.ID_DEVICE = CSQLGlobalDataReader.CWriter.Int32(dev.nID);
                                            variabile_discreta.ID_VARIABILE = v1c.ID_VARIABILE;
                                            variabile_discreta.VALUE = CSQLGlobalDataReader.CWriter.Int64(dval.value);
                                            variabile_discreta.DESC = dval.desc;
                                            variabile_discreta.DESC_BIS = dval.descBis;
                                            d.discreteVariables.Add(variabile_discreta);
                                        }
                                    }
                                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                                    catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }
                                }

                                // Reached even if the history or discrete loops failed, since
                                // those have their own catch blocks.
                                d.tags.Add(v1c);

                            }
                        }
                        catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                        catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }
                        
                        // Outside the try, so the ID advances even when this variable was filtered
                        // out or threw.
                        nCodFTDB++;
                    }

                    // Extension-bus signals are exported only for the new format and only when the
                    // list exists; each one gets the next ID after the device variables.
                    if (useNew && rtugencanlist != null)
                    {
                        foreach (RtuGenCan e in rtugencanlist)
                        {
                            try
                            {
                                var v1c = new cRtuGenXml.Variabile();
                                cRtuGenXml.Storico variabile_storico = null;

                                v1c.umis = e.psUMIS;
                                v1c.ID_VARIABILE = nCodFTDB.ToString();
                                v1c.ID_DEVICE = dev.nID.ToString();
                                v1c.TypeLogic = ((int)e.peTypeLogic).ToString();
                                // Fixed values: no sensor (-1), never alarmed, physical type 2 and
                                // always visible on the web.
                                v1c.ID_SENSORE = "-1";
                                v1c.ALLARMATO = false.ToString();
                                v1c.FONDOSCALA_MIN = e.psFSInf.ToString();
                                v1c.FONDOSCALA_MAX = e.psFSSup.ToString();
                                v1c.DESC_VARIABILE = e.psComment;
                                v1c.SIGLA_VARIABILE = e.psName;
                                v1c.MODBUS_ADDRESS = e.plMBAddr.ToString();
                                v1c.TypeFisic = ((int)CVariabile.ECanTypeFis.VIRTUALE).ToString();
                                v1c.ON_WEB = true.ToString();
                                v1c.WRITE_ON_WEB = e.pbWriteOnWeb.ToString();
                                v1c.STORICI = e.pbStorico.ToString();

                                v1c.DESC_VARIABILE_BIS = e.psCommentBis.ToString();

                                // At most one history record per signal, taken from cStor. storico
                                // and cnt start fresh for each signal, so ID_STORICO is always 0.
                                if (e.pbStorico)
                                {
                                    try
                                    {
                                        int index_storico;
                                        int storico = -1;
                                        int cnt = 0;// ref nil - cnt == numtype

                                        if (e.cStor.enabled)
                                        {
                                            storico++;

                                            variabile_storico = new cRtuGenXml.Storico();
                                            variabile_storico.ID_DEVICE = CSQLGlobalDataReader.CWriter.Int32(dev.nID);
                                            variabile_storico.ID_VARIABILE = CSQLGlobalDataReader.CWriter.Int32(nCodFTDB);
                                            variabile_storico.ID_STORICO = CSQLGlobalDataReader.CWriter.Int32(cnt);
                                            variabile_storico.ASTRAZIONE = CSQLGlobalDataReader.CWriter.Int32(0);
                                            variabile_storico.TIPO = CSQLGlobalDataReader.CWriter.Int32((int)e.cStor.peType);
                                            variabile_storico.FREQUENZA = CSQLGlobalDataReader.CWriter.Int32(CVariabile.PSHist.SecFreqStorefromCode(e.cStor.plTimeInterval));
                                            // Unlike device variables, the history index is taken
                                            // directly from plHistIndex, and the same value is
                                            // also used as MODBUS_ADDRESS.
                                            variabile_storico.INDICE_STORICO = e.cStor.plHistIndex.ToString();
                                            variabile_storico.OR_NCAMPIONI = CSQLGlobalDataReader.CWriter.Int32(e.cStor.plNumSamples);
                                            variabile_storico.VAR_TYPE = CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(e.cStor.peVartype));
                                            index_storico = (int)e.cStor.plHistIndex;
                                            variabile_storico.MODBUS_ADDRESS = CSQLGlobalDataReader.CWriter.Int32(index_storico);
                                            variabile_storico.TypeLogic = ((int)e.peTypeLogic).ToString();
                                            variabile_storico.VAR_MODBUS = e.plMBAddr.ToString();
                                            variabile_storico.EdDatiStarbox = 0.ToString();
                                            d.historic.Add(variabile_storico);
                                        }

                                        cnt++;

                                    }
                                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                                    catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }
                                }
                                d.tags.Add(v1c);
                            }
                            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                            catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }

                            // Outside the try, so a failed signal still uses up an ID.
                            nCodFTDB++;
                        }
                    }


                    // Only centre-call and on-call SMS actions are exported; null entries and
                    // other action types are skipped.
                    if (dev.azioniAlm != null)
                    {
                        foreach (CManager.Azioni_Allarme azione in dev.azioniAlm)
                        {
                            if (azione != null
                                && (azione.tipo == CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO
                                    || azione.tipo == CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE))
                            {
                                var v1c = new cRtuGenXml.Action();
                                v1c.TIPO = CSQLGlobalDataReader.CWriter.Int32((int)azione.tipo);
                                // Recipients are joined with '|', skipping null or empty entries,
                                // and the trailing separator is trimmed. Example: "a", "", "b"
                                // gives "a|b"; no recipients gives an empty string.
                                string destinatari = "";
                                if (azione.sDest != null)
                                {
                                    foreach (string dest in azione.sDest)
                                    {
                                        if (!string.IsNullOrEmpty(dest))
                                        {
                                            destinatari = destinatari + dest + "|";
                                        }
                                    }
                                }
                                v1c.DESTINATARI = destinatari.TrimEnd('|');
                                d.alarmActions.Add(v1c);
                            }
                        }
                    }


                    // Set once a BUTTON block of tipo 20 with a LANG sub-block supplies the
                    // language names. Every matching block overwrites the previous one, so the
                    // last one wins.
                    bool writebutton = false;

                    foreach (CBlocks.cBlock v in dev.blocks)
                    {
                        if ((v.nome.ToUpper() == "BUTTON" && v.tipo == CBlocks.cBlock.LABEL))
                        {
                            // Block and sub-block names are upper-cased before comparison, so
                            // their case does not matter.
                            var cl = v.subBlocks.Find(p => p.nome.ToUpper() == "LANG");
                            if (cl != null)
                            {
                                d.Lang1 = cl.descrizioneL1;
                                d.Lang2 = cl.descrizioneL2;
                                writebutton = true;
                            }
                        }
                    }
                    // Falls back to the device's own language descriptions when no block supplied
                    // them.
                    if (writebutton == false)
                    {
                        d.Lang1 = dev.DescrizioneLingua1;
                        d.Lang2 = dev.DescrizioneLingua2;
                    }

                    // Appended only when every step above completed; an exception that reaches the
                    // outer catch skips this device entirely.
                    rt.Add(d);

                }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); }
                finally
                {
                    // Runs on success and after every caught exception, so the caller's UI culture
                    // is never left as en-US.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = currentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = currentFormatCulture;
                }
            }
        }


        [Serializable]
        public partial class DeviceMainInfo
        {

            /// <summary>
            /// Backing field for hwv, kept consistent with pnTipoDevice by the two property setters
            /// below.
            /// </summary>
            private HWV phwv;
            private Device_Tipo.idCommerciale pnTipoDevice;

            public int nIdRtuAddr;

            /// <summary>
            /// When this is not null, changing hwv or setting nTipoDevice regenerates its map.
            /// </summary>
            public CListVar arrVar;

            public int flagsRTU;

            public string userSerialNumber;

            public string userAttrEtichetta1;
            public string userAttrValore1;

            public string userAttrEtichetta2;
            public string userAttrValore2;


            public string psIPaddr;
            public string psNumTelefono;


            /// <summary>
            /// When true and psPublic is an IP or DNS host name, AddDevice exports psPublic instead
            /// of psIPaddr.
            /// </summary>
            public bool pbPublic;
            public string psPublic;

            /// <summary>
            /// Default ports: 22 for SSH, 502 for Modbus TCP, 80 for HTTP.
            /// </summary>
            public int pnPublicSSH = 22;
            public int pnPublicMODBUS = 502;
            public int pnPublicHTTP = 80;

            public int nID;
            public int nAREA3;
            public string sArea3 = "";

            public string sDescrizione;
            public string sUbicazione;
            public int nPolling_Time_Alm;

            public string password1;
            public string password2;
            public string password3;

            public string passwordCentripeta;

            public string version;
            public string updatedSBVersion;

            public bool bVisOraLegale;
            public string tag;
            public float fAltitudine;
            public double pfLat;
            public double pfLong;

            public byte oraInizioGiorno;
            public byte oraFineGiorno;

            public byte minutoInizioGiorno;
            public byte minutoFineGiorno;

            public int customPresetCO_Start = 0;
            public int customPresetCO_Len = 0;

            public int customPresetHR_Start = 0;
            public int customPresetHR_Len = 0;

            /// <summary>
            /// Setting a hardware version that does not match the current commercial type replaces
            /// the type with a surrogate for that hardware. If the value actually changes and
            /// arrVar exists, the map is regenerated before phwv is updated, so during regenMap hwv
            /// still returns the old value.
            /// </summary>
            public HWV hwv
            {
                get => phwv;
                set
                {
                    if (Device_Tipo.gethwv(pnTipoDevice) != value)
                    {
                        pnTipoDevice = Device_Tipo.surrogateCommerciale(value);
                    }

                    if (phwv != value && arrVar != null)
                    {
                        arrVar.regenMap(this);
                    }

                    phwv = value;
                }
            }

            /// <summary>
            /// Regenerates the map whenever arrVar exists, even if the value is unchanged, and does
            /// so before pnTipoDevice is stored; hwv is then derived from the new type. Because
            /// gethwv(pnTipoDevice) then equals the new hwv, the hwv setter keeps the type just
            /// assigned and regenerates again only if the hardware version changed.
            /// </summary>
            public Device_Tipo.idCommerciale nTipoDevice
            {
                get => pnTipoDevice;
                set
                {
                    if (arrVar != null)
                    {
                        arrVar.regenMap(this);
                    }
                    pnTipoDevice = value;
                    hwv = Device_Tipo.gethwv(value);
                }
            }

            public bool isModified;

            public int omnia_revision;
            public MBroker.STATECLIENT omnia_stateclient;
            public MBroker.STATESERVER omnia_stateserver;
            public bool tempIsOmniaLocalActive;

            public DateTime omnia_datecommit;
            public DateTime omnia_datewithdraw;
            public DateTime omnia_DateLogSent;

            public long omnia_iddev;
            public string omnia_DBREM;
            public string omnia_userserver = string.Empty;

            public MBroker.STATESERVER_CL STATE_CL;
            public string onlyread_StateCL_more = "";

            /// <summary>
            /// Leaves phwv and pnTipoDevice at their default values; no map regeneration happens
            /// since arrVar is null.
            /// </summary>
            public DeviceMainInfo()
            {
            }

            /// <summary>
            /// Sets hwv first, which may store a surrogate type, then nTipoDevice overwrites it
            /// with the requested type. arrVar is still null here, so neither setter regenerates
            /// the map.
            /// </summary>
            public DeviceMainInfo(Device_Tipo.idCommerciale nTipoCommerciale)
            {
                this.hwv = Device_Tipo.gethwv(nTipoCommerciale);
                this.nTipoDevice = nTipoCommerciale;
            }

        }
    }
}
