/*
 * Manages two attachments stored with the current device: a logic-controller project kept as hex
 * in Files[11], and an integration pair in Files[13] made of spreadsheet hex and JSON hex joined
 * by a fixed separator constant. Handlers split and rejoin that slot, and write its halves to
 * chosen or temporary folders. After a successful import, the user can rebuild the device settings
 * through CManager.setConfigFrom_json_ITG and then refreshFormDeviceValuesItg. The project state
 * lives in logicLabProject_None_Close_Open: closeLogicLab moves it forward and
 * updateStateLogicLabIcon turns it into icons and menu states. Smaller handlers reveal passwords
 * while pressed, copy communication settings from another unit and write a calibration text file.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.Util;
using NPOI.XSSF.UserModel;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using wclCommon;

namespace Configuratore
{
    public partial class frmRTU : Form
    {
        #region HMI
        #region logicLab
        /// <summary>
        /// Packs the on-disk project back into Files[11] when the state field is 2 and the device
        /// is SB-like, and returns whether the caller may go on. In every other state it returns
        /// true at once. With requireclos true, a running editor on the project file blocks with an
        /// error and returns false. With false, the user picks Yes (pack while it stays open), No
        /// (go on without packing) or Cancel. Exceptions are logged and give false.
        /// </summary>
        private bool closeLogicLab(bool requireclos = true)//true-->close, false-->open
        {
            try
            {
                // Set only when the user chose to go on while the editor is open; its negation is
                // passed to the packing call.
                bool openedLL = false;
                string filePWLL = CUtilityDesktop.getPathLogicLab(this.Device, false) + "\\" + this.Device.tag + ".plcprj";
                // State 2 is the value updateStateLogicLabIcon shows with the Modified icon, with
                // import and export disabled.
                if (logicLabProject_None_Close_Open == 2 && this.Device.isSBLike())
                {
                    // Stays OK when no editor process is found, so the project is packed and the
                    // state drops to 1.
                    DialogResult answer = DialogResult.OK;
                    var p = CUtilityDesktop.LogicLab.GetLogicLabInstance(filePWLL);
                    if (p != null)
                    {
                        // Starts as Cancel so the requireclos branch, which only shows an error,
                        // ends in the final else and returns false.
                        answer = DialogResult.Cancel;
                        if (!requireclos)
                        {
                            answer = MessageBox.Show("LogicLab è aperto.\r\n" + filePWLL + "\r\nImportare comunque?", "Axel Logic Lab", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                            openedLL = true;
                        }
                        else
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Errore + ": " + Configuratore.Properties.Resources.Chiudere_l_applicazione.Trim() + " Logic Lab", Configuratore.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    if (answer != DialogResult.Cancel)
                    {
                        // No means go on without packing: the stored hex and the state are left as
                        // they are.
                        if (answer == DialogResult.No)
                        { return true; }

                        if (File.Exists(filePWLL))
                        {
                            // Rebuilds the slot from the project folder under the device tag; the
                            // last argument is false only when the editor is still running.
                            this.Device.Files[(int)CManager.FileId.LOGICLAB] = CUtilityDesktop.ZipFolderToHexLogicLab(CUtilityDesktop.getPathLogicLab(this.Device, false), CUtilityDesktop.getRootLogicLab(), this.Device.tag, !openedLL);
                            // Only the no-editor path (answer still OK) marks the project closed and
                            // asks for a save; after a Yes the state stays 2, because the editor
                            // is still open.
                            if (answer == DialogResult.OK)
                            { logicLabProject_None_Close_Open = 1; requireSave = true; }
                            return true;
                        }
                        else
                        {
                            // The project file is gone from disk. Going on keeps whatever hex the
                            // slot already holds, and the answer decides the state below.
                            if (MessageBox.Show(Configuratore.Properties.Resources.Errore + ": " + filePWLL + " " + Configuratore.Properties.Resources._non_trovato.Trim() + ".\r\n" + Configuratore.Properties.Resources.Continuare_comunque + "\r\n(Le modifiche andranno perse.)", Configuratore.Properties.Resources.Errore, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                // Example: the slot holds earlier hex, so the state becomes 1
                                // (stored project); a blank slot gives 0.
                                if (!String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.LOGICLAB])) //CL HEX RICEVUTO
                                { logicLabProject_None_Close_Open = 1; }
                                else
                                { logicLabProject_None_Close_Open = 0; }
                                return true;
                            }
                            return false;
                        }
                    }
                    else { return false; }
                }
                else { return true; }
            }
            catch (Exception er)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), er);
                return false;
            }
        }
        /// <summary>
        /// Sets the project button icon and the enabled state of the four project menu items from
        /// the state field; devices that are not SB-like are left untouched. With first true, the
        /// state is worked out again from Files[11] before icons are chosen, which is how the
        /// delete handler resets it.
        /// </summary>
        private void updateStateLogicLabIcon(bool first = false)
        {

            if (this.Device.isSBLike())
            {
                // Everything is enabled first; the branches below only disable items.
                logicLabToolStripMenuItem1.Enabled = true;
                importaProgettoLLToolStripMenuItem.Enabled = true;
                esportaProgettoLLToolStripMenuItem.Enabled = true;
                eliminaProgettoToolStripMenuItem.Enabled = true;
                // Open project: delete stays enabled, while opening, import and export are
                // disabled.
                if (logicLabProject_None_Close_Open == 2)
                {
                    btLogicLab.Image = Configuratore.Properties.Resources.Modified;
                    logicLabToolStripMenuItem1.Enabled = false;
                    importaProgettoLLToolStripMenuItem.Enabled = false;
                    esportaProgettoLLToolStripMenuItem.Enabled = false;
                }
                else
                {
                    if (first)
                    {
                        // The length check guards devices whose Files array has no slot 11; such a
                        // device is treated like an empty slot, giving state 0.
                        if (this.Device.Files.Length > (int)CManager.FileId.LOGICLAB && !String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.LOGICLAB]))
                        { logicLabProject_None_Close_Open = 1; }
                        else
                        {
                            logicLabProject_None_Close_Open = 0;
                            eliminaProgettoToolStripMenuItem.Enabled = false;
                        }
                    }
                    if (logicLabProject_None_Close_Open == 1)
                    {
                        btLogicLab.Image = Configuratore.Properties.Resources.V;
                        esportaProgettoLLToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        btLogicLab.Image = Configuratore.Properties.Resources.Del;
                        esportaProgettoLLToolStripMenuItem.Enabled = false;
                    }

                }
            }
        }
        private void logicLabToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btLogicLab_Click(sender, e);
        }
        /// <summary>
        /// After confirmation, tries closeLogicLab with its blocking default, deletes the stored
        /// project record, clears the slot and recomputes the state with first set, which gives 0
        /// and disables delete.
        /// </summary>
        private void eliminaProgettoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare0.Trim() + "?", "LogicLab Project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                if (!closeLogicLab())
                { return; }
                CManager.singleFileDeleteOnDB(ref Program.m_clsDBManager, this.Device.nID, CManager.FileId.LOGICLAB);
                this.Device.Files[(int)CManager.FileId.LOGICLAB] = "";
                updateStateLogicLabIcon(true);
            }
            requireSave = true;
        }
        private void importaProgettoLLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The overwrite question is only asked when the slot already holds a project; the
            // import itself is done by the shared helper with its flag set to false.
            if (String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.LOGICLAB]) || MessageBox.Show("Progetto LogicLab già presente.\r\n" + Configuratore.Properties.Resources.Continuare_comunque, "Import LogicLab project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                CUtilityDesktop.selectFile_importaLogicLabOnHex(ref Program.m_clsDBManager, this.Device, false);
            }
        }
        /// <summary>
        /// Unpacks the stored project hex into a folder chosen by the user, named by
        /// getEndPathLogicLab, asking before overwriting. Any exception shows a generic error and
        /// is logged.
        /// </summary>
        private void esportaProgettoLLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.Desktop;
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.SelectedPath = Program.path;
                folderBrowserDialog.Description = "Selezionare percorso per export Cartella " + CUtilityDesktop.getEndPathLogicLab(this.Device);
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                { return; }
                // The nested if means the overwrite question only appears when the target path
                // already exists as a folder; Cancel aborts.
                if (Directory.Exists(folderBrowserDialog.SelectedPath + "//" + CUtilityDesktop.getEndPathLogicLab(this.Device))) if (MessageBox.Show("Sovrascrivere la cartella " + folderBrowserDialog.SelectedPath + "//" + CUtilityDesktop.getEndPathLogicLab(this.Device) + " ?", Configuratore.Properties.Resources.Conferma, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    { return; }
                CUtilityDesktop.ZipHexToFolderLogicLab(folderBrowserDialog.SelectedPath + "//" + CUtilityDesktop.getEndPathLogicLab(this.Device), this.Device.Files[(int)CManager.FileId.LOGICLAB], CUtilityDesktop.getRootLogicLab(), this.Device.tag);
            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        #endregion
        #region password
        /// <summary>
        /// The password handlers below reveal a field only while the mouse button is held on a
        /// label: MouseDown removes the mask and MouseUp restores it. The pairs map label2 to the
        /// central password, PwdL1 to level 1, label1 to level 2 and lblIndirizzoRTU to level 3.
        /// </summary>
        private void label2_MouseDown_1(object sender, MouseEventArgs e)
        {
            txtPwdLivCent.UseSystemPasswordChar = false;
        }
        private void label2_MouseUp(object sender, MouseEventArgs e)
        {
            txtPwdLivCent.UseSystemPasswordChar = true;
        }
        private void PwdL1_MouseDown(object sender, MouseEventArgs e)
        {
            txtPwdLiv1.UseSystemPasswordChar = false;
        }
        private void PwdL1_MouseUp(object sender, MouseEventArgs e)
        {
            txtPwdLiv1.UseSystemPasswordChar = true;
        }
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            txtPwdLiv2.UseSystemPasswordChar = false;
        }
        private void label1_MouseUp(object sender, MouseEventArgs e)
        {
            txtPwdLiv2.UseSystemPasswordChar = true;
        }
        private void lblIndirizzoRTU_MouseDown(object sender, MouseEventArgs e)
        {
            txtPwdLiv3.UseSystemPasswordChar = false;
        }
        private void lblIndirizzoRTU_MouseUp(object sender, MouseEventArgs e)
        {
            txtPwdLiv3.UseSystemPasswordChar = true;
        }
        #endregion
        #region PWLL
        /// <summary>
        /// Opens frmPWLL modally on the current device; nothing is read back here.
        /// </summary>
        private void pumpingWaterLLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPWLL r = new frmPWLL(this.Device);
            r.ShowDialog();
        }
        #endregion
        #region ITG
        /// <summary>
        /// Reads a spreadsheet through CITG_Desktop.readXls, passing null for the file path, and on
        /// success replaces slot 13 with spreadsheet hex, separator, then JSON hex. A filled slot
        /// is only overwritten after confirmation. A failed read leaves the slot unchanged.
        /// </summary>
        private void importaItg_Click(object sender, EventArgs e)
        {
            try
            {
                CManager.ITG.RootObject rootObject;
                String hexOut = null;
                String jsonOut = string.Empty;
                if (!String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]))
                {
                    if (MessageBox.Show("Sovrascrivere?", "ITG Files", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                    { return; }
                }
                if (CITG_Desktop.readXls(ref this.Device, out rootObject, out hexOut, out jsonOut, null))
                {
                    // Slot layout shared by every ITG handler: part 0 is the spreadsheet and part
                    // 1 the JSON text, both hex. Example: spreadsheet hex AB12 and JSON hex CD34
                    // are stored as AB12 + separator + CD34.
                    this.Device.Files[(int)CManager.FileId.OTHER] = hexOut + CManager.SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(jsonOut);
                    if (MessageBox.Show("Rigenerare config da file json", "Import ITG project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Rebuilds the device settings from the JSON text;
                        // refreshFormDeviceValuesItg then pushes the new values into the form.
                        CManager.setConfigFrom_json_ITG(jsonOut, ref this.Device, true, true);
                        refreshFormDeviceValuesItg();
                        MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        /// <summary>
        /// Writes both halves of slot 13 into a chosen folder as TAG_ITG.json and TAG_ITG.xlsx. An
        /// empty slot only shows a warning.
        /// </summary>
        private void esportaItg_Click(object sender, EventArgs e)
        {
            try
            {
                string[] hj;
                if (!String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]))
                {
                    // Upper-casing makes the split match the upper-case separator whatever the
                    // case of the stored hex; part 0 is then the spreadsheet and part 1 the JSON.
                    hj = this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.Desktop;
                    folderBrowserDialog.ShowNewFolderButton = true;
                    folderBrowserDialog.SelectedPath = Program.path;
                    folderBrowserDialog.Description = "Outputh Path";
                    string outputPath = "";
                    if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    { return; }
                    outputPath = folderBrowserDialog.SelectedPath + "\\";
                    String fileOut = this.Device.tag + "_ITG";
                    // Picks a name that does not exist yet by appending underscores. Example: when
                    // TAG_ITG.json exists, the name tried next is TAG_ITG_.json, then
                    // TAG_ITG__.json.
                    while (File.Exists(outputPath + fileOut + ".json")) { fileOut = fileOut + "_"; }
                    File.WriteAllText(outputPath + fileOut + ".json", CUtility.FileContentFromHexString(hj[1]));

                    // The base name is reset so the spreadsheet gets its own free name, chosen
                    // apart from the JSON one.
                    fileOut = this.Device.tag + "_ITG";
                    while (File.Exists(outputPath + fileOut + ".xlsx")) { fileOut = fileOut + "_"; }
                    CUtility.FileFromHexString(hj[0], outputPath + fileOut + ".xlsx");
                    MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Non_inizializzato, "ITG Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        /// <summary>
        /// Copies slot 13 as-is from another SB-like device chosen from the database list, leaving
        /// out this device, and can then rebuild the settings from its JSON half. If the chooser
        /// closes with no device, nothing changes.
        /// </summary>
        private void importaDaRTUToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            try
            {
                if (String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]) || MessageBox.Show("File ITG già presente.\r\n" + Configuratore.Properties.Resources.Continuare_comunque, "Import ITG project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    List<CManager.Device> lstDev = CManager.GetListaDevice(ref Program.m_clsDBManager, false, false, false, true, false).FindAll(p => CManager.DeviceMainInfo.isSBLike(p.hwv) && p.nID != this.Device.nID);
                    frmMiniListRtu frmSelRTU = new frmMiniListRtu();
                    frmSelRTU.listDevice = lstDev;
                    frmSelRTU.Text = "ITG Import -->" + this.Device.tag;
                    frmSelRTU.ShowDialog();
                    if (frmSelRTU.retdev != null)
                    {

                        // Read or rebuild failures are caught here with a plain error box and are
                        // not logged; the outer catch logs only the failures around it.
                        try
                        {
                            // The slot is replaced before the rebuild question, so declining the
                            // rebuild still keeps the copied files.
                            this.Device.Files[(int)CManager.FileId.OTHER] = CManager.FileReadOnDBHex(ref Program.m_clsDBManager, frmSelRTU.retdev.nID, (int)CManager.FileId.OTHER);

                            if (MessageBox.Show("Rigenerare config da file json", "Import ITG project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string[] hj = this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                                CManager.setConfigFrom_json_ITG(CUtility.FileContentFromHexString(hj[1]), ref this.Device, true, true);
                                refreshFormDeviceValuesItg();
                                MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Configuratore.Properties.Resources.Errore, Configuratore.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        private void eliminaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Configuratore.Properties.Resources.Eliminare0.Trim() + "?", "ITG project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                CManager.singleFileDeleteOnDB(ref Program.m_clsDBManager, this.Device.nID, CManager.FileId.OTHER);
                this.Device.Files[(int)CManager.FileId.OTHER] = "";
                MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Replaces only the JSON half of slot 13 with a chosen file and keeps the existing
        /// spreadsheet half. When the slot was empty the spreadsheet half is blank, so the slot
        /// begins with the separator.
        /// </summary>
        private void importaSoloJsonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Sized to two so hj[0] can be read even when the slot is empty and no split
                // happens.
                string[] hj = new string[2];
                if (!String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]))
                {
                    // The overwrite question comes before the file dialog; cancelling the dialog
                    // afterwards leaves strFile empty and the slot unchanged.
                    if (MessageBox.Show("Sovrascrivere?", "ITG Files", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                    { return; }
                    hj = this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                }
                else { hj[0] = ""; }

                OpenFileDialog dialog = new OpenFileDialog();
                dialog.CheckPathExists = true;
                dialog.CheckFileExists = true;
                dialog.DefaultExt = "json";
                dialog.Multiselect = false;
                dialog.Filter = "File json |*.json";
                string strFile = string.Empty;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    strFile = dialog.FileName;
                }
                if (!String.IsNullOrEmpty(strFile))
                {
                    this.Device.Files[(int)CManager.FileId.OTHER] = hj[0] + CManager.SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(File.ReadAllText(strFile));
                    if (MessageBox.Show("Rigenerare config da file json", "Import ITG project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The JSON half is split back out of the stored slot, so the rebuild uses
                        // exactly what was stored.
                        CManager.setConfigFrom_json_ITG(CUtility.FileContentFromHexString(this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None)[1]), ref this.Device, true, true);
                        refreshFormDeviceValuesItg();
                        MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        /// <summary>
        /// Compares the stored JSON with a chosen file in an external diff view, labelled
        /// RainbowSaved and Selected. Nothing is written back to the slot, and only files under
        /// tmp_Merge are created.
        /// </summary>
        private void mergeJsonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] hj = new string[2];
            if (String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]))
            {
                MessageBox.Show(Configuratore.Properties.Resources.Non_inizializzato, "ITG Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckPathExists = true;
            dialog.CheckFileExists = true;
            dialog.DefaultExt = "";
            dialog.Multiselect = false;
            dialog.Filter = "File json|*.json|File xlsx |*.xlsx";
            string strFile = string.Empty;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                strFile = dialog.FileName;
            }
            hj = this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
            if (!Directory.Exists(Program.path + "tmp_Merge\\")) { Directory.CreateDirectory(Program.path + "tmp_Merge\\"); }
            // The name carries a 14-digit UTC timestamp (yyyyMMddHHmmss), so calls made in
            // different seconds do not collide.
            string fileOrigin = Program.path + "tmp_Merge\\" + this.Device.tag + "_ITG_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".json";

            File.WriteAllText(fileOrigin, CUtility.FileContentFromHexString(hj[1]));
            // A selected .json is compared directly. Any other choice goes through readXls, with a
            // null path as in importaItg, and the JSON it produces is compared instead.
            if (strFile.EndsWith(".json"))
            {
                CUtility.WinMerge(CUtility.getWinMergeExePath(), fileOrigin, strFile, "RainbowSaved", "Selected");
            }
            else
            {
                CManager.ITG.RootObject rootObject;
                String hexOut = null;
                String jsonOut = string.Empty;
                if (CITG_Desktop.readXls(ref this.Device, out rootObject, out hexOut, out jsonOut, null))
                {
                    String fileModified = Program.path + "tmp_Merge\\" + this.Device.tag + "_ITG2_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".json";
                    File.WriteAllText(fileModified, jsonOut);
                    CUtility.WinMerge(CUtility.getWinMergeExePath(), fileOrigin, fileModified, "RainbowSaved", "Selected");

                }
            }
        }
        /// <summary>
        /// Lets the user edit the stored spreadsheet in place. The half is written to tmp_Merge,
        /// opened with the application associated with .xlsx, and read back through readXls once
        /// the file is no longer locked; then the slot is rebuilt with the new spreadsheet and JSON
        /// halves.
        /// </summary>
        private void modificaXlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string[] hj;
                if (!String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]))
                {
                    hj = this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                    if (!Directory.Exists(Program.path + "tmp_Merge\\")) { Directory.CreateDirectory(Program.path + "tmp_Merge\\"); }
                    String file = Program.path + "tmp_Merge\\" + this.Device.tag + "_ITG_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".xlsx";
                    CUtility.FileFromHexString(hj[0], file);
                    // openUrl opens the document in its associated application and does not
                    // wait for it.
                    CUtilityDesktop.openUrl(file);
                    // Keeps asking until the file is unlocked, meaning the editor has released it;
                    // Cancel returns and leaves the slot unchanged.
                    do
                    {
                        if (MessageBox.Show("Modificare il file e premere ok a modifiche terminate e chiusura del file.", "ITG XLSX", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                        { return; }
                    }
                    while (CUtilityDesktop.IsFileLocked(file));


                    CManager.ITG.RootObject rootObject;
                    String hexOut = null;
                    String jsonOut = string.Empty;
                    // The temporary path is passed, so the edited copy is the one read back.
                    if (CITG_Desktop.readXls(ref this.Device, out rootObject, out hexOut, out jsonOut, file))
                    {
                        this.Device.Files[(int)CManager.FileId.OTHER] = hexOut + CManager.SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(jsonOut);
                        if (MessageBox.Show("Rigenerare config da file json", "Import ITG project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CManager.setConfigFrom_json_ITG(jsonOut, ref this.Device, true, true);
                            refreshFormDeviceValuesItg();
                            MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Non_inizializzato, "ITG Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        /// <summary>
        /// Refresh used after a settings rebuild. It calls Device.checkUmis first, fills tag,
        /// address and description, then runs the general refresh and clearloadIO.
        /// </summary>
        private void refreshFormDeviceValuesItg()
        {
            Device.checkUmis(ref Program.m_clsDBManager);
            this.txtTag.Text = this.Device.tag.ToString();
            // refreshFormDeviceValues sets this box again right after, so its value wins: an
            // address of 0 is shown as 1.
            this.txtRTUAddress.Text = this.Device.nIdRtuAddr.ToString();
            this.txtDescrizione.Text = this.Device.sDescrizione;
            refreshFormDeviceValues();
            clearloadIO();
        }
        /// <summary>
        /// Copies device fields into the form's text boxes and checkbox, then calls setFuse. The
        /// coordinate step below also changes the device object, not only the form.
        /// </summary>
        private void refreshFormDeviceValues()
        {
            this.txtPwdLiv1.Text = this.Device.password1;
            this.txtPwdLiv2.Text = this.Device.password2;
            this.txtPwdLiv3.Text = this.Device.password3;
            this.txtPwdLivCent.Text = this.Device.passwordCentripeta;
            this.txtVersion.Text = this.Device.version;
            this.txtSIM.Text = this.Device.psNumTelefono;
            // Example: nIdRtuAddr 0 is displayed as 1, while 7 is displayed as 7; the device value
            // itself is not changed.
            this.txtRTUAddress.Text = (this.Device.nIdRtuAddr == 0) ? 1.ToString() : this.Device.nIdRtuAddr.ToString();
            this.chbOraLegaleInVisualizzazione.Checked = this.Device.bVisOraLegale;
            this.txtPIN.Text = String.IsNullOrEmpty(this.Device.pinSim) ? "" : this.Device.pinSim;
            this.txtDescrizione.Text = this.Device.sDescrizione;
            this.txtUbicazione.Text = this.Device.sUbicazione;
            // Only when both coordinates are exactly 0 are they replaced with fixed default values
            // on the device; one zero coordinate alone is kept.
            if (Device.pfLong == 0 && Device.pfLat == 0)
            {
                Device.pfLat = 44.601074;
                Device.pfLong = 10.708867;
            }
            // Up to eight decimals with no trailing zeros: 10.5 gives 10.5, and 0.123456789 is
            // rounded to 0.12345679.
            this.txtLongitudine.Text = this.Device.pfLong.ToString("#0.########");
            this.txtLatitudine.Text = this.Device.pfLat.ToString("#0.########");
            setFuse();
        }
        /// <summary>
        /// Same flow as modificaXlsToolStripMenuItem_Click: extract the spreadsheet, wait until the
        /// external editor releases it, read it back and rebuild slot 13, with an optional settings
        /// rebuild.
        /// </summary>
        private void btExcel_Click(object sender, EventArgs e)
        {

            try
            {
                string[] hj;
                if (!String.IsNullOrWhiteSpace(this.Device.Files[(int)CManager.FileId.OTHER]))
                {
                    hj = this.Device.Files[(int)CManager.FileId.OTHER].ToUpper().Split(new string[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None);
                    if (!Directory.Exists(Program.path + "tmp_Merge\\")) { Directory.CreateDirectory(Program.path + "tmp_Merge\\"); }
                    String file = Program.path + "tmp_Merge\\" + this.Device.tag + "_ITG_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".xlsx";
                    CUtility.FileFromHexString(hj[0], file);
                    CUtilityDesktop.openUrl(file);
                    do
                    {
                        if (MessageBox.Show("Modificare il file e premere ok a modifiche terminate e chiusura del file.", "ITG XLSX", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                        { return; }
                    }
                    while (CUtilityDesktop.IsFileLocked(file));


                    CManager.ITG.RootObject rootObject;
                    String hexOut = null;
                    String jsonOut = string.Empty;
                    if (CITG_Desktop.readXls(ref this.Device, out rootObject, out hexOut, out jsonOut, file))
                    {
                        this.Device.Files[(int)CManager.FileId.OTHER] = hexOut + CManager.SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(jsonOut);
                        if (MessageBox.Show("Rigenerare config da file json", "Import ITG project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CManager.setConfigFrom_json_ITG(jsonOut, ref this.Device, true, true);
                            refreshFormDeviceValuesItg();
                            MessageBox.Show(Configuratore.Properties.Resources.Operazione_terminata_correttam, Configuratore.Properties.Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Non_inizializzato, "ITG Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), er);
            }
        }
        #endregion
        #region AQL
        /// <summary>
        /// Copies the communication settings of another Aql-like device picked from the database
        /// list, leaving out this device. GetAquaCom fills aqlc; a null result or a refused
        /// confirmation leaves this device's settings as they are. The copy is stored through
        /// aqlc.clone().
        /// </summary>
        private void importaDaAltraRTU_AquaGLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<CManager.Device> lstDev = CManager.GetListaDevice(ref Program.m_clsDBManager, false, false, false, true, false).FindAll(p => CManager.DeviceMainInfo.isAqlLike(p.hwv) && p.nID != this.Device.nID);
            frmMiniListRtu frmSelRTU = new frmMiniListRtu();
            frmSelRTU.listDevice = lstDev;
            frmSelRTU.Text = "Comunicazione Import -->" + this.Device.tag;
            frmSelRTU.ShowDialog();
            if (frmSelRTU.retdev != null)
            {
                CAquaComm aqlc;
                CManager.GetAquaCom(Program.m_clsDBManager, frmSelRTU.retdev.nID, out aqlc, null);
                if (aqlc != null)
                    if (MessageBox.Show("Sovrascrivere le impostazioni di comunicazione verso il centro?.", "Comunicazione", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                    {
                        this.Device.aquaComm = aqlc.clone();
                    }
            }
        }
        #endregion
        #region LOGICLAB
        /// <summary>
        /// Delegates to the communication test handler with a null EventArgs.
        /// </summary>
        private void btDiagMon_Click(object sender, EventArgs e)
        {
            testComunicazioneToolStripMenuItem_Click(this, null);
        }
        private void logicLabCompileAndDownload_Click(object sender, EventArgs e)
        {
            CUtilityDesktop.downloadLogiclab(ref Program.m_clsDBManager, this.Device);
        }
        /// <summary>
        /// Exports this device alone, and only when salvaTutto(true, false) reports success.
        /// </summary>
        private void exportJZToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (salvaTutto(true, false))
            {
                CUtilityDesktop.backupToJZ(new List<CManager.Device> { this.Device });
            }
        }
        /// <summary>
        /// Like the export handler: salvaTutto(true, false) must succeed before the one-device list
        /// is sent.
        /// </summary>
        private void emailJZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (salvaTutto(true, false))
            {
                CUtilityDesktop.emailJZ(new List<CManager.Device> { this.Device });
            }
        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion LOGICLAB
        #endregion HMI
        #region STAZIONE PLUVIOMETRICA
        /// <summary>
        /// Writes a calibration text file for cSensore: a fixed header line, the points as (X,Y)
        /// pairs on one line, six N.C. lines and a result line, all separated by \n. Returns false
        /// if creating or writing the file throws, true otherwise.
        /// </summary>
        bool GenerateCalibFile(string filename, SensoreCalib cSensore)
        {
            bool rv = false;
            try
            {
                using (StreamWriter writer = new StreamWriter(@filename))
                {
                    // Every pair is followed by ")(", and the last character is then cut off.
                    // Example: points (0,0) and (100,250) give "(0,0)(100,250)(", trimmed to
                    // "(0,0)(100,250)". An empty point list leaves "(", which is trimmed to an
                    // empty line.
                    string str = "(";
                    foreach (Point p in cSensore.sensori)
                    {
                        str = str + p.X.ToString() + "," + p.Y.ToString();
                        str += ")(";
                    }
                    str = str.Substring(0, str.Length - 1);
                    string strFile = "24/03/2016 10:00:00. S/N 0000000\n" + str + "\nN.C.\nN.C.\nN.C.\nN.C.\nN.C.\nN.C.\nEsito Positivo.\n";
                    // WriteLine adds the platform line terminator after the final \n, so the file
                    // ends with one extra line break.
                    writer.WriteLine(strFile);
                }
                rv = true;
            }
            catch (Exception)
            {
                rv = false;
            }
            return rv;
        }
        #endregion
    }
}
