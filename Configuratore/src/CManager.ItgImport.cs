/*
 * Imports a unit's ITG remote-control JSON profile into a Device and reads stored units from the
 * local database. getMapping104 reads the unit's IEC 60870-5-104 settings, which are the base
 * addresses and the interoperability mode. setConfigFrom_json_ITG uses those settings to turn each
 * variable's lMBAddr into a channel index and copy the matching JSON entry onto it. It then calls
 * getXlsFromJson to build a spreadsheet and stores that together with the hex-encoded JSON in
 * Files[13]. GetListaDevice and vpnFilePresentOnDB build SQL text for the database and read the
 * results through CSQLGlobalDataReader.
 */
using System;
using System.IO;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using System.Xml.Serialization;
using Configuratore;
using System.Reflection;
using System.Data.Odbc;

using static System.Net.Mime.MediaTypeNames;
using System.Runtime.Remoting.Channels;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using NPOI.HPSF;
using NPOI.OpenXmlFormats.Dml;
using System.Net.NetworkInformation;

namespace Configuratore
{
    public partial class CManager
    {

        /// <summary>
        /// Marker that joins the two parts kept in Files[13]: the spreadsheet part comes before it
        /// and the hex-encoded JSON after it. It is written in upper case, so it still matches
        /// after the stored text is upper-cased before splitting.
        /// </summary>
        public const string SPLITTER_HEX_OTHER = "00FEFF00FEFFFEFE53504C4954535452494E47FEFFFFFFFEFE00FEFE00";

