/*
 * Handles every exchange between the configurator and the central server. Each server request
 * method builds a frame with MBroker.FrameToServer.getFrameToServer from the global settings, sets
 * an operation code and usually a JSON payload, and passes it to GetData, which sends it through
 * MBroker.SocMe and shows any reply that is not OK. Every caller treats only a null reply or
 * RetCode.ERROR as failure, so a warning reply still succeeds once its dialog is dismissed.
 * ReloadWriteInstalla runs the user-facing install flow: it asks its questions once and then calls
 * Install_CL_WriteReadDev for each device. GetDevs merges the main device list with entries built
 * by DevFromList_Config_Multi from the communication-layer lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Configuratore
{
    public static class ClientRB
    {
        /// <summary>
        /// Subfolder name with a trailing backslash, appended directly to Program.path, so
        /// Program.path must already end with a separator for this to be a child folder.
        /// SerializeToFile creates the folder when it is missing.
        /// </summary>
        public const String FLD_MERGE = "tmp_Merge\\";
        /// <summary>
        /// Writes dev as indented JSON into the merge folder and returns the full path in filename.
        /// If the exception happens before the name is built, filename stays empty; if only the
        /// write fails, filename already holds the path. In both cases the error is logged and
        /// shown, and false is returned.
        /// </summary>
        public static bool SerializeToFile(CManager.Device dev, string desc,out string filename)
        {
            // Assigned before the try so the catch path returns with the out parameter set.
            filename = string.Empty;
            try
            {
                // CreateDirectory also creates any missing parent folders, so only the existence
                // check is needed.
                if (!System.IO.Directory.Exists(Program.path + FLD_MERGE))
                {
                    System.IO.Directory.CreateDirectory(Program.path + FLD_MERGE);
                }
                // Resets identifiers in place on the caller's device before serializing, so the
                // caller keeps the cleared values afterwards. Top-level variables get nUmis -1,
                // while their derived entries get 0.
                if (dev.arrVar != null)
                {
                    for (int i = 0; i < dev.arrVar.Count; i++)
                    {
                        dev.arrVar[i].nID_Variabile = 0;
                        dev.arrVar[i].nUmis = -1;
                        // derived may be null or may contain null slots; both are skipped.
                        if (dev.arrVar[i].psParam.CNT.derived != null)
                        {
                            for (int j = 0; j < dev.arrVar[i].psParam.CNT.derived.Length; j++)
                            {
                                if (dev.arrVar[i].psParam.CNT.derived[j] != null)
                                {
                                    dev.arrVar[i].psParam.CNT.derived[j].nID_Variabile = 0;
                                    dev.arrVar[i].psParam.CNT.derived[j].nUmis = 0;
                                }
                            }
                        }
                    }
                }
                StringBuilder sb = new StringBuilder(Newtonsoft.Json.JsonConvert.SerializeObject(dev, Newtonsoft.Json.Formatting.Indented));
                // The name joins tag, desc and the UTC time as 14 digits with underscores, e.g.
                // tag R1 and desc base give R1_base_ followed by the timestamp and .json. Two
                // calls in the same second with equal tag and desc give the same name, and
                // WriteAllText overwrites the first file.
                filename = Program.path + ClientRB.FLD_MERGE + dev.tag + "_" + desc + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".json";
                File.WriteAllText(filename, sb.ToString());
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                MessageBox.Show("Error: " + ex.Message, "Serializing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Single-device wrapper. With a one-element list, the batch overload uses the device tag
        /// in its titles and shows the per-device success dialog instead of the final summary.
        /// </summary>
        public static bool ReloadWriteInstalla(CManager.Device dev, bool bread)
        {
            List<CManager.Device> lst = new List<CManager.Device>();
            lst.Add(dev);
            return ReloadWriteInstalla(lst, bread);
        }
        /// <summary>
        /// Runs the install, reload or write flow over lDev. Every question is asked only while
        /// handling the first device, and its answers, parameter flags and form settings are reused
        /// for the rest. Returns false as soon as the user cancels or one device fails, and later
        /// devices are not processed; an exception is logged and also gives false.
        /// </summary>
        public static bool ReloadWriteInstalla(List<CManager.Device> lDev, bool bread)
        {
            try
            {
                bool bOK = true;
                DialogResult dr = DialogResult.OK;
                // Receives the choice from the three-button box for the first device and keeps
                // that value for the whole loop.
                int install = 0;
                // Accumulates flag values: 16 and 32 from the first two questions, plus 1 and 2
                // from getParamFromSelectionIO. For example, Yes, Yes and both exports give 51.
                int param = 0;
                // One edit form is shared by all iterations. It is shown only for the first
                // device, and its ok flag and gtCommLayerProp are then reused for every later
                // device.
                frmEditCommPat fed = new frmEditCommPat();
                int sendedOK = 0;
                string lastSend = "";
                for (int iDev = 0; iDev < lDev.Count; iDev++)
                {
                    CManager.Device dev = lDev[iDev];
                    // The incoming-mode questions are asked only when the first device is not
                    // isSBLike. Otherwise param starts from 0 and the flow goes straight to the
                    // install box. Later devices never trigger these questions, whatever their
                    // type.
                    if (!dev.isSBLike() && iDev == 0)
                    {
                        if (lDev.Count == 1)
                        {
                            // The title names the tag for one device, or the count for a batch,
                            // e.g. 5 RTU.
                            dr = MessageBox.Show(Properties.Resources.Utilizzare_modalità_Incoming_C, "Omnia RTU " + dev.tag, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        }
                        else
                        {
                            dr = MessageBox.Show(Properties.Resources.Utilizzare_modalità_Incoming_C, "" + lDev.Count.ToString() + " RTU", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        }
                        // Yes adds 16 and asks the follow-up question, No continues without flags,
                        // and Cancel or closing the box stops the whole batch with false.
                        if (dr == DialogResult.Yes || dr == DialogResult.No)
                        {
                            if (dr == DialogResult.Yes)
                            {
                                param += 16;
                                dr = MessageBox.Show(Properties.Resources.Inviare_comando_con_Communicat, "Omnia RTU " + dev.tag, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                // In the follow-up, Yes adds 32, No adds nothing, and any other
                                // result aborts the batch.
                                if (dr == DialogResult.Yes || dr == DialogResult.No)
                                {
                                    if (dr == DialogResult.Yes)
                                    {
                                        param += 32;
                                    }
                                }
                                else
                                {
                                    bOK = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bOK = false;
                            break;
                        }
                    }
                    // dr is overwritten here with the install choice, so the OK check below tests
                    // this box and not the earlier questions. For later devices, dr and install
                    // keep the first device's values.
                    if (iDev == 0)
                    {
                        if (lDev.Count == 1)
                        {
                            dr = InputBox.MsgBox(out install, "Omnia RTU " + dev.tag, Properties.Resources.Installare_anche_su_Communicat, new String[] { "OK", "Update", "NO" });
                        }
                        else
                        {
                            dr = InputBox.MsgBox(out install, "Omnia " + lDev.Count.ToString() + " RTU", Properties.Resources.Installare_anche_su_Communicat, new String[] { "OK", "Update", "NO" });
                        }
                    }
                    // Any result other than OK from the install box ends the loop with false.
                    if (dr == DialogResult.OK)
                    {
                        // install 0 needs a communication device list and the edit form. 1 sends
                        // with null layer properties. Any other value sends with onlyreload set,
                        // so the server only reloads or writes and does not install.
                        if (install == 0)
                        {
                            if (iDev == 0)
                            {
                                // The list is fetched once and later devices reuse fed.commDevice.
                                // A null result, from a failed or rejected request, stops the
                                // batch.
                                fed.commDevice = ClientRB.GetCommDevice_CL_And_Dev();
                            }
                            if (fed.commDevice != null)
                            {
                                // Desc is set on every pass, but only the first device's dialog
                                // shows it.
                                if (lDev.Count > 1)
                                {
                                    fed.Desc = "" + lDev.Count.ToString() + " RTU";
                                }
                                else
                                {
                                    fed.Desc = "RTU " + dev.tag + " " + dev.sDescrizione;
                                }
                                if (iDev == 0)
                                {
                                    // ShowDialog blocks until the form closes. fed.ok then
                                    // decides, for every device, whether to continue.
                                    fed.ShowDialog();
                                }
                                if (fed.ok)
                                {
                                    if (iDev == 0)
                                    {
                                        // Export flags are asked once. Later devices instead wait
                                        // 5 seconds before their request, which spaces consecutive
                                        // sends.
                                        param += getParamFromSelectionIO(dev);
                                    }
                                    else
                                    {
                                        System.Threading.Thread.Sleep(5000);
                                    }
                                    // Full reload-or-write-and-install request, with the direction
                                    // chosen by bread. The last argument suppresses the per-device
                                    // success dialog when there is more than one device.
                                    bOK = ClientRB.Install_CL_WriteReadDev(dev, fed.gtCommLayerProp, false, false, bread, param, lDev.Count == 1);
                                    if (bOK)
                                    {
                                        sendedOK++;
                                        lastSend = dev.tag;
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    bOK = false;
                                    break;
                                }
                            }
                            else
                            {
                                bOK = false;
                                break;
                            }
                        }
                        else if (install == 1)
                        {
                            if (iDev == 0)
                            {
                                param += getParamFromSelectionIO(dev);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(5000);
                            }
                            // Same request kind as the first branch, but with null layer
                            // properties, so dev.prop_CL is cleared before sending. A failure here
                            // ends the loop through the check at the bottom.
                            bOK = ClientRB.Install_CL_WriteReadDev(dev, null, false, false, bread, param, lDev.Count == 1);
                            if (bOK)
                            {
                                sendedOK++;
                                lastSend = dev.tag;
                            }
                        }
                        else
                        {
                            if (iDev != 0)
                            {
                                System.Threading.Thread.Sleep(5000);
                            }
                            // Setting onlyreload selects a plain reload from, or write to, the
                            // device without install. param holds only the incoming-mode flags,
                            // because getParamFromSelectionIO is never asked in this branch.
                            bOK = ClientRB.Install_CL_WriteReadDev(dev, null, false, true, bread, param, lDev.Count == 1);
                            if (bOK)
                            {
                                sendedOK++;
                                lastSend = dev.tag;
                            }
                        }
                    }
                    else
                    {
                        bOK = false;
                        break;
                    }
                    if (!bOK)
                        break;
                }
                // The summary counts successful sends, e.g. a failure on the third of five devices
                // shows Sent: 2/5 with the second device's tag as Last.
                fed.Dispose();
                // Single-device runs rely on the dialog shown by Install_CL_WriteReadDev instead.
                if (lDev.Count != 1)
                {
                    MessageBox.Show("Sent: " + sendedOK.ToString() + "/" + lDev.Count.ToString() + " Last: " + lastSend, "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return bOK;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }
        /// <summary>
        /// Builds export flags from the global options. For each option, -1 asks the user, 1 adds
        /// the flag without asking, and any other value leaves it out. Used variables add 1 and
        /// system variables add 2, so both give 3.
        /// </summary>
        public static int getParamFromSelectionIO(CManager.Device dev)
        {
            int param = 0;
            if (Program.gblSet.opt_Used_Var == -1)
            {
                if (MessageBox.Show(Properties.Resources.Esportare_SOLO_le_variabili_ut, "Contoso Srl - Omnia RTU " + dev.tag, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    param += 1;
                }
            }
            else if (Program.gblSet.opt_Used_Var == 1)
            {
                param += 1;
            }
            if (Program.gblSet.opt_System_Var == -1)
            {
                if (MessageBox.Show(Properties.Resources.Esportare_le_variabili_di_sist, "Contoso Srl - Omnia RTU " + dev.tag, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    param += 2;
                }
            }
            else if (Program.gblSet.opt_System_Var == 1)
            {
                param += 2;
            }
            return param;
        }
        /// <summary>
        /// Same logic as the device overload. Only the dialog titles differ, using desc instead of
        /// a device tag.
        /// </summary>
        public static int getParamFromSelectionIO(string desc)
        {
            int param = 0;
            if (Program.gblSet.opt_Used_Var == -1)
            {
                if (MessageBox.Show(Properties.Resources.Esportare_SOLO_le_variabili_ut, "Contoso Srl - Omnia " + desc, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    param += 1;
                }
            }
            else if (Program.gblSet.opt_Used_Var == 1)
            {
                param += 1;
            }
            if (Program.gblSet.opt_System_Var == -1)
            {
                if (MessageBox.Show(Properties.Resources.Esportare_le_variabili_di_sist, "Contoso Srl - Omnia " + desc, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    param += 2;
                }
            }
            else if (Program.gblSet.opt_System_Var == 1)
            {
                param += 2;
            }
            return param;
        }
        /// <summary>
        /// Sends listlog as JSON under AddStory and returns the server's list of numbers. Returns
        /// null if no frame could be built, if the reply is missing or ERROR, or if the reply does
        /// not deserialize.
        /// </summary>
        public static List<long> CommitLog(List<CManager.Device.Evnt_log> listlog)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = MBroker.CodiceOperazione.AddStory;
                fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(listlog);
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            // The reply payload is expected as JSON text. ToString on a null
                            // oFrame throws and is handled by the catch below like a parse error.
                            return (List<long>)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new List<long>()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Regenerates the full variable list through genAllVar, replacing dev.arrVar on the
        /// caller's device, then uploads the device. Returns the server's copy, or null on any
        /// failure.
        /// </summary>
        public static CManager.Device CommitDev(ref CSQLGlobal m_clsDBManager, CManager.Device dev, bool firstLoad, string descrizione)
        {
            dev.arrVar = dev.arrVar.genAllVar(ref m_clsDBManager, dev);
            for (int indArgs = 0; indArgs < dev.arrVar.Count; indArgs++)
            {
                // Images are cleared so they are left out of the JSON sent to the server; the
                // caller's device loses them too.
                dev.arrVar[indArgs].img = null;
            }
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                // Picks FirstLoad or Upload_Commit from firstLoad. A device in state
                // OLD_EDITABLE_MU or OLD_COMMITTABLE is always sent as ForceCommit, overriding
                // both.
                if (firstLoad)
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.FirstLoad;
                }
                else
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.Upload_Commit;
                }
                if (dev.omnia_stateclient == MBroker.STATECLIENT.OLD_EDITABLE_MU || dev.omnia_stateclient == MBroker.STATECLIENT.OLD_COMMITTABLE)
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ForceCommit;
                }
                fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                // The description travels in sFrame alongside the serialized device.
                fs.sFrame = descrizione;
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            return (CManager.Device)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new CManager.Device()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Asks for the communication device names and returns them as strings. No user filtering
        /// is applied here.
        /// </summary>
        public static List<string> GetCommDevice_CL()
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = MBroker.CodiceOperazione.CL_GetCommDevice;
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            return (List<string>)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new List<string>()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Requests the same ListaPerifericheCL list as GetDevs with Omnia_Cl_Both 1 and applies
        /// the same user filter, but does not add per-device entries.
        /// </summary>
        public static MBroker.List_Config_Multi GetCommDevice_CL_And_Dev()
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ListaPerifericheCL;
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            MBroker.List_Config_Multi arrRet = (MBroker.List_Config_Multi)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new MBroker.List_Config_Multi()).GetType()));
                            // A non-empty listCLUserEnabled keeps only entries whose CommDev it
                            // contains, e.g. enabled {A} with entries A and B keeps only A. If
                            // that list is empty or null and a username is present, all entries
                            // are removed. With no username, the list is left as the server sent
                            // it.
                            if (arrRet.listCLUserEnabled != null && arrRet.listCLUserEnabled.Count > 0)
                            {
                                arrRet.listDevCL.RemoveAll(item => !(arrRet.listCLUserEnabled.Contains(item.CommDev)));
                            }
                            else if (!String.IsNullOrWhiteSpace(arrRet.username))
                            {
                                arrRet.listDevCL.Clear();
                            }
                            return arrRet;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Sends a free-form command string together with the serialized device. Uses DS_Command
        /// when useDS is set and CL_Command otherwise. response receives the reply payload when
        /// that payload is a string.
        /// </summary>
        public static bool sendCommandCL(CManager.Device dev, string command, out string response, bool PromtonOK = true, bool useDS = false)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            response = "";
            if (fs != null)
            {
                if (useDS)
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.DS_Command;
                }
                else
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.CL_Command;
                }
                fs.sFrame = command;
                fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            try
                            {
                                // A payload that is not a string makes the cast throw. The empty
                                // catch leaves response empty and the call still counts as a
                                // success.
                                response = (String)(fc.oFrame);
                            }
                            catch { }
                            if (PromtonOK)
                                MessageBox.Show(fc.descRet, "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Sends dev with props and param and picks the operation from the three flags. onlyInstall
        /// overrides the others. Otherwise onlyreload with versoRead reloads from the device, and
        /// onlyreload without versoRead writes to it. With neither flag set, versoRead picks
        /// reload-and-install and its absence picks write-and-install.
        /// </summary>
        public static bool Install_CL_WriteReadDev(CManager.Device dev,
            MBroker.commlayers_properties props,
            bool onlyInstall,
            bool onlyreload,
            bool versoRead,
            int param = 0,bool careNotErrorMsg = true)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                // Every request is appended to debug.txt with tag and param, e.g. R1 par:51.
                Logger.Log(dev.tag + " par:" + param.ToString(), "debug.txt");
                // The properties are stored on the caller's device before serialization, so a null
                // props clears any earlier value.
                dev.prop_CL = props;
                fs.Param = param;
                fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                if (onlyInstall)
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.CL_InstallDev;
                }
                else if (onlyreload)
                {
                    if (versoRead)
                    {
                        fs.CodiceTipoOperazione = MBroker.CodiceOperazione.CL_ReloadFromDevice;
                    }
                    else
                    {
                        fs.CodiceTipoOperazione = MBroker.CodiceOperazione.Cl_WriteOnDevice;
                    }
                }
                else if (versoRead)
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.CL_ReloadFromDeviceAndInstall;
                }
                else
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.Cl_WriteOnDeviceAndInstall;
                }

                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            // Batch callers pass false to skip this success dialog. ERROR replies
                            // were already shown by GetData.
                            if(careNotErrorMsg)
                                MessageBox.Show(fc.descRet, "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Maps the desired client state to a checkout operation. COMMITABLE, EDITABLE_MU and
        /// SENDABLE each have their own code; NOTLOADED and any other state fall back to the
        /// read-last-version checkout.
        /// </summary>
        public static MBroker.CodiceOperazione getCodOpfromStateClientDesiredLastV(MBroker.STATECLIENT stateDesire)
        {
            if (stateDesire == MBroker.STATECLIENT.COMMITABLE)
            {
                return MBroker.CodiceOperazione.Download_CheckOut;
            }
            else if (stateDesire == MBroker.STATECLIENT.EDITABLE_MU)
            {
                //MULTI UTENTE
                return MBroker.CodiceOperazione.Download_CheckOutMU;
            }
            else if (stateDesire == MBroker.STATECLIENT.SENDABLE)
            {
                return MBroker.CodiceOperazione.Download_CheckOutSendLastV;
            }
            else if (stateDesire == MBroker.STATECLIENT.NOTLOADED)
            {
                return MBroker.CodiceOperazione.Download_CheckOutReadLastV;
            }
            else
            {
                return MBroker.CodiceOperazione.Download_CheckOutReadLastV;
            }
        }
        /// <summary>
        /// Marker stored in nID on placeholder devices that DevFromList_Config_Multi creates from
        /// communication-layer lists, so they can be told apart from devices already in the main
        /// list.
        /// </summary>
        public const int IS_ONLY_CL = -248;

        /// <summary>
        /// Generic device request: sends dev under codOp, such as a code from
        /// getCodOpfromStateClientDesiredLastV. Returns the device object the server sends back, or
        /// null.
        /// </summary>
        public static CManager.Device GetDev(CManager.Device dev, MBroker.CodiceOperazione codOp)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = codOp;
                fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            return (CManager.Device)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new CManager.Device()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same exchange as GetDev with the code fixed to Release_Revert. The result is a new
        /// object, not the device passed in, so callers must use the returned value.
        /// </summary>
        public static CManager.Device RelLock(CManager.Device dev)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = MBroker.CodiceOperazione.Release_Revert;
                fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            return (CManager.Device)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new CManager.Device()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Records one entry from a communication-layer list into listDev. dev is split on the pipe
        /// into an address, parsed with SimulateVal.Val, and a tag. Each existing device with that
        /// tag and nIdRtuAddr gets inbound appended to onlyread_StateCL_more; when none matches, a
        /// placeholder device is added. prestring and a dash are written only while that text is
        /// still empty.
        /// </summary>
        public static void DevFromList_Config_Multi(string dev, string inbound, ref List<CManager.Device> listDev, string prestring)
        {
            string[] tmp = dev.Split(new string[] { "|" }, StringSplitOptions.None);
            // FindAll returns an empty list rather than null when nothing matches, so the count
            // decides. Several devices sharing tag and address all receive the text.
            List<CManager.Device> arr = listDev.FindAll(p => p.tag == tmp[1] && p.nIdRtuAddr == (int)SimulateVal.Val(tmp[0]));
            if (arr != null && arr.Count > 0)
            {
                foreach (var a in arr)
                {
                    if (a.onlyread_StateCL_more.Length == 0)
                    {
                        a.onlyread_StateCL_more += prestring + "-";
                    }
                    // Example: with empty text, prestring CL1 and inbound InBound OnLine, the text
                    // becomes "CL1-InBound OnLine ". A later InBound OffLine call, even from
                    // another layer, appends "InBound OffLine " with no new prefix.
                    a.onlyread_StateCL_more += inbound + " ";
                }
            }
            else
            {
                // The placeholder is marked LOADED and gets IS_ONLY_CL. It is added to listDev
                // before its text is set, so later entries with the same address and tag find it
                // and only append.
                CManager.Device devtmp = new CManager.Device(CManager.Device_Tipo.idCommerciale.NONE);
                devtmp.STATE_CL = MBroker.STATESERVER_CL.LOADED;
                devtmp.tag = tmp[1];
                devtmp.nIdRtuAddr = (int)SimulateVal.Val(tmp[0]);
                devtmp.nID = IS_ONLY_CL;
                listDev.Add(devtmp);
                if (devtmp.onlyread_StateCL_more.Length == 0)
                {
                    devtmp.onlyread_StateCL_more += prestring + "-";
                }
                devtmp.onlyread_StateCL_more += inbound + " ";
            }
        }
        /// <summary>
        /// GetListDevice: ritorna una lista di device, se dev è nullo, non servono parametri extra, se invece è compilata servono 2 parametri extra per ritornare tutte le variabili del device e la variabile o le variabili che hanno una seconda variabile (o fonte o verso)
        /// </summary>
        /// <param name="dev">DEVICE NULL: previlegia solo la logica di filtro, DEVICE NOT NULL: il resto viene ignorato, tranne la prima parte dell'autenticazione, cosa che va fatta lato client</param>
        /// <param name="Omnia_Cl_Both">0 Omnia, 1 Cl, 2 entrambi (-1 e 3 cerca client solo per trovare i tag) </param>
        /// <returns></returns>
        public static MBroker.List_Config_Multi GetDevs(CManager.Device dev = null, int Omnia_Cl_Both = 0,bool importfromOmnia = false)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                // Without a device, the list kind follows Omnia_Cl_Both: 0 or -1 gives last
                // versions, 1 gives communication layers, any other value gives both. With a
                // device, ListaPeriferica is sent and Omnia_Cl_Both only controls the merge below.
                if (dev == null)
                {
                    if (Omnia_Cl_Both == 0 || Omnia_Cl_Both == -1)
                    {
                        fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ListaPerifericheLastV;
                    }
                    else if (Omnia_Cl_Both == 1)
                    {
                        fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ListaPerifericheCL;
                    }
                    else
                    {
                        fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ListaPerifericheCL_OmniaLastV;
                    }
                }
                else
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ListaPeriferica;
                    fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                }
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            MBroker.List_Config_Multi arrRet = (MBroker.List_Config_Multi)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new MBroker.List_Config_Multi()).GetType()));
                            // Import filter, applied only when a username is present. A device
                            // stays if the user owns it, or if the user is admin, or if its tag
                            // matches an overland RTU that the user can see.
                            if (importfromOmnia && !String.IsNullOrWhiteSpace(arrRet.username))
                            {
                                List<MBroker.RTU_Overland> listRtuOVuserCanSee = new List<MBroker.RTU_Overland>();
                                foreach (var item in arrRet.rtuOverland)
                                {
                                    // An overland RTU is visible when its idArea is non-negative
                                    // and the user has that area with tipoaccesso 2 or lower. A
                                    // null areeOverlandUser lets none through.
                                    if (item.idArea >= 0 && arrRet.areeOverlandUser != null && arrRet.areeOverlandUser.Exists(p=>p.idarea == item.idArea && p.tipoaccesso <= 2))
                                    {
                                        listRtuOVuserCanSee.Add(item);
                                    }
                                }
                                // Admin means an entry for area 0 with tipoaccesso 0 or lower,
                                // which keeps every device regardless of owner.
                                bool isUserAdmin = arrRet.areeOverlandUser != null && arrRet.areeOverlandUser.Exists(tt => (tt.idarea == 0 && tt.tipoaccesso <= 0));
                                List<CManager.Device> tmpArrDev = new List<CManager.Device>();
                                // Owner and tag comparisons go through ToUpper, so rtu1 and RTU1
                                // match.
                                foreach (var item in arrRet.listDev.FindAll(p => (arrRet.username.ToUpper() == p.omnia_userserver.ToUpper() || isUserAdmin || listRtuOVuserCanSee.Exists(q=>q.nome.ToUpper() == p.tag.ToUpper()))))
                                {
                                    tmpArrDev.Add(item);
                                }
                                arrRet.listDev = tmpArrDev;
                            }
                            // Only positive values run the user filter and the merge; 0 and -1
                            // return the main list as filtered above.
                            if (Omnia_Cl_Both > 0)
                            {
                                //FILTRO LOGICO
                                if (arrRet.listCLUserEnabled != null && arrRet.listCLUserEnabled.Count > 0)
                                {
                                    arrRet.listDevCL.RemoveAll(item => !(arrRet.listCLUserEnabled.Contains(item.CommDev)));
                                }
                                else if (!String.IsNullOrWhiteSpace(arrRet.username))
                                {
                                    arrRet.listDevCL.Clear();
                                }
                                // Each layer's lists are merged in the order inbound offline,
                                // inbound online, outbound offline, outbound online. The layer's
                                // CommDev is passed as prefix, and a device's text is prefixed
                                // only by the first layer that touches it.
                                foreach (MBroker.Config_CL item in arrRet.listDevCL)
                                {
                                    if (item.inbound_offline != null)
                                    {
                                        foreach (string sitem in item.inbound_offline)
                                        {
                                            DevFromList_Config_Multi(sitem, "InBound OffLine", ref arrRet.listDev, item.CommDev);
                                        }
                                    }
                                    if (item.inbound_online != null)
                                    {
                                        foreach (string sitem in item.inbound_online)
                                        {
                                            DevFromList_Config_Multi(sitem, "InBound OnLine", ref arrRet.listDev, item.CommDev);
                                        }
                                    }
                                    if (item.outbound_offline != null)
                                    {
                                        foreach (string sitem in item.outbound_offline)
                                        {
                                            DevFromList_Config_Multi(sitem, "OutBound OffLine", ref arrRet.listDev, item.CommDev);
                                        }
                                    }
                                    if (item.outbound_online != null)
                                    {
                                        foreach (string sitem in item.outbound_online)
                                        {
                                            DevFromList_Config_Multi(sitem, "OutBound OnLine", ref arrRet.listDev, item.CommDev);
                                        }
                                    }
                                }
                            }
                            return arrRet;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT DEVICE", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Reads history. Global sends ReadStoryGlobal with no payload; otherwise ReadStory is
        /// sent, carrying the device as JSON only when dev is not null.
        /// </summary>
        public static List<CManager.Device.Evnt_log> GetLogs(CManager.Device dev = null, bool Global = false)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                if (Global)
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ReadStoryGlobal;
                }
                else
                {
                    fs.CodiceTipoOperazione = MBroker.CodiceOperazione.ReadStory;
                    if (dev != null)
                    {
                        fs.oFrame = Newtonsoft.Json.JsonConvert.SerializeObject(dev);
                    }
                }
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            return (List<CManager.Device.Evnt_log>)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new List<CManager.Device.Evnt_log>()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT LIST", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches the server job list. Null covers every failure, so an empty list means the
        /// server reported no jobs.
        /// </summary>
        public static List<Server_Job> GetJobs()
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = MBroker.CodiceOperazione.INC_GetJobs;
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            return (List<Server_Job>)(Newtonsoft.Json.JsonConvert.DeserializeObject(fc.oFrame.ToString(), (new List<Server_Job>()).GetType()));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT LIST", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// AbortJob: abortisce un job del server
        /// </summary>
        /// <param name="sj"></param>
        /// <returns></returns>
        public static bool AbortJob(Server_Job sj)
        {
            MBroker.FrameToServer fs = MBroker.FrameToServer.getFrameToServer(Program.gblSet.omnia, true);
            if (fs != null)
            {
                fs.CodiceTipoOperazione = MBroker.CodiceOperazione.INC_ABORTJOB;
                // Param depends only on whether the job's nTipo is VERSO.NONE. The job object
                // itself is placed in oFrame, not serialized to JSON text as in the other
                // requests.
                fs.Param = sj.nTipo == CommandCFG.VERSO.NONE ? 80 : 84;
                fs.oFrame = sj;
                MBroker.FrameToClient fc = ClientRB.GetData(fs);
                try
                {
                    if (fc != null)
                    {
                        if (fc.retcode != MBroker.RetCode.ERROR)
                        {
                            // Success is any non-ERROR reply; the reply payload is not read.
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("ERROR DESERIALIZING INPUT LIST", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends fs to the configured IP and port and returns the reply. Returns null when fs is
        /// null, or when no reply arrived, after showing a general error in that case. Any retcode
        /// other than OK clears Version_password_remember and shows descRet, yet the reply is still
        /// returned for the caller to judge.
        /// </summary>
        public static MBroker.FrameToClient GetData(MBroker.FrameToServer fs)
        {
            if (fs != null)
            {
                // The cursor is changed and restored only when it was not already the wait cursor,
                // so a caller that set it keeps it after this call.
                bool changecursor = ((Cursor.Current != Cursors.WaitCursor) ? true : false);
                if (changecursor)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
                // SocMe is called synchronously on the calling thread, so the wait cursor stays
                // until the reply returns.
                MBroker.FrameToClient fc = MBroker.SocMe(Program.gblSet.omnia_ip, Program.gblSet.omnia_port, fs);
                if (changecursor)
                {
                    Cursor.Current = Cursors.Default;
                }
                if (fc != null)
                {
                    if (fc.retcode != MBroker.RetCode.OK)
                    {
                        // Static MBroker state, cleared on warnings as well as errors.
                        MBroker.Version_password_remember = false;
                        MessageBox.Show(fc.descRet, "Omnia Central Server System", MessageBoxButtons.OK, ((fc.retcode == MBroker.RetCode.OK) ? MessageBoxIcon.Asterisk : (fc.retcode == MBroker.RetCode.ERROR) ? MessageBoxIcon.Error : MessageBoxIcon.Warning));
                    }
                    return fc;
                }
                else
                {
                    MessageBox.Show("General ERROR.", "Omnia Central Server System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return null;
        }
    }
}
