/*
 * Saves a device's variables to the configuration database and edits them there, using SQL
 * statements built as strings and run through Program.m_clsDBManager. Each method connects first
 * if no connection is open. InsertVariabile writes the VARIABILE row and then, when they apply,
 * the history rows (InsertStorici) and discrete-value rows (InsertDiscreteVal), which are keyed by
 * the same device and variable ID. The clear methods delete from the same three tables.
 * updateVariabile runs a clear and then an insert so a variable keeps its ID. addURMVar works only
 * in memory: it turns an address string into a new entry in the device's variable list.
 */
using System;
using Configuratore;
using System.Data.SqlServerCe;
using Configuratore.Properties;

namespace Configuratore
{
    public partial class CManager
    {
        #region "class device"
        public partial class Device
        {
            /// <summary>
            /// Builds one INSERT for VARIABILE and runs it, then adds the variable's history and
            /// discrete-value rows. Values are matched to columns by position only, so any column
            /// added to or moved in the list must have its value moved to the same place below.
            /// With forceoldID the variable's current ID is kept; otherwise a new ID is taken and
            /// written back into clsVar. wzdsource goes into ID_SENSORE, and updateVariabile uses
            /// it to link derived counters to their parent.
            /// </summary>
            public static void InsertVariabile(CManager.Variabile clsVar, int nid, HWV hwv, bool forceoldID = false, int wzdsource = -1)
            {
                string str = String.Empty;

                // Runs before the statement is built, which puts it ahead of the read of
                // CMappatore.indirizzoStatoAllarme below and of the CMappatore address fields read
                // in InsertStorici.
                CMappatore.setIndirizzo(CMappatore.realMbAddress(clsVar.varTypeLogic, clsVar.lMBAddr, 0), CMappatore.LogicTypeTostringArea(clsVar.varTypeLogic, clsVar.psParam.ED.pnEdDatiStarbox));

                if (!Program.m_clsDBManager.IsConnected())
                    Program.m_clsDBManager.Connect();

                str = String.Empty;
                str += "Insert into VARIABILE (ID_VARIABILE,ID_DEVICE,TypeLogic, ";
                str += "ID_SENSORE,ALLARMATO,UNITA_MISURA,FONDOSCALA_MIN,FONDOSCALA_MAX,TIPO_VARIABILE,TIPO_VARIABILE_ANAL_PROT,DESC_VARIABILE, ";
                str += "SIGLA_VARIABILE,PESO_IMPULSO,PORTATA_IMPULSIVA,INTERVALLO_FINESTRA,STATO_NORMALE,MODBUS_ADDRESS, ";
                str += "DESC_STATO_0,DESC_STATO_1,TypeFisic,ON_WEB,WRITE_ON_WEB,STORICI,PRESET, ";
                str += "BANDIERINA,CONTATORE_BASE_TEMPI,CONTATORE_TIPO,CONT_FILTRO_ANTIRIMBALZO,ANplPuntiInf,ANplPuntiSup, ";
                str += "EXPpnIndexRete,EXPpnIndexEsp,EXPpnIndexTrama,EXPpnMorsettoEsp,EXPpeReadWriteType,EdDatiStarbox,EdDatiDev,EdFScala,EdFBase,LVFScala,DOTipo,DODurataImpulso,";
                str += "ALM_SOGLIA_ALTISSIMA,ALM_SOGLIA_ALTA,ALM_SOGLIA_BASSA,ALM_SOGLIA_BASSISSIMA, ";
                str += "ALM_SOGLIA_ALTISSIMA_ABILITATA,ALM_SOGLIA_ALTA_ABILITATA,ALM_SOGLIA_BASSA_ABILITATA,ALM_SOGLIA_BASSISSIMA_ABILITATA, ";
                str += "ALM_AZIONE_A,ALM_AZIONE_R,ALM_T_RITARDO_A,ALM_T_RITARDO_R,ALM_ISTERESI,ALM_DIGITALE_DISABILITATO, ";
                str += "GIORNONOTTE,ALM_MODBUSS_ADDRESS,prescaler, DESC_VARIABILE_BIS, DESC_STATO_0_BIS, DESC_STATO_1_BIS, discreteType, AUTHLEVEL, NOTE, NOTE_BIS ";
                str += ",addrPresent,HFAbilitato,HFScostamentoInf,HFscostamentoSup,lblGen1,lblGen2,lblGen3,lblGen4,img,flags,ALMPRIORITY";

                str += " ) Values(";
                if (forceoldID)
                    str += CSQLGlobalDataReader.CWriter.Int32(clsVar.nID_Variabile) + ",";
                else
                {
                    // GetMaxID_Variabile is called once here and again on the next line. The two
                    // results match only if no row is inserted in between. For example, a current
                    // maximum of 41 writes 42 and also sets nID_Variabile to 42.
                    str += CSQLGlobalDataReader.CWriter.Int32(GetMaxID_Variabile() + 1) + ",";
                    clsVar.nID_Variabile = GetMaxID_Variabile() + 1;
                }

                str += CSQLGlobalDataReader.CWriter.Int32(nid) + ",";                        //nid=id_device
                str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.varTypeLogic) + ",";     //TypeLogic

