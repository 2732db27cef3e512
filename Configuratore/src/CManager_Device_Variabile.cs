/*
 * Moves a device's I/O variables between their objects and the VARIABILE table.
 * ReadVariabileFromRecord fills one variable from a reader row, InsertVariabile builds one INSERT
 * from a variable, and the count and delete methods work on rows keyed by the device's nID.
 * Several columns pack more than one field into bits: BANDIERINA, flags, and EdDatiStarbox for
 * digital outputs. The read and insert code must use the same masks for a row to round-trip.
 * InsertVariabile writes nUmis as it stands, so checkUmis, which turns unit text into unit IDs and
 * adds missing units, has to run first when only the text is current. Inserting also updates the
 * device's address map and writes dependent history and discrete-value rows, and clearing removes
 * those along with the variables.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using static Configuratore.CVariabile;

namespace Configuratore
{
    [Serializable]
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {


            /// <summary>
            /// Copies one reader row into clsVar, column by column; the caller positions rdr on the
            /// row and keeps ownership of it. Each column name here pairs with one in
            /// InsertVariabile's column list, so adding or renaming a field means changing both.
            /// nTipoDevice only decides whether the AI wait time is unpacked from flags.
            /// </summary>
            private static void ReadVariabileFromRecord(ref CSQLGlobal m_clsDBManager, CSQLGlobalDataReader rdr, CManager.Variabile clsVar, Device_Tipo.idCommerciale nTipoDevice)
            {
                clsVar.nID_Variabile = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_VARIABILE");
                // TypeLogic is read early because both the DO branch and the wait-time unpack
                // further down depend on it.
                clsVar.varTypeLogic = (CVariabile.ECanTypeLog)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "TypeLogic");
                // ID_SENSORE holds the wizard source ID. InsertVariabile writes wzdsource there,
                // or 0 when wzdsource is not positive.
                clsVar.idWzdDerivedSource = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_SENSORE");
                clsVar.bAllarme = CSQLGlobalDataReader.CReader.Bool(rdr, "ALLARMATO");
                clsVar.nUmis = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "UNITA_MISURA");
                // Resolves the stored unit ID to its text with a separate lookup; checkUmis does
                // the reverse, text to ID, before saving.
                clsVar.sUmis = CManager.UnitaMisura(ref m_clsDBManager, clsVar.nUmis);
                clsVar.psParam.ANL.dFondoScala_min = CSQLGlobalDataReader.CReader.Double(rdr, "FONDOSCALA_MIN");
                clsVar.psParam.ANL.dFondoScala_max = CSQLGlobalDataReader.CReader.Double(rdr, "FONDOSCALA_MAX");

                clsVar.psParam.ANL.tipo = (CVariabile.ECanTypeMorsettoAI)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "TIPO_VARIABILE_ANAL_PROT");
                clsVar.sDescrizione = CSQLGlobalDataReader.CReader.String(rdr, "DESC_VARIABILE");
                clsVar.sTag = CSQLGlobalDataReader.CReader.String(rdr, "SIGLA_VARIABILE");
                clsVar.psParam.CNT.dPeso_Inpulso = CSQLGlobalDataReader.CReader.Double(rdr, "PESO_IMPULSO");
                clsVar.psParam.CNT.tipo = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "PORTATA_IMPULSIVA");
                clsVar.psParam.CNT.IntervalloFinestra = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "INTERVALLO_FINESTRA");
                clsVar.psParamAlm.DIGIT.bNC = CSQLGlobalDataReader.CReader.Bool(rdr, "STATO_NORMALE");
                clsVar.lMBAddr = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "MODBUS_ADDRESS");

                clsVar.sDescStato0 = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_0");
                clsVar.sDescStato1 = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_1");
                clsVar.varTypeFisic = (CVariabile.ECanTypeFis)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "TypeFisic");
                clsVar.bReadableHMI = CSQLGlobalDataReader.CReader.Bool(rdr, "ON_WEB");
                clsVar.bWriteableHMI = CSQLGlobalDataReader.CReader.Bool(rdr, "WRITE_ON_WEB");
                clsVar.fPreset = CSQLGlobalDataReader.CReader.Double(rdr, "PRESET");



                // BANDIERINA packs two flags above a 6-bit value: bit 128 sets bBandierina, bit 64
                // sets bDoppio, and the mask with 63 keeps the rest. A stored 200 gives
                // bBandierina true, bDoppio true and bandierina 8, and InsertVariabile adds 128
                // and 64 back to get 200.
                clsVar.psParam.CNT.bandierina = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "BANDIERINA");
                clsVar.psParam.CNT.bBandierina = (clsVar.psParam.CNT.bandierina & 128) != 0;
                clsVar.psParam.CNT.bDoppio = (clsVar.psParam.CNT.bandierina & 64) != 0;
                // Stripping the flag bits leaves bandierina in 0..63, so the insert can add 128
                // and 64 back without overlapping the value.
                clsVar.psParam.CNT.bandierina &= 63;

                clsVar.psParam.CNT.filtroAntiRimbalzo = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "CONT_FILTRO_ANTIRIMBALZO");


                clsVar.psParam.ANL.plPuntiInf = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ANplPuntiInf");
                clsVar.psParam.ANL.plPuntiSup = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ANplPuntiSup");

                clsVar.psParam.EXP.pnIndexRete = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnIndexRete");
                clsVar.psParam.EXP.pnIndexEsp = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnIndexEsp");
                clsVar.psParam.EXP.pnIndexTrama = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnIndexTrama");

                clsVar.psParam.EXP.pnMorsettoEsp = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnMorsettoEsp");
                clsVar.psParam.EXP.peReadWriteType = (CVariabile.ECanReadWriteType)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpeReadWriteType");

                // EdDatiStarbox, EdDatiDev and EdFScala are shared columns. For every type except
                // DO they fill the ED fields; for DO they fill DO_ACQ. This branch must match the
                // one in InsertVariabile, or changing a variable's type scrambles these fields.
                if (clsVar.varTypeLogic != ECanTypeLog.DO)
                {
                    clsVar.psParam.ED.pnEdDatiStarbox = (CVariabile.EDSBVar)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiStarbox");
                    clsVar.psParam.ED.pnEdDatiDEV = (CVariabile.EDDevVar)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiDev");
                    clsVar.psParam.ED.pfEdFScala = CSQLGlobalDataReader.CReader.Double(rdr, "EdFScala");
                }
                else
                {
                    // For DO, the low byte of EdDatiStarbox is peTipoDO and bit 0x100 is
                    // Energivoro, so 0x103 gives type 3 with Energivoro true. A failure here is
                    // swallowed (out-of-memory goes to the logger check), and both fields keep
                    // whatever values clsVar already had.
                    try
                    {
                        clsVar.psParam.DO_ACQ.peTipoDO = (ETipoUscitaDigitale_ACQ)(int)(CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiStarbox") & 0xFF);
                        clsVar.psParam.DO_ACQ.Energivoro = (CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiStarbox") & 0x100) != 0;
                    }
                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                    catch { }
                    clsVar.psParam.DO_ACQ.piIndiceMorsettoContatore = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiDev");
                    clsVar.psParam.DO_ACQ.pdFattoreRipetizione = CSQLGlobalDataReader.CReader.Double(rdr, "EdFScala");
                }
                // EdFBase, LVFScala and the DO columns are read for every type, whichever branch
                // ran above.
                clsVar.psParam.ED.pfEdFBase= CSQLGlobalDataReader.CReader.Double(rdr, "EdFBase");
                clsVar.psParam.LV.pfLVFScala = CSQLGlobalDataReader.CReader.Double(rdr, "LVFScala");
                clsVar.psParam.DO.peTipoDO = (CVariabile.ETipoUscitaDigitale)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "DOTipo");
                clsVar.psParam.DO.plDurataImpulsoDO = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "DODurataImpulso");
                // The four thresholds and their enable flags are indexed by ESoglieAllarmeAna, so
                // pfSogliaAlm and pbAbilAlm need a slot for each of the four members used.
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)ESoglieAllarmeAna.AltissimaSoglia] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_ALTISSIMA");

                clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)ESoglieAllarmeAna.AltaSoglia] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_ALTA");
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)ESoglieAllarmeAna.BassaSoglia] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_BASSA");
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)ESoglieAllarmeAna.BassissimaSoglia] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_BASSISSIMA");
                clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)ESoglieAllarmeAna.AltissimaSoglia] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_ALTISSIMA_ABILITATA");

                clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)ESoglieAllarmeAna.AltaSoglia] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_ALTA_ABILITATA");
                clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)ESoglieAllarmeAna.BassaSoglia] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_BASSA_ABILITATA");
                clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)ESoglieAllarmeAna.BassissimaSoglia] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_BASSISSIMA_ABILITATA");
                clsVar.psParamAlm.FLOAT.pfIsteresi = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_ISTERESI");
                clsVar.rDeltaV = CSQLGlobalDataReader.CReader.Double(rdr, "rDeltaV");
                clsVar.rDeltaT = CSQLGlobalDataReader.CReader.Double(rdr, "rDeltaT");

                clsVar.psParamAlm.maskGrAzAlmA = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_AZIONE_A");
                clsVar.psParamAlm.maskGrAzAlmR = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_AZIONE_R");
                clsVar.psParamAlm.plRitardoAlmA = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_T_RITARDO_A");
                clsVar.psParamAlm.plRitardoAlmR = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_T_RITARDO_R");
                clsVar.psParamAlm.bDisabilita = (CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_DIGITALE_DISABILITATO"));
                clsVar.psParamAlm.FLOAT.bGiornoNotte = (CSQLGlobalDataReader.CReader.Bool(rdr, "GIORNONOTTE"));
                clsVar.psParam.CNT.prescaler = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "prescaler");
                clsVar.sDescrizioneBis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_VARIABILE_BIS");

                clsVar.sDescStato0Bis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_0_BIS");
                clsVar.sDescStato1Bis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_1_BIS");
                clsVar.psParam.ED.discreteType = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "discreteType");
                clsVar.AuthLevel = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "AUTHLEVEL");
                clsVar.sNoteAgg = CSQLGlobalDataReader.CReader.String(rdr, "NOTE");
                
                clsVar.sNoteAggBis = CSQLGlobalDataReader.CReader.String(rdr, "NOTE_BIS");

                clsVar.psParam.HF.bAbilita = CSQLGlobalDataReader.CReader.Bool(rdr, "HFAbilitato");
                clsVar.psParam.HF.fScostInf = CSQLGlobalDataReader.CReader.Double(rdr, "HFscostamentoInf");
                clsVar.psParam.HF.fScostSup = CSQLGlobalDataReader.CReader.Double(rdr, "HFscostamentoSup");

                clsVar.nAddrPresent= (int)CSQLGlobalDataReader.CReader.Int32(rdr, "addrPresent");

                clsVar.lblGen1= CSQLGlobalDataReader.CReader.String(rdr, "lblGen1");
                clsVar.lblGen2 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen2");
                clsVar.lblGen3 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen3");
                clsVar.lblGen4 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen4");

                // flags is a bit field: 1 is disabled, 4 is bDigHist, 32 is doublePrecision, 64 is
                // isURM and 128 is bStoriciPrematurati. For AI variables of AW_LOG or PQ-like
                // devices, bits 8-15 hold n_AW_AttesaAI_50ms. The column is read again for each
                // test, and InsertVariabile rebuilds it from the same masks.
                clsVar.disabled = (CSQLGlobalDataReader.CReader.Int32(rdr, "flags") & 1)!=0;
                clsVar.bDigHist = (CSQLGlobalDataReader.CReader.Int32(rdr, "flags") & 4) != 0;
                clsVar.doublePrecision = (CSQLGlobalDataReader.CReader.Int32(rdr, "flags") & 32) != 0;
                clsVar.isURM = (CSQLGlobalDataReader.CReader.Int32(rdr, "flags") & 64) != 0;
                clsVar.bStoriciPrematurati = (CSQLGlobalDataReader.CReader.Int32(rdr, "flags") & 128) != 0;
                // The wait time is unpacked only for these device kinds and only for AI, the same
                // condition InsertVariabile uses when packing. A flags value of 0x0A05 gives
                // disabled, bDigHist and a wait of 10. In every other case n_AW_AttesaAI_50ms
                // keeps its previous value.
                if (isAW_LOG(nTipoDevice) || isPQLike(nTipoDevice))
                {
                    if (clsVar.varTypeLogic == ECanTypeLog.AI)
                    {
                        clsVar.n_AW_AttesaAI_50ms = ((int)CSQLGlobalDataReader.CReader.Int32(rdr, "flags") >> 8) & 0xFF;
                    }
                }
                // ALMPRIORITY is also the last value InsertVariabile writes, right after flags.
                clsVar.psParamAlm.ALMPRIORITY = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ALMPRIORITY");
                
                // The img column is decoded only when it has more than one byte; anything shorter
                // gives a null picture. The MemoryStream is left open because a Bitmap built from
                // a stream needs that stream for the bitmap's lifetime.
                byte[] bfileByne = CSQLGlobalDataReader.CReader.Bytes(rdr, "img");
                if (bfileByne.Length > 1)
                {
                    MemoryStream ms = new MemoryStream(bfileByne);
                    clsVar.img = new Bitmap(ms);
                }
                else clsVar.img = null;
            }
            /// <summary>
            /// Counts this device's rows whose TypeLogic equals nTIPO, so nTIPO must be the integer
            /// of an ECanTypeLog value, as InsertVariabile stores it. COUNT(*) yields one row, and
            /// the result stays 0 if the reader yields none.
            /// </summary>
            public int CountAllVariable(ref CSQLGlobal m_clsDBManager, int nTIPO)
            {
                int totalCounter = 0;
                string sqlQuery = "  SELECT COUNT(*) AS TOT FROM VARIABILE ";
                sqlQuery += " WHERE VARIABILE.ID_DEVICE = " + nID;
                sqlQuery += " AND TypeLogic = " + nTIPO;
                CSQLGlobalDataReader rdr = m_clsDBManager.Query(sqlQuery, -1);
                while (rdr.Read())
                    totalCounter = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "TOT");
         
                // The reader is closed and disposed before the count is returned.
                rdr.Close();
                rdr.Dispose();
                return totalCounter;
            }
            /// <summary>
            /// Instance form: runs the unit check over this device's own arrVar.
            /// </summary>
            public void checkUmis(ref CSQLGlobal m_clsDBManager)
            {
                checkUmis(ref m_clsDBManager, arrVar);
            }
            /// <summary>
            /// Maps each variable's unit text to a unit ID by comparing trimmed descriptions
            /// against the unit list, which is read once through GetUnit. Nothing happens when
            /// there is no database manager or when isOmnia() is true.
            /// </summary>
            public static void checkUmis(ref CSQLGlobal m_clsDBManager, CListVar arrvar)
            {
                if (m_clsDBManager == null || m_clsDBManager.isOmnia()) return;
                CListVar arr = arrvar;
                var UMIS = GetUnit(ref m_clsDBManager);
                CManager.Unita_Misura item = null;
                foreach (CManager.Variabile vv in arr)
                {
                    try
                    {
                        // A match sets nUmis to the existing unit's ID. A miss inserts the trimmed
                        // text as a new unit and adds it to the local list. Two variables with
                        // "bar " and "bar" therefore share the one new ID instead of inserting the
                        // unit twice.
                        item = UMIS.Find((Unita_Misura p) => { return p.sDescrizione.Trim() == vv.sUmis.Trim(); });
                        if (item != null)
                            vv.nUmis = item.nID;
                        else
                        {
                            vv.nUmis = InsertUnitaMisura(ref m_clsDBManager, vv.sUmis.Trim());
                            UMIS.Add(new Unita_Misura(vv.nUmis, vv.sUmis.Trim()));
                        }
                    }
                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                    catch (Exception ex)
                    {
                        Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                    }

                }
            }


            /// <summary>
            /// Instance form: stores clsVar under this device's nID, with dev supplying the address
            /// map. A new ID is always generated and no wizard source is recorded. The static call
            /// sets nID_Variabile on the same object, so the caller sees the new ID.
            /// </summary>
            public void InsertVariabile(ref CSQLGlobal m_clsDBManager, ref CManager.Variabile clsVar, CManager.Device dev)
            {
                InsertVariabile(ref m_clsDBManager, clsVar, this.nID, dev);
            }
            /// <summary>
            /// Builds one INSERT with every VARIABILE column, runs it, then writes the variable's
            /// history and discrete-value rows. nid is the owning device ID written to ID_DEVICE.
            /// dev provides the address map and the device-kind test used when packing flags.
            /// Values are appended in exactly the column-list order, so a new column needs its
            /// value at the same position.
            /// </summary>
            public static void InsertVariabile(ref CSQLGlobal m_clsDBManager, CManager.Variabile clsVar, int nid, CManager.Device dev,bool forceoldID=false, int wzdsource=-1)
            {
             
                string sqlQuery = string.Empty;

                // Registers the variable's real Modbus address in dev's map before the query is
                // built. The alarm-state address written to ALM_MODBUSS_ADDRESS further down is
                // read from that same map.
                dev.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(clsVar.varTypeLogic, clsVar.lMBAddr,0), CMappatore.LogicTypeTostringArea(clsVar.varTypeLogic, clsVar.psParam.ED.pnEdDatiStarbox));

                sqlQuery = string.Empty;
                sqlQuery += "Insert into VARIABILE (ID_VARIABILE,ID_DEVICE,TypeLogic, ";
                sqlQuery += "ID_SENSORE,ALLARMATO,UNITA_MISURA,FONDOSCALA_MIN,FONDOSCALA_MAX,TIPO_VARIABILE,TIPO_VARIABILE_ANAL_PROT,DESC_VARIABILE, ";
                sqlQuery += "SIGLA_VARIABILE,PESO_IMPULSO,PORTATA_IMPULSIVA,INTERVALLO_FINESTRA,STATO_NORMALE,MODBUS_ADDRESS, ";
                sqlQuery += "DESC_STATO_0,DESC_STATO_1,TypeFisic,ON_WEB,WRITE_ON_WEB,STORICI,PRESET, ";
                sqlQuery += "BANDIERINA,CONTATORE_BASE_TEMPI,CONTATORE_TIPO,CONT_FILTRO_ANTIRIMBALZO,ANplPuntiInf,ANplPuntiSup, ";
                sqlQuery += "EXPpnIndexRete,EXPpnIndexEsp,EXPpnIndexTrama,EXPpnMorsettoEsp,EXPpeReadWriteType,EdDatiStarbox,EdDatiDev,EdFScala,EdFBase,LVFScala,DOTipo,DODurataImpulso,";
                sqlQuery += "ALM_SOGLIA_ALTISSIMA,ALM_SOGLIA_ALTA,ALM_SOGLIA_BASSA,ALM_SOGLIA_BASSISSIMA, ";
                sqlQuery += "ALM_SOGLIA_ALTISSIMA_ABILITATA,ALM_SOGLIA_ALTA_ABILITATA,ALM_SOGLIA_BASSA_ABILITATA,ALM_SOGLIA_BASSISSIMA_ABILITATA, ";
                sqlQuery += "ALM_AZIONE_A,ALM_AZIONE_R,ALM_T_RITARDO_A,ALM_T_RITARDO_R,ALM_ISTERESI, ";
                sqlQuery += "rDeltaV,rDeltaT, ";
                sqlQuery += "ALM_DIGITALE_DISABILITATO, ";
                sqlQuery += "GIORNONOTTE,ALM_MODBUSS_ADDRESS,prescaler, DESC_VARIABILE_BIS, DESC_STATO_0_BIS, DESC_STATO_1_BIS, discreteType, AUTHLEVEL, NOTE, NOTE_BIS ";
                sqlQuery += ",addrPresent,HFAbilitato,HFScostamentoInf,HFscostamentoSup,lblGen1,lblGen2,lblGen3,lblGen4,img,flags,ALMPRIORITY";
                sqlQuery += " ) Values(";
                // With forceoldID the variable keeps its current ID. Otherwise it gets the current
                // maximum plus one (41 becomes 42), which is also written back into clsVar for the
                // caller and for the history and discrete-value inserts at the end.
                if(forceoldID)
                    sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.nID_Variabile) + ",";
                else
                {
                    int idInt = GetMaxID_Variabile(ref m_clsDBManager) + 1;
                    sqlQuery += idInt + ",";
                    clsVar.nID_Variabile = idInt;
                }
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(nid) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.varTypeLogic) + ",";
                // ID_SENSORE gets wzdsource only when it is positive; the default -1 and 0 both
                // store 0.
                sqlQuery += (wzdsource>0?wzdsource:0) + ",";
               
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.bAllarme) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.nUmis) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ANL.dFondoScala_min) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ANL.dFondoScala_max) + ",";
                // TIPO_VARIABILE is always stored as 0, and ReadVariabileFromRecord does not read
                // it back.
                sqlQuery += "0" + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.ANL.tipo) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sDescrizione) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sTag) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.CNT.dPeso_Inpulso) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.tipo) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.IntervalloFinestra) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.DIGIT.bNC) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.lMBAddr) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sDescStato0) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sDescStato1) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.varTypeFisic) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.bReadableHMI) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.bWriteableHMI) + ",";
                
                // STORICI comes from bDigHist for digital variables and from bStorici() for the
                // rest. bDigHist is also stored as bit 4 of flags.
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.isDigital()?clsVar.bDigHist:clsVar.bStorici()) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.fPreset) + ",";

                // Re-packs BANDIERINA as the 0..63 value plus 128 for bBandierina and 64 for
                // bDoppio, the inverse of the masks used on read.
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.bandierina 
                    + (clsVar.psParam.CNT.bBandierina ? 128 : 0)
                    + (clsVar.psParam.CNT.bDoppio ? 64 : 0)) + ",";
                // CONTATORE_BASE_TEMPI and CONTATORE_TIPO are always written as 0.
                sqlQuery += "0" + ",";
                sqlQuery += "0" + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.filtroAntiRimbalzo) + ",";


                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.ANL.plPuntiInf) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.ANL.plPuntiSup) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnIndexRete) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnIndexEsp) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnIndexTrama) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.EXP.pnMorsettoEsp) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.EXP.peReadWriteType) + ",";

                // Same DO switch as on read. Non-DO variables write their ED fields. DO writes
                // peTipoDO in the low byte of EdDatiStarbox, adding 0x100 when Energivoro is set,
                // then piIndiceMorsettoContatore and pdFattoreRipetizione.
                if (clsVar.varTypeLogic != ECanTypeLog.DO)
                {
                    sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.ED.pnEdDatiStarbox) + ",";
                    sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.ED.pnEdDatiDEV) + ",";
                    sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ED.pfEdFScala) + ",";
                }
                else
                {
                    sqlQuery += CSQLGlobalDataReader.CWriter.Int32(((int)clsVar.psParam.DO_ACQ.peTipoDO & 0xFF) +(clsVar.psParam.DO_ACQ.Energivoro?0x100:0)) + ",";
                    sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.DO_ACQ.piIndiceMorsettoContatore) + ",";
                    sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.DO_ACQ.pdFattoreRipetizione) + ",";
                    
                }
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.ED.pfEdFBase) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.LV.pfLVFScala) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32((int)clsVar.psParam.DO.peTipoDO) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.DO.plDurataImpulsoDO) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.AltissimaSoglia]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.AltaSoglia]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.BassaSoglia]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfSogliaAlm[(int)CVariabile.ESoglieAllarmeAna.BassissimaSoglia]) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.AltissimaSoglia]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.AltaSoglia]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.BassaSoglia]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.pbAbilAlm[(int)CVariabile.ESoglieAllarmeAna.BassissimaSoglia]) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.maskGrAzAlmA) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.maskGrAzAlmR) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.plRitardoAlmA) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.plRitardoAlmR) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParamAlm.FLOAT.pfIsteresi) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.rDeltaV) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.rDeltaT) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.bDisabilita) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParamAlm.FLOAT.bGiornoNotte) + ",";
                // Only the first entry of the map's indirizzoStatoAllarme is stored.
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(dev.arrVar.cMap.indirizzoStatoAllarme[0]) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.CNT.prescaler) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sDescrizioneBis) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sDescStato0Bis) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sDescStato1Bis) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.psParam.ED.discreteType) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.AuthLevel) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sNoteAgg) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.sNoteAggBis) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.Int32(clsVar.nAddrPresent) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Bool(clsVar.psParam.HF.bAbilita) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.HF.fScostInf) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.Double(clsVar.psParam.HF.fScostSup) + ",";

                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.lblGen1) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.lblGen2) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.lblGen3) + ",";
                sqlQuery += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsVar.lblGen4) + ",";

                // A null image leaves the stream empty. ToArray returns the bytes written to the
                // stream, which are hex-encoded into a CONVERT(image,0x...) literal. No comma
                // follows it because the flags value starts with its own.
                MemoryStream ms = new MemoryStream();
                if (clsVar.img != null)
                    clsVar.img.Save(ms, ImageFormat.Jpeg);
                sqlQuery += " CONVERT(image,0x" + CUtility.ByteArrayToStringHex(ms.ToArray()) + ")";

                // Packs flags with the same bits ReadVariabileFromRecord tests. A wait of 10 with
                // disabled and bDigHist set gives 1 + 4 + (10 << 8) = 0x0A05.
                int flags = 0;
                flags += clsVar.disabled ? 1 : 0;
                flags += clsVar.bDigHist ? 4 : 0;
                flags += clsVar.doublePrecision ? 32 : 0;
                flags += clsVar.isURM ? 64 : 0;                
                flags += clsVar.bStoriciPrematurati ? 128 : 0;
                // Packing uses dev's instance tests, while reading uses the static tests on the
                // device type; both must agree for the wait time to round-trip. The wait is masked
                // to 8 bits before the shift, so it cannot spill past bit 15.
                if (dev.isAW_LOG() || dev.isPQLike())
                {
                    if (clsVar.varTypeLogic == ECanTypeLog.AI)
                    {
                        flags += ((clsVar.n_AW_AttesaAI_50ms & 0xFF) << 8);
                    }
                }
                sqlQuery += ","+CSQLGlobalDataReader.CWriter.Int32(flags);
                sqlQuery += "," + CSQLGlobalDataReader.CWriter.Int32(clsVar.psParamAlm.ALMPRIORITY);
                sqlQuery += " ) ";

                // ExecuteNonQuery returns -1 for a failed insert instead of throwing. That failure
                // is logged and thrown to the caller, and the history and discrete-value inserts
                // below are skipped.
                try { if (m_clsDBManager.ExecuteNonQuery(sqlQuery) < 0) throw new Exception(m_clsDBManager.getLastErr()); }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                catch(Exception ex) {
                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                    throw;
                }

                // History rows are written only when bStorici() is true, and discrete values only
                // when the list is non-empty. Both use the ID assigned above.
                if (clsVar.bStorici()) InsertStorici(ref m_clsDBManager, clsVar, nid,dev);
                if (clsVar.psParam.ED.discreteVal.Count > 0) InsertDiscreteVal(ref m_clsDBManager, clsVar, nid);
            }


            /// <summary>
            /// Deletes every VARIABILE row of this device, then its history, discrete-value and
            /// block rows. A failure from ExecuteNonQuery is not caught here, so it stops the later
            /// clears.
            /// </summary>
            public void ClearVariabile(ref CSQLGlobal m_clsDBManager)
            {
                string sqlQuery = string.Empty;
                sqlQuery += " DELETE FROM VARIABILE WHERE ";
                sqlQuery += " ID_DEVICE=" + nID;
                m_clsDBManager.ExecuteNonQuery(sqlQuery);
                ClearStorici(ref m_clsDBManager);
                ClearDiscreteVal(ref m_clsDBManager);
                ClearBlock(ref m_clsDBManager, false, "");
            }

            /// <summary>
            /// Deletes variable a by its ID. When deletesub is set, it also deletes each non-null
            /// entry of a CNT variable's derived list. The derived entries are removed by their IDs
            /// through the three-argument overload, not through this method.
            /// </summary>
            public static void clearVariabile(ref CSQLGlobal m_clsDBManager, int nIDDevice, CManager.Variabile a, bool deletesub)
            {
                clearVariabile(ref m_clsDBManager, nIDDevice, a.nID_Variabile);
                if (a.varTypeLogic == ECanTypeLog.CNT && a.psParam.CNT.derived != null && deletesub)
                {
                    foreach (Variabile ch in a.psParam.CNT.derived)
                        if (ch != null) clearVariabile(ref m_clsDBManager, nIDDevice, ch.nID_Variabile);
                }
            }

          
        }
    }
}
