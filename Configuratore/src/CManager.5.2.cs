/*
 * Loads a device's variables from the VARIABILE table into Variabile objects, optionally filtered
 * by logic type and analog subtype, then attaches each variable's historical records and its
 * discrete-value list from VARIABLE_DISCRETEVAL. GetAllVariabile drives the flow: it builds the
 * SQL, maps each row through ReadVariabileFromRecord, calls GetAllStoriciDevice per variable, then
 * hands a second reader to ReadDiscreteVariabileFromRecord, which can only attach values to
 * variables already in the list. The rest counts variables of one type, maps unit-of-measure text
 * to unit IDs, inserting units that are missing, and forwards single-variable inserts with this
 * device's nID and hwv. The database connection is opened on demand through
 * Program.m_clsDBManager.
 */
using System;
using System.Net.Sockets;
using System.Web;
using System.Xml.Schema;
using Configuratore;
using System.IO;
using System.IO.Compression;
using Microsoft.Win32;
using System.Linq;
using System.Reflection;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device
        {
            #region METODI

            /// <summary>
            /// Appends to lstVar rather than replacing it, and the later historical and
            /// discrete-value steps run over the whole list, so entries already present before the
            /// call are processed too. tylog NONE means no type filter; tipoAnalog is honoured only
            /// for AI or AO.
            /// </summary>
            public static void GetAllVariabile(ref List<Variabile> lstVar, int ID, CVariabile.ECanTypeLog tylog = CVariabile.ECanTypeLog.NONE, string tipoAnalog = "")
            {
                string sql = string.Empty;
                // Each query method here checks the shared connection first, so callers need not
                // open it.
                if (!Program.m_clsDBManager.IsConnected())
                    Program.m_clsDBManager.Connect();

                sql = "  SELECT VARIABILE.* FROM VARIABILE ";
                sql = sql + " WHERE VARIABILE.ID_DEVICE = " + ID;
                if (tylog != CVariabile.ECanTypeLog.NONE)
                {
                    sql = sql + " and VARIABILE.TypeLogic = " + (int)(tylog);
                    // tipoAnalog is a comma-separated list of TIPO_VARIABILE_ANAL_PROT codes; it
                    // narrows the result only for analog inputs or outputs and only when it is not
                    // empty.
                    if ((tylog == CVariabile.ECanTypeLog.AI || tylog == CVariabile.ECanTypeLog.AO) && tipoAnalog != "")
                    {
                        List<string> tipi = new List<string>();
                        foreach (string t in tipoAnalog.Split(','))
                        {
                            int n;
                            // Each piece is parsed and re-formatted with the invariant culture, so
                            // only integer text reaches the IN clause; for " 3, x,5" the pieces
                            // "3" and "5" survive and "x" is dropped silently.
                            if (int.TryParse(t.Trim(), out n))
                                tipi.Add(n.ToString(CultureInfo.InvariantCulture));
                        }
                        // If no piece parsed, the subtype filter is left out entirely and every
                        // variable of that logic type is returned.
                        if (tipi.Count > 0)
                            sql += " and VARIABILE.TIPO_VARIABILE_ANAL_PROT in (" + string.Join(",", tipi) + ")";
                    }
                }
                // Rows come back in ID_VARIABILE order, so lstVar grows in ascending ID order for
                // this call.
                sql = sql + " ORDER BY VARIABILE.ID_VARIABILE ";

                Variabile var;
                CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sql);
                // The try/finally closes the reader even if mapping a row throws, leaving the
                // variables read so far in lstVar.
                try
                {
                    while (rdr.Read())
                    {
                        var = new Variabile();
                        ReadVariabileFromRecord(rdr, var);
                        lstVar.Add(var);
                    }
                }
                finally
                {
                    rdr.Close();
                    rdr.Dispose();
                }

                //Storici associati
                foreach (Variabile var2 in lstVar)
                    GetAllStoriciDevice(var2);


                // Sorting by ID_VARIABILE keeps all rows of one variable adjacent, which lets
                // ReadDiscreteVariabileFromRecord look each variable up only once per group; value
                // gives the order of entries inside a group.
                sql = "Select * from VARIABLE_DISCRETEVAL where id_device = " + ID;
                sql += " ORDER by ID_VARIABILE,value ";

                rdr = Program.m_clsDBManager.Query(sql);
                ReadDiscreteVariabileFromRecord(rdr, ref lstVar);

                rdr.Close();
                rdr.Dispose();

            }



            /// <summary>
            /// Groups consecutive rows by ID_VARIABILE and appends a DISCRETEVAL (value, desc,
            /// descBis) to the matching variable's psParam.ED.discreteVal. Rows whose ID has no
            /// variable in lstVar are skipped. Existing entries are kept, so calling this twice for
            /// the same list duplicates them.
            /// </summary>
            private static void ReadDiscreteVariabileFromRecord(CSQLGlobalDataReader rdr, ref List<Variabile> lstVar)
            {
                Variabile var = null;
                // The sentinel ID, together with the null check, forces a lookup on the first row.
                int tmpid = -9999;
                
                while (rdr.Read())
                {   
                    // Lookup happens only when the ID changes or the last lookup found nothing;
                    // rows (7,0),(7,1),(9,0) search the list for 7 once, add two values, then
                    // search for 9.
                    if (tmpid != CSQLGlobalDataReader.CReader.Int32(rdr, "ID_VARIABILE") || var == null)
                    {
                        tmpid = CSQLGlobalDataReader.CReader.Int32(rdr, "ID_VARIABILE");
                        var = lstVar.FirstOrDefault(v => v.nID_Variabile == tmpid);
                    }

                    if (var != null)
                    {
                        // The list is created lazily, so a variable with no discrete rows keeps
                        // discreteVal null.
                        if (var.psParam.ED.discreteVal == null)
                        {
                            var.psParam.ED.discreteVal = new List<CVariabile.DISCRETEVAL>();
                        }

                        CVariabile.DISCRETEVAL val = new CVariabile.DISCRETEVAL();

                        val.value = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                        val.desc = CSQLGlobalDataReader.CReader.String(rdr, "DESC");
                        val.descBis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_BIS");
                        
                        var.psParam.ED.discreteVal.Add(val);
                    }

                }

            }


            /// <summary>
            /// Copies one VARIABILE row into clsVar field by field; several columns carry different
            /// meanings depending on the variable's logic type.
            /// </summary>
            private static void ReadVariabileFromRecord(CSQLGlobalDataReader rdr, Variabile clsVar)
            {
                clsVar.nID_Variabile = CSQLGlobalDataReader.CReader.Int32(rdr, "ID_VARIABILE");
                clsVar.varTypeLogic = (CVariabile.ECanTypeLog)CSQLGlobalDataReader.CReader.Int32(rdr, "TypeLogic");
                clsVar.idWzdDerivedSource = CSQLGlobalDataReader.CReader.Int32(rdr, "ID_SENSORE");
                clsVar.bAllarme = CSQLGlobalDataReader.CReader.Bool(rdr, "ALLARMATO");
                clsVar.nUmis = CSQLGlobalDataReader.CReader.Int32(rdr, "UNITA_MISURA");
                // sUmis is the text form of the unit ID, obtained through UnitaMisura.
                clsVar.sUmis = UnitaMisura(clsVar.nUmis);
                clsVar.psParam.ANL.dFondoScala_min = CSQLGlobalDataReader.CReader.Double(rdr, "FONDOSCALA_MIN");
                clsVar.psParam.ANL.dFondoScala_max = CSQLGlobalDataReader.CReader.Double(rdr, "FONDOSCALA_MAX");
                clsVar.psParam.ANL.tipo = (CVariabile.ECanTypeMorsettoAI)CSQLGlobalDataReader.CReader.Int32(rdr, "TIPO_VARIABILE_ANAL_PROT");
                clsVar.sDescrizione = CSQLGlobalDataReader.CReader.String(rdr, "DESC_VARIABILE");
                clsVar.sTag = CSQLGlobalDataReader.CReader.String(rdr, "SIGLA_VARIABILE");
                clsVar.psParam.CNT.dPeso_Inpulso = CSQLGlobalDataReader.CReader.Double(rdr, "PESO_IMPULSO");
                clsVar.psParam.CNT.tipo = CSQLGlobalDataReader.CReader.Int32(rdr, "PORTATA_IMPULSIVA");
                clsVar.psParam.CNT.IntervalloFinestra = CSQLGlobalDataReader.CReader.Int32(rdr, "INTERVALLO_FINESTRA");
                clsVar.psParamAlm.DIGIT.bNC = CSQLGlobalDataReader.CReader.Bool(rdr, "STATO_NORMALE");
                clsVar.lMBAddr = CSQLGlobalDataReader.CReader.Int32(rdr, "MODBUS_ADDRESS");
                clsVar.sDescStato0 = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_0");
                clsVar.sDescStato1 = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_1");
                clsVar.varTypeFisic = (CVariabile.ECanTypeFis)CSQLGlobalDataReader.CReader.Int32(rdr, "TypeFisic");
                clsVar.bReadableHMI = CSQLGlobalDataReader.CReader.Bool(rdr, "ON_WEB");
                clsVar.bWriteableHMI = CSQLGlobalDataReader.CReader.Bool(rdr, "WRITE_ON_WEB");
                clsVar.fPreset = CSQLGlobalDataReader.CReader.Double(rdr, "PRESET");
                clsVar.psParam.CNT.bandierina = CSQLGlobalDataReader.CReader.Int32(rdr, "BANDIERINA");
                // BANDIERINA packs a flag in bit 7 and a value in the low seven bits; 0x85 gives
                // bBandierina true and bandierina 5.
                clsVar.psParam.CNT.bBandierina = ((clsVar.psParam.CNT.bandierina & 0x80) == 0) ? false : true;
                clsVar.psParam.CNT.bandierina = clsVar.psParam.CNT.bandierina & 0x7F;
                clsVar.psParam.CNT.filtroAntiRimbalzo = CSQLGlobalDataReader.CReader.Int32(rdr, "CONT_FILTRO_ANTIRIMBALZO");

                //Analogici
                clsVar.psParam.ANL.plPuntiInf = CSQLGlobalDataReader.CReader.Int32(rdr, "ANplPuntiInf");
                clsVar.psParam.ANL.plPuntiSup = CSQLGlobalDataReader.CReader.Int32(rdr, "ANplPuntiSup");

                //Espressioni
                clsVar.psParam.EXP.pnIndexRete = CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnIndexRete");
                clsVar.psParam.EXP.pnIndexEsp = CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnIndexEsp");
                clsVar.psParam.EXP.pnIndexTrama = CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnIndexTrama");
                clsVar.psParam.EXP.pnMorsettoEsp = CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpnMorsettoEsp");
                clsVar.psParam.EXP.peReadWriteType = (CVariabile.ECanReadWriteType)CSQLGlobalDataReader.CReader.Int32(rdr, "EXPpeReadWriteType");
              
                //Config Contatore-Giri10
                if (clsVar.varTypeLogic != CVariabile.ECanTypeLog.DO)
                {
                    clsVar.psParam.ED.pnEdDatiStarbox = (CVariabile.EDSBVar)CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiStarbox");
                    clsVar.psParam.ED.pnEdDatiDEV = (CVariabile.EDDevVar)CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiDev");
                    clsVar.psParam.ED.pfEdFScala = CSQLGlobalDataReader.CReader.Double(rdr, "EdFScala");
                }
                else
                {
                    // A failed read or cast here is swallowed, leaving peTipoDO at its prior value
                    // while the rest of the row still loads.
                    try
                    {
                        clsVar.psParam.DO_ACQ.peTipoDO = (CVariabile.ETipoUscitaDigitale_ACQ)CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiStarbox");
                    }
                    catch { }
                    clsVar.psParam.DO_ACQ.piIndiceMorsettoContatore = CSQLGlobalDataReader.CReader.Int32(rdr, "EdDatiDev");
                    clsVar.psParam.DO_ACQ.pdFattoreRipetizione = CSQLGlobalDataReader.CReader.Double(rdr, "EdFScala");
                }
                // EdFBase is read for every logic type, outside the DO branch.
                clsVar.psParam.ED.pfEdFBase = CSQLGlobalDataReader.CReader.Double(rdr, "EdFBase");
                

                //LivVolISO
                clsVar.psParam.LV.pfLVFScala = CSQLGlobalDataReader.CReader.Double(rdr, "LVFScala");
                //DO
                clsVar.psParam.DO.peTipoDO = (CVariabile.ETipoUscitaDigitale)CSQLGlobalDataReader.CReader.Int32(rdr, "DOTipo");
                clsVar.psParam.DO.plDurataImpulsoDO = CSQLGlobalDataReader.CReader.Int32(rdr, "DODurataImpulso");

                //Allarmi float
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[0] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_ALTISSIMA");
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[1] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_ALTA");
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[2] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_BASSA");
                clsVar.psParamAlm.FLOAT.pfSogliaAlm[3] = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_SOGLIA_BASSISSIMA");

                // Each enable flag uses the same index as its threshold above.
                clsVar.psParamAlm.FLOAT.pbAbilAlm[0] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_ALTISSIMA_ABILITATA");
                clsVar.psParamAlm.FLOAT.pbAbilAlm[1] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_ALTA_ABILITATA");
                clsVar.psParamAlm.FLOAT.pbAbilAlm[2] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_BASSA_ABILITATA");
                clsVar.psParamAlm.FLOAT.pbAbilAlm[3] = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_SOGLIA_BASSISSIMA_ABILITATA");

                clsVar.psParamAlm.FLOAT.pfIsteresi = CSQLGlobalDataReader.CReader.Double(rdr, "ALM_ISTERESI");

                //Int
                clsVar.psParamAlm.maskGrAzAlmA = CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_AZIONE_A");
                clsVar.psParamAlm.maskGrAzAlmR = CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_AZIONE_R");
                clsVar.psParamAlm.plRitardoAlmA = CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_T_RITARDO_A");
                clsVar.psParamAlm.plRitardoAlmR = CSQLGlobalDataReader.CReader.Int32(rdr, "ALM_T_RITARDO_R");
                clsVar.psParamAlm.bDisabilita = CSQLGlobalDataReader.CReader.Bool(rdr, "ALM_DIGITALE_DISABILITATO");

                clsVar.psParamAlm.FLOAT.bGiornoNotte = CSQLGlobalDataReader.CReader.Bool(rdr, "GIORNONOTTE");

                clsVar.psParam.CNT.prescaler = CSQLGlobalDataReader.CReader.Int32(rdr, "prescaler");

                clsVar.sDescrizioneBis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_VARIABILE_BIS");
                clsVar.sDescStato0Bis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_0_BIS");
                clsVar.sDescStato1Bis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_STATO_1_BIS");
                clsVar.psParam.ED.discreteType = CSQLGlobalDataReader.CReader.Int32(rdr, "discreteType");
                clsVar.AuthLevel = CSQLGlobalDataReader.CReader.Int32(rdr, "AUTHLEVEL");
                clsVar.sNoteAgg = CSQLGlobalDataReader.CReader.String(rdr, "NOTE");
                clsVar.sNoteAggBis = CSQLGlobalDataReader.CReader.String(rdr, "NOTE_BIS");

                clsVar.psParam.HF.bAbilita = CSQLGlobalDataReader.CReader.Bool(rdr, "HFAbilitato");
                clsVar.psParam.HF.fScostInf = CSQLGlobalDataReader.CReader.Double(rdr, "HFscostamentoInf");
                clsVar.psParam.HF.fScostSup = CSQLGlobalDataReader.CReader.Double(rdr, "HFscostamentoSup");

                clsVar.nAddrPresent = CSQLGlobalDataReader.CReader.Int32(rdr, "addrPresent");

                clsVar.lblGen1 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen1");
                clsVar.lblGen2 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen2");
                clsVar.lblGen3 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen3");
                clsVar.lblGen4 = CSQLGlobalDataReader.CReader.String(rdr, "lblGen4");


                // Only bit 2 (0x4) of flags is used here; flags 6 sets bDigHist, flags 3 clears
                // it.
                clsVar.bDigHist = ((CSQLGlobalDataReader.CReader.Int32(rdr, "flags") & 0x4) == 0) ? false : true;
                clsVar.psParamAlm.ALMPRIORITY = CSQLGlobalDataReader.CReader.Int32(rdr, "ALMPRIORITY");
                byte[] img = CSQLGlobalDataReader.CReader.Bytes(rdr, "img");
                // An image is built only when the blob holds more than one byte; otherwise img is
                // set to null.
                if (img.Length > 1)
                {
                    MemoryStream ms = new MemoryStream(img);
                    clsVar.img = new Bitmap(ms);
                }
                else
                    clsVar.img = null;

            }

            /// <summary>
            /// Conta tutte le variabile con TypeLogic = nTipo 
            /// </summary>
            /// <param name="nTIPO"></param>
            /// <returns></returns>
            public int CountAllVariable(int nTIPO)
            {
                // Counts rows for this instance's nID with the given TypeLogic; the returned value
                // is TOT from the last row read, and 0 if the query yields no row.
                int intRit = 0;
                if (!Program.m_clsDBManager.IsConnected())
                    Program.m_clsDBManager.Connect();

                string sql = "  SELECT COUNT(*) AS TOT FROM VARIABILE ";
                sql = sql + " WHERE VARIABILE.ID_DEVICE = " + nID;
                sql = sql + " AND TypeLogic = " + nTIPO;

                CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sql);
                while (rdr.Read())
                {
                    intRit = CSQLGlobalDataReader.CReader.Int32(rdr, "TOT");
                }
                rdr.Close();
                rdr.Dispose();

                return intRit;
            }

            //*************************
            //  VARIABILE
            //*************************

            /// <summary>
            /// Reset unità di misura del device
            /// </summary>
            public void checkUmis()
            {
                // Applies the static unit check to this device's own variable list.
                checkUmis(this.arrVar);
            }

            /// <summary>
            /// Reset unità di misura
            /// </summary>
            /// <param name="arrvar"></param>
            public static void checkUmis(CListVar arrvar)
            {
                // Only variables whose trimmed sUmis is non-empty are processed; units are matched
                // by trimmed description against the list from CManager.GetUnit.
                List<Variabile> lstvv = arrvar.FindAll(p => !String.IsNullOrEmpty(p.sUmis.Trim()));
                List<Unita_Misura> lstum = CManager.GetUnit();

                Unita_Misura um;
                foreach (Variabile vv in lstvv)
                {

                    // Errors are logged per variable and the loop goes on, so one failure leaves
                    // that variable's nUmis unchanged but does not stop the others.
                    try
                    {
                        um = lstum.Find(p => p.sDescrizione.Trim() == vv.sUmis.Trim());
                        if (um != null)
                            vv.nUmis = um.nID;
                        else
                        {
                            vv.nUmis = CManager.InsertUnitaMisura(vv.sUmis.Trim());
                            // Adding the new unit to the local list makes later variables with the
                            // same text reuse it; two variables with an unknown "bar" cause one
                            // insert, not two.
                            lstum.Add(new Unita_Misura(vv.nUmis, vv.sUmis.Trim()));
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    }


                }
            }

            /// <summary>
            /// Salva variabile in lista
            /// </summary>
            /// <param name="clsVar"></param>
            public void InsertVariabile(ref Variabile clsVar)
            {
                // Forwards to the overload with this device's nID and hwv, false and -1; clsVar is
                // passed by value there, so that call cannot reassign the caller's reference.
                InsertVariabile(clsVar, nID, hwv,false,-1);
            }

            #endregion
        }
    }
}
