/*
 * CUtilityDesktop helpers that the screens call and that no other piece of the class declares;
 * each is written from its callers. Working folders of a unit (getPathLadder, getPathLogicLab,
 * getEndPathLogicLab, getRootLogicLab) under Program.GetUserPath; the LogicLab project kept in
 * Files[11] as the hex of a zip (ZipFolderToHexLogicLab / ZipHexToFolderLogicLab, editorLogicLab,
 * downloadLogiclab, selectFile_importaLogicLabOnHex); the ladder project in Files[8]
 * (selectFile_importaLadderOnHex); the VPN files in Files[1..7] (importaFileVpn, eliminaFileVpn);
 * spreadsheet sheets as DataTables (GetFileStream, NPOI); a zip of files (ZipFiles).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO.Compression;
using NPOI.SS.UserModel;

namespace Configuratore
{
    public static partial class CUtilityDesktop
    {
        #region working folders

        /// <summary>
        /// Folder of the unit's ladder project (tag.clp and its exports), with a final
        /// separator; it is created when missing.
        /// </summary>
        public static string getPathLadder(CManager.Device dev)
        {
            string path = Program.GetUserPath(dev) + "Ladder\\";
            try
            {
                Directory.CreateDirectory(path);
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, path);
            }
            return path;
        }

        /// <summary>
        /// Name of the folder that holds the unit's LogicLab project (tag.plcprj).
        /// </summary>
        public static string getEndPathLogicLab(CManager.Device dev)
        {
            return "LogicLab_" + dev.tag;
        }

        /// <summary>
        /// Root folder of the project inside the zip kept in Files[11].
        /// </summary>
        public static string getRootLogicLab()
        {
            return "LogicLab";
        }

        /// <summary>
        /// Folder of the unit's LogicLab project, without a final separator. With createParent
        /// the unit's folder is created; the project folder itself is left to the unpacking or to
        /// LogicLab, which creates a new project only in a folder that does not exist yet.
        /// </summary>
        public static string getPathLogicLab(CManager.Device dev, bool createParent = true)
        {
            string parent = Program.GetUserPath(dev);
            if (createParent)
            {
                try
                {
                    Directory.CreateDirectory(parent);
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex, parent);
                }
            }
            return parent + getEndPathLogicLab(dev);
        }

        #endregion

        #region LogicLab project

        /// <summary>
        /// Packs the project folder into a zip, entries under root/, the .plcprj file named
        /// tag.plcprj, and returns the zip as hex. With editorClosed false LogicLab still holds
        /// the files, so they are read sharing write access. Empty string on error.
        /// </summary>
        public static string ZipFolderToHexLogicLab(string folder, string root, string tag, bool editorClosed)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    {
                        string baseDir = Path.GetFullPath(folder).TrimEnd('\\', '/');
                        foreach (string file in Directory.GetFiles(baseDir, "*", SearchOption.AllDirectories))
                        {
                            string rel = file.Substring(baseDir.Length + 1).Replace('\\', '/');
                            if (!rel.Contains('/') && rel.EndsWith(LogicLab.EXTENSION, StringComparison.OrdinalIgnoreCase))
                                rel = tag + LogicLab.EXTENSION;
                            ZipArchiveEntry entry = zip.CreateEntry(root + "/" + rel, CompressionLevel.Optimal);
                            entry.LastWriteTime = File.GetLastWriteTime(file);
                            using (Stream es = entry.Open())
                            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, editorClosed ? FileShare.Read : FileShare.ReadWrite))
                            {
                                fs.CopyTo(es);
                            }
                        }
                    }
                    return CUtility.ByteArrayToStringHex(ms.ToArray());
                }
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return string.Empty; }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, folder);
                return string.Empty;
            }
        }

        /// <summary>
        /// Unpacks the zip held as hex into folder: the entries under root/ go to folder, keeping
        /// their sub-folders. False on error or when hex is empty.
        /// </summary>
        public static bool ZipHexToFolderLogicLab(string folder, string hex, string root, string tag)
        {
            if (string.IsNullOrWhiteSpace(hex))
                return false;
            try
            {
                byte[] data = CUtility.StringHexToByteArray(hex);
                Directory.CreateDirectory(folder);
                using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string name = entry.FullName.Replace('\\', '/');
                        if (name.StartsWith(root + "/", StringComparison.OrdinalIgnoreCase))
                            name = name.Substring(root.Length + 1);
                        if (name.Length == 0)
                            continue;
                        string dest = Path.Combine(folder, name.Replace('/', Path.DirectorySeparatorChar));
                        if (name.EndsWith("/"))
                        {
                            Directory.CreateDirectory(dest);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(dest));
                        using (Stream es = entry.Open())
                        using (FileStream fs = File.Create(dest))
                        {
                            es.CopyTo(fs);
                        }
                    }
                }
                return true;
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, folder);
                return false;
            }
        }

        /// <summary>
        /// Makes the unit's LogicLab project ready in its working folder, unpacking Files[11] when
        /// the folder has no project yet, and with open starts LogicLab on it (a new project when
        /// the unit has none). True when the project is there or LogicLab was started.
        /// </summary>
        public static bool editorLogicLab(ref CSQLGlobal m_clsDBManager, CManager.Device dev, bool open = true)
        {
            try
            {
                string path = getPathLogicLab(dev);
                string project = path + "\\" + dev.tag + LogicLab.EXTENSION;
                if (!File.Exists(project) && dev.Files.Length > (int)CManager.FileId.LOGICLAB && !string.IsNullOrWhiteSpace(dev.Files[(int)CManager.FileId.LOGICLAB]))
                    ZipHexToFolderLogicLab(path, dev.Files[(int)CManager.FileId.LOGICLAB], getRootLogicLab(), dev.tag);
                if (!open)
                    return File.Exists(project);
                bool bPublic;
                string ip = CUtility.getIpFromDns(CUtility.LocalPublic(dev, out bPublic));
                return LogicLab.StartLogicLab(path, dev.tag, dev.hwv, ip) != null;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                MessageBox.Show(Properties.Resources.Errore + ": " + ex.Message, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Compiles the unit's LogicLab project and downloads it to the unit, after unpacking it
        /// from Files[11] when needed.
        /// </summary>
        public static bool downloadLogiclab(ref CSQLGlobal m_clsDBManager, CManager.Device dev)
        {
            if (!editorLogicLab(ref m_clsDBManager, dev, false))
            {
                MessageBox.Show("Progetto LogicLab " + dev.tag + LogicLab.EXTENSION + " non trovato", Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            bool bPublic;
            string ip = CUtility.getIpFromDns(CUtility.LocalPublic(dev, out bPublic));
            return LogicLab.LogicLabCompileAndDownload(getPathLogicLab(dev), dev.tag, dev.hwv, ip);
        }

        /// <summary>
        /// Lets the user pick a LogicLab project (.plcprj) and keeps its folder, packed, in
        /// Files[11]. Unless silent, the result is shown.
        /// </summary>
        public static bool selectFile_importaLogicLabOnHex(ref CSQLGlobal m_clsDBManager, CManager.Device dev, bool silent)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.CheckFileExists = true;
                fd.Multiselect = false;
                fd.InitialDirectory = Program.path;
                fd.Filter = "LogicLab |*" + LogicLab.EXTENSION;
                fd.Title = "Import LogicLab project";
                if (fd.ShowDialog() != DialogResult.OK)
                    return false;
                string hex = ZipFolderToHexLogicLab(Path.GetDirectoryName(fd.FileName), getRootLogicLab(), dev.tag, true);
                if (string.IsNullOrEmpty(hex))
                {
                    if (!silent) MessageBox.Show(Properties.Resources.Errore, "Import LogicLab project", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                dev.Files[(int)CManager.FileId.LOGICLAB] = hex;
                if (!silent) MessageBox.Show(fd.FileName, "Import LogicLab project", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }

        #endregion

        #region ladder

        /// <summary>
        /// Lets the user pick a ladder project (.clp) and keeps it, as hex, in Files[8]. Unless
        /// silent, the result is shown.
        /// </summary>
        public static bool selectFile_importaLadderOnHex(ref CSQLGlobal m_clsDBManager, CManager.Device dev, bool silent)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.CheckFileExists = true;
                fd.Multiselect = false;
                fd.InitialDirectory = getPathLadder(dev);
                fd.Filter = "Ladder |*.clp";
                fd.Title = "Ladder Project File";
                fd.FileName = dev.tag + ".clp";
                if (fd.ShowDialog() != DialogResult.OK)
                    return false;
                string hex = CUtility.FileToHexString(fd.FileName);
                if (string.IsNullOrEmpty(hex))
                {
                    if (!silent) MessageBox.Show(Properties.Resources.Errore, "Ladder Project File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                dev.Files[(int)CManager.FileId.LADDER] = hex;
                if (!silent) MessageBox.Show(fd.FileName, "Ladder Project File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }

        #endregion

        #region VPN files

        /// <summary>
        /// Puts the unit's VPN files in Files[1..7] (names in Device.psFileVPN). With keyFile,
        /// crtFile and caFile the client key, certificate and CA go to slots 1, 2 and 3; without
        /// them the user picks the folder that holds the files, and each file found by name is
        /// taken. Unless silent, the slots filled are shown. Each slot filled is also written to
        /// DEVICE_FILE (as eliminaFileVpn deletes there), since frmRTU.salvaTutto reloads slots 1 to 7
        /// from the database before savetoDB.
        /// </summary>
        public static bool importaFileVpn(ref CSQLGlobal m_clsDBManager, CManager.Device dev, bool silent = false, string keyFile = null, string crtFile = null, string caFile = null)
        {
            try
            {
                string[] sources = new string[CManager.Device.psFileVPN.Length];
                if (keyFile != null || crtFile != null || caFile != null)
                {
                    sources[1] = keyFile;
                    sources[2] = crtFile;
                    sources[3] = caFile;
                }
                else
                {
                    using (FolderBrowserDialog fd = new FolderBrowserDialog())
                    {
                        fd.Description = "VPN";
                        fd.SelectedPath = Program.sVPNFilePath() != string.Empty ? Program.sVPNFilePath() : Program.path;
                        if (fd.ShowDialog() != DialogResult.OK)
                            return false;
                        for (int i = 1; i < sources.Length; i++)
                        {
                            string f = Directory.GetFiles(fd.SelectedPath).FirstOrDefault(p => string.Equals(Path.GetFileName(p), CManager.Device.psFileVPN[i], StringComparison.OrdinalIgnoreCase));
                            sources[i] = f;
                        }
                    }
                }
                List<string> imported = new List<string>();
                for (int i = 1; i < sources.Length; i++)
                {
                    if (string.IsNullOrEmpty(sources[i]) || !File.Exists(sources[i]))
                        continue;
                    dev.Files[i] = CUtility.FileToHexString(sources[i]);
                    if (dev.nID > 0)
                    {
                        CManager.singleFileDeleteOnDB(ref m_clsDBManager, dev.nID, (CManager.FileId)i);
                        CManager.FileInsertOnDBHex(ref m_clsDBManager, dev.nID, i, dev.Files[i]);
                    }
                    imported.Add(CManager.Device.psFileVPN[i] + " <- " + sources[i]);
                }
                if (!silent)
                    MessageBox.Show(imported.Count > 0 ? string.Join("\r\n", imported) : Properties.Resources.Errore, "VPN", MessageBoxButtons.OK, imported.Count > 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                return imported.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>
        /// Empties the VPN slots Files[1..7] and deletes the unit's VPN files from the database;
        /// unless silent the user confirms first.
        /// </summary>
        public static bool eliminaFileVpn(ref CSQLGlobal m_clsDBManager, CManager.Device dev, bool silent)
        {
            if (!silent && MessageBox.Show(Properties.Resources.Eliminare0.Trim() + "?", "VPN", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return false;
            for (int i = 1; i < CManager.Device.psFileVPN.Length && i < dev.Files.Length; i++)
                dev.Files[i] = string.Empty;
            if (dev.nID > 0)
                CManager.vpnFileDeleteOnDB(ref m_clsDBManager, dev.nID);
            return true;
        }

        #endregion

        #region files

        /// <summary>
        /// Reads one sheet, by position, of a spreadsheet (.xls or .xlsx) into a DataTable of text
        /// cells, one DataRow per sheet row, the header row included. sheetName and nSheets
        /// describe the workbook; error is true when the file or the sheet cannot be read.
        /// </summary>
        public static DataTable GetFileStream(string fileName, int sheetIndex, out bool error, out string sheetName, out int nSheets)
        {
            sheetName = string.Empty;
            nSheets = 0;
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    IWorkbook wb = WorkbookFactory.Create(fs);
                    nSheets = wb.NumberOfSheets;
                    if (sheetIndex < 0 || sheetIndex >= nSheets)
                    {
                        error = true;
                        return null;
                    }
                    ISheet sheet = wb.GetSheetAt(sheetIndex);
                    sheetName = sheet.SheetName;
                    error = false;
                    return SheetToDataTable(wb, sheet);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, fileName);
                error = true;
                return null;
            }
        }

        /// <summary>
        /// Reads the sheet named sheetName (case-insensitive) like the overload by position.
        /// With showError a failure is also shown to the user.
        /// </summary>
        public static DataTable GetFileStream(string fileName, string sheetName, out bool error, bool showError = false)
        {
            string message = null;
            DataTable ret = null;
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    IWorkbook wb = WorkbookFactory.Create(fs);
                    ISheet sheet = null;
                    for (int i = 0; i < wb.NumberOfSheets && sheet == null; i++)
                    {
                        if (string.Equals(wb.GetSheetName(i).Trim(), sheetName, StringComparison.OrdinalIgnoreCase))
                            sheet = wb.GetSheetAt(i);
                    }
                    if (sheet == null)
                        message = sheetName + Properties.Resources._non_trovato;
                    else
                        ret = SheetToDataTable(wb, sheet);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, fileName);
                message = ex.Message;
            }
            error = ret == null;
            if (error && showError)
                MessageBox.Show(Properties.Resources.Errore + ": " + fileName + "\r\n" + message, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return ret;
        }

        static DataTable SheetToDataTable(IWorkbook wb, ISheet sheet)
        {
            DataFormatter formatter = new DataFormatter(System.Globalization.CultureInfo.InvariantCulture);
            IFormulaEvaluator evaluator = wb.GetCreationHelper().CreateFormulaEvaluator();
            DataTable dt = new DataTable(sheet.SheetName);
            int nCols = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null && row.LastCellNum > nCols)
                    nCols = row.LastCellNum;
            }
            for (int c = 0; c < nCols; c++)
                dt.Columns.Add("C" + c.ToString(), typeof(string));
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dr = dt.NewRow();
                for (int c = 0; c < nCols; c++)
                {
                    ICell cell = row?.GetCell(c);
                    dr[c] = cell == null ? string.Empty : formatter.FormatCellValue(cell, evaluator);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Packs the files into one zip next to the first of them, named zipName or, when that is
        /// empty, JZ_ and the UTC time. Returns the zip's path, or an empty string when there is
        /// nothing to pack or the zip cannot be written.
        /// </summary>
        static string ZipFiles(List<string> files, string zipName)
        {
            if (files == null || files.Count == 0)
                return string.Empty;
            if (string.IsNullOrEmpty(zipName))
                zipName = "JZ_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".zip";
            string zipPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(files[0])), zipName);
            try
            {
                if (File.Exists(zipPath))
                    File.Delete(zipPath);
                using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                {
                    foreach (string f in files)
                        zip.CreateEntryFromFile(f, Path.GetFileName(f), CompressionLevel.Optimal);
                }
                return zipPath;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, zipPath);
                return string.Empty;
            }
        }

        #endregion
    }

    /// <summary>
    /// Windows message numbers the program sends to other programs' windows.
    /// </summary>
    public static class CUtilityWinSystem
    {
        public enum WindowMessage : uint
        {
            WM_CLOSE = 0x0010,
        }
    }
}
