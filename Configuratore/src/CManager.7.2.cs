/*
 * Keeps a device's alarm actions, its block tree and its external networks in step with the
 * database, and links alarm actions to variables through per-variable bit masks.
 * checkVarAzAlmandtomask turns the actions' variable lists into masks, where bit i marks the
 * action at position i in azioniAlm, and masktoVarazalm turns masks back into list entries.
 * insertAZalm stores each action with ID_ALM equal to that position, and readAZalm reloads them in
 * ID_ALM order, so the bit numbering survives a save and reload. Blocks are read recursively:
 * getIdBlocks yields comma-separated ids that readBlocks puts into an IN clause before descending
 * into each block's children, while insertBlocks writes the tree with depth-first ids that its
 * BLOCKSUB rows reproduce with the help of countBlocks. Each method that runs a query first
 * connects if the connection is closed, using Program.m_clsDBManager unless insertBlocks or
 * ClearBlock receive another connection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Configuratore
{
    /// <summary>
    /// Classe di manipolazione variabili
    /// </summary>
    public partial class CManager
    {
        /// <summary>
        /// classe Device / RTU
        /// </summary>
        public partial class Device
        {
            /// <summary>
            /// Rebuilds every variable's alarm-action masks from the varAll and varRit lists of
            /// azioniAlm. All masks are first zeroed, then each listed variable gets bit i of
            /// maskGrAzAlmA (varAll) or maskGrAzAlmR (varRit), where i is the action's position in
            /// azioniAlm. List entries that no longer resolve in arrVar, or whose bAllarme is
            /// false, are removed from the lists as a side effect. Example: a variable listed in
            /// varAll of actions 0 and 2 ends with maskGrAzAlmA = 1 + 4 = 5.
            /// </summary>
            public void checkVarAzAlmandtomask()
            {
                // Position of the current action in azioniAlm; it selects the bit, so it must
                // advance for every action, skipped ones included.
                int i = 0;
                Variabile var;
                foreach (Variabile item in arrVar)
                {
                    // Zeroing first is needed because the masks are built by addition below; bits
                    // from an earlier run would otherwise remain.
                    item.psParamAlm.maskGrAzAlmA = 0;
                    item.psParamAlm.maskGrAzAlmR = 0;
                    // Variables in a CNT variable's derived array have masks of their own and are
                    // reset as well; null slots in that array are skipped.
                    if ((item.varTypeLogic == CVariabile.ECanTypeLog.CNT) && item.psParam.CNT.derived != null)
                        foreach (Variabile item2 in item.psParam.CNT.derived)
                            if (item2 != null)
                            {
                                item2.psParamAlm.maskGrAzAlmA = 0;
                                item2.psParamAlm.maskGrAzAlmR = 0;
                            }
                }
                // With no actions the method ends after the reset, leaving every mask at 0.
                if (azioniAlm == null)
                    return;
                foreach (Azioni_Allarme item in azioniAlm)
                {
                    // A NONE action contributes no bits, but i still advances so later actions
                    // keep the bit that matches their list position.
                    if (item.tipo == Azioni_Allarme.Tipo.NONE)
                    {
                        i++;
                        continue;
                    }
                    int a;
                    for (a = 0; a < item.varAll.Count; a++)
                    {
                        // The bit is added to the variable found in arrVar, not to the list entry
                        // itself; the entry only identifies it.
                        var = arrVar.retExistVarAndCnt(item.varAll[a]);
                        // Entries that no longer exist in arrVar or are no longer alarms are
                        // dropped from the action's list.
                        if ((var == null) || (!item.varAll[a].bAllarme))
                        {
                            item.varAll.Remove(item.varAll[a]);
                            // Removing shifts the following entries down by one, so a is stepped
                            // back to examine the entry that moved into this slot.
                            a--;
                        }
                        else
                            var.psParamAlm.maskGrAzAlmA += (int)Math.Pow(2, i);
                    }
                    // Same pass over varRit, building maskGrAzAlmR with the same bit i.
                    for (a = 0; a < item.varRit.Count; a++)
                    {
                        var = arrVar.retExistVarAndCnt(item.varRit[a]);
                        if ((var == null) || (!item.varRit[a].bAllarme))
                        {
                            item.varRit.Remove(item.varRit[a]);
                            a--;
                        }
                        else
                            var.psParamAlm.maskGrAzAlmR += (int)Math.Pow(2, i);
                    }
                    i++;
                }

            }

            /// <summary>
            /// Fills this device's azioniAlm lists from the masks of arrVar's variables, the
            /// reverse direction of checkVarAzAlmandtomask.
            /// </summary>
            public void masktoVarazalm()
            {
                masktoVarazalm(azioniAlm, arrVar);
            }
            /// <summary>
            /// Mask Azioni Alm
            /// </summary>
            /// <param name="azAlm">Lista azioni</param>
            /// <param name="variabili">Lista Variabili</param>
            public static void masktoVarazalm(List<Azioni_Allarme> azAlm, CListVar variabili)
            {
                // Without actions there are no lists to fill, so nothing is changed.
                if (azAlm == null)
                    return;
                // Each variable, and each non-null variable in a CNT variable's derived array, is
                // added to the lists its mask bits select.
                foreach (Variabile item in variabili)
                {
                    singlemasktoVarazalm(item,azAlm);
                    if (item.varTypeLogic == CVariabile.ECanTypeLog.CNT && item.psParam.CNT.derived != null)
                        foreach (Variabile item2 in item.psParam.CNT.derived)
                        {
                            if (item2 != null)
                               singlemasktoVarazalm(item2,azAlm);
                        }
                }
            }
            /// <summary>
            /// Mask Azioni Alm
            /// </summary>
            /// <param name="item">Item corrente</param>
            /// <param name="azAlm">Lista azioni</param>
            public static void singlemasktoVarazalm(Variabile item, List<Azioni_Allarme> azAlm)
            {
                // Bit a of maskGrAzAlmA adds the item to varAll of azAlm[a], bit a of maskGrAzAlmR
                // to its varRit; null slots are skipped and bits at or above azAlm.Count are
                // ignored. Entries are appended to whatever the lists already hold. Example:
                // maskGrAzAlmA = 5 (binary 101) with three actions adds the item to varAll of
                // action 2 and then action 0, since a counts down.
                for (int a = azAlm.Count - 1; a >= 0; a--)
                {
                    if ((item.psParamAlm.maskGrAzAlmA & (int)Math.Pow(2, a)) != 0 && azAlm[a] != null)
                        azAlm[a].varAll.Add(item);
                    if ((item.psParamAlm.maskGrAzAlmR & (int)Math.Pow(2, a)) != 0 && azAlm[a] != null)
                        azAlm[a].varRit.Add(item);
                }
            }

            /// <summary>
            /// Mask Azioni Alm
            /// </summary>
            /// <param name="item">Item corrente</param>
            public void singlemasktoVarazalm(Variabile item)
            {
                // Unlike masktoVarazalm, no null check on azioniAlm is made on this path, so
                // azioniAlm must be non-null here.
                singlemasktoVarazalm(item, azioniAlm);
            }

            /// <summary>
            /// Inserimento Azioni di Allarme su DB
            /// </summary>
            public void insertAZalm()
            {
                // Starts at -1 so the first action is stored with ID_ALM 0, making ID_ALM equal to
                // the action's list position, which is also its bit in the variables' masks.
                Int32 nCount = -1;
                string sQuery = string.Empty;
                string cstring = string.Empty;
                
                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();
                // All existing rows of this device are removed first, so afterwards the table
                // holds only the current list.
                sQuery = "delete DEVICE_ALM where id_device = " + nID;
                Program.m_clsDBManager.ExecuteNonQuery(sQuery);



                // A null list leaves the device with no DEVICE_ALM rows, since the delete has
                // already run.
                if (azioniAlm == null)
                    return;
                // NONE actions are stored too, which keeps ID_ALM aligned with the list positions.
                foreach (Azioni_Allarme item in azioniAlm)
                {
                    nCount++;
                    // Reset for each action so destinations do not carry over from the previous
                    // row.
                    cstring = "";
                    sQuery = string.Empty;
                    sQuery += "INSERT INTO DEVICE_ALM (ID_DEVICE,ID_ALM,TIPO,MECCANISMO_RETRY,NUMERO_RETRY,ATTESA_RETRY,DURATA,DESCRIZIONE,DESTINATARI) values (";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nCount) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item.tipo) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.meccanismo_retry) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.numero_retry) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.attesa_retry) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.durata) + ",";
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.descrizione) + ",";
                    // Non-null, non-empty destinations are concatenated, each followed by '|';
                    // example: {"a", null, "b"} builds "a|b|". readAZalm splits this value on '|'
                    // and drops empty parts.
                    if (item.sDest != null)
                        for (int i = 0; i < item.sDest.Length; i++)
                        {
                            if (item.sDest[i] != null && !string.IsNullOrEmpty(item.sDest[i]))
                                cstring = cstring + item.sDest[i] + "|";
                        }
                    cstring.TrimEnd('|');
                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(cstring);
                    sQuery += " ) ";
                    Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                }
            }
            /// <summary>
            /// Lettura Azioni Allarmi da DB
            /// </summary>
            public void readAZalm(Int32 optionalID = -1)
            {
                // -1 selects this device's own nID; any other value reads the actions stored under
                // that device id.
                if (optionalID == -1)
                    optionalID = nID;
                string sQuery = string.Empty;
                // azioniAlm is discarded up front and created only when the first row arrives, so
                // a device with no rows ends with azioniAlm null rather than an empty list.
                azioniAlm = null;
                string cstring;
                List<string> alstring = new List<string>();
                if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();
                sQuery = "SELECT ID_DEVICE";
                sQuery += " ,ID_ALM";
                sQuery += " ,TIPO";
                sQuery += " ,MECCANISMO_RETRY";
                sQuery += " ,NUMERO_RETRY";
                sQuery += " ,ATTESA_RETRY";
                sQuery += " ,DURATA";
                sQuery += " ,DESCRIZIONE";
                sQuery += " ,DESTINATARI";
                sQuery += "  FROM DEVICE_ALM where id_device = " + optionalID;
                // Ordering by id_alm rebuilds the list in the positions insertAZalm saved, so the
                // bit numbering of the variable masks still matches.
                sQuery += " order by id_alm";
                Configuratore.CSQLGlobalDataReader dr = Program.m_clsDBManager.Query(sQuery);
                try
                {
                while (dr.Read())
                {
                    if (azioniAlm == null) azioniAlm = new List<Azioni_Allarme>();
                    azioniAlm.Add(new Azioni_Allarme());
                    // A new list for each row keeps the destinations of different actions apart.
                    alstring = new List<string>();
                    azioniAlm[azioniAlm.Count - 1].ID = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "ID_ALM");
                    azioniAlm[azioniAlm.Count - 1].tipo = (Configuratore.CManager.Azioni_Allarme.Tipo)(int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "TIPO");
                    azioniAlm[azioniAlm.Count - 1].meccanismo_retry = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "MECCANISMO_RETRY");
                    azioniAlm[azioniAlm.Count - 1].numero_retry = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "NUMERO_RETRY");
                    azioniAlm[azioniAlm.Count - 1].attesa_retry = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "ATTESA_RETRY");
                    azioniAlm[azioniAlm.Count - 1].durata = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "DURATA");
                    azioniAlm[azioniAlm.Count - 1].descrizione = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "DESCRIZIONE");
                    cstring = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "DESTINATARI");
                    // A value containing no '|' leaves sDest empty, even when the value itself is
                    // not empty. Empty segments, such as the one after a trailing '|', are
                    // dropped: "a|b|" gives {"a", "b"}.
                    if (cstring.IndexOf('|') >= 0)  //split restituisce sempre almeno un oggetto;
                        foreach (string s in cstring.Split('|'))
                        {
                            if (!string.IsNullOrEmpty(s))
                                alstring.Add(s);
                        }
                    // The array is sized to exactly the number of collected destinations.
                    azioniAlm[azioniAlm.Count - 1].sDest = new string[alstring.Count];
                    for (int i = 0; i < alstring.Count; i++)
                        azioniAlm[azioniAlm.Count - 1].sDest[i] = alstring[i];
                }
                }
                finally
                {
                    // Closing in finally keeps the reader from staying open when reading a row
                    // throws.
                    dr.Close();
                    dr.Dispose();
                }
            }
            /// <summary>
            /// Lettura Id Blocchi Dettagliata (Invio managed)
            /// </summary>
            /// <param name="optionalIdDev">Se differente da -1 filtra per dispositivo</param>
            /// <param name="optionalIdBloccoPadre">Se differente da -1 singolo blocco</param>
            public string getIdBlocks(Int32 optionalIdDev = -1, Int32 optionalIdBloccoPadre = -1)
            {
                // Returns ids as a comma-separated list ready for an SQL IN clause, which is how
                // readBlocks uses it. With optionalIdBloccoPadre -1 it lists the device's
                // top-level blocks (firstlevel true) from BLOCKS; otherwise it lists the child ids
                // linked to that parent in BLOCKSUB; both come in ordine order. An optionalIdDev
                // of -1 means this device's nID.
                if (optionalIdDev == -1)
                    optionalIdDev = nID;

                string sQuery = string.Empty;
                string retval;
                Configuratore.CSQLGlobalDataReader dr;
                try
                {
                    if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();
                    if (optionalIdBloccoPadre == -1)
                    {
                        sQuery = "SELECT * ";
                        sQuery += "  FROM BLOCKS where id_device = " + optionalIdDev;
                        sQuery += " and firstlevel = " + Configuratore.CSQLGlobalDataReader.CWriter.Bool(true);
                        sQuery += " order by ordine";
                    }
                    else
                    {
                        sQuery = "SELECT * ";
                        sQuery += "  FROM BLOCKSUB where id_device = " + optionalIdDev;
                        sQuery += " and idblocco = " + optionalIdBloccoPadre;
                        sQuery += " order by ordine";
                    }

                    dr = Program.m_clsDBManager.Query(sQuery);
                    // From here sQuery is reused as the accumulator for the id list.
                    sQuery = string.Empty;
                    // Each id is followed by ", "; example: ids 3, 5 and 7 build "3, 5, 7, ".
                    while (dr.Read())
                    {
                        if (optionalIdBloccoPadre == -1)
                            sQuery += Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "idblocco").ToString() + ", ";
                        else
                            sQuery += Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "idbloccosub").ToString() + ", ";

                    }
                    dr.Close();
                    dr.Dispose();
                    // The trailing ", " is cut, turning the example into "3, 5, 7"; with no rows
                    // the result is an empty string, which readBlocks treats as no children.
                    retval = string.IsNullOrEmpty(sQuery) ? string.Empty : sQuery.Substring(0, sQuery.Length - 2);

                }
                catch (Exception ee)
                {
                    // A database error is logged and reported as an empty list, so the caller
                    // reads no blocks instead of failing.
                    Logger.Log(MethodBase.GetCurrentMethod(), ee);
                    retval = string.Empty;
                }
                return retval;
            }
            /// <summary>
            /// Chiamata ricorsiva di readBlocks
            /// </summary>
            /// <param name="IdDev">Se differente da -1, filtra per rtu</param>
            /// <param name="idBlocks">lista id blocchi attesi</param>
            /// <param name="blocchi">UScita Lista Blocchi corrente</param>
            public void readBlocks(Int32 IdDev, string idBlocks, ref List<CBlocks.cBlock> blocchi)
            {
                // Loads the blocks whose ids are listed in idBlocks, then for each one recursively
                // loads its child blocks (ids from getIdBlocks with that block as parent) and its
                // BLOCKVAR variable rows. Child blocks are read from BLOCKS as well, BLOCKSUB
                // giving only the parent-child links. The descent ends at blocks with no BLOCKSUB
                // rows, whose id list is empty. Errors are logged and rethrown.
                try
                {
                    if (IdDev == -1)
                        IdDev = nID;
                    string sQuery = string.Empty;
                    // blocchi is always replaced, so an empty id list gives the caller an empty
                    // list, not null.
                    blocchi = new List<CBlocks.cBlock>();
                    if (string.IsNullOrEmpty(idBlocks))
                        return;
                    if (!Program.m_clsDBManager.IsConnected())
                        Program.m_clsDBManager.Connect();
                    sQuery = "SELECT * ";
                    sQuery += "  FROM BLOCKS where id_device = " + IdDev;
                    // idBlocks is inserted as text, so it must be a comma-separated id list like
                    // the one getIdBlocks returns.
                    sQuery += " and idblocco in (" + idBlocks + ")";
                    sQuery += " order by ordine";
                    Configuratore.CSQLGlobalDataReader dr;
                    dr = Program.m_clsDBManager.Query(sQuery);
                    CBlocks.cBlock block;
                    while (dr.Read())
                    {
                        block = new CBlocks.cBlock("", 0);
                        blocchi.Add(block);
                        block.id = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "idblocco");
                        block.tipo = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "tipo");
                        block.nome = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "nome");
                        block.descrizioneL1 = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "descrizioneL1");
                        block.descrizioneL2 = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "descrizioneL2");
                        block.ordine = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "ordine");
                        block.numeroColonne = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "NUM_COL");
                        block.startSpecial = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "START_SPECIAL");
                    }
                    // The reader is closed before the loop below, which runs further queries and
                    // recursive calls for each block.
                    dr.Close();
                    dr.Dispose();

                    CBlocks.varBlock vblock;
                    foreach (CBlocks.cBlock mblock in blocchi)
                    {
                        // The recursive call fills mblock.subBlocks through ref; when getIdBlocks
                        // finds no children it returns an empty string and the call stops with an
                        // empty list.
                        readBlocks(IdDev, getIdBlocks(IdDev, mblock.id), ref mblock.subBlocks);
                        mblock.subVars = new List<CBlocks.varBlock>();
                        sQuery = "SELECT * ";
                        sQuery += "  FROM BLOCKVAR as b where b.id_device = " + IdDev;
                        sQuery += " and idblocco = " + mblock.id;
                        sQuery += " order by ordine";
                        // Variables of the block, in ordine order; psvarName keeps the stored
                        // idvariabile text as it is.
                        dr = Program.m_clsDBManager.Query(sQuery);
                        while (dr.Read())
                        {
                            vblock = new CBlocks.varBlock();
                            mblock.subVars.Add(vblock);

                            vblock.funzione = (CBlocks.varBlock.FunzioneVar)(int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "funzione");
                            vblock.ordine = (int)Configuratore.CSQLGlobalDataReader.CReader.Int32(dr, "ordine");
                            vblock.psvarName = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "idvariabile");
                            vblock.tagvis = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "tagvis");
                            vblock.startingPadder = Configuratore.CSQLGlobalDataReader.CReader.String(dr, "startingPadder");
                        }
                        dr.Close();
                        dr.Dispose();
                    }
                }
                catch (Exception ee)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ee);
                    // Rethrown after logging so the caller sees the failure; blocks read before it
                    // stay in blocchi.
                    throw;
                }
            }
            /// <summary>
            /// Chiamata ricorsiva di inserbBlocks
            /// </summary>
            /// <param name="blocchi">Lista primo livello blocchi</param>
            /// <param name="startId">sull'id assegnato</param>
            /// <returns>Numero blocchi inseriti</returns>
            public static int insertBlocks(Int32 idDev, ref List<CBlocks.cBlock> blocchi, Int32 startId = -1, Configuratore.CSQLGlobal dbref = null, bool dbSupervisione = false, string Nomertu = "", CListVar arrvar = null)
            {
                // Writes a block tree to BLOCKS, BLOCKSUB and BLOCKVAR with ids assigned
                // depth-first: each block takes the next id and its descendants take the ids right
                // after it. The top-level call (startId -1) starts at 0, marks rows firstlevel and
                // returns the total number of ids used; a recursive call starts at its parent's id
                // + 1 and returns how many ids it consumed. With dbSupervisione rows are keyed by
                // the RTU name instead of idDev and some columns differ. Null entries are not
                // written but still consume one id.
                int nCount = startId;
                int nLocalcount = 0;
                string sQuery = string.Empty;
                // Hyphens become underscores in the RTU name, the same conversion ClearBlock
                // applies to its default name.
                if (Nomertu != "") Nomertu = Nomertu.Replace('-', '_');
                Variabile var;
                // Without a connection passed in, the program's main database is used.
                if (dbref == null)
                    dbref = Program.m_clsDBManager;
                if (!dbref.IsConnected())
                    dbref.Connect();
                if (startId == -1)
                    nCount = 0;
                if (blocchi != null)
                {
                    // Sorting in place here also fixes the order in which the parent's BLOCKSUB
                    // loop walks these blocks, since that loop runs after this recursive call
                    // returns; ids and links therefore follow the same order.
                    blocchi.Sort();
                    foreach (CBlocks.cBlock item in blocchi)
                    {
                        if (item != null)
                        {
                            // Supervision rows use column rtu instead of ID_DEVICE and have no
                            // START_SPECIAL column.
                            sQuery = "INSERT INTO BLOCKS (" + (dbSupervisione ? "rtu" : "ID_DEVICE") + ",IDblocco,TIPO,nome,descrizioneL1,descrizioneL2,firstlevel,NUM_COL," + (dbSupervisione ? "" : "START_SPECIAL,") + "ordine) values (";
                            if (dbSupervisione)
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(Nomertu) + ",";
                            else
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(idDev) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nCount) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.tipo) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.nome) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.descrizioneL1) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.descrizioneL2) + ",";
                            // True only in the top-level call; every block written by a recursive
                            // call is a child.
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Bool(startId == -1) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.numeroColonne) + ",";
                            if (!dbSupervisione)
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.startSpecial) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.ordine);
                            sQuery += ")";


                            dbref.ExecuteNonQuery(sQuery);
                            // Children are written first, starting at nCount + 1, and nLocalcount
                            // is the number of ids they used. Example: a block with id 0 and two
                            // childless children gives them ids 1 and 2, and nLocalcount 2.
                            nLocalcount = insertBlocks(idDev, ref item.subBlocks, nCount + 1, dbref, dbSupervisione, Nomertu, arrvar);
                            // nSubId walks the children's ids in the same order and steps the
                            // recursive call used to assign them.
                            int nSubId = nCount + 1;
                            for (int i = 0; i < item.subBlocks.Count; i++)
                            {
                                if (item.subBlocks[i] != null)
                                {
                                    sQuery = "INSERT INTO BLOCKSUB (" + (dbSupervisione ? "rtu" : "ID_DEVICE") + ",IDblocco,idbloccosub,ordine) values (";
                                    if (dbSupervisione)
                                        sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(Nomertu) + ",";
                                    else
                                        sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(idDev) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nCount) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nSubId) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item.subBlocks[i].ordine);
                                    sQuery += ")";
                                    dbref.ExecuteNonQuery(sQuery);
                                    // Skips the child's own descendants so the next sibling's id
                                    // is reached; the increment below then moves past the child
                                    // itself. Example: if the first child (id 1) had one child (id
                                    // 2), the second child would get id 3.
                                    nSubId += countBlocks(item.subBlocks[i].subBlocks);
                                }
                                // Also advances for null children, matching the one id the
                                // recursive call consumed for each of them.
                                nSubId++;
                            }
                            foreach (CBlocks.varBlock item2 in item.subVars)
                            {
                                if (item2 != null)
                                {
                                    // Supervision rows store the variable in column tag, with '-'
                                    // turned into '_', plus note1 and note2; otherwise it goes in
                                    // idvariabile together with startingPadder.
                                    sQuery = "INSERT INTO BLOCKVAR (" + (dbSupervisione ? "rtu" : "ID_DEVICE") + ",IDblocco," + (dbSupervisione ? "tag" : "idvariabile") + ",funzione,ordine,tagvis" + (dbSupervisione ? ",note1,note2" : ",startingPadder") + ") values (";
                                    if (dbSupervisione)
                                        sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(Nomertu) + ",";
                                    else
                                        sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(idDev) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nCount) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(dbSupervisione ? item2.psvarName.Replace('-', '_') : item2.psvarName) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item2.funzione) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(item2.ordine) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item2.tagvis);
                                    if (dbSupervisione)
                                    {
                                        sQuery += ",";
                                        // Notes come from the variable with the unconverted name
                                        // in arrvar; empty strings are written when arrvar is null
                                        // or has no such variable.
                                        if (arrvar != null)
                                        {
                                            var = arrvar.retExistVarName(item2.psvarName);
                                            if (var != null)
                                            {
                                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(var.sNoteAgg) + ",";
                                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(var.sNoteAggBis);
                                            }
                                            else
                                            {
                                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String("") + ",";
                                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String("");
                                            }
                                        }
                                        else
                                        {
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String("") + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String("");
                                        }
                                    }
                                    else
                                        sQuery += "," + Configuratore.CSQLGlobalDataReader.CWriter.String(item2.startingPadder);
                                    sQuery += ")";
                                    dbref.ExecuteNonQuery(sQuery);
                                }
                            }
                        }
                        else
                            nLocalcount = 0;
                        // Moves past this block's descendants and then the block itself. Example:
                        // with top-level blocks A (two childless children) and B, A gets 0, its
                        // children 1 and 2, B gets 3, and the call returns 4.
                        nCount += nLocalcount;
                        nCount++;
                    }


                }
                // The top-level call returns the final id count; a recursive call returns only the
                // ids it consumed beyond startId.
                return startId == -1 ? nCount : nCount - startId;
            }

            /// <summary>
            /// Counts the blocks of a subtree including all descendants; each null entry counts as
            /// one, as insertBlocks gives it an id, and a null list counts as 0.
            /// </summary>
            private static int countBlocks(List<CBlocks.cBlock> blocchi)
            {
                int n = 0;
                if (blocchi != null)
                    foreach (CBlocks.cBlock b in blocchi)
                    {
                        n++;
                        if (b != null)
                            n += countBlocks(b.subBlocks);
                    }
                return n;
            }

            /// <summary>
            /// Deletes the device's rows from BLOCKS, BLOCKSUB and BLOCKVAR, selected by rtu name
            /// in supervision mode or by nID otherwise.
            /// </summary>
            public void ClearBlock(Configuratore.CSQLGlobal dbref = null, bool dbSupervisione =false, string Nomertu ="")
            {
                string sQuery = string.Empty;
                // The default RTU name is the device tag with '-' turned into '_', the same
                // conversion insertBlocks applies to its name.
                if (Nomertu == "") Nomertu = tag.Replace('-', '_');
                if (dbref == null)
                    dbref = Program.m_clsDBManager;
                if (!dbref.IsConnected())
                    dbref.Connect();
                sQuery += " DELETE FROM BLOCKS WHERE ";
                if (dbSupervisione)
                    sQuery += "rtu = " + Configuratore.CSQLGlobalDataReader.CWriter.String(Nomertu);
                else
                    sQuery += " ID_DEVICE=" + nID.ToString();
                dbref.ExecuteNonQuery(sQuery);

                sQuery = string.Empty;
                sQuery += " DELETE FROM BLOCKSUB WHERE ";
                if (dbSupervisione)
                    sQuery += "rtu = " + Configuratore.CSQLGlobalDataReader.CWriter.String(Nomertu);
                else
                    sQuery += " ID_DEVICE=" + nID.ToString();
                dbref.ExecuteNonQuery(sQuery);
                sQuery = string.Empty;
                sQuery += " DELETE FROM BLOCKVAR WHERE ";
                if (dbSupervisione)
                    sQuery += "rtu = " + Configuratore.CSQLGlobalDataReader.CWriter.String(Nomertu);
                else
                    sQuery += " ID_DEVICE=" + nID.ToString();
                dbref.ExecuteNonQuery(sQuery);
            }
            /// <summary>
            /// Inserimento reti extra nel database
            /// </summary>
            public void insertRetiEXT()
            {
                // Replaces this device's external networks in ED_RETI, ED_DEV, ED_TRAME and
                // ED_VAR: existing rows are deleted, then each network, its devices, their frames
                // and the frames' variables are written with 1-based indices (IndRete, IndDev,
                // IndTrama, IndVar) counted within their parent. Errors are logged and rethrown;
                // statements already executed are not undone here.
                try
                {
                    Int32 numreti = 0;
                    Int32 numdev;
                    Int32 numtf;
                    Int32 numTv;
                    CVariabile var;
                    string sQuery = string.Empty;

                    if (!Program.m_clsDBManager.IsConnected()) Program.m_clsDBManager.Connect();
                    // All four tables are cleared for nID before anything is written, so a null
                    // pcolRetiExt leaves the device with no external-network rows.
                    sQuery = "delete ED_RETI where id_device = " + nID;
                    Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                    sQuery = "delete ED_DEV where id_device = " + nID;
                    Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                    sQuery = "delete ED_TRAME where id_device = " + nID;
                    Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                    sQuery = "delete ED_VAR where id_device = " + nID;
                    Program.m_clsDBManager.ExecuteNonQuery(sQuery);


                    if (pcolRetiExt != null)
                    {
                        foreach (CExtDevice.CReteExt item in pcolRetiExt)
                        {
                            item.DefGenericParams();
                            // Incremented before use, so the first network is stored as IndRete 1.
                            numreti++;
                            sQuery = string.Empty;
                            sQuery += "INSERT INTO ED_RETI (ID_DEVICE,IndRete,Tipo,ParamCfg,Nome,Altro) values (";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numreti) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item.peTipoRete) + ",";
                            // An empty parameter string is stored as "0".
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.DefStrParams().Length == 0 ? "0" : item.DefStrParams()) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.psNome) + ",";
                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item.psOther);
                            sQuery += " ) ";
                            Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                            // Device numbering restarts at 1 for each network.
                            numdev = 0;
                            foreach (CExtDevice.CExtDev item2 in item.pcolExtDev)
                            {
                                item.DefGenericParams();
                                numdev++;
                                sQuery = string.Empty;
                                sQuery += "INSERT INTO ED_DEV (ID_DEVICE,IndRete,IndDev,Addr,AlmAddr,EnableAddr,IP, Port,GenInt,Altro,Descrizione) values (";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numreti) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numdev) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item2.pnModbusAddr) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item2.pnAlarmAddr) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item2.pnElableAddr) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item2.psIPDev) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)item2.plPortDev) + ",";
                                // GenInt is always written as 0.
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(0) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item2.psOther) + ",";
                                sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(item2.descr);
                                sQuery += " ) ";
                                Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                                // Frame numbering restarts at 1 for each device.
                                numtf = 0;
                                foreach (CExtDevice.CTramaExt mbitem in item2.pcolTrame)
                                {
                                    item.DefGenericParams();
                                    numtf++;
                                    sQuery = string.Empty;
                                    sQuery += "INSERT INTO ED_TRAME (ID_DEVICE,IndRete,IndDev,IndTrama,TipoTrama,NumTv,Funzione,FirstRegAddr,NumDati,TimeFreq,Timeout,Other) values (";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numreti) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numdev) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numtf) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.peTipoTrama) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.plNumTV) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.peFunzione) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.plFirstReg) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.pnNumDati) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.plTimeFreq) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32((int)mbitem.plTimeout) + ",";
                                    sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(mbitem.psOther);
                                    sQuery += " ) ";
                                    Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                                    // Variable numbering restarts at 1 for each frame.
                                    numTv = 0;
                                    foreach (CExtDevice.varExt exitem in mbitem.pcolTV)
                                    {
                                        // Only variables still found in arrVar by name are
                                        // written, and only they advance numTv, so IndVar stays
                                        // consecutive when names are missing. Example: if the
                                        // second of three names is missing, the written rows get
                                        // IndVar 1 and 2.
                                        var = arrVar.retExistVarName(exitem.sVarName);
                                        if (var != null)
                                        {
                                            numTv++;
                                            sQuery = string.Empty;
                                            sQuery += "INSERT INTO ED_VAR (ID_DEVICE,IndRete,IndDev,IndTrama, IndVar,Tag,OffByte,OffBit) values (";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(nID) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numreti) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numdev) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numtf) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(numTv) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.String(exitem.sVarName) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(exitem.byteoffs) + ",";
                                            sQuery += Configuratore.CSQLGlobalDataReader.CWriter.Int32(exitem.bitoffs);
                                            sQuery += " ) ";
                                            Program.m_clsDBManager.ExecuteNonQuery(sQuery);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ee);
                    throw;
                }
            }

        }
    }
}
