/*
 * Event handlers for the form that edits one unit. They open child editors, copy files and network
 * settings between this unit and others in the database, and write import or export files, and
 * most of them set requireSave. The shared state is the Device being edited, its Files slots
 * holding file content as hex strings, and two counters with values 0, 1 and 2 that track the
 * ladder and LogicLab projects. The ladder counter is seeded from stored content by
 * updateStateladderIcon(true), set to 2 when the editor starts, and brought back by closeLadder,
 * which reads the edited .clp file back into Files; menu availability follows this counter. All
 * gateway check boxes funnel into one handler, and the reloadGlog flag stops its own check-box
 * changes from re-entering it.
 */
namespace Configuratore
{
    using static Configuratore.CManager;
    using static Configuratore.MBroker;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Properties;

    public partial class frmRTU : Form
    {
        #region CONFIGURATORE_modifica

        /// <summary>
        /// Opens frmParam over four parameter index ranges of this device, either as a maximized
        /// MDI child or as a modal dialog, depending on USEMDI.
        /// </summary>
        private void descrizioniInformativeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmParam p = new frmParam();

            p.device = this.Device;

            p.nSection = 4;

            p.indexStart[0] = 1001;
            p.indexStop[0] = 1001;

            p.indexStart[1] = 1002;
            p.indexStop[1] = 1005;

            p.indexStart[2] = 1010;
            p.indexStop[2] = 1018;

            // Only the end of the last range depends on the device family: it ends at 1021 for
            // SB-like or TLOG units and at 1022 for all others.
            p.indexStart[3] = 1020;

            if (!this.Device.isSBLike() && !this.Device.isTLOG())
            {
                p.indexStop[3] = 1022;
            }
            else
            {
                p.indexStop[3] = 1021;
            }

            if (USEMDI)
            {
                // In MDI mode the split container stays disabled while the child is open;
                // childFormClosed re-enables it, so the FormClosed hook must be attached before
                // Show.
                p.MdiParent = this;
                splitContainer1.Enabled = false;
                p.FormClosed += childFormClosed;
                p.WindowState = FormWindowState.Maximized;
                p.Show();
                childOpen = p;
                // Pending window messages are processed here, before the split container is sent
                // behind the child and the child is raised.
                Application.DoEvents();
                splitContainer1.SendToBack();
                p.BringToFront();
            }
            else
            {
                p.ShowDialog();
            }

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// IP and port boxes reuse VisPar's shared key filters, so the input rules stay the same as
        /// on other forms.
        /// </summary>
        private void ipRemote_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtIP_KeyPress(sender, e);
        }