        /// <summary>
        /// Fills result with the unit's 104 settings, read in one of two ways. SB-like units keep
        /// them as a '|'-separated parameter string on a communication channel. AQL-like units keep
        /// a flag and a 16-bit word inside the FTP address strings. result is only added to, so
        /// callers pass a fresh Mapping104. vp104 is created only on the SB-like path. Any error
        /// other than out-of-memory is swallowed and leaves result partly filled.
        /// </summary>
        public static void getMapping104(ref Device currDev, ref Device.Mapping104 result)
        {

            try
            {
                if (currDev.isSBLike())
                {
                    // Takes the first communication channel that lists the 104 application
                    // protocol. Without one, result is left untouched.
                    CComunicazione c = currDev.pcolComunicazioni.FirstOrDefault(p => p.mvarpcProtAppl.Exists(q => q.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104));

                    if (c != null)
                    {

                        // Is104 is set before the parameters are parsed, so it stays true even if
                        // the parsing below fails.
                        result.Is104 = true;
                        CComunicazione.CProtocolloApplicativo cPc = c.mvarpcProtAppl.FirstOrDefault(q => q.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104);
                        if (cPc != null)
                        {

                            // cPc was found by the 104 descriptor, so the branch below always runs
                            // and replaces this array.
                            string[] array = new string[20];
                            if (cPc.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870 ||
                                cPc.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 ||
                                cPc.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
                            {
                                // When the field count differs from what the descriptor expects,
                                // formatpsIPAddrCentro_Update rebuilds the array. Strings with a
                                // different number of fields still give a value for each expected
                                // position.
                                array = cPc.psIPAddrCentro.Split(new char[] { '|' });
                                if (CComunicazione.CProtocolloApplicativo.getNumParampsIPAddrCentro(cPc.peDescrittore) != array.Length)
                                {
                                    array = CComunicazione.CProtocolloApplicativo.formatpsIPAddrCentro_Update(cPc.peDescrittore, array, cPc.psIPAddrCentro);
                                }
                            }

                            result.vp104 = new Dictionary<Device.Mapping104.adVal, long>();
                            // Each adVal member's integer value is used as an index into the field
                            // array, so the enum order must follow the field order of
                            // psIPAddrCentro.
                            foreach (Device.Mapping104.adVal currentVal in Enum.GetValues(typeof(Device.Mapping104.adVal)))
                            {
                                try
                                {
                                    result.vp104.Add(currentVal, (long)SimulateVal.Val(array[(int)currentVal]));
                                }
                                catch (OutOfMemoryException e)
                                {
                                    // An out-of-memory error goes to Logger.CheckOutOfMemory and,
                                    // unlike other errors, adds no entry for this key.
                                    Logger.CheckOutOfMemory();
                                }
                                catch
                                {
                                    // An index past the array, or any failed conversion, stores 0.
                                    // Every other adVal member therefore has an entry, and later
                                    // code reads the base-address keys without checking.
                                    result.vp104.Add(currentVal, 0);
                                }
                            }

                            // The interoperability field is kept as a number and cast to
                            // INOP_IEC60870 here. Callers can also compare the raw number.
                            result.interoperabilità = (Device.Mapping104.INOP_IEC60870)result.vp104[Device.Mapping104.adVal.interoperabilit];

                        }
                    }
                }
                else if (currDev.isAqlLike())
                {

                    // A first character equal to 1 marks the address as 104. The characters at
                    // positions 15 and 16 form a 16-bit word whose bit of value 4 selects
                    // CONFIGURABLE_STANDARD; otherwise COPE is used. A string shorter than 17
                    // characters throws after Is104 is already set, and the outer catch swallows
                    // it.
                    if (currDev.aquaComm.sAddrFTP1.Length > 0)
                    {

                        if ((byte)currDev.aquaComm.sAddrFTP1[0] == 1)
                        {

                            result.Is104 = true;
                            // Each character is cast to byte, so only its low 8 bits are used.
                            int num = CommandCFG.Bytes2ToUnsingInt((byte)currDev.aquaComm.sAddrFTP1[16], (byte)currDev.aquaComm.sAddrFTP1[15]);
                            result.interoperabilità = (((num & 4) != 0) ? Device.Mapping104.INOP_IEC60870.CONFIGURABLE_STANDARD : Device.Mapping104.INOP_IEC60870.COPE);
                        }
                    }

                    // The second FTP address is read only when the first did not mark 104, so the
                    // first one wins when both do.
                    if (!result.Is104)
                    {

                        if (currDev.aquaComm.sAddrFTP2.Length > 0)
                        {

                            if ((byte)currDev.aquaComm.sAddrFTP2[0] == 1)
                            {

                                result.Is104 = true;
                                int num = CommandCFG.Bytes2ToUnsingInt((byte)currDev.aquaComm.sAddrFTP2[16], (byte)currDev.aquaComm.sAddrFTP2[15]);
                                result.interoperabilità = (((num & 4) != 0) ? Device.Mapping104.INOP_IEC60870.CONFIGURABLE_STANDARD : Device.Mapping104.INOP_IEC60870.COPE);

                            }
                        }
                    }

                }
            }
            catch (OutOfMemoryException e)
            {
                Logger.CheckOutOfMemory();
            }
            catch
            {
            }

        }

        //import config ITG
        public static void setConfigFrom_json_ITG(string fileContent, ref Device gcCurrentUnit, bool bSilent, bool overrideXLSX = true)
        {
            // Applies an ITG JSON profile to gcCurrentUnit in this order: identity fields, 104
            // server addresses on matching channels, site data, per-variable descriptions and
            // parameters, then the stored attachment in Files[13]. Malformed JSON throws from the
            // deserializer, because this method has no handler around it. bSilent hides error
            // dialogs while the spreadsheet is built. overrideXLSX decides whether a new
            // spreadsheet replaces the stored one.
            ITG.RootObject root;

            root = (ITG.RootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(fileContent, new ITG.RootObject().GetType());


            // The three ITG models take the APN from the wakeup section and build the tag from a
            // model prefix and ID_RTU. For example, ID_RTU 42 on an EPLOG_EVO_ITG gives the tag
            // EP_42.
            if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.EPLOG_EVO_ITG)
            {
                gcCurrentUnit.aquaComm.sApnGprs = root.IEC_104_Slave.Wakeup.Apn;
                gcCurrentUnit.tag = "EP_" + root.IEC_104_Slave.ID.ID_RTU.ToString();
            }
            else if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW_ITG)
            {
                gcCurrentUnit.aquaComm.sApnGprs = root.IEC_104_Slave.Wakeup.Apn;
                gcCurrentUnit.tag = "GLOG_AW_" + root.IEC_104_Slave.ID.ID_RTU.ToString();
            }
            else if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO_ITG)
            {
                gcCurrentUnit.aquaComm.sApnGprs = root.IEC_104_Slave.Wakeup.Apn;
                gcCurrentUnit.tag = "GLOG_EVO_" + root.IEC_104_Slave.ID.ID_RTU.ToString();
            }



