/*
 * Builds and drives a pressure-regulator settings panel and two general parameter tabs, and turns
 * user edits into write commands queued on lm_Cmd. firstloadRegolatore and
 * firstLoadGeneralParamPanel create the controls at run time and give each a string Tag that
 * carries the parameter id. parseCOPressRead later finds the same controls by those tags, labels
 * the four mode rows from status byte 0 and enables only the fields of the active mode. SET
 * buttons carry the bare id, which btn_Click passes to setFromId to read the edited value and
 * encode the command. The mode buttons go through exclusiveCoil, which keeps exactly one of coils
 * 1024–1027 set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Configuratore.Properties;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {
        /// <summary>
        /// Reads only byte 0 of the status. Bit 0x1 is manual, 0x2 forced setpoint, 0x4 time bands
        /// and 0x8 flow modulation. Each status label shows the state of its bit, and its button
        /// shows only while that bit is clear.
        /// </summary>
        private void parseCOPressRead(byte[] arraydati, int dummy)
        {
            // An empty status array leaves every control as it was, since byte 0 is needed for
            // every decision below.
            if (arraydati.Length < 1)//no data
                return;
            // Status may arrive off the UI thread. Invoke runs this same method again on the
            // form's thread and blocks until it finishes.
            if (pnlRegolatorePressione.InvokeRequired)
            {
                parseCOPressReadEVC d = new parseCOPressReadEVC(parseCOPressRead);
                this.Invoke(d, arraydati, dummy);
            }
            else
            {
                // Controls are matched by the Tag text set in firstloadRegolatore and addStandard,
                // so a changed tag there must be changed here too.
                foreach (Control item in pnlRegolatorePressione.Controls)
                {
                    if (item.Tag == null)
                        ;
                    else if (item.Tag.ToString() == "lblPresMan")
                    {
                        // Example: status byte 0x05 sets bits 0x1 and 0x4. Manual and time bands
                        // then read as active, their buttons are hidden, and the forced-setpoint
                        // and flow buttons stay visible.
                        if ((arraydati[0] & 0x1) != 0)
                            ((Label)item).Text = Resources.Manuale;
                        else
                            ((Label)item).Text = Resources.Automatico;
                    }
                    else if (item.Tag.ToString() == "lblPresMan1")
                    {
                        ((Button)item).Visible = !((arraydati[0] & 0x1) != 0);
                    }
                    else if (item.Tag.ToString() == "lblSPForzato")
                    {
                        if ((arraydati[0] & 0x2) != 0)
                            ((Label)item).Text = Resources.Abilitato;
                        else
                            ((Label)item).Text = Resources.Disabilitato;
                    }
                    else if (item.Tag.ToString() == "lblSPForzato1")
                    {
                        ((Button)item).Visible = !((arraydati[0] & 0x2) != 0);
                    }
                    else if (item.Tag.ToString() == "lblFuncFascia")
                    {
                        if ((arraydati[0] & 0x4) != 0)
                            ((Label)item).Text = Resources.Abilitato;
                        else
                            ((Label)item).Text = Resources.Disabilitato;
                    }
                    else if (item.Tag.ToString() == "lblFuncFascia1")
                    {
                        ((Button)item).Visible = !((arraydati[0] & 0x4) != 0);
                    }
                    else if (item.Tag.ToString() == "lblFuncFlow")
                    {
                        if ((arraydati[0] & 0x8) != 0)
                            ((Label)item).Text = Resources.Abilitato;
                        else
                            ((Label)item).Text = Resources.Disabilitato;
                    }
                    else if (item.Tag.ToString() == "lblFuncFlow1")
                    {
                        ((Button)item).Visible = !((arraydati[0] & 0x8) != 0);
                    }
                    else if (item.Tag.ToString().IndexOf("lblDPres_") == 0)
                    {
                        // The number after the prefix is the parameter id written into the tag at
                        // build time, so "lblDPres_1128" yields 1128.
                        int i = (int)SimulateVal.Val(item.Tag.ToString().Substring("lblDPres_".Length));
                        enableExclusivereult(item, arraydati, i);
                    }
                    else if (item.Tag.ToString().IndexOf("lblPres_") == 0)
                    {
                        int i = (int)SimulateVal.Val(item.Tag.ToString().Substring("lblPres_".Length));
                        enableExclusivereult(item, arraydati, i);
                    }
                    else if (item.Tag.ToString().IndexOf("txtPres_") == 0 || item.Tag.ToString().IndexOf("cmbPres_") == 0)
                    {
                        int i = (int)SimulateVal.Val(item.Tag.ToString().Substring("txtPres_".Length));
                        enableExclusivereult(item, arraydati, i);
                    }
                    else if (SimulateVal.Val(item.Tag.ToString()).ToString() == item.Tag.ToString())
                    {
                        int i = (int)SimulateVal.Val(item.Tag.ToString());
                        enableExclusivereult(item, arraydati, i);
                    }
                }
            }
        }
        /// <summary>
        /// Enables a control only if its id belongs to a mode-specific group, and only while that
        /// mode's bit is set. Controls with ids outside the four groups keep their current Enabled
        /// state.
        /// </summary>
        private void enableExclusivereult(Control item, byte[] arraydati, int iTag)
        {
            // Marshals itself like parseCOPressRead does. When called from there it is already on
            // the UI thread and goes straight on.
            if (item.InvokeRequired)
            {
                enableExclusivereultEVC d = new enableExclusivereultEVC(enableExclusivereult);
                this.Invoke(d, item, arraydati, iTag);
                return;
            }
            // Example: id 1128 (0x468) lies in 0x462–0x475. It is enabled when bit 0x8 is set, so
            // status 0x08 enables it and 0x04 disables it.
            if (iTag >= 0x00462 && iTag <= 0x00475)
                item.Enabled = (arraydati[0] & 0x8) != 0 ? true : false;
            if (iTag >= 0x0047C && iTag <= 0x0047F)
                item.Enabled = (arraydati[0] & 0x4) != 0 ? true : false;
            if (iTag == 0x00460)
                item.Enabled = (arraydati[0] & 0x2) != 0 ? true : false;
            if (iTag == 0x00458)
                item.Enabled = (arraydati[0] & 0x1) != 0 ? true : false;
        }
        /// <summary>
        /// Queues coil writes so that coil mb becomes the only one on among 1024–1027. Example:
        /// exclusiveCoil(1025) queues 0x00 to 1024, 1026 and 1027, then 0xFF to 1025.
        /// </summary>
        private void exclusiveCoil(int mb)
        {
            // The clearing writes are queued before the setting write, so in queue order the other
            // modes are switched off before the chosen one is switched on.
            for (int i = 1024; i < 1028; i++)
                if (i != mb)
                {
                    // Each coil write is a single unit in the CO area with its value in val[0].
                    commandFull cmd = new commandFull(RtuCommand.SETPARAMGEN);
                    cmd.mbReg = i;
                    cmd.val[0] = (i == mb) ? (byte)0xFF : (byte)0x00;
                    cmd.area = CMappatore.AREA.CO;
                    cmd.len = 1;
                    lm_Cmd.Add(cmd);
                }
            for (int i = 1024; i < 1028; i++)
                if (i == mb)
                {
                    commandFull cmd = new commandFull(RtuCommand.SETPARAMGEN);
                    cmd.mbReg = i;
                    cmd.val[0] = (i == mb) ? (byte)0xFF : (byte)0x00;
                    cmd.area = CMappatore.AREA.CO;
                    cmd.len = 1;
                    lm_Cmd.Add(cmd);
                }
        }
        /// <summary>
        /// Hides the button at once. The next status read shows it again if the manual bit is still
        /// clear.
        /// </summary>
        private void pressMan_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1024);
            ((Button)sender).Visible = false;
        }
        private void setpointForzato_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1025);
            ((Button)sender).Visible = false;
        }
        private void fasciaAttivo_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1026);
            ((Button)sender).Visible = false;
        }
        private void flowAttivo_Click(object sender, EventArgs e)
        {
            exclusiveCoil(1027);
            ((Button)sender).Visible = false;
        }
        /// <summary>
        /// Lays out the regulator panel. Four fixed mode rows come first, each with a name, a
        /// status label and a hidden button. They are followed by one row per available parameter
        /// in the first configured range.
        /// </summary>
        private void firstloadRegolatore()
        {
            Label l;
            Button b;
            // The returned array is indexed by absolute parameter id, which is why the loop below
            // reads visparcolection[i] with i running from the start of the range and not from
            // zero.
            VisPar[] visparcolection = gcCurrentUnit.getParamVIS(PARAMstartRange[0], PARAMstopRange[0]);
            // The panel overlays grpIO exactly. frmWinAquaLog_SizeChanged repeats this fit while
            // the panel is visible.
            pnlRegolatorePressione.Left = grpIO.Left;
            pnlRegolatorePressione.Top = grpIO.Top;
            pnlRegolatorePressione.Width = grpIO.Width;
            pnlRegolatorePressione.Height = grpIO.Height;
            // label7 sits 35 pixels in from the right edge; pnlRegolatorePressione_Scroll puts it
            // back there after scrolling.
            label7.Left = grpIO.Width - 35;
            label7.Top = 5;
            // Each row is 20 pixels high. The column offsets here serve only the mode rows and are
            // overwritten in the parameter loop.
            int top = 10;
            int left1 = 10;
            int left2 = 270;
            int left3 = 330;
            int left4 = 385;

            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left1;
            l.AutoSize = true;
            pnlRegolatorePressione.Controls.Add(l);
            l.Text = Resources.Regolazione_pressione_manuale;
            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left2;
            l.Tag = "lblPresMan";
            l.Text = "......";
            l.Width = 50;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pnlRegolatorePressione.Controls.Add(l);
            l.BringToFront();
            b = new Button();
            b.Left = left3;
            b.Visible = false;
            b.Tag = "lblPresMan1";
            b.Text = "MAN";
            b.Top = top;
            b.BringToFront();
            b.Height = 19;
            b.Width = 45;
            b.Click += new EventHandler(pressMan_Click);
            pnlRegolatorePressione.Controls.Add(b);

            top += 20;

            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left1;
            l.AutoSize = true;
            pnlRegolatorePressione.Controls.Add(l);
            l.Text = Resources.SP_fisso;
            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left2;
            l.Tag = "lblSPForzato";
            l.Text = "......";
            l.Width = 50;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pnlRegolatorePressione.Controls.Add(l);
            l.BringToFront();
            b = new Button();
            b.Left = left3;
            b.Visible = false;
            b.Tag = "lblSPForzato1";
            b.Text = "ACT";
            b.Top = top;
            b.Height = 19;
            b.Width = 45;
            b.BringToFront();
            b.Click += new EventHandler(setpointForzato_Click);
            pnlRegolatorePressione.Controls.Add(b);

            top += 20;

            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left1;
            l.AutoSize = true;
            pnlRegolatorePressione.Controls.Add(l);
            l.Text = Resources.SP_fasce_orarie;
            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left2;
            l.Tag = "lblFuncFascia";
            l.Text = "......";
            l.Width = 50;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pnlRegolatorePressione.Controls.Add(l);
            l.BringToFront();
            b = new Button();
            b.Left = left3;
            b.Text = "ACT";
            b.Visible = false;
            b.Tag = "lblFuncFascia1";
            b.Top = top;
            b.Height = 19;
            b.Width = 45;
            b.BringToFront();
            b.Click += new EventHandler(fasciaAttivo_Click);
            pnlRegolatorePressione.Controls.Add(b);

            top += 20;

            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left1;
            l.AutoSize = true;
            pnlRegolatorePressione.Controls.Add(l);
            l.Text = "Flow Modulation";
            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left2;
            l.Tag = "lblFuncFlow";
            l.Text = "......";
            l.Width = 50;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pnlRegolatorePressione.Controls.Add(l);
            l.BringToFront();
            b = new Button();
            b.Left = left3;
            b.Text = "ACT";
            b.Visible = false;
            b.Tag = "lblFuncFlow1";
            b.Top = top;
            b.BringToFront();
            b.Height = 19;
            b.Width = 45;
            b.Click += new EventHandler(flowAttivo_Click);
            pnlRegolatorePressione.Controls.Add(b);

            top += 20;
            // Ids up to 0x461 get one full-width row each. Later ids are laid out two per row.
            for (int i = PARAMstartRange[0]; i <= PARAMstopRange[0]; i++)
            {

                VisPar vPar = visparcolection[i];
                if (vPar != null)
                {
                    // Even ids take the left column. Odd ids move back up 20 pixels into the right
                    // column of the same row. Example: with top at 200, 0x462 goes to row 200 on
                    // the left and top becomes 220. Then 0x463 moves top back to 200, goes on the
                    // right, and top returns to 220.
                    if (i > 0x00461)
                    {
                        if (i % 2 == 0)
                        {
                            left1 = 10;
                            left2 = 123;
                            left3 = 165;
                            left4 = 220;
                        }
                        else
                        {
                            left1 = 10 + 270;
                            left2 = 123 + 270;
                            left3 = 165 + 270;
                            left4 = 220 + 275;
                            top -= 20;
                        }

                    }
                    else
                    {
                        left1 = 10;
                        left2 = 288;
                        left3 = 330;
                        left4 = 385;
                    }
                    // Parameter 0x45F gets a plain description and a value label at a fixed left
                    // of 90, with no "lblDPres_" tag. Only its value label takes part in mode
                    // enabling.
                    if (i != 0x0045F)
                    {
                        addStandard(vPar, i, top, left1, left2, pnlRegolatorePressione);
                    }
                    else
                    {
                        l = new Label();
                        l.Height = 16;
                        l.Top = top;
                        l.Left = left1;
                        l.AutoSize = true;
                        pnlRegolatorePressione.Controls.Add(l);
                        l.Text = vPar.descrizione;
                        l = new Label();
                        l.Height = 16;
                        l.Top = top;
                        l.Left = 90;
                        l.Tag = "lblPres_" + i;
                        l.Text = "...";
                        l.AutoSize = true;
                        l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        pnlRegolatorePressione.Controls.Add(l);
                        l.BringToFront();
                    }
                    // These three ids get a "fromOS_" read-only label in the editor column, so
                    // they never receive an input field or SET button.
                    if (i == 0x0045B || i == 0x0045C || i == 0x0045D)
                    {
                        l = new Label();
                        l.Height = 16;
                        l.Top = top;
                        l.Left = left3;
                        l.Tag = "fromOS_" + i;
                        l.Text = "...";
                        l.AutoSize = true;
                        pnlRegolatorePressione.Controls.Add(l);
                    }
                    else if (vPar.isEditable)
                    {
                        addEditable(vPar, i, top, left3, left4, pnlRegolatorePressione);
                    }
                    // Advances only for ids that have a VisPar, so ids without one leave no gap.
                    top += 20;
                }
            }
        }
        /// <summary>
        /// Adds a description label tagged "lblDPres_" plus id and a right-aligned value label
        /// tagged "lblPres_" plus id, showing a placeholder. Width sizes only the value label; the
        /// description auto-sizes.
        /// </summary>
        private void addStandard(VisPar v, int i, int top, int left1, int left2, Panel pnl, int width = 40)
        {
            Label l;
            l = new Label();
            l.Height = 16;
            l.Top = top;
            l.Left = left1;
            l.Tag = "lblDPres_" + i;
            l.AutoSize = true;
            pnl.Controls.Add(l);
            l.Text = v.descrizione;
            l = new Label();
            l.BackColor = System.Drawing.Color.Transparent;
            l.Height = 16;
            l.Top = top;
            l.Left = left2;
            l.Tag = "lblPres_" + i;
            l.Text = "...";
            l.Width = width;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pnl.Controls.Add(l);
        }
        /// <summary>
        /// Adds the input control for an editable parameter, either a drop-down for COMBO types or
        /// a text box, plus a SET button on the same row. The button's Tag is the bare integer id
        /// that btn_Click and parseCOPressRead rely on.
        /// </summary>
        private void addEditable(VisPar v, int i, int top, int left3, int left4, Panel pnl)
        {
            TextBox t;
            Button b;
            ComboBox c;
            if (v.tipoDato == VisPar.TipoDato.COMBO)
            {
                c = new ComboBox();
                c.Height = 16;
                c.Width = 50;
                c.Top = top;
                c.Left = left3;
                c.DropDownStyle = ComboBoxStyle.DropDownList;
                c.Items.AddRange(v.listItem);
                // Selects the item whose Value text equals the current value's text. If several
                // match, the last one wins.
                for (int j = 0; j < c.Items.Count; j++)
                {
                    if (((ListItem)c.Items[j]).Value.ToString() == v.getval().ToString())
                        c.SelectedIndex = j;
                }
                // With no match the first item is chosen. An empty list leaves SelectedIndex at
                // -1.
                if (c.SelectedIndex < 0 && c.Items.Count > 0)
                    c.SelectedIndex = 0;
                c.Tag = "cmbPres_" + i;
                pnl.Controls.Add(c);
                c.BringToFront();
            }
            else
            {
                t = new TextBox();
                t.Height = 16;
                t.Width = 50;
                t.Top = top;
                t.Left = left3;
                // The box starts with the parameter's current value as text. setFromId reads
                // whatever the text is when SET is pressed.
                t.Text = v.getval().ToString();
                t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                t.Tag = "txtPres_" + i;
                pnl.Controls.Add(t);
                t.BringToFront();
            }
            b = new Button();
            b.Left = left4;
            b.Text = "SET";
            b.Top = top;
            b.Height = 19;
            b.Width = 45;
            b.Tag = i;
            b.Click += new EventHandler(btn_Click);
            pnl.Controls.Add(b);
        }
        /// <summary>
        /// Builds a single-column parameter list for any range on the given panel. Each available
        /// parameter gets a description, a value label of the given width and, if editable, an
        /// input and SET button. Rows advance by 20 pixels only for ids that have a VisPar.
        /// </summary>
        private void firstLoadGeneralParamPanel(int start, int stop, Panel pnl, int width = 120)
        {
            VisPar[] visparcolection = gcCurrentUnit.getParamVIS(start, stop);
            int top = 10;
            int left1 = 2;
            int left2 = 150;
            int left3 = 290;
            int left4 = 345;


            for (int i = start; i <= stop; i++)
            {

                VisPar vPar = visparcolection[i];
                if (vPar != null)
                {
                    addStandard(vPar, i, top, left1, left2, pnl, width);

                    if (vPar.isEditable)
                    {
                        addEditable(vPar, i, top, left3, left4, pnl);
                    }
                    top += 20;
                }
            }
        }
        /// <summary>
        /// The SET button's Tag holds the parameter id set by addEditable.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            int id = (int)SimulateVal.Val(((Button)sender).Tag);
            setFromId(id);
        }
        /// <summary>
        ///     seleziona il metodo di salvataggio    
        /// </summary>
        /// <param name="id">id del comanda</param>
        private void setFromId(int id)
        {
            //pannello regolazione pressione
            if (id >= PARAMstartRange[0] && id <= PARAMstopRange[0])
            {
                // NaN marks "no input found". If no text box or combo carries this id's tag,
                // nothing is sent.
                double val = double.NaN;
                foreach (Control item in pnlRegolatorePressione.Controls)
                {
                    if (item.Tag == null)
                        ;
                    else if (item.Tag.ToString().IndexOf("txtPres_") >= 0)
                    {
                        // Only the control whose tag matches the id exactly is read; the break
                        // stops the scan there. Other inputs are skipped with continue, because a
                        // prefix check alone would also match other ids.
                        if (item.Tag.ToString() == "txtPres_" + id)
                            val = SimulateVal.Val(((TextBox)item).Text);
                        else
                            continue;
                        break;
                    }
                    else if (item.Tag.ToString().IndexOf("cmbPres_") >= 0)
                    {
                        if (item.Tag.ToString() == "cmbPres_" + id)
                        {
                            val = SimulateVal.Val(((ListItem)((ComboBox)item).Items[((ComboBox)item).SelectedIndex]).Value);
                        }
                        else
                            continue;
                        break;
                    }
                }
                if (double.IsNaN(val))
                    return;
                // The value is sent only after the user confirms with OK. Cancel leaves nothing
                // queued.
                if (MessageBox.Show(Resources.Inviare_alla_periferica_il_val + " " + val + "?", Resources.Conferma, MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    return;
                commandFull cmd;
                cmd = new commandFull(RtuCommand.SETPARAMGEN);
                // Each regulator parameter takes two registers from the base. Example: id equal to
                // the range start plus 3 writes at PARAMstartMB[0] + 6, with length 2.
                cmd.mbReg = PARAMstartMB[0] + (id - PARAMstartRange[0]) * 2;
                cmd.len = 2;
                switch (id)
                {
                    case 0x00451:
                    case 0x00452:
                    case 0x00457:
                    case 0x00458:
                    case 0x00459:
                    case 0x0045A:
                    case 0x0045F:
                    case 0x0047A:
                    case 0x0047B:
                        // These ids are sent as integers. The value is truncated by the int cast,
                        // and the four bytes go into val[3] down to val[0].
                        CommandCFG.LongTo4Bytes((int)val, out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                        break;
                    case 0x0045B:
                    case 0x0045C:
                    case 0x0045D:
                        // These ids carry a single byte in val[0], the low byte of the integer
                        // value.
                        cmd.val[0] = (byte)(int)val;
                        break;
                    default:
                        // Every other regulator id is encoded as a float through the same
                        // four-byte layout.
                        CommandCFG.SingleTo4Bytes((float)val, out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                        break;
                }
                lm_Cmd.Add(cmd);
                return;
            }
            // Ids outside the regulator range are looked up on tabPage2 or tabPage3 by range. Ids
            // outside all three ranges leave pnl null and queue nothing.
            bool trovato = false;
            Panel pnl = null;
            if (id >= PARAMstartRange[1] && id <= PARAMstopRange[1])
            {
                pnl = tabPage2;
            }
            else if (id >= PARAMstartRange[2] && id <= PARAMstopRange[2])
            {
                pnl = tabPage3;
            }
            // The VisPar is fetched even when pnl is null. The send depends only on trovato, which
            // can be set only after a matching control is found.
            VisPar vPar = gcCurrentUnit.getParamVIS(id, id)[id];
            if (vPar != null && pnl != null && vPar.hasParamMB())
                foreach (Control item in pnl.Controls)
                {
                    if (item.Tag == null)
                        ;
                    else if (item.Tag.ToString().IndexOf("txtPres_") >= 0)
                    {
                        if (item.Tag.ToString() == "txtPres_" + id)
                        {
                            // The text goes through vPar.setval, so the value sent comes back from
                            // vPar.getval and not directly from the box.
                            vPar.setval(((TextBox)item).Text);
                            trovato = true;
                        }
                        else
                            continue;
                        break;
                    }
                    else if (item.Tag.ToString().IndexOf("cmbPres_") >= 0)
                    {
                        if (item.Tag.ToString() == "cmbPres_" + id)
                        {
                            // Combo values are parsed and passed as an int before being stored on
                            // the VisPar.
                            vPar.setval((int)SimulateVal.Val(((ListItem)((ComboBox)item).Items[((ComboBox)item).SelectedIndex]).Value));
                            trovato = true;
                        }
                        else
                            continue;
                        break;
                    }
                }
            if (trovato)
            {
                commandFull cmd = new commandFull(RtuCommand.SETPARAMGEN);
                // Address, area and length come from the parameter's map entry. The length is in
                // registers, so a lenByte of 4 gives a length of 2.
                cmd.mbReg = vPar.paramMB.address;
                cmd.len = (vPar.paramMB.lenByte / 2);
                cmd.area = vPar.paramMB.area;
                switch (vPar.paramMB.tipo)
                {
                    case VisPar.TipoDatoMB.FLOAT:
                        CommandCFG.SingleTo4Bytes((float)(double)vPar.getval(), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                        break;
                    case VisPar.TipoDatoMB.INT:
                        CommandCFG.LongTo4Bytes((int)(long)vPar.getval(), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                        break;
                    case VisPar.TipoDatoMB.STRING:
                        // Strings get a fresh buffer of lenByte bytes. Characters past that length
                        // are dropped, and a shorter string leaves the remaining bytes zero.
                        cmd.val = new byte[vPar.paramMB.lenByte];
                        string str = vPar.getval().ToString();
                        for (int i = 0; i < str.Length; i++)
                            if (i < vPar.paramMB.lenByte)
                                cmd.val[i] = Convert.ToByte(str[i]);
                        break;
                    // An unhandled map type shows a message and returns before anything is queued.
                    default:
                        MessageBox.Show("Not implemented: " + vPar.paramMB.tipo);
                        return;
                }
                lm_Cmd.Add(cmd);
            }
            return;
        }

        /// <summary>
        /// Puts label7 back at the top right of the panel after each scroll.
        /// </summary>
        private void pnlRegolatorePressione_Scroll(object sender, ScrollEventArgs e)
        {
            label7.Top = 5;
            label7.Left = pnlRegolatorePressione.Width - 35;
        }

        /// <summary>
        /// Reuses the valSCAN mouse-hover handler with a null event argument.
        /// </summary>
        private void btpnlop_Click(object sender, EventArgs e)
        {
            valSCAN_MouseHover(this, null);
        }

        private void label13_Click(object sender, EventArgs e)
        {
            pnlGraf.Visible = false;
        }

        /// <summary>
        /// Toggles the chart panel. When it opens, the regulator panel is hidden and the chart
        /// takes grpIO's bounds, so only one overlay shows at a time.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (pnlGraf.Visible)
            {
                pnlGraf.Visible = false;
                return;
            }
            if (pnlRegolatorePressione.Visible)
                pnlRegolatorePressione.Visible = false;
            pnlGraf.Visible = true;
            pnlGraf.Width = grpIO.Width;

            pnlGraf.Height = grpIO.Height;
            pnlGraf.Top = grpIO.Top;
            pnlGraf.Left = grpIO.Left;
            reposLegend();
        }

        private void frmWinAquaLog_ResizeEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-fits whichever overlay is visible to grpIO after a resize. The chart also repositions
        /// its legend.
        /// </summary>
        private void frmWinAquaLog_SizeChanged(object sender, EventArgs e)
        {
            if (pnlGraf.Visible)
            {
                pnlGraf.Width = grpIO.Width;

                pnlGraf.Height = grpIO.Height;
                pnlGraf.Top = grpIO.Top;
                pnlGraf.Left = grpIO.Left;
                reposLegend();
            }

            if (pnlRegolatorePressione.Visible)
            {
                pnlRegolatorePressione.Left = grpIO.Left;
                pnlRegolatorePressione.Top = grpIO.Top;
                pnlRegolatorePressione.Width = grpIO.Width;
                pnlRegolatorePressione.Height = grpIO.Height;
            }
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Counts clicks in easterEgg. The first click after the count passes 20 shows lvQdeltaP
        /// and restarts the count from 1.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            if (easterEgg > 20)
            {
                lvQdeltaP.Visible = true;
                easterEgg = 0;
            }
            easterEgg++;
        }

        /// <summary>
        /// A double-click adds two more to the same counter.
        /// </summary>
        private void label14_DoubleClick(object sender, EventArgs e)
        {
            easterEgg += 2;
        }

        /// <summary>
        /// The port is applied when focus leaves the field, not on each keystroke.
        /// </summary>
        private void txtCOM_Leave(object sender, EventArgs e)
        {
            Program.setComPort(txtCOM);
        }

        private void txtCOM_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container only when disposing is true, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
