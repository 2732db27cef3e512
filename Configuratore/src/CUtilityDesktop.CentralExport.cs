/*
 * Builds an XML description of one or more devices from the local database and, unless only the
 * file is wanted, runs the external program named in Program.gblSet.sRTUGEN on it.
 * EsportazioneCentro gathers the options (from prompts or from settings), exportCfgToXml reloads
 * each device and serializes everything into rtugen.xml, the program is run and its exit code is
 * logged on every device, and then, if chosen, each device's blocks are cleared and re-inserted on
 * the supervisor database. The nested LogicLab class finds running COM objects in the Running
 * Object Table by display name, asks them for their project path, locates the editor executable
 * and gathers process output into a shared static buffer.
 */
using static Configuratore.CManager;
using Configuratore.Properties;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.IO.Compression;
using System.Linq; 
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using static Configuratore.CUtilityDesktop.LogicLab;

namespace Configuratore
{
    public static partial class CUtilityDesktop
    {



        /// <summary>
        /// Runs the whole export for listDevice; silent skips every prompt and takes the "yes"
        /// answer, and onlyCreateFile writes the XML to a user-chosen folder without running the
        /// program or touching the supervisor.
        /// </summary>
        public static void EsportazioneCentro(ref CSQLGlobal localDB, ref CSQLGlobal m_SuperVisor, bool hasSupervisor, List<Device> listDevice, bool silent, bool reimportBlock, bool onlyCreateFile)
        {
            using Process process = new Process();
            process.StartInfo.FileName = Program.gblSet.sRTUGEN;
            bool writeOnSupervisor = false;
            // The non-short-circuit | still calls File.Exists, but with onlyCreateFile the program
            // does not need to be installed.
            if ((File.Exists(process.StartInfo.FileName)) | onlyCreateFile)
            {
                bool bExportver = false;
                bool bExportUsedvar;
                bool bUseRun = false;
                if (!silent)
                {
                    // opt_Used_Var is three-way: -1 asks the user, 1 forces yes, and any other
                    // value forces no.
                    if (Program.gblSet.opt_Used_Var == -1)
                        bExportUsedvar = (MessageBox.Show(Resources.Esportare_SOLO_le_variabili_ut, "Example Company", MessageBoxButtons.YesNo) == DialogResult.Yes);
                    else if (Program.gblSet.opt_Used_Var == 1)
                        bExportUsedvar = true;
                    else
                        bExportUsedvar = false;
                }
                else
                    bExportUsedvar = true;


                // The system-variable choice is only made when exporting used variables only;
                // otherwise bExportver stays false.
                if (bExportUsedvar)
                {
                    if (!silent)
                    {
                        if (Program.gblSet.opt_System_Var == -1)
                            bExportver = (MessageBox.Show(Resources.Esportare_le_variabili_di_sist, "Example Company", MessageBoxButtons.YesNo) == DialogResult.Yes);
                        else if (Program.gblSet.opt_System_Var == 1)
                            bExportver = true;
                        else
                            bExportver = false;
                    }
                    else
                        bExportver = true;
                }


                if (!onlyCreateFile)
                {
                    if (!silent)
                        bUseRun = (MessageBox.Show(Resources.Utilizzare_il_caricamento_a_ru, "Example Company", MessageBoxButtons.YesNo) == DialogResult.Yes);
                    else
                        bUseRun = true;

                    // writeOnSupervisor is only asked for when a supervisor exists, and it stays
                    // false on the file-only path and when the program is not found.
                    if (hasSupervisor)
                    {
                        if (!silent)
                            writeOnSupervisor = (MessageBox.Show(Resources.Scrivere_raggruppamenti_su_db_, Resources.Controllo, MessageBoxButtons.YesNo) == DialogResult.Yes);
                        else
                            writeOnSupervisor = true;
                    }
                    else
                        writeOnSupervisor = false;
                }
                else
                {
                    bUseRun = false;
                    writeOnSupervisor = false;
                }

                string sXmlOut;
                string sXmlPath;
                // -1 stands for "not run", so a failed XML export reaches the final report as
                // "Error: -1".
                int res = -1;

                if (onlyCreateFile)
                {

                    // The folder must exist before the dialog opens with it as SelectedPath.
                    if (!Directory.Exists(Program.path))
                    {
                        System.IO.Directory.CreateDirectory(Program.path);
                    }

                    System.Windows.Forms.FolderBrowserDialog ofd = new System.Windows.Forms.FolderBrowserDialog();
                    ofd.RootFolder = Environment.SpecialFolder.Desktop;
                    ofd.ShowNewFolderButton = true;
                    ofd.SelectedPath = Program.path;
                    ofd.Description = Resources.Selezione_percorso_backup;
                    // Cancelling the dialog leaves without writing anything and without touching
                    // the supervisor.
                    if (ofd.ShowDialog() != DialogResult.OK)
                        return;

                    // exportCfgToXml appends the file name directly, so the path needs a trailing
                    // separator.
                    sXmlPath = ofd.SelectedPath + "\\";
                }
                else
                {
                    sXmlPath = Program.path;
                }

                if (exportCfgToXml(ref localDB, listDevice, bExportUsedvar, bExportver, sXmlPath, out sXmlOut, silent))
                {
                    if (!onlyCreateFile)
                    {
                        // For example, run mode, output C:\p\rtugen.xml and layer TCP give the
                        // arguments /R /B "C:\p\rtugen.xml" #TCP.
                        process.StartInfo.Arguments = (bUseRun ? "/R " : "") + "/B \"" + sXmlOut + "\"";

                        string commLayer = Program.gblSet.sCOMMLAYER;

                        if (commLayer.Length > 0)
                        {
                            process.StartInfo.Arguments += " " + '#' + commLayer;
                        }

                        process.Start();
                        // Blocks the calling (UI) thread until the program ends.
                        process.WaitForExit();

                        res = process.ExitCode;
                        // Each device gets a log entry carrying the same exit code.
                        for (int i = 0; i < listDevice.Count; i++)
                        {
                            Device device = listDevice[i];
                            device.insert_Device_Log(ref localDB, Device.codiceLog.EXPORTCENTRO, "Exit " + res);
                        }
                    }
                    else
                    {
                        res = 0;
                    }

                }
                else
                {
                    if (!silent)
                        MessageBox.Show(Resources.Errore_nella_procedura_di_espo);
                }

                if (!silent)
                {
                    if (res == 0)
                    {
                        MessageBox.Show(Resources.Esportato_su_centro);
                    }
                    else
                    {

                        MessageBox.Show(Resources.Errore_nella_procedura_di_espo + "\r\nError: " + res);
                    }
                }
            }
            else
            {
                if (!silent)
                {
                    MessageBox.Show(Resources.Rtu_Generator_non_trovato);
                }
            }

            // Runs whether or not the XML export succeeded; only the user's supervisor choice and
            // the file-only flag gate it.
            if (writeOnSupervisor & !onlyCreateFile)
            {
                for (int i = 0; i < listDevice.Count; i++)
                {
                    Device device = listDevice[i];
                    // With reimportBlock the variables are reloaded from the local database first,
                    // so the blocks rebuilt below match the stored data.
                    if (reimportBlock)
                    {
                        device.GetAllVariabile(ref localDB);
                    }
                    //Cancello i blocchi del device nel server SuperVisor
                    device.ClearBlock(ref m_SuperVisor, true, device.tag.Replace('-', '_'));
                    //leggo dal db tutti gli id dei blocchi
                    if (reimportBlock)
                    {
                        device.readBlocks(ref localDB, device.nID, device.getIdBlocks(ref localDB, -1, -1), ref device.blocks);
                    }
                    // The supervisor uses the tag with '-' turned into '_', so a tag "A-1" is
                    // cleared and written as "A_1"; the clear above must come first.
                    Device.insertBlocks(ref localDB, 0, ref device.blocks, -1, m_SuperVisor, true, device.tag.Replace('-', '_'), device.arrVar);
                }
            }





        }

