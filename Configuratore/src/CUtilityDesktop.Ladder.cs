/*
 * Holds the desktop-side ladder tooling for a device, which works in three directions. First, it
 * moves the device's ladder project between the hex string kept in Device.Files and a .clp file,
 * writes a variable table beside it and launches the external ladder editor with connection
 * arguments. Second, it reads back what the editor produced: it scans the .clp text for addresses
 * used by virtual registers and coils, and it imports symbols from the exported .cle table or from
 * single ladder strings as new variables. Folder choice comes from getPathLadder, except in
 * oldeditorLadder, which uses Program.pathConfig. A few unrelated UI helpers sit at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Configuratore
{
    public static partial class CUtilityDesktop
    {
        /// <summary>
        /// Prepares and opens the ladder editor for one device and returns true once the .clp file
        /// has been written under getPathLadder, even if the editor is never started. When
        /// openLadderExe is false it stops right after writing the .clp, so callers can use it only
        /// to materialise the project file.
        /// </summary>
        public static bool editorLadderNew(ref CSQLGlobal m_clsDBManager, CManager.Device Device, bool openLadderExe = true)
        {
            bool ret = false;
            try
            {
                // The editor must not already be running, since the .clp it may hold open is about
                // to be replaced; the same check is repeated after the dialogs below.
                if (System.Diagnostics.Process.GetProcessesByName("LADDER_STARBOX").Length > 0)
                {
                    MessageBox.Show(Properties.Resources.Errore + ": " + Properties.Resources.Chiudere_l_applicazione.Trim() + " LADDER_STARBOX", Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ret;
                }
                string path = getPathLadder(Device);

                try
                {
                    // An empty ladder slot is filled by one of three sources: an existing .clp in
                    // Program.pathConfig, a fresh project from the embedded template, or a manual
                    // import. Cancel on the second prompt also falls through to the manual import.
                    if (string.IsNullOrWhiteSpace(Device.Files[(int)CManager.Device.EFileType.LADDER]))
                    {
                        if (System.IO.File.Exists(Program.pathConfig + Device.tag + ".clp") && MessageBox.Show("Usare " + Program.pathConfig + Device.tag + ".clp?", "Ladder Starbox", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.Yes)
                        {
                            Device.Files[(int)CManager.Device.EFileType.LADDER] = CUtility.FileToHexString(Program.pathConfig + Device.tag + ".clp");
                        }
                        else if (MessageBox.Show(Properties.Resources.Progetto_ladder_non_trovato_pe + Device.tag + ".\r\n" +
                            Properties.Resources.Creare_un_nuovo_progetto_ladde + "\r\n\"No\" - per selezionarlo manualmente.",
                            "Ladder Project File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The template bytes are passed through encriptByte before hex
                            // conversion, so the stored string ends up in the same encoded form as
                            // the other sources.
                            byte[] newLadder = Properties.Resources._newLadder;
                            CUtility.encriptByte(ref newLadder);
                            Device.Files[(int)CManager.Device.EFileType.LADDER] = CUtility.ByteArrayToStringHex(newLadder);
                        }
                        else
                            CUtilityDesktop.selectFile_importaLadderOnHex(ref m_clsDBManager, Device, false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Properties.Resources.Errore + ": " + ex.Message, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }

                // If every source above failed or was declined, the slot is still empty and the
                // method returns false without touching the disk.
                if (string.IsNullOrWhiteSpace(Device.Files[(int)CManager.Device.EFileType.LADDER]))
                    return ret;

                // Checked again because the user may have started the editor while the dialogs
                // above were open.
                if (System.Diagnostics.Process.GetProcessesByName("LADDER_STARBOX").Length > 0)
                {
                    MessageBox.Show(Properties.Resources.Errore + ": " + Properties.Resources.Chiudere_l_applicazione.Trim() + " LADDER_STARBOX", Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ret;
                }

                bool bres = false;
                try
                {
                    // Yes and No both set bres, so in either case the stored hex is written to
                    // this path afterwards. Cancel leaves bres false, which skips the write and
                    // makes the method return false.
                    if (System.IO.File.Exists(path + Device.tag + ".clp"))
                    {
                        System.Windows.Forms.DialogResult DialogResult1 = MessageBox.Show("Utilizzare " + path + Device.tag + ".clp (" + System.IO.File.GetLastWriteTime(path + Device.tag + ".clp").ToString() + ")  già presente?\r\n" +
                            "Cliccando su No il file " + path + Device.tag + ".clp sarà rinominato.", "Ladder File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (DialogResult1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            bres = true;
                        }
                        else if (DialogResult1 == System.Windows.Forms.DialogResult.No)
                        {
                            string s = "_old";
                            // Finds a free backup name by adding "_old" until no file matches,
                            // e.g. tag_old.oldclp is taken, so the file becomes
                            // tag_old_old.oldclp.
                            while (System.IO.File.Exists(path + Device.tag + s + ".oldclp"))
                            {
                                s += "_old";
                            }
                            System.IO.File.Move(path + Device.tag + ".clp", path + Device.tag + s + ".oldclp");
                            bres = true;
                        }
                    }
                    else
                    {
                        bres = true;
                    }
                    if (bres)
                    {
                        // bres is cleared before the write, so an exception inside
                        // FileFromHexString leaves it false and the catch below reports the error
                        // instead of claiming success.
                        bres = false;
                        CUtility.FileFromHexString(Device.Files[(int)CManager.Device.EFileType.LADDER], path + Device.tag + ".clp");
                        bres = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Properties.Resources.Errore + ": " + ex.Message, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }

                if (bres)
                {
                    // ret becomes true here, before the table and the launch, so a later exception
                    // caught by the outer handler still returns true.
                    ret = true;
                    if (!openLadderExe)
                        return ret;
                    CListVar lst = Device.arrVar.genAllVar(ref m_clsDBManager, Device);
                    // The table is deleted first so AppendText starts a fresh file rather than
                    // appending to the previous run's rows.
                    if (System.IO.File.Exists(path + "Cfg_" + Device.tag + "_ladder.txt"))
                        System.IO.File.Delete(path + "Cfg_" + Device.tag + "_ladder.txt");
                    System.IO.StreamWriter sw = System.IO.File.AppendText(path + "Cfg_" + Device.tag + "_ladder.txt");
                    sw.Write("IDRTU TypeLogic  TypeFisic LogicAddress nameVar\r\n");
                    // Only variables with a non-empty GetLadderStrOnlyReal result are listed. Each
                    // row begins with a comma and holds RTU id, logic type, physical type, logical
                    // number, tag and description, with the tag reused when the description is
                    // empty.
                    foreach (CManager.Variabile var in lst)
                    {
                        if (!string.IsNullOrEmpty(var.GetLadderStrOnlyReal(CVariabile.ECanTypeLog.NONE, -1)))
                        {
                            sw.Write("," + Device.nID.ToString() + "," + ((int)var.varTypeLogic).ToString() + "," + ((int)var.varTypeFisic).ToString() + "," + var.GetLogicNumber(Device.hwv).ToString() + "," + var.sTag + ","
                                + (string.IsNullOrEmpty(var.sDescrizione) ? var.sTag : var.sDescrizione) + ",");
                            sw.Write("\r\n");
                        }
                    }
                    sw.Close();
                    // Looks first under Program Files (x86), falling back to Program Files when
                    // that folder is not defined. If the fixed install path is missing, the user
                    // picks the executable, and cancelling leaves exePath empty so nothing is
                    // launched.
                    string exePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);
                    if (string.IsNullOrEmpty(exePath))
                        exePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                    if (System.IO.File.Exists(exePath + "\\ExampleVendor\\LADDER_STARBOX\\LADDER_STARBOX.exe"))
                        exePath += "\\ExampleVendor\\LADDER_STARBOX\\LADDER_STARBOX.exe";
                    else
                    {
                        exePath = "";
                        OpenFileDialog FileDialog = new OpenFileDialog();
                        FileDialog.CheckFileExists = true;
                        FileDialog.CheckPathExists = true;
                        FileDialog.Multiselect = false;
                        FileDialog.InitialDirectory = Program.path;
                        FileDialog.Filter = "Ladder |*.exe";
                        FileDialog.Title = Configuratore.Properties.Resources.Selezionare_programma_ladder;
                        FileDialog.FileName = "LADDER_STARBOX.exe";
                        if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            exePath = FileDialog.FileName;
                        }
                    }
                    if (!string.IsNullOrEmpty(exePath))
                    {
                        System.Diagnostics.ProcessStartInfo SI = new System.Diagnostics.ProcessStartInfo();
                        SI.FileName = exePath;
                        // exePath is reused for the argument string once FileName is set. The
                        // folder loses its last character, which assumes path ends with a
                        // separator, and every argument is wrapped in quotes.
                        exePath = "\"" + path.Substring(0, path.Length - 1) + "\"";
                        exePath += " \"" + Device.nID.ToString() + "\"";
                        exePath += " \"" + Device.tag + "\"";
                        // Host order: the public name resolved through getIpFromDns when public
                        // access is set and named, otherwise the local IP, otherwise a fixed
                        // default address.
                        exePath += " \"" + (Device.pbPublic && !string.IsNullOrEmpty(Device.psPublic) ? CUtility.getIpFromDns(Device.psPublic) : string.IsNullOrEmpty(Device.psIPaddr) ? "192.168.0.234" : Device.psIPaddr) + "\"";
                        // Only the low 8 bits of the RTU address are passed, e.g. 0x1FF becomes
                        // 255.
                        exePath += " \"" + (Device.nIdRtuAddr & 0xFF).ToString() + "\"";
                        exePath += " \"" + Device.password3 + "\"";
                        // Public devices use their configured public Modbus port; all others get
                        // 502.
                        exePath += " \"" + (Device.pbPublic ? Device.pnPublicMODBUS : 502).ToString() + "\"";
                        SI.Arguments = exePath;
                        System.Diagnostics.Process.Start(SI);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                // The outer handler only logs and shows nothing, returning whatever ret held when
                // the exception happened.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return ret;
            }
        }

        /// <summary>
        /// Works directly in Program.pathConfig and never reads Device.Files. A declined prompt
        /// does not stop the method, so the table is still written and the editor still launched.
        /// </summary>
        public static void oldeditorLadder(ref CSQLGlobal m_clsDBManager, CManager.Device Device)
        {
            if (!System.IO.File.Exists(Program.pathConfig + Device.tag + ".clp"))
            {
                if (MessageBox.Show(Properties.Resources.Progetto_ladder_non_trovato_pe + Device.tag + ".\r\n" +
                    Properties.Resources.Creare_un_nuovo_progetto_ladde,
                    "Ladder Project File", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!System.IO.File.Exists(Program.pathConfig + Device.tag + ".clp"))
                    {
                        // The template is written as raw bytes here, without the encriptByte step
                        // that editorLadderNew applies to the same resource.
                        System.IO.FileStream File = new System.IO.FileStream(Program.pathConfig + Device.tag + ".clp", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        File.Write(Configuratore.Properties.Resources._newLadder, 0, Configuratore.Properties.Resources._newLadder.Length);
                        File.Close();
                    }
                }
            }

            // Same variable table and launch sequence as editorLadderNew, but rooted at
            // Program.pathConfig.
            CListVar lst = Device.arrVar.genAllVar(ref m_clsDBManager, Device);
            if (System.IO.File.Exists(Program.pathConfig + "Cfg_" + Device.tag + "_ladder.txt"))
                System.IO.File.Delete(Program.pathConfig + "Cfg_" + Device.tag + "_ladder.txt");
            System.IO.StreamWriter sw = System.IO.File.AppendText(Program.pathConfig + "Cfg_" + Device.tag + "_ladder.txt");
            sw.Write("IDRTU TypeLogic  TypeFisic LogicAddress nameVar\r\n");
            foreach (CManager.Variabile var in lst)
            {
                if (!string.IsNullOrEmpty(var.GetLadderStrOnlyReal(CVariabile.ECanTypeLog.NONE, -1)))
                {
                    sw.Write("," + Device.nID.ToString() + "," + ((int)var.varTypeLogic).ToString() + "," + ((int)var.varTypeFisic).ToString() + "," + var.GetLogicNumber(Device.hwv).ToString() + "," + var.sTag + ","
                        + (string.IsNullOrEmpty(var.sDescrizione) ? var.sTag : var.sDescrizione) + ",");
                    sw.Write("\r\n");
                }
            }
            sw.Close();
            string exePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);
            if (string.IsNullOrEmpty(exePath))
                exePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            if (System.IO.File.Exists(exePath + "\\ExampleVendor\\LADDER_STARBOX\\LADDER_STARBOX.exe"))
                exePath += "\\ExampleVendor\\LADDER_STARBOX\\LADDER_STARBOX.exe";
            else
            {
                exePath = "";
                OpenFileDialog FileDialog = new OpenFileDialog();
                FileDialog.CheckFileExists = true;
                FileDialog.CheckPathExists = true;
                FileDialog.Multiselect = false;
                FileDialog.InitialDirectory = Program.path;
                FileDialog.Filter = "Ladder |*.exe";
                FileDialog.Title = Properties.Resources.Selezionare_programma_ladder;
                FileDialog.FileName = "LADDER_STARBOX.exe";
                if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    exePath = FileDialog.FileName;
                }
            }
            if (!string.IsNullOrEmpty(exePath))
            {
                System.Diagnostics.ProcessStartInfo SI = new System.Diagnostics.ProcessStartInfo();
                SI.FileName = exePath;
                exePath = "\"" + Program.pathConfig.Substring(0, Program.pathConfig.Length - 1) + "\"";
                exePath += " \"" + Device.nID.ToString() + "\"";
                exePath += " \"" + Device.tag + "\"";
                exePath += " \"" + (Device.pbPublic && !string.IsNullOrEmpty(Device.psPublic) ? CUtility.getIpFromDns(Device.psPublic) : string.IsNullOrEmpty(Device.psIPaddr) ? "192.168.0.234" : Device.psIPaddr) + "\"";
                // Unlike editorLadderNew, the full RTU address is passed without masking.
                exePath += " \"" + Device.nIdRtuAddr.ToString() + "\"";
                exePath += " \"" + Device.password3 + "\"";
                exePath += " \"" + (Device.pbPublic ? Device.pnPublicMODBUS : 502).ToString() + "\"";
                SI.Arguments = exePath;
                System.Diagnostics.Process.Start(SI);
            }
        }
        /// <summary>
        /// Returns the last write time of the exported .cle IO file, or DateTime.MinValue when it
        /// is absent, so callers can compare timestamps without a separate existence check.
        /// </summary>
        public static DateTime hasLadderIO(CManager.Device Device)
        {
            string path = getPathLadder(Device);
            if (System.IO.File.Exists(path + Device.tag + ".cle"))
                return System.IO.File.GetLastWriteTime(path + Device.tag + ".cle");
            else
                return System.DateTime.MinValue;
        }
        /// <summary>
        /// Collects the register addresses (usedHR) and coil addresses (usedCO) referenced in the
        /// device's .clp text, converted to the same mapped address space used by
        /// FromLadderStrigTovar. Both lists are always non-null and free of duplicates. Errors are
        /// shown and logged rather than thrown.
        /// </summary>
        public static void ParserLadderFile_forIO_NotMapped(CManager.Device Device, out List<int> usedHR, out List<int> usedCO)
        {
            usedHR = new List<int>();
            usedCO = new List<int>();
            bool bres = false;
            string fileLd = getPathLadder(Device) + Device.tag + ".clp";
            try
            {
                // When no .clp is on disk, a temporary one is written from the stored hex, and
                // bres marks it for deletion at the end.
                if (!System.IO.File.Exists(fileLd))
                {
                    CUtility.FileFromHexString(Device.Files[(int)CManager.Device.EFileType.LADDER], fileLd);
                    bres = true;
                }
                System.IO.StreamReader sr = null;
                try
                {
                    sr = new System.IO.StreamReader(getPathLadder(Device) + Device.tag + ".clp");
                    string sLine;
                    // startSlave opens a window of six lines after each "#NEXTRUNG=" marker, which
                    // are scanned for coils. nc counts them and the window closes after the sixth.
                    bool startSlave = false;
                    int nc = 0;
                    // Once a line starting "_/FILE-arithmetic_" has been seen, register scanning
                    // stops for the rest of the file, while rung markers are still honoured.
                    bool startArith = false;
                    while ((sLine = sr.ReadLine()) != null)
                    {
                        if (!startSlave)
                        {
                            if (sLine.IndexOf("#NEXTRUNG=") == 0)
                            {
                                startSlave = true;
                                nc = 0;
                            }
                            else if (!startArith)
                            {
                                if (sLine.IndexOf("@202/") >= 0 || sLine.IndexOf("@203/") >= 0)
                                {
                                    string def = "@202/";
                                    int idx = 0;
                                    while ((idx = sLine.IndexOf(def, idx)) != -1)
                                    {
                                        // Searching for the closing "@" from idx+2 skips the
                                        // token's own leading "@". The digits lie between the
                                        // prefix and that "@", e.g. "@202/20@" gives idx2=7 and
                                        // the substring "20".
                                        int idx2 = sLine.IndexOf("@", idx + 2);
                                        if (idx2 > idx + def.Length)
                                        {
                                            int nn = (int)SimulateVal.Val(sLine.Substring(idx + def.Length, idx2 - (idx + def.Length)));
                                            // Same mapping as "%L" in FromLadderStrigTovar, e.g.
                                            // 20 becomes (20-16)*2 = 8 above LadderAddrLVStart1.
                                            nn = ((nn - 16) * 2) + CMappatore.LadderAddrLVStart1;
                                            if (!usedHR.Contains(nn))
                                                usedHR.Add(nn);
                                        }
                                        // Advancing by 2 moves past the current match so IndexOf
                                        // finds the next occurrence on the same line.
                                        idx += 2;
                                    }
                                    def = "@203/";
                                    idx = 0;
                                    while ((idx = sLine.IndexOf(def, idx)) != -1)
                                    {
                                        int idx2 = sLine.IndexOf("@", idx + 2);
                                        if (idx2 > idx + def.Length)
                                        {
                                            int nn = (int)SimulateVal.Val(sLine.Substring(idx + def.Length, idx2 - (idx + def.Length)));
                                            // Same mapping as "%F": index n lands at AItoFVstart +
                                            // 2n, e.g. 5 gives AItoFVstart+10.
                                            nn = (nn * 2) + CMappatore.AItoFVstart;
                                            if (!usedHR.Contains(nn))
                                                usedHR.Add(nn);
                                        }
                                        idx += 2;
                                    }
                                }
                                else if (sLine.IndexOf("_/FILE-arithmetic_") == 0)
                                    startArith = true;
                            }
                        }
                        else
                        {
                            if (sLine.IndexOf("-0/") >= 0)
                            {
                                string def = "-0/";
                                int idx = 0;
                                while ((idx = sLine.IndexOf(def, idx)) != -1)
                                {
                                    // Accepts "-0/" only as part of a token "k-0-0/N", where k is
                                    // 1-4 or 50-53, either after a space or at the start of the
                                    // line, e.g. " 2-0-0/7 ". The four tests cover one- and
                                    // two-digit codes in both positions.
                                    if ((idx > 3 && (sLine.LastIndexOf(" 1-0-", idx) == idx - 4 || sLine.LastIndexOf(" 2-0-", idx) == idx - 4 || sLine.LastIndexOf(" 3-0-", idx) == idx - 4 || sLine.LastIndexOf(" 4-0-", idx) == idx - 4)) ||
                                        (idx < 8 && (sLine.LastIndexOf("1-0-", idx) == 0 || sLine.LastIndexOf("2-0-", idx) == 0 || sLine.LastIndexOf("3-0-", idx) == 0 || sLine.LastIndexOf("4-0-", idx) == 0)) ||
                                        (idx > 4 && (sLine.LastIndexOf(" 51-0-", idx) == idx - 5 || sLine.LastIndexOf(" 52-0-", idx) == idx - 5 || sLine.LastIndexOf(" 53-0-", idx) == idx - 5 || sLine.LastIndexOf(" 50-0-", idx) == idx - 5)) ||
                                        (idx < 8 && (sLine.LastIndexOf("51-0-", idx) == 0 || sLine.LastIndexOf("52-0-", idx) == 0 || sLine.LastIndexOf("53-0-", idx) == 0 || sLine.LastIndexOf("50-0-", idx) == 0))
                                        )
                                    {
                                        // The coil number ends at the next space. A token at the
                                        // very end of the line has none, so idx2 is -1 and it is
                                        // ignored.
                                        int idx2 = sLine.IndexOf(" ", idx + 2);
                                        if (idx2 > idx + def.Length)
                                        {
                                            int nn = (int)SimulateVal.Val(sLine.Substring(idx + def.Length, idx2 - (idx + def.Length)));
                                            // Same offset as "%B" in FromLadderStrigTovar, e.g. 7
                                            // becomes LadderAddrBVStart1+7.
                                            nn = nn + CMappatore.LadderAddrBVStart1;
                                            if (!usedCO.Contains(nn))
                                                usedCO.Add(nn);
                                        }
                                    }
                                    idx += 2;
                                }
                            }
                            nc++;
                            if (nc > 5)
                                startSlave = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Properties.Resources.Errore + ": " + ex.Message, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }
                try
                {
                    // The empty catch also absorbs the case where opening the reader failed and sr
                    // is still null.
                    sr.Close();
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Errore + ": " + ex.Message, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
            try
            {
                // Only the temporary copy written above is removed; an existing .clp is left
                // alone.
                if (bres)
                    System.IO.File.Delete(fileLd);
            }
            catch { }
        }
        /// <summary>
        /// Parses one ladder IO string such as "%L20,Pump,Main pump" (type prefix, index, name,
        /// optional description) and, after the user confirms, adds it to dev as a virtual
        /// variable. Returns false only when the user presses Cancel, so callers can stop a batch.
        /// Malformed input and exceptions all return true.
        /// </summary>
        public static bool FromLadderStrigTovar(ref CManager.Device dev, string ldString)
        {
            try
            {
                if (ldString.Length <= 2)
                    return true;
                string[] sVar = ldString.Substring(2).Split(new string[] { "," }, StringSplitOptions.None);
                if (sVar.Length < 2)
                    return true;
                // A non-numeric index is returned by Val as some number that the checks below must
                // accept; only negative values are rejected here.
                int nT = (int)SimulateVal.Val(sVar[0]);
                if (nT < 0)
                    return true;
                string sn = sVar[1].Trim();
                if (sn.Length == 0)
                    return true;
                string sD = string.Empty;
                if (sVar.Length > 2)
                    sD = sVar[2].Trim();
                // A missing or blank description falls back to the variable name.
                if (sD.Length == 0)
                    sD = sn;
                CVariabile.ECanTypeLog tlogic = CVariabile.ECanTypeLog.NONE;
                string stipo = ldString.Substring(0, 2);
                switch (stipo)
                {
                    case "%B":
                        tlogic = CVariabile.ECanTypeLog.BV;
                        nT += CMappatore.LadderAddrBVStart1;
                        break;
                    case "%F":
                        // "%F" indices below the device's AI terminal count are left unmapped;
                        // tlogic stays NONE and nothing is added.
                        if (nT >= CMappatore.GetNumMorsettiFromDevice(dev.nTipoDevice, CVariabile.ECanTypeLog.AI, 0))
                        {
                            tlogic = CVariabile.ECanTypeLog.FV;
                            nT = (nT * 2) + CMappatore.AItoFVstart;
                        }
                        break;
                    case "%L":
                        // "%L" indices below 16 are ignored; from 16 up they map two registers
                        // apart, e.g. 20 becomes LadderAddrLVStart1+8.
                        if (nT >= 16)
                        {
                            tlogic = CVariabile.ECanTypeLog.LV;
                            nT = ((nT - 16) * 2) + CMappatore.LadderAddrLVStart1;
                        }
                        break;
                }
                // Asks only when the address has no variable yet and the mapper classifies it as 1
                // for that area.
                if (tlogic != CVariabile.ECanTypeLog.NONE && !dev.arrVar.existVar_deprec(CMappatore.LogicTypetoArea(tlogic, CVariabile.EDSBVar.BV), nT) &&
                    dev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CMappatore.LogicTypetoAreaOrig(tlogic, CVariabile.EDSBVar.BV), nT, dev) == 1)
                {
                    System.Windows.Forms.DialogResult sel = MessageBox.Show(Properties.Resources.Importazione + " \"" + sn + "\" " + stipo + sVar[0] + ".\r\n" +
                        Properties.Resources._continuare1.Trim().ToUpper(), Properties.Resources.Importazione + " Ladder IO",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (sel == System.Windows.Forms.DialogResult.Cancel)
                        return false;
                    else if (sel == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The new variable's presettable flag comes from the mapper for the same
                        // area and address, and both description fields get sD.
                        CManager.Variabile var = dev.arrVar.addnewVarVirtual(tlogic, sn, dev, dev.arrVar.cMap.canIsPresettable(CMappatore.LogicTypetoArea(tlogic, CVariabile.EDSBVar.BV), nT), nT);
                        var.sDescrizione = sD;
                        var.sDescrizioneBis = sD;
                    }
                }
            }
            catch { }
            return true;
        }
        /// <summary>
        /// Imports the exported .cle IO table into the device's variables and reports per-row
        /// results, then optionally saves the device to the database. Nothing happens when the file
        /// is neither found nor picked, or when ConvertToDataTable returns null.
        /// </summary>
        public static void importIOFromLadder(ref CSQLGlobal m_clsDBManager, CManager.Device Device)
        {
            string path = getPathLadder(Device);
            string fileIO = "";
            if (!System.IO.File.Exists(path + Device.tag + ".cle"))
            {
                if (MessageBox.Show("Ladder Export file IO" + Properties.Resources._non_trovato_per + Device.tag + ".\r\n" +
                    Properties.Resources.Selezionare_manualmente,
                    "Ladder Export file IO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    fileIO = "";
                    OpenFileDialog FileDialog = new OpenFileDialog();
                    FileDialog.CheckFileExists = true;
                    FileDialog.CheckPathExists = true;
                    FileDialog.Multiselect = false;
                    FileDialog.InitialDirectory = path;
                    FileDialog.Filter = "LadderExport |*.cle";
                    FileDialog.Title = "Ladder Export file IO";
                    FileDialog.FileName = Device.tag + ".cle";
                    if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        fileIO = FileDialog.FileName;
                    }
                }
            }
            else
                fileIO = path + Device.tag + ".cle";
            // Covers both a declined prompt and a cancelled dialog, where fileIO stays empty and
            // File.Exists returns false.
            if (System.IO.File.Exists(fileIO))
            {
                DataTable dtIO = CUtility.ConvertToDataTable(fileIO);
                if (dtIO != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int nImp = 0;
                    int nAlr = 0;
                    int nSkip = 0;
                    StringBuilder sShortReport = new StringBuilder();
                    // Rows are counted as imported, already existing or skipped. A row that throws
                    // is counted as skipped, logged and listed as ERROR with its raw values, and
                    // the loop continues.
                    foreach (DataRow dr in dtIO.Rows)
                    {
                        //ADD New IO in CM
                        //Id Rtu	LogicType	ModAddress	Symbol	Comment
                        try
                        {
                            // Columns are looked up by upper-case names, so the converted table is
                            // expected to expose its headers in upper case.
                            CVariabile.ECanTypeLog tlogic = (CVariabile.ECanTypeLog)(int)SimulateVal.Val(dr["LogicType".ToUpper()].ToString().Trim());
                            int mbAdd = (int)SimulateVal.Val(dr["ModAddress".ToUpper()].ToString().Trim());
                            string varname = dr["Symbol".ToUpper()].ToString().Trim();
                            string vardesc = dr["Comment".ToUpper()].ToString().Trim();
                            if (varname.Trim().Length > 0)
                            {
                                // BV, LV and FV rows become virtual variables at mbAdd when the
                                // mapper returns 1 for that area and address; other results are
                                // skipped.
                                if (tlogic == CVariabile.ECanTypeLog.BV || tlogic == CVariabile.ECanTypeLog.LV || tlogic == CVariabile.ECanTypeLog.FV)
                                {
                                    if (Device.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CMappatore.LogicTypetoAreaOrig(tlogic, CVariabile.EDSBVar.BV), mbAdd, Device) == 1)
                                    {
                                        // A variable already occupying the same original area and
                                        // address is kept. A differing tag is only reported, never
                                        // renamed.
                                        CManager.Variabile var = System.Linq.Enumerable.FirstOrDefault(Device.arrVar, p => p.areaOrig() == CMappatore.LogicTypetoAreaOrig(tlogic, CVariabile.EDSBVar.BV) && p.lMBAddr == mbAdd);
                                        if (var != null)
                                        {
                                            nAlr++;
                                            if (var.sTag.Trim() != varname)
                                                sShortReport.AppendLine("ALREADYEXIST (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + var.sTag + " <--> " + varname);
                                        }
                                        else
                                        {
                                            var = null;
                                            var = Device.arrVar.addnewVarVirtual(tlogic, varname, Device, Device.arrVar.cMap.canIsPresettable(CMappatore.LogicTypetoArea(tlogic, CVariabile.EDSBVar.BV), mbAdd), mbAdd);
                                            nImp++;
                                            // addnewVarVirtual may return a tag other than the one
                                            // asked for; that case is reported as WARNING but the
                                            // variable is still kept.
                                            if (var.sTag != varname)
                                                sShortReport.AppendLine("WARNING (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + var.sTag + " <--> " + varname);
                                            else
                                                sShortReport.AppendLine("IMPORTED (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + var.sTag);
                                            var.sDescrizione = vardesc;
                                            // sDescrizioneBis receives the symbol name, while
                                            // sDescrizione takes the comment column.
                                            var.sDescrizioneBis = varname;
                                        }
                                    }
                                    else
                                    {
                                        nSkip++;
                                        sShortReport.AppendLine("SKIPPED (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + varname + " " + vardesc);
                                    }
                                }
                                else if (tlogic == CVariabile.ECanTypeLog.NONE || tlogic == CVariabile.ECanTypeLog.DO)
                                {
                                    // NONE and DO rows become hardwired variables only for
                                    // addresses strictly between 0 and the device's terminal
                                    // count, e.g. with 8 terminals only 1-7 are accepted.
                                    int nmor = CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, tlogic, 0);
                                    if (mbAdd < nmor && mbAdd > 0)
                                    {
                                        CManager.Variabile var = System.Linq.Enumerable.FirstOrDefault(Device.arrVar, p => p.areaOrig() == CMappatore.LogicTypetoAreaOrig(tlogic, CVariabile.EDSBVar.BV) && p.lMBAddr == mbAdd);
                                        if (var != null)
                                        {
                                            nAlr++;
                                            if (var.sTag.Trim() != varname)
                                                sShortReport.AppendLine("ALREADYEXIST (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + var.sTag + " <--> " + varname);
                                        }
                                        else
                                        {
                                            var = null;
                                            var = Device.arrVar.addnewVarHardwired(tlogic, varname, false, mbAdd);
                                            nImp++;
                                            if (var.sTag != varname)
                                                sShortReport.AppendLine("WARNING (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + var.sTag + " <--> " + varname);
                                            else
                                                sShortReport.AppendLine("IMPORTED (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + var.sTag);
                                            var.sDescrizione = vardesc;
                                            var.sDescrizioneBis = varname;
                                        }
                                    }
                                    else
                                    {
                                        nSkip++;
                                        sShortReport.AppendLine("SKIPPED (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + varname + " " + vardesc);
                                    }
                                }
                                else
                                {
                                    // Any other logic type, such as analogue inputs, is always
                                    // skipped.
                                    nSkip++;
                                    sShortReport.AppendLine("SKIPPED (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + varname + " " + vardesc);
                                }
                            }
                            else
                            {
                                nSkip++;
                                sShortReport.AppendLine("SKIPPED (" + tlogic.ToString() + "_" + mbAdd.ToString() + "): " + varname + " " + vardesc);
                            }
                        }
                        catch (Exception ex)
                        {
                            nSkip++;
                            sShortReport.AppendLine("ERROR: " + string.Join(" ", dr.ItemArray) + " " + ex.Message);
                            Logger.Log(MethodBase.GetCurrentMethod(), ex);
                        }
                    }
                    Cursor.Current = Cursors.Default;
                    var frmTxt = new frmText();
                    // The summary line with the three counters comes first, followed by the
                    // per-row report.
                    frmTxt.strText = "IMPORTED: " + nImp.ToString() + ", ALREADYEXIST: " + nAlr.ToString() + ", SKIPPED:" + nSkip.ToString() + "\r\n" + sShortReport.ToString();
                    frmTxt.ShowDialog();
                    // Changes stay in memory only, unless the user agrees here to save them with
                    // savetoDB.
                    if (MessageBox.Show(Properties.Resources.Salvare_le_modifiche,
                        "Ladder Export file IO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        CManagerDB.savetoDB(ref m_clsDBManager, ref Device);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        MessageBox.Show(Properties.Resources.Salvataggio_completato_corrett,
                            "Ladder Export file IO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the image of the device type whose ID matches; Enumerable.First throws
        /// InvalidOperationException when Program.device_tipo has no such entry.
        /// </summary>
        public static Bitmap GetImageFtomIdTipoDevice(CManager.Device_Tipo.idCommerciale nid)
        {
            return System.Linq.Enumerable.First(Program.device_tipo, p => p.ID == nid).immagine;
        }

        /// <summary>
        /// Removes every handler attached to Click on b by reading the control's private event key
        /// and event list through reflection, since Click has no public way to clear subscribers.
        /// It depends on the private Control members EventClick and Events existing under those
        /// names.
        /// </summary>
        public static void RemoveClickEvent(Control b)
        {
            object eventClick = typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic).GetValue(b);
            System.ComponentModel.EventHandlerList events = (System.ComponentModel.EventHandlerList)b.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(b, null);
            events.RemoveHandler(eventClick, events[eventClick]);
        }

        /// <summary>
        /// Asks for confirmation before exporting devices to the central system unless onlyFile is
        /// set, then delegates to the longer overload, passing silent, true and onlyFile in that
        /// order.
        /// </summary>
        public static void EsportazioneCentro(ref CSQLGlobal localDB, ref CSQLGlobal m_SuperVisor, bool has_supervisor, List<CManager.Device> listDevice, bool onlyFile, bool silent = false)
        {
            if (!onlyFile)
            {
                if (MessageBox.Show(Properties.Resources.Esportare_su_centro_le_perifer, "ExampleVendor", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }
            EsportazioneCentro(ref localDB, ref m_SuperVisor, has_supervisor, listDevice, silent, true, onlyFile);
        }
    }
}