                // Zero and negative values, including the default -1, store 0. This means a
                // variable that is not derived from a counter has 0 here.
                str += (wzdsource > 0 ? wzdsource : 0).ToString() + ",";    //ID_SENSORE

                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.bAllarme) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.nUmis) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ANL.dFondoScala_min) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ANL.dFondoScala_max) + ",";
                // TIPO_VARIABILE is always written as 0.
                str += 0 + ",";
                str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.ANL.tipo) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sDescrizione) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sTag) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.CNT.dPeso_Inpulso) + ",";
                // The counter type is stored in the PORTATA_IMPULSIVA column. This order follows
                // the column list, which must stay in step with the values.
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.tipo) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.IntervalloFinestra) + ",";
                // The digital normally-closed flag goes into STATO_NORMALE.
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.DIGIT.bNC) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.lMBAddr) + ",";//is localmodbus
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sDescStato0) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sDescStato1) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.varTypeFisic) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.bReadableHMI) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.bWriteableHMI) + ",";
                // Digital variables store their own history flag here. All other variables store
                // the result of bStorici().
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.isDigital() ? clsVar.bDigHist : clsVar.bStorici()) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.fPreset) + ",";
                // Packs the flag into the same number by adding 128 when bBandierina is set. For
                // example, bandierina 3 with the flag set stores 131, and 3 without it stores 3.
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.bandierina + (clsVar.psParam.CNT.bBandierina ? 128 : 0)) + ",";
                // These two zeros fill CONTATORE_BASE_TEMPI and CONTATORE_TIPO.
                str += 0 + ",";
                str += 0 + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.filtroAntiRimbalzo) + ",";//anti bouncing                                
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.ANL.plPuntiInf) + ",";//curva caratteristica punti
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.ANL.plPuntiSup) + ",";//curva caratteristica punti
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnIndexRete) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnIndexEsp) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnIndexTrama) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnMorsettoEsp) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.EXP.peReadWriteType) + ",";
                // The EdDatiStarbox, EdDatiDev and EdFScala columns hold the ED parameters for
                // every type except DO. For a DO they hold the DO_ACQ type, counter terminal index
                // and repetition factor in that same order, so a reader of these columns must
                // check TypeLogic first.
                if (clsVar.varTypeLogic != CVariabile.ECanTypeLog.DO)
                {
                    str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.ED.pnEdDatiStarbox) + ",";
                    str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.ED.pnEdDatiDEV) + ",";
                    str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ED.pfEdFScala) + ",";
                }
                else
                {
                    str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.DO_ACQ.peTipoDO) + ",";
                    str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.DO_ACQ.piIndiceMorsettoContatore) + ",";
                    str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.DO_ACQ.pdFattoreRipetizione) + ",";
                }
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ED.pfEdFBase) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.LV.pfLVFScala) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.DO.peTipoDO) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.DO.plDurataImpulsoDO) + ",";

                // The four threshold slots are written in column order: very high, high, low, very
                // low.
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[0]) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[1]) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[2]) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[3]) + ",";

                // The enable flags are indexed through the EFloatAllarmi names, so their order
                // matches the ALM_*_ABILITATA columns whatever the enum's numeric values are.
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.EFloatAllarmi.ALTISSIMO]) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.EFloatAllarmi.ALTO]) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.EFloatAllarmi.BASSO]) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.EFloatAllarmi.BASSISSIMO]) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.maskGrAzAlmA) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.maskGrAzAlmR) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.plRitardoAlmA) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.plRitardoAlmR) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfIsteresi) + ",";

                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.bDisabilita) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.bGiornoNotte) + ",";
                // Only the first element of CMappatore.indirizzoStatoAllarme is stored in
                // ALM_MODBUSS_ADDRESS.
                str += CSQLGlobalDataReader.CWriter.Int32(CMappatore.indirizzoStatoAllarme[0]) + ",";//indirizzo dello stato allarme
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.prescaler) + ',';
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sDescrizioneBis) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sDescStato0Bis) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sDescStato1Bis) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.ED.discreteType) + ",";
                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.AuthLevel) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sNoteAgg) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.sNoteAggBis) + ",";

                str += CSQLGlobalDataReader.CWriter.Int32(clsVar.nAddrPresent) + ",";
                str += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParam.HF.bAbilita) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.HF.fScostInf) + ",";
                str += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.HF.fScostSup) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.lblGen1) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.lblGen2) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.lblGen3) + ",";
                str += CSQLGlobalDataReader.CWriter.String(clsVar.lblGen4) + ",";

                // The image is saved as JPEG into memory and written as a hexadecimal binary
                // literal wrapped in CONVERT(image, ...). When img is null the stream stays empty.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                if (clsVar.img != null)
                    clsVar.img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                str += " CONVERT(image,0x" + CUtility.ByteArrayToStringHex(stream.ToArray()) + ")";

                // Bit value 4 of flags records the digital history flag. No other bit is set here.
                str += "," + CSQLGlobalDataReader.CWriter.Int32(clsVar.bDigHist?4:0);//flags
                str += "," + CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.ALMPRIORITY);

                str += " ) ";

                try
                {
                    // If this insert fails, the error is logged and the method returns, so no
                    // history or discrete-value rows are written for a variable whose row is
                    // missing.
                    Program.m_clsDBManager.ExecuteNonQuery(str);
                }
                catch (Exception ex)
                {
                    Configuratore.Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(),ex);
                    return;
                }

                // History rows depend on bStorici() alone, even for digital variables whose
                // STORICI column came from bDigHist.
                if (clsVar.bStorici())
                    InsertStorici(clsVar, nid, hwv);//inseriamo gli storici
                if (clsVar.psParam.ED.discreteVal.Count > 0)
                    InsertDiscreteVal(clsVar, nid);//inseriamo i valori discreti se presenti    
            }
            /// <summary>
            /// Deletes every VARIABILE row of this device (matched on this.nID) and then its
            /// history, discrete-value and block rows. Nothing here catches errors, so a failure
            /// part-way leaves the later tables untouched.
            /// </summary>
            public void ClearVariabile()
            {
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                str += " DELETE FROM VARIABILE WHERE ";
                str += " ID_DEVICE=" + this.nID;                                //nid=id_device

                Program.m_clsDBManager.ExecuteNonQuery(str);

                ClearStorici();

                ClearDiscreteVal();

                ClearBlock();
            }
            /// <summary>
            /// Deletes one variable with its history and discrete values. For a counter with a
            /// derived list, the derived variables are deleted as well when deletesub is true, and
            /// null entries in that list are skipped.
            /// </summary>
            public static void clearVariabile(int nIDDevice,CManager.Variabile a,bool deletesub)
            {
                clearVariabile(nIDDevice, a.nID_Variabile);
                if (a.varTypeLogic == CVariabile.ECanTypeLog.CNT && a.psParam.CNT.derived != null)
                {
                    if (deletesub)
                        foreach (Variabile vvv in a.psParam.CNT.derived)
                        {
                            if (vvv == null) continue;
                            clearVariabile(nIDDevice, vvv.nID_Variabile);
                        }
                }
            }
            /// <summary>
            /// Runs three deletes keyed by device and variable ID: VARIABILE, STORICI and
            /// VARIABLE_DISCRETEVAL. An ID with no rows deletes nothing and raises no error here.
            /// </summary>
            public static void clearVariabile(int nIDDevice, int nID_Variabile)
            {
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                str = " DELETE FROM VARIABILE WHERE ";
                str += " ID_DEVICE=" + nIDDevice;
                str += " and ID_VARIABILE=" + nID_Variabile;

                Program.m_clsDBManager.ExecuteNonQuery(str);

                str = " DELETE FROM STORICI WHERE ";
                str += " ID_DEVICE=" + nIDDevice;
                str += " and ID_VARIABILE=" + nID_Variabile;
                Program.m_clsDBManager.ExecuteNonQuery(str);

                str = " DELETE FROM VARIABLE_DISCRETEVAL WHERE ";
                str += " ID_DEVICE=" + nIDDevice;
                str += " and ID_VARIABILE=" + nID_Variabile;
                Program.m_clsDBManager.ExecuteNonQuery(str);
            }
            /// <summary>
            /// Replaces a variable by deleting it along with its derived counters and then
            /// inserting it again with forceoldID set, so its ID stays the same. The delete must
            /// come first, because the reinsert reuses that ID.
            /// </summary>
            public static void updateVariabile(int nIDDevice, CManager.Variabile clsVar, HWV hwv)
            {
                clearVariabile(nIDDevice, clsVar, true);
                
                CManager.Device.InsertVariabile(clsVar, nIDDevice, hwv, true);

                if (clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT && clsVar.psParam.CNT.derived != null)
                {
                    foreach (Variabile vvv in clsVar.psParam.CNT.derived)
                    {
                        if (vvv == null) continue;
                        // Derived counters are inserted without forceoldID, so each gets a fresh
                        // maximum+1 ID on every update. The parent's ID goes into their ID_SENSORE
                        // through wzdsource, and a parent ID of 0 or less stores 0 instead.
                        CManager.Device.InsertVariabile(vvv, nIDDevice, hwv,false,clsVar.nID_Variabile);
                    }
                }

            }
            /// <summary>
            /// Inserts one STORICI row for each enabled slot in psHist. ID_STORICO is the slot
            /// index i, so a later read can put the row back into the same slot.
            /// </summary>
            private static void InsertStorici(CManager.Variabile clsVar, int nid, HWV hwv)
            {            
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                // i2 counts enabled slots only, including HF ones, and picks the
                // CMappatore.numeroStorico entry. For example, with slots 0 and 2 enabled, slot 2
                // gets i2 = 1 and uses numeroStorico[1].
                int i2 = -1;
                for (int i = 0; i < clsVar.psHist.Length; i++)
                {
                    if (clsVar.psHist[i].enabled)
                    {
                        i2++;
                        str = String.Empty;
                        str += "Insert into STORICI (ID_DEVICE,ID_VARIABILE,ID_STORICO,ASTRAZIONE,TIPO, ";
                        str += "FREQUENZA,DURATA,TEMPO_CAMPIONAMENTO,";
                        str += "INDICE_STORICO,OR_NCAMPIONI,VAR_TYPE,MODBUS_ADDRESS ";
                        str += " ) Values(";

                        str += CSQLGlobalDataReader.CWriter.Int32(nid) + ",";
                        str += CSQLGlobalDataReader.CWriter.Int32(clsVar.nID_Variabile) + ",";
                        str += CSQLGlobalDataReader.CWriter.Int32(i) + ",";
                        // ASTRAZIONE is always 0.
                        str += CSQLGlobalDataReader.CWriter.Int32(0) + ",";
                        str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psHist[i].type) + ",";
                        // The stored interval code is converted to FREQUENZA here.
                        // GetAllStoriciDevice reverses this with SecFreqStoretoCode.
                        str += CSQLGlobalDataReader.CWriter.Int32(CVariabile.PSHist.SecFreqStorefromCode(clsVar.psHist[i].plTimeIntervalStore)) + ",";
                        str += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psHist[i].plDurata) + ",";
                        str += CSQLGlobalDataReader.CWriter.Int32(clsVar.psHist[i].plTimeSampling) + ",";

                        if((int)clsVar.psHist[i].type == (int)CVariabile.EHistType.HF)
                        {
                            // For HF history the index is 65528 plus the variable's address. For
                            // example, address 5 stores 65533.
                            str += CSQLGlobalDataReader.CWriter.Int32(65528+(clsVar.lMBAddr)) + ",";//ho messo lmodbus... 
                        }
                        else
                        {
                            str += CSQLGlobalDataReader.CWriter.Int32(CMappatore.numeroStorico[i2]) + ",";//i
                        }

                        str = str + CSQLGlobalDataReader.CWriter.Int32(clsVar.psHist[i].getnumSample()) + ",";

                        if ((int)clsVar.psHist[i].type == (int)CVariabile.EHistType.HF)
                        {
                            // HF history stores DINT when isAqlLike(hwv) is true and ETH_FLOAT
                            // otherwise. Every other type stores LNG or FLOAT, depending on
                            // isFormatLONGnotFloat.
                            str = str + CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB((CVariabile.EHistVarTypeSBOX)(isAqlLike(hwv)?(int)CVariabile.EHistVarTypeSBOX.DINT: (int)CVariabile.EHistVarTypeSBOX.ETH_FLOAT))) + ",";
                        }
                        else
                        {
                            if (clsVar.isFormatLONGnotFloat())
                                str = str + CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX.LNG)) + ",";
                            else
                                str = str + CSQLGlobalDataReader.CWriter.Int32(CVariabile.peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX.FLOAT)) + ",";
                        }

                        int addr=getAddrHistCalc(clsVar, clsVar.psHist[i]);
                        str += CSQLGlobalDataReader.CWriter.Int32(addr);
                        str += " ) ";
                        try
                        {
                            // A failed row is logged and the loop goes on, so the other enabled
                            // slots are still inserted.
                            Program.m_clsDBManager.ExecuteNonQuery(str);
                        }
                        catch (Exception ex)
                        {
                            Configuratore.Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(),ex);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the address that a history of the given type reads from, or 0 for a type not
            /// listed here. A counter's ASIS history reads the mean address, while ASIS of any
            /// other variable reads the variable's own address.
            /// </summary>
            public static int getAddrHistCalc(CManager.Variabile clsVar, CVariabile.PSHist cStor)
            {
                int addrHist = 0;
                if ((cStor.type == CVariabile.EHistType.ASIS && clsVar.varTypeLogic != CVariabile.ECanTypeLog.CNT)||cStor.type == CVariabile.EHistType.EXT || cStor.type == CVariabile.EHistType.DELTA_PESATO)
                    addrHist = (clsVar.lMBAddr);
                else if (cStor.type == CVariabile.EHistType.MIN || cStor.type == CVariabile.EHistType.DELTA_NON_PESATO)
                    addrHist = (CMappatore.indirizzoMin);
                else if (cStor.type == CVariabile.EHistType.MED || (cStor.type == CVariabile.EHistType.ASIS && clsVar.varTypeLogic == CVariabile.ECanTypeLog.CNT))
                    addrHist = (CMappatore.indirizzoMedio);
                else if (cStor.type == CVariabile.EHistType.MAX)
                    addrHist = (CMappatore.indirizzoMax);
                else if (cStor.type == CVariabile.EHistType.HF)
                    addrHist = 1008 + (clsVar.lMBAddr) * 2;
                else if (cStor.type == CVariabile.EHistType.DP)
                    addrHist = 9160 + (6128 - clsVar.lMBAddr) * 2;
                else if (cStor.type == CVariabile.EHistType.DPCORR)
                    addrHist = 9160 + (6128 - clsVar.lMBAddr) * 2;
                else
                    addrHist = 0;
                // Worked values: an HF history with lMBAddr 10 gives 1008 + 20 = 1028. A DP or
                // DPCORR history with lMBAddr 6120 gives 9160 + 8 * 2 = 9176.
                return addrHist;
            }
            /// <summary>
            /// Deletes all history rows of this device, matched on this.nID.
            /// </summary>
            private void ClearStorici()
            {
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                str += " DELETE FROM STORICI WHERE ";
                str += " ID_DEVICE=" + this.nID;                                //nid=id_device

                Program.m_clsDBManager.ExecuteNonQuery(str);
            }

            /// <summary>
            /// Inserts one VARIABLE_DISCRETEVAL row for each entry, keyed by device and variable
            /// ID. DESC is bracketed because it is a reserved SQL keyword. A failed row is logged
            /// and the loop goes on to the next entry.
            /// </summary>
            private static void InsertDiscreteVal(CManager.Variabile clsVar, int nid)
            {
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                foreach (CVariabile.DISCRETEVAL vv in clsVar.psParam.ED.discreteVal)
                {
                    str = String.Empty;
                    str += "Insert into VARIABLE_DISCRETEVAL (ID_DEVICE,ID_VARIABILE,VALUE,[DESC],DESC_BIS ";
                    str += " ) Values(";

                    str += CSQLGlobalDataReader.CWriter.Int32(nid) + ",";
                    str += CSQLGlobalDataReader.CWriter.Int32(clsVar.nID_Variabile) + ",";
                    str += CSQLGlobalDataReader.CWriter.Int64(vv.value) + ",";
                    str += CSQLGlobalDataReader.CWriter.String(vv.desc) + ",";
                    str += CSQLGlobalDataReader.CWriter.String(vv.descBis);
                    str += " ) ";
                    try
                    {
                        Program.m_clsDBManager.ExecuteNonQuery(str);
                    }
                    catch (Exception ex)
                    {
                        Configuratore.Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                    }
                }
            }
            /// <summary>
            /// Deletes all discrete-value rows of this device, matched on this.nID.
            /// </summary>
            public void ClearDiscreteVal()
            {
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                str += " DELETE FROM VARIABLE_DISCRETEVAL WHERE ";
                str += " ID_DEVICE=" + this.nID;                                //nid=id_device

                Program.m_clsDBManager.ExecuteNonQuery(str);
            }

            /// <summary>
            /// Returns the first variable in arrVar whose terminal and logic type both match, or
            /// null when none does.
            /// </summary>
            public CManager.Variabile GetSingleVariable(int nMorsetto, CVariabile.ECanTypeLog tipo)
            {

                foreach (CManager.Variabile clsCh in this.arrVar)
                {
                    if (nMorsetto == clsCh.getMorsetto() &&  tipo == clsCh.varTypeLogic)
                        return clsCh;
                }
                return null;
            }
            /// <summary>
            /// Refills VARIABILE.psHist from STORICI, filtering only on the variable's ID. Slots 0
            /// to 4 are first reset to new disabled entries, so psHist needs at least five
            /// elements. Only slots that have a row end up enabled.
            /// </summary>
            public static void GetAllStoriciDevice(CManager.Variabile VARIABILE)
            {
                string str = String.Empty;

                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();

                str += " SELECT ID_DEVICE,ID_VARIABILE,ID_STORICO,ASTRAZIONE,TIPO,FREQUENZA,DURATA,TEMPO_CAMPIONAMENTO,INDICE_STORICO,OR_NCAMPIONI,VAR_TYPE,MODBUS_ADDRESS FROM STORICI ";
                str += " WHERE STORICI.ID_VARIABILE = " + VARIABILE.nID_Variabile;
                str += " ORDER BY ID_DEVICE, ID_VARIABILE, ID_STORICO ";

                int idx;

                CSQLGlobalDataReader rdrStorici = Program.m_clsDBManager.Query(str);
                for (int i = 0; i < 5; i++)
                {
                    VARIABILE.psHist[i] = new CVariabile.PSHist();
                    VARIABILE.psHist[i].enabled = false;
                }

                while (rdrStorici.Read())
                {
                    // ID_STORICO is used directly as the slot index, so every stored value must be
                    // a valid index into psHist.
                    idx = (int)CSQLGlobalDataReader.CReader.Int32(rdrStorici, "ID_STORICO");
                    VARIABILE.psHist[idx].plDurata = (CVariabile.EDurStor)CSQLGlobalDataReader.CReader.Int32(rdrStorici, "DURATA");
                    VARIABILE.psHist[idx].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)CSQLGlobalDataReader.CReader.Int32(rdrStorici, "FREQUENZA"));
                    VARIABILE.psHist[idx].plTimeSampling = (int)CSQLGlobalDataReader.CReader.Int32(rdrStorici, "TEMPO_CAMPIONAMENTO");
                    VARIABILE.psHist[idx].type = (CVariabile.EHistType)(int)CSQLGlobalDataReader.CReader.Int32(rdrStorici, "TIPO");
                    VARIABILE.psHist[idx].varType = CVariabile.peVarTypeSBoxfromDB((int)CSQLGlobalDataReader.CReader.Int32(rdrStorici, "VAR_TYPE"));
                    VARIABILE.psHist[idx].enabled = true;
                }
                rdrStorici.Close();
                rdrStorici.Dispose();
            }

            /// <summary>
            /// Parses saddress and adds a new variable to arrVar, returning it with HMI reading on
            /// and sdescr as its description. It returns null without a message if the address is
            /// already taken in the matching area, and it shows an error box and returns null if no
            /// variable was created. int.Parse exceptions on non-numeric text reach the caller.
            /// </summary>
            public CManager.Variabile addURMVar(CVariabile.ECanTypeLog typelog, string stag, string sdescr, string saddress, bool bed = false,bool preset=false)
            {
                CManager.Variabile va = null;
                
                // A '%' marks an address written as "%n" or "%n/x". In both forms only n is used.
                int aa = saddress.IndexOf('%');
                if (aa != -1)
                {
                    int bb = saddress.IndexOf('/');
                    if (bb != -1)
                    { 
                        // The number lies between '%' and '/'. For example, "%12/3" gives 12. This
                        // form uses the EDSBVar overload and always passes preset as false.
                        int dd = int.Parse(saddress.Substring(aa+1, bb-aa-1));
                        switch (typelog)
                        {
                            case CVariabile.ECanTypeLog.AI:
                            case CVariabile.ECanTypeLog.AO:
                                va = this.arrVar.retExistVar(CMappatore.AREA.HR, (int)dd);
                                if (va != null) return null;
                                // In the '%' forms, analog types become virtual float variables in
                                // the HR area and digital types become virtual bit variables in
                                // the CO area. Any other typelog leaves va null and ends in the
                                // error box.
                                va = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, stag,false, dd);
                                break;
                            case CVariabile.ECanTypeLog.DI:
                            case CVariabile.ECanTypeLog.DO:
                                va = this.arrVar.retExistVar(CMappatore.AREA.CO, (int)dd);
                                if (va != null) return null;
                                va = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, stag, false, dd);
                                break;
                        }
                        
                    }
                    else
                    {
                        // Without '/', everything after '%' is the number. For example, "%40"
                        // gives 40.
                        int cc = int.Parse(saddress.Substring(aa+1));
                        
                        switch (typelog)
                        {
                            case CVariabile.ECanTypeLog.AI:
                            case CVariabile.ECanTypeLog.AO:
                                va = this.arrVar.retExistVar(CMappatore.AREA.HR, (int)cc);
                                if (va != null) return null;
                                va = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, stag,preset,cc);
                                break;
                            case CVariabile.ECanTypeLog.DI:
                            case CVariabile.ECanTypeLog.DO:

                                va = this.arrVar.retExistVar(CMappatore.AREA.CO, (int)cc);
                                if (va != null) return null;
                                va = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, stag,preset,cc);
                                break;
                        }
                    }
                }
                else
                {
                    // A plain number is first checked against the area of its type: DI uses IS,
                    // CNT uses IR, analog and FV/LV use HR, and DO/BV use CO.
                    int ccc = int.Parse(saddress);
                    switch (typelog)
                    {
                        case CVariabile.ECanTypeLog.DI:
                            va = this.arrVar.retExistVar(CMappatore.AREA.IS, (int)ccc);
                            break;
                        case CVariabile.ECanTypeLog.CNT:
                            va = this.arrVar.retExistVar(CMappatore.AREA.IR, (int)ccc);
                            break;
                        case CVariabile.ECanTypeLog.AI:
                        case CVariabile.ECanTypeLog.AO:
                        case CVariabile.ECanTypeLog.FV:
                        case CVariabile.ECanTypeLog.LV:
                            va = this.arrVar.retExistVar(CMappatore.AREA.HR, (int)ccc);
                            break;
                        case CVariabile.ECanTypeLog.DO:
                        case CVariabile.ECanTypeLog.BV:
                            va = this.arrVar.retExistVar(CMappatore.AREA.CO, (int)ccc);
                            break;
                    }
                    if (va != null) return null;
                    switch (typelog)
                    {

                        case CVariabile.ECanTypeLog.DI:
                        case CVariabile.ECanTypeLog.AI:
                        case CVariabile.ECanTypeLog.DO:
                        case CVariabile.ECanTypeLog.AO:
                        case CVariabile.ECanTypeLog.CNT:
                            // Physical types become hardwired variables at that address. The
                            // virtual types FV, LV and BV use the EDSBVar overload when bed is
                            // true and the ECanTypeLog overload otherwise.
                            va = this.arrVar.addnewVarHardwired(typelog, stag, true, (int)ccc);
                            break;
                        case CVariabile.ECanTypeLog.FV:
                            if (bed)
                            {
                                va = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, stag, preset, (int)ccc);
                            }
                            else
                            {
                                va = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, stag,preset, (int)ccc);
                            }
                            break;
                        case CVariabile.ECanTypeLog.LV:
                            if (bed)
                            {
                                va = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.LV, stag, preset, (int)ccc);
                            }
                            else
                            {
                                va = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, stag,preset, (int)ccc);
                            }
                            break;
                        case CVariabile.ECanTypeLog.BV:
                            if (bed)
                            {
                                va = this.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, stag, preset, (int)ccc);
                            }
                            else
                            {
                                va = this.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, stag, preset, (int)ccc);
                            }
                            break;
                    }
                }

                // These settings are made only on a newly created variable. A duplicate address
                // has already returned null before this point.
                if(va!=null)
                {
                    va.bReadableHMI = true;
                    va.sDescrizione = sdescr;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.Impossibile_importare_variabil + stag, Resources.Importa_URM, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return va;
            }
        }
        #endregion

    }
}
