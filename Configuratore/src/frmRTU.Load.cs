/*
 * Fills and restricts the device configuration form from the shared Device object. CaricaDatiDB
 * can reload Device from the database and then calls loadDev, which fills the form fields, the
 * remote display option, the device picture and the EVC option. clearloadIO hides the four
 * terminal panels and clears them. It then ticks the expansion checkboxes that match the device
 * family and calls loadIO, which places every AI, AO, DI, DO and CNT variable on its terminal
 * controls and gathers one warning for each variable whose controls are absent. generateAI_AW and
 * removeAI_AW add or strip standard AI variables in Device.arrVar for AW_LOG devices, and setFuse
 * syncs the two time-zone combo boxes with stored values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing;
using Configuratore.Properties;
using System.Reflection;
using System.Data.SqlServerCe;
using MySql.Data.MySqlClient;
using System.Web.UI.WebControls;
using static Configuratore.CManager;
using MessageBox = System.Windows.Forms.MessageBox;
using Button = System.Windows.Forms.Button;
using TextBox = System.Windows.Forms.TextBox;
using Label = System.Windows.Forms.Label;
using Image = System.Drawing.Image;
using Microsoft.VisualBasic.Devices;

namespace Configuratore
{
    public partial class frmRTU : Form
    {
        #region private

        /// <summary>
        /// Disables most toolbar buttons, most menu entries, and the location, address, SIM, PIN,
        /// password, version and time-zone fields; nothing in this method re-enables them.
        /// clearloadIO sets btMore.Enabled to true for a GLOG_EVO whose GPOWER option is set, so
        /// calling clearloadIO after this method turns that one button back on.
        /// </summary>
        private void NascondiControlliPerITG()
        {
            this.btprofiliComunicazioneToolStripMenuItem.Enabled = false;
            this.btMore.Enabled = false;
            this.btstampaListaIOToolStripMenuItem.Enabled = false;
            this.btInfo.Enabled = false;
            this.btRegolatore.Enabled = false;

            // This is the only control set to true here, so the communication test stays reachable
            // even if an earlier step disabled it.
            this.testComunicazioneToolStripMenuItem.Enabled = true;
            this.profiliComunicazioneToolStripMenuItem.Enabled = false;
            this.azioneDiAllarmeToolStripMenuItem.Enabled = false;
            this.importaFileVpnToolStripMenuItem.Enabled = false;
            this.parametriStarBoxToolStripMenuItem.Enabled = false;
            this.stampaListaIOToolStripMenuItem.Enabled = false;
            this.raggruppamentiToolStripMenuItem.Enabled = false;
            this.importazioneSAFEToolStripMenuItem.Enabled = false;
            this.visualizzaTrandStoriciToolStripMenuItem.Enabled = false;
            this.editorLadderToolStripMenuItem.Enabled = false;
            this.descrizioniInformativeToolStripMenuItem.Enabled = false;
            this.esportaMappaModbusToolStripMenuItem.Enabled = false;
            this.logicLabToolStripMenuItem.Enabled = false;
            this.txtUbicazione.Enabled = false;
            this.txtLatitudine.Enabled = false;
            this.txtLongitudine.Enabled = false;
            this.txtRTUAddress.Enabled = false;
            this.txtSIM.Enabled = false;
            this.txtPIN.Enabled = false;
            this.txtPwdLivCent.Enabled = false;
            this.txtPwdLiv1.Enabled = false;
            this.txtPwdLiv2.Enabled = false;
            this.txtPwdLiv3.Enabled = false;
            this.txtVersion.Enabled = false;
            this.cmbFuse1.Enabled = false;
            this.cmbFuse2.Enabled = false;
        }

        /// <summary>
        /// Appends standard AI variables for one AW_LOG expansion type, reading parallel tag,
        /// description, unit and scale tables on Device; it does nothing for other devices or for
        /// expansion types without a branch here, such as T_MON or ULTRASONIC. Each loop is bounded
        /// only by the tag table, so the matching description, unit and scale tables must be at
        /// least as long or indexing throws. Table index i always becomes lMBAddr 13 + i: the first
        /// entry gets 13 and the third gets 15.
        /// </summary>
        private void generateAI_AW(Device.AW_BITMASK tipoexp)
        {
            if (Device.isAW_LOG())
            {
                if (tipoexp == Device.AW_BITMASK.CARICA_BATTERIA)
                {
                    for (int i = 0; i < Device.tagsAW_LOG_BATT.Length; i++)
                    {
                        // Entries with a blank description are skipped, but later entries keep
                        // their index-based address. If entry 1 is blank, entries 0 and 2 still
                        // get 13 and 15, leaving 14 unused.
                        if (!string.IsNullOrWhiteSpace(Device.descAW_LOG_BATT[i]))
                        {
                            Variabile varc = new Variabile();
                            varc.sTag = Device.tagsAW_LOG_BATT[i];
                            varc.sDescrizione = Device.descAW_LOG_BATT[i];
                            varc.sDescrizioneBis = Device.descAW_LOG_BATT[i];
                            varc.sUmis = Device.umisAW_LOG_BATT[i];
                            // UnitaMisuraAllinea receives the shared database manager by reference
                            // together with the unit text; its result fills nUmis, while sUmis
                            // keeps the text itself.
                            varc.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, Device.umisAW_LOG_BATT[i]);
                            varc.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                            varc.varTypeLogic = CVariabile.ECanTypeLog.AI;
                            // setPuntiStandard runs before lMBAddr and the ANL parameters are
                            // assigned, so any value it puts in those fields is replaced by the
                            // lines below.
                            varc.setPuntiStandard(Device.nTipoDevice, false);
                            varc.lMBAddr = 13 + i;
                            // CARICA_BATTERIA inputs use a fixed 0 to 100 range and a CTM_4_20_MA
                            // terminal, whereas the SONDA branches read their range from a table.
                            varc.psParam.ANL.dFondoScala_min = 0.0;
                            varc.psParam.ANL.dFondoScala_max = 100.0;
                            varc.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            // existVar keeps duplicates out: calling this again for the same
                            // expansion leaves an already present variable as it was, including
                            // any range the user changed, instead of resetting it.
                            if (!Device.arrVar.existVar(varc))
                            {
                                Device.arrVar.Add(varc);
                            }
                        }
                    }
                }
                else if (tipoexp == Device.AW_BITMASK.SONDA_SA8345)
                {
                    for (int i = 0; i < Device.tagsAW_LOG_SONDA.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(Device.descAW_LOG_SONDA[i]))
                        {
                            Variabile varc = new Variabile();
                            varc.sTag = Device.tagsAW_LOG_SONDA[i];
                            varc.sDescrizione = Device.descAW_LOG_SONDA[i];
                            varc.sDescrizioneBis = Device.descAW_LOG_SONDA[i];
                            varc.sUmis = Device.umisAW_LOG_SONDA[i];
                            varc.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, Device.umisAW_LOG_SONDA[i]);
                            varc.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                            varc.varTypeLogic = CVariabile.ECanTypeLog.AI;
                            varc.setPuntiStandard(Device.nTipoDevice, false);
                            varc.lMBAddr = 13 + i;
                            // scalaAW_LOG_SONDA has one row per tag: column 0 is the range minimum
                            // and column 1 is the maximum.
                            varc.psParam.ANL.dFondoScala_min = Device.scalaAW_LOG_SONDA[i, 0];
                            varc.psParam.ANL.dFondoScala_max = Device.scalaAW_LOG_SONDA[i, 1];
                            varc.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            if (!Device.arrVar.existVar(varc))
                            {
                                Device.arrVar.Add(varc);
                            }
                        }
                    }
                }
                else if (tipoexp == Device.AW_BITMASK.SONDA_KELLER)
                {
                    for (int i = 0; i < Device.tagsAW_LOG_KELLER.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(Device.descAW_LOG_KELLER[i]))
                        {
                            Variabile varc = new Variabile();
                            varc.sTag = Device.tagsAW_LOG_KELLER[i];
                            varc.sDescrizione = Device.descAW_LOG_KELLER[i];
                            varc.sDescrizioneBis = Device.descAW_LOG_KELLER[i];
                            varc.sUmis = Device.umisAW_LOG_KELLER[i];
                            varc.nUmis = CManager.UnitaMisuraAllinea(ref Program.m_clsDBManager, Device.umisAW_LOG_KELLER[i]);
                            varc.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                            varc.varTypeLogic = CVariabile.ECanTypeLog.AI;
                            varc.setPuntiStandard(Device.nTipoDevice, false);
                            varc.lMBAddr = 13 + i;
                            // Same row layout as the SONDA table: column 0 is the minimum and
                            // column 1 is the maximum for tag i.
                            varc.psParam.ANL.dFondoScala_min = Device.scalaAW_LOG_KELLER[i, 0];
                            varc.psParam.ANL.dFondoScala_max = Device.scalaAW_LOG_KELLER[i, 1];
                            varc.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            if (!Device.arrVar.existVar(varc))
                            {
                                Device.arrVar.Add(varc);
                            }
                        }
                    }

                }
                else if (tipoexp == Device.AW_BITMASK.GENERIC)
                {
                    // Unlike the other branches, GENERIC entries are added even when their
                    // description is blank. They get no unit (sUmis empty, nUmis -1), a zero range
                    // and a CTM_NONE terminal.
                    for (int i = 0; i < Device.tagsAW_LOG_GENERIC.Length; i++)
                    {
                        Variabile varc = new Variabile();
                        varc.sTag = Device.tagsAW_LOG_GENERIC[i];
                        varc.sDescrizione = Device.descAW_LOG_GENERIC[i];
                        varc.sDescrizioneBis = Device.descAW_LOG_GENERIC[i];
                        varc.sUmis = "";
                        varc.nUmis = -1;
                        varc.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                        varc.varTypeLogic = CVariabile.ECanTypeLog.AI;
                        varc.setPuntiStandard(Device.nTipoDevice, false);
                        varc.lMBAddr = 13 + i;
                        varc.psParam.ANL.dFondoScala_min = 0.0f;
                        varc.psParam.ANL.dFondoScala_max = 0.0f;
                        varc.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_NONE;
                        if (!Device.arrVar.existVar(varc))
                        {
                            Device.arrVar.Add(varc);
                        }
                    }
                }
                // Sorts once after whichever branch ran, so arrVar stays ordered after additions;
                // it also runs when nothing was added or when tipoexp matched no branch.
                Device.arrVar.Sort();
            }
        }

        /// <summary>
        /// Matches by address, not by tag. Every hardwired AI whose lMBAddr lies from 13 up to 13
        /// plus the CARICA_BATTERIA tag count (exclusive) is removed, whatever branch or user
        /// created it. With 4 tags, addresses 13 to 16 go.
        /// </summary>
        private void removeAI_AW()
        {
            if (Device.isAW_LOG())
            {
                Device.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.varTypeFisic == CVariabile.ECanTypeFis.HARDWIRED && p.lMBAddr >= 13 && p.lMBAddr < (13 + Device.tagsAW_LOG_BATT.Length));
            }
        }

        private void loadPosition()
        {

        }

        /// <summary>
        /// Load handler. Keeps the four terminal pages so clearIO can rebuild them, fills the form
        /// from the device (CaricaDatiDB), draws the terminals, locks the controls an ITG device
        /// does not use, and takes the snapshot the close handler compares against.
        /// </summary>
        private void AcqualogMonitor_Load(object sender, EventArgs e)
        {
            tp0 = TabDI;
            tp1 = TabAI;
            tp2 = TabDO;
            tp3 = TabAO;
            CaricaDatiDB();
            clearloadIO();
            if (Device.isCommercialITG())
                NascondiControlliPerITG();
            lastDeviceSaved = Device.clone();
            // A unit from a .rnbw file is taken once the form shows, after the snapshot, so that
            // closing asks to save it.
            if (devimport != null)
                Shown += (s, ev) => importaDevimport();
        }

        /// <summary>
        /// Puts the tag in the text box, reloads Device when fromDB is set, and then fills the
        /// form; with fromDB false the in-memory Device is shown as it is.
        /// </summary>
        private void CaricaDatiDB()
        {
            try
            {
                txtTag.Text = Device.tag.ToString();
                if (fromDB)
                {
                    // Device is passed by ref, so GetDevice may replace the object that every
                    // later line and the rest of the form reads.
                    CManagerDB.GetDevice(ref Device, -1);
                    // Runs after GetDevice so it works on the reloaded object.
                    Device.getAllFromDB(Program.m_clsDBManager, true);
                }
                loadDev();
            }
            catch (Exception ey)
            {
                // Errors are only logged. If the reload throws, loadDev is skipped and the form
                // keeps its previous contents.
                Logger.Log(MethodBase.GetCurrentMethod(), ey);
            }
        }

        /// <summary>
        /// Rebuilds the terminal panels. All four stay hidden while clearIO and loadIO change them,
        /// and the expansion checkboxes are synced with the device's option bits before the
        /// variables are drawn.
        /// </summary>
        private void clearloadIO()
        {
            panelDI.Visible = false;
            panelDO.Visible = false;
            panelAO.Visible = false;
            panelAI.Visible = false;
            clearIO();



            // The same checkboxes stand for different options in each family: here chkGlog1 is
            // IO_PACK, for AW_LOG devices it is CARICA_BATTERIA, and for PQ-like devices it is
            // ULTRASONIC. Branches are tested in order, so a model matched here never reaches the
            // AW_LOG check. A device that matches no branch keeps every checkbox as it was.
            if (Device.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO ||
                Device.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == Device_Tipo.idCommerciale.GENIUS3)
            {
                // reloadGlog is true only while the checkboxes are assigned in code, and each
                // branch below follows the same set-then-clear pattern.
                reloadGlog = true;
                this.chkGlog1.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.IO_PACK);
                this.chkGlog2.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.CAT);
                this.chkGlog4.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.T_MON);
                this.chkGlog8.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.IO_PACK2);
                this.chkGlog16.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.SICK);
                this.chkGlog32.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.MX3000);
                // chkGlog64 is read through has_AWLog_Exp with the AW GENERIC bit even for this
                // family, not through has_gLog_Exp.
                this.chkGlog64.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.GENERIC);

                if (Device.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO)
                {
                    // Only GLOG_EVO uses chkOption1, for GPOWER. When it is set, btMore is
                    // enabled; nothing here disables btMore when the option is off.
                    this.chkOption1.Checked = Device.has_gLog_Exp(Device.GLOGEXPnBITMASK.GPOWER);
                    if (this.chkOption1.Checked)
                    {
                        this.btMore.Enabled = true;
                    }
                }
                reloadGlog = false;
            }
            else if (Device.isAW_LOG())
            {
                reloadGlog = true;

                this.chkGlog1.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.CARICA_BATTERIA);
                this.chkGlog2.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.SONDA_SA8345);
                this.chkGlog4.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.T_MON);
                this.chkGlog8.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.ULTRASONIC);
                this.chkGlog16.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.SONDA_KELLER);
                this.chkGlog32.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.PORTATA_STRAMAZZO);
                this.chkGlog64.Checked = Device.has_AWLog_Exp(Device.AW_BITMASK.GENERIC);

                // chkOption1 and chkOption2 mirror the bit values 1 and 8 of Flags_AWLog. For
                // example, Flags_AWLog = 9 ticks both boxes, and 8 ticks only chkOption2.
                this.chkOption1.Checked = (Device.Flags_AWLog & 1) != 0;
                this.chkOption2.Checked = (Device.Flags_AWLog & 8) != 0;

                reloadGlog = false;
            }
            else if (Device.nTipoDevice == Device_Tipo.idCommerciale.AQL_MON_PLUS)
            {
                reloadGlog = true;
                // AQL_MON_PLUS assigns only chkGlog1 and chkGlog4; the other checkboxes are not
                // touched in this branch.
                this.chkGlog1.Checked = Device.has_gLog_Exp(Device.AQLEXPnBITMASK.SONDA_SA8345);
                this.chkGlog4.Checked = Device.has_gLog_Exp(Device.AQLEXPnBITMASK.TOBIDITA);
                reloadGlog = false;
            }
            else if (Device.isPQLike())
            {
                reloadGlog = true;
                this.chkGlog1.Checked = Device.has_gLog_Exp(Device.PQ_BITMASK.ULTRASONIC);
                this.chkGlog2.Checked = Device.has_gLog_Exp(Device.PQ_BITMASK.PORTATA_STRAMAZZO);
                reloadGlog = false;
            }
            else if (Device.hwv == DeviceMainInfo.HWV.TL_GATEWAY)
            {
                reloadGlog = true;
                this.chkGTW1.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.TL_5);
                this.chkGTW2.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.TL_15);
                this.chkGTW3.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.TL_20);
                this.chkGTW4.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.T_MON_1);
                this.chkGTW5.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.T_MON_2);
                this.chkGTW6.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.T_MON_3);
                this.chkGTW7.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.T_MON_4);
                this.chkGTW8.Checked = Device.has_TLGTW_Exp(Device.TL_Config_Main.T_POWER);
                reloadGlog = false;
            }

            // Runs after the checkboxes are synced and before the panels are shown again.
            loadIO();

            panelDI.Visible = true;
            panelDO.Visible = true;
            panelAO.Visible = true;
            panelAI.Visible = true;
        }

        /// <summary>
        /// Places each variable on controls named by a type prefix plus its terminal number from
        /// getMorsetto; for example, an AI on terminal 3 uses configAI3, strumAI3 and lblAI3. CNT
        /// variables share the DI controls, and other logic types are ignored. A variable whose
        /// three controls are not all present is skipped and adds one line to a warning that is
        /// shown once at the end. Each variable has its own try block, so one failure is logged and
        /// the loop moves on.
        /// </summary>
        private void loadIO()
        {
            string msg = "";
            for (int indVar = 0; indVar < Device.arrVar.Count; indVar++)
            {
                if (Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.AI ||
                     Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.DI ||
                     Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.DO ||
                     Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.AO ||
                     Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.CNT)
                {
                    if (Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.AI)
                    {
                        try
                        {
                            // The Controls string indexer returns null for a missing name, which
                            // the check below handles; a control with that name but another type
                            // makes the cast throw, and the catch below logs it.
                            PictureBox configAI = (PictureBox)panelAI.Controls["configAI" + Device.arrVar[indVar].getMorsetto().ToString()];
                            PictureBox strumAI = (PictureBox)panelAI.Controls["strumAI" + Device.arrVar[indVar].getMorsetto().ToString()];
                            Label label = (Label)panelAI.Controls["lblAI" + Device.arrVar[indVar].getMorsetto().ToString()];
                            if (configAI == null || strumAI == null || label == null)
                            {
                                //non esiste
                                msg += Configuratore.Properties.Resources.Attenzione_la_variabile + Device.arrVar[indVar].sTag + Configuratore.Properties.Resources._non_è_collegata_a_un_morsetto + Device.arrVar[indVar].getMorsetto().ToString() + ")\r\n";
                                continue;
                            }
                            configAI.Image = Resources.check;
                            bool disable = false;
                            // On SB3 hardware an AI is drawn disabled when an IS-area variable
                            // exists at its lMBAddr + 8. For example, an AI at address 2 is
                            // disabled if an IS variable sits at 10.
                            if (Device.hwv == DeviceMainInfo.HWV.SB3 &&
                                    Device.arrVar.retExistVar_deprec(CMappatore.AREA.IS, Device.arrVar[indVar].lMBAddr + 8) != null)
                            {
                                configAI.Image = Resources.Disabled;
                                disable = true;
                            }
                            Label memo_la = null;
                            // Without an image, addTextOverPB draws the variable as text and
                            // strumAI is hidden; the returned label is kept so that it can be
                            // disabled along with the others.
                            if (Device.arrVar[indVar].img == null)
                            {
                                memo_la = addTextOverPB(strumAI, Device.arrVar[indVar], Device.arrVar);
                                strumAI.Visible = false;
                            }
                            else
                            {
                                strumAI.Image = Device.arrVar[indVar].img;
                            }
                            // Shows the tag, with the description on a second line only when it is
                            // non-empty; a null sDescrizione throws here and is logged by the
                            // catch below.
                            label.Text = Device.arrVar[indVar].sTag + ((Device.arrVar[indVar].sDescrizione.Length > 0) ? "\r\n" + Device.arrVar[indVar].sDescrizione : "");
                            if (disable)
                            {
                                // Click handlers are removed as well as Enabled being cleared, and
                                // any failure in this block is swallowed without logging.
                                try
                                {
                                    configAI.Enabled = false;
                                    strumAI.Enabled = false;
                                    label.Enabled = false;

                                    if (memo_la != null)
                                    {
                                        memo_la.Enabled = false;
                                        CUtilityDesktop.RemoveClickEvent(memo_la);
                                    }

                                    CUtilityDesktop.RemoveClickEvent(configAI);
                                    CUtilityDesktop.RemoveClickEvent(strumAI);
                                    CUtilityDesktop.RemoveClickEvent(label);
                                }
                                catch { }
                            }
                        }
                        catch (Exception ey)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ey);
                        }
                    }
                    else if (Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.AO)
                    {
                        try
                        {
                            PictureBox configAO = (PictureBox)panelAO.Controls["configAO" + Device.arrVar[indVar].getMorsetto().ToString()];
                            PictureBox strumAO = (PictureBox)panelAO.Controls["strumAO" + Device.arrVar[indVar].getMorsetto().ToString()];
                            Label lblAO = (Label)panelAO.Controls["lblAO" + Device.arrVar[indVar].getMorsetto().ToString()];
                            if (configAO == null || strumAO == null || lblAO == null)
                            {
                                //non esiste
                                msg += Configuratore.Properties.Resources.Attenzione_la_variabile + Device.arrVar[indVar].sTag + Configuratore.Properties.Resources._non_è_collegata_a_un_morsetto + Device.arrVar[indVar].getMorsetto().ToString() + ")\r\n";
                                continue;
                            }
                            configAO.Image = Resources.check;
                            if (Device.arrVar[indVar].img == null)
                            {
                                // AO has no disable rule, so the label returned by addTextOverPB
                                // is not kept.
                                addTextOverPB(strumAO, Device.arrVar[indVar], Device.arrVar);
                                strumAO.Visible = false;
                            }
                            else
                            {
                                strumAO.Image = Device.arrVar[indVar].img;
                            }
                            lblAO.Text = Device.arrVar[indVar].sTag + ((Device.arrVar[indVar].sDescrizione.Length > 0) ? "\r\n" + Device.arrVar[indVar].sDescrizione : "");
                        }
                        catch (Exception ey)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ey);
                        }
                    }
                    else if (Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.DI ||
                        Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        try
                        {
                            PictureBox configDI = (PictureBox)panelDI.Controls["configDI" + Device.arrVar[indVar].getMorsetto().ToString()];
                            PictureBox strumDI = (PictureBox)panelDI.Controls["strumDI" + Device.arrVar[indVar].getMorsetto().ToString()];
                            Label lblDI = (Label)panelDI.Controls["lblDI" + Device.arrVar[indVar].getMorsetto().ToString()];
                            if (configDI == null || strumDI == null || lblDI == null)
                            {
                                //non esiste
                                msg += Configuratore.Properties.Resources.Attenzione_la_variabile + Device.arrVar[indVar].sTag + Configuratore.Properties.Resources._non_è_collegata_a_un_morsetto + Device.arrVar[indVar].getMorsetto().ToString() + ")\r\n";
                                continue;
                            }
                            configDI.Image = Resources.check;
                            Label memo_la = null;
                            if (Device.arrVar[indVar].img == null)
                            {
                                memo_la = addTextOverPB(strumDI, Device.arrVar[indVar], Device.arrVar);
                                strumDI.Visible = false;
                            }
                            else
                            {
                                strumDI.Image = Device.arrVar[indVar].img;
                            }
                            // lblDI gets its text only on SB-like devices and only when
                            // srcVar_varTypeLogic is not CNT; otherwise it keeps whatever text it
                            // had.
                            if (Device.isSBLike() && Device.arrVar[indVar].srcVar_varTypeLogic != CVariabile.ECanTypeLog.CNT)
                            {
                                lblDI.Text = Device.arrVar[indVar].sTag + ((Device.arrVar[indVar].sDescrizione.Length > 0) ? "\r\n" + Device.arrVar[indVar].sDescrizione : "");
                            }
                            if (Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.CNT)
                            {
                                // A CNT with bandierina above zero uses the link label numbered by
                                // bandierina, not by its own terminal. The label takes the back
                                // colour of the overlay label when one was drawn. SetChildIndex 0
                                // brings it to the front of panelDI.
                                if (Device.arrVar[indVar].psParam.CNT.bandierina > 0)
                                {
                                    Label lblLink = (Label)panelDI.Controls["lblLink" + Device.arrVar[indVar].psParam.CNT.bandierina.ToString()];
                                    lblLink.BackColor = Color.Transparent;
                                    if (memo_la != null)
                                    {
                                        lblLink.BackColor = memo_la.BackColor;
                                    }
                                    lblLink.Text = Device.arrVar[indVar].sTag;
                                    lblLink.Visible = true;
                                    panelDI.Controls.SetChildIndex(lblLink, 0);
                                }
                            }
                            else if (Device.hwv == DeviceMainInfo.HWV.SB3 &&
                                Device.arrVar[indVar].lMBAddr >= 8 &&
                                Device.arrVar[indVar].lMBAddr < 16)
                            {
                                Label lblLink = (Label)panelDI.Controls["lblLink" + Device.arrVar[indVar].getMorsetto().ToString()];
                                lblLink.BackColor = Color.Transparent;
                                if (memo_la != null)
                                {
                                    lblLink.BackColor = memo_la.BackColor;
                                }
                                lblLink.Text = "AI " + (Device.arrVar[indVar].getMorsetto() - 8).ToString();
                                lblLink.ForeColor = Color.Black;
                                lblLink.Visible = true;
                                panelDI.Controls.SetChildIndex(lblLink, 0);
                            }
                        }
                        catch (Exception ey)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ey);
                        }
                    }
                    else if (Device.arrVar[indVar].varTypeLogic == CVariabile.ECanTypeLog.DO)
                    {
                        try
                        {
                            PictureBox configDO = (PictureBox)panelDO.Controls["configDO" + Device.arrVar[indVar].getMorsetto().ToString()];
                            PictureBox strumDO = (PictureBox)panelDO.Controls["strumDO" + Device.arrVar[indVar].getMorsetto().ToString()];
                            Label lblDO = (Label)panelDO.Controls["lblDO" + Device.arrVar[indVar].getMorsetto().ToString()];
                            if (configDO == null || strumDO == null || lblDO == null)
                            {
                                //non esiste
                                msg += Configuratore.Properties.Resources.Attenzione_la_variabile + Device.arrVar[indVar].sTag + Configuratore.Properties.Resources._non_è_collegata_a_un_morsetto + Device.arrVar[indVar].getMorsetto().ToString() + ")\r\n";
                                continue;
                            }
                            configDO.Image = Resources.check;
                            if (Device.arrVar[indVar].img == null)
                            {
                                addTextOverPB(strumDO, Device.arrVar[indVar], Device.arrVar);
                                strumDO.Visible = false;
                            }
                            else
                            {
                                strumDO.Image = Device.arrVar[indVar].img;
                            }
                            lblDO.Text = Device.arrVar[indVar].sTag + ((Device.arrVar[indVar].sDescrizione.Length > 0) ? "\r\n" + Device.arrVar[indVar].sDescrizione : "");
                        }
                        catch (Exception ey)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ey);
                        }
                    }
                }
            }
            // Each warning ends in \r\n, so the split yields one extra empty entry. Exactly 30
            // warnings give 31 entries, so the text is cut to 30 lines joined by the platform
            // newline, and the marker is added.
            var lines = msg.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            if (lines.Length > 30)
            {
                msg = string.Join(Environment.NewLine, lines.Take(30));
                msg += "\n\r...";
            }
            // No message is shown when every variable found its controls.
            if (msg != "")
            {
                MessageBox.Show(msg);
            }

            // checkLabelDevisu runs only for Devisu-like devices and only after every variable has
            // been placed.
            if (Device.isDevisuLike())
            {
                Device.checkLabelDevisu();
            }
        }

        /// <summary>
        /// Shows the two time-zone combos for SB-like and Aql-like devices and selects the items
        /// that match the stored values; other devices hide them. SB-like devices read the values
        /// from CMappatore.AREA.HR variables 65440 and 65442 and copy them into nFusoOrarioLoc and
        /// nFusoOrarioCentro. Aql-like devices use those two fields as they are.
        /// </summary>
        public void setFuse()
        {
            if (Device.isSBLike())
            {
                if (Device.hwv == DeviceMainInfo.HWV.SB3 || Device.hwv == DeviceMainInfo.HWV.SB3PLUS)
                {
                    // chekVarDisplay (SB3 and SB3PLUS only) and chekVarTZ run before the HR
                    // lookups, so any variables they add or change in arrVar are already in place
                    // when those lookups run.
                    CMappatore.chekVarDisplay(Device.arrVar, Device);
                }
                CMappatore.chekVarTZ(Device.arrVar, Device);

                lblFuse1.Visible = true;
                lblFuse2.Visible = true;
                cmbFuse1.Visible = true;
                cmbFuse2.Visible = true;
                CManager.Variabile currVar = null;
                currVar = Device.arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65440);
                if (currVar != null)
                {
                    // The int cast truncates fPreset toward zero before it is stored on Device.
                    Device.nFusoOrarioLoc = (int)currVar.fPreset;
                    int i = 0;
                    foreach (object item in cmbFuse1.Items)
                    {
                        // An item matches when its Value parses to fPreset divided by 30,
                        // truncated to an int, then halved: 120 gives 4 and then 2.0, and 45 gives
                        // 1 and then 0.5. If no item matches, the previous selection stays.
                        if (SimulateVal.Val(((ListItem)item).Value) == (float)(int)(currVar.fPreset / 30.0) / 2.0)
                        {
                            cmbFuse1.SelectedIndex = i;
                            break;
                        }
                        i++;
                    }
                }
                currVar = null;
                currVar = Device.arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65442);
                if (currVar != null)
                {
                    Device.nFusoOrarioCentro = (int)currVar.fPreset;
                    int i = 0;
                    foreach (object item in cmbFuse2.Items)
                    {
                        // Same rule as for cmbFuse1, applied to the 65442 value; if no item
                        // matches, cmbFuse2 keeps its current selection.
                        if (SimulateVal.Val(((ListItem)item).Value) == (float)(int)(currVar.fPreset / 30.0) / 2.0)
                        {
                            cmbFuse2.SelectedIndex = i;
                            break;
                        }
                        i++;
                    }
                }
            }
            else if (Device.isAqlLike())
            {
                lblFuse1.Visible = true;
                lblFuse2.Visible = true;
                cmbFuse1.Visible = true;
                cmbFuse2.Visible = true;
                int i = 0;

                foreach (object item in cmbFuse1.Items)
                {
                    // Unlike the SB branch, nothing is truncated here: a value of 45 gives 0.75,
                    // and only an item whose Value parses to exactly 0.75 is selected.
                    if (SimulateVal.Val(((ListItem)item).Value) == Device.nFusoOrarioLoc / 30.0 / 2.0)
                    {
                        cmbFuse1.SelectedIndex = i;
                        break;
                    }
                    i++;
                }

                // The index is reset so that the position counted for cmbFuse2 starts from its
                // first item.
                i = 0;
                foreach (object item in cmbFuse2.Items)
                {
                    if (SimulateVal.Val(((ListItem)item).Value) == Device.nFusoOrarioCentro / 30.0 / 2.0)
                    {
                        cmbFuse2.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
            else
            {
                // Any other device hides both time-zone combos and their labels without changing
                // their selections.
                lblFuse1.Visible = false;
                lblFuse2.Visible = false;
                cmbFuse1.Visible = false;
                cmbFuse2.Visible = false;
            }
        }
        /// <summary>
        /// Fills the form from Device: the ladder and LogicLab icons, the field values, the remote
        /// display settings, the device picture and the EVC option. It returns at once when Device
        /// is null; an exception logs and skips every remaining step.
        /// </summary>
        private void loadDev()
        {
            try
            {
                if (Device == null) { return; }

                updateStateladderIcon(true);
                updateStateLogicLabIcon(true);


                refreshFormDeviceValues();

                this.portRemote.Text = Device.portRemoteDisplay.ToString();
                this.ipRemote.Text = Device.ipRemoteDisplay;
                // Remote display stays on only for DEVISU_REPLICA and DEVISU_REPLICA_ITG; for any
                // other model the flag is also cleared on Device, not just unticked.
                if (Device.nTipoDevice == Device_Tipo.idCommerciale.DEVISU_REPLICA || Device.nTipoDevice == Device_Tipo.idCommerciale.DEVISU_REPLICA_ITG)
                {
                    this.chkRemote.Checked = Device.enableRemoteDisplay;
                }
                else
                {
                    this.chkRemote.Checked = false;
                    Device.enableRemoteDisplay = false;
                }
                // The handler is called directly with null event arguments because CheckedChanged
                // fires only when Checked actually changes, so this way it runs even when the
                // value was already the same.
                chkRemote_CheckedChanged(this, null);
                this.picDispositivo.Image = CUtilityDesktop.GetImageFtomIdTipoDevice(Device.nTipoDevice);
                this.picDispositivo.SizeMode = PictureBoxSizeMode.StretchImage;
                try
                {
                    // enableEVC is forced off outside G_LOG_PLUS, GLOG_EVO, M_LOG_PLUS and
                    // GLOG_AW. For those four models it is switched on when any CNT variable has
                    // tipo 3, and otherwise left as loaded, never turned off here. Exceptions from
                    // this check are swallowed.
                    if (Device.nTipoDevice != Device_Tipo.idCommerciale.G_LOG_PLUS &&
                        Device.nTipoDevice != Device_Tipo.idCommerciale.GLOG_EVO &&
                        Device.nTipoDevice != Device_Tipo.idCommerciale.M_LOG_PLUS &&
                        Device.nTipoDevice != Device_Tipo.idCommerciale.GLOG_AW)
                    {
                        Device.enableEVC = false;
                    }
                    else if (Device.arrVar.Exists(p => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.psParam.CNT.tipo == 3))
                    {
                        Device.enableEVC = true;
                    }
                }
                catch { }
                this.chkIsEVC.Checked = Device.enableEVC;
                // Called directly for the same reason as chkRemote_CheckedChanged above, so the
                // handler runs even when chkIsEVC already held the value.
                chkIsEVC_CheckedChanged(this, null);
            }
            catch (Exception ey)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ey);
            }
        }

        #endregion



        #region eventi
        private void btnProfiliComunic_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
