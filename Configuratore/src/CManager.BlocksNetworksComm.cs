/*
 * Persists and reloads the configuration of one device in a SQL database through the CSQLGlobal
 * wrapper, and feeds HMI variable tables from the device's variables. Blocks are written as a
 * tree: insertBlocks numbers them recursively and writes rows to BLOCKS, BLOCKSUB and BLOCKVAR,
 * keyed either by ID_DEVICE or, in supervision mode, by an rtu name; ClearBlock removes the same
 * rows. External peripheral networks and communications follow a delete-then-insert pattern, using
 * 1-based positional indexes that readRetiExt and readComm use to rebuild the nested lists. The
 * readers build everything in local lists and only swap the device's lists under _retiExtSync at
 * the end. Most methods log exceptions and return without rethrowing.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            /// <summary>
            /// Permette di leggere un file di configurazione di un dispositivo specifico.
            /// Il file viene dalla scansione del database: carica i dati del dispositivo e li relativi alle variabili
            /// Viene usato per la generazione dell'HMI dove il nome del dispositivo non viene dalla 
            /// Configurazione Generale ma dal dispositivo selezionato
            /// </summary>
            /// <param name="m_clsDBManager">reference al database</param>
            /// <param name="nId">ID del dispositivo</param>
            /// <returns>Ritorna il dispositivo con le variabili dal database</returns>
            public Device readJZ(ref CSQLGlobal m_clsDBManager, int nId)
            {
                // Reads the JZ record (FileId.JZ) for this device's nID, turns its text back into JSON
                // with MBroker.DecriptDeZipString2 and deserializes it into a new Device.
                try
                {
                    //********************READ FILE FROM DB =****************
                    string a = CManager.FileReadOnDBHex(ref m_clsDBManager, nID, (int)FileId.JZ);

                    if (!string.IsNullOrWhiteSpace(a))
                    {
                        // An empty or whitespace-only record skips deserialization entirely, so
                        // the method falls through to return null.
                        Device returnvar = (CManager.Device)Newtonsoft.Json.JsonConvert.DeserializeObject(MBroker.DecriptDeZipString2(a), typeof(CManager.Device));

                        if (returnvar != null)
                        {
                            // The freshly loaded device and this instance are both passed to
                            // copyDev before the loaded object is returned; the caller gets the
                            // new object, not this.
                            copyDev(returnvar, this, false, true);
                            return returnvar;
                        }


                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }
                // Reached on an empty record, a null deserialization result or any exception;
                // exceptions are only logged, so callers must check for null.
                return null;

            }

            /// <summary>
            /// Writes a block tree recursively and returns how many ids it used, so the caller can
            /// advance its own counter. Every block takes one id for itself plus one for each of
            /// its descendants, assigned depth-first in sorted order. It only inserts rows and
            /// never deletes any, so existing rows for the same key remain unless ClearBlock is
            /// called first.
            /// </summary>
            public static int insertBlocks(ref CSQLGlobal m_clsDBManager, int idDev, ref List<CBlocks.cBlock> blocchi,
                int startId = -1, CSQLGlobal dbref = null, bool dbSupervisione = false, string Nomertu = "", CListVar arrvar = null)
            {
                // A startId of -1 marks the top-level call: numbering then starts at 0 and
                // firstlevel is written as true. Recursive calls pass the parent id plus one, so
                // children never get the -1 marker.
                int currentId = startId;
                int subBlockLevel = 0;

                // Dashes become underscores in the rtu key, the same conversion ClearBlock applies
                // to the device tag, so the two methods address the same rows.
                if (Nomertu != "")
                    Nomertu = Nomertu.Replace('-', '_');

                CManager.Variabile cVar;
                string sql = string.Empty;

                // Without a separate target database the rows go to m_clsDBManager. The recursive
                // call passes dbref on, so every level writes to the same database.
                if (dbref == null)
                {
                    dbref = m_clsDBManager;
                }
                if (startId == -1)
                {
                    currentId = 0;
                }

                if (blocchi != null)
                {
                    // Sorts the caller's list in place (it is passed by ref) using cBlock's own
                    // comparison. This fixes the order in which ids are handed out.
                    blocchi.Sort();
                    foreach (CBlocks.cBlock cBlock in blocchi)
                    {
                        if (cBlock != null)
                        {
                            // Supervision mode keys rows by the rtu name and leaves out NUM_COL
                            // and START_SPECIAL. The value list below must follow the same
                            // optional columns, in the same order.
                            sql = "INSERT INTO BLOCKS (" + (dbSupervisione ? "rtu" : "ID_DEVICE") + ",IDblocco,TIPO,nome,descrizioneL1,descrizioneL2,firstlevel,"
                                + (dbSupervisione ? "" : "NUM_COL,START_SPECIAL,") + "ordine) values (";
                            if (dbSupervisione)
                            {
                                sql += CSQLGlobalDataReader.CWriter.String(ref dbref, Nomertu) + ",";
                            }
                            else
                            {
                                sql += CSQLGlobalDataReader.CWriter.Int32(idDev) + ",";
                            }
                            cBlock.id = currentId;
                            sql += CSQLGlobalDataReader.CWriter.Int32(currentId) + ",";
                            sql += CSQLGlobalDataReader.CWriter.Int32((int)cBlock.tipo) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref dbref, cBlock.nome) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref dbref, cBlock.descrizioneL1) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref dbref, cBlock.descrizioneL2) + ",";
                            // True only for blocks written by the top-level call, where startId is
                            // -1.
                            sql += CSQLGlobalDataReader.CWriter.Bool(startId == -1) + ",";
                            if (!dbSupervisione)
                            {
                                sql += CSQLGlobalDataReader.CWriter.Int32((int)cBlock.numeroColonne) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32((int)cBlock.startSpecial) + ",";
                            }
                            sql += CSQLGlobalDataReader.CWriter.Int32((int)cBlock.ordine)+"";
                            sql += ")";
                            dbref.ExecuteNonQuery(sql);

                            // The children start at currentId + 1, and the returned count is how
                            // many ids they used. Example: block A at 0 with leaf children B and C
                            // gives B = 1 and C = 2, and the recursion returns 3 - 1 = 2.
                            subBlockLevel = insertBlocks(ref m_clsDBManager, idDev, ref cBlock.subBlocks, currentId + 1, dbref,
                                dbSupervisione, Nomertu, arrvar);
                            #region BlockSub
                            for (int i = 0; i < cBlock.subBlocks.Count; i++)
                            {
                                if (cBlock.subBlocks[i] != null)
                                {
                                    sql = "INSERT INTO BLOCKSUB (" + (dbSupervisione ? "rtu" : "ID_DEVICE") + ",IDblocco,idbloccosub,ordine) values (";

                                    if (dbSupervisione)
                                    {
                                        sql += CSQLGlobalDataReader.CWriter.String(ref dbref, Nomertu) + ",";
                                    }
                                    else
                                    {
                                        sql += CSQLGlobalDataReader.CWriter.Int32(idDev) + ",";
                                    }
                                    sql += CSQLGlobalDataReader.CWriter.Int32(currentId) + ",";
                                    // The child id is the one the recursive call above gave it.
                                    sql += CSQLGlobalDataReader.CWriter.Int32(cBlock.subBlocks[i].id) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32((int)cBlock.subBlocks[i].ordine);
                                    sql += ")";
                                    dbref.ExecuteNonQuery(sql);

                                }
                            }
                            #endregion
                            #region BlocksVar

                            // Holds the keys already written for this block, so a variable with
                            // the same name and function is inserted once and later repeats are
                            // skipped. The key is the name with the function number appended, e.g.
                            // "T1" with function 2 gives "T12".
                            List<String> inseriti = new List<string>();

                            foreach (CBlocks.varBlock item in cBlock.subVars)
                            {
                                if (item != null)
                                {
                                    if (!inseriti.Contains(item.psvarName + (int)item.funzione))
                                    {
                                        inseriti.Add(item.psvarName + (int)item.funzione);

                                        sql = "INSERT INTO BLOCKVAR (" + (dbSupervisione ? "rtu" : "ID_DEVICE") + ",IDblocco," + (dbSupervisione ? "tag" : "idvariabile")
                                            + ",funzione,ordine,tagvis" + (dbSupervisione ? ",note1,note2,AuthLevel" : ",startingPadder") + ") values (";
                                        if (dbSupervisione)
                                        {
                                            sql += CSQLGlobalDataReader.CWriter.String(ref dbref, Nomertu) + ",";
                                        }
                                        else
                                        {
                                            sql += CSQLGlobalDataReader.CWriter.Int32(idDev) + ",";
                                        }
                                        sql += CSQLGlobalDataReader.CWriter.Int32(currentId) + ",";
                                        // In supervision mode the tag gets the same
                                        // dash-to-underscore change as the rtu name; otherwise the
                                        // variable name is stored unchanged.
                                        sql += CSQLGlobalDataReader.CWriter.String(ref dbref, dbSupervisione ? item.psvarName.Replace('-', '_') : item.psvarName) + ",";
                                        sql += CSQLGlobalDataReader.CWriter.Int32((int)item.funzione) + ",";
                                        sql += CSQLGlobalDataReader.CWriter.Int32((int)item.ordine) + ",";
                                        sql += CSQLGlobalDataReader.CWriter.String(ref dbref, item.tagvis);

                                        if (dbSupervisione)
                                        {
                                            sql += ",";
                                            // Notes and authorization level come from the variable
                                            // with the same name in arrvar. Without arrvar, or
                                            // without a match, empty notes and level 0 are
                                            // written, so the column count stays the same.
                                            if (arrvar != null)
                                            {
                                                cVar = arrvar.retExistVarName(item.psvarName);
                                                if (cVar != null)
                                                {
                                                    sql += CSQLGlobalDataReader.CWriter.String(ref dbref, cVar.sNoteAgg) + ",";
                                                    sql += CSQLGlobalDataReader.CWriter.String(ref dbref, cVar.sNoteAggBis);
                                                    sql += "," + CSQLGlobalDataReader.CWriter.Int32((int)cVar.AuthLevel);
                                                }
                                                else
                                                {

                                                    sql += CSQLGlobalDataReader.CWriter.String(ref dbref, "") + ",";
                                                    sql += CSQLGlobalDataReader.CWriter.String(ref dbref, "");
                                                    sql += "," + CSQLGlobalDataReader.CWriter.Int32(0);
                                                }
                                            }
                                            else
                                            {

                                                sql += CSQLGlobalDataReader.CWriter.String(ref dbref, "") + ",";
                                                sql += CSQLGlobalDataReader.CWriter.String(ref dbref, "");
                                                sql += "," + CSQLGlobalDataReader.CWriter.Int32(0);
                                            }

                                        }
                                        else
                                        {
                                            // Non-supervision rows store the block variable's
                                            // startingPadder instead of notes and authorization
                                            // level.
                                            sql += "," + CSQLGlobalDataReader.CWriter.String(ref dbref, item.startingPadder);
                                        }
                                        sql += ")";
                                        dbref.ExecuteNonQuery(sql);
                                    }
                                }
                            }

                            #endregion
                        }
                        else
                        {
                            // A null entry in the list still uses one id, because subBlockLevel is
                            // reset to 0 here and then incremented below.
                            subBlockLevel = 0;
                        }

                        // The block's own id plus its descendants' ids. In the A/B/C example
                        // subBlockLevel goes from 2 to 3, so the next sibling of A starts at 3.
                        subBlockLevel++;
                        currentId += subBlockLevel;
                    }
                }
                // For a recursive call this is the exact number of ids used. At the top level
                // startId is -1, so the A/B/C tree returns 3 - (-1) = 4, one more than the three
                // ids used.
                return currentId - startId;
            }
            /// <summary>
            /// Deletes all BLOCKS, BLOCKSUB and BLOCKVAR rows for this device: by ID_DEVICE = nID
            /// normally, or by rtu name in supervision mode. This is the counterpart to
            /// insertBlocks, which only inserts.
            /// </summary>
            public void ClearBlock(ref CSQLGlobal dbref, bool dbSupervisione = false, string Nomertu = "")
            {
                string sql = string.Empty;
                // With no rtu name given, the device tag is used with dashes turned into
                // underscores, matching how insertBlocks writes the rtu key. The name is ignored
                // when dbSupervisione is false.
                if (Nomertu == "")
                    Nomertu = this.tag.Replace('-', '_');

                sql += " DELETE FROM BLOCKS WHERE ";
                if (dbSupervisione)
                {
                    sql += "rtu = " + CSQLGlobalDataReader.CWriter.String(ref dbref, Nomertu);
                }
                else
                {
                    sql += " ID_DEVICE=" + this.nID.ToString();
                }
                dbref.ExecuteNonQuery(sql);

                sql = string.Empty;
                sql += " DELETE FROM BLOCKSUB WHERE ";
                if (dbSupervisione)
                {
                    sql += "rtu = " + CSQLGlobalDataReader.CWriter.String(ref dbref, Nomertu);
                }
                else
                {
                    sql += " ID_DEVICE=" + this.nID.ToString();
                }
                dbref.ExecuteNonQuery(sql);

                sql = string.Empty;
                sql += " DELETE FROM BLOCKVAR WHERE ";
                if (dbSupervisione)
                {
                    sql += "rtu = " + CSQLGlobalDataReader.CWriter.String(ref dbref, Nomertu);
                }
                else
                {
                    sql += " ID_DEVICE=" + this.nID.ToString();
                }
                dbref.ExecuteNonQuery(sql);
            }
            /// <summary>
            /// Inserisce reti di periferiche esterne nel database
            /// </summary>
            /// <param name="m_clsDBManager">Reference al database</param>
            public void insertRetiEXT(ref CSQLGlobal m_clsDBManager)
            {
                try
                {
                    int indRete = 0;
                    int indDevice = 0;
                    int indTrama = 0;
                    int indVar = 0;

                    string sql = string.Empty;
                    // Every stored network, device, frame and variable row for this device is
                    // deleted first, so the tables always hold a full copy of pcolRetiExt and
                    // never a merge. If pcolRetiExt is null, the device ends up with no rows.
                    sql = "delete ED_RETI where id_device = " + this.nID.ToString();
                    m_clsDBManager.ExecuteNonQuery(sql);
                    sql = "delete ED_DEV where id_device = " + this.nID.ToString();
                    m_clsDBManager.ExecuteNonQuery(sql);
                    sql = "delete ED_TRAME where id_device = " + this.nID.ToString();
                    m_clsDBManager.ExecuteNonQuery(sql);
                    sql = "delete ED_VAR where id_device = " + this.nID.ToString();
                    m_clsDBManager.ExecuteNonQuery(sql);

                    if (pcolRetiExt != null)
                    {
                        foreach (CExtDevice.CReteExt rete in pcolRetiExt)
                        {
                            // Refreshes the network's generic parameters before DefStrParams is
                            // read for ParamCfg.
                            rete.DefGenericParams();

                            // Indexes are 1-based positions and restart for each parent (indDevice
                            // per network, indTrama per device, indVar per frame). readRetiExt
                            // uses them to join child rows back to their parent.
                            indRete++;
                            sql = string.Empty;
                            sql += "INSERT INTO ED_RETI (ID_DEVICE,IndRete,Tipo,ParamCfg,Nome,Altro) values (";
                            sql += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                            sql += CSQLGlobalDataReader.CWriter.Int32(indRete) + ",";
                            sql += CSQLGlobalDataReader.CWriter.Int32((int)rete.peTipoRete) + ",";
                            // An empty parameter string is stored as "0". DefStrParams is
                            // evaluated twice, once for the test and once for the value.
                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, rete.DefStrParams().Length == 0 ? "0" : rete.DefStrParams()) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, rete.psNome) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, rete.psOther);
                            sql += " ) ";
                            m_clsDBManager.ExecuteNonQuery(sql);

                            indDevice = 0;
                            foreach (CExtDevice.CExtDev extDev in rete.pcolExtDev)
                            {
                                indDevice++;

                                sql = string.Empty;
                                sql += "INSERT INTO ED_DEV (ID_DEVICE,IndRete,IndDev,Addr,AlmAddr,EnableAddr,IP, Port,GenInt,Altro,Descrizione) values (";
                                sql += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32(indRete) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32(indDevice) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32((int)extDev.pnModbusAddr) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32((int)extDev.pnAlarmAddr) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32(extDev.pnElableAddr) + ",";
                                sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, extDev.psIPDev) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32((int)extDev.plPortDev) + ",";
                                // GenInt is always written as 0.
                                sql += CSQLGlobalDataReader.CWriter.Int32(0) + ",";/*Non utilizzato*/
                                sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, extDev.psOther) + ",";
                                sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, extDev.descr);
                                sql += " ) ";
                                m_clsDBManager.ExecuteNonQuery(sql);

                                indTrama = 0;
                                foreach (CExtDevice.CTramaExt trama in extDev.pcolTrame)
                                {
                                    indTrama++;

                                    sql = string.Empty;
                                    sql += "INSERT INTO ED_TRAME (ID_DEVICE,IndRete,IndDev,IndTrama,TipoTrama,NumTv,Funzione,FirstRegAddr,NumDati,TimeFreq,Timeout,Other) values (";
                                    sql += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32(indRete) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32(indDevice) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32(indTrama) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32((int)trama.peTipoTrama) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32((int)trama.plNumTV) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32(trama.peFunzione) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32((int)trama.plFirstReg) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32((int)trama.pnNumDati) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32((int)trama.plTimeFreq) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.Int32(trama.plTimeout) + ",";
                                    sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, trama.psOther);
                                    sql += " ) ";
                                    m_clsDBManager.ExecuteNonQuery(sql);

                                    indVar = 0;
                                    foreach (CExtDevice.varExt item in trama.pcolTV)
                                    {
                                        // Only frame variables whose name exists in arrVar are
                                        // stored, and indVar advances only for them. Skipped
                                        // variables leave no gap: with vars X, Y, Z where Y is
                                        // unknown, X gets 1 and Z gets 2.
                                        if (arrVar.retExistVarName(item.sVarName) != null)
                                        {
                                            indVar++;
                                            sql = string.Empty;
                                            sql += "INSERT INTO ED_VAR (ID_DEVICE,IndRete,IndDev,IndTrama, IndVar,Tag,OffByte,OffBit) values (";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(indRete) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(indDevice) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(indTrama) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(indVar) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, item.sVarName) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(item.byteoffs) + ",";
                                            sql += CSQLGlobalDataReader.CWriter.Int32(item.bitoffs);
                                            sql += " ) ";
                                            m_clsDBManager.ExecuteNonQuery(sql);
                                            }
                                    }

                                }

                            }
                        }
                    }
                }
                catch (OutOfMemoryException)
                {
                    // Any failure stops the remaining inserts and is only logged. The caller gets
                    // no error signal, and rows already executed stay as they are.
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }
            }
            /// <summary>
            /// Estrae dal database le informazioni relative alle reti di periferiche esterne,
            /// le carica in una lista di reti estarne e la popola con le riorrispettive commutazioni
            /// </summary>
            /// <param name="db">reference al database</param>
            /// <param name="optionalID">ID del device sul quale leggere le reti</param>
            public void readRetiExt(ref CSQLGlobal db, int optionalID = -1)
            {
                try
                {
                    // With the default -1 the device's own nID is read. Passing another id loads
                    // that device's networks into this instance.
                    if (optionalID == -1)
                        optionalID = this.nID;

                    string sqlText = string.Empty;
                    // Loads into a local list, so pcolRetiExt is untouched until the swap at the
                    // end. An exception before that point leaves the previous networks in place.
                    List<CExtDevice.CReteExt> retiext = new List<CExtDevice.CReteExt>();

                    sqlText = "SELECT * ";
                    sqlText = sqlText + "  FROM ED_RETI where id_device = " + optionalID;
                    sqlText += " order by indRete";
                    // Ordering by IndRete keeps the list in stored order. Each reader is closed
                    // and disposed before the next query is issued, so only one reader is open at
                    // a time.
                    CSQLGlobalDataReader mcSQLReader1 = db.Query(sqlText);

                    while (mcSQLReader1.Read() == true)
                    {
                        CExtDevice.CReteExt comm = new CExtDevice.CReteExt();
                        retiext.Add(comm);
                        // The stored index is kept in iddbread and used as the key when the child
                        // tables are queried. It may differ from the list position if stored
                        // indexes have gaps.
                        comm.iddbread = (int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "IndRete");
                        comm.peTipoRete = (CExtDevice.CReteExt.ETipoReteExt)(int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "TIPO");
                        comm.GetParamsFromStr(CSQLGlobalDataReader.CReader.String(mcSQLReader1, "ParamCfg"));
                        comm.psNome = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Nome");
                        comm.psOther = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Altro");
                    }
                    mcSQLReader1.Close();
                    mcSQLReader1.Dispose();

                    foreach (CExtDevice.CReteExt comm in retiext)
                    {
                        sqlText = "SELECT * ";
                        // Devices are filtered by both device id and network index, because
                        // indexes restart at 1 for each network.
                        sqlText = sqlText + "  FROM ED_DEV where id_device = " + optionalID + " and indrete =  " + comm.iddbread;
                        sqlText += " order by inddev";
                        mcSQLReader1 = db.Query(sqlText);

                        while (mcSQLReader1.Read() == true)
                        {
                            CExtDevice.CExtDev extDev = new CExtDevice.CExtDev();
                            comm.pcolExtDev.Add(extDev);
                            extDev.iddbread = (int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "IndDev");
                            extDev.pnModbusAddr = (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "Addr");
                            extDev.pnAlarmAddr = (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "AlmAddr");
                            extDev.pnElableAddr = (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "EnableAddr");
                            extDev.psIPDev = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "IP");
                            extDev.plPortDev = (long)SimulateVal.Val(CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "port"));
                            extDev.psOther = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Altro");
                            extDev.descr = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Descrizione");
                        }
                        mcSQLReader1.Close();
                        mcSQLReader1.Dispose();

                        foreach (CExtDevice.CExtDev extDev in comm.pcolExtDev)
                        {
                            // A failure while loading one device's frames is logged and the loop
                            // moves on to the next device, so the result can be partial without
                            // any error reaching the caller.
                            try
                            {
                                sqlText = "SELECT * ";
                                sqlText = sqlText + "  FROM ED_TRAME where id_device = " + optionalID + " and indrete =" + comm.iddbread + " and inddev =" + extDev.iddbread;
                                sqlText += " order by Indtrama";
                                mcSQLReader1 = db.Query(sqlText);
                                while (mcSQLReader1.Read() == true)
                                {
                                    CExtDevice.CTramaExt trama = new CExtDevice.CTramaExt();
                                    extDev.pcolTrame.Add(trama);
                                    trama.iddbread = (int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "IndTrama");
                                    trama.peTipoTrama = CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "TipoTrama");
                                    trama.plNumTV = CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "NumTV");
                                    trama.peFunzione = (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "Funzione");
                                    trama.plFirstReg = CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "FirstRegAddr");
                                    trama.pnNumDati = CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "NumDati");
                                    trama.plTimeFreq = CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "TimeFreq");
                                    trama.plTimeout = (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "Timeout");
                                    trama.psOther = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Other");
                                }
                                mcSQLReader1.Close();
                                mcSQLReader1.Dispose();

                                foreach (CExtDevice.CTramaExt trama in extDev.pcolTrame)
                                {
                                    try
                                    {
                                        sqlText = "SELECT * ";
                                        sqlText = sqlText + "  FROM ED_VAR where id_device = " + optionalID + " and indrete =" + comm.iddbread + " and inddev =" + extDev.iddbread + " and indTrama =" + trama.iddbread;
                                        sqlText += " order by IndVar";
                                        mcSQLReader1 = db.Query(sqlText);
                                        while (mcSQLReader1.Read() == true)
                                        {
                                            // Each row becomes a frame variable bound to arrVar
                                            // and this device, with the stored byte and bit
                                            // offsets, the fixed flag false and
                                            // CVariabile.EDSBVar.FV.
                                            CExtDevice.varExt var = new CExtDevice.varExt(
                                                arrVar,
                                                CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Tag"),
                                                this,
                                                (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "OffByte"),
                                                (int) CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "OffBit"),
                                                false,
                                                CVariabile.EDSBVar.FV
                                            );
                                            // A variable is added only if the frame has no
                                            // variable with the same name, byte offset and bit
                                            // offset, so duplicate rows load once.
                                            if (!trama.pcolTV.Exists(p => (p.psvarName == var.psvarName) && (p.bitoffs == var.bitoffs) &&
                                               (p.byteoffs == var.byteoffs)))
                                                trama.addVar(var);

                                            // iddbread is assigned after the add check, so it is
                                            // also set on a variable that was not added because it
                                            // was a duplicate.
                                            var.iddbread = (int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "IndVar");
                                        }
                                        mcSQLReader1.Close();
                                        mcSQLReader1.Dispose();
                                    }
                                    catch (OutOfMemoryException)
                                    {
                                        Logger.CheckOutOfMemory();
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                                    }
                                }
                            }
                            catch (OutOfMemoryException)
                            {
                                Logger.CheckOutOfMemory();
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                            }
                        }
                    }
                    // The device's list is replaced under _retiExtSync, reusing the existing list
                    // object when there is one. It is filled with clones of the loaded networks,
                    // bound to arrVar and this device, not with the objects built above.
                    lock (this._retiExtSync)
                    {
                        if (this.pcolRetiExt == null)
                        {
                            this.pcolRetiExt = new List<Configuratore.CExtDevice.CReteExt>();
                        }
                        else
                        {
                            this.pcolRetiExt.Clear();
                        }
                        this.pcolRetiExt.AddRange(retiext.Select(r => r.clone(arrVar, false, this)));
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }
            }
            /// <summary>
            /// Inserisce nel database tutte le comunicazioni associate ad un dispositivo e i relativi protocolli applicativi
            /// </summary>
            /// <param name="m_clsDBManager">Reference al database</param>
            public void insertComm(ref CSQLGlobal m_clsDBManager)
            {
                try
                {
                    string sql = string.Empty;
                    
                    // Removes all stored communications and protocols for this device before
                    // rewriting them. Rows come only from pcolComunicazioni, so a null list leaves
                    // none.
                    sql = "delete COMM where id_device = " + this.nID.ToString();
                    m_clsDBManager.ExecuteNonQuery(sql);
                    sql = "delete COMM_PROT where id_device = " + this.nID.ToString();
                    m_clsDBManager.ExecuteNonQuery(sql);

                    int indComm = 0;

                    if (pcolComunicazioni != null)
                    {
                        int indProt;
                        foreach (CComunicazione comm in pcolComunicazioni)
                        {
                            // Both calls rebuild the cached configuration strings; they must run
                            // before DefStrParams and psBulkCfgStr are read for the insert.
                            comm.DefGenericParams();
                            comm.DefBulkCfgStr();

                            // indComm is a 1-based position, and indProt restarts at 1 for each
                            // communication. readComm joins protocols to communications on this
                            // pair.
                            indComm++;
                            sql = string.Empty;
                            sql += "INSERT INTO COMM (ID_DEVICE,IndComm,LivelloFisico,CfgLivFis,StrCfgModem,Nome) values (";
                            sql += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                            sql += CSQLGlobalDataReader.CWriter.Int32(indComm) + ",";
                            sql += CSQLGlobalDataReader.CWriter.Int32((int)comm.peTipoTask) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, comm.DefStrParams()) + ",";
                            // Called with no argument, psBulkCfgStr returns the modem string.
                            // readComm calls it with a string to set the value.
                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, comm.psBulkCfgStr()) + ",";
                            sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, comm.psNome);
                            sql += " ) ";
                            m_clsDBManager.ExecuteNonQuery(sql);

                            indProt = 0;
                            // Protocols are stored in the order of mvarpcProtAppl, and that order
                            // is what "order by indProt" restores.
                            foreach (CComunicazione.CProtocolloApplicativo protApl in comm.mvarpcProtAppl)
                            {
                                indProt++;

                                sql = string.Empty;
                                sql += "INSERT INTO COMM_PROT (ID_DEVICE,IndComm,IndProt,TipoProt,CfgProt) values (";
                                sql += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32(indComm) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32(indProt) + ",";
                                sql += CSQLGlobalDataReader.CWriter.Int32((int)protApl.peDescrittore) + ",";
                                sql += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, protApl.GetCfgStr());
                                sql += " ) ";
                                m_clsDBManager.ExecuteNonQuery(sql);
                            }
                        }
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }
            }
            /// <summary>
            /// Legge dal database le comunicazioni e i relativi protocolli del dispositivo selezionato, o del dispositivo indicato
            /// dal parametro optionalID.
            /// Le comunicazioni vengono caricate in una lista di comunicazioni a fianco della configurazione generale (pcolComunicazioni)
            /// </summary>
            /// <param name="db">reference al db</param>
            /// <param name="optionalID">ID del dispositivo opzionale dal quale leggere le comunicazioni</param>
            public void readComm(CSQLGlobal db, int optionalID = -1)
            {
                try
                {
                    // The default -1 means the device's own nID; any other id loads that device's
                    // communications into this instance.
                    if (optionalID == -1)
                        optionalID = this.nID;

                    string sqlText = string.Empty;
                    // Built locally and only swapped into pcolComunicazioni at the end, so a
                    // failure while reading leaves the current list as it was.
                    List<CComunicazione> y = new List<CComunicazione>();

                    sqlText = "SELECT * ";
                    sqlText = sqlText + "  FROM COMM where id_device = " + optionalID;
                    sqlText += " order by indComm";
                    CSQLGlobalDataReader mcSQLReader1 = db.Query(sqlText);

                    while (mcSQLReader1.Read() == true)
                    {
                        CComunicazione comm = new CComunicazione();
                        y.Add(comm);
                        comm.nIndex = (int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "indComm");
                        comm.peTipoTask = (CComunicazione.ETipoTaskComm)(int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "LivelloFisico");
                        comm.GetParamsFromStr(CSQLGlobalDataReader.CReader.String(mcSQLReader1, "CfgLivFis"));
                        // Called with a string, psBulkCfgStr sets the modem configuration that
                        // insertComm writes out.
                        comm.psBulkCfgStr(CSQLGlobalDataReader.CReader.String(mcSQLReader1, "StrCfgModem"));
                        comm.psNome = CSQLGlobalDataReader.CReader.String(mcSQLReader1, "Nome");
                    }
                    mcSQLReader1.Close();
                    mcSQLReader1.Dispose();

                    foreach (CComunicazione comm in y)
                    {
                        sqlText = "SELECT * ";
                        // Protocols are selected by the stored indComm kept in nIndex, not by the
                        // position in the list.
                        sqlText = sqlText + "  FROM COMM_PROT where id_device = " + optionalID + " and indComm =" + comm.nIndex;
                        sqlText += " order by indProt";
                        mcSQLReader1 = db.Query(sqlText);

                        while (mcSQLReader1.Read() == true)
                        {
                            CComunicazione.CProtocolloApplicativo prot = new CComunicazione.CProtocolloApplicativo();
                            prot.peDescrittore = (CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo)(int)CSQLGlobalDataReader.CReader.Int32(mcSQLReader1, "TipoProt");
                            prot.SplitCfgStr(CSQLGlobalDataReader.CReader.String(mcSQLReader1, "CfgProt"));
                            comm.mvarpcProtAppl.Add(prot);
                        }
                        mcSQLReader1.Close();
                        mcSQLReader1.Dispose();
                    }
                    // Uses the same lock object as the network list. The existing list is cleared
                    // and refilled with clones, so outside references to the list object stay
                    // valid.
                    lock (this._retiExtSync)
                    {
                        if (this.pcolComunicazioni == null)
                            this.pcolComunicazioni = new List<CComunicazione>();
                        else
                            this.pcolComunicazioni.Clear();

                        this.pcolComunicazioni.AddRange(y.Select(r => r.clone()));

                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }
            }

            /// <summary>
            /// Adds one HMI entry for a variable to cTab1 unless the variable is disabled or an
            /// entry with the same tag already exists. Tag and description are copied, and the two
            /// state labels are split from the state descriptions.
            /// </summary>
            public void addvarHMI(CManager.Variabile CCan, CTable cTab1, string jolly = "")
            {
                if (CCan.disabled)
                    return;

                CVars cVarx = new CVars();
                cVarx.psPrefix = CCan.sTag;
                cVarx.psDescrizione = CCan.sDescrizione;
                // Joins the two state texts with "/" and splits again at the joining slash. "ON" and
                // "OFF" give "ON/OFF", so nSlash is 3, label0 is "ON" and label1 is "OFF". A slash
                // inside a text stays in its label: "A/B" and "C" give "A/B" and "C".
                string sDescr = CCan.sDescStato0 + "/" + CCan.sDescStato1;
                int nSlash = (CCan.sDescStato0 ?? "").Length + 1;
                if (nSlash > 0)
                {
                    cVarx.psLabel0 = sDescr.Substring(0, nSlash - 1);
                    cVarx.psLabel1 = sDescr.Substring(nSlash);
                }
                else
                {
                    cVarx.psLabel0 = "0";
                    cVarx.psLabel1 = "1";
                }
                // The jolly argument is stored as given in isJolly, empty by default.
                cVarx.isJolly = jolly;

                // Duplicates are detected by prefix only; the first entry added for a tag is kept
                // and later ones are ignored.
                if (cTab1.pcolVar.Find(c => c.psPrefix == cVarx.psPrefix) == null)
                    cTab1.pcolVar.Add(cVarx);
            }
            /// <summary>
            /// Adds a table entry for a variable family when the variable at the table's start
            /// index exists and permits the requested access. Returns false when the entry is
            /// refused, and true when the variable qualifies, even if the prefix was already
            /// present and nothing new was added.
            /// </summary>
            public bool addvarHMITable(string Prefix, string Desc, ref CTable cTab1, string startingPadder,
                bool read = true)
            {
                CManager.Variabile cVar = null;
                string indexstart = cTab1.pnIndexStart.ToString();
                // The lookup tag is the prefix followed by the table's start index, e.g. prefix
                // "TEMP" with pnIndexStart 1 looks for "TEMP1".
                cVar = arrVar.FirstOrDefault(p => p.sTag == Prefix + indexstart);

                if (cVar != null)
                {
                    // For read = true the variable must be readable by the HMI; for read = false
                    // it must be writeable. Otherwise no entry is added.
                    if (!(cVar.bReadableHMI && read || cVar.bWriteableHMI && !read))
                        return false;
                }
                else
                {
                    return false;
                }

                CVars cVarx = new CVars();
                cVarx.psPrefix = Prefix;
                cVarx.psDescrizione = Desc;

                // A blank startingPadder falls back to the table's start index as text, e.g. "1".
                if (string.IsNullOrWhiteSpace(startingPadder))
                {
                    cVarx.startingPadder = cTab1.pnIndexStart.ToString();
                }
                else
                {
                    cVarx.startingPadder = startingPadder;
                }

                if (cVar != null)
                {
                    cVarx.psLabel0 = cVar.sDescStato0;
                    cVarx.psLabel1 = cVar.sDescStato1;
                }
                else
                {
                    cVarx.psLabel0 = "0";
                    cVarx.psLabel1 = "1";
                }

                // Added only when no entry with the same prefix exists yet, so a second call for
                // the same prefix keeps the first entry's description and padder.
                if (cTab1.pcolVar.Find(c => c.psPrefix == cVarx.psPrefix) == null)
                    cTab1.pcolVar.Add(cVarx);

                // True means the variable qualified for the table, not necessarily that a new
                // entry was inserted.
                return true;
            }

        }
    }
}
