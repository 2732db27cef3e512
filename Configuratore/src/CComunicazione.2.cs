/*
 * Holds the settings of one communication task: its link type (point-to-point serial, switched or
 * leased-line modem, radio modem, TCP/IP or GPRS dial-up), the serial and network fields, modem
 * configuration strings, and a list of application protocols. Settings move through two packed "|"
 * forms. GetParamsFromStr fills 1-based parameter slots and SplitParams copies them into fields;
 * DefGenericParams and DefStrParams go the other way. psBulkCfgStr, GetCfgStrFromBulkStr and
 * DefBulkCfgStr do the same for configuration strings. For editing, getParamVIS builds a
 * positional VisPar array whose length and meaning depend on the task type, and setParamVIS writes
 * back only entries whose text changed. The nested CProtocolloApplicativo works the same way for a
 * protocol descriptor and packs IEC settings into one string.
 */
namespace Configuratore
{
using System;
using System.Collections.Generic;
using System.Linq;
using Configuratore.Properties;

/// <summary>
/// Marked [Serializable], as is the nested protocol class, so runtime serialization includes every
/// field, the private slot arrays among them.
/// </summary>
[Serializable()]
    public class CComunicazione
    {


        public const int numProtocol = 7;

        /// <summary>
        /// The explicit values matter. tipoTaskValSerial hard-codes 0, 1 and 5, and the editor
        /// stores the type as (long)peTipoTask, so renumbering a member changes what those numbers
        /// select.
        /// </summary>
        public enum ETipoTaskComm
        {
            TTC_NONE = -1,
            TTC_P2P_SERIALE = 0,
            TTC_MODEM_COMMUTATA = 1,
            TTC_MODEM_DEDICATA = 2,
            TTC_RADIOMODEM = 3,
            TTC_P2P_TCPIP = 4,
            TTC_GPRS_DIALUP = 5
        }
        /// <summary>
        /// Values 0 to 2 line up with the {"TCP","UDP","FTP"} / {0,1,2} choice list at editor index
        /// 10. The value is also stored as an int in the parameter slots. TPTC_NONE is replaced by
        /// TPTC_TCP when the editor list is built.
        /// </summary>
        public enum ETcpProtocolTaskComm
        {
            TPTC_NONE = -1,
            TPTC_TCP = 0,
            TPTC_UDP = 1,
            TPTC_FTP = 2
        }

        [Serializable()]
        public class CProtocolloApplicativo
        {

            /// <summary>
            /// Every check on these values is an explicit switch or if-chain, so adding a member
            /// means updating isImplemented, isTipoSerial, GetNomeDescrittore,
            /// GetCfgStr/SplitCfgStr and getNumParamVIS.
            /// </summary>
            public enum EDescrittoreProtocolloApplicativo
            {
                DPA_NONE = 0,
                DPA_MODBUS_FAST_RTU = 1,
                DPA_MODBUS_FAST_TCP = 2,
                DPA_MODBUS_NORSATIA = 3,
                DPA_FTP = 4,
                DPA_IEC60870 = 5,
                DPA_MODBUS_RTU = 6,
                DPA_MODBUS_TCP = 7,
                DPA_IEC60870_104 = 8
            }
            /// <summary>
            /// Returns the number of EDescrittoreProtocolloApplicativo members, DPA_NONE through
            /// DPA_IEC60870_104 with values 0 to 8. The literal is not computed, so it has to be
            /// kept in step by hand.
            /// </summary>
            public static int numProtocol()
            {
                return 9; //attenzione !!!!!!!
            }
            /// <summary>
            /// DPA_NONE, DPA_FTP and any undefined value return false; the seven Modbus and IEC
            /// descriptors return true.
            /// </summary>
            public static bool isImplemented(EDescrittoreProtocolloApplicativo a)
            {
                switch (a)
                {
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                        return true;
                    default:
                        return false;
                }
            }
            public bool isTipoSerial()
            {
                return isTipoSerial(peDescrittore);
            }
            /// <summary>
            /// Only the two FAST/standard RTU variants, Norsatia and IEC 101 count as serial. The
            /// TCP variants, IEC 104, FTP and DPA_NONE all return false.
            /// </summary>
            public static bool isTipoSerial(EDescrittoreProtocolloApplicativo peTipoTask)
            {
                switch (peTipoTask)
                {
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA:
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                    case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                        return true;
                    default:
                        return false;
                }
            }


            /// <summary>
            /// Decides how the next two fields are read: lBitmask is the configuration value for
            /// standard Modbus RTU/TCP, and psIPAddrCentro for FTP and both IEC descriptors.
            /// </summary>
            public EDescrittoreProtocolloApplicativo peDescrittore;
            public long lBitmask;
            /// <summary>
            /// For FTP this holds free text. For IEC 101/104 it holds the editor values packed with
            /// "|", 16 or 15 fields, built by setParamVIS and read back by getParamVIS.
            /// </summary>
            public string psIPAddrCentro = "";


