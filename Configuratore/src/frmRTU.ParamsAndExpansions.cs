/*
 * Handles the menu, button, checkbox and resize events of the unit editing window, and all of them
 * work on the shared Device object that the window holds. The parameter menu uses the device type
 * and options to pick which parameter dialog to open and which start/stop index ranges it shows.
 * The expansion checkboxes turn their state into option bits on Device and add or remove analog
 * inputs. Handlers that can change the variable list end with clearloadIO, so the I/O tabs are
 * rebuilt from Device.arrVar. The web, SSH and SFTP buttons all get the unit's address through
 * LocalPublic and add the public port only when that address is the public one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Configuratore.Properties;

namespace Configuratore
{
    public partial class frmRTU : Form
    {
        /// <summary>
        /// Opens the parameter dialog that fits Device.nTipoDevice. Most types get a frmParam whose
        /// nSection tells how many entries of the parallel indexStart/indexStop arrays it reads,
        /// each entry giving the start and stop index of one section. Types are tested in order, so
        /// a device that matches an earlier test never reaches a later one, and a type that matches
        /// none opens nothing.
        /// </summary>
        private void parametriStarBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Device.isTLOG())
            {
                frmParam frmParam = new frmParam();
                // checkUpdateLegSol receives Device by ref and may replace the reference, so the
                // assignment to frmParam.device has to come after this call.
                TLog._tag_TLOGCFG.checkUpdateLegSol(ref Device);
                frmParam.device = Device;
                frmParam.nSection = 7;
                // The slots are filled out of numeric order (0, 2, 1, 4, 3, 5, 6). Only the slot
                // index counts, so all seven slots below nSection = 7 end up set.
                frmParam.indexStart[0] = 105;
                frmParam.indexStop[0] = 111;
                frmParam.indexStart[2] = 112;
                frmParam.indexStop[2] = 114;
                frmParam.indexStart[1] = 115;
                frmParam.indexStop[1] = 119;
                frmParam.indexStart[4] = 120;
                frmParam.indexStop[4] = 121;
                frmParam.indexStart[3] = 122;
                frmParam.indexStop[3] = 136;
                frmParam.indexStart[5] = 140;
                frmParam.indexStop[5] = 141;
                frmParam.indexStart[6] = 150;
                frmParam.indexStop[6] = 155;
                frmParam.ShowDialog();
            }
            else if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_AW)
            {
                // This family starts from four fixed sections. Slot 3 starts and stops on the same
                // index, so it covers a single value.
                frmParam frmParam2 = new frmParam();
                frmParam2.nSection = 4;
                frmParam2.device = Device;
                frmParam2.indexStart[0] = 84;
                frmParam2.indexStop[0] = 99;
                frmParam2.indexStart[1] = 1298;
                frmParam2.indexStop[1] = 1299;
                frmParam2.indexStart[2] = 1295;
                frmParam2.indexStop[2] = 1297;
                frmParam2.indexStart[3] = 1500;
                frmParam2.indexStop[3] = 1500;
                // GLOG_EVO raises the count to five and fills slot 4, so the Evo block below lands
                // one slot later.
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO)
                {
                    frmParam2.nSection++;
                    frmParam2.indexStart[4] = 1550;
                    frmParam2.indexStop[4] = 1550;
                }
                // Appends a section: the current count is used as the free slot and is incremented
                // only afterwards. For a GLOG_EVO device where isEvo is true, the count goes from
                // 4 to 5 above, this block fills slot 5 with 1571–1575, and nSection ends at 6.
                if (Device.isEvo())
                {
                    frmParam2.indexStart[frmParam2.nSection] = 1571;
                    frmParam2.indexStop[frmParam2.nSection] = 1575;
                    frmParam2.nSection++;
                }
                frmParam2.ShowDialog();
            }
            else
            {
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.CP4_LOG)
                {
                    // CP4_LOG uses frmMultiParam, which takes a TabPage, a section count and its
                    // own start/stop arrays for each tab instead of one flat list.
                    var frmMultiParam = new frmMultiParam();
                    var tabCount = 6;
                    frmMultiParam.Device = Device;
                    frmMultiParam.tabpages = new TabPage[tabCount];
                    frmMultiParam.nSection = new int[tabCount];
                    frmMultiParam.indexStart = new int[tabCount][];
                    frmMultiParam.indexStop = new int[tabCount][];
                    // Each of the six tabs gets an empty title, a section count of zero and
                    // zero-length start/stop arrays.
                    for (int i = 0; i < frmMultiParam.tabpages.Length; i++)
                    {
                        frmMultiParam.tabpages[i] = new TabPage();
                        frmMultiParam.tabpages[i].Text = "";
                        frmMultiParam.nSection[i] = 0;
                        frmMultiParam.indexStart[i] = new int[frmMultiParam.nSection[i]];
                        frmMultiParam.indexStop[i] = new int[frmMultiParam.nSection[i]];
                    }

                    frmMultiParam.ShowDialog();
                }
                else
                {
                    if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQL_MON_PLUS)
                    {
                        // AQL_MON_PLUS gets a single section in slot 0.
                        var aqlParam = new frmParam();
                        aqlParam.nSection = 1;
                        aqlParam.device = Device;
                        aqlParam.indexStart[0] = 1550;
                        aqlParam.indexStop[0] = 1553;
                        aqlParam.ShowDialog();
                    }
                    else
                    {
                        if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3 || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS_SLIM)
                        {
                            var geniusParam = new frmParam();
                            geniusParam.nSection = 1;
                            geniusParam.device = Device;
                            geniusParam.indexStart[0] = 84;
                            geniusParam.indexStop[0] = 99;
                            geniusParam.ShowDialog();
                        }
                        else
                        {
                            if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS_PPM || Device.isEpLogLike())
                            {
                                // GENIUS_PPM and devices where isEpLogLike holds share one range
                                // in slot 0. nSection is not set here, so the Evo block appends at
                                // whatever count frmParam starts with.
                                var frmParam3 = new frmParam();
                                frmParam3.device = Device;
                                frmParam3.indexStart[0] = 1230;
                                frmParam3.indexStop[0] = 1238;
                                if (Device.isEvo())
                                {
                                    frmParam3.indexStart[frmParam3.nSection] = 1571;
                                    frmParam3.indexStop[frmParam3.nSection] = 1575;
                                    frmParam3.nSection++;
                                }

                                frmParam3.ShowDialog();
                            }
                            else
                            {
                                // Devices where isSBLike holds use frmStarBox, which edits the
                                // phone number on Device. The SIM text box is copied into
                                // psNumTelefono before the dialog and read back after it, so a
                                // number changed in the dialog appears in the form.
                                if (Device.isSBLike())
                                {
                                    var frmStarBox = new frmStarBox();
                                    Device.psNumTelefono = txtSIM.Text;
                                    frmStarBox.Device = Device;
                                    Show();
                                    frmStarBox.ShowDialog();
                                    txtSIM.Text = Device.psNumTelefono;
                                }
                                else
                                {
                                    // AQUALOG_AW builds its section list from three facts. The
                                    // GENERIC expansion bit picks the base layout. NB_IOT_enable
                                    // together with NB_IOT_Flags_Registro_Conf equal to 2 keeps
                                    // the last base section. Version_AWHasContatoreVolumeDaPortata
                                    // appends one more section.
                                    if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW)
                                    {
                                        var frmParam4 = new frmParam();
                                        if (!Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                                        {
                                            frmParam4.nSection = 3;
                                            frmParam4.device = Device;
                                            frmParam4.indexStart[0] = 1550;
                                            frmParam4.indexStop[0] = 1553;
                                            frmParam4.indexStart[1] = 1556;
                                            frmParam4.indexStop[1] = 1557;
                                            // The count is first set to 3 and drops to 2 when this
                                            // test fails, so slot 2 is never read. If NB-IoT is
                                            // off and the volume check is true, the block below
                                            // raises the count back to 3 and slot 2 holds
                                            // 1650–1651 instead.
                                            if (Device.NB_IOT_enable && Device.NB_IOT_Flags_Registro_Conf == 2)
                                            {
                                                frmParam4.indexStart[2] = 1572;
                                                frmParam4.indexStop[2] = 1577;
                                            }
                                            else
                                            {
                                                frmParam4.nSection = 2;
                                            }

                                            // This increments first and then writes at nSection -
                                            // 1. It is the same append as elsewhere, written in
                                            // the other order.
                                            if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW && Device.Version_AWHasContatoreVolumeDaPortata())
                                            {
                                                frmParam4.nSection++;
                                                frmParam4.indexStart[frmParam4.nSection - 1] = 1650;
                                                frmParam4.indexStop[frmParam4.nSection - 1] = 1651;
                                            }
                                        }
                                        else
                                        {
                                            // With the GENERIC bit, the first range is shorter and
                                            // an extra range sits in slot 1, so every later
                                            // section is one slot higher than in the layout above.
                                            frmParam4.nSection = 4;
                                            frmParam4.device = Device;
                                            frmParam4.indexStart[0] = 1550;
                                            frmParam4.indexStop[0] = 1551;
                                            frmParam4.indexStart[1] = 1640;
                                            frmParam4.indexStop[1] = 1644;
                                            frmParam4.indexStart[2] = 1556;
                                            frmParam4.indexStop[2] = 1557;
                                            if (Device.NB_IOT_enable && Device.NB_IOT_Flags_Registro_Conf == 2)
                                            {
                                                frmParam4.indexStart[3] = 1572;
                                                frmParam4.indexStop[3] = 1577;
                                            }
                                            else
                                            {
                                                frmParam4.nSection = 3;
                                            }

                                            if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW && Device.Version_AWHasContatoreVolumeDaPortata())
                                            {
                                                frmParam4.nSection++;
                                                frmParam4.indexStart[frmParam4.nSection - 1] = 1650;
                                                frmParam4.indexStop[frmParam4.nSection - 1] = 1651;
                                            }
                                        }

                                        // Before the dialog, the two terminal lists it offers for
                                        // the volume-from-flow counter are rebuilt from the
                                        // current variables, because earlier edits may have added
                                        // or removed inputs.
                                        if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW && Device.Version_AWHasContatoreVolumeDaPortata())
                                        {
                                            Device.listaMorsettiAIConfigurati.Clear();
                                            Device.listaMorsettiCNTNonConfigurati.Clear();
                                            // Enumerable.Range(0, 11) yields terminals 0 through
                                            // 10, eleven candidates that the loop below thins out.
                                            Device.listaMorsettiCNTNonConfigurati.AddRange(Enumerable.Range(0, 11));
                                            // Key 0 means no analog input and is shown with the
                                            // Disabilitato resource text. Each AI terminal
                                            // follows, labelled with its description, or with its
                                            // tag when the description is null or empty.
                                            Device.listaMorsettiAIConfigurati.Add(0, Resources.Disabilitato);
                                            foreach (var aiVar in from x in Device.arrVar
                                                                  where x.varTypeLogic == CVariabile.ECanTypeLog.AI
                                                                  select x)
                                            {
                                                Device.listaMorsettiAIConfigurati.Add(aiVar.getMorsetto(), !string.IsNullOrEmpty(aiVar.sDescrizione) ? aiVar.sDescrizione : aiVar.sTag);
                                            }

                                            // && binds tighter than ||, so the filter reads DI ||
                                            // (CNT && terminal != counter terminal). Every DI
                                            // terminal is removed, and every CNT terminal except
                                            // the one already used for volume counting, which
                                            // stays selectable. Example: DI on 2 and CNT on 5 and
                                            // 7, with morsettoCNTConteggioVolume = 7, leaves 0, 1,
                                            // 3, 4, 6, 7, 8, 9, 10.
                                            foreach (var usedVar in from x in Device.arrVar
                                                                    where x.varTypeLogic == CVariabile.ECanTypeLog.DI || x.varTypeLogic == CVariabile.ECanTypeLog.CNT && x.getMorsetto() != Device.morsettoCNTConteggioVolume
                                                                    select x)
                                            {
                                                Device.listaMorsettiCNTNonConfigurati.Remove(usedVar.getMorsetto());
                                            }

                                            // The current counter terminal is saved so that a
                                            // change made in the dialog can be detected after it
                                            // closes.
                                            int previousCntTerminal = Device.morsettoCNTConteggioVolume;
                                            frmParam4.ShowDialog();
                                            // Only a saved dialog touches arrVar. Otherwise the
                                            // variables stay as they were and only the two
                                            // terminal lists have been rebuilt.
                                            if (frmParam4.save)
                                            {
                                                // If the terminal moved from a non-zero value to a
                                                // different one, the counter variable on the old
                                                // terminal is removed. A previous value of 0 means
                                                // there was no counter to remove.
                                                if (previousCntTerminal != 0 && Device.morsettoCNTConteggioVolume != previousCntTerminal)
                                                {
                                                    Device.arrVar.Remove(Device.GetSingleVariable(previousCntTerminal, CVariabile.ECanTypeLog.CNT));
                                                }

                                                // A counter variable is added only when both the
                                                // analog and the counter terminals are non-zero. Its
                                                // name and address come from the terminal number n
                                                // as CNT_n and 970 + (n - 1) * 2. For n = 3 that
                                                // gives CNT_3 at 974, and for n = 1 it gives CNT_1
                                                // at 970, so neighbouring terminals are two apart.
                                                if (Device.morsettoAIConteggioVolume != 0 && Device.morsettoCNTConteggioVolume != 0)
                                                {
                                                    var variabile = Device.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.CNT, "CNT_" + Device.morsettoCNTConteggioVolume.ToString(), true, 970 + (Device.morsettoCNTConteggioVolume - 1) * 2, false);
                                                    // addnewVarHardwired may return null, and in that
                                                    // case no unit or pulse weight is set.
                                                    if (variabile != null)
                                                    {
                                                        // The new counter gets unit code 12, the label m3
                                                        // and a pulse weight of 1.0.
                                                        variabile.nUmis = 12;
                                                        variabile.sUmis = "m3";
                                                        variabile.psParam.CNT.dPeso_Inpulso = 1.0;
                                                    }
                                                }

                                                // The variable list may have changed, so the I/O
                                                // tabs are rebuilt.
                                                clearloadIO();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Without the volume-from-flow feature, the dialog
                                            // opens with no list preparation and no follow-up on
                                            // the variables.
                                            frmParam4.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // PQEVO, PQEVO_THOR and AQUALOG_PIQPlus open a one-section
                                        // frmParam, plus the Evo block when isEvo is true.
                                        if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_PIQPlus)
                                        {
                                            var pqParam = new frmParam();
                                            pqParam.nSection = 1;
                                            pqParam.device = Device;
                                            if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                                            {
                                                // PQEVO_THOR puts -1 in both bounds of slot 0
                                                // instead of a range.
                                                pqParam.indexStart[0] = -1;
                                                pqParam.indexStop[0] = -1;
                                            }
                                            else
                                            {
                                                pqParam.indexStart[0] = 1556;
                                                pqParam.indexStop[0] = 1557;
                                            }

                                            if (Device.isEvo())
                                            {
                                                pqParam.indexStart[pqParam.nSection] = 1571;
                                                pqParam.indexStop[pqParam.nSection] = 1575;
                                                pqParam.nSection++;
                                            }

                                            pqParam.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the I/O legend dialog on the current device and passes in the save flag and the
        /// logicLabProject_None_Close_Open state, so the dialog can change them.
        /// </summary>
        private void stampaListaIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmLegendaIO = new frmLegendaIO();
            Show();
            frmLegendaIO.currDev = Device;
            frmLegendaIO.frmRTU_requireSave = requireSave;
            frmLegendaIO.frmRTU_logicLabProject_None_Close_Open = logicLabProject_None_Close_Open;
            frmLegendaIO.ShowDialog();
            // requireSave is OR-ed with the dialog's value, so the dialog can never clear a save
            // that is already pending. The project state is copied back unchanged.
            requireSave = (requireSave || frmLegendaIO.frmRTU_requireSave);
            logicLabProject_None_Close_Open = frmLegendaIO.frmRTU_logicLabProject_None_Close_Open;

            // Only devices where isSBLike holds refresh the state icon after the project state may
            // have changed.
            if (Device.isSBLike())
            {
                updateStateLogicLabIcon(false);
            }

            // The dialog may have edited variables, so the I/O tabs are rebuilt whatever the
            // outcome.
            clearloadIO();
        }

        /// <summary>
        /// Edits signal groups on a clone of Device, so leaving the dialog without saving leaves
        /// the live device untouched.
        /// </summary>
        private void raggruppamentiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmGruppi = new frmGruppi();
            frmGruppi.device = Device.clone();
            Show();
            frmGruppi.ShowDialog();
            // saveit means the dialog saved. Otherwise, unless dontsaveit is set, the user is
            // asked whether to keep the changes. Both paths that keep them swap in the clone and
            // run reduceToFisic on it, so after this point Device can be a different object than
            // before.
            if (frmGruppi.saveit)
            {
                Device = frmGruppi.device;
                Device.arrVar.reduceToFisic(Device, false, true);
            }
            else
            {
                if (!frmGruppi.dontsaveit && MessageBox.Show(Resources.Salvare_le_modifiche, Resources.Salvataggio, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Device = frmGruppi.device;
                    Device.arrVar.reduceToFisic(Device, false, true);
                }
            }

            // checkLabelDevisu runs on every exit, whether or not the clone was kept.
            if (Device.isDevisuLike())
            {
                Device.checkLabelDevisu();
            }
        }

        /// <summary>
        /// Imports a spreadsheet into Device. Device is passed by ref, so the call can replace the
        /// instance before the fields below are read. Nothing else happens when readXls returns
        /// false.
        /// </summary>
        private void importazioneSAFEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CSAFEDesktop.readXls(ref Device))
            {
                // After units are checked against the database manager, the tag, RTU address and
                // description boxes are refilled from the imported values.
                Device.checkUmis(ref Program.m_clsDBManager);
                txtTag.Text = Device.tag.ToString();
                txtRTUAddress.Text = Device.nIdRtuAddr.ToString();
                txtDescrizione.Text = Device.sDescrizione;
                // Each fuse combo is set to its first item whose Value is "0". When no item
                // matches, the loop ends without touching SelectedIndex. The foreach casts every
                // item to System.Web.UI.WebControls.ListItem, so an item of any other type throws
                // InvalidCastException.
                int index = 0;
                foreach (System.Web.UI.WebControls.ListItem listItem in cmbFuse1.Items)
                {
                    if (listItem.Value == "0")
                    {
                        cmbFuse1.SelectedIndex = index;
                        break;
                    }

                    index++;
                }

                index = 0;
                foreach (System.Web.UI.WebControls.ListItem listItem2 in cmbFuse2.Items)
                {
                    if (listItem2.Value == "0")
                    {
                        cmbFuse2.SelectedIndex = index;
                        break;
                    }

                    index++;
                }

                // Saving is optional. The save-all handler is called directly, with this form as
                // sender and null event arguments.
                if (MessageBox.Show(Resources.Salvare_la_configurazione, Resources.Salvataggio, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    salvaTuttoToolStripMenuItem_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Only Yes writes. No and Cancel both leave the supervisor database unchanged.
        /// </summary>
        private void scritturaGruppiSuSupervisoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.Scrivere_raggruppamenti_su_db_, Resources.Controllo, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // The unit's old blocks are cleared before the new ones are inserted. Both calls
                // use the tag with every '-' turned into '_' as key, so the tag RTU-01-A becomes
                // RTU_01_A in both.
                Device.ClearBlock(ref Program.m_SuperVisor, true, Device.tag.Replace('-', '_'));
                CManager.Device.insertBlocks(ref Program.m_clsDBManager, 0, ref Device.blocks, -1, Program.m_SuperVisor, true, Device.tag.Replace('-', '_'), Device.arrVar);
            }
        }

        /// <summary>
        /// Shows the history charts modally for the current device. Nothing is read back from the
        /// dialog.
        /// </summary>
        private void visualizzaTrandStoriciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmGrafici
            {
                Device = Device
            }.ShowDialog();
        }

        private void editorLadderToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the ladder program's I/O is imported into Device, the I/O tabs are rebuilt to show
        /// it.
        /// </summary>
        private void importaIODaLadderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CUtilityDesktop.importIOFromLadder(ref Program.m_clsDBManager, Device);
            clearloadIO();
        }

        private void informazioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CUtility.OpenCHM();
        }

        /// <summary>
        /// A double-click runs the same handler as a single click.
        /// </summary>
        private void connessioneRTUToolStripMenuItem_DoubleClick(object sender, EventArgs e)
        {
            connessioneRTUToolStripMenuItem_Click(sender, e);
        }

        private void TabAnalogiche_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The coordinate boxes share VisPar's float key filter, while the RTU address and PIN
        /// boxes use its integer filter.
        /// </summary>
        private void txtLatitudine_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtNumFloat_KeyPress(sender, e);
        }

        private void txtLongitudine_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtNumFloat_KeyPress(sender, e);
        }

        private void txtRTUAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtNum_KeyPress(sender, e);
        }

        private void txtPIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtNum_KeyPress(sender, e);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fits the tab control to the right panel of splitContainer1, then shrinks the tab pages
        /// and their panels by fixed margins. Size is a struct, so each assignment copies the
        /// current value, and later subtractions do not change controls already sized. Example: an
        /// 800 x 600 panel gives the tab control 800 x 600, the four tab pages 800 x 575 and the
        /// four panels 792 x 570.
        /// </summary>
        private void resize()
        {
            var size = splitContainer1.Panel2.Size;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Size = size;
            size.Height -= 25;
            TabDI.Size = size;
            TabAI.Size = size;
            TabAO.Size = size;
            TabDO.Size = size;
            size.Height -= 5;
            size.Width -= 8;
            panelAI.Location = new Point(0, 0);
            panelAI.Size = size;
            panelDI.Location = new Point(0, 0);
            panelDI.Size = size;
            panelAO.Location = new Point(0, 0);
            panelAO.Size = size;
            panelDO.Location = new Point(0, 0);
            panelDO.Size = size;
            // clearloadIO runs on every resize, so each size change also reloads the I/O lists.
            clearloadIO();
        }

        /// <summary>
        /// Every SizeChanged event triggers the full resize and the I/O reload.
        /// </summary>
        private void frmRTU_SizeChanged(object sender, EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// Maps the expansion checkboxes onto option bits on Device, and what each box means
        /// depends on the device family. reloadGlog guards the whole handler: while it is true, a
        /// Checked change made from code raises CheckedChanged again, but the nested call does
        /// nothing.
        /// </summary>
        private void chkGlog_CheckedChanged(object sender, EventArgs e)
        {
            if (!reloadGlog)
            {
                // For AW devices, checking one probe box unchecks the others. Those unchecks are
                // made while reloadGlog is false, so each box that really changes reruns this
                // handler with itself as sender and takes its unchecked branch. That branch
                // removes its analog inputs and clears its bit before the newly checked box adds
                // its own.
                if (Device.isAW_LOG())
                {
                    if (((Control)sender).Name == chkGlog1.Name)
                    {
                        if (chkGlog1.Checked)
                        {
                            chkGlog2.Checked = false;
                            chkGlog4.Checked = false;
                            chkGlog8.Checked = false;
                            chkGlog16.Checked = false;
                            chkGlog32.Checked = false;
                            chkGlog64.Checked = false;
                            // generateAI_AW runs only when the bit was not already set, so it runs
                            // once per change from off to on. The bit is set after the inputs are
                            // generated.
                            if (!Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.CARICA_BATTERIA))
                            {
                                generateAI_AW(CManager.Device.AW_BITMASK.CARICA_BATTERIA);
                            }

                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.CARICA_BATTERIA);
                        }
                        else
                        {
                            // removeAI_AW runs only if the bit was actually set, and the bit is
                            // cleared afterwards.
                            if (Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.CARICA_BATTERIA))
                            {
                                removeAI_AW();
                            }

                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.CARICA_BATTERIA);
                        }
                    }

                    if (((Control)sender).Name == chkGlog2.Name)
                    {
                        if (chkGlog2.Checked)
                        {
                            chkGlog1.Checked = false;
                            chkGlog4.Checked = false;
                            chkGlog8.Checked = false;
                            chkGlog16.Checked = false;
                            chkGlog32.Checked = false;
                            chkGlog64.Checked = false;
                            if (!Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_SA8345))
                            {
                                generateAI_AW(CManager.Device.AW_BITMASK.SONDA_SA8345);
                            }

                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_SA8345);
                        }
                        else
                        {
                            if (Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_SA8345))
                            {
                                removeAI_AW();
                            }

                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_SA8345);
                        }
                    }

                    if (((Control)sender).Name == chkGlog4.Name)
                    {
                        if (chkGlog4.Checked)
                        {
                            chkGlog1.Checked = false;
                            chkGlog2.Checked = false;
                            chkGlog8.Checked = false;
                            chkGlog16.Checked = false;
                            chkGlog32.Checked = false;
                            chkGlog64.Checked = false;
                            // T_MON adds no analog inputs; only its bit changes.
                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.T_MON);
                        }
                        else
                        {
                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.T_MON);
                        }
                    }

                    if (((Control)sender).Name == chkGlog8.Name)
                    {
                        if (chkGlog8.Checked)
                        {
                            chkGlog1.Checked = false;
                            chkGlog2.Checked = false;
                            chkGlog4.Checked = false;
                            chkGlog16.Checked = false;
                            chkGlog32.Checked = false;
                            // Unchecking also drops PORTATA_STRAMAZZO, because that bit is only
                            // set together with ULTRASONIC, as the chkGlog32 branch below shows.
                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.ULTRASONIC);
                        }
                        else
                        {
                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.ULTRASONIC);
                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO);
                        }
                    }

                    if (((Control)sender).Name == chkGlog16.Name)
                    {
                        if (chkGlog16.Checked)
                        {
                            chkGlog1.Checked = false;
                            chkGlog2.Checked = false;
                            chkGlog4.Checked = false;
                            chkGlog8.Checked = false;
                            chkGlog32.Checked = false;
                            chkGlog64.Checked = false;
                            if (!Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_KELLER))
                            {
                                generateAI_AW(CManager.Device.AW_BITMASK.SONDA_KELLER);
                            }

                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_KELLER);
                        }
                        else
                        {
                            if (Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_KELLER))
                            {
                                removeAI_AW();
                            }

                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.SONDA_KELLER);
                        }
                    }

                    if (((Control)sender).Name == chkGlog32.Name)
                    {
                        // chkGlog32 acts as a sub-option of chkGlog8. With chkGlog8 checked, it
                        // sets ULTRASONIC and follows its own state for PORTATA_STRAMAZZO. With
                        // chkGlog8 unchecked, PORTATA_STRAMAZZO is always cleared.
                        if (chkGlog8.Checked)
                        {
                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.ULTRASONIC);
                            if (chkGlog32.Checked)
                            {
                                Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO);
                            }
                            else
                            {
                                Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO);
                            }
                        }
                        else
                        {
                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO);
                        }
                    }

                    if (((Control)sender).Name == chkGlog64.Name)
                    {
                        if (chkGlog64.Checked)
                        {
                            // Checking GENERIC clears the probe boxes other than chkGlog8 and adds
                            // no analog inputs. Unchecking it removes them the same way the probe
                            // options do.
                            chkGlog1.Checked = false;
                            chkGlog2.Checked = false;
                            chkGlog4.Checked = false;
                            chkGlog16.Checked = false;
                            chkGlog32.Checked = false;
                            Device.add_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC);
                        }
                        else
                        {
                            if (Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                            {
                                removeAI_AW();
                            }

                            Device.reset_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC);
                        }
                    }

                    // chkOption1 and chkOption2 drive bits 1 and 8 of Flags_AWLog, which exclude
                    // each other: setting one clears the other, and unchecking clears only its
                    // own. Example: with Flags_AWLog = 9 and chkOption1 checked, 9 | 1 = 9, then 9
                    // & ~8 = 1.
                    if (((Control)sender).Name == chkOption1.Name)
                    {
                        if (chkOption1.Checked)
                        {
                            Device.Flags_AWLog |= 1;
                            Device.Flags_AWLog &= ~8;
                        }
                        else
                        {
                            Device.Flags_AWLog &= ~1;
                        }
                        clearloadIO();
                    }

                    if (((Control)sender).Name == chkOption2.Name)
                    {
                        if (chkOption2.Checked)
                        {
                            Device.Flags_AWLog |= 8;
                            Device.Flags_AWLog &= ~1;
                        }
                        else
                        {
                            Device.Flags_AWLog &= ~8;
                        }
                        clearloadIO();
                    }
                }

                // This part runs for every device type, AW ones included, after the block above.
                // It mostly reads the current state of every box rather than only the sender, so
                // each call brings the gLog bits in line with all the boxes.
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQL_MON_PLUS)
                {
                    // For AQL_MON_PLUS, chkGlog1 maps to SONDA_SA8345 and chkGlog4 maps to
                    // TOBIDITA in the AQLEXPn bit set.
                    if (chkGlog1.Checked)
                    {
                        Device.add_gLog_Exp(CManager.Device.AQLEXPnBITMASK.SONDA_SA8345);
                    }
                    else
                    {
                        Device.reset_gLog_Exp(CManager.Device.AQLEXPnBITMASK.SONDA_SA8345);
                    }

                    if (chkGlog4.Checked)
                    {
                        Device.add_gLog_Exp(CManager.Device.AQLEXPnBITMASK.TOBIDITA);
                    }
                    else
                    {
                        Device.reset_gLog_Exp(CManager.Device.AQLEXPnBITMASK.TOBIDITA);
                    }
                }
                else
                {
                    // For devices where isPQLike holds, chkGlog2 sets ULTRASONIC and
                    // PORTATA_STRAMAZZO together and clears PORTATA_STRAMAZZO when unchecked.
                    // chkGlog1 sets or clears ULTRASONIC on its own.
                    if (Device.isPQLike())
                    {
                        if (chkGlog2.Checked)
                        {
                            Device.add_gLog_Exp(CManager.Device.PQ_BITMASK.ULTRASONIC);
                            Device.add_gLog_Exp(CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO);
                        }
                        else
                        {
                            Device.reset_gLog_Exp(CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO);
                        }

                        if (chkGlog1.Checked)
                        {
                            Device.add_gLog_Exp(CManager.Device.PQ_BITMASK.ULTRASONIC);
                        }
                        else
                        {
                            Device.reset_gLog_Exp(CManager.Device.PQ_BITMASK.ULTRASONIC);
                        }
                    }
                    else
                    {
                        // In the remaining families, chkGlog1 and chkGlog2 map straight to IO_PACK
                        // and CAT on every call.
                        if (chkGlog1.Checked)
                        {
                            Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.IO_PACK);
                        }
                        else
                        {
                            Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.IO_PACK);
                        }

                        if (chkGlog2.Checked)
                        {
                            Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.CAT);
                        }
                        else
                        {
                            Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.CAT);
                        }

                        // chkGlog4, chkGlog16 and chkGlog32 each select one of three exclusive
                        // bits, and each is handled only when that box is the sender. reloadGlog
                        // is set around the unchecks of the other two boxes, so the nested events
                        // they raise return at once, and their bits are cleared here instead.
                        if (((Control)sender).Name == chkGlog4.Name)
                        {
                            if (chkGlog4.Checked)
                            {
                                Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.T_MON);
                                reloadGlog = true;
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.SICK);
                                chkGlog16.Checked = false;
                                chkGlog32.Checked = false;
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.MX3000);
                                reloadGlog = false;
                            }
                            else
                            {
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.T_MON);
                            }
                        }

                        // IO_PACK2 needs chkGlog8 on and chkGlog32 off. When both are on, the next
                        // block sets WEIRFLOW instead, but only for AW devices.
                        if (chkGlog8.Checked && !chkGlog32.Checked)
                        {
                            Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.IO_PACK2);
                        }
                        else
                        {
                            Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.IO_PACK2);
                        }

                        if (chkGlog32.Checked && Device.isAW_LOG())
                        {
                            if (chkGlog8.Checked)
                            {
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.IO_PACK2);
                                Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.WEIRFLOW);
                            }
                        }
                        else
                        {
                            Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.WEIRFLOW);
                        }

                        if (((Control)sender).Name == chkGlog16.Name)
                        {
                            if (chkGlog16.Checked)
                            {
                                reloadGlog = true;
                                Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.SICK);
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.T_MON);
                                chkGlog4.Checked = false;
                                chkGlog32.Checked = false;
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.MX3000);
                                reloadGlog = false;
                            }
                            else
                            {
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.SICK);
                            }
                        }

                        if (((Control)sender).Name == chkGlog32.Name)
                        {
                            // The chkGlog32 bit is set only for G_LOG_PLUS. For other types,
                            // checking the box still clears that bit.
                            if (chkGlog32.Checked && Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS)
                            {
                                reloadGlog = true;
                                Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.MX3000);
                                chkGlog4.Checked = false;
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.SICK);
                                chkGlog16.Checked = false;
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.T_MON);
                                reloadGlog = false;
                            }
                            else
                            {
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.MX3000);
                            }
                        }

                        // Only GLOG_EVO reads chkOption1 here, as the GPOWER bit.
                        if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO)
                        {
                            if (chkOption1.Checked)
                            {
                                Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.GPOWER);
                            }
                            else
                            {
                                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.GPOWER);
                            }
                        }
                    }
                }

                // Every handled change ends with a rebuild of the I/O tabs. Nested calls made
                // while reloadGlog is false each rebuild as well.
                clearloadIO();
            }
        }

        private void btWeb_Click(object sender, EventArgs e)
        {
            var host = LocalPublic(out var bPublic);
            if (!string.IsNullOrEmpty(host))
            {
                CUtilityDesktop.openUrl("http://" + host + (bPublic ? ":" + Device.pnPublicHTTP : ""));
            }
        }

        /// <summary>
        /// Starts the SFTP client bundled in the Utility folder beside the running assembly, aimed
        /// at the same host as the web button. The port is pnPublicSSH for a public address and 22
        /// otherwise.
        /// </summary>
        private void btwinscp_Click(object sender, EventArgs e)
        {
            var host = LocalPublic(out var bPublic);
            if (!string.IsNullOrEmpty(host))
            {
                var processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Utility\\putty\\winscp.exe";
                if (!Program.gblSet.cyberSecurity)
                {
                    processStartInfo.Arguments = " sftp://root@" + host + ":" + (bPublic ? Device.pnPublicSSH.ToString() : "22");
                }
                else
                {
                    processStartInfo.Arguments = " sftp://" + host + ":" + (bPublic ? Device.pnPublicSSH.ToString() : "22");
                }

                Process.Start(processStartInfo);
            }
        }

        /// <summary>
        /// Uses the same address and port choice as the SFTP button for the bundled SSH console,
        /// with the port after -P. Example: " root@h -P 22" for a local host without cyberSecurity.
        /// </summary>
        private void btPutty_Click(object sender, EventArgs e)
        {
            var host = LocalPublic(out var bPublic);
            if (!string.IsNullOrEmpty(host))
            {
                var processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Utility\\putty\\putty.exe";
                if (!Program.gblSet.cyberSecurity)
                {
                    processStartInfo.Arguments = " root@" + host + " -P " + (bPublic ? Device.pnPublicSSH.ToString() : "22");
                }
                else
                {
                    processStartInfo.Arguments = " " + host + " -P " + (bPublic ? Device.pnPublicSSH.ToString() : "22");
                }

                Process.Start(processStartInfo);
            }
        }

        /// <summary>
        /// Wraps CUtility.LocalPublic for the current Device and is shared by the three connection
        /// buttons, which launch nothing when the returned text is null or empty.
        /// </summary>
        private string LocalPublic(out bool bPublic)
        {
            return CUtility.LocalPublic(Device, out bPublic);
        }

        /// <summary>
        /// Shows or hides the connection buttons together. isLogicLab splits the ladder and
        /// LogicLab entries, so only one entry of each pair can be visible. btURM ignores the show
        /// argument: it is visible for devices where isURM_Like holds and hidden for all others.
        /// </summary>
        private void showLink(bool show)
        {
            btWeb.Visible = show;
            btwinscp.Visible = show;
            btLadder.Visible = (show && !Device.isLogicLab());
            btLogicLab.Visible = (show && Device.isLogicLab());
            editorLadderToolStripMenuItem.Visible = (show && !Device.isLogicLab());
            logicLabToolStripMenuItem.Visible = (show && Device.isLogicLab());
            btPutty.Visible = show;
            if (Device.isURM_Like())
            {
                btURM.Visible = true;
                return;
            }

            btURM.Visible = false;
        }

        /// <summary>
        /// The More button opens the same parameter dialogs as the menu entry.
        /// </summary>
        private void btMore_Click(object sender, EventArgs e)
        {
            parametriStarBoxToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The tag and serial boxes share VisPar's tag handlers, and the SIM box uses its phone key
        /// filter.
        /// </summary>
        private void txtTag_TextChanged(object sender, EventArgs e)
        {
            VisPar.txtTag_TextChanged(sender, e);
        }

        private void txtSIM_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtTel_KeyPress(sender, e);
        }

        private void txtRTUAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            VisPar.txtTag_KeyPress(sender, e);
        }

        private void txtLatitudine_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The info button runs the descriptive-information menu handler.
        /// </summary>
        private void btInfo_Click(object sender, EventArgs e)
        {
            descrizioniInformativeToolStripMenuItem_Click(sender, e);
        }
    }
}