            // okto104 records whether at least one channel passed the check below. For non-ITG
            // models it gates both the site data and the variable mapping.
            bool okto104 = false;
            Device.Mapping104 cMap104 = new Device.Mapping104();
            // The mapping supplies the base addresses that later turn each variable's lMBAddr into
            // a channel index.
            getMapping104(ref gcCurrentUnit, ref cMap104);
            // Channel settings are overwritten only for non-ITG models, and only on channels that
            // carry the 104 protocol while the unit's interoperability value is 3.
            if (gcCurrentUnit.nTipoDevice != Device_Tipo.idCommerciale.EPLOG_EVO_ITG
            && gcCurrentUnit.nTipoDevice != Device_Tipo.idCommerciale.GLOG_AW_ITG
            && gcCurrentUnit.nTipoDevice != Device_Tipo.idCommerciale.GLOG_EVO_ITG)
            {
                for (int p = 0; p < gcCurrentUnit.pcolComunicazioni.Count; p++)
                {
                    if (gcCurrentUnit.pcolComunicazioni[p].mvarpcProtAppl.FirstOrDefault(q => q.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104) != null
                        && cMap104.vp104[Device.Mapping104.adVal.interoperabilit] == 3
                        )
                    {

                        okto104 = true;
                        // Only point-to-point TCP/IP and GPRS dial-up tasks take the server
                        // addresses and the timeout. Other 104 channels still set okto104.
                        if (gcCurrentUnit.pcolComunicazioni[p].peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP
                            || gcCurrentUnit.pcolComunicazioni[p].peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                        {


                            gcCurrentUnit.pcolComunicazioni[p].psIpCentro1 = root.IEC_104_Slave.Info.Server1.ip;
                            gcCurrentUnit.pcolComunicazioni[p].plPortTCP = root.IEC_104_Slave.Info.Server1.port;
                            // Server2 is written as ip:port only when bit value 4 of pnMaskAbil is
                            // set. A mask of 5 (binary 101) writes it; a mask of 3 does not.
                            if ((gcCurrentUnit.pcolComunicazioni[p].pnMaskAbil & 4L) == 4L)
                            {

                                gcCurrentUnit.pcolComunicazioni[p].psIpCentro2 = root.IEC_104_Slave.Info.Server2.ip + ":" + root.IEC_104_Slave.Info.Server2.port.ToString();
                            }
                            // The T0 value from the protocol section becomes the channel timeout
                            // with no conversion.
                            gcCurrentUnit.pcolComunicazioni[p].pnTimeOut = root.IEC_104_Slave.ProtocolConfig.T0.value;
                        }

                    }
                }
            }


            // The site data is copied for the ITG models every time, and for other models only
            // when a 104 channel matched.
            if (okto104
            || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.EPLOG_EVO_ITG
            || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW_ITG
            || gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO_ITG
            )
            {


                // Port 0, port 65535 and anything outside that range leave the first firewall port
                // as it was.
                if (root.IEC_104_Slave.ProtocolConfig.port > 0
                && root.IEC_104_Slave.ProtocolConfig.port < 65535)
                {
                    gcCurrentUnit.pnFwallUser[0] = root.IEC_104_Slave.ProtocolConfig.port;
                }

                // Only the low 16 bits of ID_RTU are kept, so 70000 becomes 4464 (70000 - 65536).
                gcCurrentUnit.nIdRtuAddr = root.IEC_104_Slave.ID.ID_RTU & 0xFFFF;

                // Coordinates, province, postal code, town and serial number are copied as given,
                // with no checks.
                gcCurrentUnit.pfLat = root.IEC_104_Slave.Info.latitudine;
                gcCurrentUnit.pfLong = root.IEC_104_Slave.Info.longitudine;

                gcCurrentUnit.psProvincia = root.IEC_104_Slave.Info.provincia;
                gcCurrentUnit.psCAP = root.IEC_104_Slave.Info.cap;
                gcCurrentUnit.psLocalita = root.IEC_104_Slave.Info.comune;

                gcCurrentUnit.userSerialNumber = root.IEC_104_Slave.Info.serialNumber;

                // okto104 is set only in the non-ITG loop above, so the ITG models never reach
                // this mapping. Each variable is handled as a counter, as a non-digital point or
                // as a digital point, and is matched to a JSON entry by channel number.
                if (okto104)
                {

                    for (int i = 0; i < gcCurrentUnit.arrVar.Count; i++)
                    {
                        // Counters are physical CNT variables, plus FV variables whose lMBAddr
                        // lies between 6128 and 6158.
                        if ((gcCurrentUnit.arrVar[i].isFisic() && gcCurrentUnit.arrVar[i].varTypeLogic == CVariabile.ECanTypeLog.CNT)
                            || (gcCurrentUnit.arrVar[i].lMBAddr >= 6128 && gcCurrentUnit.arrVar[i].lMBAddr < 6159 && gcCurrentUnit.arrVar[i].varTypeLogic == CVariabile.ECanTypeLog.FV)
                            )
                        {

                            // morsetto is a 1-based terminal number that is compared with
                            // physicalChannel directly, without the minus one used for the other
                            // point types.
                            int morsetto = -1;

                            if (gcCurrentUnit.arrVar[i].varTypeLogic == CVariabile.ECanTypeLog.CNT)
                            {
                                morsetto = gcCurrentUnit.arrVar[i].getMorsetto();
                            }
                            else
                            {
                                // FV addresses come in pairs: 6128 or 6129 gives 1, 6130 gives 2,
                                // and 6158 gives 16.
                                morsetto = (gcCurrentUnit.arrVar[i].lMBAddr - 6128) / 2 + 1;
                            }

                            try
                            {
                                // A plain counter is looked up first, and the weighted list is
                                // tried only when no plain counter has this channel. Any error,
                                // such as a missing list or a channel that will not convert, is
                                // swallowed for this variable alone, so the loop goes on.
                                ITG.Counter counter = root.IEC_104_Slave.Counters.Counter.FirstOrDefault(p => (int)SimulateVal.Val(p.physicalChannel) == morsetto);
                                if (counter != null)
                                {
                                    gcCurrentUnit.arrVar[i].sDescrizione = counter.description;

                                    gcCurrentUnit.arrVar[i].sNoteAgg = counter.measureName + " - " + counter.measureDescr;

                                    gcCurrentUnit.arrVar[i].sUmis = counter.unitOfMeasure;
                                    // Plain counters get a pulse weight of 1. Weighted counters
                                    // below take pulseWeight from the JSON.
                                    gcCurrentUnit.arrVar[i].psParam.CNT.dPeso_Inpulso = 1;
                                    for (int j = 0; j < gcCurrentUnit.arrVar[i].psHist.Length; j++)
                                    {
                                        // Every history slot, including those of derived
                                        // variables, gets the entry's period. A period of 0
                                        // becomes 300 through avoidZeroLenHist before conversion.
                                        gcCurrentUnit.arrVar[i].psHist[j].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(avoidZeroLenHist(counter.period));
                                    }

                                    if (gcCurrentUnit.arrVar[i].psParam.CNT.derived != null)
                                    {
                                        for (int k = 0; k < gcCurrentUnit.arrVar[i].psParam.CNT.derived.Length; k++)
                                        {
                                            for (int j = 0; j < gcCurrentUnit.arrVar[i].psParam.CNT.derived[k].psHist.Length; j++)
                                            {
                                                gcCurrentUnit.arrVar[i].psParam.CNT.derived[k].psHist[j].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(avoidZeroLenHist(counter.period));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ITG.CounterWeighted counterWeighted = root.IEC_104_Slave.CountersWeighted.CounterWeighted.FirstOrDefault(p => (int)SimulateVal.Val(p.physicalChannel) == morsetto);
                                    if (counterWeighted != null)
                                    {

                                        gcCurrentUnit.arrVar[i].sDescrizione = counterWeighted.description;

                                        gcCurrentUnit.arrVar[i].sNoteAgg = counterWeighted.measureName + " - " + counterWeighted.measureDescr;
                                        gcCurrentUnit.arrVar[i].sUmis = counterWeighted.unitOfMeasure;
                                        gcCurrentUnit.arrVar[i].psParam.CNT.dPeso_Inpulso = counterWeighted.pulseWeight;
                                        for (int j = 0; j < gcCurrentUnit.arrVar[i].psHist.Length; j++)
                                        {
                                            gcCurrentUnit.arrVar[i].psHist[j].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(avoidZeroLenHist(counterWeighted.period));
                                        }

                                        if (gcCurrentUnit.arrVar[i].psParam.CNT.derived != null)
                                        {
                                            for (int k = 0; k < gcCurrentUnit.arrVar[i].psParam.CNT.derived.Length; k++)
                                            {
                                                for (int j = 0; j < gcCurrentUnit.arrVar[i].psParam.CNT.derived[k].psHist.Length; j++)
                                                {
                                                    gcCurrentUnit.arrVar[i].psParam.CNT.derived[k].psHist[j].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(avoidZeroLenHist(counterWeighted.period));
                                                }
                                            }
                                        }


                                    }
                                }
                            }
                            catch (OutOfMemoryException e)
                            {
                                Logger.CheckOutOfMemory();
                            }
                            catch
                            {
                            }


                        }
                        else if (!gcCurrentUnit.arrVar[i].isDigital())
                        {
                            // Analog inputs take two addresses each, so the offset from
                            // hr1stM_ME_NC_BASE is halved to a 0-based index and compared with
                            // physicalChannel minus 1. With base B, the address B+4 gives index 2
                            // and matches physicalChannel 3. The bound allows 768 inputs.
                            int morsetto1 = (gcCurrentUnit.arrVar[i].lMBAddr - (int)cMap104.vp104[Device.Mapping104.adVal.hr1stM_ME_NC_BASE]) / 2;

                            if (morsetto1 >= 0 && morsetto1 < 6 * 128)
                            {
                                try
                                {
                                    ITG.Analog analog = root.IEC_104_Slave.Input.Analogs.Analog.FirstOrDefault(p => ((int)SimulateVal.Val(p.physicalChannel) - 1) == morsetto1);

                                    if (analog != null)
                                    {
                                        // The scale limits, the texts, the spontaneous delta, the
                                        // thresholds and the hysteresis times all come from the
                                        // same analog entry.
                                        gcCurrentUnit.arrVar[i].psParam.ANL.dFondoScala_min = analog.Scale.min;
                                        gcCurrentUnit.arrVar[i].psParam.ANL.dFondoScala_max = analog.Scale.max;
                                        gcCurrentUnit.arrVar[i].sDescrizione = analog.description;

                                        gcCurrentUnit.arrVar[i].sNoteAgg = analog.measureName + " - " + analog.measureDescr;

                                        gcCurrentUnit.arrVar[i].sUmis = analog.unitOfMeasure;

                                        gcCurrentUnit.arrVar[i].rDeltaV = analog.Spontaneous.delta;

                                        // Alarm slots are ordered HH, H, L, LL at indexes 0 to 3,
                                        // for both the thresholds and their enable flags.
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.AltissimaSoglia] = analog.Thresholds.High.HH.value;
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.AltaSoglia] = analog.Thresholds.High.H.value;
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.BassaSoglia] = analog.Thresholds.Low.L.value;
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.BassissimaSoglia] = analog.Thresholds.Low.LL.value;

                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.AltissimaSoglia] = analog.Thresholds.High.HH.enabled;
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.AltaSoglia] = analog.Thresholds.High.H.enabled;
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.BassaSoglia] = analog.Thresholds.Low.L.enabled;
                                        gcCurrentUnit.arrVar[i].psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.BassissimaSoglia] = analog.Thresholds.Low.LL.enabled;


                                        // The variable's alarms are disabled exactly when
                                        // spontaneous sending is disabled in the JSON.
                                        gcCurrentUnit.arrVar[i].psParamAlm.bDisabilita = !analog.Spontaneous.enabled;

                                        // engageTime and disengageTime go into the alarm and
                                        // release delays without any conversion.
                                        gcCurrentUnit.arrVar[i].psParamAlm.plRitardoAlmA = analog.Thresholds.Hysteresis.engageTime;
                                        gcCurrentUnit.arrVar[i].psParamAlm.plRitardoAlmR = analog.Thresholds.Hysteresis.disengageTime;

                                        for (int j = 0; j < gcCurrentUnit.arrVar[i].psHist.Length; j++)
                                        {
                                            gcCurrentUnit.arrVar[i].psHist[j].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(avoidZeroLenHist(analog.calculationPeriod));
                                        }
                                    }
                                    else
                                    {
                                        // An address with no analog entry can instead match a
                                        // weighted counter on the same channel index. In that case
                                        // only the text fields are copied.
                                        ITG.CounterWeighted counterWeighted = root.IEC_104_Slave.CountersWeighted.CounterWeighted.FirstOrDefault(p => ((int)SimulateVal.Val(p.physicalChannel) - 1) == morsetto1);
                                        if (counterWeighted != null)
                                        {

                                            gcCurrentUnit.arrVar[i].sDescrizione = counterWeighted.description;

                                            gcCurrentUnit.arrVar[i].sNoteAgg = counterWeighted.measureName + " - " + counterWeighted.measureDescr;

                                            gcCurrentUnit.arrVar[i].sUmis = counterWeighted.unitOfMeasure;

                                        }
                                    }

                                }
                                catch (OutOfMemoryException e)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                catch
                                {
                                }
                            }

