/*
 * Turns two status bytes from the pressure regulator into panel text, button visibility and field
 * enablement, and turns button clicks into coil-write commands. parseCOPressRead walks the panel's
 * tagged controls. Fixed tags each map to one status bit, while tags carrying a parameter number
 * go to enableExclusivereult, which enables the fields that belong to the active mode.
 * parseSingleVarRead formats one parameter's raw bytes into the label tagged with its number. The
 * click handlers append single-coil SETPARAMGEN commands to the shared lm_Cmd list, mode and
 * feature buttons going through exclusiveCoil so the other coils are cleared first, and every
 * handler hides the button that was clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Configuratore.Properties;

namespace Configuratore
{
	public partial class frmWinAquaLog : Form
	{
        #region pannelli

        #region pannelli regolatore
        /// <summary>
        /// Each fixed tag reads one bit. The plain tag shows the state as text, and the tag ending
        /// in 1 is a button shown only while the bit is clear, so it offers to turn the setting on.
        /// Tags ending in 0, where present, are buttons shown only while the bit is set. The two
        /// int parameters are not read; they are only passed along when the call is re-posted to
        /// the UI thread.
        /// </summary>
        private void parseCOPressRead(byte[] arraydati, int dummy, int dummy2)
        {
            // An empty buffer leaves every control as it was.
            if (arraydati.Length < 1)
                return;
            // Called from a non-UI thread, the method re-posts itself with the same arguments
            // through Invoke and does nothing else on that thread; Invoke blocks until the UI
            // thread has run it.
            if (this.pnlRegolatorePressione.InvokeRequired)
            {
                parseCOPressReadEVC parseCOPressReadEVC = new parseCOPressReadEVC(parseCOPressRead);
                Invoke(parseCOPressReadEVC, new object[] { arraydati, dummy, dummy2 });
            }
            else
            {
                // Only direct children of pnlRegolatorePressione are visited; controls inside
                // nested containers are not reached. Controls without a Tag are skipped.
                foreach (Control control in pnlRegolatorePressione.Controls)
                {
                    if (control.Tag != null)
                    {
                        switch (control.Tag.ToString())
                        {
                            case "lblPresMan":          // automanu
                                {
                                    // Bit value 1 of byte 0 set means manual, so the lblPresMan1
                                    // button below is offered only while the unit is in automatic.
                                    if ((arraydati[0] & 1) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Manuale;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Automatico;
                                    break;
                                }

                            // Despite the lbl prefix, controls carrying this tag and the other
                            // tags ending in 1 or 0 must be Buttons; the cast throws
                            // InvalidCastException for any other control type.
                            case "lblPresMan1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 1) == 0);//attivo = manuale con automanu = 0
                                    break;
                                }

                            case "lblSPForzato":        // modesp
                                {
                                    if ((arraydati[0] & 2) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblSPForzato1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 2) == 0);
                                    break;
                                }

                            case "lblFuncFascia":       // modefunc
                                {
                                    if ((arraydati[0] & 4) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblFuncFascia1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 4) == 0);
                                    break;
                                }

                            case "lblFuncFlow":         // modefunc
                                {
                                    if ((arraydati[0] & 8) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblFuncFlow1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 8) == 0);
                                    break;
                                }

                            case "lblSelfLearning":              // attselflearn
                                {
                                    if ((arraydati[0] & 16) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblSelfLearning1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 16) == 0);
                                    break;
                                }

                            case "lblCL_SMS":              // attSMS_CL
                                {
                                    if ((arraydati[0] & 32) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblCL_SMS1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 32) == 0);
                                    break;
                                }

                            case "lblCL_RADIO":              // attRADIO_CL
                                {
                                    if ((arraydati[0] & 64) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblCL_RADIO1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 64) == 0);
                                    break;
                                }

                            case "lblRTCP":              // attRTCP
                                {
                                    if ((arraydati[0] & 128) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblRTCP1":
                                {
                                    ((Button)control).Visible = ((arraydati[0] & 128) == 0);
                                    break;
                                }

                            // From here on the flags come from the second byte, so these tags need
                            // a buffer of at least two bytes.
                            case "lblSP4_20":              // attSP420
                                {
                                    if ((arraydati[1] & 32) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            case "lblSP4_201":
                                {
                                    ((Button)control).Visible = ((arraydati[1] & 32) == 0);
                                    break;
                                }

                            case "lblRemHist":
                                {
                                    if ((arraydati[1] & 1) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            // Unlike the other buttons, this one also ties Enabled to Visible, so
                            // it can be clicked only while the remote history bit is set.
                            case "lblRemHist0":
                                {
                                    ((Button)control).Visible = ((arraydati[1] & 1) != 0);
                                    ((Button)control).Enabled = ((Button)control).Visible;
                                    break;
                                }

                            case "lblRemHist1":
                                {
                                    ((Button)control).Visible = ((arraydati[1] & 1) == 0);
                                    break;
                                }

                            case "lblStimaP":       // stimap
                                {
                                    if ((arraydati[1] & 2) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Abilitato;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Disabilitato;
                                    break;
                                }

                            // Shown while the estimate bit is set, offering to turn it off;
                            // lblStimaP1 is its counterpart, shown while the bit is clear.
                            case "lblStimaP0":
                                {
                                    ((Button)control).Visible = ((arraydati[1] & 2) != 0);
                                    break;
                                }

                            case "lblStimaP1":
                                {
                                    ((Button)control).Visible = ((arraydati[1] & 2) == 0);
                                    break;
                                }

                            case "lblPSPause":        // pausa
                                {
                                    // Pause and Work are fixed English text rather than resource
                                    // strings, so they do not follow the resource language.
                                    if ((arraydati[1] & 16) != 0)
                                        ((Label)control).Text = "Pause";
                                    else
                                        ((Label)control).Text = "Work";
                                    break;
                                }

                            case "lblPSPause0":
                                {
                                    ((Button)control).Visible = (arraydati[1] & 16) != 0;
                                    break;
                                }

                            case "lblPSPause1":
                                {
                                    ((Button)control).Visible = (arraydati[1] & 16) == 0;
                                    break;
                                }

                            // The two alarm flags, values 4 and 8 of byte 1, only set text; no
                            // button is tied to them.
                            case "lblPSFCAlmUP":      // manhig
                                {
                                    if ((arraydati[1] & 4) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Allarme;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Normale;
                                    break;
                                }

                            case "lblPSFCAlmDOWN":    // manlow
                                {
                                    if ((arraydati[1] & 8) != 0)
                                        ((Label)control).Text = Configuratore.Properties.Resources.Allarme;
                                    else
                                        ((Label)control).Text = Configuratore.Properties.Resources.Normale;
                                    break;
                                }

                            default:
                                // Tags carrying a parameter number: the prefix is cut off (9
                                // characters for lblDPres_, 8 for lblPres_, txtPres_ and cmbPres_), and the
                                // remainder goes through SimulateVal.Val. IndexOf(...) == 0 tests
                                // that the tag starts with the prefix. Example: lblDPres_1125
                                // gives 1125, a number enableExclusivereult ties to byte 0 value
                                // 8.
                                if ((control.Tag.ToString().IndexOf("lblDPres_") == 0))
                                {
                                    Int32 iTag = (Int32)SimulateVal.Val(control.Tag.ToString().Substring(9));
                                    enableExclusivereult(control, arraydati, iTag);
                                }
                                else if ((control.Tag.ToString().IndexOf("lblPres_") == 0))
                                {
                                    Int32 iTag = (Int32)SimulateVal.Val(control.Tag.ToString().Substring(8));
                                    enableExclusivereult(control, arraydati, iTag);
                                }
                                else if ((control.Tag.ToString().IndexOf("txtPres_") == 0) || (control.Tag.ToString().IndexOf("cmbPres_") == 0))
                                {
                                    Int32 iTag = (Int32)SimulateVal.Val(control.Tag.ToString().Substring(8));
                                    enableExclusivereult(control, arraydati, iTag);
                                }
                                else if (SimulateVal.Val(control.Tag.ToString()).ToString() == control.Tag.ToString())
                                {
                                    Int32 iTag = (Int32)SimulateVal.Val(control.Tag.ToString());
                                    enableExclusivereult(control, arraydati, iTag);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows one read-back parameter. id_VP names the parameter, indexPan picks the panel
        /// through getPanelFromIndex, and the formatted text goes into every control on that panel
        /// tagged lblPres_ followed by the number. A missing panel or an empty mapping returns
        /// without any change.
        /// </summary>
        private void parseSingleVarRead(byte[] arraydati, Int32 indexPan, Int32 id_VP)
        {
            Panel pnl = getPanelFromIndex(indexPan);
            // The lookup runs before the thread check, so a call from a worker thread performs it
            // once there and again after Invoke re-enters on the UI thread.
            VisPar[] mapVar = PRITAZO.getParamVIS(ref gcCurrentUnit, id_VP, id_VP);
            if (pnl == null || mapVar.Length == 0)
                return;

            // Same marshalling as parseCOPressRead, but the thread check is made on the target
            // panel.
            if (pnl.InvokeRequired)
            {
                parseSingleVarReadEVC parseSingleVarReadEVC = new parseSingleVarReadEVC(parseSingleVarRead);
                Invoke(parseSingleVarReadEVC, new object[] { arraydati, indexPan, id_VP });
            }
            else
            {
                // arraydati is converted to text using the parameter's paramMB entry and the XB
                // swap setting. A null result leaves the labels as they were.
                String text = VP_RT.fillString_arrayDati_VP(mapVar[id_VP].paramMB, 0, arraydati, VP_RT.MBSwap.XB, "");
                if (text != null)
                    foreach (Control control in pnl.Controls)
                    {
                        if (control.Tag != null)
                        {
                            // Only exact tag matches are written, so lblDPres_ and txtPres_
                            // controls with the same number are not updated here.
                            if (control.Tag.ToString() == "lblPres_" + id_VP.ToString())
                                control.Text = text;
                        }
                    }
            }
        }
        /// <summary>
        /// Enables or disables one parameter field from the mode bits; iTag is the parameter number
        /// taken from the control's tag. The number ranges do not overlap, so at most one test
        /// applies, and a number outside all of them leaves Enabled unchanged. Example: iTag 1130
        /// is enabled when byte 0 is 0x08 and disabled when it is 0x04.
        /// </summary>
        private void enableExclusivereult(Control item, Byte[] arraydati, Int32 iTag)
        {
            // When reached from parseCOPressRead the caller is already on the UI thread, so this
            // branch is not taken on that path.
            if (item.InvokeRequired)
            {
                enableExclusivereultEVC enableExclusivereultEVC = new enableExclusivereultEVC(enableExclusivereult);
                Invoke(enableExclusivereultEVC, new object[] { item, arraydati, iTag });
            }
            else
            {
                // verifica abilitazione campi in base alla run!!!
                if (iTag >= 1122 && iTag <= 1141)
                    item.Enabled = ((arraydati[0] & 8) != 0); // = AttPresFlow = Bit3
                if ((iTag >= 1148) && (iTag <= 1151))
                    item.Enabled = ((arraydati[0] & 4) != 0); // = AttPresFasceOrarie = Bit2
                if (iTag == 1120)
                    item.Enabled = ((arraydati[0] & 2) != 0); // = bitAttPresFracRed = Bit1
                // 1112 is enabled by bit value 1 of byte 0 or by bit value 2 of the unit's
                // Flags_AWLog. Example: with Flags_AWLog 2 and byte 0 equal to 0, the field stays
                // enabled.
                if (iTag == 1112)
                    item.Enabled = ((gcCurrentUnit.Flags_AWLog & (int)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0) || ((arraydati[0] & 1) != 0); // = bitAttPresScambioMPresMin = Bit0
                // 1380 follows byte 1 value 2, the same flag that lblStimaP displays.
                if (iTag == 1380)
                    item.Enabled = ((arraydati[1] & 2) != 0);
            }
        }

        /// <summary>
        /// Queues writes that set coil mb and clear the other coils the unit supports. The set is
        /// 1024 to 1027 always, adds 1028 to 1031 when Version_Has_SelfLearning_Regolatore is true,
        /// and adds 1037 only when SP4_20 is supported as well; SP4_20 alone adds nothing. Example:
        /// mb 1026 on a unit without self-learning queues 1024, 1025 and 1027 at 0x00, then 1026 at
        /// 0xFF, four commands in all.
        /// </summary>
        private void exclusiveCoil(Int32 mb)
        {
            List<Int32> addr = new List<Int32>() { 1024, 1025, 1026, 1027 };
            if (gcCurrentUnit.Version_Has_SelfLearning_Regolatore())
            {
                addr = new List<Int32>() { 1024, 1025, 1026, 1027, 1028, 1029, 1030, 1031 };
                if (gcCurrentUnit.Version_Has_SP4_20())
                    addr = new List<Int32>() { 1024, 1025, 1026, 1027, 1028, 1029, 1030, 1031, 1037 };
            }
            // All clearing writes are queued before the single setting write, so in queue order
            // the selected coil is set last. If mb is not in the set, every coil in it is cleared
            // and nothing is set.
            foreach (Int32 iCoil in addr)
            {
                if (iCoil != mb)
                {
                    // Each command writes one coil (len 1) in the CO area.
                    VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
                    cmd.mbReg = iCoil;
                    // Inside this branch iCoil never equals mb, so the value written is always
                    // 0x00.
                    cmd.val[0] = (Byte)(iCoil == mb ? 0xFF : 0x00);
                    cmd.area = CMappatore.AREA.CO;
                    cmd.len = 1;
                    lm_Cmd.Add(cmd);
                }
            }

            foreach (Int32 iCoil in addr)
            {
                if (iCoil == mb)
                {
                    VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
                    cmd.mbReg = iCoil;
                    // Here iCoil always equals mb, so the value written is always 0xFF.
                    cmd.val[0] = (Byte)(iCoil == mb ? 0xFF : 0x00);
                    cmd.area = CMappatore.AREA.CO;
                    cmd.len = 1;
                    lm_Cmd.Add(cmd);
                }
            }

        }

        /// <summary>
        /// Makes coil 1024 the only set coil among those exclusiveCoil handles, then hides the
        /// clicked button. The next status parse sets Visible again for the tagged buttons.
        /// </summary>
        private void pressMan_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1024);

            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        /// <summary>
        /// Pause writes 0xFF to coil 1036 on its own, outside exclusiveCoil, so the mode and
        /// feature coils are left as they are. pressLavoro_Click writes 0x00 to the same coil.
        /// </summary>
        private void pressPausa_Click(object sender, EventArgs e)
        {

            VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
            cmd.mbReg = 1036;
            cmd.val[0] = 0xFF;
            cmd.area = CMappatore.AREA.CO;
            cmd.len = 1;
            lm_Cmd.Add(cmd);

            Button clicked = (Button)sender;
            clicked.Visible = false;

        }

        private void pressLavoro_Click(object sender, EventArgs e)
        {

            VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
            cmd.mbReg = 1036;
            cmd.val[0] = 0x00;
            cmd.area = CMappatore.AREA.CO;
            cmd.len = 1;
            lm_Cmd.Add(cmd);

            Button clicked = (Button)sender;
            clicked.Visible = false;

        }

        /// <summary>
        /// Same pattern as pressMan_Click, with coil 1025; the handlers below use 1026 and 1027.
        /// </summary>
        private void setpointForzato_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1025);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }
        private void fasciaAttivo_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1026);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }
        private void flowAttivo_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1027);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        /// <summary>
        /// Coils 1028 to 1031 belong to the exclusive set only on units with self-learning. On
        /// other units this click clears 1024 to 1027 and queues no setting write.
        /// </summary>
        private void SelfLearning_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1028);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        private void CL_SMS_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1029);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        private void CL_RADIO_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1030);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        private void RTCP_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1031);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        /// <summary>
        /// 1037 is in the set only when both version checks pass; otherwise the click clears the
        /// listed coils and sets nothing.
        /// </summary>
        private void SP4_20_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1037);
            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        /// <summary>
        /// Remote history (coil 1032) and the pressure estimate (coil 1033) are plain on/off coils
        /// written on their own, so switching them clears no other coil. Each one has a separate
        /// handler for 0xFF and for 0x00.
        /// </summary>
        private void RemoteHistAttivo_Click(object sender, EventArgs e)
        {
            VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
            cmd.mbReg = 1032;
            cmd.val[0] = 0xFF;
            cmd.area = CMappatore.AREA.CO;
            cmd.len = 1;
            lm_Cmd.Add(cmd);

            Button clicked = (Button)sender;
            clicked.Visible = false;
        }
        private void RemoteHistDisattivo_Click(object sender, EventArgs e)
        {
            VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
            cmd.mbReg = 1032;
            cmd.val[0] = 0x00;
            cmd.area = CMappatore.AREA.CO;
            cmd.len = 1;
            lm_Cmd.Add(cmd);

            Button clicked = (Button)sender;
            clicked.Visible = false;
        }

        private void StimaPAttivo_Click(object sender, EventArgs e)
        {
            VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
            cmd.mbReg = 1033;
            cmd.val[0] = 0xFF;
            cmd.area = CMappatore.AREA.CO;
            cmd.len = 1;
            lm_Cmd.Add(cmd);

            Button clicked = (Button)sender;
            clicked.Visible = false;
        }
        private void StimaPDisattivo_Click(object sender, EventArgs e)
        {
            VP_RT.commandFull cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
            cmd.mbReg = 1033;
            cmd.val[0] = 0x00;
            cmd.area = CMappatore.AREA.CO;
            cmd.len = 1;
            lm_Cmd.Add(cmd);

            Button clicked = (Button)sender;
            clicked.Visible = false;
        }
        #endregion pannelli regolatore
        #endregion
    }
}
