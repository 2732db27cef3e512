/*
 * Builds WinForms rows that show and edit VisPar parameters, turns edited values into register
 * write commands, and decodes received bytes into display text. The firstLoad methods lay out the
 * rows on a panel through the add helpers. Each control is tagged with a prefix plus the
 * parameter's index, and the source arrays are stored in the panel's Tag. getCommandFromPar later
 * finds the controls for one index by those tags, writes their contents into the VisPar and packs
 * the value into commandFull objects. fillString_arrayDati_VP is the read side; for each MBSwap
 * value it passes byte positions to CommandCFG in the same order that getCommandFromPar uses when
 * writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public static class VP_RT
    {
        /// <summary>
        /// One request: command kind, target register, area, register count, value bytes and an
        /// optional parse callback. Both constructors allocate a four-byte val, which fits FLOAT,
        /// INT and SHORT values; the STRING path of getCommandFromPar replaces it with an array of
        /// lenByte bytes.
        /// </summary>
        public class commandFull
        {
            public VP_RT.RtuCommand m_Cmd;
            public byte m_CmdVal;
            /// <summary>
            /// m_CmdCoil and id_VP start at -1 and area starts at HR until the creator sets them.
            /// </summary>
            public int m_CmdCoil = -1;
            public int id_VP = -1;
            public CMappatore.AREA area = CMappatore.AREA.HR;
            public int mbReg;
            /// <summary>
            /// Holds a count of 16-bit registers, not bytes: getCommandFromPar sets it to lenByte /
            /// 2, so a 4-byte value gives 2.
            /// </summary>
            public int len;
            public int iPan;
            public byte[] val;
            public VP_RT.parseFuction parse;
            public bool dontRiseError; //don't rise error when doesn't drive a valid response, for example monitor doesn't have fixed return len, so it needs a different check
            public commandFull() { this.val = new byte[4]; }
            public commandFull(VP_RT.RtuCommand m_CmdPar) { this.m_Cmd = m_CmdPar; this.val = new byte[4]; }
        }
        /// <summary>
        /// Picks where the four bytes given to or taken from CommandCFG sit in a value. In
        /// CommandCFG argument order, XB and any unlisted value (via default) use positions
        /// 3,2,1,0, XW uses 0,1,2,3, XWXB uses 1,0,3,2 and Standard uses 2,3,0,1. For two-byte
        /// values, Standard and XW use 0,1 and the others 1,0.
        /// </summary>
        public enum MBSwap
        {
            Standard = 0,
            XW,
            XB,
            XWXB
        }
        public enum RtuCommand
        {
            MONITOR,
            COIL,
            SETBATT1,
            SETBATT2,
            CLOCKSYNC,
            EVENTS,
            TRENDS,
            PRESET,
            PCR,
            READPARGEN,
            SETPARAMGEN,
            TINMON,
            INBOUNDREQ,
            CHECKVERSION_BatteryCharger
        }
        /// <summary>
        /// Callback shape for parsing a response: the data bytes, a panel index and an id, the same
        /// types as commandFull's iPan and id_VP fields.
        /// </summary>
        public delegate void parseFuction(byte[] arraydati, int indexPan, int id_VP);
        #region visStdPar

        /// <summary>
        /// Adds a description label and a value label on one row. The value label shows "..." until
        /// code that looks it up by its lblPres_ tag fills it in. Controls are visible only when
        /// v.isToShow or v.showinrealtime is set; every add helper applies this rule.
        /// </summary>
        public static void addStandard(VisPar v, int i, int top, int left1, int left2, Panel pnl, int width = 40)
        {

            Label lblDesc = new Label();
            lblDesc.Height = 16;
            lblDesc.Top = top;
            lblDesc.Left = left1;
            lblDesc.Tag = "lblDPres_" + i.ToString();
            lblDesc.AutoSize = true;
            pnl.Controls.Add(lblDesc);
            lblDesc.Text = v.descrizione;
            lblDesc.Visible = v.isToShow || v.showinrealtime;
            Label lblValore = new Label();
            lblValore.BackColor = Color.Transparent;
            lblValore.Height = 16;
            lblValore.Top = top;
            lblValore.Left = left2;
            lblValore.Tag = "lblPres_" + i.ToString();
            lblValore.Text = "...";
            lblValore.Width = width;
            lblValore.TextAlign = ContentAlignment.MiddleRight;
            pnl.Controls.Add(lblValore);
            lblValore.Visible = v.isToShow || v.showinrealtime;
        }
        /// <summary>
        /// Adds the input for one row, a drop-down for COMBO parameters and a text box otherwise,
        /// plus a SET button wired to btn_Click. The button's Tag is the index as an int, so its
        /// ToString never equals the prefixed tags that getCommandFromPar searches for.
        /// </summary>
        public static void addEditable(VisPar v, int i, int top, int left3, int left4, Panel pnl, System.EventHandler btn_Click)
        {
            if (v.tipoDato == VisPar.TipoDato.COMBO)
            {
                ComboBox cmbValore = new ComboBox();
                cmbValore.Height = 16;
                cmbValore.Width = 50;
                cmbValore.Top = top;
                cmbValore.Left = left3;
                cmbValore.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbValore.Items.AddRange(v.listItem);
                // Matches on the string forms of each item's Value and the current value; when
                // several items match, the last one stays selected. Items must be System.Web.UI
                // ListItem objects, or the cast throws.
                for (int z = 0; z < cmbValore.Items.Count; z++)
                {
                    if (((System.Web.UI.WebControls.ListItem)cmbValore.Items[z]).Value.ToString() == v.getval().ToString())
                    {
                        cmbValore.SelectedIndex = z;
                    }
                }
                // If nothing matched, the first item is selected; an empty list keeps
                // SelectedIndex at -1.
                if (cmbValore.SelectedIndex < 0 && cmbValore.Items.Count > 0)
                {
                    cmbValore.SelectedIndex = 0;
                }
                cmbValore.Tag = "cmbPres_" + i.ToString();
                pnl.Controls.Add(cmbValore);
                cmbValore.BringToFront();
                cmbValore.Visible = v.isToShow || v.showinrealtime;

            }
            else
            {
                TextBox txtValore = new TextBox();
                txtValore.Height = 16;
                txtValore.Width = 50;
                txtValore.Top = top;
                txtValore.Left = left3;
                txtValore.Text = v.getval().ToString();
                txtValore.TextAlign = HorizontalAlignment.Right;
                txtValore.Tag = "txtPres_" + i.ToString();
                pnl.Controls.Add(txtValore);
                txtValore.BringToFront();
                txtValore.Visible = v.isToShow || v.showinrealtime;
            }
            Button btnSetGenerale = new Button();
            btnSetGenerale.Left = left4;
            btnSetGenerale.Text = "SET";
            btnSetGenerale.Top = top;
            btnSetGenerale.Height = 19;
            btnSetGenerale.Width = 45;
            btnSetGenerale.Tag = i;
            btnSetGenerale.Click += new System.EventHandler(btn_Click);
            pnl.Controls.Add(btnSetGenerale);
            btnSetGenerale.Visible = v.isToShow || v.showinrealtime;
        }
        #endregion
        #region visSPConRampaGen
        /// <summary>
        /// Setpoint version of addStandard, with a third label tagged lblHPres_ for the time part.
        /// For a VisPar that is not SETPOINT it adds nothing.
        /// </summary>
        public static void addSPStandard(VisPar v, int i, int top, int left1, int left2, int left3, Panel pnl, int width = 40)
        {
            if (v.tipoDato == VisPar.TipoDato.SETPOINT)
            {

                Label lblDesc = new Label();
                lblDesc.Height = 16;
                lblDesc.Top = top;
                lblDesc.Left = left1;
                lblDesc.Tag = "lblDPres_" + i.ToString();
                lblDesc.AutoSize = true;
                pnl.Controls.Add(lblDesc);
                lblDesc.Text = v.descrizione;
                lblDesc.Visible = v.isToShow || v.showinrealtime;
                Label lblValore = new Label();
                lblValore.BackColor = Color.Transparent;
                lblValore.Height = 16;
                lblValore.Top = top;
                lblValore.Left = left2;
                lblValore.Tag = "lblPres_" + i.ToString();
                lblValore.Text = "...";
                lblValore.Width = width;
                lblValore.TextAlign = ContentAlignment.MiddleRight;
                pnl.Controls.Add(lblValore);
                lblValore.Visible = v.isToShow || v.showinrealtime;
                Label lblHValore = new Label();
                lblHValore.BackColor = Color.Transparent;
                lblHValore.Height = 16;
                lblHValore.Top = top;
                lblHValore.Left = left3;
                lblHValore.Tag = "lblHPres_" + i.ToString();
                lblHValore.Text = "...";
                lblHValore.Width = width;
                lblHValore.TextAlign = ContentAlignment.MiddleRight;
                pnl.Controls.Add(lblHValore);
                lblHValore.Visible = v.isToShow || v.showinrealtime;
            }
        }
        /// <summary>
        /// Adds a value text box, an HH:mm up-down time picker and a SET button, only for SETPOINT
        /// parameters. A setpoint's value is held as text "value|time", for example "21.5|06:30".
        /// </summary>
        public static void addSPEditable(VisPar v, int i, int top, int left4, int left5, int left6, Panel pnl, System.EventHandler btn_Click)
        {
            if (v.tipoDato == VisPar.TipoDato.SETPOINT)
            {
                TextBox txtValore = new TextBox();
                txtValore.Height = 16;
                txtValore.Width = 50;
                txtValore.Top = top;
                txtValore.Left = left4;
                // Shows only the part before '|', "21.5" in the example.
                txtValore.Text = v.getval().ToString().Split(new char[] { '|' })[0];
                txtValore.TextAlign = HorizontalAlignment.Right;
                txtValore.Tag = "txtPres_" + i.ToString();
                pnl.Controls.Add(txtValore);
                txtValore.BringToFront();
                txtValore.Visible = v.isToShow || v.showinrealtime;

                DateTimePicker dtpHValore = new DateTimePicker();
                dtpHValore.Format = DateTimePickerFormat.Custom;
                dtpHValore.CustomFormat = "HH:mm";
                dtpHValore.ShowUpDown = true;
                dtpHValore.Height = 16;
                dtpHValore.Width = 50;
                dtpHValore.Top = top;
                dtpHValore.Left = left5;
                // If the value has no part after '|', indexing throws, and if the picker rejects
                // the text, the assignment throws; in both cases the picker falls back to 00:00.
                try { dtpHValore.Text = v.getval().ToString().Split(new char[] { '|' })[1]; }
                catch { dtpHValore.Text = "00:00"; }
                dtpHValore.Tag = "dtPres_" + i.ToString();
                pnl.Controls.Add(dtpHValore);
                dtpHValore.BringToFront();
                dtpHValore.Visible = v.isToShow || v.showinrealtime;

                Button btnSetGenerale = new Button();
                btnSetGenerale.Left = left6;
                btnSetGenerale.Text = "SET";
                btnSetGenerale.Top = top;
                btnSetGenerale.Height = 19;
                btnSetGenerale.Width = 45;
                btnSetGenerale.Tag = i;
                btnSetGenerale.Click += new System.EventHandler(btn_Click);
                pnl.Controls.Add(btnSetGenerale);
                btnSetGenerale.Visible = v.isToShow || v.showinrealtime;
            }
        }
        #endregion
        #region Metodi

        /// <summary>
        /// Carica pannello con SPs Rampe 
        /// </summary>
        /// <param name="startFeriale">id in vpFeriale</param>
        /// <param name="stopFeriale">id in vpFeriale</param>
        /// <param name="startFestivo">id in vpFestivo</param>
        /// <param name="stopFestivo">id in vpFestivo</param>
        /// <param name="startOther">id in vpOther</param>
        /// <param name="stopOther">id in vpOther</param>
        /// <param name="pnl">panel too to fill</param>
        /// <param name="vpFeriale">array to read SP</param>
        /// <param name="vpFestivo">array to read SP</param>
        /// <param name="vpOther">array to others</param>
        /// <param name="btn_Click">Function to on set click button</param>
        /// <param name="width">with to space value label</param>
        /// <param name="cleanPanel">destroy panel content ?</param>
        public static void firstLoadSPRampaParamPanel(int startFeriale, int stopFeriale,
            int startFestivo, int stopFestivo, int startOther, int stopOther,
            Panel pnl, VisPar[] vpFeriale, VisPar[] vpFestivo, VisPar[] vpOther,
            System.EventHandler btn_Click, int width = 120, bool cleanPanel = false)
        {
            // Controls.Clear only detaches the controls, so they are first copied to an array and
            // then disposed one by one.
            if (cleanPanel)
            {
                Control[] oldControls = new Control[pnl.Controls.Count];
                pnl.Controls.CopyTo(oldControls, 0);
                pnl.Controls.Clear();
                foreach (Control oc in oldControls) oc.Dispose();
            }
            // Fixed pixel columns for description, value, time value, input, time picker and
            // button; rows start 10 px down and are 20 px apart.
            int top = 10, left1 = 2, left2 = 120, left3 = 170;
            int left4 = 315, left5 = 400, left6 = 480;
            // Bounds are inclusive, so stop must be a valid index of the array. A null entry takes
            // no row. A non-SETPOINT entry still moves top down by 20, because the SP helpers add
            // nothing for it, which leaves an empty row.
            for (int i = startFeriale; i <= stopFeriale; i++)
            {
                VisPar v = vpFeriale[i];
                if (v != null)
                {
                    addSPStandard(v, i, top, left1, left2, left3, pnl, width);
                    if (v.isEditable)
                    {
                        addSPEditable(v, i, top, left4, left5, left6, pnl, btn_Click);
                    }
                    top += 20;
                }
            }
            // Continues below the previous block, because top is not reset.
            for (int i = startFestivo; i <= stopFestivo; i++)
            {
                VisPar v = vpFestivo[i];
                if (v != null)
                {
                    addSPStandard(v, i, top, left1, left2, left3, pnl, width);
                    if (v.isEditable)
                    {
                        addSPEditable(v, i, top, left4, left5, left6, pnl, btn_Click);
                    }
                    top += 20;
                }
            }
            // Remaining rows use the plain helpers. The value label moves to x=250, and the input
            // and button reuse the time picker and button columns.
            left1 = 2;
            left2 = 250;
            for (int i = startOther; i <= stopOther; i++)
            {
                VisPar v = vpOther[i];
                if (v != null)
                {
                    addStandard(v, i, top, left1, left2, pnl, width);
                    if (v.isEditable)
                    {
                        addEditable(v, i, top, left5, left6, pnl, btn_Click);
                    }
                    top += 20;
                }

            }
            // The three arrays are stored in this order in the panel's Tag for code that later
            // reads the panel. Controls are tagged only by index, so the same index in two arrays
            // gives the same tag.
            pnl.Tag = new List<VisPar[]>() { vpFeriale, vpFestivo, vpOther };
        }
        /// <summary>
        /// Carica pannello con SPs Classici 
        /// </summary>
        /// <param name="start">id in vp</param>
        /// <param name="stop">id in vp</param>
        /// <param name="pnl">panel too to fill</param>
        /// <param name="vp">array to read</param>
        /// <param name="btn_Click">Function to on set click button</param>
        /// <param name="width">with to space value label</param>
        /// <param name="cleanPanel">destroy panel content ?</param>
        public static void firstLoadGeneralParamPanel(int start, int stop, Panel pnl, VisPar[] vp, System.EventHandler btn_Click, int width = 120, bool cleanPanel = false)
        {
            // Same dispose-before-reload step as the setpoint panel.
            if (cleanPanel)
            {
                Control[] oldControls = new Control[pnl.Controls.Count];
                pnl.Controls.CopyTo(oldControls, 0);
                pnl.Controls.Clear();
                foreach (Control oc in oldControls) oc.Dispose();
            }
            // Columns: description at 2, value at 150, input at 290 and SET button at 345, rows 20
            // px apart.
            int top = 10, left1 = 2, left2 = 150;
            int left3 = 290, left4 = 345;

            for (int i = start; i <= stop; i++)
            {
                VisPar v = vp[i];
                if (v != null)
                {
                    addStandard(v, i, top, left1, left2, pnl, width);
                    if (v.isEditable)
                    {
                        addEditable(v, i, top, left3, left4, pnl, btn_Click);
                    }
                    top += 20;
                }
            }
            // The panel's Tag holds the one array shown, so later code can map a row index back to
            // its VisPar.
            pnl.Tag = vp;
        }
        /// <summary>
        /// Reads the edited value for row id from panel p into v and returns the write commands. It
        /// acts only if v and p are non-null and v.hasParamMB() is true. A setpoint produces three
        /// commands (value, hour, minute); other types produce one. If no matching control is
        /// found, the result is a one-element list holding null. An unsupported Modbus type returns
        /// null instead of a list.
        /// </summary>
        public static List<VP_RT.commandFull> getCommandFromPar(VisPar v, Panel p, int id, VP_RT.MBSwap mbSwap = VP_RT.MBSwap.XB)
        {
            VP_RT.commandFull cmd = null;
            bool changed = false;
            if (v != null && p != null && v.hasParamMB())
            {
                foreach (Control c in p.Controls)
                {
                    if (c.Tag != null)
                    {
                        // Only the control whose tag equals the prefix plus this exact id is used;
                        // other rows' controls are skipped.
                        if (c.Tag.ToString().IndexOf("txtPres_") >= 0 && c.Tag.ToString() == "txtPres_" + id.ToString())
                        {
                            if (v.tipoDato == VisPar.TipoDato.SETPOINT)
                            {
                                // Replaces only the number and keeps the stored time, or 00:00 if
                                // there is none: typing 22 over "21.5|06:30" gives "22|06:30".
                                string[] spParts = v.getval().ToString().Split(new char[] { '|' });
                                v.setval(((TextBox)c).Text + "|" + (spParts.Length > 1 ? spParts[1] : "00:00"));
                            }
                            else
                            {// l'altro campo deve corrispondere all'altro elemento della classe che non è oggetto di queta combo.
                                v.setval(((TextBox)c).Text);
                                changed = true;
                                break;
                            }
                            // No break here, so the scan continues and a time picker with the same
                            // id, which addSPEditable adds after the text box, can also update the
                            // time part.
                            changed = true;
                        }
                        if (c.Tag.ToString().IndexOf("dtPres_") >= 0 && c.Tag.ToString() == "dtPres_" + id.ToString())
                        {
                            if (v.tipoDato == VisPar.TipoDato.SETPOINT)
                            {
                                // Hour and minute are written without zero padding, for example
                                // "22|6:5". This is accepted because the parts are parsed later
                                // with long.Parse after splitting on ':'.
                                v.setval(v.getval().ToString().Split(new char[] { '|' })[0] + "|"
                                + ((DateTimePicker)c).Value.Hour.ToString() + ":"
                                + ((DateTimePicker)c).Value.Minute.ToString());
                                changed = true;
                            }
                            else
                            {// l'altro campo deve corrispondere all'altro elemento della classe che non è oggetto di queta combo.
                                v.setval(((TextBox)c).Text);
                                changed = true;
                                break;
                            }
                        }
                        if (c.Tag.ToString().IndexOf("cmbPres_") >= 0 && c.Tag.ToString() == "cmbPres_" + id.ToString())
                        {
                            // The selected ListItem's Value is converted with SimulateVal.Val and
                            // truncated to int. With no selection, index -1 makes the item lookup
                            // throw.
                            v.setval((int)SimulateVal.Val(((System.Web.UI.WebControls.ListItem)((ComboBox)c).Items[((ComboBox)c).SelectedIndex]).Value));
                            changed = true;
                            break;
                        }
                    }
                }
            }

            // changed stays false when v or p is null, when v has no Modbus parameter, or when no
            // tag matches; cmd is then still null.
            if (changed)
            {
                if (v.tipoDato == VisPar.TipoDato.SETPOINT)
                {
                    List<VP_RT.commandFull> cmdOut = null;
                    cmdOut = new List<VP_RT.commandFull>();

                    // The setpoint needs three separate writes, each with its own address, length
                    // and area taken from paramMBSP.
                    cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
                    cmd.mbReg = v.paramMBSP.SPVal.address;
                    cmd.len = v.paramMBSP.SPVal.lenByte / 2;
                    cmd.area = v.paramMBSP.SPVal.area;
                    // The number is rounded to 2 decimals, so "21.456|6:30" sends 21.46. These
                    // three commands use the fixed 3,2,1,0 byte order and ignore mbSwap.
                    CommandCFG.SingleTo4Bytes((float)Math.Round((double)SimulateVal.Val(v.getval().ToString().Split(new char[] { '|' })[0]), 2), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                    cmdOut.Add(cmd);
                    cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
                    cmd.mbReg = v.paramMBSP.Hour.address;
                    cmd.len = v.paramMBSP.Hour.lenByte / 2;
                    cmd.area = v.paramMBSP.Hour.area;
                    // Hour is the text between '|' and ':'; for "21.46|6:30" this sends 6, and the
                    // next command sends 30. A value without both separators makes the indexing or
                    // parsing throw.
                    CommandCFG.LongTo4Bytes((int)long.Parse(v.getval().ToString().Split(new char[] { '|' })[1].Split(new char[] { ':' })[0]), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                    cmdOut.Add(cmd);
                    cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
                    cmd.mbReg = v.paramMBSP.Minute.address;
                    cmd.len = v.paramMBSP.Minute.lenByte / 2;
                    cmd.area = v.paramMBSP.Minute.area;
                    CommandCFG.LongTo4Bytes((int)long.Parse(v.getval().ToString().Split(new char[] { '|' })[1].Split(new char[] { ':' })[1]), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                    cmdOut.Add(cmd);
                    return cmdOut;
                }
                else
                {
                    cmd = new VP_RT.commandFull(VP_RT.RtuCommand.SETPARAMGEN);
                    cmd.mbReg = v.paramMB.address;
                    cmd.len = v.paramMB.lenByte / 2;
                    cmd.area = v.paramMB.area;
                    // The value's type picks the converter, and mbSwap picks the byte positions as
                    // listed on MBSwap. fillString_arrayDati_VP uses the same position order for
                    // each mode.
                    switch (v.paramMB.tipo)
                    {
                        case VisPar.TipoDatoMB.FLOAT:
                            switch (mbSwap)
                            {
                                case VP_RT.MBSwap.Standard:
                                    CommandCFG.SingleTo4Bytes((float)(double)v.getval(), out cmd.val[2], out cmd.val[3], out cmd.val[0], out cmd.val[1]);
                                    break;
                                case VP_RT.MBSwap.XW:
                                    CommandCFG.SingleTo4Bytes((float)(double)v.getval(), out cmd.val[0], out cmd.val[1], out cmd.val[2], out cmd.val[3]);
                                    break;
                                case VP_RT.MBSwap.XWXB:
                                    CommandCFG.SingleTo4Bytes((float)(double)v.getval(), out cmd.val[1], out cmd.val[0], out cmd.val[3], out cmd.val[2]);
                                    break;
                                default:
                                    CommandCFG.SingleTo4Bytes((float)(double)v.getval(), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                                    break;
                            }
                            break;
                        case VisPar.TipoDatoMB.INT:
                            switch (mbSwap)
                            {
                                case VP_RT.MBSwap.Standard:
                                    CommandCFG.LongTo4Bytes((int)(long)v.getval(), out cmd.val[2], out cmd.val[3], out cmd.val[0], out cmd.val[1]);
                                    break;
                                case VP_RT.MBSwap.XW:
                                    CommandCFG.LongTo4Bytes((int)(long)v.getval(), out cmd.val[0], out cmd.val[1], out cmd.val[2], out cmd.val[3]);
                                    break;
                                case VP_RT.MBSwap.XWXB:
                                    CommandCFG.LongTo4Bytes((int)(long)v.getval(), out cmd.val[1], out cmd.val[0], out cmd.val[3], out cmd.val[2]);
                                    break;
                                default:
                                    CommandCFG.LongTo4Bytes((int)(long)v.getval(), out cmd.val[3], out cmd.val[2], out cmd.val[1], out cmd.val[0]);
                                    break;
                            }
                            break;
                        case VisPar.TipoDatoMB.SHORT:
                            switch (mbSwap)
                            {
                                case VP_RT.MBSwap.Standard:
                                case VP_RT.MBSwap.XW:
                                    // Two-byte values fill only val[0] and val[1]; the other two
                                    // bytes of the array stay zero.
                                    CommandCFG.UnsingIntTo2Bytes((int)(long)v.getval(), out cmd.val[0], out cmd.val[1]);
                                    break;
                                case VP_RT.MBSwap.XWXB:
                                case VP_RT.MBSwap.XB:
                                default:
                                    CommandCFG.UnsingIntTo2Bytes((int)(long)v.getval(), out cmd.val[1], out cmd.val[0]);
                                    break;
                            }
                            break;
                        case VisPar.TipoDatoMB.STRING:
                            // The new array is zero-filled, so a string shorter than lenByte is
                            // padded with zero bytes and a longer one is cut off at lenByte.
                            cmd.val = new byte[v.paramMB.lenByte];
                            string stringa = v.getval().ToString();
                            for (int i = 0; i < stringa.Length; i++)
                            {
                                if (i < v.paramMB.lenByte)
                                {
                                    // Each character becomes one byte; Convert.ToByte throws for a
                                    // character above 255.
                                    cmd.val[i] = Convert.ToByte(stringa[i]);
                                }
                            }
                            break;
                        default:
                            // Returns null rather than a list, so callers must handle both a null
                            // result and a list holding null.
                            MessageBox.Show("Not implemented: " + v.paramMB.tipo.ToString());
                            return null;
                    }
                }
            }
            // The single non-setpoint command, or null when nothing changed.
            return new List<VP_RT.commandFull>() { cmd };
        }
        /// <summary>
        /// Decodes one value of paramMB's type from arraydati, starting at byte nOffB, into display
        /// text. The array must hold at least 4 bytes from nOffB for FLOAT and INT, and 2 for
        /// SHORT. For STRING it must hold lenByte bytes unless a zero byte comes first. The default
        /// formatfloat of "" gives the general numeric format.
        /// </summary>
        public static string fillString_arrayDati_VP(VisPar.ParamMB paramMB, int nOffB, byte[] arraydati, VP_RT.MBSwap mbSwap = VP_RT.MBSwap.XB, string formatfloat = "")
        {
            string s = null;
            switch (paramMB.tipo)
            {
                case VisPar.TipoDatoMB.FLOAT:
                    switch (mbSwap)
                    {
                        case VP_RT.MBSwap.Standard:
                            // Standard reads the words swapped back, the mirror of the Standard
                            // write branch.
                            s = (CommandCFG.SingleFrom4Bytes(arraydati[nOffB + 2], arraydati[nOffB + 3], arraydati[nOffB + 0], arraydati[nOffB + 1])).ToString(formatfloat);
                            break;
                        case VP_RT.MBSwap.XW:
                            s = (CommandCFG.SingleFrom4Bytes(arraydati[nOffB + 0], arraydati[nOffB + 1], arraydati[nOffB + 2], arraydati[nOffB + 3])).ToString(formatfloat);
                            break;
                        case VP_RT.MBSwap.XWXB:
                            s = (CommandCFG.SingleFrom4Bytes(arraydati[nOffB + 1], arraydati[nOffB + 0], arraydati[nOffB + 3], arraydati[nOffB + 2])).ToString(formatfloat);
                            break;
                        default:
                            // XB and any unlisted mode read the four bytes in reverse, the same
                            // order the default write branch fills.
                            s = (CommandCFG.SingleFrom4Bytes(arraydati[nOffB + 3], arraydati[nOffB + 2], arraydati[nOffB + 1], arraydati[nOffB + 0])).ToString(formatfloat);
                            break;
                    }
                    break;
                case VisPar.TipoDatoMB.INT:
                    switch (mbSwap)
                    {
                        case VP_RT.MBSwap.Standard:
                            s = (CommandCFG.LongFrom4Bytes(arraydati[nOffB + 2], arraydati[nOffB + 3], arraydati[nOffB + 0], arraydati[nOffB + 1])).ToString();
                            break;
                        case VP_RT.MBSwap.XW:
                            s = (CommandCFG.LongFrom4Bytes(arraydati[nOffB + 0], arraydati[nOffB + 1], arraydati[nOffB + 2], arraydati[nOffB + 3])).ToString();
                            break;
                        case VP_RT.MBSwap.XWXB:
                            s = (CommandCFG.LongFrom4Bytes(arraydati[nOffB + 1], arraydati[nOffB + 0], arraydati[nOffB + 3], arraydati[nOffB + 2])).ToString();
                            break;
                        default:
                            s = (CommandCFG.LongFrom4Bytes(arraydati[nOffB + 3], arraydati[nOffB + 2], arraydati[nOffB + 1], arraydati[nOffB + 0])).ToString();
                            break;
                    }
                    break;
                case VisPar.TipoDatoMB.SHORT:
                    switch (mbSwap)
                    {
                        case VP_RT.MBSwap.Standard:
                        case VP_RT.MBSwap.XW:
                            // Standard and XW pass the first byte first; XB and XWXB pass the two
                            // bytes the other way round.
                            s = (CommandCFG.Bytes2ToUnsingInt(arraydati[nOffB + 0], arraydati[nOffB + 1])).ToString();
                            break;
                        case VP_RT.MBSwap.XWXB:
                        case VP_RT.MBSwap.XB:
                        default:
                            s = (CommandCFG.Bytes2ToUnsingInt(arraydati[nOffB + 1], arraydati[nOffB + 0])).ToString();
                            break;
                    }
                    break;
                case VisPar.TipoDatoMB.STRING:
                    s = string.Empty;
                    // Reads at most lenByte bytes and stops at the first zero byte, so the zero
                    // padding added on write is dropped; each byte becomes the char with the same
                    // code.
                    for (int i = 0; i < paramMB.lenByte; i++)
                    {
                        if (arraydati[nOffB + i] == 0)
                        {
                            break;
                        }
                        s += ((char)arraydati[nOffB + i]).ToString();
                    }
                    break;
                default:
                    // Unsupported types show a message and return null instead of text.
                    MessageBox.Show("Not implemented: " + paramMB.tipo.ToString());
                    return null;
            }
            return s;
        }
        #endregion
    }
}