            public string GetNomeDescrittore()
            {
                return GetNomeDescrittore(peDescrittore);
            }
            /// <summary>
            /// An if-chain that maps each descriptor to its display label and returns "???" for
            /// undefined values. Two labels end in a space, and they are returned exactly as
            /// written.
            /// </summary>
            public static string GetNomeDescrittore(EDescrittoreProtocolloApplicativo peDescrittore)
            {
                string ret = null;
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_NONE)
                {

                    ret = "(nessuno)";

                }

                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU)
                {

                    ret = "Modbus_RTU FAST";

                }

                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP)
                {

                    ret = "Modbus_TCPIP FAST";

                }

                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_NORSATIA)
                {

                    ret = "Modbus_RTU Norsatia";

                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_FTP)
                {

                    ret = "FTP";

                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870)
                {

                    ret = "IEC870-101";

                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU)
                {

                    ret = "Modbus RTU Standard ";

                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                {

                    ret = "Modbus TCP/IP standard ";

                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {

                    ret = "IEC870-104";

                }

                else
                {
                    ret = "???";
                }

                return ret;
            }
            /// <summary>
            /// Returns psIPAddrCentro unchanged for FTP/IEC, lBitmask as decimal text for standard
            /// Modbus RTU/TCP (lBitmask 5 gives "5"), and "" for every other descriptor.
            /// </summary>
            public string GetCfgStr()
            {
                string ret = null;
                ret = "";
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_FTP || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    ret = psIPAddrCentro;
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                {
                    ret = lBitmask + "";
                }
                return ret;
            }
            /// <summary>
            /// The inverse of GetCfgStr. It reads peDescrittore to choose the target field, so the
            /// descriptor must be set before calling. Descriptors with no configuration string
            /// leave both fields untouched.
            /// </summary>
            public void SplitCfgStr(string vsCfgStr)
            {
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_FTP || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    psIPAddrCentro = vsCfgStr;
                }
                else if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                {
                    lBitmask = Convert.ToInt64(SimulateVal.Val(vsCfgStr));
                }
            }
            /// <summary>
            /// Copies the three fields into a new instance; the strings are immutable, so sharing
            /// them is enough.
            /// </summary>
            public CProtocolloApplicativo clone()
            {
                return new CProtocolloApplicativo() { peDescrittore = this.peDescrittore, lBitmask = this.lBitmask, psIPAddrCentro = this.psIPAddrCentro };
            }



            /// <summary>
            /// Default packed strings whose field counts equal getNumParamVIS: 15 fields for IEC
            /// 104 and 16 for the other case. If a count differs, getParamVIS and setParamVIS would
            /// always fall back to these defaults.
            /// </summary>
            public static string initStr(EDescrittoreProtocolloApplicativo peDescrittore)
            {
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    return "0|0.001|1|4000|1024|4000|1024|4726|2235|30|15|10|20|12|8";
                }
                else
                    return "0|0|0|0|0|0|0|0.005|1|60|0|0|0|0|0|0";
            }
            /// <summary>
            /// Builds the editor rows for the current descriptor. IEC descriptors unpack
            /// psIPAddrCentro into sPar20 by position, FTP shows psIPAddrCentro as one string, and
            /// the remaining descriptors get an empty array.
            /// </summary>
            public void getParamVIS(out VisPar[] visPar)
            {
                string[] sPar20 = new string[20];

                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 ||
                    peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    // A stored string with the wrong field count is replaced wholesale by the
                    // defaults. An empty psIPAddrCentro splits into one field, so it also yields
                    // the defaults.
                    sPar20 = psIPAddrCentro.Split('|');
                    if (getNumParamVIS() != sPar20.Length)
                        sPar20 = initStr(peDescrittore).Split('|');
                }

                // The length comes from getNumParamVIS, so the loop below fills every slot for FTP
                // and IEC, and the array is zero-length for the other descriptors.
                visPar = new VisPar[getNumParamVIS()];
                for (int i = 0; i < visPar.Count(); i++)
                {
                    switch (peDescrittore)
                    {
                        case EDescrittoreProtocolloApplicativo.DPA_FTP:
                            {
                                switch (i)
                                {
                                    case 0:
                                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Descrizione", psIPAddrCentro, true, true, false, false);
                                        continue;
                                }
                                break;
                            }
                        case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                            {
                                switch (i)
                                {
                                    case 0:
                                        // Any stored text other than exactly "0" reads as true, an
                                        // empty field included. setParamVIS writes these two
                                        // fields back as "1" or "0".
                                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Usa Ridondanza", sPar20[i] == "0" ? false : true, true, true, false, false);
                                        continue;
                                    case 1:
                                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Scheda 'B'", sPar20[i] == "0" ? false : true, true, true, false, false);
                                        continue;
                                    case 2:
                                        // Numeric fields pass through SimulateVal.Val and are cast
                                        // to long. Rows 7 and 8 keep the Val result as a DOUBLE
                                        // instead.
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV Master supervisione", (long)(SimulateVal.Val(sPar20[i])), true, true, false, false);
                                        continue;
                                    case 3:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV Slave supervisione", (long)(SimulateVal.Val(sPar20[i])), true, true, false, false);
                                        continue;
                                    case 4:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV comunic. centro ok", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 5:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV comunic. campo ko", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 6:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout comunic. campo (sec)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 7:
                                        visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaV refresh (analogiche)", SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 8:
                                        visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaC refresh (contatori)", SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 9:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout comunicazione", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    
                                        
                                    

                                    case 10:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo M_ME_NC_1 (AI)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 11:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo M_SP_NA_1 (DI)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 12:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo C_SE_NC_1 (AO)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 13:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo C_SC_NA_1 (DO)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 14:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo M_ME_NC_1  (AO)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 15:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo M_SP_NA_1  (DO)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;

                                }
                                break;
                            }
                        case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                            {
                                switch (i)
                                {
                                    case 0:
                                        // A choice row: the stored field holds 0, 1 or 2, and the
                                        // value list maps the three labels to those numbers.
                                        visPar[i] = new VisPar("Interoperability", (long)(SimulateVal.Val(sPar20[i])), new string[] { "Standard", "Mivanor", "Fast/SDI" }, new long[] { 0, 1, 2 }, true, true, false, false);
                                        continue;
                                    case 1:
                                        visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaV variaz per refresh analogiche", SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 2:
                                        visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaC variaz per refresh contatori", SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 3:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo M_ME_XY_1 (AI)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 4:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo M_SP_XY_1 (DI)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 5:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo C_SE_NC_1 (AO)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 6:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo C_SC_NA_1 (DO)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 7:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo M_ME_XY_1 (AO, ret wr)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 8:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo M_SP_XY_1 (DO, ret wr)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 9:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ritardo di Playback (0 disabilita)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;

                                                                                
                                    // Rows 10 to 14 take the last five packed fields. With the
                                    // initStr defaults they come out as 15, 10, 20, 12 and 8.
                                    case 10:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "T1 (Timeout su ricezione ACK)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 11:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "T2 (T. max di ACK su APDU I multiple)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 12:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "T3 (T. max ultima tr. valida per Test)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 13:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "K (Num. max di APDU tr. non acked)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                    case 14:
                                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "W (Num. max di APDU ric. non acked)", (long)SimulateVal.Val(sPar20[i]), true, true, false, false);
                                        continue;
                                }
                                break;
                            }
                    }
                }


            }
            /// <summary>
            /// Convenience wrapper that returns the array built by the out-parameter overload.
            /// </summary>
            public VisPar[] getParamVIS()
            {
                VisPar[] visPar;
                getParamVIS(out visPar);
                return visPar;
            }
            /// <summary>
            /// Writes edited rows back by position. vOld is built first from the current state, and
            /// each row is applied only when its trimmed text differs from the matching old row, so
            /// edits that change only whitespace are ignored.
            /// </summary>
            public void setParamVIS(VisPar[] visPar)
            {
                int i;

                string[] sPar20 = new string[20];
                VisPar[] vOld = getParamVIS();

                // Unpacked for every descriptor. Only the IEC branches write into sPar20, and only
                // they repack it below.
                sPar20 = psIPAddrCentro.Split('|');
                if (getNumParamVIS() != sPar20.Length)
                    sPar20 = initStr(peDescrittore).Split('|');

                for (int j = 0; j < visPar.Count(); j++)
                {
                    i = j;
                    if (vOld[j] != null && vOld[j].getval().ToString().Trim() != visPar[j].getval().ToString().Trim())
                    {

                        switch (peDescrittore)
                        {
                            case EDescrittoreProtocolloApplicativo.DPA_FTP:
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            psIPAddrCentro = visPar[j].getval().ToString();
                                            break;
                                    }
                                    break;
                                }
                            case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                                {
                                    // Rows 0 and 1 are the IEC 101 booleans. They are stored as
                                    // "1"/"0" so that getParamVIS, which tests for "0", reads them
                                    // back the same way.
                                    if (j == 0 || j == 1)
                                        sPar20[j] = (bool)visPar[j].getval() ? "1" : "0";
                                    else
                                        sPar20[j] = visPar[j].getval().ToString();
                                    break;
                                }
                            case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                                {
                                   // IEC 104 rows are all stored as their ToString text, the
                                   // choice row included.
                                   sPar20[j] = visPar[j].getval().ToString();
                                    break;
                                }
                        }
                        // Stops at the first changed row flagged reqUpdateOnChange. Later rows are
                        // not applied, and the repacking below is skipped, so psIPAddrCentro keeps
                        // its previous packed value in that call.
                        if (visPar[i].reqUpdateOnChange)
                            return;
                    }
                }

                // Rejoins the first visPar.Count() fields. For IEC 104 that gives 15 values with
                // 14 separators, and the Substring drops the trailing "|" added after the last
                // one.
                if (peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 || peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104)
                {
                    psIPAddrCentro = "";
                    for (int j = 0; j < visPar.Count(); j++)
                    {
                        psIPAddrCentro += sPar20[j] + "|";
                    }
                    psIPAddrCentro = psIPAddrCentro.Substring(0, psIPAddrCentro.Length - 1);
                }

            }




            public int getNumParamVIS()
            {
                return getNumParamVIS(peDescrittore);
            }
            /// <summary>
            /// Row counts per descriptor: 1 for FTP, 16 for IEC 101, 15 for IEC 104, and 0
            /// otherwise. The IEC counts must match both initStr and the highest case index in
            /// getParamVIS.
            /// </summary>
            public static int getNumParamVIS(EDescrittoreProtocolloApplicativo tipo)
            {
                switch (tipo)
                {
                    case EDescrittoreProtocolloApplicativo.DPA_FTP:
                        return 1;
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                        return 16;
                    case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                        return 15;
                }

                return 0;
            }

        }


        /// <summary>
        /// Selects the slot layout used by SplitParams/DefGenericParams and the editor layout used
        /// by getParamVIS/setParamVIS; changing it changes the meaning of every indexed value.
        /// </summary>
        public ETipoTaskComm peTipoTask;
        public int nIndex;
        /// <summary>
        /// Baud, COM port, parity, stop bits and data bits live here. They go into parameter slots
        /// 1 to 5 for every serial-type task.
        /// </summary>
        public CExtDevice.SerialPort serial;  /* cfg */
        public string psNome = "";   /* cfg */
        /// <summary>
        /// pnAutoAnswer and pnFlagPPP are copied by clone but are not read or written by the slot
        /// or editor code shown here.
        /// </summary>
        public long pnAutoAnswer;    /* cfg */
        public long pnFlagPPP;        /* cfg */
        /// <summary>
        /// Bit flags: 1, 2 and 4 are edited for TCP/IP and GPRS; 8, 16 and 32 for switched modem
        /// and GPRS. The whole value is also stored in a parameter slot.
        /// </summary>
        public long pnMaskAbil;       /* cfg */
        public long pnTimeOut;        /* cfg */
        public long pnModel;          /* cfg */

        public long plPortTCP;        /* cfg porta del protocollo */
        public ETcpProtocolTaskComm peProtocol; /* cfg protocollo */

        public string psIpCentro1 = ""; /* cfg indirizzo centro */
        public string psIpCentro2 = ""; /* cfg indirizzo centro secondario */
        public string psAttach = "";    /* cfg stringa attach */
        public string psTelCentro = ""; /* cfg numero telefono server */

        /// <summary>
        /// Packed "|" form of mvarpsCfgStr, kept in step only by psBulkCfgStr(string) and
        /// DefBulkCfgStr.
        /// </summary>
        string mvarpsBulkCfgStr;

        /// <summary>
        /// Parameter slots are 1-based; index 0 is never written, so GetUpperBound(0) equals the
        /// highest slot number in use.
        /// </summary>
        object[] mvarplParam;

        /// <summary>
        /// Configuration strings, also 1-based with index 0 unused. The editor uses slots 1 to 3
        /// for modem setup strings.
        /// </summary>
        string[] mvarpsCfgStr;

        public List<CProtocolloApplicativo> mvarpcProtAppl = new List<CProtocolloApplicativo>();

        /// <summary>
        /// Starts with zero-length slot arrays, whose upper bound is -1 rather than 0.
        /// mvarpsBulkCfgStr is left null.
        /// </summary>
        public CComunicazione()
        {
            mvarplParam = new object[0];
            mvarpsCfgStr = new string[0];
            mvarpcProtAppl = new List<CProtocolloApplicativo>();
        }

        public string TipoTaskToString()
        {
            return TipoTaskToString(peTipoTask);
        }
        /// <summary>
        /// Localized labels from Resources; TTC_NONE and undefined values give "???".
        /// </summary>
        public static string TipoTaskToString(ETipoTaskComm peTipoTask)
        {
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    return Resources.P2P_seriale;
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    return Resources.Modem_commutata;
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                    return Resources.Modem_dedicata;
                case ETipoTaskComm.TTC_RADIOMODEM:
                    return Resources.RadioModem;
                case ETipoTaskComm.TTC_P2P_TCPIP:
                    return Resources.P2P_TCP_IP;
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return Resources.GPRS;
                default:
                    return "???";
            }
        }
        /// <summary>
        /// Parallel to tipoTaskValSerial, same order: label k describes value k. The type choice at
        /// editor index 1 depends on this pairing.
        /// </summary>
        public static string[] tipoTaskDescSerial()
        {
            return new string[] { TipoTaskToString(ETipoTaskComm.TTC_P2P_SERIALE), TipoTaskToString(ETipoTaskComm.TTC_MODEM_COMMUTATA), TipoTaskToString(ETipoTaskComm.TTC_GPRS_DIALUP) };
            
        }
        /// <summary>
        /// 0, 1 and 5 are the numeric values of TTC_P2P_SERIALE, TTC_MODEM_COMMUTATA and
        /// TTC_GPRS_DIALUP.
        /// </summary>
        public static long[] tipoTaskValSerial()
        {
            return new long[3] { 0, 1, 5 };
            
        }
        public string TipoTaskToStringCompact()
        {
            return TipoTaskToStringCompact(peTipoTask);
        }
        /// <summary>
        /// Fixed short codes that are not localized, unlike TipoTaskToString; "???" for TTC_NONE
        /// and undefined values.
        /// </summary>
        public static string TipoTaskToStringCompact(ETipoTaskComm peTipoTask)
        {
            switch (peTipoTask)
            {

                case ETipoTaskComm.TTC_P2P_SERIALE:
                    return "P2P_SER";
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    return "MDM_COMM";
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                    return "MDM_DEDIC";
                case ETipoTaskComm.TTC_RADIOMODEM:
                    return "RADIOMDM";
                case ETipoTaskComm.TTC_P2P_TCPIP:
                    return "P2PTCP";
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return "GPRS";
                default:
                    return "???";
            }
        }

        /// <summary>
        /// Leased-line modem, radio modem and TTC_NONE return false; the other four types return
        /// true.
        /// </summary>
        public static bool isImplemented(ETipoTaskComm peTipoTask)
        {
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                case ETipoTaskComm.TTC_P2P_TCPIP:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return true;
                default:
                    return false;
            }
        }
        public bool isTipoSerial()
        {
            return isTipoSerial(peTipoTask);

        }
        /// <summary>
        /// GPRS counts as serial alongside the modem and point-to-point serial types. The default
        /// label shares the TCP/IP branch, so TTC_NONE and undefined values return false.
        /// </summary>
        public static bool isTipoSerial(ETipoTaskComm peTipoTask)
        {
            switch (peTipoTask)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                case ETipoTaskComm.TTC_MODEM_DEDICATA:
                case ETipoTaskComm.TTC_RADIOMODEM:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return true;
                default:
                case ETipoTaskComm.TTC_P2P_TCPIP:
                    return false;
            }

        }
        /// <summary>
        /// Defined as the negation of isTipoSerial, so TTC_NONE and undefined values count as
        /// Ethernet too.
        /// </summary>
        public static bool isTipoEth(ETipoTaskComm tiporet)
        {
            return !isTipoSerial(tiporet);
        }
        public bool isTipoEth()
        {
            return isTipoEth(peTipoTask);

        }
        /// <summary>
        /// Builds a copy. The protocol list is cloned element by element, and the slot arrays get
        /// new arrays holding the same element references.
        /// </summary>
        public CComunicazione clone()
        {
            CComunicazione ret = new CComunicazione();
            ret.mvarpcProtAppl = new List<CProtocolloApplicativo>();
            for (int i = 0; i < mvarpcProtAppl.Count; i++)
            {
                ret.mvarpcProtAppl.Add(mvarpcProtAppl[i].clone());
            }
            ret.mvarplParam = new object[mvarplParam.Length];
            Array.Copy(mvarplParam, ret.mvarplParam, mvarplParam.Length);
            ret.mvarpsCfgStr = new string[mvarpsCfgStr.Length];
            Array.Copy(mvarpsCfgStr, ret.mvarpsCfgStr, mvarpsCfgStr.Length);
            ret.mvarpsBulkCfgStr = mvarpsBulkCfgStr;
            // DefBulkCfgStr rebuilds the bulk string from the copied slots, and
            // GetCfgStrFromBulkStr then re-splits it. This drops blank slots and compacts the rest
            // from slot 1: slots {1:"A", 2:"", 3:"B"} become "A|B" and then {1:"A", 2:"B"}.
            ret.DefBulkCfgStr();
            ret.GetCfgStrFromBulkStr();
            ret.nIndex = nIndex;
            // The serial settings are copied member by member, since the new instance's serial is
            // never assigned as a whole.
            ret.serial.plParity = serial.plParity;
            ret.peProtocol = peProtocol;
            ret.peTipoTask = peTipoTask;
            ret.serial.plBaud = serial.plBaud;
            ret.plPortTCP = plPortTCP;
            ret.pnAutoAnswer = pnAutoAnswer;
            ret.serial.pnComPort = serial.pnComPort;
            ret.serial.pnDataBit = serial.pnDataBit;
            ret.pnFlagPPP = pnFlagPPP;
            ret.pnMaskAbil = pnMaskAbil;
            ret.pnModel = pnModel;
            ret.serial.pnStopBit = serial.pnStopBit;
            ret.pnTimeOut = pnTimeOut;
            ret.psAttach = psAttach;
            ret.psIpCentro1 = psIpCentro1;
            ret.psIpCentro2 = psIpCentro2;
            ret.psNome = psNome;
            ret.psTelCentro = psTelCentro;

            return ret;


        }

        /// <summary>
        /// Returns the upper bound, which equals the highest slot number because slot 0 is unused.
        /// A freshly constructed instance gives -1.
        /// </summary>
        public long GetNumParams()
        {
            return mvarplParam.GetUpperBound(0);
        }
        /// <summary>
        /// Highest slot number each type uses, matching the highest index SplitParams reads: 5 for
        /// serial and leased line, 6 for switched modem, radio modem and TCP/IP, 13 for GPRS, 0 for
        /// TTC_NONE.
        /// </summary>
        public int DefNumParamsUsed()
        {

            int ret = 0;
            ret = 0;
            if (peTipoTask == ETipoTaskComm.TTC_P2P_SERIALE)
            {
                ret = 5;
            }
            else if (peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA)
            {
                ret = 6;
            }
            else if (peTipoTask == ETipoTaskComm.TTC_MODEM_DEDICATA)
            {
                ret = 5;
            }
            else if (peTipoTask == ETipoTaskComm.TTC_RADIOMODEM)
            {
                ret = 6;
            }
            else if (peTipoTask == ETipoTaskComm.TTC_P2P_TCPIP)
            {
                ret = 6;
            }
            else if (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP)
            {
                ret = 13;
            }
            return ret;

        }
        /// <summary>
        /// Copies parameter slots into fields according to peTipoTask, then trims extra slots.
        /// GetParamsFromStr must fill the slots first.
        /// </summary>
        private void SplitParams()
        {
            int j = 0;
            // An array holding only slot 0 has no parameters, so the fields are left as they are.
            if (mvarplParam.GetUpperBound(0) == 0)
            {
                return;
            }
            // Every serial-type task, GPRS included, keeps baud, COM port, parity, stop bits and
            // data bits in slots 1 to 5.
            if ((peTipoTask == ETipoTaskComm.TTC_P2P_SERIALE) || (peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA) || (peTipoTask == ETipoTaskComm.TTC_MODEM_DEDICATA) || (peTipoTask == ETipoTaskComm.TTC_RADIOMODEM) || (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP))
            {
                serial.plBaud = (int)SimulateVal.Val(plParam(1L));
                serial.pnComPort = (int)SimulateVal.Val(plParam(2L));
                // Parity is the character code of the first character of slot 3's text, cast to
                // CExtDevice.Parity; an empty slot 3 makes the [0] index throw.
                serial.plParity = (CExtDevice.Parity)(plParam(3L).ToString()[0]);
                serial.pnStopBit = (int)SimulateVal.Val(plParam(4L));
                serial.pnDataBit = (int)SimulateVal.Val(plParam(5L));
            }
            if (peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA)
            {
                // Accepts strings with only the five serial slots; the mask then defaults to 0.
                if (mvarplParam.GetUpperBound(0) < 6)
                    pnMaskAbil = 0;
                else
                    pnMaskAbil = (int)SimulateVal.Val(plParam(6L));
            }
            if (peTipoTask == ETipoTaskComm.TTC_RADIOMODEM)
            {
                pnModel = (int)SimulateVal.Val(plParam(6L));
            }
            if (peTipoTask == ETipoTaskComm.TTC_P2P_TCPIP)
            {
                // TCP/IP layout: 1 port, 2 protocol, 3 mask, 4 and 5 centre addresses, 6 timeout.
                plPortTCP = (int)SimulateVal.Val(plParam(1L));
                peProtocol = (ETcpProtocolTaskComm)((int)SimulateVal.Val(plParam(2L)));
                pnMaskAbil = (int)SimulateVal.Val(plParam(3L));
                psIpCentro1 = Convert.ToString(plParam(4L)).Trim();
                psIpCentro2 = Convert.ToString(plParam(5L)).Trim();
                pnTimeOut = (int)SimulateVal.Val(plParam(6L));

            }
            else if (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP)
            {
                // GPRS layout after the serial slots: 6 protocol, 7 port, 8 mask, 9 and 10
                // addresses, 11 attach, 12 phone number, 13 timeout. Protocol and port are in the
                // opposite order from TCP/IP.
                plPortTCP = (int)SimulateVal.Val(plParam(7L));
                peProtocol = (ETcpProtocolTaskComm)((int)SimulateVal.Val(plParam(6L)));
                pnMaskAbil = (int)SimulateVal.Val(plParam(8L));
                psIpCentro1 = Convert.ToString(plParam(9L)).Trim();
                psIpCentro2 = Convert.ToString(plParam(10L)).Trim();
                psAttach = Convert.ToString(plParam(11L)).Trim();
                psTelCentro = Convert.ToString(plParam(12L)).Trim();
                pnTimeOut = (int)SimulateVal.Val(plParam(13L));
            }
            // Slots beyond the type's count are cut off. For example, GPRS with 15 slots has upper
            // bound 15, which is above 13, so the array is resized to 14 entries.
            j = DefNumParamsUsed();
            if (mvarplParam.GetUpperBound(0) > j)
            {
                Array.Resize<object>(ref mvarplParam, (j + 1));
            }
        }
        /// <summary>
        /// Rebuilds the slots from the fields, mirroring SplitParams. It must run before
        /// DefStrParams, which reads only the slots, for field edits to reach the packed string.
        /// </summary>
        public void DefGenericParams()
        {
            long LXmax = 0L;
            LXmax = DefNumParamsUsed();
            // A fresh array of count+1 entries, so slots left over from a previous type are
            // discarded.
            mvarplParam = new object[(LXmax + 1L)];
            if ((peTipoTask == ETipoTaskComm.TTC_P2P_SERIALE) || (peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA) || (peTipoTask == ETipoTaskComm.TTC_MODEM_DEDICATA) || (peTipoTask == ETipoTaskComm.TTC_RADIOMODEM) || (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP))
            {
                plParam(1L, serial.plBaud);
                plParam(2L, serial.pnComPort);
                // Stores the Parity enum value itself, unlike SplitParams, which expects text
                // whose first character gives the parity.
                plParam(3L, serial.plParity);
                plParam(4L, serial.pnStopBit);
                plParam(5L, serial.pnDataBit);
            }
            if (peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA)
            {
                plParam(6L, pnMaskAbil);
            }
            if (peTipoTask == ETipoTaskComm.TTC_RADIOMODEM)
            {
                plParam(6L, pnModel);
            }
            if (peTipoTask == ETipoTaskComm.TTC_P2P_TCPIP)
            {
                plParam(1L, plPortTCP);
                plParam(2L, (int)peProtocol);
                plParam(3L, pnMaskAbil);
                plParam(4L, psIpCentro1.Trim());
                plParam(5L, psIpCentro2.Trim());
                // The TCP/IP timeout is stored as trimmed text and the GPRS one as a long;
                // DefStrParams converts both with Convert.ToString.
                plParam(6L, Convert.ToString(pnTimeOut).Trim());

            }
            else if (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP)
            {
                plParam(7L, plPortTCP);
                plParam(6L, (int)peProtocol);
                plParam(8L, pnMaskAbil);
                plParam(9L, psIpCentro1.Trim());
                plParam(10L, psIpCentro2.Trim());
                plParam(11L, psAttach.Trim());
                plParam(12L, psTelCentro.Trim());
                plParam(13L, pnTimeOut);
            }
        }
        /// <summary>
        /// Resets to a single empty slot 0, then stores each "|" piece, trimmed, in slots 1 upward.
        /// "a|b|c" gives slots 1 to 3. An empty string leaves no parameters and does not call
        /// SplitParams.
        /// </summary>
        public void GetParamsFromStr(string vsCfgStr)
        {

            string[] sPar = null;
            int conta = default(int);
            long LX = default(long);
            mvarplParam = new object[1];
            if (vsCfgStr.Length > 0)
            {
                CUtility.EstraiParole(vsCfgStr, "|", ref sPar, ref conta);
                for (LX = 1L; LX <= conta; LX++)
                {
                    plParam(LX, Convert.ToString(Convert.ToString(sPar[LX - 1L])).Trim());
                }
                SplitParams();
            }

        }
        /// <summary>
        /// Joins slots 1 through min(upper bound, DefNumParamsUsed) with "|", with no trailing
        /// separator. For example, TCP/IP slots holding a to f plus a slot 7 give "a|b|c|d|e|f".
        /// </summary>
        public string DefStrParams()
        {
            string ret = null;
            long LXmax = 0L;
            long LX = 0L;
            long LXReal = 0L;
            string sString = null;
            ret = "";
            LXmax = mvarplParam.GetUpperBound(0);
            LXReal = DefNumParamsUsed();
            if (LXmax > LXReal)
            {
                LXmax = LXReal;
            }
            // When the capped bound is 0, the result is the empty string.
            if (LXmax == 0L)
            {
                return ret;
            }
            sString = "";
            for (LX = 1L; LX <= LXmax - 1L; LX += 1L)
            {
                sString = (sString + Convert.ToString(mvarplParam[LX]) + "|");
            }
            sString = (sString + Convert.ToString(mvarplParam[LXmax]));
            ret = sString;
            return ret;
        }
        /// <summary>
        /// Indices at or below 0 are ignored, and a higher index grows the array to index+1
        /// entries, leaving any gap as null.
        /// </summary>
        public void plParam(long vnIndex, object vData)
        {
            if (vnIndex <= 0)
            {
                return;
            }
            if (vnIndex > mvarplParam.GetUpperBound(0))
            {
                Array.Resize<object>(ref mvarplParam, (int)(vnIndex + 1));
            }
            mvarplParam[vnIndex] = vData;

        }
        /// <summary>
        /// Out-of-range reads, slot 0 included, return a boxed int 0 rather than null, so callers
        /// always get something Convert and Val can handle.
        /// </summary>
        public object plParam(long vnIndex)
        {
            if ((vnIndex > 0 && vnIndex <= mvarplParam.GetUpperBound(0)))
            {
                return mvarplParam[vnIndex];
            }
            return 0;
        }
        /// <summary>
        /// Counts non-null, non-empty entries wherever they sit, so the result can be smaller than
        /// the highest slot number.
        /// </summary>
        public long GetNumCfgStr()
        {
            int ret = 0;
            foreach (string i in mvarpsCfgStr)
            {
                if (!string.IsNullOrEmpty(i))
                    ret++;
            }
            return ret;
        }
        /// <summary>
        /// Resizes to vnNum+1 entries, keeping existing slots and dropping any above vnNum.
        /// </summary>
        public void SetNumCfgStr(int vnNum)
        {
            Array.Resize<string>(ref mvarpsCfgStr, (vnNum + 1));
        }
        /// <summary>
        /// Same rules as the parameter setter: an index at or below 0 is ignored, and higher
        /// indices grow the array. The bulk string is not updated; DefBulkCfgStr does that.
        /// </summary>
        public void psCfgStr(int vnIndex, string vData)
        {
            if (vnIndex <= 0)
            {
                return;
            }
            if (vnIndex > mvarpsCfgStr.GetUpperBound(0))
            {
                Array.Resize<string>(ref mvarpsCfgStr, (vnIndex + 1));
            }
            mvarpsCfgStr[vnIndex] = vData;

        }
        /// <summary>
        /// Returns "" for any index outside 1 to the upper bound.
        /// </summary>
        public string psCfgStr(long vnIndex)
        {
            if (vnIndex > 0 && vnIndex <= mvarpsCfgStr.GetUpperBound(0))
            {
                return mvarpsCfgStr[vnIndex];
            }
            return "";
        }
        public void set_psCfgStr(long vnIndex, string value)
        {
            psCfgStr((int)vnIndex, value);
        }
        /// <summary>
        /// Stores the bulk string and re-splits it at once, replacing every existing configuration
        /// slot.
        /// </summary>
        public void psBulkCfgStr(string vData)
        {
            mvarpsBulkCfgStr = vData;
            GetCfgStrFromBulkStr();

        }
        public string psBulkCfgStr()
        {
            return mvarpsBulkCfgStr;
        }
        /// <summary>
        /// Rebuilds the slots from the bulk string. Without "|" the whole trimmed string goes to
        /// slot 1. With "|", blank pieces are skipped and non-blank ones fill slots 1, 2, and so on
        /// without gaps, so pieces "A", " ", "B" land in slots 1 and 2.
        /// </summary>
        private void GetCfgStrFromBulkStr()
        {
            string[] sArray = null;
            int conta = default(int);
            int X = default(int);
            mvarpsCfgStr = new string[0];
            if (psBulkCfgStr().Length > 0)
            {
                if (psBulkCfgStr().IndexOf("|") + 1 > 0)
                {
                    CUtility.EstraiParole(psBulkCfgStr(), "|", ref sArray, ref conta);
                    int Y = 1;
                    for (X = 1; X <= conta; X++)
                    {
                        if (Convert.ToString(sArray[X - 1]).Trim().Length > 0)
                        {
                            set_psCfgStr(Convert.ToInt64(Y), Convert.ToString(sArray[X - 1]).Trim());
                            Y++;
                        }
                    }
                    return;
                }
                set_psCfgStr(1, Convert.ToString(psBulkCfgStr()).Trim());
            }

        }
        /// <summary>
        /// Joins the non-blank slots from 1 to the upper bound with "|". The separator goes before
        /// each non-blank slot past slot 1, so a blank slot 1 followed by "B" gives "|B".
        /// </summary>
        public void DefBulkCfgStr()
        {

            long LX = 0L;
            long LXmax = 0L;

            string sString = null;

            mvarpsBulkCfgStr = "";

            LXmax = mvarpsCfgStr.GetUpperBound(0);
            if (LXmax == 0L)
            {
                return;
            }
            sString = "";
            for (LX = 1L; LX <= LXmax; LX++)
            {
                if (mvarpsCfgStr[LX].Trim().Length > 0)
                {
                    if (LX > 1L)
                    {
                        sString = sString + "|";
                    }
                    if (mvarpsCfgStr[LX].Trim().Length > 0)
                    {
                        sString = sString + mvarpsCfgStr[LX].Trim();
                    }
                }
            }
            mvarpsBulkCfgStr = sString;
        }



        /// <summary>
        /// Builds the editor rows by position. Index 0 is the name, 1 the type choice (serial types
        /// only), 2 to 7 modem strings and flags, 8 and 9 GPRS dial settings, and 10 to 17 network
        /// settings. Rows that do not apply to the current type stay null.
        /// </summary>
        public void getParamVIS(out VisPar[] visPar)
        {
            visPar = new VisPar[getNumParamVIS()];
            for (int i = 0; i < visPar.Count(); i++)
            {
                if (i == 0)
                {
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione , psNome, true, true,  false, false);
                }
                else if (i == 1 && isTipoSerial())
                {
                    // Only serial-type tasks get this row, and it offers just the three types from
                    // tipoTaskDescSerial. A TCP/IP task leaves row 1 null and cannot change type
                    // here.
                    visPar[i] = new VisPar(Resources.Tipo_comunicazione, (long)peTipoTask, tipoTaskDescSerial(), tipoTaskValSerial(), true, false,  true, false);
                }
                else if ((i > 1) && (i < 8))
                {
                    if ((peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA) || (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP))
                    {
                        if (i == 2)
                        {
                            // Reading the editor also writes defaults into empty configuration
                            // slots, so a call to getParamVIS can change this object's state.
                            if (string.IsNullOrEmpty(psCfgStr(1))) psCfgStr(1, "ATE0V1&D0Q0S0=2+CLIP=1");
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Stringa_1_configurazione_Modem , psCfgStr(1), true, true,  false, false);
                        }
                        else if (i == 3)
                        {
                            // The else belongs to the inner if. An empty slot 2 gets a CGDCONT
                            // command for GPRS and "AT^SGAUTH=1" for switched modem.
                            if (string.IsNullOrEmpty(psCfgStr(2))) if (peTipoTask != ETipoTaskComm.TTC_MODEM_COMMUTATA) psCfgStr(2, "AT+CGDCONT=1,\"IP\",\"ibox.tim.it\""); else psCfgStr(2, "AT^SGAUTH=1");
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Stringa_2_configurazione_Modem, psCfgStr(2), true, true, false, false);
                        }
                        else if (i == 4)
                        {

                            // Only GPRS gets a default for slot 3; for switched modem it stays
                            // empty.
                            if (string.IsNullOrEmpty(psCfgStr(3))) if (peTipoTask != ETipoTaskComm.TTC_MODEM_COMMUTATA) psCfgStr(3, "AT^SGAUTH=1");
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Stringa 3 configurazione Modem", psCfgStr(3), true, true, false, false);
                        }
                        else if (i == 5)
                        {

                            // Rows 5 to 7 show mask bits 8, 16 and 32 as booleans. setParamVIS
                            // sets or clears the same bits.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Lettura_periodica_campo_GSM , (((pnMaskAbil & 8) == 8 ? true : false)), true, true, false, false);
                        }
                        else if (i == 6)
                        {

                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Lettura_SMS_entranti , (((pnMaskAbil & 16) == 16 ? true : false)), true, true, false, false);
                        }
                        else if (i == 7)
                        {

                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Reset_con_uscita_digitale_ulti , (((pnMaskAbil & 32) == 32 ? true : false)), true, true, false, false);
                        }
                    }
                }
                else if ((i > 7) && (i < 10) && peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP)
                {
                    if (i == 8)
                    {

                        // An empty attach string is replaced by a default dial command before it
                        // is shown.
                        if (string.IsNullOrEmpty(psAttach)) psAttach = "ATDT*99***1#";
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Stringa_Attach_GPRS , psAttach, true, true,  false, false);
                    }
                    else if (i == 9)
                    {

                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Numero_telefono_server_per_Dia , psTelCentro, true, true,  false, false);
                    }
                }
                else if (i > 9)
                {
                    if ((peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP) || (peTipoTask == ETipoTaskComm.TTC_P2P_TCPIP))
                    {
                        if (i == 10)
                        {
                            // Port values below 1 become 502 and timeouts below 1 become 60, so
                            // the editor never shows an unset value.
                            if (peProtocol == ETcpProtocolTaskComm.TPTC_NONE) peProtocol = ETcpProtocolTaskComm.TPTC_TCP;

                            visPar[i] = new VisPar(Resources.Protocollo , (long)peProtocol, new String[] { "TCP", "UDP", "FTP" }, new long[] { 0, 1, 2 }, true, true, false, false);
                        }
                        else if (i == 11)
                        {
                            if (plPortTCP < 1) plPortTCP = 502;

                            visPar[i] = new VisPar(VisPar.TipoDato.PORT, Resources.Porta_protocollo , plPortTCP, true, true, false, false);
                        }
                        else if (i == 12)
                        {

                            if (pnTimeOut < 1) pnTimeOut = 60;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Timeout_secondi , pnTimeOut, true, true,  false, false);
                        }
                        else if (i == 13)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Connessione_continua_spontanea , (((pnMaskAbil & 1) == 1 ? true : false)), true, true,  false, false);
                        }
                        else if (i == 14)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Indirizzamento_centro_con_DNS , (((pnMaskAbil & 2) == 2 ? true : false)), true, true,  false, false);
                        }
                        else if (i == 15)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Indirizzo_centro , psIpCentro1, true, true,  false, false);
                        }
                        else if (i == 16)
                        {
                            // Bit 4 also controls whether row 17 exists: when it is clear, row 17
                            // stays null and setParamVIS skips it.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Centro_ridondato , (((pnMaskAbil & 4) == 4 ? true : false)), true, true, false, true);
                        }
                        else if ((i == 17) && ((pnMaskAbil & 4) == 4))
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Indirizzo_2_centro , psIpCentro2, true, true,  false, false);
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Convenience wrapper that returns the array built by the out-parameter overload.
        /// </summary>
        public VisPar[] getParamVIS()
        {
            VisPar[] visPar;
            getParamVIS(out visPar);
            return visPar;
        }
        /// <summary>
        /// Writes back edited rows. vOld comes from getParamVIS, which first applies its defaults
        /// to the fields, so a value equal to a default counts as unchanged. Rows whose old entry
        /// is null are never applied.
        /// </summary>
        public void setParamVIS(VisPar[] visPar)
        {
            int i;
            
            VisPar[] vOld = getParamVIS();
            for (int j = 0; j < visPar.Count(); j++)
            {
                i = j;
                
                 if (vOld[j] != null && vOld[j].getval().ToString().Trim() != visPar[j].getval().ToString().Trim())
                    {
                        if (j == 0)
                        {
                            psNome = visPar[j].getval().ToString();
                        }
                        else if (j == 1 && isTipoSerial())
                        {
                            // Changes the type in place. Any later rows in the same call are then
                            // interpreted under the new type's layout, while vOld still reflects
                            // the old one.
                            peTipoTask = (ETipoTaskComm)(long)visPar[j].getval();
                        }
                        else if ((j > 1) && (j < 8))
                        {
                            if ((peTipoTask == ETipoTaskComm.TTC_MODEM_COMMUTATA) || (peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP))
                            {
                                if (j == 2)
                                {
                                    psCfgStr(1, visPar[j].getval().ToString());
                                }
                                else if (j == 3)
                                {
                                    psCfgStr(2, visPar[j].getval().ToString());
                                }
                                else if (j == 4)
                                {
                                    psCfgStr(3, visPar[j].getval().ToString());
                                }
                                else if (j == 5)
                                {

                                    // The mask flags are set with |= and cleared with &= ~bit,
                                    // which leaves the other bits as they were.
                                    if ((bool)visPar[j].getval() == true)
                                        pnMaskAbil |= 8;
                                    else
                                        pnMaskAbil &= ~ 8;

                                }
                                else if (j == 6)
                                {
                                    if ((bool)visPar[j].getval() == true)
                                        pnMaskAbil |= 16;
                                    else
                                        pnMaskAbil &= ~ 16;

                                }
                                else if (j == 7)
                                {
                                    if ((bool)visPar[j].getval() == true)
                                        pnMaskAbil |= 32;
                                    else
                                        pnMaskAbil &= ~ 32;

                                }
                            }
                        }
                        else if ((j > 7) && (j < 10) && peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP)
                        {
                            if (j == 8)
                            {
                                psAttach = visPar[j].getval().ToString();
                            }
                            else if (j == 9)
                            {
                                psTelCentro = visPar[j].getval().ToString();
                            }
                        }
                        else if (j > 9)
                        {
                            if ((peTipoTask == ETipoTaskComm.TTC_GPRS_DIALUP) || (peTipoTask == ETipoTaskComm.TTC_P2P_TCPIP))
                            {
                                if (j == 10)
                                {
                                    // These casts unbox, so getval must return a value boxed as
                                    // long; a boxed int here throws InvalidCastException.
                                    peProtocol = (CComunicazione.ETcpProtocolTaskComm)((long)visPar[j].getval());
                                }
                                else if (j == 11)
                                {
                                    plPortTCP = (long)visPar[j].getval();
                                }
                                else if (j == 12)
                                {
                                    pnTimeOut = (long)visPar[j].getval();
                                }
                                else if (j == 13)
                                {
                                    if ((bool)visPar[j].getval() == true)
                                        pnMaskAbil |= 1;
                                    else
                                        pnMaskAbil &= ~ 1;
                                }
                                else if (j == 14)
                                {
                                    if ((bool)visPar[j].getval() == true)
                                        pnMaskAbil |= 2;
                                    else
                                        pnMaskAbil &= ~ 2;
                                }
                                else if (j == 15)
                                {
                                    psIpCentro1 = visPar[j].getval().ToString();
                                }
                                else if (j == 16)
                                {
                                    if ((bool)visPar[j].getval() == true)
                                        pnMaskAbil |= 4;
                                    else
                                        pnMaskAbil &= ~ 4;
                                }
                                else if (j == 17)
                                {
                                    psIpCentro2 = visPar[j].getval().ToString();
                                }
                            }
                        }
                        // Stops at the first changed row flagged reqUpdateOnChange, so later rows
                        // in the array are not applied in this call.
                        if (visPar[i].reqUpdateOnChange)
                            return;
                    }
                }


            }

        public int getNumParamVIS()
        {
            return getNumParamVIS(peTipoTask);
        }
        /// <summary>
        /// Row counts: 2 for point-to-point serial, 8 for switched modem, 18 for TCP/IP and GPRS,
        /// and 1 (the name only) for every other type, TTC_NONE included.
        /// </summary>
        public static int getNumParamVIS(ETipoTaskComm tipo)
        {
            switch (tipo)
            {
                case ETipoTaskComm.TTC_P2P_SERIALE:
                    return 2;
                case ETipoTaskComm.TTC_P2P_TCPIP:
                case ETipoTaskComm.TTC_GPRS_DIALUP:
                    return 18;
                case ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    return 8;
            }
            return 1;
        }
    }

}