                            // The same variable is then tested against the analog output range
                            // from hr1stC_SE_NC_BASE, which allows 256 entries. When an address
                            // falls in both ranges, the output values overwrite the input values.
                            morsetto1 = (gcCurrentUnit.arrVar[i].lMBAddr - (int)cMap104.vp104[Device.Mapping104.adVal.hr1stC_SE_NC_BASE]) / 2;
                            if (morsetto1 >= 0 && morsetto1 < 256)
                            {
                                try
                                {
                                    ITG.Analog2 analog2 = root.IEC_104_Slave.Output.Analogs.Analog.FirstOrDefault(p => ((int)SimulateVal.Val(p.physicalChannel) - 1) == morsetto1);

                                    if (analog2 != null)
                                    {

                                        gcCurrentUnit.arrVar[i].psParam.ANL.dFondoScala_min = analog2.Scale.min;
                                        gcCurrentUnit.arrVar[i].psParam.ANL.dFondoScala_max = analog2.Scale.max;

                                        gcCurrentUnit.arrVar[i].sDescrizione = analog2.description;

                                        gcCurrentUnit.arrVar[i].sNoteAgg = analog2.measureName + " - " + analog2.measureDescr;

                                        gcCurrentUnit.arrVar[i].sUmis = analog2.unitOfMeasure;

                                    }
                                }
                                catch (OutOfMemoryException e)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                catch
                                {
                                }
                            }

                        }
                        else
                        {
                            // Digital points use one address each, so the offset from
                            // co1stM_SP_NA_BASE is not halved. The range allows 1792 inputs.
                            int morsetto2 = (gcCurrentUnit.arrVar[i].lMBAddr - (int)cMap104.vp104[Device.Mapping104.adVal.co1stM_SP_NA_BASE]);
                            if (morsetto2 >= 0 && morsetto2 < 7 * 256)
                            {
                                try
                                {
                                    ITG.Digital digital = root.IEC_104_Slave.Input.Digitals.Digital.FirstOrDefault(p => ((int)SimulateVal.Val(p.physicalChannel) - 1) == morsetto2);
                                    if (digital != null)
                                    {
                                        gcCurrentUnit.arrVar[i].sDescrizione = digital.description;

                                        gcCurrentUnit.arrVar[i].sNoteAgg = digital.measureName + " - " + digital.measureDescr;
                                        gcCurrentUnit.arrVar[i].sUmis = digital.unitOfMeasure;

                                        // normalState 1 marks the input as normally closed; any
                                        // other value marks it open.
                                        gcCurrentUnit.arrVar[i].psParamAlm.DIGIT.bNC = digital.normalState == 1;
                                        // Alarms stay enabled only if at least one alarm in the
                                        // list has immediateSend set. An empty list disables them.
                                        gcCurrentUnit.arrVar[i].psParamAlm.bDisabilita = !digital.Alarms.Alarm.Exists(p => p.immediateSend == true);

                                        gcCurrentUnit.arrVar[i].psParamAlm.plRitardoAlmA = digital.Hysteresis.engageTime;
                                        gcCurrentUnit.arrVar[i].psParamAlm.plRitardoAlmR = digital.Hysteresis.disengageTime;
                                    }
                                }
                                catch (OutOfMemoryException e)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                catch
                                {
                                }
                            }

                            // Digital outputs are matched the same way from co1stC_SC_NA_BASE,
                            // with room for 768 entries.
                            morsetto2 = (gcCurrentUnit.arrVar[i].lMBAddr - (int)cMap104.vp104[Device.Mapping104.adVal.co1stC_SC_NA_BASE]);
                            if (morsetto2 >= 0 && morsetto2 < 3 * 256)
                            {
                                try
                                {
                                    ITG.Digital2 digital2 = root.IEC_104_Slave.Output.Digitals.Digital.FirstOrDefault(p => ((int)SimulateVal.Val(p.physicalChannel) - 1) == morsetto2);
                                    if (digital2 != null)
                                    {

                                        gcCurrentUnit.arrVar[i].sDescrizione = digital2.description;

                                        gcCurrentUnit.arrVar[i].sNoteAgg = digital2.measureName + " - " + digital2.measureDescr;
                                        gcCurrentUnit.arrVar[i].sUmis = digital2.unitOfMeasure;

                                    }
                                }
                                catch (OutOfMemoryException e)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                catch
                                {
                                }
                            }
                        }

                    }

                }

                // Splitting the stored value on SPLITTER_HEX_OTHER recovers the spreadsheet part
                // in arf[0]. A stored value without the marker comes back whole as arf[0]. The
                // whole string is upper-cased before splitting, so the kept part is upper case
                // too.
                string[] arf = new string[2] { "", "" };
                if (!string.IsNullOrWhiteSpace(gcCurrentUnit.Files[(int)FileId.OTHER]))
                {
                    arf = gcCurrentUnit.Files[(int)FileId.OTHER].ToUpper().Split(new string[] { SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                }
                else
                {
                    arf[0] = "";
                }


                // With overrideXLSX false, the previous spreadsheet part is kept and only the JSON
                // part is refreshed.
                if (overrideXLSX)
                {
                    arf[0] = getXlsFromJson(ref gcCurrentUnit, bSilent, fileContent);
                }


                // The JSON part is always rebuilt from fileContent, so the attachment always holds
                // the last imported profile.
                gcCurrentUnit.Files[(int)FileId.OTHER] = arf[0] + SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(fileContent);

            }
        }

        /// <summary>
        /// Builds a spreadsheet from the JSON with ITGExcelLoader.getNewXlsx inside the unit's
        /// roaming folder. It returns what that call returns, or an empty string if the call
        /// throws. Failures show a message box unless bSilent is set, and are logged either way.
        /// </summary>
        public static string getXlsFromJson(ref Device gcCurrentUnit, bool bSilent, string fileContent)
        {

            string pathapp = Program.GetRoamingPath(gcCurrentUnit);
            // mustDelete marks a folder created by this call. That folder is removed afterwards
            // with everything written into it, while a folder that already existed is left in
            // place.
            bool mustDelete = false;
            {
                if (!Directory.Exists(pathapp))
                {
                    Directory.CreateDirectory(pathapp);
                    mustDelete = true;
                }
            }

            string outputfilenamepath = pathapp;

            // salvo il file da pater leggere

            string _newFileName = "";

            try
            {
                _newFileName = ITGExcelLoader.getNewXlsx(outputfilenamepath, fileContent);
            }
            catch (OutOfMemoryException e)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                if (!bSilent)
                {

                    MessageBox.Show(e.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Logger.Log(MethodInfo.GetCurrentMethod(), e);
            }

            try
            {
                if (mustDelete)
                {
                    // The delete is recursive. Any error here is swallowed, so the result is still
                    // returned.
                    Directory.Delete(pathapp, true);
                }
            }
            catch (OutOfMemoryException e)
            {
                Logger.CheckOutOfMemory();
            }
            catch
            {
            }
            return _newFileName;

        }



        /// <summary>
        /// Replaces a zero period with 300 and passes any other value through unchanged, negative
        /// values included.
        /// </summary>
        public static int avoidZeroLenHist(int period)
        {
            if (period == 0)
            {
                return 300;
            }
            return period;
        }
        //imporatzione di parametri da database
        public static List<Device> GetListaDevice(ref CSQLGlobal db, bool omniasrv = false, bool hasLadder = false, bool hasVPN = false, bool hasOther = false, bool hasAttachment = false)
        {
            // Loads every stored unit with frequently used parameters joined in as extra columns.
            // Optional inner joins limit the list to units that own a given file kind or at least
            // one attachment. omniasrv adds ten more parameter columns and turns those filters
            // off. Rows are ordered by ID_DEVICE, and ReadDeviceFromRecord turns each one into a
            // Device.
            List<CManager.Device> colAcq = new List<CManager.Device>(0);

            string strsql;
            strsql = " SELECT";
            // Through the attachments join, a unit with several attachments would appear once per
            // attachment; distinct collapses those rows into one.
            if (hasAttachment && !omniasrv) strsql += " distinct ";
            // Each parameter is a left join on its id_param, so a unit without that row still
            // appears. coalesce then supplies the default written here, either empty text or the
            // given number.
            strsql += " DEVICE.*, coalesce(publicip.VALUE,'') as ippublic, coalesce(s1.value,'') as ss1, coalesce(s2.value,'') as ss2, coalesce(s3.value,'') as ss3, coalesce(s4.value,'') as ss4, coalesce(s5.value,'') as ss5 , coalesce(s6.value,0) as ss6, coalesce(s7.value,22) as ss7, coalesce(s8.value,80) as ss8, coalesce(s9.value,502) as ss9 ";
            // The hasVPN, hasLadder and hasLogicLab columns hold the joined id_file, or 0 when the
            // unit has no such file.
            strsql += " , coalesce(dfVPN.id_file,0) as hasVPN ";
            strsql += " , coalesce(dfLadder.id_file,0) as hasLadder ";
            strsql += " , coalesce(dfLogicLab.id_file,0) as hasLogicLab ";
            if (omniasrv)
            {
                strsql += " , coalesce(o1023.value,0) as oo1023 ";
                strsql += " , coalesce(o1024.value,0) as oo1024 ";
                strsql += " , coalesce(o1025.value,0) as oo1025 ";
                strsql += " , coalesce(o1026.value,0) as oo1026 ";
                strsql += " , coalesce(o1027.value,'') as oo1027 ";
                strsql += " , coalesce(o1028.value,'') as oo1028 ";
                strsql += " , coalesce(o1029.value,'') as oo1029 ";
                strsql += " , coalesce(o1030.value,0) as oo1030 ";
                strsql += " , coalesce(o1031.value,0) as oo1031 ";
                strsql += " , coalesce(o1033.value,0) as oo1033 ";
            }
            strsql += "  FROM DEVICE";
            strsql += " LEFT outer JOIN device_param_str  as publicIP ON publicIP.id_device = DEVICE.id_device and publicIP.id_param = 16 ";
            strsql += " LEFT outer JOIN device_param_str as s1 ON s1.id_device = DEVICE.id_device  and s1.id_param = 1001 ";
            strsql += " LEFT outer JOIN device_param_str as s2 ON s2.id_device = DEVICE.id_device  and s2.id_param = 1002 ";
            strsql += " LEFT outer JOIN device_param_str as s3 ON s3.id_device = DEVICE.id_device  and s3.id_param = 1003 ";
            strsql += " LEFT outer JOIN device_param_str as s4 ON s4.id_device = DEVICE.id_device  and s4.id_param = 1004 ";
            strsql += " LEFT outer JOIN device_param_str as s5 ON s5.id_device = DEVICE.id_device  and s5.id_param = 1005 ";
            strsql += " LEFT outer JOIN device_param_int as s6 ON s6.id_device = DEVICE.id_device  and s6.id_param = 15 ";
            strsql += " LEFT outer JOIN device_param_int as s7 ON s7.id_device = DEVICE.id_device  and s7.id_param = 915 ";
            strsql += " LEFT outer JOIN device_param_int as s8 ON s8.id_device = DEVICE.id_device  and s8.id_param = 916 ";
            strsql += " LEFT outer JOIN device_param_int as s9 ON s9.id_device = DEVICE.id_device  and s9.id_param = 917 ";
            strsql += " LEFT outer JOIN DEVICE_FILE as dfVPN ON dfVPN.ID_DEVICE = DEVICE.id_device  and dfVPN.id_file = 1 ";
            strsql += " LEFT outer JOIN DEVICE_FILE as dfLadder ON dfLadder.ID_DEVICE = DEVICE.id_device  and dfLadder.id_file = " + ((int)FileId.LADDER).ToString();
            strsql += " LEFT outer JOIN DEVICE_FILE as dfLogicLab ON dfLogicLab.ID_DEVICE = DEVICE.id_device  and dfLogicLab.id_file = " + ((int)FileId.LOGICLAB).ToString();

            // hasLadder and hasVPN are exclusive because both use the alias df, and hasLadder wins
            // when both are set.
            if (hasLadder && !omniasrv)
            {
                strsql += " inner join ";
                strsql += "DEVICE_FILE as df ";
                strsql += "on df.ID_DEVICE= DEVICE.id_device and df.id_file = " + ((int)FileId.LADDER).ToString();
            }
            else if (hasVPN && !omniasrv)
            {
                strsql += " inner join ";
                strsql += "DEVICE_FILE as df ";
                strsql += "on df.ID_DEVICE= DEVICE.id_device and df.id_file = " + 1.ToString();
            }
            if (hasOther && !omniasrv)
            {
                strsql += " inner join ";
                strsql += "DEVICE_FILE as dfOther ";
                strsql += "on dfOther.ID_DEVICE= DEVICE.id_device and dfOther.id_file = " + ((int)FileId.OTHER).ToString();
            }

            // Every unit with at least one row in ATTACHMENTS passes this filter, whatever the
            // attachment is.
            if (hasAttachment && !omniasrv)
            {
                strsql += " inner join ";
                strsql += "ATTACHMENTS as df ";
                strsql += "on df.ID_DEVICE= DEVICE.id_device";

            }

            // The omniasrv joins must follow the optional filters so the aliases o1023 to o1033
            // line up with the columns selected above.
            if (omniasrv)
            {
                strsql += " LEFT outer JOIN device_param_int as o1023 ON o1023.id_device = DEVICE.id_device  and o1023.id_param = 1023 ";
                strsql += " LEFT outer JOIN device_param_int as o1024 ON o1024.id_device = DEVICE.id_device  and o1024.id_param = 1024 ";
                strsql += " LEFT outer JOIN device_param_int as o1025 ON o1025.id_device = DEVICE.id_device  and o1025.id_param = 1025 ";
                strsql += " LEFT outer JOIN device_param_int as o1026 ON o1026.id_device = DEVICE.id_device  and o1026.id_param = 1026 ";
                strsql += " LEFT outer JOIN device_param_str as o1027 ON o1027.id_device = DEVICE.id_device  and o1027.id_param = 1027 ";
                strsql += " LEFT outer JOIN device_param_int as o1028 ON o1028.id_device = DEVICE.id_device  and o1028.id_param = 1028 ";
                strsql += " LEFT outer JOIN device_param_str as o1029 ON o1029.id_device = DEVICE.id_device  and o1029.id_param = 1029 ";
                strsql += " LEFT outer JOIN device_param_int as o1030 ON o1030.id_device = DEVICE.id_device  and o1030.id_param = 1030 ";
                strsql += " LEFT outer JOIN device_param_int as o1031 ON o1031.id_device = DEVICE.id_device  and o1031.id_param = 1031 ";
                strsql += " LEFT outer JOIN device_param_int as o1033 ON o1033.id_device = DEVICE.id_device  and o1033.id_param = 1033 ";
            }
            strsql += "  ORDER BY DEVICE.ID_DEVICE ";



            CManager.Device device;
            CSQLGlobalDataReader dr = db.Query(strsql);
            while (dr.Read())
            {
                // Each record becomes a new Device built with the default device type, and
                // ReadDeviceFromRecord then overwrites its fields from the row.
                device = new CManager.Device(Program.gblSet.tipoDeviceDefault);

                CManager.ReadDeviceFromRecord(dr, ref device, true, omniasrv);

                colAcq.Add(device);
            }
            dr.Close();
            dr.Dispose();

            return colAcq;
        }


        /// <summary>
        /// Counts the DEVICE_FILE rows of unit nID whose id_file is 1 to 7. nID is an int, so the
        /// SQL text it goes into can only contain digits.
        /// </summary>
        public static bool vpnFilePresentOnDB(ref CSQLGlobal m_clsDBManager, int nID)
        {
            string strSQL = string.Empty;

            bool bRet = false;

            strSQL += "SELECT count(*) as conta FROM DEVICE_FILE ";
            strSQL += "WHERE ID_DEVICE=" + nID.ToString() + " and id_file in (1,2,3,4,5,6,7)";

            CSQLGlobalDataReader dr = m_clsDBManager.Query(strSQL);

            if (dr.Read())
            {
                // Three or more of those files count as present. For example, files 1, 2 and 5
                // give 3 and return true, while files 1 and 2 alone return false.
                if (CSQLGlobalDataReader.CReader.Int32(dr, "conta") >= 3)
                {
                    bRet = true;
                }
            }

            dr.Close();
            dr.Dispose();

            return bRet;
        }


    }
}