        /// <summary>
        /// Single-device entry: asks for confirmation unless silent, then exports without
        /// reimporting blocks and without the file-only mode.
        /// </summary>
        public static void EsportazioneCentro(ref CSQLGlobal localDB, ref CSQLGlobal m_SuperVisor, bool hasSupervisor, Device device, bool silent = false)
        {
            if ((silent ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.MessageBox.Show(Resources.Esportare_su_centro, Resources.Fast_S_p_A, System.Windows.Forms.MessageBoxButtons.YesNo)) == System.Windows.Forms.DialogResult.Yes)
            {
                List<Device> devs = new List<Device>(0);
                devs.Add(device);
                EsportazioneCentro(ref localDB, ref m_SuperVisor, hasSupervisor, devs, silent, false, false);
            }
        }


        /// <summary>
        /// Returns false, with sXmlOut already set, when the old file can't be removed or any step
        /// throws; the exception is logged, not rethrown.
        /// </summary>
        private static bool exportCfgToXml(ref CSQLGlobal db, List<Device> listDevice, bool bImportOnlyUsed, bool bImportsysvar, string sXmlPath, out string sXmlOut, bool bsilent)
        {
            // sXmlPath is joined without a separator, so it must end with one.
            sXmlOut = sXmlPath + "rtugen.xml";

            try
            {
                // Prima cancella il file corrente xml (se esiste) o verifica che non sia in uso
                while (File.Exists(sXmlOut))
                {
                    // Loops until the file is gone: silent gives up on the first failed delete,
                    // and otherwise the user picks Retry to try again or Cancel to stop.
                    try
                    {
                        File.Delete(sXmlOut);
                    }
                    catch
                    {
                        if (bsilent) return false;
                        if (MessageBox.Show(Resources.Attenzione_impossibile_aprire_, sXmlOut, MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                            return false;
                    }
                }
                CManager.xml publicxml = new CManager.xml();
                publicxml.rt = new cRtuGenXml.RtuGen();
                for (int i = 0; i < listDevice.Count; i++)
                {
                    Device device = listDevice[i];
                    // Each device is reloaded from the database so the XML reflects stored data,
                    // not the state of the passed-in object.
                    CManagerDB.GetDevice(ref device, -1);
                    device.getAllFromDB(db, true);

                    //Genero la mappatura prima di salcare il file perchè mi salvo in cache i dati delle variabili

                    device.arrVar = device.arrVar.genAllVar(ref db, device);

                    // The variable map is generated before AddDevice, because the variable data it
                    // produces is what gets cached and serialized.
                    publicxml.AddDevice(device, bImportOnlyUsed, bImportsysvar, true);


                }


                XmlWriterSettings settings2 = new XmlWriterSettings();
                // The XML declaration is dropped and the output indented.
                settings2.OmitXmlDeclaration = true;
                settings2.Indent = true;

                StringBuilder sb = new StringBuilder();
                XmlWriter writer = XmlWriter.Create(sb, settings2);

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // An empty prefix/namespace pair keeps the serializer from adding the xsi and xsd
                // namespace declarations to the root.
                ns.Add("", "");

                System.Xml.Serialization.XmlSerializer xmlSerializer = null;
                try
                {
                    xmlSerializer = new System.Xml.Serialization.XmlSerializer(publicxml.rt.GetType());
                }
                catch
                { }

                try
                {
                    // Any failure of this second construction goes to the outer catch, so the
                    // method logs it and returns false.
                    xmlSerializer = new System.Xml.Serialization.XmlSerializer(publicxml.rt.GetType());
                }
                catch { throw; }
                xmlSerializer.Serialize(writer, publicxml.rt, ns);
                StreamWriter sauvoXml = new StreamWriter(sXmlOut);
                // The whole document is built in memory first, so the file is only written once
                // serialization has finished.
                sauvoXml.Write(sb);
                sauvoXml.Close();

                return true;
            }

            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>
        /// Reads an XML file back into a RtuGen and prints how many devices it holds; it does
        /// nothing when the serializer can't be built.
        /// </summary>
        private static void DeserializeObject(string filename)
        {
            Console.WriteLine("Reading with Stream");


            xml Algoxml = new xml();



            Algoxml.rt = null;
            System.Xml.Serialization.XmlSerializer xs = null;
            try
            {
                xs = new System.Xml.Serialization.XmlSerializer(typeof(cRtuGenXml.RtuGen));

            }
            catch
            { }

            if (xs != null)
            {
                // FileMode.Open throws if the file doesn't exist.
                using (Stream reader = new FileStream(filename, FileMode.Open))
                {
                    Algoxml.rt = (cRtuGenXml.RtuGen)xs.Deserialize(reader);
                }

                Console.Write(Algoxml.rt.listDevice.Count);
            }
        }







        public partial class LogicLab
        {
            /// <summary>
            /// File extension used for project files.
            /// </summary>
            public const string EXTENSION = ".plcprj";
            /// <summary>
            /// Shared by every process whose output is routed to StandardOutputHandler; nothing
            /// here clears it.
            /// </summary>
            public static StringBuilder llprocStout = new StringBuilder();  // Il comando si scrive nell'input del processo e viene ritornata la risposta del processo


            [DllImport("ole32.dll")]
            private static extern void CreateBindCtx(int reserved, out IBindCtx ppbc);

            [DllImport("ole32.dll")]
            private static extern int GetRunningObjectTable(int reserved, out IRunningObjectTable prot);




            /// <summary>
            /// Returns every registered COM object whose moniker display name equals displayName or
            /// starts with it, depending on matchType; returns null, not an empty list, when the
            /// table can't be obtained.
            /// </summary>
            private static List<object> SearchROTObject(string displayName, ROTMatchType matchType)
            {
                IRunningObjectTable rot;
                // A non-zero HRESULT means the Running Object Table is unavailable.
                if (GetRunningObjectTable(0, out rot) != 0)
                {
                    return null;
                }

                List<object> returnList = new List<object>();
                IEnumMoniker enumMoniker;
                rot.EnumRunning(out enumMoniker);

                IMoniker[] moniker = new IMoniker[1];
                // Next returns 0 (S_OK) only while it fetches the one moniker asked for, so the
                // loop ends when enumeration is exhausted.
                while (enumMoniker.Next(1, moniker, IntPtr.Zero) == 0)
                {
                    IBindCtx bindCtx;
                    // A fresh bind context is created for each moniker to read its display name.
                    CreateBindCtx(0, out bindCtx);
                    string monikerName;
                    moniker[0].GetDisplayName(bindCtx, null, out monikerName);

                    if (matchType == ROTMatchType.fullMatch && monikerName == displayName)
                    {
                        object comObject;
                        rot.GetObject(moniker[0], out comObject);
                        returnList.Add(comObject);
                    }
                    else if (matchType == ROTMatchType.startsWith && monikerName.StartsWith(displayName))
                    {
                        object comObject;
                        rot.GetObject(moniker[0], out comObject);
                        returnList.Add(comObject);
                    }
                }
                return returnList;
            }

            private static object GetLogicLabInstance(int PID)
            {
                // With PID 1234 the name looked up is "LogicLab.AlCOMInterface:1234".
                List<object> returnList = SearchROTObject("LogicLab.AlCOMInterface:" + PID, ROTMatchType.fullMatch);
                // Yields an object only when exactly one entry matches; zero matches, several
                // matches or a null list give null.
                if (returnList != null && returnList.Count == 1)
                {
                    return returnList[0];
                }
                return null;
            }

            /// <summary>
            /// The prefix match picks up every instance whatever its process id; the result can be
            /// null.
            /// </summary>
            private static List<object> GetAllLogicLabInstances()
            {
                List<object> returnList = SearchROTObject("LogicLab.AlCOMInterface:", ROTMatchType.startsWith);
                return returnList;
            }

            /// <summary>
            /// Gathers the non-empty project path of each running instance.
            /// </summary>
            public static List<string> PrintAllLogicLab()
            {
                List<object> comList = GetAllLogicLabInstances();
                List<string> projList = new List<string>();
                try
                {
                    // A null list or any failing call ends the loop in the catch, so the list
                    // returned holds only the paths gathered up to that point.
                    foreach (AlFrameworkLib.AlCOMInterface obj in comList)
                    {
                        object[] args = new object[0];
                        // The function takes no arguments, hence the empty array passed by
                        // reference.
                        string str = obj.CallFunction("logiclab.get_ProjectPath", ref args);
                        if (!string.IsNullOrEmpty(str))
                        {
                            projList.Add(str);
                        }
                    }
                }
                catch (Exception ie)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ie);
                }
                return projList;
            }

            /// <summary>
            /// Returns the first running instance whose project path equals projectPath exactly
            /// (ordinal, case-sensitive), or null when none does or a call fails.
            /// </summary>
            public static AlFrameworkLib.AlCOMInterface GetLogicLabInstance(string projectPath)
            {
                List<object> comList = GetAllLogicLabInstances();
                try
                {
                    foreach (AlFrameworkLib.AlCOMInterface obj in comList)
                    {
                        object[] args = new object[0];
                        string str = obj.CallFunction("logiclab.get_ProjectPath", ref args);
                        if (!string.IsNullOrEmpty(str) && (str == projectPath))
                        {
                            return obj;
                        }
                    }
                }
                catch (Exception ie)
                {
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ie);
                }
                return null;
            }

            /// <summary>
            /// Has three outcomes: a path, null when the user declines to search, or an empty
            /// string when the file dialog is cancelled or an error occurs.
            /// </summary>
            private static string GetLogicLabExePath()
            {
                try
                {
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

                    // Falls back to the plain Program Files folder when the x86 folder comes back
                    // empty.
                    if (String.IsNullOrEmpty(path))
                        path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

                    // The two install folders are checked in this order, and the first one holding
                    // the executable wins.
                    if (File.Exists(path + @"\Axel PC Tools\LogicLab5\LogicLab.exe"))
                        path += @"\Axel PC Tools\LogicLab5\LogicLab.exe";
                    else if (File.Exists(path + @"\Fast PC Tools\LogicLab5\LogicLab.exe"))
                        path += @"\Fast PC Tools\LogicLab5\LogicLab.exe";
                    else
                    {
                        if (MessageBox.Show("Axel LogicLab non trovato." + Resources.Selezionare_manualmente, "Axel LogicLab non trovato.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                            return null;

                        // Cleared so that cancelling the file dialog returns an empty string
                        // rather than the Program Files folder.
                        path = String.Empty;

                        System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

                        ofd.CheckFileExists = true;
                        ofd.CheckPathExists = true;
                        ofd.Multiselect = false;
                        ofd.InitialDirectory = "c:\\";
                        ofd.Filter = "LogicLab |*.exe";
                        ofd.Title = Resources.Selezionare_manualmente + " LogicLab";
                        ofd.FileName = "LogicLab.exe";
                        if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            path = ofd.FileName;
                        }
                    }
                    return path;
                }
                catch (Exception ex)
                {
                    // Errors are shown and logged, and the method then falls through to return an
                    // empty string.
                    MessageBox.Show(Resources.Errore + ": " + ex.Message, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }

                return string.Empty;
            }



            /// <summary>
            /// Meant as an OutputDataReceived handler: each non-empty line is appended after a
            /// newline, so the buffer starts with a line break and empty lines are skipped.
            /// </summary>
            public static void StandardOutputHandler(Object sendingProcess, DataReceivedEventArgs outLine)
            {
                // Collect the command output.
                if (!String.IsNullOrEmpty(outLine.Data))
                {
                    // Add the text to the collected output.
                    llprocStout.Append(Environment.NewLine + outLine.Data);
                }
            }


        }


    }
}
