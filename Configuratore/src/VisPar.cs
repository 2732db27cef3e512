/*
 * Builds editable Windows Forms panels from arrays of VisPar parameter descriptions and reads the
 * edited values back. Each VisPar keeps one typed value in a field chosen by its TipoDato; lvalue
 * is reused for integers, combo values, date ticks and string length limits. showParPanel clears a
 * panel and adds a label and an editor for each shown parameter, and tags each editor with the
 * parameter's array index. setStandard and resizeParPanel place these label/editor pairs in a
 * grid. saveParPanel walks the same controls, uses the index tags to clone the matching parameters
 * and writes each control's value into its clone, while undoEditSingleParPanel pushes a stored
 * value back into one editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using static Configuratore.CComunicazione;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace Configuratore
{
    [Serializable]
    public class VisPar
    {
        /// <summary>
        /// Default row height and column width, in pixels, used by the layout methods when the
        /// caller gives no sizes. A label/editor pair takes two columns of btnW.
        /// </summary>
        public const int btnH = 25;
        public const int btnW = 250;


        /// <summary>
        /// Selects which backing field holds the value, which editor control showParPanel builds,
        /// which key filter is attached and how saveParPanel reads the control back.
        /// </summary>
        public enum TipoDato
        {
            STRING=0,
            BOOL=1,
            IP=2,
            INT=3,
            PORT=4,
            COMBO=5,
            HEXSTRING=6,
            VARCO=7,
            VARHR=8,
            DOUBLE=9,
            VARED=10,
            VARNAME=11,
            VARALL=12,
            TEL=13,
            DATETIME=14,
            DATE=15,
            VAREDHIST=16,
            SIGNEDINT=17,
            BIGHEXSTRING=18,
            VARHRFV=65,
            COLOR=20,
            FILE=21,
            PASSWORD=22,
            SETPOINT=23
        }

        /// <summary>
        /// Register data kinds for ParamMB; the ParamMB constructor derives a byte length from this
        /// kind.
        /// </summary>
        public enum TipoDatoMB
        {
            BYTE=0,
            SHORT=1,
            INT =2,
            FLOAT = 3,
            BIT = 4,
            STRING =5

        }

        /// <summary>
        /// Backing fields. Only one value field is meaningful for a given tipo: svalue for
        /// text-like types, bvalue for BOOL, fvalue for DOUBLE and lvalue for integer, combo and
        /// date types.
        /// </summary>
        private string sdescrizione;
        private TipoDato tipo;
        private string svalue;
        private bool bvalue;
        /// <summary>
        /// Holds several things depending on tipo: the integer or combo value, DateTime ticks for
        /// DATE and DATETIME, or the maximum text length for string types (255 from the generic
        /// constructor, strlen from the string constructor), which strMaxLen exposes.
        /// </summary>
        private Int64 lvalue;
        private double fvalue;
        /// <summary>
        /// Parallel arrays for COMBO: comboDesc[k] is the text shown for the value comboVal[k].
        /// Both are cloned in the combo constructor, so later changes to the caller's arrays do not
        /// reach this parameter.
        /// </summary>
        private string[] comboDesc;
        private Int64[] comboVal;
        /// <summary>
        /// When false, showParPanel creates no label or editor for this parameter, so saveParPanel
        /// leaves its slot in the returned array null.
        /// </summary>
        private bool show;
        public  bool showinrealtime;
        private bool editable;
        /// <summary>
        /// Lets the parameter stay editable when the panel is built or saved with multi set to
        /// true; otherwise multi mode disables and skips it.
        /// </summary>
        private bool multiedit;
        public string stooltip = string.Empty;
        /// <summary>
        /// When this is 1 and the editor is enabled, setStandard colours the editor orange and
        /// attaches the caller's LostFocus handler to it.
        /// </summary>
        public int multiEqDiffChanged = 0;
        /// <summary>
        /// double.MinValue and double.MaxValue mean "no bound". Range colouring and clamping apply
        /// only when at least one of them has been changed.
        /// </summary>
        public double minRange = double.MinValue;
        public double maxRange = double.MaxValue;

        /// <summary>
        /// Optional register descriptions; hasParamMB reports whether either of them is set.
        /// </summary>
        public ParamMB paramMB = null;
        public ParamMBSP paramMBSP = null;
        /// <summary>
        /// When true, and showParPanel receives an updfnc handler, changes to BOOL, COMBO and INT
        /// editors call that handler.
        /// </summary>
        public bool reqUpdateOnChange = false;

        public bool isToShow
        {
            get { return show; }
        }

        public bool hasParamMB()
        {
            return this.paramMB != null || this.paramMBSP != null;
        }

        public bool isEditable
        {
            get { return editable; }
        }

        public string descrizione
        {
            get { return sdescrizione; }
        }

        public TipoDato tipoDato
        {
            get { return tipo; }
        }

        /// <summary>
        /// Returns lvalue only for STRING and HEXSTRING; every other type returns 0, which is then
        /// used as MaxLength for the editor.
        /// </summary>
        public int strMaxLen
        {
            get
            {
                if(tipoDato == TipoDato.STRING || tipoDato == TipoDato.HEXSTRING)
                    return (int)lvalue;
                return 0;
            }
        }

        /// <summary>
        /// Builds a new ListItem array on each call, pairing each description with its value as a
        /// string. ListItem.ToString returns the text, so a ComboBox filled with these items shows
        /// the descriptions, while selection code matches on Value strings.
        /// </summary>
        public ListItem[] listItem
        {
            get
            {
                ListItem[] tilist = new ListItem[comboDesc.Length];
                for (int i = 0; i < comboDesc.Length; i++)
                {
                    tilist[i] = new ListItem(comboDesc[i], comboVal[i].ToString());
                }
                return tilist;
            }
        }

        public string[] comboDescr
        {
            get { return comboDesc; }
        }

        /// <summary>
        /// Linear search for the first entry whose value equals val; returns an empty string when
        /// there is no match. The int argument is widened to Int64 for the comparison.
        /// </summary>
        public string getDescFromValCombo(int val)
        {
            for (int i = 0; i < comboData.Length; i++)
            {
                if (val == comboData[i])
                    return comboDesc[i];
            }
            return "";
        }
        /// <summary>
        /// Treats each combo value as a bit position and joins the descriptions of every bit set in
        /// val. Example: values {0, 2}, descriptions {"A", "B"}, val 5: 2^0=1 and 2^2=4 are both
        /// set in 5, so desc becomes "A, B, " and the trailing ", " is cut off, giving "A, B".
        /// </summary>
        public string getDescFromValComboBitmask(int val)
        {
            string desc = string.Empty;
            for (int i = 0; i < comboData.Length; i++)
            {
                if ((val & ((int)Math.Pow(2, comboData[i]))) != 0)
                {
                    desc += comboDesc[i] + ", ";
                }
            }
            // Removes the final ", " separator; when no bit matched, desc stays empty and is
            // returned as is.
            if (desc.Length > 2)
                desc = desc.Substring(0, desc.Length - 2);
            return desc;
        }



        public Int64[] comboData
        {
            get { return comboVal; }
        }



        /// <summary>
        /// Marks wheel events on combo boxes as handled, so turning the wheel over a combo does not
        /// change its selection.
        /// </summary>
        private static void combobox_MouseWheel(object sender, MouseEventArgs e)  
        {
            ((HandledMouseEventArgs)e).Handled = true; 
        }




        



        /// <summary>
        /// General constructor: stores val in the field chosen by td. The type name is checked
        /// before unboxing because an unboxing cast must match the boxed type exactly, so a boxed
        /// byte or short has to be cast to its own type first. Any other boxed integer must be an
        /// Int64, otherwise the cast throws InvalidCastException, and a null val throws on GetType.
        /// Types without a case here, such as COMBO, keep their default zero values.
        /// </summary>
        public VisPar(TipoDato td, string descr, object val, bool mostra = true, bool editable = true, bool multiedit = false, bool reqUpdateOnChange = false)
        {
            show = mostra;
            tipo = td;
            sdescrizione = descr;
            switch (tipo)
            {
                case TipoDato.STRING:
                case TipoDato.IP:
                case TipoDato.HEXSTRING:
                case TipoDato.VARED:
                case TipoDato.VARNAME:
                case TipoDato.VARALL:
                case TipoDato.TEL:
                case TipoDato.VAREDHIST:
                case TipoDato.BIGHEXSTRING:
                case TipoDato.FILE:
                case TipoDato.PASSWORD:
                case TipoDato.SETPOINT:
                    // Text types get a length limit of 255, which strMaxLen returns for STRING and
                    // HEXSTRING.
                    svalue = (string)val;
                    lvalue = 255;
                    break;
                case TipoDato.INT:
                case TipoDato.PORT:
                case TipoDato.VARCO:
                case TipoDato.VARHR:
                case TipoDato.SIGNEDINT:
                case TipoDato.VARHRFV:
                    if (val.GetType().FullName == "System.Int32")
                    {
                        lvalue = (int)val;
                    }
                    else if (val.GetType().FullName == "System.Byte")
                    {
                        lvalue = (byte)val;
                    }

                    else if (val.GetType().FullName == "System.UInt16")
                    {
                        lvalue = (UInt16)val;
                    }
                    else if (val.GetType().FullName == "System.Int16")
                    {
                        lvalue = (Int16)val;
                    }

                    else
                    {
                        lvalue = (Int64)val;
                    }
                    break;
                case TipoDato.BOOL:
                    bvalue = (bool)val;
                    break;
                case TipoDato.DOUBLE:
                    if (val.GetType().FullName == "System.Int32")
                    {
                        fvalue = (int)val;
                    }
                    else
                    {
                        fvalue = (double)val;
                    }
                    break;
                case TipoDato.DATETIME:
                case TipoDato.DATE:
                    // Dates are kept as ticks in lvalue; getval rebuilds the DateTime with new
                    // DateTime(lvalue).
                    lvalue = ((DateTime)val).Ticks;
                    break;
            }
            this.editable = editable;
            this.multiedit = multiedit;
            this.reqUpdateOnChange = reqUpdateOnChange;
        }

        /// <summary>
        /// String constructor with an explicit length. Null becomes empty, and the text is padded
        /// to strlen, cut to strlen and trimmed. Example: "abcdefg" with strlen 4 gives "abcd", and
        /// "ab" with strlen 5 gives "ab   ", which is trimmed back to "ab". strlen is kept in
        /// lvalue as the editor's MaxLength. For types not listed here, only the flags and
        /// description are set.
        /// </summary>
        public VisPar(TipoDato str, string descr, string val, int strlen, bool mostra = true, bool editable = true, bool multiedit = false, bool reqUpdateOnChange = false)
        {
            show = mostra;
            tipo = str;
            sdescrizione = descr;
            switch (tipo)
            {
                case TipoDato.STRING:
                case TipoDato.IP:
                case TipoDato.HEXSTRING:
                case TipoDato.TEL:
                case TipoDato.BIGHEXSTRING:
                case TipoDato.FILE:
                case TipoDato.PASSWORD:
                case TipoDato.SETPOINT:
                    //trim deve essere fatto dopo Padright
                    if (string.IsNullOrEmpty(val)) { val = String.Empty; }
                    this.svalue = val.PadRight(strlen, ' ').Substring(0, strlen).Trim();
                    this.lvalue = (Int64)strlen;
                    break;
            }
            this.editable = editable;
            this.multiedit = multiedit;
            this.reqUpdateOnChange = reqUpdateOnChange;
        }

        /// <summary>
        /// Combo constructor: lvalue holds the selected value, which is matched against comboVal
        /// when the editor is built.
        /// </summary>
        public VisPar(string descr, Int64 val, string[] DescCombo, Int64[] ValCombo, bool mostra = true, bool editable = true, bool multiedit = false, bool reqUpdateOnChange = false)
        {
            show = mostra;
            tipo = TipoDato.COMBO;
            sdescrizione = descr;
            lvalue = val;
            comboDesc = (string[])DescCombo.Clone();
            comboVal = (Int64[])ValCombo.Clone();

            this.editable = editable;
            this.multiedit = multiedit;
            this.reqUpdateOnChange = reqUpdateOnChange;
        }

       

        /// <summary>
        /// Stores val only if the parameter is editable or force is true; otherwise the call does
        /// nothing. The branch chosen by tipo decides how val is converted, so callers can pass
        /// ints, longs, shorts or numeric text for integer types.
        /// </summary>
        public void setval(object val, bool force)
        {
            if (editable | force)
            {
                switch (tipo)
                {
                    case TipoDato.STRING:
                    case TipoDato.IP:
                    case TipoDato.VARED:
                    case TipoDato.VARNAME:
                    case TipoDato.VARALL:
                    case TipoDato.TEL:
                    case TipoDato.VAREDHIST:
                    case TipoDato.BIGHEXSTRING:
                    case TipoDato.FILE:
                    case TipoDato.PASSWORD:
                    case TipoDato.SETPOINT:
                        {
                            svalue = (string)val;
                            // A null string is stored as empty, so getval and the editors never
                            // see null.
                            if (svalue == null) svalue = "";
                        }
                        break;
                    case TipoDato.HEXSTRING:
                        // Hex text is passed through the byte conversion with strMaxLen/2 bytes
                        // (for example 4 bytes for a limit of 8 characters), so the stored text is
                        // whatever ByteArrayToStringHex produces for those bytes.
                        this.svalue = CUtility.ByteArrayToStringHex(CUtility.StringHexToByteArray((string)val, this.strMaxLen / 2));
                        break;
                    case TipoDato.INT:
                    case TipoDato.PORT:
                    case TipoDato.COMBO:
                    case TipoDato.VARCO:
                    case TipoDato.VARHR:
                    case TipoDato.SIGNEDINT:
                    case TipoDato.VARHRFV:
                        if (val.GetType().FullName == "System.Int32")
                        {
                            lvalue = (int)val;
                        }
                        else if (val.GetType().FullName == "System.Int64")
                        {
                            lvalue = (Int64)val;
                        }
                        else if (val.GetType().FullName == "System.String")
                        {
                            // Numeric text is parsed with SimulateVal.Val. saveParPanel also
                            // relies on this parser for the text it reads from editor boxes.
                            lvalue = (Int64)SimulateVal.Val(val.ToString());
                        }
                        else if (val.GetType().FullName == "System.UInt16")
                        {
                            lvalue = (UInt16)val;
                        }
                        else if (val.GetType().FullName == "System.Int16")
                        {
                            lvalue = (Int16)val;
                        }
                        else
                            lvalue = (Int64)val;
                        break;
                    case TipoDato.BOOL:
                        bvalue = (bool)val;
                        break;
                    case TipoDato.DOUBLE:
                        if (val.GetType().FullName == "System.Int32")
                        {
                            fvalue = (int)val;
                        }
                        else
                        {
                            // Any value that is not an Int32, including a double, is turned into
                            // text and parsed back with SimulateVal.Val.
                            fvalue = (double)SimulateVal.Val(val.ToString());
                        }
                        break;
                    case TipoDato.DATETIME:
                    case TipoDato.DATE:
                        lvalue = ((DateTime)val).Ticks;
                        break;
                }
            }
        }

        public void setval(object val)
        {
            setval(val, false);
        }

        /// <summary>
        /// Returns the value boxed with the type given by TypeVal for most types: Int64 for integer
        /// and combo types, bool, double or DateTime. Callers unbox it with matching casts. A type
        /// without a case returns null.
        /// </summary>
        public object getval()
        {
            switch (tipo)
            {
                case TipoDato.STRING:
                case TipoDato.IP:
                case TipoDato.HEXSTRING:
                case TipoDato.VARED:
                case TipoDato.VARNAME:
                case TipoDato.VARALL:
                case TipoDato.TEL:
                case TipoDato.VAREDHIST:
                case TipoDato.BIGHEXSTRING:
                case TipoDato.FILE:
                case TipoDato.PASSWORD:
                case TipoDato.SETPOINT:
                    // Also normalises the stored field itself: null becomes empty, and text whose
                    // first character is '\0' is treated as empty.
                    if (svalue == null) svalue = "";
                    if (svalue.Length > 0 && svalue[0] == '\0')
                        svalue = "";
                    return svalue;
                case TipoDato.INT:
                case TipoDato.PORT:
                case TipoDato.COMBO:
                case TipoDato.VARCO:
                case TipoDato.VARHR:
                case TipoDato.SIGNEDINT:
                case TipoDato.VARHRFV:
                    return lvalue;
                case TipoDato.BOOL:
                    return bvalue;
                case TipoDato.DOUBLE:
                    return fvalue;
                case TipoDato.DATETIME:
                case TipoDato.DATE:
                    return new DateTime(lvalue); ;
            }
            return null;
        }

        public System.Reflection.MemberInfo typeVal
        {
            get
            {
                return TypeVal(tipo);
            }
        }

        /// <summary>
        /// Maps a data type to the .NET type of its value, or to the control type for FILE and
        /// SETPOINT. Types without a case, such as the VAR name types, fall back to string.
        /// </summary>
        public static System.Reflection.MemberInfo TypeVal(TipoDato td)
        {
            switch (td)
            {
                case TipoDato.STRING:
                case TipoDato.IP:
                case TipoDato.HEXSTRING:
                case TipoDato.TEL:
                case TipoDato.BIGHEXSTRING:
                case TipoDato.PASSWORD:
                    return typeof(string);
                case TipoDato.INT:
                case TipoDato.PORT:
                case TipoDato.COMBO:
                case TipoDato.VARCO:
                case TipoDato.VARHR:
                case TipoDato.SIGNEDINT:
                case TipoDato.VARHRFV:
                    return typeof(Int64);
                case TipoDato.BOOL:
                    return typeof(bool);
                case TipoDato.DOUBLE:
                    return typeof(double);
                case TipoDato.DATETIME:
                case TipoDato.DATE:
                    return typeof(DateTime);
                case TipoDato.FILE:
                    return typeof(FilePanel);
                case TipoDato.SETPOINT:
                    return typeof(cntrSPFasciaOraria);
            }
            return typeof(string);
        }

        

        /// <summary>
        /// Restores one editor from its stored parameter and discards the user's edit. Only
        /// controls whose Tag is an int, meaning editors created by showParPanel, are handled;
        /// labels carry string tags and are ignored. FILE and SETPOINT editors are left unchanged.
        /// </summary>
        public static void undoEditSingleParPanel(Control item, VisPar[] visPar, Panel pnlctrl)
        {
            if ((item.Tag != null) && (item.Tag.GetType() == (0).GetType()))
            {
                int Nrpar = (int)item.Tag;
                if (visPar[Nrpar] == null)
                    return;
                TipoDato tipo = visPar[Nrpar].tipoDato;
                switch (tipo)
                {
                    case TipoDato.FILE:
                        break;
                    case TipoDato.BOOL:
                        ((CheckBox)item).Checked = (bool)visPar[Nrpar].getval();
                        break;
                    case TipoDato.COMBO:
                        // The loop does not stop at a match, so if several items share the value
                        // the last one is selected. If nothing matches, the first item is selected
                        // instead.
                        for (int i = 0; i < ((ComboBox)item).Items.Count; i++)
                        {
                            if (((ListItem)(((ComboBox)item).Items[i])).Value.ToString() == visPar[Nrpar].getval().ToString())
                            {
                                ((ComboBox)item).SelectedIndex = i;
                            }
                        }
                        if (((ComboBox)item).SelectedIndex < 0 & ((ComboBox)item).Items.Count > 0)
                        {
                            ((ComboBox)item).SelectedIndex = 0;
                        }
                        break;
                    case TipoDato.STRING:
                    case TipoDato.IP:
                    case TipoDato.INT:
                    case TipoDato.PORT:
                    case TipoDato.HEXSTRING:
                    case TipoDato.VARCO:
                    case TipoDato.VARHR:
                    case TipoDato.DOUBLE:
                    case TipoDato.VARED:
                    case TipoDato.VARNAME:
                    case TipoDato.VARALL:
                    case TipoDato.TEL:
                    case TipoDato.VAREDHIST:
                    case TipoDato.SIGNEDINT:
                    case TipoDato.BIGHEXSTRING:
                    case TipoDato.PASSWORD:
                    case TipoDato.VARHRFV:
                        ((TextBox)item).Text = visPar[Nrpar].getval().ToString();
                        break;
                    case TipoDato.DATETIME:
                    case TipoDato.DATE:
                        ((DateTimePicker)item).Value = (DateTime)visPar[Nrpar].getval();
                        break;
                }
            }
        }


        /// <summary>
        /// Rebuilds the panel from scratch: clears its controls, adds a label and an editor for
        /// every non-null parameter with isToShow set, and lays them out with setStandard. Each
        /// editor's Tag is the parameter's index in visPar, which saveParPanel and
        /// undoEditSingleParPanel use to find the parameter again. Returns true when the
        /// VARCO/VARHR setup below prompted for a variable, which tells the caller that stored
        /// values may have changed during display.
        /// </summary>
        public static bool showParPanel(VisPar[] visPar, Panel pnlctrl, CManager.Device device, EventHandler updfnc = null, bool horiz = false,
            int NRIP = 1, int btnH = btnH, int btnW = btnW, bool multi = false, bool resize = true, EventHandler LostFocus = null,
            CProtocolloApplicativo cpo = null)
        {
            // Positions set by setStandard are measured from the visible top of the panel, so the
            // scroll is reset to 0 before building and the saved position is restored afterwards.
            int scrollPos = pnlctrl.VerticalScroll.Value;
            pnlctrl.VerticalScroll.Value = 0;
            pnlctrl.Controls.Clear();
            Label label1;
            TextBoxDev txt;
            Form par = pnlctrl.FindForm();

            bool retTobeSaved = false;

            ToolTip tt = new ToolTip();

            tt.IsBalloon = true;
            tt.ShowAlways = true;
            tt.Active = true;



            // Each shown parameter adds exactly two controls, label first, so Controls.Count is
            // even when a label is placed and odd for its editor. setStandard uses counter/2 to
            // put both in the same grid cell.
            for (int i = 0; i < visPar.Count(); i++)
                if (visPar[i] != null && visPar[i].isToShow)
                {
                    label1 = new Label();
                    // Labels get a string tag ending in "V"; resizeParPanel tells them apart from
                    // editors, which have int tags, by the tag's type.
                    label1.Tag = (pnlctrl.Controls.Count).ToString() + "V";
                    label1.Text = visPar[i].descrizione;

                    if (!String.IsNullOrEmpty(visPar[i].stooltip))
                        tt.SetToolTip(label1, visPar[i].stooltip);
                    else
                        tt.SetToolTip(label1, visPar[i].descrizione);

                    setStandard(label1, pnlctrl.Controls.Count, horiz, NRIP, true, true, btnH, btnW);                    
                    pnlctrl.Controls.Add(label1);
                    switch (visPar[i].tipoDato)
                    {
                        
                        case TipoDato.BOOL:
                            CheckBox chk = new CheckBox();
                            chk.Tag = i;
                            // The initial state is set before updfnc is attached, so building the
                            // panel does not fire the update handler.
                            chk.Checked = (bool)visPar[i].getval();
                            chk.Text = "";

                            if(updfnc != null && visPar[i].reqUpdateOnChange)
                                chk.CheckedChanged += updfnc;

                            // The editor is enabled only when the parameter is editable and either
                            // the panel is not in multi mode or the parameter allows multi
                            // editing. The same condition is repeated for every editor type below.
                            setStandard(chk, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(chk);
                            break;
                        case TipoDato.COMBO:
                            ComboBox cmb = new ComboBox();
                            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                            cmb.Tag = i;
                            cmb.Items.AddRange(visPar[i].listItem);
                            
                            setStandard(cmb, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            // Selects the item whose Value string equals the stored value; when
                            // there is no match, the first item is selected. This keeps
                            // SelectedIndex at 0 or above whenever there are items, which
                            // saveParPanel needs when it reads the selection.
                            for (int j = 0; j < cmb.Items.Count; j++)
                            {
                                if (((ListItem)(cmb.Items[j])).Value.ToString() == visPar[i].getval().ToString())
                                {
                                    cmb.SelectedIndex = j;
                                }
                            }
                            if (cmb.SelectedIndex < 0 & cmb.Items.Count > 0)
                            {
                                cmb.SelectedIndex = 0;
                            }

                            // Attached after the initial selection, so building the panel does not
                            // call updfnc.
                            if(updfnc != null && visPar[i].reqUpdateOnChange)
                                cmb.SelectedIndexChanged += updfnc;
                            cmb.MouseWheel += new MouseEventHandler(combobox_MouseWheel);
                            pnlctrl.Controls.Add(cmb);
                            break;
                        case TipoDato.DOUBLE:
                            {
                                txt = new TextBoxDev();
                                txt.Tag = i;
                                // The format shows up to nine decimals with no trailing zeros: 2.5
                                // becomes "2.5" and 3.0 becomes "3".
                                txt.Text = ((double)visPar[i].getval()).ToString("#0.#########");
                                if (visPar[i].minRange != double.MinValue || visPar[i].maxRange != double.MaxValue)
                                {
                                    // The bounds are copied into locals so the TextChanged lambda
                                    // keeps this parameter's range. The box turns red whenever the
                                    // parsed text falls outside it.
                                    double min = visPar[i].minRange;
                                    double max = visPar[i].maxRange;
                                    txt.TextChanged += (sender, e) => 
                                    {
                                        txtNumFloatRange_TextChanged(sender, e, min, max);
                                    };
                                    // The colour is set once here from the stored value; after
                                    // that, TextChanged updates it while the user types.
                                    if ((double)visPar[i].getval() >= visPar[i].minRange && (double)visPar[i].getval() <= visPar[i].maxRange)
                                        txt.BackColor = Color.LightGreen;
                                    else
                                        txt.BackColor = Color.Red;
                                }
                                    

                                txt.KeyPress += new KeyPressEventHandler(txtNumFloat_KeyPress);
                                setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                                pnlctrl.Controls.Add(txt);
                            }
                            break;
                        case TipoDato.HEXSTRING:
                        case TipoDato.BIGHEXSTRING:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            txt.MaxLength = visPar[i].strMaxLen;
                            txt.KeyPress += new KeyPressEventHandler(txtHex_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.INT:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            // Fifteen characters at most. Only digits and control keys are
                            // accepted, so this field is an unsigned integer.
                            txt.MaxLength = 15;
                            txt.KeyPress += new KeyPressEventHandler(txtNum_KeyPress);
                            if(updfnc != null && visPar[i].reqUpdateOnChange)
                                txt.LostFocus += updfnc;
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.SIGNEDINT:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            txt.MaxLength = 15;
                            txt.KeyPress += new KeyPressEventHandler(txtSignedNum_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.IP:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            txt.KeyPress += new KeyPressEventHandler(txtIP_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.PORT:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            // Five digits at most. Digits only, so values up to 99999 can be
                            // typed.
                            txt.MaxLength = 5;
                            txt.KeyPress += new KeyPressEventHandler(txtNum_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.VARNAME:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            // An empty variable name immediately opens the variable picker on a
                            // copy of the device's variable list while the panel is being built,
                            // and takes the first returned name.
                            if (string.IsNullOrEmpty(visPar[i].getval().ToString().Trim()) && device != null)
                            {
                                frmVars fvarR = new frmVars();
                                fvarR.arrVar = device.arrVar.clone();
                                fvarR.multi = false;
                                fvarR.ShowDialog();
                                if (fvarR.retString.Count > 0)
                                    txt.Text = fvarR.retString[0];
                            }
                            txt.KeyPress += new KeyPressEventHandler(txtTag_KeyPress);
                            // Besides the key filter, any pasted or assigned text has its
                            // disallowed characters replaced with '_'.
                            txt.TextChanged += new EventHandler(txtTag_TextChanged);
                            txt.MaxLength = 24;
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.STRING:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            txt.MaxLength = visPar[i].strMaxLen;
                            txt.KeyPress += new KeyPressEventHandler(txtStr_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.PASSWORD:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            // Masks the text; the same key filter as STRING applies.
                            txt.UseSystemPasswordChar = true;
                            txt.Text = visPar[i].getval().ToString();
                            txt.MaxLength = visPar[i].strMaxLen;
                            txt.KeyPress += new KeyPressEventHandler(txtStr_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.TEL:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            txt.MaxLength = 16;
                            txt.KeyPress += new KeyPressEventHandler(txtTel_KeyPress);
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.VARCO:
                        case TipoDato.VARHR:
                        case TipoDato.VARHRFV:
                            {
                                // Without a device there is no variable list, so the parameter
                                // gets a plain numeric INT editor.
                                if (device == null)
                                    goto case TipoDato.INT;
                                txt = new TextBoxDev();
                                txt.Tag = i;
                                txt.Text = visPar[i].getval().ToString();
                                txt.dev = device;
                                CSQLGlobal sql = null;
                                // Candidate variables: everything genAllVar generates for the
                                // device, reduced to the CO area for VARCO or the HR area
                                // otherwise, and to variables whose cMap classification returns 1,
                                // 2, 4 or 5.
                                CListVar arrvar = device.arrVar.genAllVar(ref sql, device);
                                List<int> acceptableValue = new List<int>()
                            {
                                1,2,4,5
                            };
                                arrvar.RemoveAll(p => p.area() != (visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR) ||
                                !acceptableValue.Contains(device.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(p.varTypeLogic, p.lMBAddr, device, p.psParam.ED.pnEdDatiStarbox)));
                                CVariabile cvar = null;
                                string ssstemp = visPar[i].descrizione;
                                if (visPar[i].isEditable)
                                {
                                    // Only editable parameters whose value is empty or does not
                                    // match an existing candidate at that address go through the
                                    // prompt below.
                                    if (string.IsNullOrEmpty(visPar[i].getval().ToString().Trim()) || !arrvar.existVar_((visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR), (int)SimulateVal.Val(txt.Text)))
                                    {
                                        // For the four Modbus protocol descriptors no prompt is
                                        // shown, and the value is only reparsed from the box.
                                        if (!(cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU
                                             || cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU
                                              || cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP
                                              || cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP
))
                                        {
                                            retTobeSaved = true;
                                            DialogResult dr;
                                            // With no candidates there is nothing to choose, so a
                                            // new variable is created without asking.
                                            if (arrvar.Count <= 0)
                                                dr = DialogResult.Yes;
                                            else
                                                dr = MessageBox.Show(Properties.Resources.Creare_una_nuova_variabile_per + "\"" + visPar[i].descrizione + "\" ?", Properties.Resources.Variabili_virtuali, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Yes)
                                            {
                                                if (visPar[i].tipoDato == TipoDato.VARCO)
                                                {
                                                    // Reuses the key handler with '\0' to open the
                                                    // variable editor directly; suggestedName is the
                                                    // parameter description.
                                                    txtCO_KeyPress(txt, new KeyPressEventArgs('\0'), ssstemp);
                                                }
                                                else if (visPar[i].tipoDato == TipoDato.VARHRFV)
                                                {
                                                    txtHRFV_KeyPress(txt, new KeyPressEventArgs('\0'), ssstemp);
                                                }
                                                else
                                                {
                                                    txtHR_KeyPress(txt, new KeyPressEventArgs('\0'), ssstemp);
                                                }
                                            }
                                            else
                                            {
                                                // Picker list: the device's variables in the same
                                                // area, plus the candidates whose area and address
                                                // are not already in the list. The chosen item's
                                                // address (retMb[0]) is written into the box.
                                                frmVars fvarR = new frmVars();
                                                List<CManager.Variabile> tArrVar = device.arrVar.FindAll(p => p.area() == (visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR));
                                                fvarR.arrVar = new CListVar(device);
                                                foreach (CManager.Variabile t in tArrVar)
                                                {
                                                    fvarR.arrVar.Add(t);
                                                }
                                                foreach (CManager.Variabile item in arrvar)
                                                {
                                                    if (!fvarR.arrVar.Exists(p => p.area() == item.area() && p.lMBAddr == item.lMBAddr))
                                                        fvarR.arrVar.Add(item);
                                                }
                                                fvarR.multi = false;
                                                fvarR.ShowDialog();
                                                if (fvarR.retString.Count > 0)
                                                    txt.Text = fvarR.retMb[0].ToString();
                                            }
                                        }
                                        // Stores the number parsed from the box back into the
                                        // parameter, so the value reflects the choice made above.
                                        visPar[i].setval((long)SimulateVal.Val(txt.Text));
                                    }
                                }
                                // Looks up the variable at the stored address. For Modbus
                                // protocols the virtual-variable lookup is used instead. When one
                                // is found, the box shows its tag rather than the number, and
                                // saveParPanel later maps that tag back to an address.
                                if (!(cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU
                                             || cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU
                                              || cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP
                                              || cpo != null && cpo.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP
))
                                    cvar = arrvar.retExistVar_((visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR), (int)SimulateVal.Val(txt.Text));
                                else 
                                    cvar = arrvar.retExistVirtualVar((visPar[i].tipoDato == TipoDato.VARCO ? CMappatore.AREA.CO : CMappatore.AREA.HR), (int)SimulateVal.Val(txt.Text));
                                if (cvar != null)
                                {
                                    txt.Text = cvar.sTag;
                                }
                                // Every key press or click opens the variable editor for this area
                                // instead of typing; the parameter description is passed as the
                                // suggested name.
                                if (visPar[i].tipoDato == TipoDato.VARCO)
                                {
                                    txt.KeyPress += (sender, e) => 
                                    {
                                        txtCO_KeyPress(sender, e, ssstemp);
                                    };
                                    txt.MouseClick += new MouseEventHandler(txtCO_Click);
                                }
                                else if (visPar[i].tipoDato == TipoDato.VARHRFV)
                                {
                                    txt.KeyPress += (sender, e) => 
                                    {
                                        txtHRFV_KeyPress(sender, e, ssstemp);
                                    };
                                    txt.MouseClick += (sender, e) => 
                                    {
                                        txtHRFV_Click(sender, e, ssstemp);
                                    };
                                }
                                else
                                {
                                    txt.KeyPress += (sender, e) => 
                                    {
                                        txtHR_KeyPress(sender, e, ssstemp);
                                    };
                                    txt.MouseClick += (sender, e) => 
                                    {
                                        txtHR_Click(sender, e, ssstemp);
                                    };
                                }

                            }
                            // Tags longer than 24 characters cannot be typed into these boxes.
                            txt.MaxLength = 24;
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.VARED:
                        case TipoDato.VARALL:
                        case TipoDato.VAREDHIST:
                            txt = new TextBoxDev();
                            txt.Tag = i;
                            txt.Text = visPar[i].getval().ToString();
                            txt.dev = device;
                            // An empty value opens the picker at once. VARED and VAREDHIST offer
                            // only variables of logical type ED, and VARALL offers every variable
                            // that has a tag.
                            if (string.IsNullOrEmpty(visPar[i].getval().ToString().Trim()) && device != null)
                            {
                                frmVars fvarR = new frmVars();
                                List<CManager.Variabile> tArrVar;
                                if (visPar[i].tipoDato == TipoDato.VARED || visPar[i].tipoDato == TipoDato.VAREDHIST)
                                    tArrVar = device.arrVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
                                else
                                    tArrVar = device.arrVar.FindAll(p => p.sTag.Length > 0);
                                fvarR.arrVar = new CListVar(device);
                                foreach (CManager.Variabile t in tArrVar)
                                {
                                    fvarR.arrVar.Add(t);
                                }
                                fvarR.multi = false;
                                fvarR.ShowDialog();
                                if (fvarR.retString.Count > 0)
                                    txt.Text = fvarR.retString[0];
                            }
                            if (visPar[i].tipoDato == TipoDato.VAREDHIST)
                            {
                                txt.KeyPress += new KeyPressEventHandler(txtEDHist_KeyPress);
                                txt.MouseClick += new MouseEventHandler(txtEDHist_Click);
                            }
                            else
                            {
                                txt.KeyPress += new KeyPressEventHandler(txtED_KeyPress);
                                txt.MouseClick += new MouseEventHandler(txtED_Click);
                            }
                            txt.MaxLength = 24;
                            setStandard(txt, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txt);
                            break;
                        case TipoDato.DATETIME:
                        case TipoDato.DATE:
                            DateTimePicker txtdate = new DateTimePicker();
                            txtdate.Tag = i;
                            if (visPar[i].tipoDato == TipoDato.DATETIME)
                            {
                                // Full date and time with a fixed format; DATE uses the system
                                // short date format.
                                txtdate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
                                txtdate.Format = DateTimePickerFormat.Custom;
                            }
                            else
                            {
                                txtdate.Format = DateTimePickerFormat.Short;
                            }
                            txtdate.MinDate = new DateTime(2000, 1, 1, 0, 0, 0);
                            txtdate.ShowUpDown = true;
                            // Dates before 2000 are shown as the minimum date, because assigning a
                            // Value below MinDate would throw.
                            if (((DateTime)visPar[i].getval()).Year < 2000)
                                txtdate.Value = txtdate.MinDate;
                            else
                                txtdate.Value = (DateTime)visPar[i].getval();
                            setStandard(txtdate, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(txtdate);
                            break;
                        case TipoDato.FILE:
                            FilePanel file = new FilePanel();
                            file.Tag = i;
                            file.Path = visPar[i].getval().ToString();
                            setStandard(file, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(file);
                            break;
                        case TipoDato.SETPOINT:
                            cntrSPFasciaOraria sp = new cntrSPFasciaOraria();
                            sp.Tag = i;
                            // The stored text has the form "value|time". Example: "21.5|06:30:00"
                            // gives Val "21.5" and a Time of today at 06:30. A missing "|" part or
                            // an unparsable time leaves Time at DateTime.MinValue. saveParPanel
                            // writes the same form back.
                            sp.Val = visPar[i].getval().ToString().Split('|')[0];
                            try
                            {
                                sp.Time = DateTime.Parse(visPar[i].getval().ToString().Split('|')[1]);
                            }
                            catch
                            {
                                sp.Time = DateTime.MinValue;
                            }
                            sp.TxtVal.KeyPress += new KeyPressEventHandler(txtNumFloat_KeyPress);
                            setStandard(sp, pnlctrl.Controls.Count, horiz, NRIP, false, visPar[i].isEditable && (!multi || (multi && visPar[i].multiedit)), btnH, btnW, visPar[i].multiEqDiffChanged, LostFocus);
                            pnlctrl.Controls.Add(sp);
                            break;

                        default:
                            break;
                    }
                }
            
                // Restoring can fail when the rebuilt content is shorter than the old scroll
                // position, so any failure is ignored and the panel stays at the top.
                try
                {
                    pnlctrl.VerticalScroll.Value = scrollPos;
                    pnlctrl.PerformLayout();
                }
                catch { }
            if (resize)
                resizeParPanel(pnlctrl, horiz, NRIP, btnH, btnW);

            return retTobeSaved;
        }

        /// <summary>
        /// Sizes and positions one control of the grid. counter is the control's position among the
        /// panel's controls, and NRIP is the number of label/editor pairs per row in vertical mode
        /// or per column in horizontal mode. Labels start 5 pixels into the pair's cell and are 5
        /// pixels narrower; editors start one column (btnW) further right. Sets Enabled last.
        /// </summary>
        public static void setStandard(Control a, int counter, bool horiz, int NRIP, bool description, bool editable, int btnH = btnH, int btnW = btnW, int multiEqDiffChange = 0, EventHandler LostFocus = null)
        {
            a.Height = btnH;
            a.Width = description ? btnW - 5 : btnW;
            // NRIP now counts controls rather than pairs. Example, vertical, NRIP 2 (so 4), btnW
            // 250, btnH 25: counter 2 (second label) gives Left ((2/2)%2)*500+5 = 505 and Top
            // (2/4)*25+5 = 5, and counter 4 gives Left 5 and Top 30, starting the next row.
            NRIP *= 2;
            if (editable && multiEqDiffChange == 1)
            {
                a.BackColor = Color.Orange;
                a.LostFocus += LostFocus;
            }
            if (horiz)
            {

                // Horizontal mode fills NRIP rows downwards and then moves right by one pair
                // (2*btnW) for the next column.
                a.Left = (counter / NRIP) * btnW * 2 + (description ? 5 : btnW);
                a.Top = ((counter / 2) % (NRIP / 2)) * btnH + 5;
            }
            else
            {
                a.Left = ((counter / 2) % (NRIP / 2)) * btnW * 2 + (description ? 5 : btnW);
                a.Top = (counter / NRIP) * btnH + 5;
            }
            a.Enabled = editable;
        }

        /// <summary>
        /// Reads each editor back into a shallow clone of its parameter and returns the clones at
        /// the same indices as visPar. Parameters without an editor stay null. Read-only
        /// parameters, and in multi mode those without multiedit, are cloned unchanged. Because
        /// MemberwiseClone is shallow, the clones share combo arrays and register descriptions with
        /// the originals.
        /// </summary>
        public static VisPar[] saveParPanel(VisPar[] visPar, Panel pnlctrl, CManager.Device device, bool multi = false)
        {
            VisPar[] retPar = new VisPar[visPar.Length];
            foreach (Control item in pnlctrl.Controls)
            {
                if (item.Tag != null)
                {
                    if (item.Tag.GetType() == (0).GetType())
                    {
                        int i = (int)item.Tag;
                        retPar[i] = (VisPar)visPar[i].MemberwiseClone();
                        // Skipped parameters are still cloned above, so the result keeps their
                        // current values.
                        if (!visPar[i].editable || (multi && !(multi && visPar[i].multiedit)))
                            continue;
                        switch (visPar[i].tipoDato)
                        {
                            case TipoDato.VARED://caso ED
                            case TipoDato.VARALL:
                                // VARED and VARALL keep their stored value; their boxes are only
                                // changed through the editor dialogs.
                                continue;
                            case TipoDato.STRING:
                            case TipoDato.IP:
                            case TipoDato.HEXSTRING:
                            case TipoDato.VARNAME:
                            case TipoDato.TEL:
                            case TipoDato.BIGHEXSTRING:
                            case TipoDato.PASSWORD:
                                // Text is passed through CUtility.correctString before being
                                // stored. HEXSTRING values are then normalised again by setval.
                                retPar[i].setval(CUtility.correctString(((TextBoxDev)item).Text));
                                break;
                            case TipoDato.INT:
                            case TipoDato.PORT:
                            case TipoDato.SIGNEDINT:
                                retPar[i].setval(((Int64)SimulateVal.Val(((TextBoxDev)item).Text)));
                                break;
                            case TipoDato.VARCO:
                            case TipoDato.VARHR:
                            case TipoDato.VARHRFV:
                                if (device == null)
                                {
                                    retPar[i].setval(((Int64)SimulateVal.Val(((TextBoxDev)item).Text)));
                                    break;
                                }
                                CSQLGlobal sql = null;
                                // The box shows a tag, so the tag is looked up among all generated
                                // variables and converted to its real address. An unknown tag
                                // stores 0.
                                CVariabile vtemp = device.arrVar.genAllVar(ref sql, device). 
                                    FirstOrDefault(p => p.sTag == ((TextBoxDev)item).Text);
                                if (vtemp != null)
                                {
                                    retPar[i].setval((Int64)CMappatore.realMbAddress(vtemp.varTypeLogic, vtemp.lMBAddr, (int)vtemp.psParam.ED.pnEdDatiStarbox));
                                }
                                else
                                {
                                    retPar[i].setval(0L);
                                }
                                break;
                            case TipoDato.VAREDHIST:
                                retPar[i].setval(((TextBoxDev)item).Text);
                                break;
                            case TipoDato.COMBO:
                                // Reads the selected item's Value string as a number; showParPanel
                                // makes sure an item is selected whenever the list has any.
                                retPar[i].setval((int)SimulateVal.Val(((ListItem)(((ComboBox)item).Items[((ComboBox)item).SelectedIndex])).Value));
                                break;
                            case TipoDato.BOOL:
                                retPar[i].setval(((CheckBox)item).Checked);
                                break;
                            case TipoDato.DOUBLE:
                                double vv = SimulateVal.Val(((TextBoxDev)item).Text);
                                // Clamps only against bounds that were actually set. Example:
                                // range 0 to 100 and text "150" gives 100; "-5" gives 0.
                                if (visPar[i].minRange != double.MinValue || visPar[i].maxRange != double.MaxValue)
                                {
                                    if (vv < visPar[i].minRange && visPar[i].minRange != double.MinValue)
                                        vv = visPar[i].minRange;
                                    else if (vv > visPar[i].maxRange && visPar[i].maxRange != double.MaxValue)
                                        vv = visPar[i].maxRange;
                                }
                                retPar[i].setval(vv);
                                break;
                            case TipoDato.DATE:
                                // DATE drops the time part; DATETIME keeps it.
                                retPar[i].setval(((DateTimePicker)item).Value.Date);
                                break;
                            case TipoDato.DATETIME:
                                retPar[i].setval(((DateTimePicker)item).Value);
                                break;
                            case TipoDato.FILE:
                                retPar[i].setval(((FilePanel)item).Path);
                                break;
                            case TipoDato.SETPOINT:
                                // Writes the "value|time" form that showParPanel splits; the
                                // time-of-day text has the form 06:30:00.
                                retPar[i].setval(((cntrSPFasciaOraria)item).Val + "|" + ((cntrSPFasciaOraria)item).Time.TimeOfDay.ToString());
                                break;
                            default:
                                // An editor whose type has no case here makes the whole method
                                // return null instead of an array.
                                return null;
                        }
                    }
                }
            }
            return retPar;
        }

        /// <summary>
        /// Recomputes cell sizes from the panel size and lays out every tagged control again in
        /// order. Vertical mode keeps btnH and divides the width minus 18 pixels among NRIP*2
        /// columns (for example width 518 with NRIP 1 gives 250). Horizontal mode keeps btnW and
        /// divides the height minus 18 by NRIP.
        /// </summary>
        public static void resizeParPanel(Panel pnlctrl, bool horiz = false, int NRIP = 1, int btnH = btnH, int btnW = btnW)
        {
            int scrollPos = pnlctrl.VerticalScroll.Value;
            pnlctrl.VerticalScroll.Value = 0;
            pnlctrl.MinimumSize = new Size(40, 60);
            int sH, sW;
            if (!horiz)
            {
                sH = btnH;
                sW = (pnlctrl.Width - 18) / (NRIP * 2);
            }
            else
            {
                sW = btnW;
                sH = (pnlctrl.Height - 18) / NRIP;
            }
            int i = 0;

            foreach (Control item in pnlctrl.Controls)
            {
                if (item.Tag != null)
                {
                    if (item.Tag.GetType() == (0).GetType())
                    {
                        // Editors keep their current Enabled state. No multiEqDiffChange is
                        // passed, so no colour or LostFocus handler is added again.
                        setStandard(item, i, horiz, NRIP, false, item.Enabled, sH, sW);
                    }
                    else if (item.Tag.GetType() == ("0v").GetType())
                    {
                        setStandard(item, i, horiz, NRIP, true, item.Enabled, sH, sW);
                    }
                    // Only tagged controls advance the counter, so the label/editor parity used by
                    // setStandard stays the same as when the panel was built.
                    i++;
                }
            }

            try
            {
                pnlctrl.VerticalScroll.Value = scrollPos;
                pnlctrl.PerformLayout();
            }
            catch { }
        }

        /// <summary>
        /// Blocks only ';' and '|'; every other character, including control keys, passes.
        /// </summary>
        public static void txtStr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar == ';' || e.KeyChar == '|';
        }

        /// <summary>
        /// Setting Handled drops the keystroke. Digits and control characters such as Backspace are
        /// allowed.
        /// </summary>
        public static void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Allows '-' anywhere in the text; SimulateVal.Val interprets the result when the panel is
        /// saved.
        /// </summary>
        public static void txtSignedNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == '-');
        }

        public static void txtHex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and A–F in either case.
            e.Handled = !(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar) || (Char.ToUpper(e.KeyChar) >= 'A' && Char.ToUpper(e.KeyChar) <= 'F'));
        }

        public static void txtTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == '+');
        }

        /// <summary>
        /// Accepts both '.' and ',' as a decimal mark, plus '-'. Parsing is left to
        /// SimulateVal.Val.
        /// </summary>
        public static void txtNumFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '-');
        }

        /// <summary>
        /// Recolours the box on each text change: red when the parsed value is outside min to max,
        /// light green otherwise. Parsing errors are ignored and leave the colour unchanged.
        /// </summary>
        public static void txtNumFloatRange_TextChanged(object sender, EventArgs e, double min, double max)
        {
            try
            {
                double val = SimulateVal.Val(((Control)sender).Text);
                if (val < min || val > max)
                    ((Control)sender).BackColor = Color.Red;
                else
                    ((Control)sender).BackColor = Color.LightGreen;
            }
            catch { }
        }
        public static void txtIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and dots only; the box does not check how many octets there are or their
            // ranges.
            e.Handled = !(Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || Char.IsControl(e.KeyChar));
        }

        public static void txtTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CUtility.isNOT_OPC_Char(e.KeyChar);
        }

        /// <summary>
        /// Rebuilds the text, replacing every character that isONT_OPC_Char rejects with '_'. This
        /// catches pasted text, which the KeyPress filter does not see.
        /// </summary>
        public static void txtTag_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string s = ((TextBox)sender).Text;
                string outs = string.Empty;
                foreach (char item in s.ToCharArray())
                {
                    if (CUtility.isNOT_OPC_Char(item))
                    {
                        outs += "_";
                    }
                    else
                    {
                        outs += item;
                    }
                }
                ((TextBox)sender).Text = outs;

            }
            catch { }
        }

        /// <summary>
        /// Any key or click opens the variable editor instead of typing: the key is replaced with
        /// '\0'. The editor receives the variable found by the box text as a name, bED is set only
        /// when one exists, and the box then shows the edited variable's tag.
        /// </summary>
        private static void txtED_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
            frmEditVar fvar;
            fvar = new frmEditVar();//variabile e visualizzazione
            if (((TextBoxDev)sender).dev != null)
            {
                fvar.device = ((TextBoxDev)sender).dev;
                fvar.vVar = fvar.device.arrVar.retExistVarNameAll(((TextBoxDev)sender).Text);
                if(fvar.vVar != null)
                    fvar.bED = true;
                fvar.changetype = true;
                fvar.ShowDialog();
                ((TextBoxDev)sender).Text = fvar.vVar.sTag;
            }
            fvar.Dispose();
        }

        private static void txtED_Click(object sender, MouseEventArgs e)
        {
            txtED_KeyPress(sender, new KeyPressEventArgs('\0'));
        }

        /// <summary>
        /// For historised ED variables, first asks whether to choose another variable, create a new
        /// one or modify the current one. Choice 0 opens a picker limited to ED variables in the HR
        /// area that have at least one EXT history entry. Choice 1 goes straight to the editor with
        /// changetype off. Choice 2 and any result other than OK or Cancel also reach the editor.
        /// </summary>
        private static void txtEDHist_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
            frmEditVar fvar;
            fvar = new frmEditVar();//variabile e visualizzazione
            if (((TextBoxDev)sender).dev != null)
            {
                fvar.device = ((TextBoxDev)sender).dev;
                fvar.vVar = fvar.device.arrVar.retExistVarNameAll(((TextBoxDev)sender).Text);
                fvar.bED = true;
                fvar.preservTagNMb = true;

                int retIdx = 0;
                DialogResult drV = InputBox.MsgBox(out retIdx, Properties.Resources.Variabile + " " + (fvar.vVar != null ? fvar.vVar.sDescrizione : ""), Properties.Resources.Utilizzare_una_variabile_diffe + (fvar.vVar != null ? fvar.vVar.sTag : "") + "'?",
                    new string[] { Properties.Resources.Si + ", " + Properties.Resources.Selezionare_manualmente, Properties.Resources.Creare_una_nuova_variabile.Replace("?", ""), Properties.Resources.No + ", " + Properties.Resources.Modifica_variabile });
                if (drV == System.Windows.Forms.DialogResult.OK)
                {
                    if (retIdx == 1 || retIdx == 0)
                    {
                        if (retIdx == 1)
                        {
                            goto withChangeType;
                        }
                        else
                        {
                            frmVars fvarR = new frmVars();
                            List<CManager.Variabile> tArrVar = ((TextBoxDev)sender).dev.arrVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED && p.area() == CMappatore.AREA.HR
                    && p.psHist.Count(q => q.type == CVariabile.EHistType.EXT) > 0);
                            if (tArrVar.Count == 0)
                            {
                                MessageBox.Show(Properties.Resources.Non_ci_sono_variabili_ulterior,
                                Properties.Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // With no other variables to choose, the method stops if a
                                // variable is already bound, and otherwise falls through to the
                                // editor so one can be created.
                                if (fvar.vVar != null) return;
                                else goto withChangeType;
                            }
                            else
                            {
                                fvarR.arrVar = fvar.device.arrVar.cloneEmpty();
                                foreach (CManager.Variabile t in tArrVar)
                                {
                                    fvarR.arrVar.Add(t);
                                }
                                fvarR.multi = false;
                                fvarR.ShowDialog();
                                if (fvarR.retString.Count > 0)
                                    ((TextBoxDev)sender).Text = fvarR.retString[0].ToString();
                                fvarR.Dispose();
                            }
                        }

                        return;
                    }
                }
                else if (drV == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

            withChangeType:
                fvar.changetype = false;
                fvar.ShowDialog();
                ((TextBoxDev)sender).Text = fvar.vVar.sTag;
            }
            fvar.Dispose();
        }

        private static void txtEDHist_Click(object sender, MouseEventArgs e)
        {
            txtEDHist_KeyPress(sender, new KeyPressEventArgs('\0'));
        }

        /// <summary>
        /// Coil-address editor. An unknown tag opens the editor for a new BV variable named after
        /// suggestedName. A known tag shows a four-way choice: 0 picks another CO variable by
        /// address, 1 creates a new BV variable, 2 edits the current one, and 3 sets the box to "0"
        /// and skips the editor. Cancel leaves everything unchanged.
        /// </summary>
        private static void txtCO_KeyPress(object sender, KeyPressEventArgs e, string suggestedName)
        {
            e.KeyChar = '\0';
            frmEditVar fvar;
            bool withVarVisual = true;
            fvar = new frmEditVar();//variabile e visualizzazione
            if (((TextBoxDev)sender).dev != null)
            {
                fvar.device = ((TextBoxDev)sender).dev;
                fvar.suggestedName = suggestedName;
                fvar.vVar = fvar.device.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.CO && p.sTag == ((TextBoxDev)sender).Text);
                if (fvar.vVar == null)
                {
                    fvar.bED = false;
                    fvar.vtype = CVariabile.ECanTypeLog.BV;
                }
                else
                {
                    int idx = 0;
                    DialogResult drV = InputBox.MsgBox(out idx, Properties.Resources.Variabile + " " + fvar.vVar.sDescrizione, Properties.Resources.Utilizzare_una_variabile_diffe + fvar.vVar.sTag + "'?",
                        new string[] { Properties.Resources.Si + ", " + Properties.Resources.Selezionare_manualmente, Properties.Resources.Creare_una_nuova_variabile.Replace("?", ""), Properties.Resources.No + ", " + Properties.Resources.Modifica_variabile, Properties.Resources.Rimuovi_variabile });
                    if (drV == System.Windows.Forms.DialogResult.OK)
                    {
                        if (idx == 1 || idx == 0)
                        {
                            if (idx == 1)
                            {
                                fvar.vVar = null;
                                fvar.bED = false;
                                fvar.vtype = CVariabile.ECanTypeLog.BV;
                                goto withVarVisual;
                            }
                            else
                            {
                                frmVars fvarR = new frmVars();
                                List<CManager.Variabile> tArrVar = ((TextBoxDev)sender).dev.arrVar.FindAll(p => p.area() == CMappatore.AREA.CO);
                                if (tArrVar.Count == 0)
                                {
                                    MessageBox.Show(Properties.Resources.Non_ci_sono_variabili_ulterior,
                                    Properties.Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                else
                                {
                                    fvarR.arrVar = fvar.device.arrVar.cloneEmpty();
                                    foreach (CManager.Variabile t in tArrVar)
                                    {
                                        fvarR.arrVar.Add(t);
                                    }
                                    fvarR.multi = false;
                                    fvarR.ShowDialog();
                                    if (fvarR.retString.Count > 0)
                                    {
                                        // The picker returns an address, which is mapped back to
                                        // the device's CO variable so the box shows that
                                        // variable's tag.
                                        CVariabile vvAll = fvar.device.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.CO && p.lMBAddr == fvarR.retMb[0]);
                                        if (vvAll != null)
                                        {
                                            ((TextBoxDev)sender).Text = vvAll.sTag;
                                        }
                                    }
                                    fvarR.Dispose();
                                }
                            }
                            return;
                        }
                    }
                    if (drV == System.Windows.Forms.DialogResult.OK && idx == 3)
                    {
                        ((TextBoxDev)sender).Text = "0";
                        withVarVisual = false;
                    }
                    else if (drV == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }

                withVarVisual:
                if (withVarVisual)
                {
                    fvar.ShowDialog();
                    if (fvar.vVar != null)
                    {
                        ((TextBoxDev)sender).Text = fvar.vVar.sTag;
                    }
                }
            }
            fvar.Dispose();
        }

        private static void txtCO_Click(object sender, MouseEventArgs e)
        {
            txtCO_KeyPress(sender, new KeyPressEventArgs('\0'), "");
        }

        /// <summary>
        /// Holding-register variant that creates LV variables; HRFV below creates FV variables.
        /// Both share txtHRGEN_KeyPress.
        /// </summary>
        private static void txtHR_KeyPress(object sender, KeyPressEventArgs e, string suggestedName)
        {
            txtHRGEN_KeyPress(sender, e, CVariabile.ECanTypeLog.LV, suggestedName);
        }

        private static void txtHRFV_KeyPress(object sender, KeyPressEventArgs e, string suggestedName)
        {
            txtHRGEN_KeyPress(sender, e, CVariabile.ECanTypeLog.FV, suggestedName);
        }

        /// <summary>
        /// Holding-register editor. The tag is looked up first among the device's HR variables and
        /// then among the generated HR candidates that pass the 1, 2, 4, 5 classification filter.
        /// An unknown tag opens the editor for a new variable of type typelog. A known tag offers
        /// choose (0), create (1) or modify (2).
        /// </summary>
        private static void txtHRGEN_KeyPress(object sender, KeyPressEventArgs e, CVariabile.ECanTypeLog typelog = CVariabile.ECanTypeLog.LV, string suggestedName = "")
        {
            e.KeyChar = '\0';
            frmEditVar fvar;
            fvar = new frmEditVar();//variabile e visualizzazione
            if (((TextBoxDev)sender).dev != null)
            {
                fvar.device = ((TextBoxDev)sender).dev;
                CSQLGlobal sql = null;
                CListVar allarrvar = fvar.device.arrVar.genAllVar(ref sql, fvar.device);
                List<int> acceptableValue = new List<int>()
                {
                    1,2,4,5
                };
                allarrvar.RemoveAll(p => p.area() != CMappatore.AREA.HR || 
                !acceptableValue.Contains(fvar.device.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(p.varTypeLogic, p.lMBAddr, fvar.device, p.psParam.ED.pnEdDatiStarbox)));
                fvar.vVar = fvar.device.arrVar.FirstOrDefault(p => p.area() == CMappatore.AREA.HR && p.sTag == ((TextBoxDev)sender).Text);
                if (fvar.vVar == null)
                    fvar.vVar = allarrvar.FirstOrDefault(p => p.area() == CMappatore.AREA.HR && p.sTag == ((TextBoxDev)sender).Text);
                fvar.suggestedName = suggestedName;
                if (fvar.vVar == null)
                {
                    fvar.bED = false;
                    fvar.vtype = typelog;
                }
                else
                {
                    int idx = 0;
                    DialogResult drV = InputBox.MsgBox(out idx, Properties.Resources.Variabile + " " + fvar.vVar.sDescrizione, Properties.Resources.Utilizzare_una_variabile_diffe + fvar.vVar.sTag + "'?",
                        new string[] { Properties.Resources.Si + ", " + Properties.Resources.Selezionare_manualmente, Properties.Resources.Creare_una_nuova_variabile.Replace("?", ""), Properties.Resources.No + ", " + Properties.Resources.Modifica_variabile });
                    if (drV == System.Windows.Forms.DialogResult.OK)
                    {
                        if (idx == 1 || idx == 0)
                        {
                            if (idx == 1)
                            {
                                fvar.vVar = null;
                                fvar.bED = false;
                                fvar.vtype = typelog;
                                goto withVarVisual;
                            }
                            else
                            {
                                frmVars fvarR = new frmVars();
                                List<CManager.Variabile> tArrVar = ((TextBoxDev)sender).dev.arrVar.FindAll(p => p.area() == CMappatore.AREA.HR);
                                if (tArrVar.Count == 0)
                                {
                                    MessageBox.Show(Properties.Resources.Non_ci_sono_variabili_ulterior,
                                    Properties.Resources.Inserimento_variabile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                else
                                {
                                    fvarR.arrVar = fvar.device.arrVar.cloneEmpty();
                                    foreach (CManager.Variabile t in tArrVar)
                                    {
                                        fvarR.arrVar.Add(t);
                                    }
                                    // The picker lists the device's HR variables plus any
                                    // candidate whose area and address are not already present.
                                    // The chosen address is then matched against that combined
                                    // list, so a generated candidate can also be selected.
                                    foreach (CManager.Variabile item in allarrvar)
                                    {
                                        if (!fvarR.arrVar.Exists(p => p.area() == item.area() && p.lMBAddr == item.lMBAddr))
                                            fvarR.arrVar.Add(item);
                                    }
                                    fvarR.multi = false;
                                    fvarR.ShowDialog();
                                    if (fvarR.retString.Count > 0)
                                    {
                                        CVariabile vvAll = fvarR.arrVar.FirstOrDefault(p => p.lMBAddr == fvarR.retMb[0]);
                                        if (vvAll != null)
                                        {

                                            ((TextBoxDev)sender).Text = vvAll.sTag;
                                        }
                                    }
                                    fvarR.Dispose();
                                }
                            }
                            return;
                        }
                    }
                }

            withVarVisual:
                fvar.ShowDialog();
                if (fvar.vVar != null)
                {
                    ((TextBoxDev)sender).Text = fvar.vVar.sTag;
                }
            }
            fvar.Dispose();
        }
        private static void txtHR_Click(object sender, MouseEventArgs e, string suggestedName)
        {
            txtHR_KeyPress(sender, new KeyPressEventArgs('\0'), suggestedName);
        }

        private static void txtHRFV_Click(object sender, MouseEventArgs e, string suggestedName)
        {
            txtHRFV_KeyPress(sender, new KeyPressEventArgs('\0'), suggestedName);
        }

        /// <summary>
        /// Returns the 1-based position of the first variable whose real address, computed with 0
        /// as the third argument, equals address, or -1 if none does. Example: a match on the
        /// second variable returns 2.
        /// </summary>
        public static int GetIndexFromAddress(CListVar arrvar, long address)
        {
            int i = 0;
            foreach (CVariabile vv in arrvar)
            {
                i++;
                if (address == CMappatore.realMbAddress(vv.varTypeLogic, vv.lMBAddr, 0))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Reverse of GetIndexFromAddress: takes a 1-based index, so index 2 reads arrvar[1]. An
        /// index of 0 or less returns address 0.
        /// </summary>
        public static long GetAddressFromIndex(CListVar arrvar, int idx)
        {
            if (idx - 1 < 0)
            { return 0; }
            CVariabile v = arrvar[idx - 1];
            return CMappatore.realMbAddress(v.varTypeLogic, v.lMBAddr, 0);
        }

        /// <summary>
        /// A TextBox that carries the device, so the static key and click handlers can reach its
        /// variable list from the sender alone.
        /// </summary>
        [Serializable]
        public class TextBoxDev : TextBox
        {
            public CManager.Device dev;
        }

        [Serializable]
        public class ParamMB
        {
            /// <summary>
            /// Byte length follows the data kind: 4 for FLOAT and INT, 2 for SHORT and BIT,
            /// StringLen for STRING. BYTE keeps 0.
            /// </summary>
            public ParamMB(int Start, TipoDatoMB Tipo, CMappatore.AREA Area = CMappatore.AREA.HR, int StringLen = 0)
            {
                this.address = Start;
                this.tipo = Tipo;
                this.area = Area;
                if (this.tipo == TipoDatoMB.FLOAT || this.tipo == TipoDatoMB.INT)
                    this.lenByte = 4;
                else if (this.tipo == TipoDatoMB.SHORT)
                    this.lenByte = 2;
                else if (this.tipo == TipoDatoMB.BIT)
                    this.lenByte = 2;
                else if (this.tipo == TipoDatoMB.STRING)
                    this.lenByte = StringLen;
            }
            /// <summary>
            /// Copies through the constructor, passing lenByte as StringLen. STRING keeps its
            /// length and the other kinds recompute theirs.
            /// </summary>
            public ParamMB clona()
            {
                return new VisPar.ParamMB(this.address, tipo, area, this.lenByte);
            }
            public int address = 0;
            public int lenByte = 0;
            public CMappatore.AREA area;
            public TipoDatoMB tipo = TipoDatoMB.INT;
        }

        /// <summary>
        /// Groups three register descriptions for a setpoint: its value, its hour and its minute.
        /// </summary>
        [Serializable]
        public class ParamMBSP
        {
            public VisPar.ParamMB SPVal = null;
            public VisPar.ParamMB Hour = null;
            public VisPar.ParamMB Minute = null;
        }
    }
}
