/*
 * Loads a Device's full configuration from the database, either from a stored serialized snapshot
 * or by reading variables, alarm actions, communications, external networks, blocks, file slots
 * and attachments, partly in parallel tasks. When loading finishes it writes a log entry.
 * clearDisabled strips the disabled variables, external networks, their units and frames, and
 * blocks out of a device and gathers them in a separate Device; disableGroupRecoursive walks the
 * block tree for it. Log entries are written through insert_Device_Log, which tags some codes with
 * the calling assembly and sends them through MBroker when the connection reports isOmnia;
 * getList_Evnt_log and getList_Evnt_log_Omnia read them back. checkLabelDevisu adds
 * Italian/English label pairs when no LABEL block has sub-blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using RESRC = Configuratore.Properties.Resources;


namespace Configuratore
{
    public partial class CManager
    {

        public partial class Device : DeviceMainInfo
        {
            /// <summary>
            /// Builds a new Device of the same nTipoDevice and lets copyDev fill it from this
            /// instance, passing true as copyDev's third argument.
            /// </summary>
            public Device clone()
            {
                Device tmp = new Device(this.nTipoDevice);
                copyDev(this, tmp, true);
                return tmp;
            }
            /// <summary>
            /// Returns true for every omnia_stateclient value except SENDABLE, COMMITABLE,
            /// EDITABLE_MU and BUSBYOTHERS. For example, a state other than those four gives true,
            /// while SENDABLE gives false.
            /// </summary>
            public bool isOnlyReadable()
            {
                if (omnia_stateclient != MBroker.STATECLIENT.SENDABLE
                    && omnia_stateclient != MBroker.STATECLIENT.COMMITABLE
                    && omnia_stateclient != MBroker.STATECLIENT.EDITABLE_MU
                    && omnia_stateclient != MBroker.STATECLIENT.BUSBYOTHERS)
                    return true;
                return false;
            }
            /// <summary>
            /// True only for SENDABLE. SENDABLE is also one of the states isOnlyReadable treats as
            /// not read-only, so callers can use the two checks together to single out a device
            /// that may only be read and sent.
            /// </summary>
            public bool isOnlyReadSend()
            {
                if (omnia_stateclient == MBroker.STATECLIENT.SENDABLE)
                    return true;
                return false;
            }
            /// <summary>
            /// prende tutti i pezzi disattivati dal device e li mette in un oggetto
            /// </summary>
            public static Device clearDisabled(ref Device dev)
            {
                // Collects the tags of the disabled variables, so that disableGroupRecoursive can
                // later drop the block sub-variables that refer to them.
                List<string> lvardisabled = new List<string>();
                // mod is what the caller gets back and holds the disabled pieces; dev itself is
                // changed in place through the ref parameter.
                Device mod = new Device(dev.nTipoDevice);
                // Disabled variables stay in dev.arrVar: a clone goes into mod, and the original
                // keeps its slot with alarm disabled and HMI read and write turned off, so indexes
                // into arrVar stay valid.
                for (int i = 0; i < dev.arrVar.Count; i++)
                {
                    if (dev.arrVar[i].disabled)
                    {
                        // clone receives dev, the device that owns the variable.
                        mod.arrVar.Add(dev.arrVar[i].clone(dev));
                        dev.arrVar[i].psParamAlm.bDisabilita = true;
                        dev.arrVar[i].bReadableHMI = false;
                        dev.arrVar[i].bWriteableHMI = false;
                        lvardisabled.Add(dev.arrVar[i].sTag);
                    }
                }
                // A disabled external network is moved whole into mod and removed from dev. An
                // enabled network is scanned for disabled units and frames instead.
                for (int i = 0; i < dev.pcolRetiExt.Count; i++)
                {

                    if (dev.pcolRetiExt[i].disabled)
                    {
                        mod.pcolRetiExt.Add(dev.pcolRetiExt[i]);
                        // RemoveAt shifts the next network into slot i, so i-- makes the loop read
                        // that slot again; without it the item after every removed one would be
                        // skipped. Example: with networks A (disabled) and B, removing A at index
                        // 0 puts B at 0, and i-- brings the next pass back to index 0.
                        dev.pcolRetiExt.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        // updated makes sure an enabled network with disabled children is added to
                        // mod at most once, however many units or frames are removed from it.
                        bool updated = false;
                        for (int o = 0; o < dev.pcolRetiExt[i].pcolExtDev.Count; o++)
                            if (dev.pcolRetiExt[i].pcolExtDev[o].disabled)
                            {
                                if (!updated)
                                {
                                    // The network is added on the first disabled unit it contains,
                                    // before that unit is removed from dev.
                                    mod.pcolRetiExt.Add(dev.pcolRetiExt[i]);
                                    updated = true;
                                }
                                // A disabled unit is dropped from the network in dev, and o--
                                // re-reads the shifted slot in the same way as i-- above.
                                dev.pcolRetiExt[i].pcolExtDev.RemoveAt(o);
                                o--;
                            }
                            else
                            {
                                // For an enabled unit, disabled frames are removed one level
                                // deeper, with the same step back on the index and the same single
                                // add of the network to mod.
                                for (int u = 0; u < dev.pcolRetiExt[i].pcolExtDev[o].pcolTrame.Count; u++)
                                    if (dev.pcolRetiExt[i].pcolExtDev[o].pcolTrame[u].disabled)
                                    {
                                        if (!updated)
                                        {
                                            mod.pcolRetiExt.Add(dev.pcolRetiExt[i]);
                                            updated = true;
                                        }
                                        dev.pcolRetiExt[i].pcolExtDev[o].pcolTrame.RemoveAt(u);
                                        u--;
                                    }
                            }
                    }
                }
                // Blocks are handled last because this pass needs lvardisabled, which the variable
                // loop above has filled.
                disableGroupRecoursive(ref dev.blocks, ref mod.blocks, lvardisabled);

                return mod;
            }

            /// <summary>
            /// Recursively removes from lBlk every block flagged disabled, and from each block
            /// every VARIABILE sub-variable whose psvarName is in vardisabled. A clone(false) of
            /// each affected block goes into lDisabledThing. Returns true once anything at this
            /// level or below has been disabled.
            /// </summary>
            public static bool disableGroupRecoursive(ref List<CBlocks.cBlock> lBlk, ref List<CBlocks.cBlock> lDisabledThing, List<string> vardisabled)
            {//pulisco dalla vecchia lista le variabili che vengono inviate come disattivate nel curent device
                bool isSomethingDisabled = false;
                for (int i = 0; i < lBlk.Count; i++)
                {
                    // The clone is taken before any sub-variable of this block is removed, so it
                    // is made from the block as it was on entry.
                    CBlocks.cBlock tmp = lBlk[i].clone(false);
                    bool blockHit = false;
                    // Receives the disabled children found by the recursive call into subBlocks.
                    // It is not attached to anything afterwards.
                    List<CBlocks.cBlock> lDisabledSubThing = new List<CBlocks.cBlock>();
                    for (int u = 0; u < lBlk[i].subVars.Count; u++)
                        if (lBlk[i].subVars[u].funzione == CBlocks.cBlock.CSubVars.FUNZIONI.VARIABILE && vardisabled.Contains(lBlk[i].subVars[u].psvarName))
                        {
                            isSomethingDisabled = true;
                            blockHit = true;
                            lBlk[i].subVars.RemoveAt(u);
                            u--;
                        }
                    // Because of the short-circuit ||, the recursion runs only when the block
                    // itself is not disabled, so a disabled block is removed whole without
                    // visiting its sub-blocks. A block that only has disabled descendants stays in
                    // lBlk after its sub-tree has been pruned.
                    if (lBlk[i].disabled || disableGroupRecoursive(ref lBlk[i].subBlocks, ref lDisabledSubThing, vardisabled))
                    {
                        isSomethingDisabled = true;
                        blockHit = true;
                        if (lBlk[i].disabled)
                        {
                            // Same step back on the index as in clearDisabled, so the block that
                            // moves into slot i is still examined.
                            lBlk.RemoveAt(i);
                            i--;
                        }
                    }
                    // Only a block that was itself affected has its clone appended.
                    if (blockHit)
                    {
                        lDisabledThing.Add(tmp);
                    }
                }
                return isSomethingDisabled;
            }
            /// <summary>
            /// Resets the device before a fresh read: dtDatora gets the current UTC time,
            /// dtSaveOnDB gets a fixed constant, and every sub-collection is replaced by an empty
            /// instance. getAllFromDB uses a stored snapshot only when the snapshot's dtSaveOnDB
            /// equals this one.
            /// </summary>
            public void clearForRead()
            {
                this.dtDatora = DateTime.UtcNow;
                this.dtSaveOnDB = new DateTime(2020, 1, 1);
                aquaComm = new CAquaComm();
                // The new variable list is built with this device as its owner.
                arrVar = new CListVar(this);
                this.azioniAlm = new List<Azioni_Allarme>();
                this.pcolComunicazioni = new List<CComunicazione>();
                this.pcolRetiExt = new List<CExtDevice.CReteExt>();
                this.pWebMenu = new cWebMenu();
                this.blocks = new List<CBlocks.cBlock>();
            }
            /// <summary>
            /// Writes this.version into the device row with ID_DEVICE equal to nID. Nothing is
            /// written on an Omnia connection. The version string is formatted by CWriter.String,
            /// and the id is formatted with ToString.
            /// </summary>
            public void updateVersionDB(ref CSQLGlobal m_clsDBManager)
            {
                if (m_clsDBManager.isOmnia()) return;
                string query = string.Empty;
                query += " update device set version = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, this.version) + " WHERE ";
                query += " ID_DEVICE=" + this.nID.ToString();
                m_clsDBManager.ExecuteNonQuery(query);
            }
            public void insert_Device_Log(ref CSQLGlobal m_clsDBManager, codiceLog cod, string message = "")
            {
                // For the send and read codes listed in canBeFromLocalRaibow, the message is
                // prefixed with its origin, which is found by scanning the call stack. All other
                // codes keep the message unchanged.
                if (canBeFromLocalRaibow(cod))
                {
                    if (IsCallerFromConfiguratore())
                        message = "Executed by local Rainbow; " + message;
                    else
                        message = "Executed from remote process; " + message;
                }
                // On an Omnia connection the entry goes through MBroker, with this device's
                // omnia_iddev and nID; otherwise the static overload inserts a DEVICE_LOG row.
                if (m_clsDBManager.isOmnia())
                {
                    MBroker.insert_Device_Log(ref m_clsDBManager, cod, message, omnia_iddev, nID, "");
                    return;
                }
                insert_Device_Log(ref m_clsDBManager, this.nID, cod, message);
            }
            /// <param name="m_clsDBManager">conessione a db</param>
            /// <param name="idDev">id della device</param>
            /// <param name="cod">tipo azione di log</param>
            /// <param name="message">messaggio da loggare</param>
            static public void insert_Device_Log(ref CSQLGlobal m_clsDBManager, int idDev, codiceLog cod, string message = "")
            {
                // The Omnia call here gets no device ids: idDev is appended to the message text,
                // and -1 is passed for both id arguments.
                if (m_clsDBManager.isOmnia())
                {
                    MBroker.insert_Device_Log(ref m_clsDBManager, cod, message + " iddev = " + idDev.ToString(), -1, -1, "");
                    return;
                }
                
                // Every failure except out-of-memory is swallowed, so a failed log write never
                // interrupts the caller. An out-of-memory error is handed to
                // Logger.CheckOutOfMemory and is not rethrown.
                try
                {
                    string query = string.Empty;
                    // An INSERT ... SELECT of literal values: device id, numeric log code, the
                    // current UTC timestamp written by CWriter.DateTime, and the message formatted
                    // by CWriter.String.
                    query = "insert into [DEVICE_LOG] ([ID_DEVICE],[codicelog],[DATAORA],[LOGM] ) select "
                        + idDev.ToString() + " ,"
                        + ((int)cod).ToString() + " ,"
                        + CSQLGlobalDataReader.CWriter.DateTime(DateTime.UtcNow, false)
                        + " ," + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, message);

                    m_clsDBManager.ExecuteNonQuery(query);
                }
                catch(OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Walks the call stack outward and decides by the first frame whose assembly matches.
            /// An assembly name containing RainbowBroker (any case) gives false, and the exact name
            /// Configuratore gives true. No match, or an exception while reading the stack, gives
            /// false.
            /// </summary>
            private static bool IsCallerFromConfiguratore()
            {
                try
                {
                    var stack = new StackTrace();

                    // Partiamo dal livello chiamante (1 = callee, 2 = caller diretto)
                    for (int i = 2; i < stack.FrameCount; i++)
                    {
                        // A frame may have no method, and a method may have no declaring type, for
                        // example a global or dynamic method. Such frames are skipped instead of
                        // ending the walk.
                        var method = stack.GetFrame(i)?.GetMethod();
                        if (method?.DeclaringType?.Assembly == null)
                            continue;

                        string assemblyName = method.DeclaringType.Assembly.GetName().Name;
                        if (string.IsNullOrEmpty(assemblyName))
                            continue;

                        // The broker check comes before the Configuratore check, and the walk
                        // stops at the nearest match. A broker frame therefore gives false even
                        // when Configuratore frames lie further out on the stack.
                        if (assemblyName.IndexOf("RainbowBroker", StringComparison.OrdinalIgnoreCase) >= 0)
                            return false;

                        if (assemblyName.Equals("Configuratore", StringComparison.OrdinalIgnoreCase))
                            return true;
                    }
                }
                catch (Exception)
                {
                    return false;
                }

                return false;
            }

            private static bool canBeFromLocalRaibow(Device.codiceLog cod)
            {
                // These are the only codes that get an origin prefix: send, read, partial read,
                // parameter read, aborted job and device command running. All other codes return
                // false.
                switch (cod)
                {
                    case Device.codiceLog.INVIATO:
                    case Device.codiceLog.LETTO:
                    case Device.codiceLog.LETTURAPARZIALE:
                    case Device.codiceLog.LETTO_PARAMETRI:
                    case Device.codiceLog.INCJOBABORTED:
                    case Device.codiceLog.CL_COMM_DEV_RUNNING:
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Maps a log code to its display text, mostly from the localized resources; a few
            /// Omnia codes use fixed English strings instead. Any code not listed falls back to
            /// "cod:" plus the enum name, or plus the number if the value is not a defined member.
            /// </summary>
            static public string codicelog_Tostring(codiceLog cod)
            {
                string ret = string.Empty;
                switch (cod)
                {
                    case codiceLog.CREATO: ret = RESRC.Creato_su_Database; break;
                    case codiceLog.INVIATO: ret = RESRC.Inviato_al_Device; break;
                    case codiceLog.LETTO: ret = RESRC.Letto_da_Device; break;
                    case codiceLog.SALVATO: ret = RESRC.Salvato_su_Database; break;
                    case codiceLog.EXPORTCENTRO: ret = RESRC.Esportato_su_centro; break;
                    case codiceLog.CARICATA: ret = RESRC.Caricata_da_Database; break;
                    case codiceLog.LETTURAPARZIALE: ret = RESRC.Iniziata_lettura_da_periferica; break;
                    case codiceLog.DBDEFSETTED: ret = RESRC.Default_Omnia_DB_Setted; break;
                    case codiceLog.INCDEFSETTED: ret = RESRC.Default_Omnia_INC_Setted; break;
                    case codiceLog.CLDEFSETTED: ret = RESRC.Default_Omnia_CL_Setted; break;
                    case codiceLog.CL_CFG_OK: ret = RESRC.CL_CFG_OK; break;
                    case codiceLog.CL_CFG_ERROR: ret = RESRC.CL_CFG_ERROR; break;
                    case codiceLog.CL_SENDING_CFG: ret = RESRC.CL_SENDING_CFG; break;
                    case codiceLog.CL_COMM_DEV_OK: ret = RESRC.CL_COMMAND_OK; break;
                    case codiceLog.CL_COMM_INSTALL_DEV_CMD: ret = RESRC.CL_COMMAND_SENT; break;
                    case codiceLog.CL_COMM_DEV_ERROR: ret = RESRC.CL_COMMAND_ERROR; break;
                    case codiceLog.COMMIT: ret = RESRC.Omnia_commit_eseguito; break;
                    case codiceLog.COMMIT_FORCE: ret = RESRC.Omnia_commit_force_eseguito; break;
                    case codiceLog.WITHDRAW: ret = "Omnia Download Config"; break;
                    case codiceLog.WITHDRAWLOCK: ret = "Omnia Download Config Locked"; break;
                    case codiceLog.REL_LOCK: ret = "Omnia Release Download Config Locked"; break;
                    case codiceLog.CL_COMM_DEV_RUNNING: ret = "Device read/write log"; break;
                    case codiceLog.LETTO_PARAMETRI: ret = RESRC.Letti_parametri_da_Device; break;
                    case codiceLog.INCJOBABORTED: ret = RESRC.Job_abortito; break;
                    case codiceLog.DELETED: ret = RESRC.Device_eliminato; break;
                    case codiceLog.CL_RELOAD_DEV_CMD: ret = RESRC.Config_riletta_da_device; break;
                    case codiceLog.CL_WRITEINSTALL_DEV_CMD: ret = RESRC.Inviato_al_Device_e_installata; break;
                    case codiceLog.CL_WRITE_DEV_CMD: ret = RESRC.Config_cl_inviata_al_Device; break;
                    case codiceLog.CL_CMD_OK: ret = RESRC.CL_CMD_OK; break;
                    case codiceLog.CL_CMD_ERR: ret = RESRC.CL_CMD_ERROR; break;
                    case codiceLog.CL_COMMAND: ret = RESRC.CL_COMMAND; break;
                    case codiceLog.USER_ADDED: ret = RESRC.Utente_Rainbow_aggiunto; break;
                    case codiceLog.USER_DELETED: ret = RESRC.Utente_Rainbow_eliminato; break;
                    case codiceLog.GET_OMNIA_VERSION: ret = RESRC.Richiesta_versione_omnia; break;
                    case codiceLog.UPDATE_OMNIA: ret = RESRC.Aggiornamento_Omnia_avviato; break;
                    default: ret = "cod:" + cod.ToString(); break;
                }
                return ret;
            }

            /// <summary>
            /// Reads log rows joined to device so that each entry carries its tag. Rows come newest
            /// first, and ties are ordered by device id. An iddev of zero or below, including the
            /// default -1, returns the logs of all devices.
            /// </summary>
            static public List<Evnt_log> getList_Evnt_log(ref CSQLGlobal m_clsDBManager, int iddev = -1)
            {
                List<Evnt_log> lstLog = new List<Evnt_log>();
                CSQLGlobalDataReader rdr;
                string query = string.Empty;
                query += " SELECT l.*,d.tag FROM DEVICE_LOG as L,  device as d where d.id_device = l.id_device";
                if (iddev > 0)
                    query += " and d.id_device = " + iddev.ToString();
                query += " order by l.dataora desc, l.id_device  ";
                rdr = m_clsDBManager.Query(query);
                while (rdr.Read())
                {
                    Evnt_log el = new Evnt_log();
                    el.ID_DEVICE = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_DEVICE");
                    el.TAG = CSQLGlobalDataReader.CReader.String(rdr, "TAG");
                    // The stored integer is cast directly to codiceLog, so an unknown code is kept
                    // as an undefined enum value and codicelog_Tostring shows it as "cod:" plus
                    // the number.
                    el.codicelog = (Device.codiceLog)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "codicelog");
                    // el.dataora is passed as the fallback, so a NULL DATAORA leaves the default
                    // value of the new Evnt_log.
                    el.dataora = CSQLGlobalDataReader.CReader.DateTimeForNull(rdr, "dataora", el.dataora);
                    el.LOGM = CSQLGlobalDataReader.CReader.String(rdr, "LOGM");
                    lstLog.Add(el);
                }
                // The reader is closed and disposed only when the loop completes; an exception
                // while reading leaves this point unreached.
                rdr.Close();
                rdr.Dispose();
                return lstLog;
            }
            /// <summary>
            /// Builds one OR clause for each device that has a nonblank omnia_DBREM and an
            /// omnia_iddev of zero or more, selecting its log rows newer than omnia_DateLogSent.
            /// When no device qualifies, the method returns an empty list without running any
            /// query.
            /// </summary>
            static public List<Evnt_log> getList_Evnt_log_Omnia(ref CSQLGlobal m_clsDBManager, List<Device> listdev)
            {
                List<Evnt_log> lstLog = new List<Evnt_log>();
                CSQLGlobalDataReader rdr;
                string query = string.Empty;
                query += " SELECT l.*  FROM DEVICE_LOG as L where ";
                bool flag = false;
                foreach (var dev in listdev)
                {
                    if (!string.IsNullOrWhiteSpace(dev.omnia_DBREM) && dev.omnia_iddev >= 0)
                    {
                        // A DateLogSent earlier than a fixed lower bound is raised to that bound
                        // on the Device object itself, so the caller's list sees the change.
                        if (dev.omnia_DateLogSent < new DateTime(2000, 1, 1))
                            dev.omnia_DateLogSent = new DateTime(2000, 1, 1);
                        flag = true;
                        query += " (l.id_device = " + dev.nID.ToString() + " and l.dataora > " + CSQLGlobalDataReader.CWriter.DateTime(dev.omnia_DateLogSent, false) + ") or ";
                    }
                }
                if (!flag)
                    return lstLog;
                // Removes the last three characters, the "or " of the last clause, leaving ") "
                // before ORDER BY. Example: one device with nID 5 gives "where  (l.id_device = 5
                // and l.dataora > X) ".
                query = query.Remove(query.Length - 3 ,3);

                query += " order by l.id_device, l.dataora desc ";
                rdr = m_clsDBManager.Query(query);
                while (rdr.Read())
                {
                    try
                    {
                        Evnt_log el = new Evnt_log();
                        el.ID_DEVICE = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_DEVICE");
                        // Tag and omnia_iddev are taken from the Device in listdev with the same
                        // nID instead of through a join. If no device matches, dev is null, the
                        // resulting exception is logged by the catch below, and only that row is
                        // left out.
                        var dev = listdev.FirstOrDefault(p => p.nID == el.ID_DEVICE);
                        el.omnia_iddev = dev.omnia_iddev;
                        el.TAG = dev.tag;
                        el.codicelog = (Device.codiceLog)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "codicelog");
                        el.dataora = CSQLGlobalDataReader.CReader.DateTimeForNull(rdr, "dataora", el.dataora);
                        el.LOGM = CSQLGlobalDataReader.CReader.String(rdr, "LOGM");
                        lstLog.Add(el);
                    }
                    catch (OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                    }
                }
                rdr.Close();
                rdr.Dispose();
                return lstLog;
            }
            /// <summary>
            /// Loads the whole configuration into this instance. With getFromJz, slot 14 is read as
            /// hex, passed through MBroker.DecriptDeZipString2 and deserialized from JSON. If the
            /// result's dtSaveOnDB equals this one, copyDev copies it into this, and the
            /// deserialized object (not this) is returned with nothing else read and no log entry
            /// written. Any failure in that path falls through to the full read.
            /// </summary>
            public Device getAllFromDB(CSQLGlobal m_clsDBManager, bool getFromJz = true)//usata anche dalla catena
            {
                if (getFromJz)
                {
                    try
                    {
                        string hex = CManager.FileReadOnDBHex(ref m_clsDBManager, this.nID, (int)FileId.JZ);
                        if (!string.IsNullOrWhiteSpace(hex))
                        {
                            Device dev = Newtonsoft.Json.JsonConvert.DeserializeObject(MBroker.DecriptDeZipString2(hex), typeof(Device)) as Device;
                            if(dev != null && dev.dtSaveOnDB == this.dtSaveOnDB)
                            {
                                copyDev(dev, this);
                                return dev;
                            }
                        }
                    }
                    catch (OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                    }
                }

                // Variables and alarm actions are read on this thread, and reduceToFisic runs,
                // before any task starts; the JZ task below indexes into this.arrVar as it stands
                // after these steps.
                GetAllVariabile(ref m_clsDBManager);
                readAZalm(ref m_clsDBManager);
                this.arrVar.reduceToFisic(this, false, true);
                Console.WriteLine("End1");

                // Four background tasks fill aquaComm, communications, external networks and
                // blocks. They all use the same m_clsDBManager and are awaited only at the end,
                // after the file slots have been read.
                Task tn6 = Task.Factory.StartNew(() =>
                {
                    GetAquaCom(m_clsDBManager, this.nID, out this.aquaComm, this);
                    Console.WriteLine("End2");
                });
                Task tn2 = Task.Factory.StartNew(() => 
                {
                    readComm(m_clsDBManager);
                    Console.WriteLine("End3");
                });
                Task tn3 = Task.Factory.StartNew(() =>
                {
                    readRetiExt(ref m_clsDBManager);
                    Console.WriteLine("End4");
                });
                Task tn4 = Task.Factory.StartNew(() =>
                {
                    // getIdBlocks(-1) runs inside the task, and its result is passed straight to
                    // readBlocks, which fills this.blocks through ref.
                    readBlocks(ref m_clsDBManager, this.nID, getIdBlocks(ref m_clsDBManager, -1), ref this.blocks);
                    Console.WriteLine("End5");
                });
                
                try
                {
                    // Slots 1 to 7 are read one after another on this thread. Then slots 8, 11 and
                    // 12, the byte slot 10 and the JZ merge run as tasks while slot 13 is read
                    // here.
                    for (int i = 1; i <= 7; i++)
                        Files[i] = CManager.FileReadOnDBHex(ref m_clsDBManager, this.nID, i);
                    Task<string> tfFile8 = Task.Factory.StartNew(() => Files[(int)FileId.LADDER] = CManager.FileReadOnDBHex(ref m_clsDBManager, this.nID, (int)FileId.LADDER));

                    Task<string> tfFile11; 
                    // Only LogicLab devices read slot 11; any other device gets an empty string,
                    // so Files[11] is always set once the wait below returns.
                    if(this.isLogicLab())
                        tfFile11 = Task.Factory.StartNew(() => Files[(int)FileId.LOGICLAB] = CManager.FileReadOnDBHex(ref m_clsDBManager, this.nID, (int)FileId.LOGICLAB));
                    else
                        tfFile11 = Task.Factory.StartNew(() => Files[(int)FileId.LOGICLAB] = "");
                    Task<string> tfFile12 = Task.Factory.StartNew(() => Files[(int)FileId.LLPUMPINGWATER] = CManager.FileReadOnDBHex(ref m_clsDBManager, this.nID, (int)FileId.LLPUMPINGWATER));
                    Task<byte[]> tPID = Task.Factory.StartNew(() => ParamPID = CManager.FileReadOnDB(ref m_clsDBManager, this.nID, (int)FileId.PARAMPID));
                    var tJz = Task.Factory.StartNew(() => 
                    {
                        // The variables of the JZ device are sorted, and each one's position in
                        // that sorted list is used as the index into this.arrVar, copying only
                        // AWCustomExpVars. The two lists must therefore line up one to one in
                        // order and count.
                        Device devBuild = readJZ(ref m_clsDBManager, this.nID);
                        if(devBuild != null)
                        {
                            devBuild.arrVar.Sort();
                            foreach (CManager.Variabile item in devBuild.arrVar)
                            {
                                this.arrVar[devBuild.arrVar.IndexOf(item)].AWCustomExpVars = item.AWCustomExpVars.clone();
                            }
                        }
                    });
                    // Errors in slot 13 are caught on their own, so a failure there does not skip
                    // the wait on the tasks started above.
                    try
                    {
                        Files[(int)FileId.OTHER] = CManager.FileReadOnDBHex(ref m_clsDBManager, this.nID, (int)FileId.OTHER);
                    }
                    catch (OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch  { }
                    // If any awaited task fails, WaitAll throws an AggregateException. The outer
                    // catch logs it, and the attachment read below is then skipped.
                    Task.WaitAll(tfFile8, tfFile11, tfFile12, tPID, tJz);
                    if (ParamPID != null && ParamPID.Length == 0)
                        ParamPID = null;


                    Console.WriteLine("End8-12");

                    // The attachment read is started as a task and awaited at once, so it
                    // effectively runs in sequence.
                    Task<List<Attachment>> t11 = Task.Factory.StartNew(() => attachmentsList = CManager.GetAttachmentsFromDB(ref m_clsDBManager, this.nID));
                    Task.WaitAll(t11);
                    Console.WriteLine("End13");

                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                }
                // The four configuration tasks are awaited outside the try, so a failure in any of
                // them reaches the caller as an AggregateException, and the CARICATA entry is not
                // written.
                Task.WaitAll(tn6, tn2, tn3, tn4);
                Console.WriteLine("End1-5");
                // CARICATA is not one of the codes in canBeFromLocalRaibow, so the empty message
                // is logged without an origin prefix.
                this.insert_Device_Log(ref m_clsDBManager, Device.codiceLog.CARICATA, "");
                return this;
            }
            /// <summary>
            /// Reads only the variables and reduces them, leaving communications, networks, blocks
            /// and files untouched.
            /// </summary>
            public void getonlyIO(ref CSQLGlobal db)
            {
                this.GetAllVariabile(ref db);
                arrVar.reduceToFisic(this, false, true);
            }
            /// <summary>
            /// Same as getonlyIO plus communications and external networks, read one after another
            /// on the calling thread.
            /// </summary>
            public void getIOAndIOTask(ref CSQLGlobal db)
            {
                this.GetAllVariabile(ref db);
                arrVar.reduceToFisic(this, false, true);
                readComm(db);
                readRetiExt(ref db);
            }
            public void checkLabelDevisu()
            {
                // Runs only when no LABEL block has sub-blocks. It reuses the first LABEL block
                // found, or creates one with ordine 99 and appends it, then adds each key with its
                // Italian and its English text.
                if (!blocks.Exists(p => { return p.subBlocks.Count > 0 && p.tipo == (int)CBlocks.cBlock.Type.LABEL; }))
                {
                    CBlocks.cBlock blm = blocks.Find(p => { return p.tipo == (int)CBlocks.cBlock.Type.LABEL; });
                    if (blm == null)
                    {
                        blm = new CBlocks.cBlock("label", 0);
                        blm.tipo = (int)CBlocks.cBlock.Type.LABEL;
                        blm.ordine = 99;
                        blocks.Add(blm);
                    }
                    blm.addLabel("lang", "IT", "EN");
                    blm.addLabel("login", "Login", "Login");
                    blm.addLabel("logout", "logout", "logout");
                    blm.addLabel("next", "Succ", "Next");
                    blm.addLabel("prev", "Prec", "Prev");
                    blm.addLabel("alarmHist", "Storico allarmi", "Alarm history");
                    blm.addLabel("netConf", "Configurazione rete", "Network configuration");
                    blm.addLabel("note", "Note", "Note");
                    blm.addLabel("sysConf", "Configurazione sistema", "System configuration");
                    blm.addLabel("reqLev1", "Richiesto livello 1", "Requested level 1");
                    blm.addLabel("reqLev2", "Richiesto livello 2", "Requested level 2");
                    blm.addLabel("reqLev3", "Richiesto livello 3", "Requested level 3");
                    blm.addLabel("insVal", "Inserisci valore", "Insert value");
                    blm.addLabel("ok", "Ok", "Ok");
                    blm.addLabel("canc", "Canc", "Del");
                    blm.addLabel("plsWait", "Attendere prego", "Please wait");
                    blm.addLabel("ipAddr", "Indirizzo IP", "IP address");
                    blm.addLabel("sbMask", "Subnet Mask", "Subnet Mask");
                    blm.addLabel("ipGw", "Gateway", "Gateway");
                    blm.addLabel("localHr", "Ora locale (hh:mm:ss)", "Local hour (hh:mm:ss)");
                    blm.addLabel("localDt", "Data locale (aaaa/mm/gg)", "Local date (yyyy/mm/dd)");
                    blm.addLabel("tz", "Fuso orario (hh:mm)", "TimeZone (hh:mm)");
                    blm.addLabel("clockConf", "Configurazione data/ora", "Time configuration");
                    blm.addLabel("tag", "Tag", "Tag");
                    blm.addLabel("desc", "Descrizione", "Description");
                    blm.addLabel("variabili", "Variabili", "Variables");
                    blm.addLabel("confDateOff", "Ora e data sono attualmente sincronizzate con il server, utilizzare il fuso orario", "Date and time are now synchronized with the server, to change the local time use the time zone");
                }
            }
            /// <summary>
            /// Returns the highest ID_VARIABILE across the whole table, not per device. nMax stays
            /// 0 when the query returns no row.
            /// </summary>
            static public int GetMaxID_Variabile(ref CSQLGlobal m_clsDBManager)
            {
                string tmp = string.Empty;
                int nMax = 0;
                tmp += " SELECT MAX(ID_VARIABILE) AS MAX FROM VARIABILE ";
                CSQLGlobalDataReader rdr = m_clsDBManager.Query(tmp);
                while (rdr.Read())
                {
                    nMax = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "MAX");
                }
                rdr.Close();
                rdr.Dispose();
                return nMax;
            }
            public void GetAllVariabile(ref CSQLGlobal db)
            {
                this.GetAllVariabile(ref db, this.nID);
            }
            /// <summary>
            /// Reads into a temporary list first and only then clears arrVar. An exception during
            /// the read therefore leaves the previous variables in place instead of an emptied
            /// list.
            /// </summary>
            public void GetAllVariabile(ref CSQLGlobal db, int nId)
            {
                List<Variabile> tmArrVar = new List<Variabile>();
                GetAllVariabile(this.nTipoDevice, ref db, ref tmArrVar, nId);
                this.arrVar.Clear();
                foreach (Variabile var in tmArrVar)
                {
                    this.arrVar.Add(var);
                }
                return;
            }
            /// <summary>
            /// Filters by device id and, optionally, by TypeLogic. For the AI and AO types, a
            /// nonempty tipoAnalog is inserted as written into an IN list, so "1,3" gives IN (1,3).
            /// Rows are read in ID_VARIABILE order and appended to lstVar, which is not cleared
            /// first.
            /// </summary>
            static public void GetAllVariabile(Device_Tipo.idCommerciale nTipoDevice, ref CSQLGlobal db, ref List<Variabile> lstVar, int ID, CVariabile.ECanTypeLog tylog = CVariabile.ECanTypeLog.NONE, string tipoAnalog = "")
            {
                string query = string.Empty;
                query = "  SELECT VARIABILE.* FROM VARIABILE ";
                query += " WHERE VARIABILE.ID_DEVICE = " + ID.ToString();
                if (tylog != CVariabile.ECanTypeLog.NONE)
                {
                    query += " and VARIABILE.TypeLogic = " + ((int)tylog).ToString();
                    if (tylog == CVariabile.ECanTypeLog.AI || tylog == CVariabile.ECanTypeLog.AO)
                        if (tipoAnalog != "")
                            query += " and VARIABILE.TIPO_VARIABILE_ANAL_PROT in (" + tipoAnalog + ")";
                }
                query += " ORDER BY VARIABILE.ID_VARIABILE ";

                CManager.Variabile var;
                CSQLGlobalDataReader rdr = db.Query(query);
                // When isNull reports the reader unusable, the method returns with lstVar as it
                // was and skips both the history reads and the discrete values.
                if (rdr.isNull())
                    return;

                try
                {
                    while (rdr.Read())
                    {
                        var = new CManager.Variabile();
                        ReadVariabileFromRecord(ref db, rdr, var, nTipoDevice);
                        lstVar.Add(var);
                    }
                }
                finally
                {
                    rdr.Close();
                    rdr.Dispose();
                }

                // History is loaded for every variable in lstVar, including any the caller put
                // there before, and only after the first reader has been closed.
                foreach (CManager.Variabile var1 in lstVar)
                {
                    GetAllStoriciDevice(ref db, var1, ID);
                }
                // Discrete values for the whole device are ordered by variable and then by value,
                // so that rows for the same variable arrive together for the grouping reader
                // below.
                query = "Select distinct * from VARIABLE_DISCRETEVAL where id_device = " + ID.ToString();
                query += " ORDER by ID_VARIABILE,value ";
                rdr = db.Query(query);
                ReadDiscreteVariabileFromRecord(rdr, ref lstVar);
                rdr.Close();
                rdr.Dispose();
            }
            /// <summary>
            /// Relies on rows grouped by ID_VARIABILE: it looks up the variable only when the id
            /// changes, then appends each row's value, description and second description to that
            /// variable's discrete list. Rows for ids not in lstVar are skipped. Example: ids 7, 7,
            /// 9 cause two lookups.
            /// </summary>
            private static void ReadDiscreteVariabileFromRecord(CSQLGlobalDataReader rdr, ref List<Variabile> lstVar)
            {
                Variabile var = null;
                int tmpid = -9999;
                while (rdr.Read())
                {
                    // A null var also forces a lookup, so a run of rows for an unknown id repeats
                    // the search on every row and adds nothing.
                    if (tmpid != CSQLGlobalDataReader.CReader.Int32(rdr, "ID_VARIABILE") || var == null)
                    {
                        tmpid = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_VARIABILE");
                        var = lstVar.FirstOrDefault(p => { return p.nID_Variabile == tmpid; });
                    }
                    if (var != null)
                    {
                        // The discrete list is created on the first value, so variables without
                        // discrete rows keep whatever discreteVal they already had.
                        if (var.psParam.ED.discreteVal == null)
                            var.psParam.ED.discreteVal = new List<CVariabile.DISCRETEVAL>();
                        CVariabile.DISCRETEVAL tmp = new CVariabile.DISCRETEVAL();
                        tmp.value = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                        tmp.desc = CSQLGlobalDataReader.CReader.String(rdr, "DESC");

                        tmp.descBis = CSQLGlobalDataReader.CReader.String(rdr, "DESC_BIS");


                        var.psParam.ED.discreteVal.Add(tmp);
                    }
                }
            }
        
        }
    }
}
