/*
 * Persists a device's configuration to the database and reads it back: variables with their
 * history slots and discrete values, alarm-action groups and display blocks, using SQL built by
 * string concatenation. updateVariabile deletes a variable's rows and reinserts the variable and
 * any derived counter variables. addURMVar and checkOldValUrm import variables from a mapping
 * address string: they first compare each tag and address with the previous device (oldDev), then
 * rename, remove or reuse variables in this device's list. Alarm-group membership exists in two
 * forms, the groups' variable lists and a per-variable bitmask. checkVarAzAlmandtomask builds the
 * bitmasks from the lists, and masktoVarazalm builds the lists from the bitmasks. readBlocks calls
 * itself with getIdBlocks to load the nested block tree.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System;
using System.Resources;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            /// <summary>
        /// Cancello singola variabile su Analisis
        /// </summary>
        /// <param name="m_clsDBManager"></param>
        /// <param name="nIDDevice"></param>
        /// <param name="nID_Variabile"></param>
        /// <remarks></remarks>
        public static void clearVariabile(ref CSQLGlobal m_clsDBManager, int nIDDevice, int nID_Variabile)
            {

                // Deletes one variable from three tables, each filtered by both device id and
                // variable id. The three deletes run as separate statements, so a failure partway
                // leaves the earlier deletes applied.
                string strSQL = string.Empty;

                // Removes the variable's own row first. Derived counter variables have their own
                // ids and are not removed by this call.
                strSQL = " DELETE FROM VARIABILE WHERE ";
                strSQL = strSQL + " ID_DEVICE=" + nIDDevice.ToString();
                strSQL = strSQL + " and ID_VARIABILE=" + nID_Variabile.ToString();

                m_clsDBManager.ExecuteNonQuery(strSQL);

                // Removes every history slot row for this variable, matching the rows
                // InsertStorici writes.
                strSQL = " DELETE FROM STORICI WHERE ";
                strSQL = strSQL + " ID_DEVICE=" + nIDDevice.ToString();
                strSQL = strSQL + " and ID_VARIABILE=" + nID_Variabile.ToString();

                m_clsDBManager.ExecuteNonQuery(strSQL);

                // Removes the discrete-value rows that InsertDiscreteVal writes for this variable.
                strSQL = " DELETE FROM VARIABLE_DISCRETEVAL WHERE ";
                strSQL = strSQL + " ID_DEVICE=" + nIDDevice.ToString();
                strSQL = strSQL + " and ID_VARIABILE=" + nID_Variabile.ToString();

                m_clsDBManager.ExecuteNonQuery(strSQL);
            }

            /// <summary>
            /// metodo di update su analisys variabile
            /// </summary>
            /// <param name="m_clsDBManager"></param>
            /// <param name="nIDDevice"></param>
            /// <param name="a"></param>
            /// <remarks></remarks>
            public static void updateVariabile(ref CSQLGlobal m_clsDBManager, int nIDDevice, Variabile a, Device dev)
            {


                // Deletes the stored rows and then inserts the current state, so an update is
                // always a full rewrite of the variable. The insert must follow the clear so that
                // rows for the same ids are not duplicated.
                clearVariabile(ref m_clsDBManager, nIDDevice, a, true);
                //Inserisce variabili principale
                InsertVariabile(ref m_clsDBManager, a, nIDDevice, dev, true);
                //vevifica se conteggi ha derivate
                if ((a.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (a.psParam.CNT.derived != null))
                {
                    // Only counter-type variables (CNT) carry derived variables. Null entries in
                    // the derived array are skipped.
                    foreach (var vard in a.psParam.CNT.derived)
                    {
                        if (vard != null)
                        {
                            // Each derived variable is inserted with false for the main-variable
                            // flag and with the parent's nID_Variabile as the last argument, which
                            // links it to the counter that owns it.
                            InsertVariabile(ref m_clsDBManager, vard, nIDDevice, dev, false, a.nID_Variabile);
                        }
                    }
                }

            }


            /// <summary>
            /// objectroutine per insert storici
            /// </summary>
            /// <param name="m_clsDBManager"></param>
            /// <param name="clsVar"></param>
            /// <param name="nid"></param>
            /// <param name="dev"></param>
            /// <remarks></remarks>
            private static void InsertStorici(ref CSQLGlobal m_clsDBManager, Variabile clsVar, int nid, Device dev)
            {
                // Writes one STORICI row for each enabled history slot of clsVar. Disabled slots
                // produce no row, but the slot position i is kept as ID_STORICO, so slot numbers
                // in the table can have gaps.
                string strSQL = string.Empty;

                int addr;
                int j;
                // j counts only the enabled slots. It starts at -1 so that the first enabled slot
                // uses numeroStorico[0], whatever its position in psHist.
                j = -1;
                // psHist is walked in order. GetAllStoriciDevice later uses the stored ID_STORICO
                // as an index back into psHist.
                for (int i = 0; i < clsVar.psHist.Length; i++)
                {
                    if (clsVar.psHist[i].enabled)
                    {
                        j++;
                        strSQL = string.Empty;
                        strSQL += "Insert into STORICI (ID_DEVICE,ID_VARIABILE,ID_STORICO,ASTRAZIONE,TIPO, ";
                        strSQL += "FREQUENZA,DURATA,TEMPO_CAMPIONAMENTO,";

                        strSQL += "INDICE_STORICO,OR_NCAMPIONI,VAR_TYPE,MODBUS_ADDRESS ";
                        strSQL += " ) Values(";
                        // The values are appended in the same order as the column list above:
                        // device, variable, slot, ASTRAZIONE (always 0), type, and so on.
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(nid) + ",";
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsVar.nID_Variabile) + ",";
                        // ID_STORICO is the position i in psHist, not the enabled counter j. For
                        // example, with only slots 0 and 2 enabled, the rows get ID_STORICO 0 and
                        // 2, and j takes the values 0 and 1.
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(i) + ",";
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(0) + ",";
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psHist[i].type) + ",";

                        // plTimeIntervalStore holds a code. It is converted to seconds before
                        // storing, and GetAllStoriciDevice converts it back with
                        // SecFreqStoretoCode.
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(CVariabile.PSHist.SecFreqStorefromCode(clsVar.psHist[i].plTimeIntervalStore)) + ",";
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psHist[i].plDurata) + ",";
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsVar.psHist[i].plTimeSampling) + ",";

                        if (clsVar.psHist[i].type == CVariabile.EHistType.HF)
                        {
                            // HF slots get an INDICE_STORICO computed from the Modbus address. For
                            // lMBAddr 3 the value is 65528 + 3 = 65531.
                            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(65528 + clsVar.lMBAddr) + ",";
                        }
                        else
                        {
                            // Every other slot type takes its index from the device map's
                            // numeroStorico array, using the enabled-slot counter j as the
                            // position.
                            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(dev.arrVar.cMap.numeroStorico[j]) + ",";
                        }
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsVar.psHist[i].getnumSample()) + ",";
                        // VAR_TYPE is chosen in this order: HF slots use LNG on devices where
                        // isAqlLike is true and DWORD elsewhere; otherwise LONG-format variables
                        // use LNG; everything else uses FLOAT.
                        if (clsVar.psHist[i].type == CVariabile.EHistType.HF)
                        {
                            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(dev.isAqlLike() ? CVariabile.EHistVarTypeSBOX.LNG : CVariabile.EHistVarTypeSBOX.DWORD)) + ",";
                        }
                        else if (clsVar.isFormatLONGnotFloat())
                        {
                            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX.LNG)) + ",";
                        }
                        else
                        {
                            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX.FLOAT)) + ",";
                        }

                        //*************************************

                        addr = getAddrHistCalc(clsVar, clsVar.psHist[i], dev);

                        // MODBUS_ADDRESS comes from getAddrHistCalc, which is computed just above
                        // for this slot type.
                        strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(addr);

                        strSQL += " ) ";
                        // A failed insert is logged and the loop goes on with the next slot, so
                        // one bad slot does not stop the rest from being written.
                        try
                        {
                        m_clsDBManager.ExecuteNonQuery(strSQL);
                        }
                    catch (System.OutOfMemoryException)
                    {
                        // Out-of-memory is routed to Logger.CheckOutOfMemory instead of the
                        // general exception log.
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ex);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the Modbus address for one history slot. The address depends on the slot
            /// type, on whether the variable is a counter, and on dev.enableEVC. Types that match
            /// no branch return 0.
            /// </summary>
            public static int getAddrHistCalc(CManager.Variabile clsVar, CVariabile.PSHist cStor, CManager.Device dev)
            {
                int addr = 0;
                // Because && binds tighter than ||, this branch is taken for BASE on a non-counter
                // variable, for any EXT slot, and for any DELTA_PESATO slot.
                if ((cStor.type == CVariabile.EHistType.BASE) && (clsVar.varTypeLogic != CVariabile.ECanTypeLog.CNT) || (cStor.type == CVariabile.EHistType.EXT) || (cStor.type == CVariabile.EHistType.DELTA_PESATO))
                {
                    if (dev.enableEVC && (cStor.type == CVariabile.EHistType.DELTA_PESATO))
                    {
                        // With EVC enabled, a DELTA_PESATO slot is addressed from lMBAddr. For
                        // lMBAddr 975: 9120 + (975 - 970) * 2 = 9130.
                        addr = 9120 + ((clsVar.lMBAddr - 970) * 2);
                    }
                    else
                    {
                        // BASE (non-counter), EXT, and DELTA_PESATO without EVC all use the
                        // variable's own Modbus address unchanged.
                        addr = clsVar.lMBAddr;
                    }
                }
                else if (((cStor.type == CVariabile.EHistType.MIN) || (cStor.type == CVariabile.EHistType.DELTA_NON_PESATO)))
                {
                    // MIN and DELTA_NON_PESATO share one address taken from the device map, so it
                    // is the same for every variable.
                    addr = dev.arrVar.cMap.indirizzoMin;
                }
                else if ((cStor.type == CVariabile.EHistType.MED) || ((cStor.type == CVariabile.EHistType.BASE) && (clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT)))
                {
                    // MED slots, and BASE slots on counter variables (excluded from the first
                    // branch), use the map's average address.
                    addr = dev.arrVar.cMap.indirizzoMedio;
                }
                else if ((cStor.type == CVariabile.EHistType.MAX))
                {
                    // MAX slots use the map's shared maximum address.
                    addr = dev.arrVar.cMap.indirizzoMax;
                }
                else if ((cStor.type == CVariabile.EHistType.HF))
                {
                    // For an HF slot with lMBAddr 10: 1008 + 10 * 2 = 1028.
                    addr = 1008 + ((clsVar.lMBAddr) * 2);
                }
                else if ((cStor.type == CVariabile.EHistType.DP))
                {
                    // The offset grows as lMBAddr falls below 6128. For lMBAddr 6126: 9160 + (6128
                    // - 6126) * 4 = 9168. The same lMBAddr in the DPCORR branch gives 9224 + 8 =
                    // 9232.
                    addr = 9160 + ((6128 - clsVar.lMBAddr) * 4);
                }
                else if ((cStor.type == CVariabile.EHistType.DPCORR))
                {
                    addr = 9224 + ((6128 - clsVar.lMBAddr) * 4);
                }
                else if ((cStor.type == CVariabile.EHistType.DELTA_CORRETTO))
                {
                    // For lMBAddr 972: 9140 + (972 - 970) * 2 = 9144.
                    addr = 9140 + ((clsVar.lMBAddr) - 970) * 2;
                }
                else
                {
                    // Any other slot type is written with address 0.
                    addr = 0;
                }
                return addr;
            }


            /// <summary>
            /// Cancello storici device
            /// </summary>
            /// <param name="m_clsDBManager"></param>
            /// <remarks></remarks>
            private void ClearStorici(ref CSQLGlobal m_clsDBManager)
            {

                // Deletes every history row of this device (this.nID), for all its variables at
                // once.
                string strSQL = string.Empty;

                strSQL += " DELETE FROM STORICI WHERE ";
                strSQL = strSQL + " ID_DEVICE=" + this.nID.ToString();

                m_clsDBManager.ExecuteNonQuery(strSQL);
            }

            /// <summary>
            /// routine per insert discrete values
            /// </summary>
            /// <param name="m_clsDBManager"></param>
            /// <param name="clsVar"></param>
            /// <param name="nid"></param>
            /// <remarks></remarks>
            private static void InsertDiscreteVal(ref CSQLGlobal m_clsDBManager, Variabile clsVar, int nid)
            {

                // Writes one VARIABLE_DISCRETEVAL row for each entry in psParam.ED.discreteVal. An
                // empty list writes nothing. Each insert is tried on its own, so a failing row is
                // logged and the rest are still written.
                string strSQL = string.Empty;

                foreach (var fdiscVal in clsVar.psParam.ED.discreteVal)
                {

                    strSQL = string.Empty;
                    strSQL += "Insert into VARIABLE_DISCRETEVAL (ID_DEVICE,ID_VARIABILE,VALUE,[DESC],DESC_BIS ";
                    strSQL += " ) Values(";
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(nid) + ",";
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsVar.nID_Variabile) + ",";

                    // The value is written as 64-bit, while the device and variable ids are
                    // written as 32-bit.
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int64(fdiscVal.value) + "," ;
                    // Both descriptions go through CWriter.String together with the database
                    // manager. DESC is bracketed in the column list above.
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, fdiscVal.desc) + ",";
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, fdiscVal.descBis) + "";

                    strSQL += " ) ";
                    try
                    {
                        // A failed insert is logged and the loop continues with the next discrete
                        // value.
                        m_clsDBManager.ExecuteNonQuery(strSQL);
                    }
                    catch (System.OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    }

                }
            }

        /// <summary>
        /// Cancello discreteVal ddevice
        /// </summary>
        /// <param name="m_clsDBManager"></param>
        /// <remarks></remarks>
        public void ClearDiscreteVal(ref CSQLGlobal m_clsDBManager)
            {

                // Deletes the discrete values of every variable of this device in one statement,
                // unlike clearVariabile, which targets a single variable.
                string strSQL = string.Empty;

                strSQL += " DELETE FROM VARIABLE_DISCRETEVAL WHERE ";
                strSQL = strSQL + " ID_DEVICE=" + this.nID.ToString();

                m_clsDBManager.ExecuteNonQuery(strSQL);
            }


        /// <summary>
        /// metodo di recupero di una variabile
        /// </summary>
        /// <param name="nMorsetto"></param>
        /// <param name="tipo"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public Variabile GetSingleVariable(int nMorsetto, CVariabile.ECanTypeLog tipo)
            {
                // Linear search that returns the first variable whose terminal (getMorsetto) and
                // logical type both match. Matching the terminal alone is not enough, because
                // different types can share a terminal number.
                foreach (Variabile var in this.arrVar)
                {
                    if ((nMorsetto == var.getMorsetto()) && (tipo == var.varTypeLogic))
                        return var;
                }

                // Returns null when no variable matches, so callers must check the result.
                return null;
            }

            /// <summary>
            /// recupero tutti gli stooriciu
            /// </summary>
            /// <param name="m_clsDBManager"></param>
            /// <param name="VARIABILE"></param>
            /// <param name="nIDDevice">device the variable belongs to</param>
            /// <remarks></remarks>
            public static void GetAllStoriciDevice(ref CSQLGlobal m_clsDBManager, Variabile VARIABILE, int nIDDevice)
            {
                // Reloads all history slots of one variable from STORICI into its psHist array.
                // Slots with no row stay disabled.
                int index;
                string strSQL = string.Empty;

                strSQL += " SELECT ID_DEVICE,ID_VARIABILE,ID_STORICO,ASTRAZIONE,TIPO,FREQUENZA,DURATA,TEMPO_CAMPIONAMENTO,INDICE_STORICO,OR_NCAMPIONI,VAR_TYPE,MODBUS_ADDRESS FROM STORICI ";
                strSQL = strSQL + " WHERE STORICI.ID_VARIABILE = " + VARIABILE.nID_Variabile.ToString();
                strSQL = strSQL + " and STORICI.ID_DEVICE = " + nIDDevice.ToString();

                strSQL += " ORDER BY ID_DEVICE, ID_VARIABILE, ID_STORICO ";

                // Rows are filtered by variable and device, since another device can hold a
                // variable with the same id, and ordered by slot, so the slot with the highest
                // ID_STORICO is read last.
                CSQLGlobalDataReader VARSTORICI = m_clsDBManager.Query(strSQL);

                //resetto variabiles
                for (int i = 0; i < 5; i++)
                {
                    // All five slots are replaced with fresh, disabled PSHist objects before
                    // reading. Any enabled flag or setting left from before is discarded, and
                    // psHist must therefore have at least five elements.
                    VARIABILE.psHist[i] = new CVariabile.PSHist();
                    VARIABILE.psHist[i].enabled = false;
                }

                //LEGGO E MEMORIZZO VARIABILE
                while (VARSTORICI.Read())
                {
                    // ID_STORICO is used directly as the array index, so it must be in the range
                    // 0–4. That range holds for rows written by InsertStorici from a five-slot
                    // psHist.
                    index = (int)CSQLGlobalDataReader.CReader.Int32(VARSTORICI, "ID_STORICO");

                    VARIABILE.psHist[index].plDurata = (CVariabile.EDurStor)(int)CSQLGlobalDataReader.CReader.Int32(VARSTORICI, "DURATA");
                    // FREQUENZA is stored in seconds and turned back into the internal code,
                    // reversing the conversion in InsertStorici.
                    VARIABILE.psHist[index].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)CSQLGlobalDataReader.CReader.Int32(VARSTORICI, "FREQUENZA"));
                    VARIABILE.psHist[index].plTimeSampling = (int)CSQLGlobalDataReader.CReader.Int32(VARSTORICI, "TEMPO_CAMPIONAMENTO");
                    VARIABILE.psHist[index].type = (CVariabile.EHistType)(int)CSQLGlobalDataReader.CReader.Int32(VARSTORICI, "TIPO");

                    VARIABILE.psHist[index].varType = CVariabile.peVarTypeSBoxfromDB((int)CSQLGlobalDataReader.CReader.Int32(VARSTORICI, "VAR_TYPE"));


                    // Only slots that have a row become enabled. INDICE_STORICO, OR_NCAMPIONI and
                    // MODBUS_ADDRESS are selected but not read back.
                    VARIABILE.psHist[index].enabled = true;


                }
                // The reader is closed and disposed once all rows have been read.
                VARSTORICI.Close();

                VARSTORICI.Dispose();

            }

            /// <summary>
            /// objectroutine per add della varible
            /// </summary>
            /// <param name="typelog"></param>
            /// <param name="stag"></param>
            /// <param name="sdescr"></param>
            /// <param name="saddress"></param>
            /// <param name="oldVar"></param>
            /// <param name="bed"></param>
            /// <param name="preset"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public Variabile addURMVar(CManager.Device oldDev, CVariabile.ECanTypeLog typelog, string stag, string sdescr, string saddress, ref Variabile oldVar, bool insertInBlocksAlreadyExist, CBlocks.cBlock blk, bool bed = false, bool preset = false)
            {

                // Imports one mapped variable into this device and returns the new variable. It
                // returns null when the variable already exists; the existing one is then passed
                // back through oldVar. It also returns null when creation fails, and only in that
                // case shows an error message.
                Variabile ret = null;

                int i;

                // A '%' in the address selects the virtual-variable form. Without it, the whole
                // string is parsed as a plain number in the else branch.
                i = saddress.IndexOf('%');

                if (i != -1)
                {
                    int addr;

                    int iMask;
                    // A '/' after the address marks the masked form. The number is then taken
                    // between '%' and '/'.
                    iMask = saddress.IndexOf('/');
                    if (iMask != -1)
                    {
                        // The masked form always forces preset to false, whatever value the caller
                        // passed.
                        preset = false;
                        // For "%120/4": i = 0 and iMask = 4, so Substring(1, 3) gives "120" and
                        // addr = 120. A non-numeric part makes int.Parse throw, and this method
                        // does not catch it.
                        addr = int.Parse(saddress.Substring(i + 1, iMask - i - 1));
                    }
                    else
                    {
                        // For "%120" the whole remainder after '%' is parsed, giving addr 120.
                        addr = int.Parse(saddress.Substring(i + 1));
                    }

                    // In the '%' form only analog types and BV are handled. Any other type leaves
                    // ret null, which leads to the error message below.
                    if (CVariabile.isAnalog(typelog) || CVariabile.isDigital(typelog, CVariabile.EDSBVar.BV))
                    {
                        CMappatore.AREA area = CMappatore.AREA.HR;
                        CVariabile.ECanTypeLog newType = CVariabile.ECanTypeLog.FV;

                        if (CVariabile.isDigital(typelog, CVariabile.EDSBVar.BV))
                        {
                            // BV variables live in the CO area with type BV. Everything else here
                            // defaults to the HR area with type FV.
                            area = CMappatore.AREA.CO;
                            newType = CVariabile.ECanTypeLog.BV;
                        }

                        // Conflicts with the previous device's variables are settled first,
                        // because checkOldValUrm may rename or remove entries in this.arrVar
                        // before the existence check below.
                        checkOldValUrm(oldDev, area, stag, addr);
                        ret = this.arrVar.retExistVar_deprec(area, addr);
                        if (ret != null)
                        {
                            ret.isURM = true;
                            // The existing variable is marked URM and handed back through oldVar,
                            // and null is returned so the caller does not add it a second time.
                            oldVar = ret;
                            insertAlready(ref oldVar, insertInBlocksAlreadyExist, blk);
                            return null;
                        }
                        else
                        {
                            // The masked form uses the addnewVarVirtual overload that takes
                            // EDSBVar. The unmasked form uses the ECanTypeLog overload with one
                            // more false argument.
                            if (iMask != -1)
                            {
                                if (newType == CVariabile.ECanTypeLog.FV)
                                {
                                    ret = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, stag, oldDev, preset, addr, false);
                                }
                                else
                                {
                                    ret = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, stag, oldDev, preset, addr, false);
                                }
                            }
                            else
                            {
                                ret = this.arrVar.addnewVarVirtual(newType, stag, oldDev, preset, addr, false, false);
                            }
                        }
                    }
                }
                else
                {
                    // In the plain form the whole string must be an integer. For example "15"
                    // gives addr 15, and the area is then derived from the logical type.
                    int addr = int.Parse(saddress);

                    CMappatore.AREA area = CMappatore.LogicTypetoArea(typelog);
                    checkOldValUrm(oldDev, area, stag, addr);
                    ret = this.arrVar.retExistVar_deprec(area, addr);
                    if (ret != null)
                    {
                        ret.isURM = true;
                        oldVar = ret;
                        insertAlready(ref oldVar, insertInBlocksAlreadyExist, blk);
                        return null;
                    }

                    // Logical types not listed in this switch leave ret null and end at the error
                    // message.
                    switch (typelog)
                    {
                        case CVariabile.ECanTypeLog.DI:
                        case CVariabile.ECanTypeLog.AI:
                        case CVariabile.ECanTypeLog.DO:
                        case CVariabile.ECanTypeLog.AO:
                        case CVariabile.ECanTypeLog.CNT:
                            // DI, AI, DO, AO and CNT are created as hardwired variables.
                            ret = this.arrVar.addnewVarHardwired(typelog, stag, true, addr, false);
                            break;
                        case CVariabile.ECanTypeLog.FV:
                            // bed chooses between the two addnewVarVirtual overloads for FV, LV
                            // and BV, in the same way as the '/' mask does in the '%' branch.
                            if (bed)
                            {
                                ret = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, stag, oldDev, preset, addr, false);
                            }
                            else
                            {
                                ret = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, stag, oldDev, preset, addr, false, false);
                            }
                            break;
                        case CVariabile.ECanTypeLog.LV:
                            if (bed)
                            {
                                ret = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.LV, stag, oldDev, preset, addr, false);
                            }
                            else
                            {
                                ret = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, stag, oldDev, preset, addr, false, false);
                            }
                            break;
                        case CVariabile.ECanTypeLog.BV:
                            if (bed)
                            {
                                ret = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, stag, oldDev, preset, addr, false);
                            }
                            else
                            {
                                ret = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, stag, oldDev, preset, addr, false, false);
                            }
                            break;
                    }
                }

                if (ret != null)
                {
                    // Every newly created variable is made readable on the HMI, gets the imported
                    // description and is flagged as URM.
                    ret.bReadableHMI = true;
                    ret.sDescrizione = sdescr;
                    ret.isURM = true;
                }
                else
                {
                    // The message shows the tag that could not be imported. The method still
                    // returns null.
                    MessageBox.Show(Configuratore.Properties.Resources.Impossibile_importare_variabil + stag, Configuratore.Properties.Resources.Importa_URM, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return ret;

            }

            /// <summary>
            /// Adds an already existing variable to a block. This happens only when a block is
            /// given, the caller asked for it, and the variable is not null.
            /// </summary>
            private void insertAlready(ref Variabile oldVar, bool insertInBlocksAlreadyExist, CBlocks.cBlock blk)
            {
                if (oldVar != null && blk != null && insertInBlocksAlreadyExist)
                {
                    // The new entry's order is the list count before the add. For example, a block
                    // with 3 sub-variables gives the new entry position 3.
                    blk.subVars.Add(new CBlocks.varBlock(oldVar.sTag, blk.subVars.Count));
                }
            }

            /// <summary>
            /// Renames the variable found at this area and address in this device to newtag. It
            /// returns false without changing anything if newtag is already used, and the caller
            /// then removes the old tag instead.
            /// </summary>
            private bool renameVarUrm(string newtag, CMappatore.AREA aa, int nAddr, Device dev)
            {
                if (this.arrVar.existVarName(newtag))
                {
                    return false;
                }

                Variabile varNew = this.arrVar.retExistVar_deprec(aa, nAddr);

                // changeName also receives pcolRetiExt and blocks, so references to the old tag
                // held there go through the rename.
                this.arrVar.changeName((CVariabile)varNew, newtag, pcolRetiExt, blocks, dev);

                // sTag is assigned again after changeName.
                varNew.sTag = newtag;

                return true;
            }


            /// <summary>
            /// Compares an imported tag and address with the previous device's variables and brings
            /// this device's list into line. It runs in two passes: first by address, to handle a
            /// tag that changed at the same address; then by name, to handle the same tag at a
            /// different address.
            /// </summary>
            public void checkOldValUrm(Device oldDev, CMappatore.AREA aa, string stag, int nAddr)
            {
                Variabile old = null;
                // With no previous device there is nothing to compare, and the method does
                // nothing.
                if (oldDev != null)
                {
                    // First pass: the variable the previous device had at the same area and
                    // address.
                    old = oldDev.arrVar.retExistVar_deprec(aa, nAddr);
                    if (old != null)
                    {
                        if (stag != old.sTag || !old.isURM)
                        {
                            if (stag != old.sTag && old.isURM)
                            {
                                // A new tag that is the old tag with GR1_ in front is treated as a
                                // rename. For example, old "PRESS" and new "GR1_PRESS" rename the
                                // variable, which keeps it instead of removing it.
                                if (stag == ("GR1_" + old.sTag))
                                {
                                    if (!renameVarUrm(stag, aa, nAddr, oldDev))
                                    {
                                        this.arrVar.Remove(old.sTag);
                                    }
                                }
                                else if ((old.sTag.IndexOf("GR") == 0) && ((SimulateVal.Right(old.sTag, stag.Length) == stag)))
                                {
                                    // Also treated as a rename: the old tag starts with "GR", and
                                    // SimulateVal.Right of it, taken with the new tag's length,
                                    // equals the new tag.
                                    if (!renameVarUrm(stag, aa, nAddr, oldDev))
                                    {
                                        this.arrVar.Remove(old.sTag);
                                    }
                                }
                                else
                                {
                                    // Any other tag change on a URM variable at this address
                                    // removes the old variable from this device, so it can be
                                    // created again with the new tag.
                                    this.arrVar.Remove(old.sTag);
                                }
                            }
                            else if (stag != old.sTag || old.isURM)
                            {
                                // A variable at this address that is not URM is reported and
                                // removed, whether or not its tag matches. A matching tag that is
                                // already URM is left as it is.
                                if (!old.isURM)
                                {
                                    MessageBox.Show("TagOld not URM:  TagNew:" + stag + "  TagOld:" + old.sTag + "\r\nDeleted!", "URM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.arrVar.Remove(old.sTag);
                                }
                            }
                        }
                    }
                    // Second pass: the variable the previous device had with the same tag.
                    old = oldDev.arrVar.retExistVarName(stag);
                    if (old != null)
                    {
                        if ((nAddr != old.lMBAddr) || !old.isURM)
                        {
                            if ((nAddr != old.lMBAddr) && old.isURM)
                            {
                                // A URM variable that kept its tag but moved address is removed
                                // here, so that it is created again at the new address.
                                this.arrVar.Remove(stag);
                            }
                            else if ((nAddr != old.lMBAddr) || old.isURM)
                            {
                                if (!old.isURM)
                                {
                                    // A non-URM variable with the same tag is only reported here
                                    // and not removed.
                                    MessageBox.Show("TagOld not URM already exist:  Tag:" + stag + "\r\nTagURM(new) wil be renamed!", "URM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// informo variabile che appartengono a gruppo azioniall, recupero masck azioneallarme e resetto variabiless
            /// </summary>
            /// <remarks></remarks>
            public void checkVarAzAlmandtomask()
            {
                // Rebuilds the alarm-group bitmasks of every variable from the groups' variable
                // lists. It also drops list entries that no longer exist or whose alarm flag is
                // off. i is the bit position and advances only for groups whose type is not NONE.
                int i = 0;
                Variabile var;

                foreach (var itemv in this.arrVar)
                {
                    // Masks of all variables, and of the derived counter variables, are cleared
                    // first. The += below would otherwise add on top of old bits.
                    itemv.psParamAlm.maskGrAzAlmA = 0;
                    itemv.psParamAlm.maskGrAzAlmR = 0;
                    if ((itemv.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (itemv.psParam.CNT.derived != null))
                    {
                        foreach (var derivatoA in itemv.psParam.CNT.derived)
                        {
                            if (derivatoA != null)
                            {
                                derivatoA.psParamAlm.maskGrAzAlmA = 0;
                                derivatoA.psParamAlm.maskGrAzAlmR = 0;
                            }
                        }
                    }
                }
                if (this.azioniAlm != null)
                {
                    foreach (var azall in this.azioniAlm)
                    {
                        // Groups of type NONE get no bit, so the next active group takes the
                        // current value of i.
                        if (azall.tipo != Azioni_Allarme.Tipo.NONE)
                        {
                            for (int j = 0; j < azall.varAll.Count; j++)
                            {
                                // retExistVarAndCnt also finds derived counter variables, whose
                                // masks were cleared above.
                                var = this.arrVar.retExistVarAndCnt(azall.varAll[j]);
                                if (var != null && azall.varAll[j].bAllarme)
                                {
                                    // Adds this group's bit. For the second active group (i = 1)
                                    // this adds 2, so a variable in active groups 0 and 1 ends
                                    // with mask 3.
                                    var.psParamAlm.maskGrAzAlmA += (int)Math.Pow(2, i);
                                }
                                else
                                {
                                    // Entries that are missing or not flagged as alarms are
                                    // removed from the list. j is then decremented so that the
                                    // element that shifted into position j is not skipped.
                                    azall.varAll.Remove(azall.varAll[j]);
                                    j--;
                                }

                            }
                            for (int j = 0; j < azall.varRit.Count; j++)
                            {
                                var = this.arrVar.retExistVarAndCnt(azall.varRit[j]);
                                if (var != null && azall.varRit[j].bAllarme)
                                {
                                    var.psParamAlm.maskGrAzAlmR += (int)Math.Pow(2, i);
                                }
                                else
                                {
                                    azall.varRit.Remove(azall.varRit[j]);
                                    j--;
                                }
                            }
                            // The bit position advances once per active group. This matches
                            // insertAZalm, which numbers ID_ALM only over non-NONE groups.
                            i++;
                        }

                    }
                }
            }
            /// <summary>
            /// vado prendere maschera in ogni variabili come condizione azioniall x inserirlo su gruppo
            /// </summary>
            /// <remarks></remarks>
            public void masktoVarazalm()
            {
                // Instance form: passes this device's groups and variables to the static version.
                Device.masktoVarazalm(this.azioniAlm, this.arrVar);
            }

            /// <summary>
            /// Rebuilds the groups' varAll and varRit lists from each variable's bitmask. Nothing
            /// happens when the group list is null.
            /// </summary>
            public static void masktoVarazalm(List<Azioni_Allarme> azAlm, CListVar variabili)
            {
                if (azAlm != null)
                {
                    foreach (var item in variabili)
                    {
                        // The main variable is processed first, then each non-null derived
                        // variable of a counter.
                        singlemasktoVarazalm(item,azAlm);
                        if ((item.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (item.psParam.CNT.derived != null ))
                        {
                            foreach (var itemder in item.psParam.CNT.derived)
                            {
                                if (itemder != null)
                                {
                                    singlemasktoVarazalm(itemder, azAlm);
                                }
                            }
                        }
                    }
                }
            }

            public static void singlemasktoVarazalm(CManager.Variabile item,List<Azioni_Allarme> azAlm)
            {
                // Bit i is tested against group azAlm[i], walking from the last group down to the
                // first. Null groups are skipped.
                for (int i = azAlm.Count - 1; i >= 0; i--)
                {

                    // For example, maskGrAzAlmA = 5 has bits 0 and 2 set, so the variable is added
                    // to the alarm lists of groups 0 and 2. Variables are appended without
                    // checking whether they are already in the list.
                    if ((item.psParamAlm.maskGrAzAlmA & (int)Math.Pow(2, i)) != 0 && azAlm[i] != null)
                    {
                        azAlm[i].varAll.Add(item);
                    }
                    if ((item.psParamAlm.maskGrAzAlmR & (int)Math.Pow(2, i)) != 0 && azAlm[i] != null)
                    {
                        azAlm[i].varRit.Add(item);
                    }

                }
            }

            public void singlemasktoVarazalm(CManager.Variabile item)
            {
                singlemasktoVarazalm(item, this.azioniAlm);
            }

            /// <summary>
            /// Replaces every stored alarm-action group of this device. All DEVICE_ALM rows are
            /// deleted first, and then each non-null group whose type is not NONE is inserted.
            /// </summary>
            public void insertAZalm(ref CSQLGlobal m_clsDBManager)
            {
                int index = -1;
                string sQuery = string.Empty;
                string sDest = string.Empty;

                // The delete runs even when azioniAlm is null, so a device with no groups ends up
                // with no rows.
                sQuery = "delete DEVICE_ALM where id_device = " + this.nID.ToString();
                m_clsDBManager.ExecuteNonQuery(sQuery);

                if (this.azioniAlm != null)
                {
                    foreach (Azioni_Allarme alm in this.azioniAlm)
                    {
                        if (alm != null && alm.tipo!= Azioni_Allarme.Tipo.NONE)
                        {
                            // ID_ALM is numbered 0, 1, 2, … over the written groups only. It
                            // therefore follows the same bit order that checkVarAzAlmandtomask
                            // assigns.
                            index++;
                            sDest = "";
                            sQuery = string.Empty;
                            sQuery += "INSERT INTO DEVICE_ALM (ID_DEVICE,ID_ALM,TIPO,MECCANISMO_RETRY,NUMERO_RETRY,ATTESA_RETRY,DURATA,DESCRIZIONE,DESTINATARI) values (";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32(index) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32((int)alm.tipo) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32(alm.meccanismo_retry) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32(alm.numero_retry) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32(alm.attesa_retry) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.Int32(alm.durata) + ",";
                            sQuery = sQuery + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, alm.descrizione) + ",";
                            if (alm.sDest != null)
                            {
                                // Non-empty destinations are joined with '|' after each one. For
                                // example, {"a", null, "b"} becomes "a|b|".
                                for (int i = 0; i < alm.sDest.Length; i++)
                                {
                                    if ((alm.sDest[i] != null) && !string.IsNullOrEmpty(alm.sDest[i]))
                                    {
                                        sDest += alm.sDest[i] + "|";
                                    }
                                }
                            }
                            sDest.TrimEnd('|');
                            sQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, sDest);
                            sQuery += " ) ";
                            // The insert has no try/catch here, so a failure reaches the caller.
                            m_clsDBManager.ExecuteNonQuery(sQuery);

                        }
                    }
                }
            }

            /// <summary>
            /// Loads this device's alarm-action groups in ID_ALM order, or those of optionalID when
            /// it is given. azioniAlm is left null when the device has no rows.
            /// </summary>
            public void readAZalm(ref CSQLGlobal m_clsDBManager, int optionalID = -1)
            {
                if (optionalID == -1)
                {
                    optionalID = this.nID;
                }

                string sQuery = string.Empty;
                // Any groups already in memory are dropped before reading.
                this.azioniAlm = null;
                string sDestinatari;
                List<string> sDest = new List<string>();
                sQuery = "SELECT ID_DEVICE";
                sQuery += " ,ID_ALM";
                sQuery += " ,TIPO";
                sQuery += " ,MECCANISMO_RETRY";
                sQuery += " ,NUMERO_RETRY";
                sQuery += " ,ATTESA_RETRY";
                sQuery += " ,DURATA";
                sQuery += " ,DESCRIZIONE";
                sQuery += " ,DESTINATARI";

                sQuery = sQuery + "  FROM DEVICE_ALM where id_device = " + optionalID.ToString();
                sQuery += " order by id_alm";

                CSQLGlobalDataReader reader = m_clsDBManager.Query(sQuery);

                while ((reader.Read()))
                {
                    // The list is created on the first row, so a device with no rows keeps
                    // azioniAlm null rather than an empty list.
                    if (this.azioniAlm == null)
                    {
                        this.azioniAlm = new List<Azioni_Allarme>();
                    }
                    // Rows with TIPO -1 are skipped. Such rows still cause the list to be created
                    // above.
                    if ((int)CSQLGlobalDataReader.CReader.Int32(reader, "TIPO") != (int)Azioni_Allarme.Tipo.NONE)
                    {
                        this.azioniAlm.Add(new Azioni_Allarme(this.arrVar));
                        sDest = new List<string>();
                        // Each field is assigned to the group just added at the end of the list.
                        this.azioniAlm[azioniAlm.Count - 1].ID = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ID_ALM");
                        this.azioniAlm[azioniAlm.Count - 1].tipo = (Azioni_Allarme.Tipo)(int)CSQLGlobalDataReader.CReader.Int32(reader, "TIPO");
                        this.azioniAlm[azioniAlm.Count - 1].meccanismo_retry = (int)CSQLGlobalDataReader.CReader.Int32(reader, "MECCANISMO_RETRY");
                        this.azioniAlm[azioniAlm.Count - 1].numero_retry = (int)CSQLGlobalDataReader.CReader.Int32(reader, "NUMERO_RETRY");
                        this.azioniAlm[azioniAlm.Count - 1].attesa_retry = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ATTESA_RETRY");
                        this.azioniAlm[azioniAlm.Count - 1].durata = (int)CSQLGlobalDataReader.CReader.Int32(reader, "DURATA");
                        this.azioniAlm[azioniAlm.Count - 1].descrizione = CSQLGlobalDataReader.CReader.String(reader, "DESCRIZIONE");
                        sDestinatari = CSQLGlobalDataReader.CReader.String(reader, "DESTINATARI");
                        // Only a value containing '|' is split into destinations, with empty
                        // pieces dropped. A value with no '|' gives an empty destination array.
                        if (sDestinatari.IndexOf('|') >= 0)
                        {
                            foreach (string sdest in sDestinatari.Split('|'))
                            {
                                if (!string.IsNullOrEmpty(sdest))
                                {
                                    sDest.Add(sdest);
                                }
                            }
                        }
                        // The destination list is copied into a new array of exactly its size.
                        this.azioniAlm[azioniAlm.Count - 1].sDest = new string[sDest.Count];
                        for (int j = 0; j < sDest.Count; j++)
                        {
                            this.azioniAlm[azioniAlm.Count - 1].sDest[j] = sDest[j];
                        }
                    }

                }
                // The reader is closed and disposed after the last row.
                reader.Close();
                reader.Dispose();


            }

            /// <summary>
            /// Returns the ids of the blocks at one level as a comma-separated string. Without a
            /// parent id it reads the device's first-level BLOCKS ids; with a parent id it reads
            /// idbloccosub from BLOCKSUB. Any error returns an empty string.
            /// </summary>
            public string getIdBlocks(ref CSQLGlobal m_clsDBManager, int optionalIdDev = -1, int optionalIdBloccoPadre= -1)
            {
                if (optionalIdDev == -1)
                {
                    optionalIdDev = this.nID;
                }

                string sRet = string.Empty;
                try
                {
                    // -1 means no parent block, which selects the top level of the tree.
                    if (optionalIdBloccoPadre == -1)
                    {
                        sRet = "SELECT * ";
                        sRet = sRet + "  FROM BLOCKS where id_device = " + optionalIdDev.ToString();
                        sRet = sRet + " and firstlevel = " + CSQLGlobalDataReader.CWriter.Bool(true);
                        sRet = sRet + " order by ordine";
                    }
                    else
                    {
                        sRet = "SELECT * ";
                        sRet = sRet + "  FROM BLOCKSUB where id_device = " + optionalIdDev.ToString();
                        sRet = sRet + " and idblocco = " + optionalIdBloccoPadre.ToString();
                        sRet = sRet + " order by ordine";
                    }

                    CSQLGlobalDataReader reader = m_clsDBManager.Query(sRet);

                    // sRet is reused: after the query is sent it collects the ids instead of
                    // holding SQL.
                    sRet = string.Empty;
                    while ((reader.Read()))
                    {
                        if (optionalIdBloccoPadre == -1)
                        {
                            sRet = sRet + CSQLGlobalDataReader.CReader.Int32(reader, "idblocco") + ", ";
                        }
                        else
                        {
                            sRet = sRet + CSQLGlobalDataReader.CReader.Int32(reader, "idbloccosub") + ", ";
                        }
                    }
                    reader.Close();
                    reader.Dispose();
                    // Removes the trailing ", ". For example, rows 3 and 7 give "3, 7, ", which
                    // becomes "3, 7", ready for an IN list. No rows gives an empty string.
                    return string.IsNullOrEmpty(sRet) ? string.Empty : sRet.Substring(0, sRet.Length - 2);
                }
                catch (System.OutOfMemoryException)
                {
                    // Out-of-memory also returns an empty string, so callers treat it as "no
                    // blocks".
                    Logger.CheckOutOfMemory();
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    return string.Empty;
                }
            }
            /// <summary>
            /// Loads the blocks listed in idBlocks, and then for each one its sub-blocks (through a
            /// recursive call) and its variables. The result replaces blocchi. The recursion stops
            /// when getIdBlocks returns no children.
            /// </summary>
            public void readBlocks(ref CSQLGlobal m_clsDBManager, int IdDev, string idBlocks, ref List<Configuratore.CBlocks.cBlock> blocchi)
            {
                try
                {
                    if (IdDev == -1)
                    {
                        IdDev = this.nID;
                    }
                    string sRet = string.Empty;
                    // blocchi is always replaced with a new list before anything else. An empty id
                    // list or an error therefore leaves the caller with an empty or partly filled
                    // list.
                    blocchi = new List<CBlocks.cBlock>();

                    // An empty id string ends the recursion. It also avoids building an empty IN
                    // () clause.
                    if (string.IsNullOrEmpty(idBlocks))
                        return;

                    sRet = "SELECT * ";
                    sRet = sRet + "  FROM BLOCKS where id_device = " + IdDev.ToString();
                    // idBlocks is placed directly into the IN clause, so it must be a list in the
                    // form getIdBlocks returns, such as "3, 7".
                    sRet = sRet + " and idblocco in (" + idBlocks + ")";
                    sRet = sRet + " order by ordine";

                    CSQLGlobalDataReader reader = m_clsDBManager.Query(sRet);

                    while ((reader.Read()))
                    {
                        // Each block is added to the list first and then filled from the row. The
                        // id read here is used below for the child lookups.
                        CBlocks.cBlock bloc = new CBlocks.cBlock("", 0);
                        blocchi.Add(bloc);
                        bloc.id = (int)CSQLGlobalDataReader.CReader.Int32(reader, "idblocco");
                        bloc.tipo = (int)CSQLGlobalDataReader.CReader.Int32(reader, "tipo");
                        bloc.nome = CSQLGlobalDataReader.CReader.String(reader, "nome");
                        bloc.descrizioneL1 = CSQLGlobalDataReader.CReader.String(reader, "descrizioneL1");
                        bloc.descrizioneL2 = CSQLGlobalDataReader.CReader.String(reader, "descrizioneL2");
                        bloc.ordine = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ordine");
                        bloc.numeroColonne = (int)CSQLGlobalDataReader.CReader.Int32(reader, "NUM_COL");
                        bloc.startSpecial = (int)CSQLGlobalDataReader.CReader.Int32(reader, "START_SPECIAL");

                    }
                    // The block reader is closed before the loop sends further queries for each
                    // block.
                    reader.Close();
                    reader.Dispose();
                    foreach (CBlocks.cBlock bloc in blocchi)
                    {
                        // Recursion: the child ids come from BLOCKSUB with this block as parent,
                        // and the call fills bloc.subBlocks in place through ref.
                        this.readBlocks(ref m_clsDBManager, IdDev, getIdBlocks(ref m_clsDBManager, IdDev, bloc.id), ref bloc.subBlocks);
                        bloc.subVars = new List<CBlocks.varBlock>();
                        // The block's variables are read from BLOCKVAR in display order (ordine).
                        sRet = "SELECT * ";
                        sRet = sRet + "  FROM BLOCKVAR as b where b.id_device = " + IdDev.ToString();
                        sRet = sRet + " and idblocco = " + bloc.id.ToString();
                        sRet = sRet + " order by ordine";
                        reader = m_clsDBManager.Query(sRet);
                        while (reader.Read())
                        {
                            CBlocks.varBlock var = new CBlocks.varBlock();
                            bloc.subVars.Add(var);
                            var.funzione = (CBlocks.varBlock.FunzioneVar)(int)CSQLGlobalDataReader.CReader.Int32(reader, "funzione");
                            var.ordine = (int)CSQLGlobalDataReader.CReader.Int32(reader, "ordine");
                            // The variable is linked by the text in idvariabile, not by a numeric
                            // id.
                            var.psvarName = CSQLGlobalDataReader.CReader.String(reader, "idvariabile");
                            var.tagvis = CSQLGlobalDataReader.CReader.String(reader, "tagvis");
                            var.startingPadder = CSQLGlobalDataReader.CReader.String(reader, "startingPadder");
                        }
                        reader.Close();
                        reader.Dispose();

                    }
                }
                catch (System.OutOfMemoryException)
                {
                    // Errors are logged and not rethrown, so a failure at any depth leaves the
                    // blocks read up to that point.
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }

            }
        }
    }
}