        private void portRemote_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtNum_KeyPress(sender, e);
        }

        /// <summary>
        /// The address, port and their labels follow the check box. Enabling the remote connection
        /// with an empty address fills in a default, so the field is never left blank when it
        /// becomes active.
        /// </summary>
        private void chkRemote_CheckedChanged(object sender, EventArgs e)
        {
            this.ipRemote.Enabled = this.chkRemote.Checked;
            this.portRemote.Enabled = this.chkRemote.Checked;
            this.lblIpremote.Enabled = this.chkRemote.Checked;
            this.lblPortRemote.Enabled = this.chkRemote.Checked;
            if ((this.chkRemote.Checked) && (this.ipRemote.Text.Trim().Length == 0))
                this.ipRemote.Text = "192.168.0.234";
        }
        /// <summary>
        /// Opens the frmPCR editor modally on the same Device instance, so its changes act on this
        /// form's unit directly.
        /// </summary>
        private void btRegolatore_Click(object sender, EventArgs e)
        {
            frmPCR p = new frmPCR();
            p.Device = Device;
            p.ShowDialog();
        }

        /// <summary>
        /// Every gateway check box forwards to chkGTW_CheckedChanged, which handles both the
        /// exclusivity rules and the device update.
        /// </summary>
        private void chkGTW1_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }

        private void chkGTW2_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }

        private void chkGTW3_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }
        private void chkGTW4_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }
        private void chkGTW5_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Keeps the device's gateway expansion list in step with the eight check boxes, then
        /// reloads the I/O view. Calls made with a null EventArgs skip the exclusivity step and
        /// only resynchronize. The branch is picked by the sender's name alone, so unchecking box
        /// 1, 2 or 3 also runs its branch.
        /// </summary>
        private void chkGTW_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked on the other boxes raises this handler again through their own event
            // handlers. While reloadGlog is true those nested calls return at once, so the device
            // update runs only once, after all the boxes are set.
            if (!reloadGlog)
            {

                if (e != null)
                {
                    reloadGlog = true;
                    //auto mutual exclusive
                    if ((sender as CheckBox).Name == "chkGTW1")
                    {
                        chkGTW2.Checked = false;
                        chkGTW3.Checked = false;
                        chkGTW4.Checked = false;
                        chkGTW5.Checked = false;
                        chkGTW6.Checked = false;
                        chkGTW7.Checked = false;
                        chkGTW8.Checked = true;
                    }
                    else if ((sender as CheckBox).Name == "chkGTW2")
                    {
                        chkGTW1.Checked = false;
                        chkGTW3.Checked = false;
                        chkGTW5.Checked = false;
                        chkGTW6.Checked = false;
                        chkGTW7.Checked = false;
                        chkGTW8.Checked = true;
                    }
                    else if ((sender as CheckBox).Name == "chkGTW3")
                    {
                        chkGTW2.Checked = false;
                        chkGTW1.Checked = false;
                        chkGTW5.Checked = false;
                        chkGTW6.Checked = false;
                        chkGTW7.Checked = false;
                        chkGTW8.Checked = true;
                    }
                    reloadGlog = false;
                }

                // Each box maps to one expansion: boxes 1 to 3 to TL_5, TL_15 and TL_20, boxes 4
                // to 7 to T_MON_1 to T_MON_4, and box 8 to T_POWER. Each one is added when checked
                // and reset otherwise, so the device list always mirrors the boxes.
                if (chkGTW1.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.TL_5);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.TL_5);

                if (chkGTW2.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.TL_15);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.TL_15);

                if (chkGTW3.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.TL_20);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.TL_20);

                if (chkGTW4.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.T_MON_1);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.T_MON_1);

                if (chkGTW5.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.T_MON_2);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.T_MON_2);

                if (chkGTW6.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.T_MON_3);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.T_MON_3);

                if (chkGTW7.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.T_MON_4);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.T_MON_4);

                if (chkGTW8.Checked)
                    Device.add_TLGTW_Exp(Device.TL_Config_Main.T_POWER);
                else
                    Device.reset_TLGTW_Exp(Device.TL_Config_Main.T_POWER);

                // The I/O list is rebuilt because the set of expansions changed.
                clearloadIO();
            }
        }

        /// <summary>
        /// Exports the Modbus map for this single device, wrapped in a one-item list. Any failure
        /// is reported together with its stack trace.
        /// </summary>
        private void esportaMappaModbusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CUtilityDesktop.esportaMappaModbus(new List<Device>() { Device });

            }
            catch (Exception E)
            {
                MessageBox.Show(Resources.Errore + " " + E.StackTrace, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void picDispositivo_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Only URM-like devices import a .urm file. After a successful import, the chosen file is
        /// also copied into the configuration folder under the unit's tag, so a copy is kept next
        /// to the configuration.
        /// </summary>
        private void btURM_Click(object sender, EventArgs e)
        {
            if (Device.isURM_Like())
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.CheckPathExists = true;
                fd.CheckFileExists = true;
                fd.DefaultExt = "urm";
                fd.Multiselect = false;
                fd.Filter = "File URM |*.urm";

                if ((fd.ShowDialog() == DialogResult.OK) && !string.IsNullOrEmpty(fd.FileName))
                {

                    // The copy step runs only if importaURM returns true.
                    if (URM.importaURM(ref Program.m_clsDBManager, fd.FileName, Device, false, true))
                    {
                        // The paths are compared without regard to case, so choosing the copy
                        // already in the configuration folder does not try to replace the file
                        // with itself.
                        if ((Program.pathConfig + txtTag.Text + ".urm").ToUpperInvariant() != fd.FileName.ToUpperInvariant())
                        {
                            try
                            {
                                // The existing copy must be gone before File.Copy, which is called
                                // without overwrite. If the delete fails, the user is asked to
                                // remove the file by hand, and the loop tries again until the file
                                // no longer exists.
                                while (File.Exists(Program.pathConfig + txtTag.Text + ".urm"))
                                {
                                    try
                                    {
                                        File.Delete(Program.pathConfig + txtTag.Text + ".urm");
                                    }
                                    catch (Exception exception1)
                                    {
                                        MessageBox.Show("File " + Program.pathConfig + txtTag.Text + ".urm " + Resources._già_esistente_eliminarlo_manu);
                                    }
                                }
                                File.Copy(fd.FileName, Program.pathConfig + txtTag.Text + ".urm");
                            }
                            catch (Exception exception2)
                            {
                            }
                        }
                    }
                }
                clearloadIO();
            }
            // requireSave is set even when the device is not URM-like or the dialog was cancelled.
            requireSave = true;
        }

        /// <summary>
        /// The four password boxes apply the same text rules as the tag field.
        /// </summary>
        private void txtPwdLivCent_TextChanged(object sender, EventArgs e)
        {
            VisPar.txtTag_TextChanged(sender, e);
        }

        private void txtPwdLiv1_TextChanged(object sender, EventArgs e)
        {
            VisPar.txtTag_TextChanged(sender, e);
        }

        private void txtPwdLiv2_TextChanged(object sender, EventArgs e)
        {
            VisPar.txtTag_TextChanged(sender, e);
        }

        private void txtPwdLiv3_TextChanged(object sender, EventArgs e)
        {
            VisPar.txtTag_TextChanged(sender, e);
        }

        private void chkGTW6_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }

        private void chkGTW7_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }

        private void chkGTW8_CheckedChanged(object sender, EventArgs e)
        {
            chkGTW_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The text is converted to a number through SimulateVal.Val and an int, then back to a
        /// string. If the result does not match the text exactly, an information message suggests a
        /// plain numeric value; the entered text is kept either way.
        /// </summary>
        private void txtPwdLiv2_Leave(object sender, EventArgs e)
        {
            if (((int)SimulateVal.Val((txtPwdLiv2.Text))).ToString() != (txtPwdLiv2.Text))
                MessageBox.Show(Resources.Per_questo_campo + " 2^ password " + Resources.è_consigliato_utilizzare_solo_, "Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each time the form is activated, the ladder icon and menus are refreshed. The user is
        /// offered a reload of the ladder symbols only when the ladder I/O timestamp is newer than
        /// openLadder.
        /// </summary>
        private void frmRTU_Activated(object sender, EventArgs e)
        {
            updateStateladderIcon(false);
            try
            {
                DateTime ladderIO = CUtilityDesktop.hasLadderIO(Device);
                if (ladderIO > openLadder)
                {
                    // openLadder is advanced before the question is asked, so a given timestamp
                    // prompts only once, even if the user answers No.
                    openLadder = ladderIO;
                    if (MessageBox.Show("Ricaricare simboli ladder?", "Ladder IO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CUtilityDesktop.importIOFromLadder(ref Program.m_clsDBManager, Device);
                        this.clearloadIO();
                    }
                }
            }
            catch (Exception)
            {

            }
            updateStateLogicLabIcon(false);
        }
        /// <summary>
        /// For the four listed device types, btMore is enabled when EVC is checked, or on GLOG_EVO
        /// when option 1 is checked. The StarBox parameters item follows EVC only. For other types
        /// the enabled state is left as it is, but the icons below still follow it.
        /// </summary>
        private void chkIsEVC_CheckedChanged(object sender, EventArgs e)
        {
            if (Device.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS
                || Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO
                || Device.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS
                || Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_AW)
            {
                this.btMore.Enabled = chkIsEVC.Checked || ((chkOption1.Checked) && Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO);
                this.parametriStarBoxToolStripMenuItem.Enabled = this.chkIsEVC.Checked;
            }
            if (this.btMore.Enabled)
            {
                this.btMore.BackgroundImage = Resources.plus;
                this.parametriStarBoxToolStripMenuItem.Image = Resources.plus;
            }
            else
            {
                this.btMore.BackgroundImage = Resources.plusDis.ToBitmap();
                this.parametriStarBoxToolStripMenuItem.Image = Resources.plusDis.ToBitmap();
            }
            // The EVC flag is written to the device for every device type.
            this.Device.enableEVC = this.chkIsEVC.Checked;
        }
        /// <summary>
        /// Writes the JSON that would be exported to LogicLab to the console output.
        /// </summary>
        private void btDBG_Click(object sender, EventArgs e)
        {
            string str = CUtilityDesktop.LogicLab.getJsonExportToLogicLab(Device);
            Console.Out.WriteLine(str);
        }
        #endregion
        /// <summary>
        /// Called when an MDI child opened by this form closes. It restores the split container
        /// that was disabled and hidden behind the child.
        /// </summary>
        private void childFormClosed(object sender, FormClosedEventArgs e)
        {
            this.splitContainer1.Enabled = true;
            splitContainer1.BringToFront();
        }

        /// <summary>
        /// Toolbar buttons and menu items that only forward to the matching existing handler.
        /// </summary>
        private void btconnessioneRTUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connessioneRTUToolStripMenuItem_Click(sender, e);

        }

        private void btprofiliComunicazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            profiliComunicazioneToolStripMenuItem_Click(sender, e);
        }

        private void btstampaListaIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stampaListaIOToolStripMenuItem_Click(sender, e);
        }

        private void editorLadderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btLadder_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the unit's I/O from the ladder symbols without asking, unlike the check made on
        /// activation.
        /// </summary>
        private void importaIODaLadderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CUtilityDesktop.importIOFromLadder(ref Program.m_clsDBManager, Device);
            this.clearloadIO();
        }

        /// <summary>
        /// The ladder content is in Files[8]. If it already holds content, the user must confirm
        /// overwriting before the import runs.
        /// </summary>
        private void importaFileClpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Device.Files[(int)CManager.FileId.LADDER]) || (!string.IsNullOrWhiteSpace(Device.Files[(int)CManager.FileId.LADDER]) && MessageBox.Show("File ladder già presente.\r\n" + Resources.Continuare_comunque, "Import ladder project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK))
            {
                CUtilityDesktop.selectFile_importaLadderOnHex(ref Program.m_clsDBManager, Device, false);
            }
            // requireSave is set even when the user cancels.
            requireSave = true;
        }

        /// <summary>
        /// Writes the ladder content held in Files[8] to &lt;tag&gt;.clp in a chosen folder. An
        /// existing file is deleted only after the user confirms, and cancelling stops without
        /// writing.
        /// </summary>
        private void esportaFileClpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.RootFolder = System.Environment.SpecialFolder.Desktop;
                fd.ShowNewFolderButton = true;
                fd.SelectedPath = Program.path;
                fd.Description = "Selezionare percoso per export " + Device.tag + ".clp";
                if (fd.ShowDialog() != DialogResult.OK)
                    return;
                if (File.Exists(fd.SelectedPath + "\\" + Device.tag + ".clp"))
                {
                    if (MessageBox.Show("Sovrascrivere il file " + fd.SelectedPath + "\\" + Device.tag + ".clp?", Resources.Conferma, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        File.Delete(fd.SelectedPath + "\\" + Device.tag + ".clp");
                    }
                    else
                        return;
                }

                // The hex string is decoded back into the file bytes. Any error is shown as a
                // generic message and logged.
                CUtility.FileFromHexString(Device.Files[(int)CManager.FileId.LADDER], fd.SelectedPath + "\\" + Device.tag + ".clp");

            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Error);
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Copies the ladder project of another SB-like unit, picked from a list that leaves out
        /// this unit, into Files[8], after confirmation if a ladder is already present.
        /// </summary>
        private void importaClpDaRTUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Device.Files[(int)CManager.FileId.LADDER]) || (!string.IsNullOrWhiteSpace(Device.Files[(int)CManager.FileId.LADDER]) && MessageBox.Show("File ladder già presente.\r\n" + Resources.Continuare_comunque, "Import ladder project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK))
            {
                List<Device> listDevice = CManager.GetListaDevice(ref Program.m_clsDBManager,
                        false, true, false, false, false).FindAll(p => DeviceMainInfo.isSBLike(p.hwv) && !(p.nID == Device.nID));
                frmMiniListRtu f = new frmMiniListRtu();
                f.listDevice = listDevice;
                f.Text = "Ladder Import -->" + Device.tag;
                f.ShowDialog();
                if (f.retdev != null)
                {
                    try
                    {
                        // Only the in-memory slot changes here. The database is written when the
                        // form is saved, which is why requireSave is set below.
                        Device.Files[(int)CManager.FileId.LADDER] = CManager.FileReadOnDBHex(ref Program.m_clsDBManager, f.retdev.nID, (int)CManager.FileId.LADDER);
                        MessageBox.Show(Resources.Operazione_terminata_correttam, Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Resources.Errore, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            requireSave = true;
        }

        /// <summary>
        /// Opens the Modbus editor modally on this device.
        /// </summary>
        private void btMB_Click(object sender, EventArgs e)
        {
            new frmModbus() { device = this.Device }.ShowDialog();
        }

        /// <summary>
        /// Imports and deletes VPN files through CUtilityDesktop, which acts on the database for
        /// this device, and marks the form as changed.
        /// </summary>
        private void importaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CUtilityDesktop.importaFileVpn(ref Program.m_clsDBManager, Device);
            requireSave = true;
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CUtilityDesktop.eliminaFileVpn(ref Program.m_clsDBManager, Device, false);
            requireSave = true;

        }

        /// <summary>
        /// Copies VPN files and network settings from another SB-like unit. If this unit already
        /// has VPN files in the database, the user must confirm first.
        /// </summary>
        private void importaDaRTUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CManager.vpnFilePresentOnDB(ref Program.m_clsDBManager, Device.nID) || (CManager.vpnFilePresentOnDB(ref Program.m_clsDBManager, Device.nID) && MessageBox.Show("VPN files già presente.\r\n" + Resources.Continuare_comunque, "Import VPN", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK))
            {
                List<Device> listDevice2 = CManager.GetListaDevice(ref Program.m_clsDBManager, false, false, true, false, false).FindAll(p => DeviceMainInfo.isSBLike(p.hwv) && !(p.nID == Device.nID));
                frmMiniListRtu f = new frmMiniListRtu();
                f.listDevice = listDevice2;
                f.Text = "VPN Import -->" + Device.tag;
                f.ShowDialog();
                if (f.retdev != null)
                {
                    try
                    {
                        CManager.Device srcDevice = null;
                        // The source unit's network parameters are stored as an encrypted,
                        // compressed JSON Device. If reading or decoding fails, the error is
                        // logged, srcDevice stays null, and only the files are copied. A variable's image
                        // is held there only by its type name and is skipped.
                        try
                        {
                            string paramReteHex = CManager.FileReadOnDBHex(ref Program.m_clsDBManager, f.retdev.nID, (int)(FileId.PARAM_RETE));
                            if (!string.IsNullOrWhiteSpace(paramReteHex))
                            {
                                srcDevice = (CManager.Device)JsonConvert.DeserializeObject(MBroker.DecriptDeZipString2(paramReteHex), typeof(CManager.Device), new JsonSerializerSettings { Error = (o, a) => a.ErrorContext.Handled = "img".Equals(a.ErrorContext.Member) });
                            }
                        }
                        catch (Exception EX) { Logger.Log(MethodBase.GetCurrentMethod(), EX); }
                        // This unit's VPN files are deleted before the copy, so the loop below
                        // only adds what the source has.
                        CManager.vpnFileDeleteOnDB(ref Program.m_clsDBManager, Device.nID);

                        // File ids 1 to 7 are copied one by one from the source unit, and empty
                        // slots are skipped.
                        for (int i = 1; i <= 7; i++)
                        {
                            string fileHex = CManager.FileReadOnDBHex(ref Program.m_clsDBManager, f.retdev.nID, i);
                            if (fileHex.Length > 0)
                            {
                                CManager.FileInsertOnDBHex(ref Program.m_clsDBManager, Device.nID, i, fileHex);
                            }
                        }
                        if (srcDevice != null)
                        {
                            int n = 17;
                            string[] v = new string[] { "99" };
                            // The new unit needs its own VPN address, so the user supplies the
                            // last byte, with 99 offered as the default. If the dialog is
                            // cancelled or left blank, no network settings are copied.
                            if (InputBox.Show(ref n, "Importazione parametri di RETE/VPN", new string[] { "Inserire ultimo byte IP VPN:" },
                                   ref v, new bool[1]) == DialogResult.OK && !string.IsNullOrWhiteSpace(v[0]))
                            {
                                // Masking keeps only the low 8 bits; for example, a parsed 300
                                // becomes 300 & 0xff = 44. Only values from 1 to 254 are accepted,
                                // and 0 and 255 are rejected.
                                int ip = ((int)SimulateVal.Val(v[0])) & 0xff;
                                if (ip > 0 && ip < 255)
                                {
                                    try
                                    {
                                        // The first three parts of the source VPN IP are kept and
                                        // the new byte is put in their place of the last part:
                                        // a.b.c.5 with 99 entered becomes a.b.c.99. If building
                                        // the address throws, the source address is copied
                                        // unchanged.
                                        Device.psVPNIP = string.Join(".", CUtility.SubArray(srcDevice.psVPNIP.Split('.'), 0, 3)) + "." + ip.ToString();
                                    }
                                    catch (Exception E)
                                    {
                                        Device.psVPNIP = srcDevice.psVPNIP;
                                    }
                                    Device.pbPublic = srcDevice.pbPublic;
                                    // The public address is set to the new VPN address, not the
                                    // source's public address. All other public, gateway, DNS, VPN
                                    // server, slave and keep-alive settings are copied as they
                                    // are.
                                    Device.psPublic = Device.psVPNIP;
                                    Device.pnPublicSSH = srcDevice.pnPublicSSH;
                                    Device.pnPublicMODBUS = srcDevice.pnPublicMODBUS;
                                    Device.pnPublicHTTP = srcDevice.pnPublicHTTP;
                                    Device.pbDGW = srcDevice.pbDGW;
                                    Device.psDGW = srcDevice.psDGW;
                                    Device.pbSMask = srcDevice.pbSMask;
                                    Device.psSMask = srcDevice.psSMask;
                                    Device.pbDNS1 = srcDevice.pbDNS1;
                                    Device.pbDNS2 = srcDevice.pbDNS2;
                                    Device.psDNS1 = srcDevice.psDNS1;
                                    Device.psDNS2 = srcDevice.psDNS2;

                                    Device.pbVPN = srcDevice.pbVPN;
                                    Device.pbVPNServer = srcDevice.pbVPNServer;
                                    Device.psVPNServer = srcDevice.psVPNServer;
                                    Device.pnVPN = srcDevice.pnVPN;
                                    Device.pnVPNKeepAlive = srcDevice.pnVPNKeepAlive;
                                    Device.pbVPNcerDup = srcDevice.pbVPNcerDup;
                                    Device.pbVPNServerSlave1 = srcDevice.pbVPNServerSlave1;
                                    Device.psVPNIpServerSlave1 = srcDevice.psVPNIpServerSlave1;
                                    Device.pnVPNPortSlave1 = srcDevice.pnVPNPortSlave1;
                                    Device.pbVPNServerSlave2 = srcDevice.pbVPNServerSlave2;
                                    Device.psVPNIpServerSlave2 = srcDevice.psVPNIpServerSlave2;
                                    Device.pnVPNPortSlave2 = srcDevice.pnVPNPortSlave2;

                                    Device.pbAlive = srcDevice.pbAlive;
                                    Device.psAlive = srcDevice.psAlive;
                                    Device.psAlive2 = srcDevice.psAlive2;
                                    Device.pnAlive = srcDevice.pnAlive;
                                    Device.pnAliveDO = srcDevice.pnAliveDO;
                                    Device.pnAliveDONC = srcDevice.pnAliveDONC;
                                    Device.pbAlivedDns = srcDevice.pbAlivedDns;
                                    Device.pbAlivedDns = srcDevice.pbAlivedDns;
                                }
                            }
                        }
                        MessageBox.Show(Resources.Operazione_terminata_correttam, Resources.OK, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Resources.Errore, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            // requireSave is set whatever the outcome, even after a cancel or an error.
            requireSave = true;
        }

        /// <summary>
        /// After confirmation, any open editor session is closed first. The ladder is then removed
        /// from the database and from the in-memory slot. Calling updateStateladderIcon(true) then
        /// finds the slot empty and moves the counter to 0.
        /// </summary>
        private void eliminaLadderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.Eliminare0.Trim() + "?", "Ladder project", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                if (!closeLadder(true))
                { return; }
                CManager.singleFileDeleteOnDB(ref Program.m_clsDBManager, Device.nID, CManager.FileId.LADDER);
                Device.Files[(int)CManager.FileId.LADDER] = "";
                updateStateladderIcon(true);
            }
            requireSave = true;
        }

        /// <summary>
        /// Tag-style text rules apply to the description only on TLOG hardware; for other devices
        /// the field is free text.
        /// </summary>
        private void txtDescrizione_TextChanged(object sender, EventArgs e)
        {
            if (Device != null && Device.hwv == DeviceMainInfo.HWV.TLOG)
            {
                VisPar.txtTag_TextChanged(sender, e);
            }
        }

        private void txtDescrizione_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Device != null && Device.hwv == DeviceMainInfo.HWV.TLOG)
            {
                VisPar.txtTag_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Reads a spreadsheet through CITG_Desktop and, if that produces JSON, writes it to a
        /// folder the user picks. The name never overwrites an existing file: ITG.json, then
        /// ITG_.json, then ITG__.json, and so on.
        /// </summary>
        private void itgFunction()
        {
            ITG.RootObject itg;
            string so;
            string sjson = string.Empty;
            string outPut;
            if (CITG_Desktop.readXls(ref Device, out itg, out so, out sjson) && sjson.Length > 0)
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.RootFolder = System.Environment.SpecialFolder.Desktop;
                fd.ShowNewFolderButton = true;
                fd.SelectedPath = Program.path;
                fd.Description = "Outputh Path Json -- ITG.json";
                if (fd.ShowDialog() != DialogResult.OK)
                    return;

                outPut = fd.SelectedPath + "\\";
                string fileName = "ITG";
                while (File.Exists(outPut + fileName + ".json"))
                {
                    fileName += "_";
                }
                File.WriteAllText(outPut + fileName + ".json", sjson);
            }
        }

        /// <summary>
        /// Each double click raises the counter, and leaving the panel resets it to 0. The export
        /// runs only on the third double click; a fourth or fifth does nothing until the mouse
        /// leaves the panel and the count starts again.
        /// </summary>
        private void pnlEasterEgg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            easterEgg++;
            if (easterEgg == 3)
            {
                itgFunction();
            }
        }
        private void pnlEasterEgg_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void pnlEasterEgg_MouseLeave(object sender, EventArgs e)
        {
            easterEgg = 0;
        }

        private void pnlEasterEgg_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Counter values: 0 is set when the ladder slot is empty, 1 when it holds content, and 2
        /// once the editor has started. In state 0 or 1 the editor is launched and the state
        /// becomes 2 if the launch succeeds; in state 2 the button closes the session through
        /// closeLadder.
        /// </summary>
        private void btLadder_Click(object sender, EventArgs e)
        {
            if (ladderProject_None_Close_Open == 0 || ladderProject_None_Close_Open == 1)
            {
                if (CUtilityDesktop.editorLadderNew(ref Program.m_clsDBManager, this.Device, true))
                {
                    this.ladderProject_None_Close_Open = 2;
                }
            }
            else
            {
                this.closeLadder();
            }
            this.updateStateladderIcon();
            requireSave = true;
        }

        /// <summary>
        /// Acts only on SB-like devices. While the editor is open (state 2), the button shows the
        /// modified icon and the ladder menus are disabled except Delete, so the stored project is
        /// not replaced under the open session.
        /// </summary>
        private void updateStateladderIcon(bool first = false)
        {
            if (Device.isSBLike())
            {

                this.editorLadderToolStripMenuItem1.Enabled = true;
                this.importaFileClpToolStripMenuItem.Enabled = true;
                this.esportaFileClpToolStripMenuItem.Enabled = true;
                this.importaClpDaRTUToolStripMenuItem.Enabled = true;
                this.importaIODaLadderToolStripMenuItem1.Enabled = true;
                this.eliminaLadderToolStripMenuItem.Enabled = true;

                if (this.ladderProject_None_Close_Open == 2)
                {
                    this.btLadder.Image = Resources.Modified;
                    this.editorLadderToolStripMenuItem1.Enabled = false;
                    this.importaFileClpToolStripMenuItem.Enabled = false;
                    this.esportaFileClpToolStripMenuItem.Enabled = false;
                    this.importaClpDaRTUToolStripMenuItem.Enabled = false;
                    this.importaIODaLadderToolStripMenuItem1.Enabled = false;
                }
                else
                {
                    // With first set and no open session, the state is taken again from the stored
                    // ladder content: 1 if present, 0 if empty. Delete is disabled in state 0
                    // because there is nothing to remove.
                    if (first)
                    {
                        if (!string.IsNullOrWhiteSpace(Device.Files[(int)CManager.FileId.LADDER]))
                        {
                            this.ladderProject_None_Close_Open = 1;
                        }
                        else
                        {
                            this.ladderProject_None_Close_Open = 0;
                            this.eliminaLadderToolStripMenuItem.Enabled = false;
                        }
                    }
                    if (this.ladderProject_None_Close_Open == 1)
                    {
                        this.btLadder.Image = Resources.V;
                    }
                    else
                    {
                        // With no ladder, export is disabled because Files would give nothing to
                        // write.
                        this.btLadder.Image = Resources.Del;
                        this.esportaFileClpToolStripMenuItem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Folds an open ladder session (state 2, SB-like only) back into the device. It returns
        /// true when the session is finished or none was open, and false when it must stay open or
        /// an error occurs.
        /// </summary>
        private bool closeLadder(bool requireclos = true)
        {
            try
            {
                if (this.ladderProject_None_Close_Open == 2 && Device.isSBLike())
                {
                    DialogResult rset = DialogResult.OK;
                    // If LADDER_STARBOX is still running, the default result is Cancel. With
                    // requireclos true the user is told to close the program and the method
                    // returns false. With requireclos false the user can choose Yes to import
                    // anyway, No to leave without importing, or Cancel to abort.
                    if (Process.GetProcessesByName("LADDER_STARBOX").Length > 0)
                    {
                        rset = DialogResult.Cancel;
                        if (!requireclos)
                        {
                            rset = MessageBox.Show("LADDER_STARBOX è aperto.\r\n" + CUtilityDesktop.getPathLadder(Device) + Device.tag + ".clp" + "\r\nImportare comunque?", "Classic Ladder Project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(Resources.Errore + ": " + Resources.Chiudere_l_applicazione.Trim() + " LADDER_STARBOX", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    if (rset != DialogResult.Cancel)
                    {
                        if (rset == DialogResult.No)
                            return true;
                        // The edited .clp file is read back into the ladder slot as a hex string.
                        // On Yes, the file is imported but the working files stay and the state
                        // stays 2, because the program still has them open.
                        if (File.Exists(CUtilityDesktop.getPathLadder(Device) + Device.tag + ".clp"))
                        {
                            Device.Files[(int)CManager.FileId.LADDER] = CUtility.FileToHexString(CUtilityDesktop.getPathLadder(Device) + Device.tag + ".clp");
                            // Only on OK, when the program is no longer running, are the working
                            // .clp and configuration files deleted. The state then drops to 1 and
                            // the form is marked for saving. Errors while deleting are ignored.
                            if (rset == DialogResult.OK)
                            {
                                try
                                {
                                    if (File.Exists(CUtilityDesktop.getPathLadder(Device) + Device.tag + ".clp"))
                                    {
                                        File.Delete(CUtilityDesktop.getPathLadder(Device) + Device.tag + ".clp");
                                    }
                                }
                                catch { }
                                try
                                {
                                    if (File.Exists(CUtilityDesktop.getPathLadder(Device) + "Cfg_" + Device.tag + "_ladder.txt"))
                                    {
                                        File.Delete(CUtilityDesktop.getPathLadder(Device) + "Cfg_" + Device.tag + "_ladder.txt");
                                    }
                                }
                                catch { }

                                this.ladderProject_None_Close_Open = 1;
                                requireSave = true;
                            }
                            return true;
                        }
                        else
                        {
                            // If the working file is missing, the user can give up the edits. The
                            // state then falls back to 1 or 0 depending on whether stored ladder
                            // content exists. Answering No keeps the session open and returns
                            // false.
                            if (MessageBox.Show(Resources.Errore + ": " + CUtilityDesktop.getPathLadder(Device) + Device.tag + ".clp " + Resources._non_trovato.Trim() + ".\r\n" + Resources.Continuare_comunque + "\r\n(Le modifiche andranno perse.)",
                                Resources.Errore, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            {
                                if (!string.IsNullOrWhiteSpace(Device.Files[(int)CManager.FileId.LADDER]))
                                {
                                    this.ladderProject_None_Close_Open = 1;
                                }
                                else
                                {
                                    this.ladderProject_None_Close_Open = 0;
                                }
                                return true;
                            }
                        }
                    }
                    return false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), Ex);
                return false;
            }
        }

        #region Logiclab

        /// <summary>
        /// Works like btLadder_Click, but an open LogicLab session is passed to editorLogicLab with
        /// true. closeLogicLab(true) is called only when that call returns false. The icon is
        /// refreshed and the form is marked as changed in every case.
        /// </summary>
        private void btLogicLab_Click(object sender, EventArgs e)
        {

            if (logicLabProject_None_Close_Open == 0 || logicLabProject_None_Close_Open == 1)
            {
                if (CUtilityDesktop.editorLogicLab(ref Program.m_clsDBManager, this.Device, false))
                {
                    this.logicLabProject_None_Close_Open = 2;
                }
            }
            else
            {
                if (!CUtilityDesktop.editorLogicLab(ref Program.m_clsDBManager, this.Device, true))
                {
                    this.closeLogicLab(true);
                }
            }
            this.updateStateLogicLabIcon();
            requireSave = true;
        }
        #endregion

    }
}
