/*
 * Stores device configurations in a SQL database, rebuilds device objects from it, and loads or
 * seeds the program's key/value settings table. savetoDB writes a device's files, a serialized
 * JSON snapshot, alarms, variables, communication data and blocks. Partway through, it calls
 * UpdateDevice, which rewrites the DEVICE row and then runs DelDeviceParam followed by
 * insDeviceParam to replace every numbered parameter. Parameters travel by numeric index:
 * getIndexProperty turns an index into an integer or text value for writing, and setPropIndex puts
 * a read row's VALUE back into the matching device field or VisPar entry. The Get* lookups read
 * the DEVICE row first and only then call readDeviceParam, which feeds the INT, STR and above-1000
 * DEVICE_FILE rows through setPropIndex. Queries run on the shared Program.m_clsDBManager
 * connection, and CheckTableImpostazioniInternzionaliExist fills Program.gblSet and Program.rac
 * from the IMPOSTAZIONI table.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Static holder with no fields of its own; its methods share state through Program members
    /// such as m_clsDBManager, gblSet, rac and device_tipo, and through the device objects passed
    /// in.
    /// </summary>
    public static class CManagerDB
    {
        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal by doubling each apostrophe, e.g. a'b
        /// becomes a''b; null turns into an empty string so the concatenation around it never sees
        /// null. It quotes TAG values and settings keys and values, while most other text columns
        /// go through CSQLGlobalDataReader.CWriter.String.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? string.Empty : s.Replace("'", "''");
        }

        public static void savetoDB(ref CSQLGlobal m_clsDBManager, ref CManager.Device dev,
                        bool newDev, bool saveOnCL, CommandCFG.VERSO verso, bool saveOnDS)
        {
        }

        /// <summary>
        /// Writes one device in a fixed order: files and attachments, the JZ snapshot, alarms, the
        /// DEVICE row and parameters via UpdateDevice, variables, AQUACOMM, COMM, external
        /// networks, blocks, the history format check and finally a SALVATO log entry. Only the
        /// first two stages sit inside try blocks that log and continue; an exception in any later
        /// stage leaves the method, so earlier writes stay in the database and the SALVATO entry is
        /// not written.
        /// </summary>
        public static void savetoDB(ref CSQLGlobal m_clsDBManager, ref CManager.Device dev)
        {
            // An exception in the file or attachment stage is logged below and skips only the rest
            // of this stage; the JSON snapshot and everything after it still run.
            try
            {
                //delete then Insert vpnFile
                if (CManager.vpnFilePresentOnDB(ref m_clsDBManager, dev.nID))
                    CManager.vpnFileDeleteOnDB(ref m_clsDBManager, dev.nID);
                // Slots 1 to 7 of dev.Files are indexed directly, so the array needs at least
                // eight entries; a blank or whitespace slot is skipped and, since the old VPN rows
                // were deleted just above, ends up with no row at all.
                for (int i = 1; i <= 7; i++)
                    if (!string.IsNullOrWhiteSpace(dev.Files[i]))
                        CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, dev.nID, i, dev.Files[i]);

                //Insert Ladder
                if (CManager.singleFilePresentOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.LADDER))
                    CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.LADDER);
                // Each single file from here on follows the same pattern: delete the stored row if
                // present, then insert only when the slot holds non-blank text. Clearing a slot in
                // memory therefore removes that file from the database at the next save.
                if (!string.IsNullOrWhiteSpace(dev.Files[(int)CManager.FileId.LADDER]))
                    CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, dev.nID, (int)CManager.FileId.LADDER, dev.Files[(int)CManager.FileId.LADDER]);

                //logicLab
                if (CManager.singleFilePresentOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.LOGICLAB))
                    CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.LOGICLAB);
                // The length check lets a device whose Files array stops before the LOGICLAB index
                // save without error; in that case the row deleted above is simply not replaced.
                if ((dev.Files.Length > (int)CManager.FileId.LOGICLAB) && !string.IsNullOrWhiteSpace(dev.Files[(int)CManager.FileId.LOGICLAB]))
                    CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, dev.nID, (int)CManager.FileId.LOGICLAB, dev.Files[(int)CManager.FileId.LOGICLAB]);

                //parametri pid
                if (CManager.singleFilePresentOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.PARAMPID))
                    CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.PARAMPID);//cancella in ogni caso, anche se do, perchè magari il device non ha più le funzionita pid ma prima le aveva
                // Unlike the text files, ParamPID is written with FileInsertOnDB rather than the
                // hex variant, and only when the array is non-null and holds at least one element;
                // a null or empty array leaves no PARAMPID row.
                if ((dev.ParamPID != null) && dev.ParamPID.Length > 0)
                    CManager.FileInsertOnDB(ref Program.m_clsDBManager, dev.nID, (int)CManager.FileId.PARAMPID, dev.ParamPID);

                // Same delete-then-insert pattern for the LLPUMPINGWATER slot, guarded by the
                // array length as for LOGICLAB.
                if (CManager.singleFilePresentOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.LLPUMPINGWATER))
                    CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.LLPUMPINGWATER);
                if ((dev.Files.Length > (int)CManager.FileId.LLPUMPINGWATER) && !string.IsNullOrWhiteSpace(dev.Files[(int)CManager.FileId.LLPUMPINGWATER]))
                    CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, dev.nID, (int)CManager.FileId.LLPUMPINGWATER, dev.Files[(int)CManager.FileId.LLPUMPINGWATER]);

                // Same pattern again for the OTHER slot.
                if (CManager.singleFilePresentOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.OTHER))
                    CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.OTHER);
                if ((dev.Files.Length > (int)CManager.FileId.OTHER) && !string.IsNullOrWhiteSpace(dev.Files[(int)CManager.FileId.OTHER]))
                    CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, dev.nID, (int)CManager.FileId.OTHER, dev.Files[(int)CManager.FileId.OTHER]);

                //attachments
                if (dev.attachmentsList != null && dev.attachmentsList.Count > 0)
                {
                    // Attachments with blank content are collected here instead of being removed
                    // at once, because removing from dev.attachmentsList inside the foreach would
                    // make the enumerator throw InvalidOperationException.
                    List<CManager.Attachment> toRemoveFromList = new List<CManager.Attachment>();
                    foreach (CManager.Attachment a in dev.attachmentsList)
                    {
                        // Attachments with content are inserted on every save; this method makes
                        // no presence check or prior delete for them.
                        if (!string.IsNullOrWhiteSpace(a.file)) CManager.InsertAttachmentOnDBHex(ref Program.m_clsDBManager, dev.nID, a);
                        else
                        {
                            // A blank file marks the attachment for removal: its database row goes
                            // first, then the entry is queued to leave the in-memory list.
                            CManager.DeleteAttachmentOnDBHex(ref Program.m_clsDBManager, dev.nID, a);
                            toRemoveFromList.Add(a);
                        }
                    }

                    // This second pass runs after enumeration has ended, so changing the list no
                    // longer disturbs the enumerator; afterwards dev.attachmentsList holds only
                    // attachments with content.
                    foreach (CManager.Attachment remf in toRemoveFromList)
                        dev.attachmentsList.Remove(remf);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with the current method; the save goes on with the JSON
                // snapshot.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            //JSoN
            try
            {
                // The timestamp is taken in UTC and rebuilt without milliseconds, e.g.
                // 10:15:42.731 becomes 10:15:42; the rebuilt value has DateTimeKind.Unspecified.
                DateTime now = DateTime.UtcNow;
                // Set before serialization so the snapshot carries the same save time that
                // UpdateDevice later writes to DATAORA_LAST_SAVE.
                dev.dtSaveOnDB = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                // The JZ row is deleted without a presence check and then inserted again, so each
                // save replaces the previous snapshot.
                CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, CManager.FileId.JZ);
                // The whole device object is serialized with Json.NET, and the text passes through
                // MBroker.EncriptZipString2 before it is stored as this device's JZ file.
                CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, dev.nID, (int)CManager.FileId.JZ,
                    MBroker.EncriptZipString2(JsonConvert.SerializeObject(dev)));
            }
            catch (Exception ex)
            {
                // A failed snapshot is logged with the tag JZ write and does not stop the save.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex, "JZ write"); ;
            }

            //DEVICE_ALM
            dev.insertAZalm(ref m_clsDBManager);

            // Runs after dtSaveOnDB has been set above; it rewrites the DEVICE row and replaces
            // all numbered parameters, so a later readDeviceParam sees the values as they stand at
            // this moment.
            UpdateDevice(dev);

            //VARIABLE
            CListVar lc_arr = dev.arrVar.genAllVar(ref m_clsDBManager, dev);

            //cancella tutte le variabili
            dev.ClearVariabile(ref m_clsDBManager);

            //inserisce le variabili.
            for (int i = 0; i < lc_arr.Count; i++)
            {
                // genAllVar has built the full variable list before ClearVariabile wiped the
                // stored rows. Each entry is held in a local because InsertVariabile takes it by
                // ref, and C# does not allow an indexer result to be passed by ref.
                CManager.Variabile sVar = lc_arr[i];
                dev.InsertVariabile(ref m_clsDBManager, ref sVar, dev);
            }

            //AQUACOMM
            CManager.InsertAquacomm(ref m_clsDBManager, dev.nID, dev.aquaComm, dev);

            //COMM
            dev.insertComm(ref m_clsDBManager);

            //RETIEXT
            dev.insertRetiEXT(ref m_clsDBManager);

            //BLOCCHI
            dev.ClearBlock(ref m_clsDBManager);
            // Stored blocks are cleared first, then dev.blocks is written again by the static
            // insertBlocks with -1 and null as its last two arguments.
            CManager.Device.insertBlocks(ref m_clsDBManager, dev.nID, ref dev.blocks, -1, null);

            //datastorici
            string ErrLogHistMess;
            // Runs the history format check of arrVar for this device once variables and blocks
            // are stored.
            dev.arrVar.formatCheckHist(dev, out ErrLogHistMess);

            // The SALVATO log entry is the last step, so it is written only when no stage outside
            // the two try blocks has thrown.
            dev.insert_Device_Log(ref m_clsDBManager, CManager.Device.codiceLog.SALVATO);
        }

        /// <summary>
        /// Produces the stored value of parameter index for writing. Integers, booleans as 1 or 0,
        /// and dates as ticks come back in lOut with isString false; text, decimals and arrays come
        /// back in sOut with isString true. An empty sProp means the index has no device field, and
        /// the value is then taken from the configuration parameters through PRITAZO. Otherwise,
        /// the field named sProp is read by reflection. The method returns false when no value can
        /// be produced; all outputs start as empty string, 0 and false.
        /// </summary>
        public static bool getIndexProperty(ref CManager.Device d, string sProp, out bool isString, out string sOut, out long lOut, int index, out bool isBigHex)
        {
            sOut = "";
            lOut = 0;
            isString = false;
            isBigHex = false;

            if (sProp.Length == 0)
            {
                // && binds tighter than ||, so this reads as 105 to 899, or above 1000. Indexes 1
                // to 104 and 900 to 1000 with no field name fall through to return false; e.g.
                // index 950 gives false, while 1200 is looked up.
                if (index >= 105 && index < 900 || index > 1000) //param configurazione
                {
                    // getParamVIS is asked for the range index..index, and the result is indexed
                    // by the absolute index, so it has to hold at least index + 1 entries; an
                    // unset entry makes the method return false.
                    VisPar[] varRaw = PRITAZO.getParamVIS(ref d, index, index);//prende il parametro di configurazione corrente
                    if (varRaw[index] != null)
                    {
                        switch (varRaw[index].tipoDato)
                        {
                            case VisPar.TipoDato.BOOL:
                                // getval returns object, so each case unboxes to the type that
                                // parameter kind holds; booleans become 1 or 0.
                                lOut = ((bool)varRaw[index].getval()) ? 1 : 0;
                                isString = false;
                                break;
                            case VisPar.TipoDato.INT:
                            case VisPar.TipoDato.PORT:
                            case VisPar.TipoDato.COMBO:
                            case VisPar.TipoDato.SIGNEDINT:
                                // All four integer-like kinds share the long route. The unboxing
                                // cast needs getval to return a boxed long, and this branch is
                                // outside the try below, so a cast failure reaches the caller.
                                lOut = (long)varRaw[index].getval();
                                isString = false;
                                break;
                            case VisPar.TipoDato.DATETIME:
                            case VisPar.TipoDato.DATE:
                                // Dates are written as DateTime.Ticks; setPropIndex rebuilds them
                                // with new DateTime(ticks), which keeps the instant but not the
                                // DateTimeKind.
                                lOut = ((DateTime)varRaw[index].getval()).Ticks;
                                isString = false;
                                break;
                            case VisPar.TipoDato.DOUBLE:
                                isString = true;
                                // double.ToString follows the current culture, so a comma decimal
                                // separator is turned into a dot: 3,75 produced under a comma
                                // culture is stored as 3.75.
                                sOut = ((double)varRaw[index].getval()).ToString().Replace(",", ".");
                                break;
                            case VisPar.TipoDato.BIGHEXSTRING:
                                // isBigHex tells insDeviceParam to store the value as a
                                // DEVICE_FILE row when the index is above 1000, instead of in
                                // DEVICE_PARAM_STR.
                                isBigHex = true;
                                isString = true;
                                sOut = ((string)varRaw[index].getval()).ToString();
                                break;
                            default:
                                isString = true;
                                // Any other kind, text included, is read as a string; ToString on
                                // a string returns the same text.
                                sOut =  ((string)varRaw[index].getval()).ToString();
                                break;
                        }
                        return true;
                    }
                    else
                        return false;
                }
                // Reached for indexes outside both configuration ranges when no field name is
                // known.
                return false;
            }

            MemberInfo m;
            Type t;
            try
            {
                // GetMember looks up public members by exact, case-sensitive name. Only the first
                // match is used, and it is treated as a field, so a property or method of that
                // name makes the cast throw and the catch below return false.
                if (d.GetType().GetMember(sProp).Length > 0)
                {
                    m = d.GetType().GetMember(sProp)[0];
                    t = ((FieldInfo)m).FieldType;
                }
                else
                {
                    // An unknown name shows a modal message box for that index and returns false,
                    // so insDeviceParam skips that parameter; the loop waits until the box is
                    // closed.
                    MessageBox.Show("error SpROP non trovata " + sProp + " " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                    return false;
                }

                // Field types are matched exactly: bool, int, long and the MASQ enum go to lOut;
                // string, float and double go to sOut; any other type is treated as an array.
                if (t == typeof(bool))
                {
                    if ((bool)(((FieldInfo)m).GetValue(d)))
                        lOut = 1;
                    else
                        lOut = 0;
                    isString = false;
                }
                else if (t == typeof(int))
                {
                    // The boxed int is unboxed as int and then widened to long.
                    lOut = (int)(((FieldInfo)m).GetValue(d));
                    isString = false;
                }
                else if (t == typeof(long))
                {
                    isString = false;
                    lOut = (long)(((FieldInfo)m).GetValue(d));
                }
                else if (t == typeof(string))
                {
                    // A null string field is stored as empty text, so null and empty cannot be
                    // told apart after a save.
                    if ((((FieldInfo)m).GetValue(d)) == null)
                        sOut = "";
                    else
                        sOut = (((FieldInfo)m).GetValue(d)).ToString();
                    isString = true;
                }
                else if (t == typeof(float) || t == typeof(double))
                {
                    // Unlike the DOUBLE configuration case above, no comma-to-dot replacement
                    // happens here, so the text follows the current culture.
                    sOut = ((FieldInfo)m).GetValue(d).ToString();
                    isString = true;
                }
                else if (t == typeof(CManager.Device.MASQ))
                {
                    // The enum is stored as its int value; setPropIndex indexes 925 and 926 cast
                    // it back.
                    lOut = (int)(CManager.Device.MASQ)(((FieldInfo)m).GetValue(d));
                    isString = false;
                }
                else //Generic Case
                {
                    // Every other field type is cast to Array, so a non-array value throws and
                    // ends in the catch with false. Each element is written with a leading pipe,
                    // booleans as 1 or 0 and null as an empty slot: {true, null, false} gives
                    // |1||0, and {3, 7} gives |3|7. setPropIndex relies on that leading pipe when
                    // it splits the text.
                    isString = true;
                    Array var = (Array)((FieldInfo)m).GetValue(d);
                    for (int i = 0; i < var.Length; i++)
                    {
                        if (var.GetValue(i) != null)
                        {
                            if (var.GetValue(i).GetType() == typeof(bool))
                            {
                                if ((bool)var.GetValue(i))
                                    sOut = sOut + "|" + "1";
                                else
                                    sOut = sOut + "|" + "0";
                            }
                            else
                                sOut = sOut + "|" + (var.GetValue(i)).ToString();
                        }
                        else
                            sOut = sOut + "|";
                    }
                }


                return true;
            }
            catch(Exception ex)
            {
                // Reflection and cast failures are logged and reported as false, so the caller
                // skips this index.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>
        /// Puts the VALUE column of the current reader row into the device member that parameter
        /// index inde stands for. Indexes 1 to 104 and 900 to 1000 map to fixed fields; every other
        /// index goes through PRITAZO's configuration parameters by kind. Integer columns are read
        /// with Int64 and narrowed with (int) where the field is int; text is read with String. Any
        /// exception is logged with the index and the row is skipped, so loading of the remaining
        /// rows continues.
        /// </summary>
        public static void setPropIndex(ref CManager.Device d, CSQLGlobalDataReader rdr, int inde, bool bigHex = false)
        {
            try
            {
            // bigHex rows carry bytes from DEVICE_FILE and are used only for indexes above 1000;
            // lower ones are ignored. readDeviceParam's file query already selects only ids above
            // 1000.
            if (bigHex && inde <= 1000)
                return;
            //choice
            if(inde == 1)
                {
                    // Boolean parameters count as true only for the exact value 1; 0, -1 or 2 all
                    // load as false.
                    d.pbHistUSB =//flag pulish in fascia usb
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                }
                else if(inde == 2)
                    d.pnCom2 =//comms port com2 baud
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 3)
                    d.pnCom3 =//comms port com3 baud
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 4)
                    d.pnCom4 =//comms port com4 baud
                    (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
            else if(inde == 5)
                d.pnserialDisplay =//comms port display baud
                    (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
            else if(inde == 6)
                    d.pbDHCP =//eth dhcp
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 7)
                    d.pbSMask =//eth subnet mask static
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 8)
                    d.psSMask =//eth subnet mask
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 9)
                    d.pbDGW =//eth default gw static
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 10)
                    d.psDGW =//eth default gw
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 11)
                    d.pbDNS1 =//eth dns1 statico
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 12)
                    d.psDNS1 =//eth dns1
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 13)
                    d.pbDNS2 =//eth dns2 statico
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 14)
                    d.psDNS2 =//eth dns2
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 15)
                    d.pbPublic =//host publico statico
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 16)
                    d.psPublic =//host publico
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 17)
                    d.pbAlive =//invia alive
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 18)
                    d.psAlive =//host keep alive
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 19)
                    d.pnAlive =//porta keep alive
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 20)
                    d.pnAliveDO =//flag si Do
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 21)
                    d.pnAliveDONC =//flag no Do
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 22)
                    d.pbAlivedDns =//DNS
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 23)
                    d.psAlivedDns =//host DNS
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 24)
                    d.pbAliveDay =//alive quotidiano
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 25)
                    d.pnAliveHour =//ora alive giornaliero
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 26)
                    d.pnAliveMinute =//minuto alive giornaliero
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 27)
                    d.pfLat =//latitudine
                        SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 28)
                    d.pfLong =//longitudine
                        SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 29)
                {
                    // Index 29 is a pipe list as built by getIndexProperty's array case: |1|0|1
                    // splits into "", "1", "0", "1". Element fw is therefore read from sf1[fw +
                    // 1], skipping the empty first part.
                    string[] sf1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE").Split('|');
                    // pbFWALL keeps its own length: extra stored values are ignored, and each
                    // missing one is set false with a message box for that element. Only the text
                    // "1" loads as true.
                    for(int fw = 0; fw < d.pbFWALL.Length; fw++)
                    {
                        if(fw + 1 < sf1.Length)
                            d.pbFWALL[fw] = (sf1[fw + 1] == "1") ? true : false;
                        else
                        {
                            d.pbFWALL[fw] = false;
                            MessageBox.Show("pbFWALL " + fw.ToString() + " not found :" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else if(inde == 30)
                    d.pbVPN =//VPN abilitata
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 31)
                    d.pbVPNServer =//VPN Slave
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 32)
                    d.psVPNServer =//VPN server
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 33)
                    d.psVPNIP =//VPN IP server
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 34)
                    d.pnVPN =//VPN porta
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 35)
                    d.pbVPNcerDup =//certificati della version precedente
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 36)
                    d.pbVPNServerSlave1 =//VPN Slave1
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 37)
                    d.psVPNIpServerSlave1 =//VPN server Slave1
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 38)
                    d.pnVPNPortSlave1 =//VPN porta Slave1
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 39)
                    d.pbVPNServerSlave2 =//VPN Slave2
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 40)
                    d.psVPNIpServerSlave2 =//VPN server Slave2
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 41)
                    d.pnVPNPortSlave2 =//VPN porta Slave2
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 42)
                {
                    // Index 42 uses the same leading-pipe format; CUtility.SubArray drops the
                    // empty first part so the remaining parts line up with psAPN positions. A
                    // value with no pipe at all leaves psAPN untouched.
                    string[] sf1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE").Split('|');
                    if(sf1.Length > 1)
                    {
                        sf1 = CUtility.SubArray(sf1, 1, sf1.Length - 1);
                        for(int ii = 0; ii < d.psAPN.Length; ii++)
                        {
                            if(ii < sf1.Length)
                                d.psAPN[ii] = sf1[ii];
                            else
                            {
                                // Missing APN entries get fixed default texts, one for positions 0
                                // and 2 and another for the rest, each with a message box.
                                if(ii == 0 || ii == 2)
                                    d.psAPN[ii] = "root";
                                else
                                    d.psAPN[ii] = "fast";
                                MessageBox.Show("psAPN " + ii.ToString() + " not found :" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }
                }
                else if(inde == 43)
                    d.pbAPNPrivato =//apn privato
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 44)
                    d.pbDhcpServerEth0 =//dhcp eth0 abilitato
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 45)
                    d.pnRangeLDhcpEth0 =//valore low range
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 46)
                    d.pnRangeHDhcpEth0 =//valore high range
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 47)
                    d.pbVPNipFrmSrvr =//imposta IP VPN dato dal Server
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 48)
                    d.pbVPNAES256 =//VPN crypto AES/256
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 49)
                    d.pbVPNHMACFirewall =//VPN crypto firewall TLS
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 50)
                    d.pbVPNtun =//VPN TUN
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 51)
                    d.pbEth1Enable =//Eth Indexded abilitata
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 52)
                    d.pbEth1Dhcp =//Eth Indexded dhcp
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 53)
                    d.psEth1IP =//Eth Indexded IP
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 54)
                    d.psEth1sMask =//Eth Indexded Subnet
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 55)
                    d.pbEth1sMask =//eth indexed statica subnet
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 56)
                    d.psEth1DGW =//eth index default gw
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 57)
                    d.pbEth1DGW =//eth index default gw statico
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 58)
                    d.pbDhcpServerEth1 =//eth index Dhcp server abilitato
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 59)
                    d.pnRangeLDhcpEth1 =//eth index low dhcp range
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 60)
                    d.pnRangeHDhcpEth1 =//eth index hige dhcp range
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 61)
                    d.pbEth2Enable =//Eth Indexded abilitata
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 62)
                    d.pbEth2Dhcp =//Eth Indexded dhcp
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 63)
                    d.psEth2IP =//Eth Indexded IP
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 64)
                    d.psEth2sMask =//Eth Indexded Subnet
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 65)
                    d.pbEth2sMask =//eth indexed statica subnet
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 66)
                    d.psEth2DGW =//eth index default gw
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 67)
                    d.pbEth2DGW =//eth index default gw statico
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 68)
                    d.pbDhcpServerEth2 =//eth index Dhcp server abilitato
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 69)
                    d.pnRangeLDhcpEth2 =//eth index low dhcp range
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 70)
                    d.pnRangeHDhcpEth2 =//eth index hige dhcp range
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 71)
                    d.enwifi =//wifi abilitata
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 72)
                    d.ipwifi =//wifi IP
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 73)
                    d.dhcpwifi =//wifi dhcp
                        CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 74)
                    d.sub_maskwifi =//wifi subnet mask
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 75)
                {
                    d.ssid = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                }
                else if(inde == 76)
                    d.secure =//Secure Protocol
                        (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 77)
                    d.passphr =//password
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 78)
                    d.APmac =
                        CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 79)
                    d.psEmailUser = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 80)
                    d.psEmailPassword = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde > 80 && inde < 82)
                    return;
                else if (inde == 82)
                    d.bDOfascia = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if (inde == 83)
                    d.bhistFascia = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                else if(inde == 84)
                    d.CO2 = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 85)
                    d.PCS = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 86)
                    d.DREL = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 87)
                    d.H2 = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 88)
                    d.Tcb = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 89)
                    d.Tpcs = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 90)
                    d.Tb = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 91)
                    d.Tmin = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 92)
                    d.Tmax = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 93)
                    d.Tfix = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 94)
                    d.Pb = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 95)
                    d.Pmin = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 96)
                    d.Pmax = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 97)
                    d.Pfix = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 98)
                    d.Z_Zbfix = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 99)
                    d.N2 = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"));
                else if(inde == 100)
                    d.expBitMask = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde <= 1000 && inde >= 900)
                {
                    // Indexes 900 to 1000 are handled in this nested chain; ids in the range that
                    // are not listed, such as 936 to 999, are read but assign nothing.
                    if(inde == 900)
                        d.enableRemoteDisplay = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                    else if(inde == 901)
                        d.ipRemoteDisplay = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 902)
                        d.portRemoteDisplay = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 903)
                        d.psAlive2 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 904)
                        d.bNTP = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                    else if(inde == 905)
                        d.sNTP1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 906)
                        d.sNTP2 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 907)
                        d.sNTP3 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 908)
                        d.sNTP4 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 909)
                        d.sNTP5 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 910)
                        d.bAPWiFi = CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                    else if(inde == 911)
                        d.pbDhcpServerWiFi =//wifiap Dhcp server abilitato
                            CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1;
                    else if(inde == 912)
                        d.pnRangeLDhcpWiFi =//wifiap low dhcp range
                            (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 913)
                        d.pnRangeHDhcpWiFi =//wifiap hige dhcp range
                            (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 914)
                        d.pnVPNKeepAlive =//VPN keep alive
                            (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 915)
                        d.pnPublicSSH =//PNPublicSSH
                            (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 916)
                        d.pnPublicHTTP =//PNPublicHTTP
                            (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 917)
                        d.pnPublicMODBUS =//PNPublicMODBUS
                            (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 918)
                        d.PswSMTP = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 919)
                        d.UserSMTP = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 920)
                        d.PortSMTP = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 921)
                        d.ServerSMTP = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if(inde == 922)
                        d.AUTT_SMTP = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 923)
                        d.ConnSMTP = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if(inde == 924)
                        d.Masq_b = ((int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    else if(inde == 925)
                        d.MasqII = (CManager.Device.MASQ)((int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE"));
                    else if(inde == 926)
                        d.MasqOI = (CManager.Device.MASQ)((int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE"));
                    else if(inde == 927)
                        d.RTUfuse = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if (inde == 928)
                        d.ipForward = ((int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1);
                    else if (inde == 929)
                        d.FrequenzaRT_RAM_Hist = ((int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE"));
                    else if (inde == 930)
                        d.customPresetCO_Start = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if (inde == 931)
                        d.customPresetCO_Len = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if (inde == 932)
                        d.customPresetHR_Start = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if (inde == 933)
                        d.customPresetHR_Len = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                    else if (inde == 934)
                        d.ctEnableRedundancy =//ridondanza abilitata
                            CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") > 0;
                    else if (inde == 935)
                        d.ctReundancy2ndIp = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                    else if (inde == 1000)
                        {
                            // Index 1000 holds pnFwallUser as a pipe list such as |5|12. After the
                            // empty first part is dropped, each part is parsed with
                            // SimulateVal.Val and cast to int. Missing entries become 0 with a
                            // message box, and a value with no pipe leaves the array as it was.
                            string[] sf1 = CSQLGlobalDataReader.CReader.String(rdr, "VALUE").Split('|');
                            if (sf1.Length > 1)
                            {
                                sf1 = CUtility.SubArray(sf1, 1, sf1.Length - 1);
                                for (int fw = 0; fw < d.pnFwallUser.Length; fw++)
                                {
                                    if (fw < sf1.Length)
                                        d.pnFwallUser[fw] = (int)SimulateVal.Val(sf1[fw]);
                                    else
                                    {
                                        d.pnFwallUser[fw] = 0;
                                        MessageBox.Show("pnFwallUser " + fw.ToString() + " not found :" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                                    }
                                }
                            }
                        }
                }
                else if(inde == 101)
                    d.sIpSecondary = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 102)
                    d.sSubnetSecondary = CSQLGlobalDataReader.CReader.String(rdr, "VALUE");
                else if(inde == 103)
                    d.nFusoOrarioLoc = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else if(inde == 104)
                    d.nFusoOrarioCentro = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE");
                else
                {
                    // Every index not matched above, mainly 105 to 899 and above 1000, is looked
                    // up as a configuration parameter; an index with no entry is skipped without a
                    // message.
                    VisPar[] varRaw = PRITAZO.getParamVIS(ref d, inde, inde);//prende solo il parametro di configurazione corrente
                    if (varRaw[inde] != null)
                    {
                        switch (varRaw[inde].tipoDato)
                        {
                            // Each kind mirrors getIndexProperty: booleans come from the value 1,
                            // integer kinds are passed as a boxed long, and dates are rebuilt from
                            // ticks; the second setval argument is true in every case.
                            case VisPar.TipoDato.BOOL:
                                varRaw[inde].setval(CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE") == 1, true);
                                break;
                            case VisPar.TipoDato.INT:
                            case VisPar.TipoDato.PORT:
                            case VisPar.TipoDato.COMBO:
                            case VisPar.TipoDato.SIGNEDINT:
                                varRaw[inde].setval(CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE"), true);
                                break;
                            case VisPar.TipoDato.DATETIME:
                            case VisPar.TipoDato.DATE:
                                varRaw[inde].setval(new DateTime(CSQLGlobalDataReader.CReader.Int64(rdr, "VALUE")), true);
                                break;
                            case VisPar.TipoDato.BIGHEXSTRING:
                                // File rows read with bigHex carry raw bytes in the value column,
                                // which CommandCFG.ByteArrayToStringHex turns into hex text; the
                                // same kind stored at 899 or below arrives as plain text from
                                // DEVICE_PARAM_STR.
                                if(bigHex)
                                    varRaw[inde].setval(CommandCFG.ByteArrayToStringHex(CSQLGlobalDataReader.CReader.Bytes(rdr, "value")), true);
                                else
                                    varRaw[inde].setval(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"), true);
                                break;
                            default:
                            varRaw[inde].setval(CSQLGlobalDataReader.CReader.String(rdr, "VALUE"), true);
                                break;
                        }
                        // Writes the updated entry back to the device through setParamVIS over the
                        // same single-index range.
                        PRITAZO.setParamVIS(ref d, varRaw, inde, inde);
                    }
                }
            }
            catch(Exception ex)
            {
                // The log line carries the failing index, and readDeviceParam moves on to the next
                // row.
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), "error inde = " + inde.ToString() + " " +  ex);
            }
        }

        /// <summary>
        /// Removes every numbered parameter of a device: rows in both parameter tables, plus
        /// DEVICE_FILE rows with id_file above 1000, which hold big hex parameters. Rows with
        /// id_file of 1000 or less are kept. UpdateDevice runs this right before insDeviceParam.
        /// </summary>
        public static void DelDeviceParam(int nID)
        {
            Program.m_clsDBManager.ExecuteNonQuery("delete from DEVICE_PARAM_INT where id_device=" + nID.ToString());
            Program.m_clsDBManager.ExecuteNonQuery("delete from DEVICE_PARAM_STR where id_device=" + nID.ToString());
            Program.m_clsDBManager.ExecuteNonQuery("delete from DEVICE_FILE where id_device=" + nID.ToString() + " and id_file > " + (1000).ToString());
        }

        /// <summary>
        /// Writes every parameter of a device as new rows and deletes nothing itself, so it relies
        /// on DelDeviceParam having run first. For each index, it asks the device for the field
        /// name, converts the value through getIndexProperty, and stores it as an INT row, a STR
        /// row, or a hex file above 1000.
        /// </summary>
        public static void insDeviceParam(CManager.Device tmpdevice)
        {
            bool isString;
            string sOut;
            long lOut;
            string StrSQL = string.Empty;
            bool bigHex;
            // Connects the shared database first if it is not already connected.
            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            // The index range 1 to 1637 is fixed here; an index is stored only when
            // getIndexProperty returns true for it.
            for(int i = 1; i <= 1637; i++)
            {
                if(CManagerDB.getIndexProperty(ref tmpdevice, tmpdevice.getStrPropFromIndex(i), out isString, out sOut, out lOut, i, out bigHex))
                {
                    // Big hex values above 1000 become DEVICE_FILE rows with id_file equal to the
                    // index, the same rows DelDeviceParam removes and readDeviceParam reads back.
                    // Big hex values from 105 to 899 fall through to DEVICE_PARAM_STR.
                    if (bigHex && i > 1000)
                    {
                        CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, tmpdevice.nID, i, sOut);
                    }
                    else
                    {
                        // isString picks the table: DEVICE_PARAM_STR for text values and
                        // DEVICE_PARAM_INT for numbers.
                        StrSQL = "insert into DEVICE_PARAM_" + (isString ? "STR" : "INT");
                        // An INSERT ... SELECT with plain values and no FROM clause inserts
                        // exactly one row.
                        StrSQL += "  (id_device,id_PARAM, VALUE) select " + tmpdevice.nID.ToString();
                        StrSQL += " ," + CSQLGlobalDataReader.CWriter.Int32(i);
                        if(isString)
                            StrSQL += " ," + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, sOut);
                        else
                            StrSQL += " ," + CSQLGlobalDataReader.CWriter.Long(lOut);
                        // One statement runs per parameter, so a full write issues up to 1637
                        // statements.
                        Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                    }
                }
            }

        }

        /// <summary>
        /// Loads all stored parameters of a device in three passes: integer rows, then text rows,
        /// then DEVICE_FILE rows above 1000 as big hex, each row handed to setPropIndex. When
        /// optionalID is -1, the device's own nID is used; any other value loads that id's
        /// parameters into this object. The variable map is rebuilt once at the end, after every
        /// parameter is in place.
        /// </summary>
        public static void readDeviceParam(CManager.Device tmpdevice, int optionalID = -1)
        {
            if(optionalID == -1)
                optionalID = tmpdevice.nID;
            string StrSQL = string.Empty;
            StrSQL += "SELECT ID_PARAM, VALUE FROM DEVICE_PARAM_INT ";
            StrSQL += "WHERE ID_DEVICE=" + optionalID.ToString();
            CSQLGlobalDataReader rdrDati = Program.m_clsDBManager.Query(StrSQL, -1);
            while(rdrDati.Read())
            {
                setPropIndex(ref tmpdevice, rdrDati, (int)CSQLGlobalDataReader.CReader.Int32(rdrDati, "ID_PARAM"));
            }
            // Each reader is closed and disposed before the next query opens one on the same
            // connection.
            rdrDati.Close(); rdrDati.Dispose();

            StrSQL = string.Empty;
            StrSQL += "SELECT ID_PARAM, VALUE FROM DEVICE_PARAM_STR ";
            StrSQL += "WHERE ID_DEVICE=" + optionalID.ToString();
            rdrDati = Program.m_clsDBManager.Query(StrSQL, -1);
            while(rdrDati.Read())
            {
                setPropIndex(ref tmpdevice, rdrDati, (int)CSQLGlobalDataReader.CReader.Int32(rdrDati, "ID_PARAM"));
            }
            rdrDati.Close(); rdrDati.Dispose();

            StrSQL = string.Empty;
            // id_file is aliased to id_param so the same ID_PARAM read serves all three passes;
            // the true flag below makes setPropIndex read the value as bytes.
            StrSQL += "SELECT id_file as id_param, value FROM DEVICE_FILE ";
            StrSQL += "WHERE ID_DEVICE=" + optionalID.ToString() + " and id_file > " + (1000).ToString();
            rdrDati = Program.m_clsDBManager.Query(StrSQL, -1);
            while(rdrDati.Read())
            {
                setPropIndex(ref tmpdevice, rdrDati, (int)CSQLGlobalDataReader.CReader.Int32(rdrDati, "ID_PARAM"), true);
            }
            rdrDati.Close(); rdrDati.Dispose();
            // regenMap runs last so it works on the freshly loaded parameters.
            tmpdevice.arrVar.regenMap(tmpdevice);
        }

        /// <summary>
        /// Rewrites the DEVICE row of tmpdevice from its fields, then replaces all of its numbered
        /// parameters. The UPDATE, DELETE and INSERT statements run one after another, so an
        /// exception part-way stops the remaining ones.
        /// </summary>
        public static void UpdateDevice(CManager.Device tmpdevice)
        {
            string StrSQL = string.Empty;
            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            // hwv is derived from the device type right before writing, so the hardware column
            // follows nTipoDevice rather than an earlier hwv.
            tmpdevice.hwv = CManager.Device_Tipo.gethwv(tmpdevice.nTipoDevice);
            StrSQL = "update DEVICE set ";
            // TAG is quoted by hand through SqlText, while the other text columns go through
            // CWriter.String.
            StrSQL += "  TAG = '" + SqlText(tmpdevice.tag) + "'";
            StrSQL += " ,INDIRIZZO_RTU = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.nIdRtuAddr);
            StrSQL += " ,PASSWORD1 = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.password1);
            StrSQL += " ,PASSWORD2 = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.password2);
            StrSQL += " ,PASSWORD3 = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.password3);
            StrSQL += " ,PASSWORD_CENTRIPETA = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.passwordCentripeta);
            StrSQL += " ,ORA_LEGALE_VISUAL = " + CSQLGlobalDataReader.CWriter.Bool(tmpdevice.bVisOraLegale);
            StrSQL += " ,UBICAZIONE = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.sUbicazione);
            StrSQL += " ,INFO_DISPOSITIVO = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.sDescrizione);
            StrSQL += " ,INDIRIZZO_IP = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.psIPaddr);
            StrSQL += " ,NUMERO_TELEFONO = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.psNumTelefono);
            StrSQL += " ,ORAINIZIOGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.oraInizioGiorno);
            StrSQL += " ,MINUTOINIZIOGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.minutoInizioGiorno);
            StrSQL += " ,ORAFINEGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.oraFineGiorno);
            StrSQL += " ,MINUTOFINEGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.minutoFineGiorno);
            // Coordinates and altitude are written as text via ToString, so their format follows
            // the current culture.
            StrSQL += " ,LONGITUDINE = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.pfLong.ToString());
            StrSQL += " ,LATITUDINE = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.pfLat.ToString());
            StrSQL += " ,ALTITUDINE = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, tmpdevice.fAltitudine.ToString());
            StrSQL += " ,hardware = " + CSQLGlobalDataReader.CWriter.Int32((int)(tmpdevice.hwv));
            StrSQL += " ,flagsRTU = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.flagsRTU);
            // DATAORA_LAST_SAVE takes dtSaveOnDB as it stands; savetoDB sets it just before
            // calling here, and other callers write whatever value the device holds.
            StrSQL += ", DATAORA_LAST_SAVE = " + CSQLGlobalDataReader.CWriter.DateTime(tmpdevice.dtSaveOnDB);
            StrSQL += " where id_device=" + tmpdevice.nID.ToString();
            Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
            // The DEVICE row is updated first; then all parameters are deleted and inserted again,
            // in that order.
            DelDeviceParam(tmpdevice.nID);
            insDeviceParam(tmpdevice);
        }

        /// <summary>
        /// Converts the enum to its numeric text, e.g. a member with value 12 becomes "12", and
        /// hands over to the string overload.
        /// </summary>
        public static CManager.Device InsertDevice(ref CSQLGlobal m_clsDBManager, string tagDevice,
            CManager.Device_Tipo.idCommerciale tipoDevice, int areaDevice, int rtuAddr, int flagsRTU)
        {
            return InsertDevice(ref m_clsDBManager, tagDevice, ((int)(tipoDevice)).ToString(), areaDevice, rtuAddr, flagsRTU);
        }

        /// <summary>
        /// Creates the DEVICE row for a new device with id MAX(ID_DEVICE) + 1, logs it as created,
        /// and returns an in-memory device with that id. Only the DEVICE row and the log entry are
        /// written here; parameters, files and variables exist only in memory until the device is
        /// saved.
        /// </summary>
        public static CManager.Device InsertDevice(ref CSQLGlobal m_clsDBManager, string tagDevice,
            string tipoDevice, int areaDevice, int rtuAddr, int flagsRTU)
        {
            int maxDev = 0;
            string StrSQL = string.Empty;

            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            StrSQL = " SELECT MAX(ID_DEVICE) AS MAXDEV FROM DEVICE ";
            CSQLGlobalDataReader rdrCount = Program.m_clsDBManager.Query(StrSQL, -1);
            try
            {
                // Reads the single aggregate row; e.g. a highest id of 41 gives the new id 42.
                while(rdrCount.Read()) { maxDev = (int)CSQLGlobalDataReader.CReader.Int32(rdrCount, "MAXDEV") + 1; }
            }
            finally
            {
                // The finally closes the reader even when reading the maximum throws.
                rdrCount.Close(); rdrCount.Dispose();
            }

            // A type missing from the list falls back to the default type.
            CManager.Device_Tipo.idCommerciale tipoId = Program.device_tipo.Find((CManager.Device_Tipo p) => { return ((int)p.ID).ToString() == tipoDevice; })?.ID ?? Program.gblSet.tipoDeviceDefault;
            StrSQL = " INSERT INTO DEVICE (ID_DEVICE,TAG,ID_TIPO_DEVICE,DATAORA_CREATE,";
            StrSQL += "DATAORA_LAST_LOAD,UBICAZIONE,INFO_DISPOSITIVO,AREA3,hardware,flagsRTU) ";
            StrSQL += " VALUES(";
            StrSQL += maxDev.ToString() + ",";
            StrSQL += "'" + SqlText(tagDevice) + "',";
            // The raw tipoDevice text goes into ID_TIPO_DEVICE, while the hardware column uses
            // tipoId. Text that matches no listed type, e.g. 999, is stored as given, with the
            // hardware of the default type.
            StrSQL += tipoDevice + ",";
            // Creation and last-load times come from the database server clock through GETDATE().
            StrSQL += " GETDATE(),";
            StrSQL += " GETDATE(),";
            // Location and description start as empty strings.
            StrSQL += "'',";
            StrSQL += "'',";
            StrSQL += areaDevice.ToString();
            StrSQL += "," + ((int)CManager.Device_Tipo.gethwv(tipoId)).ToString();
            StrSQL += "," + flagsRTU.ToString();
            StrSQL += ")";
            Program.m_clsDBManager.ExecuteNonQuery(StrSQL);

            // The log entry uses the new id before any device object exists.
            CManager.Device.insert_Device_Log(ref m_clsDBManager, maxDev, CManager.Device.codiceLog.CREATO);

            CManager.Device dev;
            try
            {
                // Find returns null for an unlisted type, and reading .ID then throws, so the
                // catch builds the device with the default type, the same fallback tipoId used
                // above.
                dev = new CManager.Device(Program.device_tipo.Find((CManager.Device_Tipo p) => { return ((int)p.ID).ToString() == tipoDevice; }).ID);
            }
            catch
            {
                dev = new CManager.Device(Program.gblSet.tipoDeviceDefault);
            }
            dev.nID = maxDev;
            dev.nTipoDevice = tipoId;
            // password3 starts as gblSet.lev3passwordDefault, and hwv is derived again from the
            // chosen type.
            dev.password3 = Program.gblSet.lev3passwordDefault;
            dev.tag = tagDevice;
            dev.nIdRtuAddr = rtuAddr;
            dev.hwv = CManager.Device_Tipo.gethwv(dev.nTipoDevice);
            dev.flagsRTU = flagsRTU;
            return dev;
        }

        /// <summary>
        /// Removes a device and its rows from 24 tables, one DELETE per table keyed by the device
        /// id. The DEVICE row goes at step 8, before the remaining tables. An exception at any step
        /// is logged and stops the remaining steps, leaving earlier deletions in place.
        /// </summary>
        public static void DeleteDevice(CManager.Device DSelected)
        {
            try
            {
                if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
                /*STEP1*/
                string StrSQL = " DELETE FROM BLOCKS WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP2*/
                StrSQL = " DELETE FROM BLOCKSUB  WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP3*/
                StrSQL = " DELETE FROM BLOCKVAR  WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP4*/
                StrSQL = " DELETE FROM COMM WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP5*/
                StrSQL = " DELETE FROM COMM_PROT WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP6*/
                StrSQL = " DELETE FROM DATI_STORICI_COMMENTI WHERE ID_RTU = " + DSelected.nID.ToString();
                // The history tables key the device by ID_RTU rather than ID_DEVICE.
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP7*/
                StrSQL = " DELETE FROM DATI_STORICI WHERE ID_RTU = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP8*/
                StrSQL = " DELETE FROM DEVICE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP9*/
                StrSQL = " DELETE FROM DEVICE_ALM WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP10*/
                StrSQL = " DELETE FROM DEVICE_AQUACOMM WHERE IDRtu = " + DSelected.nID.ToString();
                // DEVICE_AQUACOMM keys the device by IDRtu.
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP11*/
                StrSQL = " DELETE FROM DEVICE_FILE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP12*/
                StrSQL = " DELETE FROM DEVICE_PARAM_INT WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP13*/
                StrSQL = " DELETE FROM DEVICE_PARAM_STR WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP14*/
                StrSQL = " DELETE FROM DEVICE_PROFILI WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP15*/
                StrSQL = " DELETE FROM ED_DEV WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP16*/
                StrSQL = " DELETE FROM ED_RETI WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP17*/
                StrSQL = " DELETE FROM ED_TRAME WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP18*/
                StrSQL = " DELETE FROM ED_VAR WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP19*/
                StrSQL = " DELETE FROM INBOUNDUPDATE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP20*/
                StrSQL = " DELETE FROM SERVER_JOBS WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP21*/
                StrSQL = " DELETE FROM STORICI WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP22*/
                StrSQL = " DELETE FROM VARIABILE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP23*/
                StrSQL = " DELETE FROM VARIABLE_DISCRETEVAL WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
                /*STEP24*/
                StrSQL = " DELETE FROM ATTACHMENTS WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
            }
            catch(Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }

        }

        /// <summary>
        /// Loads a device by id into a fresh object of the default type; returns null when no
        /// DEVICE row has that id.
        /// </summary>
        public static CManager.Device GetDevice(int ID)
        {
            CManager.Device d = new CManager.Device(Program.gblSet.tipoDeviceDefault);
            if(!GetDevice(ref d, ID))
                d = null;
            return d;
        }

        public static CManager.Device GetDevice(int ID, CManager.DeviceMainInfo.HWV tipo)
        {
            // Starts from the commercial type that surrogateCommerciale picks for the given
            // hardware value, then loads the row over it.
            CManager.Device d = new CManager.Device(CManager.Device_Tipo.surrogateCommerciale(tipo));
            if(!GetDevice(ref d, ID))
                d = null;
            return d;
        }
        /// <summary>
        /// Fills tmpDevice from the DEVICE row with the given id (its own nID when optionalID is
        /// -1), then from its parameters. Returns false and reads no parameters when the row is
        /// missing.
        /// </summary>
        public static bool GetDevice(ref CManager.Device tmpDevice, int optionalID = -1)//carica deviceD
        {
            string StrSQL = string.Empty;

            if(optionalID == -1)
                optionalID = tmpDevice.nID;

            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            StrSQL = "   SELECT DEVICE.* ";
            StrSQL += "  FROM DEVICE WHERE ID_DEVICE=" + optionalID.ToString();
            CSQLGlobalDataReader rdrCount = Program.m_clsDBManager.Query(StrSQL,-1);
            bool retval = false;
            while(rdrCount.Read())
            {
                retval = true;
                CManager.ReadDeviceFromRecord(rdrCount, ref tmpDevice,false);//si perde altitudime nelle letture da db succesive
            }
            rdrCount.Close();
            rdrCount.Dispose();
            float t = tmpDevice.fAltitudine;//per ricalcolo pressione non devono usare altitudine di device
            // Parameters are read only for a found row, under the id that was actually queried;
            // fAltitudine is restored afterwards, so a value set while loading parameters does not
            // survive.
            if(retval)
                readDeviceParam(tmpDevice, optionalID);
            tmpDevice.fAltitudine = t;
            return retval;
        }

        /// <summary>
        /// Finds the device at RTU address devAddr while ignoring TLOG devices. The first non-TLOG
        /// row is loaded into tmpDevice together with its parameters. bAmbiguos is only ever set to
        /// true, when more than one non-TLOG row shares the address; the first match is still
        /// returned.
        /// </summary>
        public static bool GetDeviceWithAddress(ref CSQLGlobal m_clsDBManager, ref CManager.Device tmpDevice, int devAddr, ref bool bAmbiguos)
        {
            bool retval = false;
            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            string StrSQL = string.Empty;
            StrSQL = "SELECT DEVICE.*";
            StrSQL += " FROM DEVICE WHERE INDIRIZZO_RTU=" + devAddr.ToString();
            CSQLGlobalDataReader rdrCount = Program.m_clsDBManager.Query(StrSQL, -1);
            int durCount = 0;
            while(rdrCount.Read())
            {
                // A scratch device of the default type is decoded per row only to test isTLOG.
                CManager.Device rowDev = new CManager.Device(Program.gblSet.tipoDeviceDefault);
                CManager.ReadDeviceFromRecord(rdrCount, ref rowDev, false);
                if(!rowDev.isTLOG())
                {
                    if(durCount == 0)
                    {
                        // The same record is decoded again into tmpDevice only for the first
                        // non-TLOG row; later matches are counted but not loaded.
                        CManager.ReadDeviceFromRecord(rdrCount, ref tmpDevice, false);
                        retval = true;
                    }
                    durCount++;
                }
            }
            rdrCount.Close();
            rdrCount.Dispose();

            // With -1, readDeviceParam uses tmpDevice.nID.
            if(retval)
                readDeviceParam(tmpDevice, -1);

            // One match or none leaves the caller's bAmbiguos value as it was.
            if(durCount > 1)
                bAmbiguos = true;
            return retval;
        }

        /// <summary>
        /// Loads everything for devOut through getAllFromDB and regenerates its variable list; any
        /// exception is swallowed and reported only as false.
        /// </summary>
        public static bool readFromDB(ref CSQLGlobal db, ref CManager.Device devOut)
        {
            bool done = false;

            try
            {
                // getAllFromDB is called with the database passed in, not the shared Program
                // connection.
                devOut.getAllFromDB(db, true);
            devOut.arrVar = devOut.arrVar.genAllVar(ref db, devOut);
            done = true;
            }
            catch
            {
            }

            return done;
        }

        /// <summary>
        /// Looks up devices whose TAG equals devAddr and stops at the first one that is a TLOG.
        /// Each row is decoded straight into tmpDevice, so when no row is a TLOG the method returns
        /// false, but tmpDevice holds the last row read, without parameters.
        /// </summary>
        public static bool GetDeviceWithTLOGID(ref CSQLGlobal m_clsDBManager, ref CManager.Device tmpDevice, string devAddr)
        {
            bool retval = false;
            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            string StrSQL = string.Empty;
            StrSQL = "SELECT *";
            StrSQL += " FROM [DEVICE]  where TAG= '" + SqlText(devAddr) + "'";
            CSQLGlobalDataReader rdrCount = Program.m_clsDBManager.Query(StrSQL, -1);
            while(rdrCount.Read())
            {
                CManager.ReadDeviceFromRecord(rdrCount, ref tmpDevice, false);
                if(tmpDevice.isTLOG())
                {
                    // break leaves tmpDevice on the matching row so that its parameters are loaded
                    // below.
                    retval = true;
                    break;
                }
            }
            rdrCount.Close();
            rdrCount.Dispose();
            if(retval)
                readDeviceParam(tmpDevice);
            return retval;
        }

        /// <summary>
        /// Matches on both RTU address and tag. If several rows match, each overwrites tmpDevice
        /// and the last one wins; parameters are then read once for it.
        /// </summary>
        public static bool GetDeviceWithName(ref CSQLGlobal m_clsDBManager, ref CManager.Device tmpDevice, int devAddr, string devName)
        {
            bool retval = false;

            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            string StrSQL = string.Empty;

            StrSQL = "   SELECT DEVICE.* ";

            StrSQL += "  FROM DEVICE WHERE INDIRIZZO_RTU=" + devAddr.ToString() + " AND TAG='" + SqlText(devName) + "'";
            CSQLGlobalDataReader rdrCount = Program.m_clsDBManager.Query(StrSQL, -1);
            while(rdrCount.Read())
            {
                CManager.ReadDeviceFromRecord(rdrCount, ref tmpDevice, false);
                retval = true;
            }
           rdrCount.Close();
           rdrCount.Dispose();
            if(retval)
                readDeviceParam(tmpDevice);

            return retval;
        }

        /// <summary>
        /// Deletes every device whose TAG equals devName: each row is decoded into a fresh device
        /// of the default type and passed to DeleteDevice while this result set is still being
        /// read.
        /// </summary>
        public static void DeleteDeviceWithName(string devName)
        {
            if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
            string StrSQL = string.Empty;

            StrSQL = "   SELECT DEVICE.* ";

            StrSQL += "  FROM DEVICE WHERE TAG='" + SqlText(devName) + "'";
            CSQLGlobalDataReader rdrCount = Program.m_clsDBManager.Query(StrSQL, -1);
            while(rdrCount.Read())
            {
                CManager.Device tmpDevice = new CManager.Device(Program.gblSet.tipoDeviceDefault);
                CManager.ReadDeviceFromRecord(rdrCount, ref tmpDevice, false);
                // Each device gets the full table-by-table removal of DeleteDevice, with its own
                // error logging.
                DeleteDevice(tmpDevice);
            }
            rdrCount.Close();
            rdrCount.Dispose();
        }

        /// <summary>
        /// Resets two parameters of the device: INT parameter 1026 to -1 and STR parameter 1027 to
        /// empty text. Both are UPDATEs, so a device without those rows is left unchanged.
        /// </summary>
        public static void DisconnectOmnia(CManager.Device tmpDevice)
        {
            string StrSQL;

            StrSQL = "update DEVICE_param_int set value = -1 WHERE  ID_DEVICE="
                + tmpDevice.nID.ToString() + " and id_param = 1026";
            Program.m_clsDBManager.ExecuteNonQuery(StrSQL);

            StrSQL = "update DEVICE_PARAM_STR set value = '' WHERE  ID_DEVICE="
                + tmpDevice.nID.ToString() + " and id_param = 1027";
            Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
        }
        /// <summary>
        /// Stores STRDB_OMNIA as the text of parameter 1027 for device iddev, the same row
        /// DisconnectOmnia empties; like it, this only updates an existing row.
        /// </summary>
        public static void UpdateDBREM_OMNIA(long iddev, string STRDB_OMNIA)
        {
            string StrSQL;
            StrSQL = "update DEVICE_PARAM_STR set value = " + CSQLGlobalDataReader.CWriter.String(ref Program.m_clsDBManager, STRDB_OMNIA) + " WHERE  ID_DEVICE="
                + iddev.ToString() + " and id_param = 1027";
            Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
        }
        /// <summary>
        /// Writes the numeric value of omnia_stateclient into INT parameter 1024 of the device; an
        /// absent row is not created.
        /// </summary>
        public static void updateStateClient(CManager.Device tmpDevice)
        {
            string StrSQL;
            StrSQL = "update DEVICE_param_int set value = " + ((int)tmpDevice.omnia_stateclient).ToString() + " WHERE  ID_DEVICE="
                + tmpDevice.nID.ToString() + " and id_param = 1024";
            Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
        }

        /// <summary>
        /// Stamps INT parameter 1031 with the current UTC ticks for each device in listDev whose
        /// omnia_iddev appears in toUpdate_OmniaIDs, in one UPDATE over an IN list of their nID
        /// values. It also sets omnia_DateLogSent on those devices in memory. Ids with no matching
        /// device are skipped: ids 5 and 9, where only 5 matches a device with nID 12, produce
        /// ID_DEVICE in (12) and id_param = 1031.
        /// </summary>
        public static void updateDateCommitLog(List<long> toUpdate_OmniaIDs, ref List<CManager.Device> listDev)
        {
            if(toUpdate_OmniaIDs != null && toUpdate_OmniaIDs.Count > 0)
            {
                string StrSQL;
                // The ticks are taken once for the query text, while omnia_DateLogSent gets its
                // own DateTime.UtcNow per device, so the two can differ slightly.
                StrSQL = "update DEVICE_param_int set value = " + (DateTime.UtcNow.Ticks).ToString() + " WHERE  ID_DEVICE in (";
                foreach(long iddev in toUpdate_OmniaIDs)
                {
                    CManager.Device tmp = listDev.FirstOrDefault(p => p.omnia_iddev == iddev);
                    if(tmp == null)
                        continue;
                    StrSQL += tmp.nID.ToString() + ", ";
                    try
                    {
                        // The lookup is repeated for the assignment, and any exception from it is
                        // ignored.
                        listDev.FirstOrDefault(p => p.omnia_iddev == iddev).omnia_DateLogSent = DateTime.UtcNow;
                    }
                    catch
                    {
                    }
                }
                // With no matched device, the text still ends with "in (", so nothing is executed.
                if(!StrSQL.EndsWith(", "))
                    return;
                // Drops the trailing ", " left by the last id before closing the list.
                StrSQL = StrSQL.Remove(StrSQL.Length - 2, 2);
                StrSQL += ") and id_param = 1031";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL);
            }
        }

        /// <summary>
        /// Loads the program settings from the IMPOSTAZIONI key/value table into Program.gblSet and
        /// a new Program.rac, creating the table or missing keys with defaults. When the table
        /// exists, the loop reads everything and breaks. When it does not, the end of the loop body
        /// creates the table, inserts the first group of defaults and loops again, so the second
        /// pass reads them back and adds the remaining keys through ImpostazioniValueReadCheck. A
        /// leftover IMP_INTERNAZIONALI table is dropped whenever present.
        /// </summary>
        public static void CheckTableImpostazioniInternzionaliExist()
        {
            // Program.rac is replaced by a fresh object before anything is read, so RAC fields not
            // set below keep the values the constructor gives them.
            Program.rac = new RAC();
            // nTables starts at -1 and is overwritten by each count query.
            int nTables = -1;
            string StrSQL1 = string.Empty;
            while(true)
            {//controllo differenti casi in cui serve aggiornare le impostazioni personali, nell'ordine:

                // (caso1) prima erano in uno separo, poi in un altro, ora in uno solo . ultimo cambiaento fatto a novembre2016
                StrSQL1 = "select count (*) as cnt ";//tabella presente
                StrSQL1 += "from information_schema.tables ";
                StrSQL1 += "where table_name = 'IMP_INTERNAZIONALI' ";
                if(!Program.m_clsDBManager.IsConnected()) { Program.m_clsDBManager.Connect(); }
                CSQLGlobalDataReader rdr1 = Program.m_clsDBManager.Query(StrSQL1,-1);
                while(rdr1.Read())
                {
                    nTables = (int)CSQLGlobalDataReader.CReader.Int32(rdr1, "cnt");
                }
                rdr1.Close(); rdr1.Dispose();
                // The table is dropped through Query, and the returned reader is closed at once.
                if(nTables == 1)
                {// poi ho tolto
                    rdr1 = Program.m_clsDBManager.Query("DROP TABLE IMP_INTERNAZIONALI",-1);
                    rdr1.Close(); rdr1.Dispose();
                }

                //(caso2)'un nuovo cambiomento dopo aver deciso di spostare lo stato delle impostazioni pesonali in locale e non piu' su sql server
                //Sempre Nov2016
                StrSQL1 = "select count (*) as cnt ";//tabella presente
                StrSQL1 += "from information_schema.tables ";
                StrSQL1 += "where table_name = 'IMPOSTAZIONI' ";
                rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                while(rdr1.Read())
                {
                    nTables = (int)CSQLGlobalDataReader.CReader.Int32(rdr1, "cnt");
                }
                rdr1.Close(); rdr1.Dispose();
                // Reading and seeding happen only when IMPOSTAZIONI exists; this branch ends with
                // the break below.
                if(nTables == 1)
                {
                     // For this first group of keys, a missing row is neither inserted nor
                     // assigned, so the gblSet field keeps its current value; on a fresh database,
                     // the create branch inserted them on the previous pass.
                     StrSQL1 = "SELECT SEPARATORE FROM IMPOSTAZIONI WHERE NOME = 'DECIMALE'";
                     rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                     while(rdr1.Read())
                     {
                         Program.gblSet.pSeparatoreDecimale = CSQLGlobalDataReader.CReader.String(rdr1, "SEPARATORE");
                     }

                    StrSQL1 = "SELECT SEPARATORE FROM IMPOSTAZIONI WHERE NOME = 'COLONNA_CSV'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.pSeparatoreCSV = CSQLGlobalDataReader.CReader.String(rdr1, "SEPARATORE");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL FROM IMPOSTAZIONI WHERE NOME = 'Language'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.sLanguage = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'COMPORT'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.sCOMMPORT = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'RTUGEN'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.sRTUGEN = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'SHOWMSG'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        // Convert.ToBoolean accepts only true or false text, in any letter case;
                        // other text throws, and with no catch here it leaves the method.
                        // AttivaEsportCentro below catches the same error and falls back to false.
                        Program.gblSet.bSHOWMSG = Convert.ToBoolean(CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'AttivaEsportCentro'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        try
                        {
                            Program.gblSet.bAttivaEsportCentro = Convert.ToBoolean(CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                        }
                        catch
                        {
                            Program.gblSet.bAttivaEsportCentro = false;
                        }
                    }
                    
                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_host'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_host = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_port'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_port = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_SSL'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_SSL = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_from'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_from = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_contenuto_email'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_contenuto_email = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_oggetto_email'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_oggetto_email = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_password'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    while(rdr1.Read())
                    {
                        Program.gblSet.server_smtp_password = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                    }

                    StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'lastUpdate'";
                    rdr1.Close(); rdr1.Dispose();
                    rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                    // lastUpdate is stored as DateTime.ToBinary text and read back with
                    // FromBinary, which keeps the DateTimeKind. When the key is missing, the
                    // current gblSet.lastUpdate is written.
                    if(rdr1.Read())
                    {
                        Program.gblSet.lastUpdate = DateTime.FromBinary((long)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr1, "VAL")));
                    }
                    else
                    {
                        StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('lastUpdate','" + Program.gblSet.lastUpdate.ToBinary().ToString() + "')";
                        Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                        Program.rac.lstIpExc = new List<string>();//unica cosa da inizilizzare qua
                    }


                    {//RAC
                        // rac_bAbilita decides the RAC block: if present, all RAC keys are read;
                        // if missing, every RAC key is inserted with its default. Any text other
                        // than 0 counts as true for the RAC flags.
                        bool l1 = false;
                        StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_bAbilita'";
                        rdr1.Close(); rdr1.Dispose();
                        rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                        while(rdr1.Read())
                        {
                            l1 = true;
                            Program.rac.bAbilita = (CSQLGlobalDataReader.CReader.String(rdr1, "VAL") == "0") ? false : true;
                        }
                        if(l1)
                        {
                            StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_bExcludePrsent'";
                            rdr1.Close(); rdr1.Dispose();
                            rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                            while(rdr1.Read())
                            {
                                Program.rac.bExcludePrsent = (CSQLGlobalDataReader.CReader.String(rdr1, "VAL") == "0") ? false : true;
                            }
                            StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_bPing'";
                            rdr1.Close(); rdr1.Dispose();
                            rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                            while(rdr1.Read())
                            {
                                Program.rac.bPing = (CSQLGlobalDataReader.CReader.String(rdr1, "VAL") == "0") ? false : true;
                            }
                            StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_numPoll'";
                            rdr1.Close(); rdr1.Dispose();
                            rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                            // rac_numPoll gives how many rac_lstIpPoll keys to read, numbered from
                            // 0; e.g. 2 reads rac_lstIpPoll0 and rac_lstIpPoll1. A missing
                            // numbered key adds nothing, so the list can be shorter than the
                            // count.
                            int iTmp = 0;
                            while(rdr1.Read())
                            {
                                iTmp = (int)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                            }
                            Program.rac.lstIpPoll = new List<string>();
                            for(int ii = 0; ii < iTmp; ii++)
                            {
                                StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_lstIpPoll" + ii.ToString() + "'";
                                rdr1.Close(); rdr1.Dispose();
                                rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                                while(rdr1.Read())
                                {
                                    Program.rac.lstIpPoll.Add(CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                                }
                            }
                            StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_numExc'";
                            rdr1.Close(); rdr1.Dispose();
                            rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                            // Same scheme for the exclusion list: rac_numExc gives the count of
                            // rac_lstIpExc0, rac_lstIpExc1 and so on.
                            iTmp = 0;
                            while(rdr1.Read())
                            {
                                iTmp = (int)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                            }
                            Program.rac.lstIpExc = new List<string>();
                            for(int ii = 0; ii < iTmp; ii++)
                            {
                                StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_lstIpExc" + ii.ToString() + "'";
                                rdr1.Close(); rdr1.Dispose();
                                rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                                while(rdr1.Read())
                                {
                                    Program.rac.lstIpExc.Add(CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                                }
                            }
                            StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_other'";
                            rdr1.Close(); rdr1.Dispose();
                            rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                            // rac_other is read if present, otherwise created with the text 0.
                            if(rdr1.Read())
                            {
                                Program.rac.other = (CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                            }
                            else
                            {
                                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_other','0')";
                                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                                Program.rac.other = "0";//unica cosa da inizilizzare qua
                            }
                        }
                        else
                        {
                            // Seeds each RAC key with its default and mirrors it in Program.rac:
                            // bAbilita off, bExcludePrsent and bPing on, and empty poll and
                            // exclusion lists.
                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bAbilita','0')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.rac.bAbilita = false;

                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bExcludePrsent','1')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.rac.bExcludePrsent = true;

                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bPing','1')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.rac.bPing = true;

                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numPoll','0')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.rac.lstIpPoll = new List<string>();

                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numExc','0')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.rac.lstIpExc = new List<string>();

                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_other','0')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.rac.lstIpExc = new List<string>();//unica cosa da inizilizzare qua
                        }
                    }
                    {//commlayer
                        bool c1 = false;
                        // COMMLAYER is read, and if present read again with the same query; when
                        // missing, it is created with the text COMMLAYER.
                        StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'COMMLAYER'";
                        rdr1.Close(); rdr1.Dispose();
                        rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                        while(rdr1.Read())
                        {
                            c1 = true;
                            Program.gblSet.sCOMMLAYER = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                        }
                        if(c1)
                        {
                            StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'COMMLAYER'";
                            rdr1.Close(); rdr1.Dispose();
                            rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                            while(rdr1.Read())
                            {
                                Program.gblSet.sCOMMLAYER = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                            }
                        }
                        else
                        {
                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COMMLAYER','COMMLAYER')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.gblSet.sCOMMLAYER = "COMMLAYER";
                        }
                    }
                    {
                        bool c1 = false;
                        // Enum.Parse accepts a member name or its numeric text; unparsable text is
                        // ignored and leaves tipoDeviceDefault as it was, and a missing key is
                        // created as SB2.
                        StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'TIPO_DEVICE_DEFAULT'";
                        rdr1.Close(); rdr1.Dispose();
                        rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                        while(rdr1.Read())
                        {
                            c1 = true;
                            try
                            {
                                Program.gblSet.tipoDeviceDefault = (CManager.Device_Tipo.idCommerciale)Enum.Parse(typeof(CManager.Device_Tipo.idCommerciale), CSQLGlobalDataReader.CReader.String(rdr1, "VAL"));
                            }
                            catch
                            {
                            }
                        }
                        if(!c1)
                        {
                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('TIPO_DEVICE_DEFAULT','" + CManager.Device_Tipo.idCommerciale.SB2.ToString() + "')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.gblSet.tipoDeviceDefault = CManager.Device_Tipo.idCommerciale.SB2;
                        }
                    }
                    {
                        bool c1 = false;
                        // A missing PASSWORD_DEFAULT key is created with a fixed default, which
                        // also becomes gblSet.lev3passwordDefault.
                        StrSQL1 = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'PASSWORD_DEFAULT'";
                        rdr1.Close(); rdr1.Dispose();
                        rdr1 = Program.m_clsDBManager.Query(StrSQL1, -1);
                        while(rdr1.Read())
                        {
                            c1 = true;
                            Program.gblSet.lev3passwordDefault = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
                        }
                        if(!c1)
                        {
                            StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('PASSWORD_DEFAULT','fast')";
                            Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                            Program.gblSet.lev3passwordDefault = "fast";
                        }
                    }
                    {
                        // From here on, every key goes through ImpostazioniValueReadCheck, which
                        // returns the stored text or inserts and returns the given default.
                        // Numeric keys are parsed with SimulateVal.Val, and flags count as true
                        // only when the number is 1.
                        Program.gblSet.Dispositivi           =  (long)SimulateVal.Val(ImpostazioniValueReadCheck("Dispositivi", ((ulong)0xFF00).ToString()));

                        Program.gblSet.pswSSH		        = ImpostazioniValueReadCheck("pswSSH", "");
                        Program.gblSet.userSSH		        = ImpostazioniValueReadCheck("userSSH", "");
                        Program.gblSet.knockPort1	        = (int)SimulateVal.Val(ImpostazioniValueReadCheck("knockPort1", "0"));
                        Program.gblSet.knockPort2	        = (int)SimulateVal.Val(ImpostazioniValueReadCheck("knockPort2", "0"));
                        Program.gblSet.knockPort3	        = (int)SimulateVal.Val(ImpostazioniValueReadCheck("knockPort3", "0"));
                        Program.gblSet.knockEnable	        = (int)SimulateVal.Val(ImpostazioniValueReadCheck("knockEnable", "0")) == 1;
                        Program.gblSet.cyberSecurity        = (int)SimulateVal.Val(ImpostazioniValueReadCheck("cyberSecurity", "0")) == 1;
                        Program.gblSet.useOnlyOneWindow     = (int)SimulateVal.Val(ImpostazioniValueReadCheck("useOnlyOneWindow", "0")) == 1;
                        Program.gblSet.KeyCrypto		    = ImpostazioniValueReadCheck("KeyCrypto", "");
                        Program.gblSet.omnia_enable		    = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_enable", "0")) == 1;
                        Program.gblSet.omnia_ip		        = ImpostazioniValueReadCheck("omnia_ip", "");
                        Program.gblSet.omnia_port	        = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_port", "65432"));
                        Program.gblSet.omnia.username       = ImpostazioniValueReadCheck("omnia_username", "");

                        try
                        {
                            // omnia_typeDB defaults to the text 99 and is cast to
                            // CSQLGlobal.TypeDB; an exception here leaves typeDB unchanged.
                            Program.gblSet.omnia.typeDB                 = (CSQLGlobal.TypeDB)((int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_typeDB", "99")));
                        }
                        catch
                        {

                        }
                        Program.gblSet.omnia.DBSERVER               = ImpostazioniValueReadCheck("omnia_DBSERVER", "");
                        Program.gblSet.omnia.DBPORT                 = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_DBPORT", "3306"));
                        Program.gblSet.omnia.DBDATABASE             = ImpostazioniValueReadCheck("omnia_DBDATABASE", "");
                        Program.gblSet.omnia.DBusername             = ImpostazioniValueReadCheck("omnia_DBusername", "");
                        Program.gblSet.omnia.CL.CL_MODE             = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_CL_MODE", "1"));
                        Program.gblSet.omnia.CL.CL_ip               = ImpostazioniValueReadCheck("omnia_CL_ip", "");
                        Program.gblSet.omnia.CL.CL_port             = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_CL_port", "65433"));
                        Program.gblSet.omnia.IncPort.MODE           = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_IncPort_MODE", "1"));
                        Program.gblSet.omnia.IncPort.ip             = ImpostazioniValueReadCheck("omnia_IncPort_ip", "");
                        Program.gblSet.omnia.IncPort.publicPort     = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_IncPort_port", "65431"));
                        Program.gblSet.omnia.IncPort.localPort      = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_IncPort_localPort", "65431"));
                        Program.gblSet.omnia.IncPort.retry          = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_IncPort_retry", "2"));
                        try
                        {
                            // An unparsable omnia_IncPort_TIPO_DEVICE_DEFAULT falls back to G_LOG,
                            // which is also the default written when the key is missing.
                            Program.gblSet.omnia.IncPort.devtipo_IncomingNULL        = (CManager.Device_Tipo.idCommerciale)Enum.Parse(typeof(CManager.Device_Tipo.idCommerciale), ImpostazioniValueReadCheck("omnia_IncPort_TIPO_DEVICE_DEFAULT", CManager.Device_Tipo.idCommerciale.G_LOG.ToString()));
                        }
                        catch
                        {
                            Program.gblSet.omnia.IncPort.devtipo_IncomingNULL = CManager.Device_Tipo.idCommerciale.G_LOG;
                        }
                        Program.gblSet.omnia.IncPort.pwDefaultIncoming_NULL      = ImpostazioniValueReadCheck("omnia_IncPort_PASSWORD_DEFAULT", "");
                        Program.gblSet.bDuplicate_RTU_Address                       = (int)SimulateVal.Val(ImpostazioniValueReadCheck("bDuplicate_RTU_Address","0")) == 1;
                        // opt_Used_Var and opt_System_Var default to -1.
                        Program.gblSet.opt_Used_Var                                 = (int)SimulateVal.Val(ImpostazioniValueReadCheck("opt_Used_Var", "-1"));
                        Program.gblSet.opt_System_Var                               = (int)SimulateVal.Val(ImpostazioniValueReadCheck("opt_System_Var", "-1"));
                        Program.gblSet.omnia.DS.CL_MODE                             = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_DS_MODE", "1"));
                        Program.gblSet.omnia.DS.CL_ip                               = ImpostazioniValueReadCheck("omnia_DS_ip", "");
                        Program.gblSet.omnia.DS.CL_port                             = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_DS_port", "65434"));

                        // Same default of 99 as omnia_typeDB, but cast without a try.
                        Program.gblSet.omnia.OverlandDBsetting.type                 = (CSQLGlobal.TypeDB)((int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_OverlandDBsetting_type", "99")));
                        Program.gblSet.omnia.OverlandDBsetting.SERVER               = ImpostazioniValueReadCheck("omnia_OverlandDBsetting_SERVER", "");
                        // This key name ends with a space, and the row is read and created under
                        // that exact text.
                        Program.gblSet.omnia.OverlandDBsetting.PORT                 = (int)SimulateVal.Val(ImpostazioniValueReadCheck("omnia_OverlandDBsetting_PORT ", "3306"));
                        Program.gblSet.omnia.OverlandDBsetting.DATABASE             = ImpostazioniValueReadCheck("omnia_OverlandDBsetting_DATABASE", "");
                        Program.gblSet.omnia.OverlandDBsetting.username             = ImpostazioniValueReadCheck("omnia_OverlandDBsetting_username", "");
                    }
                    // Closes the reader of the last direct query; this break is the loop's only
                    // exit.
                    rdr1.Close(); rdr1.Dispose();
                    break;
                }


                //caso 3 terza create table
                StrSQL1 = string.Empty;
                // NOME is UNIQUE, so each key can have at most one row, which the single-row reads
                // above depend on.
                StrSQL1 += "CREATE TABLE [IMPOSTAZIONI]";
                StrSQL1 += "(";
                StrSQL1 += "	[NOME] [nvarchar](128) NOT NULL UNIQUE,";
                StrSQL1 += "	[SEPARATORE] [nvarchar](1024) NOT NULL ";
                StrSQL1 += ");";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                // Each default is inserted and also set in memory, so the settings hold values
                // even before the next pass reads them back.
                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('DECIMALE','.')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.pSeparatoreDecimale = ".";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COLONNA_CSV',';')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.pSeparatoreCSV = ";";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('Language','IT')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.sLanguage = "IT";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COMPORT','COM1')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.sCOMMPORT = "COM1";

                // RTUGEN starts with a fixed executable path.
                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('RTUGEN','C:\\Program Files (x86)\\Vendor Example\\RTUGenerator\\RTUGenerator.exe')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.sRTUGEN = "C:\\Program Files (x86)\\Vendor Example\\RTUGenerator\\RTUGenerator.exe";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('SHOWMSG','false')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.bSHOWMSG = false;

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('AttivaEsportCentro','false')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.bAttivaEsportCentro = false;

                // SMTP settings start with a fixed host, port 25, SSL on, a sender address, body
                // and subject texts, and an empty password.
                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_host','smtp.gmail.com')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_host = "smtp.gmail.com";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_port','25')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_port = "25";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_SSL','true')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_SSL = "true";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_from','sender@mail.example')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_from = "sender@mail.example";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_contenuto_email','Vedi allegato')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_contenuto_email = "Vedi allegato";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_oggetto_email','Invio dataBase configuratore Rainbow')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_oggetto_email = "Invio dataBase configuratore Rainbow";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_password','')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.server_smtp_password = "";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COMMLAYER','COMMLAYER')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.sCOMMLAYER = "COMMLAYER";

                // The device-type default, password default and RAC keys are seeded as in the
                // branch above, so the next pass finds rac_bAbilita and takes the reading route.
                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('TIPO_DEVICE_DEFAULT','" + CManager.Device_Tipo.idCommerciale.SB2.ToString() + "')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.tipoDeviceDefault = CManager.Device_Tipo.idCommerciale.SB2;

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('PASSWORD_DEFAULT','fast')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.gblSet.lev3passwordDefault = "fast";

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bAbilita','0')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.rac.bAbilita = false;

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bExcludePrsent','1')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.rac.bExcludePrsent = true;

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bPing','1')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.rac.bPing = true;

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numPoll','0')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.rac.lstIpPoll = new List<string>();

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numExc','0')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.rac.lstIpExc = new List<string>();

                StrSQL1 = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_other','0')";
                Program.m_clsDBManager.ExecuteNonQuery(StrSQL1);
                Program.rac.lstIpExc = new List<string>();//unica cosa da inizilizzare qua
            }
            // A stored Dispositivi of exactly 255 is replaced by 65279 in memory only; the table
            // row keeps 255.
            if(Program.gblSet.Dispositivi == 255)
            {
                Program.gblSet.Dispositivi = 65279;
            }
            //forzo eventualmente a caricare le impostazioni dello sniffer salvate
            Program.rac.changed = true;
        }
        /// <summary>
        /// Returns the stored text of setting nome, or inserts nome with defvalue and returns
        /// defvalue when no row exists; both are quoted through SqlText. E.g. a missing
        /// omnia_DBPORT with default 3306 inserts that pair and returns "3306", while an existing
        /// row holding "5432" wins over the default.
        /// </summary>
        public static string ImpostazioniValueReadCheck(string nome, string defvalue)
        {
            string s = string.Empty;
            CSQLGlobalDataReader rdr1;
            bool l1 = false;
            string defvalue1 = defvalue;
            s = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = '" + SqlText(nome) + "'";
            rdr1 = Program.m_clsDBManager.Query(s, -1);
            while(rdr1.Read())
            {
                l1 = true;
                // With the UNIQUE key, at most one row comes back; the loop keeps the last value
                // read.
                defvalue1 = CSQLGlobalDataReader.CReader.String(rdr1, "VAL");
            }
            rdr1.Close(); rdr1.Dispose();
            if(!l1)
            {
                s = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('" + SqlText(nome) + "','" + SqlText(defvalue) + "')";
                Program.m_clsDBManager.ExecuteNonQuery(s);
                defvalue1 = defvalue;
            }
            return defvalue1;
        }
    }
}
