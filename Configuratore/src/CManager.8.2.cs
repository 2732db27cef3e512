/*
 * Loads and saves parts of a Device's configuration through the shared Program.m_clsDBManager
 * connection, and exposes device settings by name or by numeric code. readRetiExt and readComm
 * rebuild in-memory trees from tables keyed by id_device plus per-level index columns (network,
 * device, frame and variable; communication and protocol). Each level is read in full and its
 * reader closed before the next level is queried. savetoDB writes the whole device back, and
 * insertComm rewrites the COMM and COMM_PROT rows with the same 1-based index columns that
 * readComm later matches on. getStrPropFromIndex turns a numeric setting code into a field name,
 * and getIndexProperty reads that field by reflection (or a visual parameter when the name is
 * empty), returning it either as a 64-bit number or as text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.Windows;
using System.Data.SqlServerCe;
using Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6;
using System.Reflection;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms.DataVisualization.Charting;
using wcl.Windows.Forms.EnhancedMDIPanel;
using CWL;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device
        {
            /// <summary>
            /// Rebuilds pcolRetiExt for device optionalID as four nested levels: ED_RETI networks,
            /// ED_DEV devices per network, ED_TRAME frames per device and ED_VAR variables per
            /// frame. Each deeper query filters on the whole chain of parent index values that were
            /// read back into iddbread. Results always land in this instance, even when another
            /// device's ID is passed.
            /// </summary>
            public void readRetiExt(int optionalID = -1)
            {
                try
                {
                    // -1 means "this device"; any other value reads that device's rows into this
                    // object.
                    if (optionalID == -1) optionalID = this.nID;
                    string commandText = string.Empty;
                    // The list is replaced before any query runs, so after a failure the object
                    // holds whatever was loaded up to that point, not the previous list.
                    this.pcolRetiExt = new List<CExtDevice.CReteExt>();

                    // Connects only if needed; every query below goes through the same shared
                    // manager.
                    if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();
                    commandText = "SELECT * ";
                    // The device ID is concatenated into the SQL text as an integer.
                    commandText += "  FROM ED_RETI where id_device = " + optionalID;
                    commandText += " order by indRete";


                    CSQLGlobalDataReader dr = Program.m_clsDBManager.Query(commandText);

                    // Each network is added before its fields are filled, so list order follows
                    // the "order by indRete" of the query.
                    while (dr.Read())
                    {
                        CExtDevice.CReteExt oTMPExtRete = new CExtDevice.CReteExt();
                        this.pcolRetiExt.Add(oTMPExtRete);

                        // iddbread keeps the stored IndRete, which the ED_DEV query below uses to
                        // find this network's devices; it is not a position in pcolRetiExt.
                        oTMPExtRete.iddbread = CSQLGlobalDataReader.CReader.Int32(dr,"IndRete");

                        // TIPO is cast straight to the enum, so a stored number with no named
                        // member becomes an unnamed enum value rather than an error.
                        oTMPExtRete.peTipoRete = (CExtDevice.CReteExt.ETipoReteExt)CSQLGlobalDataReader.CReader.Int32(dr,"TIPO");
                        // ParamCfg holds packed settings that the network object unpacks itself.
                        oTMPExtRete.GetParamsFromStr(CSQLGlobalDataReader.CReader.String(dr,"ParamCfg"));
                        oTMPExtRete.psNome = CSQLGlobalDataReader.CReader.String(dr, "Nome");
                        oTMPExtRete.psOther = CSQLGlobalDataReader.CReader.String(dr,"Altro");

                    }
                    // Closed here so the per-network queries below can reuse dr.
                    dr.Close();
                    dr.Dispose();

                    // Second level: one ED_DEV query per network, filtered by device ID and that
                    // network's IndRete.
                    foreach (CExtDevice.CReteExt oTMPReteExt in this.pcolRetiExt)
                    {
                        commandText = "SELECT * ";
                        commandText += "  FROM ED_DEV where id_device = " + optionalID + " and indrete =  " + oTMPReteExt.iddbread;
                        commandText += " order by inddev";
                        dr = Program.m_clsDBManager.Query(commandText);
                        while (dr.Read())
                        {
                            CExtDevice.CExtDev oTMPExtDev = new CExtDevice.CExtDev();
                            // No list is created here, so pcolExtDev must already exist on a new
                            // CReteExt.
                            oTMPReteExt.pcolExtDev.Add(oTMPExtDev);

                            // IndDev is kept for the ED_TRAME and ED_VAR filters below.
                            oTMPExtDev.iddbread = CSQLGlobalDataReader.CReader.Int32(dr,"IndDev");

                            oTMPExtDev.pnModbusAddr = CSQLGlobalDataReader.CReader.Int32(dr, "Addr");
                            oTMPExtDev.pnAlarmAddr = CSQLGlobalDataReader.CReader.Int32(dr, "AlmAddr");
                            oTMPExtDev.pnElableAddr = CSQLGlobalDataReader.CReader.Int32(dr, "EnableAddr");
                            oTMPExtDev.psIPDev = CSQLGlobalDataReader.CReader.String(dr,"IP");
                            oTMPExtDev.plPortDev = SimulateVal.Val(CSQLGlobalDataReader.CReader.Int32(dr,"port"));
                            oTMPExtDev.psOther = CSQLGlobalDataReader.CReader.String(dr,"Altro");
                            oTMPExtDev.descr = CSQLGlobalDataReader.CReader.String(dr, "Descrizione");
                        }
                        dr.Close();
                        dr.Dispose();

                        foreach (CExtDevice.CExtDev oTMPExtDev in oTMPReteExt.pcolExtDev)
                        {
                            // An error for one device is logged and the loop moves on, so the
                            // other devices still get their frames.
                            try
                            {
                                
                                commandText = "SELECT * ";
                                // Frames are keyed by device ID, network index and device index
                                // together.
                                commandText += "  FROM ED_TRAME where id_device = " + optionalID + " and indrete =" + oTMPReteExt.iddbread + " and inddev =" + oTMPExtDev.iddbread;
                                commandText += " order by Indtrama";
                                dr = Program.m_clsDBManager.Query(commandText);
                                while (dr.Read())
                                {
                                    CExtDevice.CTramaExt oTMPTrameExt = new CExtDevice.CTramaExt();
                                    oTMPExtDev.pcolTrame.Add(oTMPTrameExt);
                                    
                                    oTMPTrameExt.iddbread = CSQLGlobalDataReader.CReader.Int32(dr,"IndTrama");
                                    // TipoTrama and Funzione are stored as plain integers, with no
                                    // enum cast here.
                                    oTMPTrameExt.peTipoTrama = CSQLGlobalDataReader.CReader.Int32(dr,"TipoTrama");
                                    oTMPTrameExt.plNumTV = CSQLGlobalDataReader.CReader.Int32(dr,"NumTV");
                                    oTMPTrameExt.peFunzione = CSQLGlobalDataReader.CReader.Int32(dr,"Funzione");
                                    oTMPTrameExt.plFirstReg = CSQLGlobalDataReader.CReader.Int32(dr,"FirstRegAddr");
                                    oTMPTrameExt.pnNumDati = CSQLGlobalDataReader.CReader.Int32(dr,"NumDati");
                                    oTMPTrameExt.plTimeFreq = CSQLGlobalDataReader.CReader.Int32(dr,"TimeFreq");
                                    oTMPTrameExt.plTimeout = CSQLGlobalDataReader.CReader.Int32(dr,"Timeout");
                                    oTMPTrameExt.psOther = CSQLGlobalDataReader.CReader.String(dr,"Other");

                                }
                                dr.Close();
                                dr.Dispose();

                                // Fourth level: variables for each frame, keyed by all four index
                                // columns.
                                foreach (CExtDevice.CTramaExt oTMPTrameExt in oTMPExtDev.pcolTrame)
                                {
                                    // A failure here is logged for this frame only, so the
                                    // remaining frames still load their variables.
                                    try{
                                    commandText = "SELECT * ";
                                    commandText += "  FROM ED_VAR where id_device = " + optionalID + " and indrete =" + oTMPReteExt.iddbread + " and inddev =" + oTMPExtDev.iddbread + " and indTrama =" + oTMPTrameExt.iddbread;
                                    commandText += " order by IndVar";
                                    dr = Program.m_clsDBManager.Query(commandText);
                                    while (dr.Read())
                                    {
                                        // Each variable is built against this.arrVar from its tag
                                        // and its byte and bit offset, then handed to the frame
                                        // through addVar.
                                        CExtDevice.varExt oTMPVarExt = new CExtDevice.varExt(this.arrVar,
                                            CSQLGlobalDataReader.CReader.String(dr, "Tag"),
                                            CSQLGlobalDataReader.CReader.Int32(dr,"OffByte"),
                                            CSQLGlobalDataReader.CReader.Int32(dr, "OffBit"));
                                        oTMPTrameExt.addVar(oTMPVarExt);
                                        // iddbread is set after addVar, so addVar sees the
                                        // variable before its IndVar is known.
                                        oTMPVarExt.iddbread = CSQLGlobalDataReader.CReader.Int32(dr,"IndVar");
                                    }
                                    dr.Close();
                                    dr.Dispose();
                                    }catch (Exception exc){
                                    Logger.Log(MethodBase.GetCurrentMethod(), exc);
                                    }
                                }

                            }
                            catch (Exception exc)
                            {
                                Logger.Log(MethodBase.GetCurrentMethod(), exc);
                            }
                            
                        };
                        
                    };

                }
                catch (Exception exc)
                {
                    // A failure while reading networks or devices ends the whole load and leaves
                    // pcolRetiExt partly filled.
                    Logger.Log(MethodBase.GetCurrentMethod(), exc);
                }
            }

            /// <summary>
            /// Writes the full device configuration in a fixed order: mapper init for the device
            /// family, alarms, the device row, regenerated variables, Aquacomm, communications,
            /// external networks, blocks and history format, and last a SALVATO log entry. There is
            /// no try/catch here, so an exception from any step that does not catch it skips every
            /// later step.
            /// </summary>
            public void savetoDB()
            {
                // At most one mapper initialisation runs; a device matching neither family calls
                // none.
                if (this.isSBLike())
                {
                    CMappatore.initSB();
                }
                else if (this.isAqlLike())
                {
                    CMappatore.initAqualog();
                }

                this.insertAZalm();
                CManager.UpdateDevice(this);

                // The variable list is generated from arrVar for nTipoDevice first. The stored
                // variables are then cleared, and each generated one is inserted in list order.
                CListVar variabili = this.arrVar.genAllVar(nTipoDevice);
                this.ClearVariabile();

                for(var j = 0; j < variabili.Count; j++){
                    CManager.Variabile oVar = variabili[j];
                    // InsertVariabile takes oVar by ref; if it replaces the reference, the new
                    // object is not written back into variabili.
                    this.InsertVariabile(ref oVar);
                }

                // Communication settings are written next, first through InsertAquacomm and then
                // through insertComm.
                CManager.InsertAquacomm(this.nID, this.aquaComm, this);
                this.insertComm();
                this.insertRetiEXT();

                // Every stored block is removed before insertBlocks re-adds them from this.blocks,
                // which it receives by ref.
                this.ClearBlock(null, false, "");//elimino  tutti al primo
                this.insertBlocks(this.nID, ref this.blocks, -1, null, false, "", null);

                this.arrVar.formatAQLHist(this.hwv);

                // Reached only if every step above returned without throwing.
                this.insert_Device_Log(codiceLog.SALVATO);
            }

            /// <summary>
            /// Replaces the device's stored communications. All COMM and COMM_PROT rows for nID are
            /// deleted, then one COMM row is inserted per entry of pcolComunicazioni and one
            /// COMM_PROT row per application protocol of that entry.
            /// </summary>
            public void insertComm()
            {
                try
                {
                    string commandText = string.Empty;
                    if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                    // The deletes run even when pcolComunicazioni is null, so a null list leaves
                    // the device with no stored communications.
                    commandText = "delete COMM where id_device = " + this.nID;
                    Program.m_clsDBManager.ExecuteNonQuery(commandText);
                    commandText = "delete COMM_PROT where id_device = " + this.nID;
                    Program.m_clsDBManager.ExecuteNonQuery(commandText);

                    // i becomes the 1-based IndComm of each row, which readComm reads back into
                    // nIndex to find the protocol rows. For example, three communications get
                    // IndComm 1, 2 and 3 whatever their current nIndex.
                    int i = 0;
                    if (this.pcolComunicazioni != null)
                    {
                        foreach (CComunicazione oTMPComm in this.pcolComunicazioni)
                        {
                            // The two Def calls refresh derived configuration before
                            // DefStrParams() and psBulkCfgStr() are read into the statement.
                            oTMPComm.DefGenericParams();
                            oTMPComm.DefBulkCfgStr();
                            i++;
                            commandText = string.Empty;
                            commandText += "INSERT INTO COMM (ID_DEVICE,IndComm,LivelloFisico,CfgLivFis,StrCfgModem,Nome) values (";
                            // CWriter renders each value as SQL literal text; the column order
                            // must match the INSERT list above.
                            commandText += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                            commandText += CSQLGlobalDataReader.CWriter.Int32(i) + ",";
                            commandText += CSQLGlobalDataReader.CWriter.Int32(((int)oTMPComm.peTipoTask)) + ",";
                            commandText += CSQLGlobalDataReader.CWriter.String(oTMPComm.DefStrParams()) + ",";
                            commandText += CSQLGlobalDataReader.CWriter.String(oTMPComm.psBulkCfgStr()) + ",";
                            commandText += CSQLGlobalDataReader.CWriter.String(oTMPComm.psNome);
                            commandText += " ) ";
                            Program.m_clsDBManager.ExecuteNonQuery(commandText);
                            // danv restarts at 1 for each communication, so IndProt is unique only
                            // together with IndComm. For example, comm 1 with two protocols and
                            // comm 2 with one give the pairs (1,1), (1,2) and (2,1).
                            int danv = 0;
                            foreach (CComunicazione.CProtocolloApplicativo oCPA in oTMPComm.mvarpcProtAppl)
                            {
                                danv++;
                                commandText = string.Empty;
                                commandText += "INSERT INTO COMM_PROT (ID_DEVICE,IndComm,IndProt,TipoProt,CfgProt) values (";
                                commandText += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                                commandText += CSQLGlobalDataReader.CWriter.Int32(i) + ",";
                                commandText += CSQLGlobalDataReader.CWriter.Int32(danv) + ",";
                                commandText += CSQLGlobalDataReader.CWriter.Int32(((int)oCPA.peDescrittore)) + ",";
                                commandText += CSQLGlobalDataReader.CWriter.String(oCPA.GetCfgStr());
                                commandText += " ) ";
                                Program.m_clsDBManager.ExecuteNonQuery(commandText);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any failure is logged and stops the remaining inserts; rows already deleted
                    // or inserted by earlier statements are not undone by this method.
                    Logger.Log(MethodBase.GetCurrentMethod(), exc);
                }
            }

            /// <summary>
            /// Does the reverse of insertComm. It rebuilds pcolComunicazioni for optionalID
            /// (default this.nID) from COMM in indComm order, then fills each entry's protocol list
            /// from COMM_PROT in indProt order.
            /// </summary>
            public void readComm(int optionalID = -1)
            {
                try
                {
                    if (optionalID == -1) optionalID = this.nID;
                    string commandText = string.Empty;
                    // Replaced up front, so after an error the partly filled list stays.
                    this.pcolComunicazioni = new List<CComunicazione>();


                    if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();
                    commandText = "SELECT * ";
                    commandText += "  FROM COMM where id_device = " + optionalID;
                    commandText += " order by indComm";




                    CSQLGlobalDataReader dr = Program.m_clsDBManager.Query(commandText);

                    while (dr.Read())
                    {
                        CComunicazione oTMPComm = new CComunicazione();
                        this.pcolComunicazioni.Add(oTMPComm);



                        // nIndex keeps the stored indComm, which is the key for the COMM_PROT
                        // query below.
                        oTMPComm.nIndex = CSQLGlobalDataReader.CReader.Int32(dr,"indComm");

                        oTMPComm.peTipoTask = (CComunicazione.ETipoTaskComm)CSQLGlobalDataReader.CReader.Int32(dr,"LivelloFisico");
                        oTMPComm.GetParamsFromStr(CSQLGlobalDataReader.CReader.String(dr,"CfgLivFis"));

                        // psBulkCfgStr is called with an argument here, to set the value, and
                        // without one in insertComm, to read it.
                        oTMPComm.psBulkCfgStr(CSQLGlobalDataReader.CReader.String(dr,"StrCfgModem"));
                        oTMPComm.psNome = CSQLGlobalDataReader.CReader.String(dr, "Nome");

                    }
                    // Closed before the protocol queries reuse dr.
                    dr.Close();
                    dr.Dispose();

                    // One COMM_PROT query per communication, filtered by device ID and that
                    // entry's nIndex.
                    foreach (CComunicazione oTMPComm in this.pcolComunicazioni)
                    {
                        commandText = "SELECT * ";
                        commandText += "  FROM COMM_PROT where id_device = " + optionalID + " and indComm =" + oTMPComm.nIndex;
                        commandText += " order by indProt";
                        dr = Program.m_clsDBManager.Query(commandText);
                        while (dr.Read())
                        {
                            CComunicazione.CProtocolloApplicativo oTMPProtAppl = new CComunicazione.CProtocolloApplicativo();

                            // TipoProt is cast to the enum with no range check.
                            oTMPProtAppl.peDescrittore = (CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)CSQLGlobalDataReader.CReader.Int32(dr,"TipoProt");
                            oTMPProtAppl.SplitCfgStr(CSQLGlobalDataReader.CReader.String(dr,"CfgProt"));

                            // Protocols are appended in indProt order, which insertComm turns back
                            // into fresh 1-based numbers on the next save.
                            oTMPComm.mvarpcProtAppl.Add(oTMPProtAppl);
                        }
                        dr.Close();
                        dr.Dispose();
                    }
                }
                catch (Exception exc)
                {
                    // Errors are only logged, so a caller can't tell a failed read from an empty
                    // one by the return.
                    Logger.Log(MethodBase.GetCurrentMethod(), exc);
                }
            }

            /// <summary>
            /// Returns one setting through the out parameters, either as a number in lOut (isString
            /// false) or as text in sOut (isString true); true means a value was produced. A
            /// non-empty sProp names a public field of this object, read by reflection. An empty
            /// sProp falls back to the visual parameter for index. The outputs start as "", 0 and
            /// false, so they hold those defaults on every false return.
            /// </summary>
            public bool getIndexProperty(string sProp, out bool isString, out string sOut, out Int64 lOut, int index)
            {
                sOut = "";
                lOut = 0;
                isString = false;
                Type tp;
                MemberInfo mi = null;
                if (sProp.Length == 0)
                {
                    // Codes below 105 and from 900 to 1000 return false here. getStrPropFromIndex
                    // gives field names for 1–104, 900–914 and 1000, so those codes need a
                    // non-empty sProp.
                    if (index >= 105 && index < 900 || index > 1000)
                    {
                        // getParamVIS is asked for the range index..index, and the element is then
                        // read at position index of the returned array, not at position 0.
                        VisPar[] arrais = this.getParamVIS(index, index);
                        if (arrais[index] != null)
                        {
                            switch (arrais[index].tipoDato)
                            {
                                case VisPar.TipoDato.BOOL:
                                    // Booleans become 1 or 0.
                                    lOut = (bool)arrais[index].getval() ? 1 : 0;
                                    isString = false;
                                    break;
                                case VisPar.TipoDato.INT:
                                case VisPar.TipoDato.PORT:
                                case VisPar.TipoDato.COMBO:
                                    // The value is unboxed as Int64 for all three of these kinds.
                                    lOut = (Int64)arrais[index].getval();
                                    isString = false;
                                    break;
                                case VisPar.TipoDato.DATETIME:
                                case VisPar.TipoDato.DATE:
                                    // Dates are returned as their DateTime.Ticks count in lOut.
                                    lOut = ((DateTime)arrais[index].getval()).Ticks;
                                    isString = false;
                                    break;
                                case VisPar.TipoDato.DOUBLE:
                                    isString = true;
                                    // The number is formatted with the current culture and any
                                    // comma becomes a dot, so 3.5 shown as "3,5" under a comma
                                    // culture is returned as "3.5".
                                    sOut = Convert.ToString((double)arrais[index].getval()).Replace(",", ".");
                                    break;
                                default:
                                    isString = true;
                                    sOut = ((string)arrais[index].getval()).ToString();
                                    break;
                            }
                            // true only when the element at index exists.
                            return true;
                        }
                        return false;
                    }
                    else
                        return false;
                }
                
                try
                {
                    // GetMember returns public members with this exact, case-sensitive name. The
                    // first match is cast to FieldInfo, so a property or method name throws
                    // InvalidCastException, which the catch below turns into false.
                    if (this.GetType().GetMember(sProp).Length > 0)
                    {
                        mi = this.GetType().GetMember(sProp)[0];
                        tp = ((FieldInfo)mi).FieldType;
                    }
                    else
                    {
                        
                        // An unknown name shows a message box and returns false.
                        MessageBox.Show("error SpROP non trovata " + sProp + " " + MethodBase.GetCurrentMethod().Name);
                        return false;
                    }
                    if (tp == typeof(bool))
                    {
                        // Boolean fields become 1 or 0, as in the visual-parameter branch.
                        if ((bool)((FieldInfo)mi).GetValue(this)) lOut = 1; else lOut = 0;
                        isString = false;
                    }
                    else if (tp == typeof(int))
                    {
                        // int fields are widened to Int64.
                        lOut = (int)((FieldInfo)mi).GetValue(this);
                        isString = false;
                    }
                    else if (tp == typeof(Int64))
                    {
                        isString = false;
                        lOut = (Int64)((FieldInfo)mi).GetValue(this);
                    }
                    else if (tp == typeof(string))
                    {
                        // A null string field is returned as "".
                        if (((FieldInfo)mi).GetValue(this) == null)
                            sOut = "";
                        else
                            sOut = ((FieldInfo)mi).GetValue(this).ToString();
                        isString = true;
                    }
                    else if (tp == typeof(float) || tp == typeof(double))
                    {
                        // float and double fields use ToString with the current culture, with no
                        // comma-to-dot change.
                        sOut = ((FieldInfo)mi).GetValue(this).ToString();
                        isString = true;
                    }
                    else//array
                    {
                        // Any other field type is treated as an array, with "|" placed before each
                        // element: bool[] {true,false} gives "|1|0", and string[] {"a",null,"b"}
                        // gives "|a||b". A non-array field or a null array throws here and ends in
                        // the catch, returning false.
                        isString = true;

                        Array arr = (Array)((FieldInfo)mi).GetValue(this);
                        for (int jj = 0; jj < arr.Length; jj++)
                        {
                            if (arr.GetValue(jj) != null)
                            {
                                if (arr.GetValue(jj).GetType() == typeof(bool))
                                {
                                    if ((bool)arr.GetValue(jj))
                                        sOut += "|1";
                                    else
                                        sOut += "|0";
                                }
                                else
                                {
                                    sOut += "|" + arr.GetValue(jj).ToString();
                                }
                            }
                            else
                            {
                                sOut += "|";
                            }
                        }
                    }

                    return true;
                }
                catch (Exception exc)
                {
                    // Logged, and false tells the caller no value was produced.
                    Logger.Log(MethodBase.GetCurrentMethod(), exc);
                    return false;
                }
            }

            /// <summary>
            /// Maps a numeric setting code to the field name that getIndexProperty reads through
            /// sProp; for example, 12 gives "psDNS1". Codes 1–80, 82–104, 900–914 and 1000 have
            /// names. Code 81 and any other code return "", which getIndexProperty treats as a
            /// request for the visual parameter at that index.
            /// </summary>
            public string getStrPropFromIndex(int inde)
            {
                switch (inde)
                {
                    case 1:
                        return "pbHistUSB";

                    case 2:
                        return "pnCom2";
                    case 3:
                        return "pnCom3";
                    case 4:
                        return "pnCom4";
                    case 5:
                        return "pnserialDisplay";
                    case 6:
                        return "pbDHCP";
                    case 7:
                        return "pbSMask";
                    case 8:
                        return "psSMask";
                    case 9:
                        return "pbDGW";
                    case 10:
                        return "psDGW";
                    case 11:
                        return "pbDNS1";
                    case 12:
                        return "psDNS1";
                    case 13:
                        return "pbDNS2";
                    case 14:
                        return "psDNS2";
                    case 15:
                        return "pbPublic";
                    case 16:
                        return "psPublic";
                    case 17:
                        return "pbAlive";
                    case 18:
                        return "psAlive";
                    case 19:
                        return "pnAlive";
                    case 20:
                        return "pnAliveDO";
                    case 21:
                        return "pnAliveDONC";
                    case 22:
                        return "pbAlivedDns";
                    case 23:
                        return "psAlivedDns";
                    case 24:
                        return "pbAliveDay";
                    case 25:
                        return "pnAliveHour";
                    case 26:
                        return "pnAliveMinute";
                    case 27:
                        return "pfLat";
                    case 28:
                        return "pfLong";
                    case 29:
                        return "pbFWALL";
                    case 30:
                        return "pbVPN";
                    case 31:
                        return "pbVPNServer";
                    case 32:
                        return "psVPNServer";
                    case 33:
                        return "psVPNIP";
                    case 34:
                        return "pnVPN";
                    case 35:
                        return "pbVPNcerDup";
                    case 36:
                        return "pbVPNServerSlave1";
                    case 37:
                        return "psVPNIpServerSlave1";
                    case 38:
                        return "pnVPNPortSlave1";
                    case 39:
                        return "pbVPNServerSlave2";
                    case 40:
                        return "psVPNIpServerSlave2";
                    case 41:
                        return "pnVPNPortSlave2";
                    case 42:
                        return "psAPN";
                    case 43:
                        return "pbAPNPrivato";

                    case 44:
                        return "pbDhcpServerEth0";
                    case 45:
                        return "pnRangeLDhcpEth0";
                    case 46:
                        return "pnRangeHDhcpEth0";

                    case 47:
                        return "pbVPNipFrmSrvr";
                    case 48:
                        return "pbVPNAES256";
                    case 49:
                        return "pbVPNHMACFirewall";
                    case 50:
                        return "pbVPNtun";

                    case 51:
                        return "pbEth1Enable";
                    case 52:
                        return "pbEth1Dhcp";
                    case 53:
                        return "psEth1IP";
                    case 54:
                        return "psEth1sMask";
                    case 55:
                        return "pbEth1sMask";
                    case 56:
                        return "psEth1DGW";
                    case 57:
                        return "pbEth1DGW";

                    case 58:
                        return "pbDhcpServerEth1";
                    case 59:
                        return "pnRangeLDhcpEth1";
                    case 60:
                        return "pnRangeHDhcpEth1";

                    case 61:
                        return "pbEth2Enable";
                    case 62:
                        return "pbEth2Dhcp";
                    case 63:
                        return "psEth2IP";
                    case 64:
                        return "psEth2sMask";
                    case 65:
                        return "pbEth2sMask";
                    case 66:
                        return "psEth2DGW";
                    case 67:
                        return "pbEth2DGW";

                    case 68:
                        return "pbDhcpServerEth2";
                    case 69:
                        return "pnRangeLDhcpEth2";
                    case 70:
                        return "pnRangeHDhcpEth2";


                    // Names must match field names exactly, including case, because
                    // getIndexProperty looks them up with GetMember.
                    case 71:
                        return "enwifi";
                    case 72:
                        return "ipwifi";
                    case 73:
                        return "dhcpwifi";
                    case 74:
                        return "sub_maskwifi";
                    case 75:
                        return "ssid";
                    case 76:
                        return "secure";
                    case 77:
                        return "passphr";
                    case 78:
                        return "APmac";

                    case 79:
                        return "psEmailUser";
                    case 80:
                        return "psEmailPassword";

                    // Code 81 has no case and falls through to the default "".
                    case 82:
                        return "bDOfascia";
                    case 83:
                        return "bhistFascia";
                    case 84:
                        return "CO2";
                    case 85:
                        return "PCS";
                    case 86:
                        return "DREL";
                    case 87:
                        return "H2";
                    case 88:
                        return "Tcb";
                    case 89:
                        return "Tpcs";
                    case 90:
                        return "Tb";
                    case 91:
                        return "Tmin";
                    case 92:
                        return "Tmax";
                    case 93:
                        return "Tfix";
                    case 94:
                        return "Pb";
                    case 95:
                        return "Pmin";
                    case 96:
                        return "Pmax";
                    case 97:
                        return "Pfix";
                    case 98:
                        return "Z_Zbfix";
                    case 99:
                        return "N2";
                    case 100:
                        return "expBitMask";
                    case 101:
                        return "sIpSecondary";
                    case 102:
                        return "sSubnetSecondary";
                    case 103:
                        return "nFusoOrarioLoc";
                    case 104:
                        return "nFusoOrarioCentro";

                    // Case order does not matter in a switch. Note that getIndexProperty's
                    // empty-name branch excludes exactly 1000, because it tests for index > 1000.
                    case 1000:
                        return "pnFwallUser";
                    case 900:
                        return "enableRemoteDisplay";
                    case 901:
                        return "ipRemoteDisplay";
                    case 902:
                        return "portRemoteDisplay";
                    case 903:
                        return "psAlive2";
                    case 904:
                        return "bNTP";
                    case 905:
                        return "sNTP1";
                    case 906:
                        return "sNTP2";
                    case 907:
                        return "sNTP3";
                    case 908:
                        return "sNTP4";
                    case 909:
                        return "sNTP5";
                    case 910:
                        return "bAPWiFi";
                    case 911:
                        return "pbDhcpServerWiFi";
                    case 912:
                        return "pnRangeLDhcpWiFi";
                    case 913:
                        return "pnRangeHDhcpWiFi";
                    case 914:
                        return "pnVPNKeepAlive";
                    // Unknown codes give "", which is also the empty sProp that switches
                    // getIndexProperty to its visual-parameter branch.
                    default:
                        return "";
                }
            }

        }

        
    }


}
